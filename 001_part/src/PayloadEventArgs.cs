using System;

internal sealed class PayloadEventArgs : EventArgs
{
	// Fields

	private Byte[] payload;

	#region Methods

	// Constructors

	public PayloadEventArgs(Byte[] payload)
	{
		// Keeps the caller's array without copying, so later changes show through GetPayload.
		this.payload = payload;
	}

	// Methods

	public Byte[] GetPayload()
	{
		return payload;
	}

	#endregion
}
