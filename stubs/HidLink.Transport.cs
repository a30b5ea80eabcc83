// Stand-in for 001's Transport (the USB-HID link SerialLink drives, VID 0x16D0 / PID 0x0681) over
// stubs/HidLink.cs. Device attach and detach come from the socket, so the window-message members
// do nothing here.
internal delegate void ProjectChangedHandler(object sender, PayloadEventArgs e);

internal sealed class Transport : HidLink
{
	public event System.EventHandler Connected;
	public event System.EventHandler Disconnected;
	public event ProjectChangedHandler DataReceived;

	public Transport(int vendorId, int productId) : base(vendorId, productId)
	{
	}

	protected override void OnAttached()
	{
		System.EventHandler handler = Connected;
		if (handler != null)
			handler(this, System.EventArgs.Empty);
	}

	protected override void OnDetached()
	{
		System.EventHandler handler = Disconnected;
		if (handler != null)
			handler(this, System.EventArgs.Empty);
	}

	protected override void OnReport(byte[] report)
	{
		ProjectChangedHandler handler = DataReceived;
		if (handler != null)
			handler(this, new PayloadEventArgs(report));
	}

	public void ProcessMessage(ref System.Windows.Forms.Message message)
	{
	}

	public void RegisterHandle(System.IntPtr handle)
	{
	}

	public bool IsReady()
	{
		return IsOpen();
	}

	public int GetPacketSize()
	{
		return GetReportLength();
	}

	public void Send(byte[] packet)
	{
		Write(packet);
	}
}
