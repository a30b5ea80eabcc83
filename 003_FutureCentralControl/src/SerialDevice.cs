using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Threading;

/// <summary>
/// The command station on a serial port. A worker thread sends the queued requests one at a time
/// and reads each fixed-length reply; between them it keeps a mirror of both buses (2 x 112
/// channels), the track power (bus 0 channel 127, bit 7) and the 32 slots up to date.
/// Requests: the TransferBuffer classes, written as they are, without framing; ControlCommand
/// reads (channel bit 7 clear) or writes (bit 7 set) one bus channel; DeviceRequest carries the
/// rest. stubs/commandstation.py follows these bytes.
/// </summary>
internal sealed class SerialDevice : IDisposable
{
	/// <summary>
	/// One slot of the command station: mode/format, address, speed and function bytes.
	/// </summary>
	public struct ChannelState
	{
		public byte Status;
		public ushort Reading;
		public byte Limit;
		public byte Setpoint;
		public byte Gain;
		public byte Offset;
		public byte Threshold;
	}

	/// <summary>
	/// Firmware version of the command station.
	/// </summary>
	public sealed class DeviceInfo
	{
		public int Major;
		public int Minor;
		public int MajorVersion { get { return Major; } }
		public int MinorVersion { get { return Minor; } }
	}

	/// <summary>
	/// 0x78, code, a, b, c. Code 0: version (reply major, minor); code 1: the 32 slots (reply 8
	/// bytes each: Status, Reading high, Reading low, Limit, Setpoint, Gain, Offset, Threshold);
	/// code 2: take a slot for format a and address word b, c (reply the slot, 32 or more on
	/// failure); code 3: the 112 channels of bus a.
	/// </summary>
	internal sealed class DeviceRequest : TransferBuffer
	{
		private readonly byte code, a, b, c;
		private readonly int replyLength;

		public DeviceRequest(byte code, byte a, byte b, byte c, int replyLength, bool isSynchronous)
			: base(isSynchronous)
		{
			this.code = code; this.a = a; this.b = b; this.c = c;
			this.replyLength = replyLength;
		}

		public override int GetExpectedLength()
		{
			return replyLength;
		}

		// the station may take a while to gather a bus or the slot table
		public override int GetVersion()
		{
			return 10;
		}

		public override int WriteTo(byte[] target, int offset)
		{
			target[offset++] = 120;
			target[offset++] = code;
			target[offset++] = a;
			target[offset++] = b;
			target[offset++] = c;
			return offset;
		}
	}

	// ms a reply may take, times the request's GetVersion()
	private const int ResponseTimeout = 100;

	private readonly SerialPort port;
	private readonly Thread thread;
	private readonly Queue<TransferBuffer> queue = new Queue<TransferBuffer>();
	private readonly AutoResetEvent wake = new AutoResetEvent(false);
	private readonly byte[,] channels = new byte[2, 112];
	private readonly ChannelState[] slots = new ChannelState[32];
	private readonly DeviceInfo info = new DeviceInfo();
	private volatile bool power;
	private volatile bool stopRequested;
	private volatile bool closed;
	private int pollStep;
	private readonly Queue<string> log = new Queue<string>();

	/// <summary>
	/// Opens the port and reads the version; throws when the port can't be opened or the station
	/// does not answer.
	/// </summary>
	public SerialDevice(string portName)
	{
		port = new SerialPort(portName, 115200, Parity.None, 8, StopBits.One);
		port.Open();
		try
		{
			DeviceRequest version = new DeviceRequest(0, 0, 0, 0, 2, true);
			if (!Exchange(version))
				throw new TimeoutException();
			info.Major = version.GetBuffer()[0];
			info.Minor = version.GetBuffer()[1];
		}
		catch
		{
			port.Close();
			throw;
		}
		thread = new Thread(Run);
		thread.IsBackground = true;
		thread.Start();
	}

	public DeviceInfo GetDeviceInfo() { return info; }

	/// <summary>
	/// True once the link is closed: the port failed or the worker stopped.
	/// </summary>
	public bool IsSendReady() { return closed; }
	public bool IsLinkClosed() { return IsSendReady(); }
	public bool IsClosed() { return IsSendReady(); }

	/// <summary>
	/// True once a stop was asked for.
	/// </summary>
	public bool IsInitializing() { return stopRequested; }

	public bool GetStatusFlag() { return power; }
	public bool GetAccessRegisters() { return GetStatusFlag(); }
	public bool IsTrackPowerOn() { return GetStatusFlag(); }

	/// <summary>
	/// Track power on or off (bus 0 channel 127, bit 7).
	/// </summary>
	public void SetOutputEnabled(bool enabled)
	{
		power = enabled;
		EnqueueMessage(new ControlCommand(0, 127 | 128, (byte)(enabled ? 128 : 0), true));
	}
	public void SetAccessRegisters(bool enabled) { SetOutputEnabled(enabled); }
	public void SetTrackPower(bool enabled) { SetOutputEnabled(enabled); }

	/// <summary>
	/// The mirrored value of a bus channel.
	/// </summary>
	public byte GetValue(byte bus, byte address) { return channels[bus, address]; }
	public byte ReadFlags(byte bus, byte address) { return GetValue(bus, address); }
	public byte GetChannelValue(byte bus, byte address) { return GetValue(bus, address); }

	public void WriteFlags(byte bus, byte address, byte value)
	{
		channels[bus, address] = value;
		EnqueueMessage(new ControlCommand(bus, (byte)(address | 128), value, true));
	}
	public void SetChannelValue(byte bus, byte address, byte value) { WriteFlags(bus, address, value); }

	public ChannelState GetChannelState(int slot)
	{
		lock (slots)
			return slots[slot];
	}

	public void EnqueueMessage(TransferBuffer message)
	{
		if (message == null)
			throw new ArgumentNullException("message");
		lock (queue)
			queue.Enqueue(message);
		wake.Set();
	}

	/// <summary>
	/// Waits until the reply of a request with a completion event came, or its time ran out.
	/// </summary>
	public void WaitToSend(TransferBuffer message)
	{
		message.GetCompletionEvent().WaitOne(ResponseTimeout * message.GetVersion() + 1000);
	}

	public void RequestStop()
	{
		stopRequested = true;
		wake.Set();
	}

	public void Dispose()
	{
		RequestStop();
		if (thread != null && thread != Thread.CurrentThread)
			thread.Join(2000);
		port.Close();
	}

	private void Run()
	{
		try
		{
			while (!stopRequested)
			{
				TransferBuffer next = null;
				lock (queue)
					if (queue.Count > 0)
						next = queue.Dequeue();
				if (next != null)
					Exchange(next, true);
				else
					Poll();
			}
		}
		catch (Exception)
		{
			// the port is gone
		}
		closed = true;
		try { port.Close(); } catch { }
	}

	/// <summary>
	/// One step of the mirror refresh: bus 0, bus 1, the power channel, the slots; a pause after
	/// each round.
	/// </summary>
	private void Poll()
	{
		int step = pollStep;
		pollStep = (pollStep + 1) % 4;
		if (step < 2)
		{
			DeviceRequest read = new DeviceRequest(3, (byte)step, 0, 0, 112, true);
			if (Exchange(read))
				for (int i = 0; i < 112; i++)
					channels[step, i] = read.GetBuffer()[i];
		}
		else if (step == 2)
		{
			ControlCommand read = new ControlCommand(0, 127, 0, true);
			if (Exchange(read))
				power = (read.GetBuffer()[0] & 128) != 0;
		}
		else
		{
			DeviceRequest read = new DeviceRequest(1, 0, 0, 0, 32 * 8, true);
			if (Exchange(read))
			{
				byte[] r = read.GetBuffer();
				lock (slots)
					for (int slot = 0; slot < 32; slot++)
					{
						int o = slot * 8;
						slots[slot].Status = r[o];
						slots[slot].Reading = (ushort)(r[o + 1] << 8 | r[o + 2]);
						slots[slot].Limit = r[o + 3];
						slots[slot].Setpoint = r[o + 4];
						slots[slot].Gain = r[o + 5];
						slots[slot].Offset = r[o + 6];
						slots[slot].Threshold = r[o + 7];
					}
			}
			wake.WaitOne(20);
		}
	}

	/// <summary>
	/// Sends one request and reads its reply; false when the reply did not come in time.
	/// </summary>
	private bool Exchange(TransferBuffer message, bool logged = false)
	{
		byte[] request = new byte[16];
		int length = message.WriteTo(request, 0);
		port.DiscardInBuffer();
		port.Write(request, 0, length);
		byte[] reply = new byte[message.GetExpectedLength()];
		int count = 0;
		port.ReadTimeout = ResponseTimeout * message.GetVersion();
		try
		{
			while (count < reply.Length)
			{
				int read = port.Read(reply, count, reply.Length - count);
				// a hung-up port reads 0 at once, without a timeout: the port is gone
				if (read == 0)
					throw new System.IO.IOException();
				count += read;
			}
		}
		catch (TimeoutException)
		{
			if (logged)
				Log(BitConverter.ToString(request, 0, length) + " -");
			return false;
		}
		if (logged)
			Log(BitConverter.ToString(request, 0, length) + " : " + BitConverter.ToString(reply));
		message.SetBuffer(reply);
		return true;
	}

	private void Log(string line)
	{
		lock (log)
		{
			log.Enqueue(line);
			if (log.Count > 500)
				log.Dequeue();
		}
	}

	/// <summary>
	/// The requests sent since the last call, with their replies (the log window shows them).
	/// </summary>
	public string[] TakeLog()
	{
		lock (log)
		{
			string[] lines = log.ToArray();
			log.Clear();
			return lines;
		}
	}
}
