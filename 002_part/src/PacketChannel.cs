using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Threading;
using System.Windows.Forms;

/// <summary>
/// Sends queued packets one at a time on a worker thread and waits for a reply echoing each
/// packet's byte 1.
/// </summary>
abstract class PacketChannel
{
	protected EncodingBase awaitedPacket;
	protected byte? lastPrimaryByte;
	protected byte? lastPreviousByte;
	protected byte? lastResponseByte;
	protected bool filterPrimaryPackets;
	public Transport transport;
	protected bool isFinished;
	protected bool isReady;
	public byte deviceId;
	protected bool stopRequested;
	EventHandler statusChanged;

	protected AsyncOperation asyncOperation = AsyncOperationManager.CreateOperation(null);
	protected bool compatibilityMode = true;
	protected EventWaitHandle packetAcknowledged = new EventWaitHandle(false, EventResetMode.ManualReset);
	protected EventWaitHandle dataAvailable = new EventWaitHandle(false, EventResetMode.ManualReset);
	protected object queueLock = new object();
	protected int responseTimeout = 100;
	protected Queue<EncodingBase> pendingPackets = new Queue<EncodingBase>();

	protected PacketChannel()
	{
	}

	/// <summary>
	/// Lock-free add: retries until no other thread changed the handler list between the read and
	/// the swap.
	/// </summary>
	public virtual void AddStatusHandler(EventHandler handler)
	{
		EventHandler current = statusChanged;
		EventHandler expected;
		do
		{
			expected = current;
			EventHandler updated = (EventHandler)Delegate.Combine(expected, handler);
			current = Interlocked.CompareExchange(ref statusChanged, updated, expected);
		}
		while (current != expected);
	}

	public virtual void RemoveStatusHandler(EventHandler handler)
	{
		EventHandler current = statusChanged;
		EventHandler expected;
		do
		{
			expected = current;
			EventHandler updated = (EventHandler)Delegate.Remove(expected, handler);
			current = Interlocked.CompareExchange(ref statusChanged, updated, expected);
		}
		while (current != expected);
	}

	public virtual bool IsFinished()
	{
		return isFinished;
	}

	public virtual bool IsActive()
	{
		return stopRequested && !isFinished;
	}

	public virtual bool IsReadyState()
	{
		return isReady;
	}

	public virtual int GetResponseTimeout()
	{
		return responseTimeout;
	}

	public virtual void SetResponseTimeout(int timeout)
	{
		if (timeout < 10 || timeout > 1000)
			throw new ArgumentOutOfRangeException("timeout");

		responseTimeout = timeout;
	}

	/// <summary>
	/// Low 6 bits of byte 0 give a length n; the checksum is the XOR of bytes 0 to n-1, stored at
	/// index n. For 0x43, n is 3 and the checksum sits at [3].
	/// </summary>
	protected static bool VerifyChecksum(byte[] packet)
	{
		byte checksum = 0;
		for (int i = 0; i < (packet[0] & 63); i++)
			checksum ^= packet[i];

		return packet[packet[0] & 63] == checksum;
	}

	public virtual void Stop()
	{
		lock (queueLock)
		{
			stopRequested = true;
			dataAvailable.Set();
		}
	}

	protected virtual void StartListening()
	{
		transport.Connected += new EventHandler(OnTransportOpened);
		transport.Disconnected += new EventHandler(OnTransportClosed);
		transport.DataReceived += new ProjectChangedHandler(OnPacketReceived);

		Thread worker = new Thread(new ThreadStart(ProcessQueue));
		worker.Priority = ThreadPriority.Highest;
		worker.Start();
	}

	public static void AddChecksum(byte[] packet)
	{
		byte checksum = 0;
		for (int i = 0; i < (packet[0] & 63); i++)
			checksum ^= packet[i];

		packet[packet[0] & 63] = checksum;
	}

	protected virtual void OnPacketReceived(object sender, PayloadEventArgs e)
	{
		byte[] payload = e.GetPayload();

		if (!VerifyChecksum(payload))
			return;

		// Packets with both top bits set only update lastPrimaryByte and never complete an awaited
		// packet.
		if (filterPrimaryPackets && (payload[0] & 192) == 192)
		{
			if (!lastPrimaryByte.HasValue || payload[1] != lastPrimaryByte.Value)
			{
				lastPrimaryByte = payload[1];
				return;
			}
		}
		else if (!lastResponseByte.HasValue || payload[1] != lastResponseByte.Value
			|| (lastPreviousByte.HasValue && payload[0] != lastPreviousByte.Value))
		{
			lastResponseByte = payload[1];
			lastPreviousByte = payload[0];

			if (awaitedPacket != null && payload[1] == awaitedPacket.HeaderByte)
			{
				if (compatibilityMode && payload[0] == 67 && payload[2] == 16)
				{
					awaitedPacket.Complete();
					return;
				}

				if (!awaitedPacket.CompletedSynchronously())
				{
					// Copies the n header bytes plus the checksum byte.
					byte[] response = new byte[(payload[0] & 63) + 1];
					Array.Copy(payload, 0, response, 0, response.Length);
					awaitedPacket.SetResult(response);
				}

				// Cleared before signalling, so the worker never sees an already answered packet
				// as still awaited.
				awaitedPacket = null;
				packetAcknowledged.Set();
			}
		}
	}

	protected virtual void OnTransportOpened(object sender, EventArgs e)
	{
		// Post runs the handler on the context captured when the channel was created.
		asyncOperation.Post(new SendOrPostCallback(RaiseStatusChanged), true);
	}

	protected virtual void OnTransportClosed(object sender, EventArgs e)
	{
		// Reset so the first reply after reopening is not dropped as a repeat.
		lastResponseByte = null;
		lastPreviousByte = null;
		asyncOperation.Post(new SendOrPostCallback(RaiseStatusChanged), false);
	}

	protected virtual void RaiseStatusChanged(object state)
	{
		isReady = (bool)state;

		if (statusChanged != null)
			statusChanged(this, new EventArgs());
	}

	public virtual void ProcessMessage(ref Message m)
	{
		transport.ProcessMessage(ref m);
	}

	public virtual void SetHandle(IntPtr handle)
	{
		transport.RegisterHandle(handle);
	}

	public virtual bool IsTransportOpen()
	{
		return transport.IsReady();
	}

	public virtual void WaitForPacket(EncodingBase packet)
	{
		if (packet == null)
			throw new ArgumentNullException("packet");

		// Waits responseTimeout × packet.Priority ms, e.g. 100 × 3 = 300.
		packet.WaitHandle().WaitOne(GetResponseTimeout() * packet.Priority);
	}

	void ProcessQueue()
	{
		try
		{
			while (!stopRequested)
			{
				EncodingBase packet;

				lock (queueLock)
				{
					if (pendingPackets.Count > 0)
					{
						packet = pendingPackets.Dequeue();
					}
					else
					{
						packet = null;
						// Reset under queueLock, right after finding the queue empty; Stop sets
						// the event to end this wait.
						if (!stopRequested)
							dataAvailable.Reset();
					}
				}

				if (packet == null)
				{
					dataAvailable.WaitOne();
					continue;
				}

				// Byte 1 becomes one past the last reply's byte 1; the cast wraps 255 to 0.
				if (lastResponseByte.HasValue)
					deviceId = (byte)(lastResponseByte.Value + 1);

				// Falls back to 64 when GetPacketSize() is 0; the buffer is one byte shorter, e.g. 63.
				int packetLength = transport.GetPacketSize() != 0 ? transport.GetPacketSize() : 64;
				byte[] buffer = new byte[packetLength - 1];
				packet.WriteHeader(buffer, 0);
				buffer[1] = deviceId;
				AddChecksum(buffer);
				packet.SetStart((long)buffer[1]);

				if (!packet.IsRetained())
					awaitedPacket = packet;
				else
					awaitedPacket = null;

				// Reset before sending so a signal left over from the previous packet cannot end
				// this wait.
				packetAcknowledged.Reset();
				transport.Send(buffer);

				if (!packet.IsRetained())
					packetAcknowledged.WaitOne(responseTimeout * packet.Priority);
			}

			// Clearing stopRequested makes IsActive read false after the worker ends.
			isFinished = true;
			stopRequested = false;
		}
		catch (Exception)
		{
			// Any exception ends the worker the same way as a stop.
			isFinished = true;
			stopRequested = false;
		}
	}
}
