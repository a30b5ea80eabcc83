/* DeviceRequests: the request kinds the decoder commands of this part derive from (UpdateModeSetting,
   KeyBlobEntry, MessageHeaderWriter), over HeaderBase (004's AsyncResultBase, linked): written from
   those callers. */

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

/// <summary>
/// A request that serializes its whole body.
/// </summary>
internal abstract class ProtocolBase : HeaderBase
{
	protected ProtocolBase(bool noReply) : base(noReply)
	{
	}

	/// <summary>The second flag is KeyBlobEntry's; nothing reads it.</summary>
	protected ProtocolBase(bool noReply, bool second) : base(noReply)
	{
	}

	public virtual int Serialize(byte[] buffer, int offset)
	{
		return offset;
	}

	public override int WriteTo(byte[] buffer, int offset)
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
