// Stand-in for 004's Channel (the USB-HID link of the decoder programmer) over stubs/HidLink.cs.
// Device attach and detach come from the socket, so the window-message members do nothing here.
internal sealed class Channel : HidLink
{
	public event System.EventHandler DeviceAttached;
	public event System.EventHandler DeviceDetached;
	public event CommandHandler ReportReceived;

	public Channel(int vendorId, int productId) : base(vendorId, productId)
	{
	}

	protected override void OnAttached()
	{
		System.EventHandler handler = DeviceAttached;
		if (handler != null)
			handler(this, System.EventArgs.Empty);
	}

	protected override void OnDetached()
	{
		System.EventHandler handler = DeviceDetached;
		if (handler != null)
			handler(this, System.EventArgs.Empty);
	}

	protected override void OnReport(byte[] report)
	{
		CommandHandler handler = ReportReceived;
		if (handler != null)
			handler(this, new PayloadEventArgs(report));
	}

	public void ProcessMessage(ref System.Windows.Forms.Message message)
	{
	}

	public void RegisterHandle(System.IntPtr handle)
	{
	}
}
