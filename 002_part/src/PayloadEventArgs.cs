/*
 * Event data carrying one byte array, which GetPayload returns as the same reference rather than a
 * copy.
 */
using System;

internal sealed class PayloadEventArgs : EventArgs
{
	public PayloadEventArgs(byte[] payload)
	{
		this.payload = payload;
	}

	public byte[] GetPayload()
	{
		return this.payload;
	}

	private byte[] payload;
}
