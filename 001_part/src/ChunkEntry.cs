#region Using
#endregion

/// <summary>
/// A named chunk entry linked back to its header.
/// </summary>
internal sealed class ChunkEntry : SoundDevice
{
  private ChunkHeader header;
  private string name;
  private bool compressed;

  public ChunkHeader GetHeader()
  {
    ChunkHeader result = this.header;
    return result;
  }

  public void SetHeader(ChunkHeader value)
  {
    this.header = value;
  }

  public string GetName()
  {
    string result = this.name;
    return result;
  }
  public void SetName(string value)
  {
    this.name = value;
  }
  public bool GetCompressed()
  {
    bool result = this.compressed;
    return result;
  }
  public void SetCompressed(bool value)
  {
    this.compressed = value;
  }

  /// <summary>
  /// Always 0x03, whatever the header, name or compression flag hold.
  /// </summary>
  public override byte GetChannel()
  {
    return 0x03;
  }
}
