/// <summary>
/// A PacketChannel that sets its transport and packet-filter flag, then starts listening while it
/// is being constructed.
/// </summary>
internal sealed class DefaultConfiguration : PacketChannel
{
	public DefaultConfiguration()
	{
		this.transport = new Transport(5840, 1666);
		this.filterPrimaryPackets = true;
		this.StartListening();
	}
}
