/// <summary>
/// Sends a list of commands to a SerialDevice, one per Step call, and records each reply on the
/// item's FlagHolder. It keeps progress counters that callers read between steps. Step blocks until
/// the device has sent the command, and for a RecordMessage it polls device values for a
/// confirmation. After the last item or a Cancel, one more Step queues an EmptyResponse and marks
/// the worker finished.
/// </summary>
internal sealed class ProgressWorker
{
	private System.Collections.Generic.List<FlagHolder> sequence;

	private bool cancelled;

	private int total;

	private FlagHolder current;

	private SerialDevice device;

	private bool finished;

	private int processed;

	private int percent;

	/// <summary>
	/// Shared completion event, handed to each command before the command is queued.
	/// </summary>
	private System.Threading.EventWaitHandle completed = new System.Threading.EventWaitHandle(initialState: false, System.Threading.EventResetMode.ManualReset);

	public ProgressWorker(SerialDevice device, System.Collections.Generic.List<FlagHolder> seq)
	{
		if (device == null)
		{
			throw new System.ArgumentNullException(StringResolver.ResolveString(1991876913));
		}
		if (seq == null)
		{
			throw new System.ArgumentNullException(StringResolver.ResolveString(1991876934));
		}
		this.device = device;
		sequence = seq;
		total = sequence.Count;
	}

	public int Total()
	{
		return total;
	}

	public FlagHolder Current()
	{
		return current;
	}

	public bool IsFinished()
	{
		return finished;
	}

	public int Processed()
	{
		return processed;
	}

	public int Percent()
	{
		return percent;
	}

	public void Cancel()
	{
		cancelled = true;
	}

	public void Step()
	{
		if (processed < sequence.Count && !cancelled)
		{
			current = sequence[processed++];
			BoundedCommand command = current.GetSource();
			byte[] response;
			byte bank = 0;
			byte address = 0;
			byte lastStatus = 0;
			try
			{
				if (command is RecordMessage)
				{
					RecordMessage record = (RecordMessage)command;
					// The code splits into bank and address, so 2045 gives bank 2 and address 45.
					// An error while reading the starting status is ignored and leaves that status
					// at 0.
					bank = (byte)(record.GetCode() / 1000);
					address = (byte)(record.GetCode() % 1000);
					lastStatus = device.GetValue(bank, address);
				}
			}
			catch
			{
			}
			command.SetCompletionEvent(completed);
			device.EnqueueMessage(command);
			device.WaitToSend(command);
			if (command.HasBuffer())
			{
				response = command.GetBuffer();
				if (command is RecordMessage)
				{
					// A first reply byte below 32 counts as accepted. The loop then polls three
					// consecutive values up to 15 times at 50 ms, about 750 ms. It takes the value
					// only once the low seven status bits have changed and the marker reads 112.
					if (response[0] < 32)
					{
						bool confirmed = false;
						byte result = 0;
						try
						{
							for (int attempt = 0; attempt < 15; attempt++)
							{
								System.Threading.Thread.Sleep(50);
								byte status = device.GetValue(bank, address);
								byte marker = device.GetValue(bank, (byte)(address + 1));
								byte value = device.GetValue(bank, (byte)(address + 2));
								if ((lastStatus & 0x7F) != (status & 0x7F))
								{
									if (marker == 112)
									{
										result = value;
										confirmed = true;
										break;
									}
									lastStatus = status;
								}
							}
						}
						catch
						{
						}
						// The packet echoing the first reply byte is queued whether or not
						// confirmation came. The flags become 1, value, 0 on success and 0, 0, 0
						// otherwise.
						device.EnqueueMessage(new FourBytePacket(2, response[0], response[0], 0, true));
						if (!confirmed)
						{
							current.SetFlags(0, 0, 0);
						}
						else
						{
							current.SetFlags(1, result, 0);
						}
						System.Threading.Thread.Sleep(50);
					}
					else
					{
						current.SetFlags(byte.MaxValue, byte.MaxValue, byte.MaxValue);
					}
				}
				else if (command is WriteMainTrackCommand)
				{
					if (response[0] < 32)
					{
						System.Threading.Thread.Sleep(250);
						device.EnqueueMessage(new FourBytePacket(2, response[0], response[0], 0, true));
						current.SetFlags(0, 0, 0);
					}
					else
					{
						current.SetFlags(byte.MaxValue, byte.MaxValue, byte.MaxValue);
					}
				}
				else
				{
					current.SetFlags(response[0], response[1], response[2]);
				}
			}
		}
		else
		{
			device.EnqueueMessage(new EmptyResponse(true));
			finished = true;
		}
		// Truncates, so 3 of 8 gives 37; an empty list reports 100.
		percent = total > 0 ? (int)((float)processed / (float)total * 100f) : 100;
	}
}
