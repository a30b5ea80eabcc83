#region Using
#endregion

/// <summary>
/// Plain holder for a chunk's kind byte, size and payload; the setters store any value, null
/// payload included.
/// </summary>
internal sealed class ChunkHeader
{
  private byte kind;
  private int size;
  private SoundDevice payload;

  public byte GetKind()
  {
    byte result = this.kind;
    return result;
  }

  public void SetKind(byte value)
  {
    this.kind = value;
  }

  public int GetSize()
  {
    int result = this.size;
    return result;
  }

  public void SetSize(int value)
  {
    this.size = value;
  }

  public SoundDevice GetPayload()
  {
    SoundDevice result = this.payload;
    return result;
  }
  public void SetPayload(SoundDevice value)
  {
    this.payload = value;
  }
}
