/*
 * Decodes Ascii85 text into bytes. Each run of five base-85 digits is summed into a 32-bit value
 * and written big-endian as four bytes. A 'z' between groups stands for four zero bytes, and a
 * short final group is padded before it is written.
 */
using System;
using System.IO;

internal static class Ascii85Codec
{
	/// <summary>
	/// These are the powers of 85 from 85^4 down to 1, so digit k of a group is weighted by
	/// digitWeights[k].
	/// </summary>
	private static readonly uint[] digitWeights = new uint[] { 52200625U, 614125U, 7225U, 85U, 1U };

	public static byte[] DecodeAscii85(string text)
	{
		if (text == null)
		{
			throw new Exception();
		}
		int count = 0;
		uint value = 0U;
		using (MemoryStream memoryStream = new MemoryStream(text.Length * 4 / 5))
		{
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				// 'z' counts only at a group boundary, where value is still 0, so four zero bytes
				// are written; inside a group it fails the range test below.
				if (c == 'z' && count == 0)
				{
					Ascii85Codec.WriteGroup(memoryStream, value, 0);
				}
				else
				{
					if (c < '!' || c > 'u')
					{
						throw new Exception();
					}
					// Checked arithmetic throws OverflowException for a group whose value exceeds
					// uint.MaxValue.
					checked
					{
						value += (uint)((long)(unchecked((ulong)Ascii85Codec.digitWeights[count])) * unchecked((long)c - 33L));
					}
					count++;
					if (count == 5)
					{
						Ascii85Codec.WriteGroup(memoryStream, value, 0);
						count = 0;
						value = 0U;
					}
				}
			}
			if (count == 1)
			{
				throw new Exception();
			}
			// A tail of n digits is padded with 'u' digits (84) and written as n-1 bytes; for
			// example, three digits give two bytes.
			if (count > 1)
			{
				for (int j = count; j < 5; j++)
				{
					checked
					{
						value += 84U * Ascii85Codec.digitWeights[j];
					}
				}
				Ascii85Codec.WriteGroup(memoryStream, value, 5 - count);
			}
			return memoryStream.ToArray();
		}
	}

	private static void WriteGroup(Stream stream, uint value, int padding)
	{
		stream.WriteByte((byte)(value >> 24));
		if (padding == 3)
		{
			return;
		}
		stream.WriteByte((byte)(value >> 16));
		if (padding == 2)
		{
			return;
		}
		stream.WriteByte((byte)(value >> 8));
		if (padding == 1)
		{
			return;
		}
		stream.WriteByte((byte)value);
	}
}
