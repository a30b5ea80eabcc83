// The request base (004's; 001 calls it HeaderBase, 002 derives EncodingBase from it): its own file
// so 001 and 002 link only this. Requests.cs holds the requests built over it.

global using HeaderBase = global::AsyncResultBase;

/// <summary>
/// One request to the device. Transport writes it into a frame, pairs the reply by its sequence
/// byte and hands the reply over through SetResult.
/// </summary>
internal abstract class AsyncResultBase
{
	private readonly bool noReply;
	private long sequence;
	private int timeoutFactor = 1;
	private volatile bool cancelled;
	private byte[] response;
	private readonly System.Threading.ManualResetEvent completed = new System.Threading.ManualResetEvent(false);

	/// <summary>
	/// noReply true: sent without waiting for an answer.
	/// </summary>
	protected AsyncResultBase(bool noReply)
	{
		this.noReply = noReply;
	}

	protected AsyncResultBase() : this(false)
	{
	}

	/// <summary>
	/// Writes header, command and arguments from offset; Transport sets the sequence and the
	/// checksum. Returns the offset after the last byte written.
	/// </summary>
	public virtual int WriteHeader(byte[] buffer, int offset)
	{
		return WriteTo(buffer, offset);
	}

	public virtual int WriteTo(byte[] buffer, int offset)
	{
		throw new System.NotSupportedException();
	}

	/// <summary>
	/// How many times Transport's timeout the reply may take.
	/// </summary>
	public int HeaderLength()
	{
		return timeoutFactor;
	}

	public void SetStart(long value)
	{
		sequence = value;
	}

	public byte NextByte()
	{
		return (byte)sequence;
	}

	public bool IsRetained()
	{
		return noReply;
	}

	public bool CompletedSynchronously()
	{
		return cancelled;
	}

	public void Cancel()
	{
		cancelled = true;
		completed.Set();
	}

	/// <summary>
	/// The device answered busy: the request may wait once more as long.
	/// </summary>
	public void Complete()
	{
		timeoutFactor++;
	}

	public void SetResult(byte[] value)
	{
		response = value;
		completed.Set();
	}

	public byte[] GetResult()
	{
		return response;
	}

	public System.Threading.WaitHandle WaitHandle()
	{
		return completed;
	}
}
