/* BufferVerifier: Returns a disposable byte buffer if it passes a self test, otherwise a plain one. */
using System;
using System.Threading;

internal static class BufferVerifier
{
	public static IByteBuffer GetOrCreate()
	{
		// Falls back to ByteSequence when the disposable buffer fails its self test or throws
		// while being built.
		IByteBuffer buffer = TryCreateVerified();
		if (buffer == null)
		{
			buffer = new ByteSequence();
		}
		return buffer;
	}

	private static IByteBuffer TryCreateVerified()
	{
		try
		{
			DisposableByteSequence sequence = new DisposableByteSequence();
			if (Verify(sequence))
			{
				return sequence;
			}
			// A buffer that fails the test is disposed before returning.
			sequence.Dispose();
			return null;
		}
		catch (Exception ex) when (!IsFatal(ex))
		{
			return null;
		}
	}

	/// <summary>
	/// Thread abort and interrupt are not swallowed by the filter above.
	/// </summary>
	private static bool IsFatal(Exception ex)
	{
		if (ex is ThreadAbortException)
		{
			return true;
		}
		return ex is ThreadInterruptedException;
	}

	// writes a short pattern, reads it back and checks that clearing empties the buffer
	private static bool Verify(IByteBuffer buffer)
	{
		// The pattern covers the lowest byte, a middle value and the highest byte.
		byte[] pattern = new byte[] { 0, 130, 255 };
		for (int i = 0; i < pattern.Length; i++)
		{
			byte value = pattern[i];
			buffer.Write(i, ref value);
		}
		if (buffer.GetCount() != pattern.Length)
		{
			return false;
		}
		for (int i = 0; i < pattern.Length; i++)
		{
			byte value;
			buffer.Read(i, out value);
			if (value != pattern[i])
			{
				return false;
			}
		}
		buffer.Clear();
		if (buffer.GetCount() != 0)
		{
			return false;
		}
		return true;
	}
}
