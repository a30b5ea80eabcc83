/* Pbkdf2DeriveBytes: the managed key derivation FallbackDeriveBytes falls back to (001's, and 002's
   under the name ManagedPbkdf2), which stands in no part: written from those callers. */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

/// <summary>
/// PBKDF2 with HMAC-SHA1 (RFC 2898), for the inputs Rfc2898DeriveBytes refuses.
/// </summary>
internal sealed class Pbkdf2DeriveBytes : DeriveBytes
{
	private readonly HMACSHA1 hmac;
	private readonly byte[] salt;
	private readonly int iterations;
	private readonly List<byte> pending = new List<byte>();
	private int block;

	public Pbkdf2DeriveBytes(byte[] password, byte[] salt, int iterations)
	{
		hmac = new HMACSHA1(password);
		this.salt = (byte[])salt.Clone();
		this.iterations = iterations;
	}

	public override byte[] GetBytes(int cb)
	{
		while (pending.Count < cb)
		{
			block++;
			byte[] input = new byte[salt.Length + 4];
			Buffer.BlockCopy(salt, 0, input, 0, salt.Length);
			input[salt.Length] = (byte)(block >> 24);
			input[salt.Length + 1] = (byte)(block >> 16);
			input[salt.Length + 2] = (byte)(block >> 8);
			input[salt.Length + 3] = (byte)block;
			byte[] u = hmac.ComputeHash(input);
			byte[] t = (byte[])u.Clone();
			for (int i = 1; i < iterations; i++)
			{
				u = hmac.ComputeHash(u);
				for (int j = 0; j < t.Length; j++) t[j] ^= u[j];
			}
			pending.AddRange(t);
		}
		byte[] result = pending.GetRange(0, cb).ToArray();
		pending.RemoveRange(0, cb);
		return result;
	}

	public override void Reset()
	{
		pending.Clear();
		block = 0;
	}
}
