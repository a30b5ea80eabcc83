// Stand-in for the USB-HID link of the ObveZa devices (Windows HID plus device notifications,
// which stands in no part). It carries the same reports over a TCP socket on 127.0.0.1 to the
// stand-in device process (stubs/hid_device.py): one port per device, 0x6000 + product id, or
// the port in OBVEZA_HID_PORT. A report on the socket is GetReportLength()-1 bytes (no report id).
// The device counts as attached while the socket is connected; the link retries every 500 ms.
using System;
using System.Net.Sockets;
using System.Threading;

internal class HidLink
{
	private const int ReportLength = 65;
	private readonly int port;
	private readonly object sync = new object();
	private TcpClient client;
	private NetworkStream stream;
	private volatile bool closed;

	protected HidLink(int vendorId, int productId)
	{
		string configured = Environment.GetEnvironmentVariable("OBVEZA_HID_PORT");
		port = string.IsNullOrEmpty(configured) ? 0x6000 + productId : int.Parse(configured);
		new Thread(Connect) { IsBackground = true, Name = "HidLink" }.Start();
	}

	protected virtual void OnAttached() { }

	protected virtual void OnDetached() { }

	protected virtual void OnReport(byte[] report) { }

	/// <summary>
	/// The input and output report length, report id included.
	/// </summary>
	public int GetReportLength()
	{
		return ReportLength;
	}

	public bool IsOpen()
	{
		return stream != null;
	}

	/// <summary>
	/// Sends one report; the report is padded or cut to GetReportLength()-1 bytes. Without a device
	/// nothing is sent.
	/// </summary>
	public bool Write(byte[] report)
	{
		byte[] frame = new byte[ReportLength - 1];
		Array.Copy(report, frame, Math.Min(report.Length, frame.Length));
		lock (sync)
		{
			if (stream == null)
				return false;
			try
			{
				stream.Write(frame, 0, frame.Length);
				return true;
			}
			catch (Exception)
			{
				return false;
			}
		}
	}

	public void Close()
	{
		closed = true;
		lock (sync)
		{
			if (client != null)
				client.Close();
		}
	}

	private void Connect()
	{
		// the owner subscribes to the events right after construction
		Thread.Sleep(200);
		while (!closed)
		{
			TcpClient next = new TcpClient();
			try
			{
				next.Connect("127.0.0.1", port);
			}
			catch (SocketException)
			{
				next.Close();
				Thread.Sleep(500);
				continue;
			}
			lock (sync)
			{
				client = next;
				stream = next.GetStream();
			}
			OnAttached();
			Read(next.GetStream());
			lock (sync)
			{
				stream = null;
				client = null;
				next.Close();
			}
			OnDetached();
		}
	}

	private void Read(NetworkStream input)
	{
		byte[] frame = new byte[ReportLength - 1];
		try
		{
			while (!closed)
			{
				int count = 0;
				while (count < frame.Length)
				{
					int read = input.Read(frame, count, frame.Length - count);
					if (read <= 0)
						return;
					count += read;
				}
				OnReport((byte[])frame.Clone());
			}
		}
		catch (Exception)
		{
		}
	}
}
