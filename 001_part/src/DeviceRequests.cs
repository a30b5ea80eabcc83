/* DeviceRequests: the request bases the decoder commands of this part derive from (HeaderWriter,
   GzipHeader, UpdateModeSetting, KeyBlobEntry, MessageHeaderWriter) and SerialLink queues: written
   from those callers. */
using System.Threading;

namespace ObveZa.Sound
{
	/// <summary>
	/// The decoder's update modes (UpdateModeSetting writes each as its code).
	/// </summary>
	internal enum UpdateMode
	{
		SPI2SUSI,
		SPI,
		SUSI,
		SoundUpdate,
		DecoderUpdate,
		SoundDecoderUpdate,
		ModuleUpdate,
		SoundProjectDecoder
	}
}

internal delegate void ProjectChangedHandler(object sender, PayloadEventArgs e);

/// <summary>
/// A request SerialLink sends in one packet: it writes its bytes, gets its sequence number and
/// its reply, and signals its waiter when the reply is in.
/// </summary>
internal abstract class HeaderBase
{
	private readonly bool noReply;
	private readonly ManualResetEvent completed = new ManualResetEvent(false);
	private long sequence;
	private byte[] response;
	private bool cancelled;
	protected int timeoutFactor = 1;

	protected HeaderBase() : this(false)
	{
	}

	protected HeaderBase(bool noReply)
	{
		this.noReply = noReply;
	}

	public virtual int WriteHeader(byte[] buffer, int offset)
	{
		return offset;
	}

	public virtual int WriteTo(byte[] buffer, int offset)
	{
		return WriteHeader(buffer, offset);
	}

	public bool IsNoReply() { return noReply; }
	public long GetSequence() { return sequence; }
	public void SetSequence(long value) { sequence = value; }
	public int GetTimeoutFactor() { return timeoutFactor; }
	/// <summary>The device is busy: wait one more timeout.</summary>
	public void ExtendTimeout() { timeoutFactor++; }
	public bool IsCancelled() { return cancelled; }
	public void Cancel() { cancelled = true; completed.Set(); }
	public byte[] GetResponse() { return response; }
	public WaitHandle GetCompletedHandle() { return completed; }

	public void SetResponse(byte[] value)
	{
		response = value;
		completed.Set();
	}
}

/// <summary>
/// A request that serializes its whole body.
/// </summary>
internal abstract class ProtocolBase : HeaderBase
{
	protected ProtocolBase(bool noReply) : base(noReply)
	{
	}

	/// <summary>The second flag asks for a long wait (ten timeouts).</summary>
	protected ProtocolBase(bool noReply, bool longWait) : base(noReply)
	{
		if (longWait) timeoutFactor = 10;
	}

	public virtual int Serialize(byte[] buffer, int offset)
	{
		return offset;
	}

	public override int WriteHeader(byte[] buffer, int offset)
	{
		return Serialize(buffer, offset);
	}
}

/// <summary>
/// A request RgbColorSource colours.
/// </summary>
internal abstract class ColorSource : HeaderBase
{
	protected ColorSource(bool noReply) : base(noReply)
	{
	}
}

/// <summary>
/// What a ChunkHeader carries: a payload for one device channel.
/// </summary>
internal abstract class SoundDevice
{
	public abstract byte GetChannel();
}
