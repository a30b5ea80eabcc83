/// <summary>
/// Stores six numeric values, two signed and four unsigned, each behind a plain get/set pair with
/// no validation or side effects. Every field stays zero until it is set.
/// </summary>
internal sealed class DeviceRecord
{
	public int GetRetryCount()
	{
		return this.retryCount;
	}

	public void SetRetryCount(int value)
	{
		this.retryCount = value;
	}

	public int GetTimeoutMs()
	{
		return this.timeoutMs;
	}

	public void SetTimeoutMs(int value)
	{
		this.timeoutMs = value;
	}

	public uint GetBaudRate()
	{
		return this.baudRate;
	}

	public void SetBaudRate(uint value)
	{
		this.baudRate = value;
	}

	public uint GetDataSize()
	{
		return this.dataSize;
	}

	public void SetDataSize(uint value)
	{
		this.dataSize = value;
	}

	public uint GetChecksum()
	{
		return this.checksum;
	}

	public void SetChecksum(uint value)
	{
		this.checksum = value;
	}

	public uint GetVersion()
	{
		return this.version;
	}

	public void SetVersion(uint value)
	{
		this.version = value;
	}

	private int retryCount;

	private int timeoutMs;

	private uint baudRate;

	private uint dataSize;

	private uint checksum;

	private uint version;
}
