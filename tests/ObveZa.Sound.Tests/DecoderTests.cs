using System;
using System.Collections.Generic;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Threading;
using Xunit;

public class DecoderTests
{
	// A device on the HID link's socket that answers every frame "done" and keeps the frames.
	private static void Answer(TcpListener device, List<byte[]> frames, ManualResetEvent attached)
	{
		using (TcpClient client = device.AcceptTcpClient())
		{
			NetworkStream stream = client.GetStream();
			attached.Set();
			byte[] frame = new byte[64];
			for (int read = 0, n; (n = stream.Read(frame, read, 64 - read)) > 0; read %= 64)
			{
				if ((read += n) < 64) continue;
				frames.Add((byte[])frame.Clone());
				byte[] reply = new byte[64];
				reply[0] = 0x43; reply[1] = frame[1]; reply[3] = (byte)(0x43 ^ frame[1]);
				stream.Write(reply, 0, 64);
			}
		}
	}

	// The project bundle goes to the decoder as probe, mode, block count and 56-byte blocks.
	[Fact]
	public void ProjectIsWrittenToTheDecoderInBlocks()
	{
		TcpListener device = new TcpListener(IPAddress.Loopback, 0);
		device.Start();
		Environment.SetEnvironmentVariable("OBVEZA_HID_PORT", ((IPEndPoint)device.LocalEndpoint).Port.ToString());
		List<byte[]> frames = new List<byte[]>();
		ManualResetEvent attached = new ManualResetEvent(false);
		new Thread(() => Answer(device, frames, attached)) { IsBackground = true }.Start();
		try
		{
			using (MainForm form = new MainForm(new string[0]))
			{
				Assert.True(attached.WaitOne(5000));
				Thread.Sleep(200);
				byte[] bundle = form.ProjectBundle();
				List<MainForm.ProgressInfo> stages = new List<MainForm.ProgressInfo>();
				form.WriteToDecoder(bundle, stages.Add);
				Assert.Equal(new byte[] { 0x83, 0, 0x21, 0x83, 1, 0x49, 0x85, 2, 0x36, 0, 1 },
					new[] { frames[0].Take(3), frames[1].Take(3), frames[2].Take(5) }.SelectMany(f => f).ToArray());
				Assert.Equal(bundle.Concat(Enumerable.Repeat((byte)0xFF, 56 - bundle.Length)), frames[3].Skip(6).Take(56));
				Assert.Equal(new byte[] { 0xBE, 3, 0x51, 0, 0, 0 }, frames[3].Take(6));
				Assert.Equal(MainForm.ProgressStage.WriteBlock, stages.Last().Item);
			}
		}
		finally
		{
			Environment.SetEnvironmentVariable("OBVEZA_HID_PORT", null);
			device.Stop();
		}
	}

	// Without a reply (no device) the transfer stops at the probe.
	[Fact]
	public void TransferStopsWithoutDevice()
	{
		TcpListener unused = new TcpListener(IPAddress.Loopback, 0);
		unused.Start();
		Environment.SetEnvironmentVariable("OBVEZA_HID_PORT", ((IPEndPoint)unused.LocalEndpoint).Port.ToString());
		unused.Stop();
		try
		{
			using (MainForm form = new MainForm(new string[0]))
			{
				List<MainForm.ProgressInfo> stages = new List<MainForm.ProgressInfo>();
				Assert.Throws<TimeoutException>(() => form.WriteToDecoder(form.ProjectBundle(), stages.Add));
				Assert.Equal(MainForm.ProgressStage.Probe, stages.Single().Item);
			}
		}
		finally
		{
			Environment.SetEnvironmentVariable("OBVEZA_HID_PORT", null);
		}
	}
}
