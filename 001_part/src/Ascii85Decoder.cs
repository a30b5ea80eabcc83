/*
 * Decodes Ascii85 text into bytes: Decode builds each five-character group into a base-85 number,
 * and WriteTuple writes it out as big-endian bytes, dropping the padded bytes of a short final
 * group.
 */
using System;
using System.IO;

internal static class Ascii85Decoder
{
	private static readonly uint[] Powers = new uint[] { 52200625u, 614125u, 7225u, 85u, 1u };

	public static byte[] Decode(string text)
	{
		if (text == null)
		{
			throw new Exception();
		}
		MemoryStream stream = new MemoryStream(text.Length * 4 / 5);
		try
		{
			int count = 0;
			uint tuple = 0u;
			for (int i = 0; i < text.Length; i++)
			{
				char c = text[i];
				if (c == 'z' && count == 0)
				{
					WriteTuple(stream, tuple, 0);
					continue;
				}
				if (c < '!' || c > 'u')
				{
					throw new Exception();
				}
				// Digit c-33 is weighted by 85 to the power 4-count; the checked conversion and
				// sum throw OverflowException when a group exceeds the uint range.
				tuple = checked(tuple + (uint)(unchecked((long)(ulong)Powers[count]) * (c - 33)));
				count++;
				if (count == 5)
				{
					WriteTuple(stream, tuple, 0);
					count = 0;
					tuple = 0u;
				}
			}
			if (count == 1)
			{
				throw new Exception();
			}
			// A final partial group of n characters is padded with digit 84 and yields n-1 bytes;
			// for example, three characters give skip 2, so two bytes are written.
			if (count > 1)
			{
				for (int j = count; j < 5; j++)
				{
					tuple = checked(tuple + 84u * Powers[j]);
				}
				WriteTuple(stream, tuple, 5 - count);
			}
			return stream.ToArray();
		}
		finally
		{
			((IDisposable)stream).Dispose();
		}
	}

	private static void WriteTuple(Stream stream, uint tuple, int skip)
	{
		stream.WriteByte((byte)(tuple >> 24));
		if (skip == 3)
		{
			return;
		}
		stream.WriteByte((byte)(tuple >> 16));
		if (skip == 2)
		{
			return;
		}
		stream.WriteByte((byte)(tuple >> 8));
		if (skip != 1)
		{
			stream.WriteByte((byte)tuple);
		}
	}
}
