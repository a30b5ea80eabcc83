/*
 * Runs data through five cipher stages in alternating directions, each stage keyed from one
 * password-and-salt byte source. It also supplies little-endian integer helpers and 4-byte length
 * rounding for subclasses. The constructor fills the stage array once. ApplyCipherChain walks the
 * array forward to encrypt, and backward with every direction flipped to decrypt, retracing the
 * forward steps in reverse order.
 */
using System.Security.Cryptography;

internal abstract class ChainedCipher
{
	public ChainedCipher(byte[] password, byte[] salt)
	{
		// Key and IV bytes for all five stages are requested from this single source in sequence:
		// key then IV for stage 0, then stage 1, and so on.
		FallbackDeriveBytes deriveBytes = new FallbackDeriveBytes(password, salt, 1);
		SymmetricAlgorithm[] array = new SymmetricAlgorithm[5];
		for (int i = 0; i < 5; i++)
		{
			es es = new es(new SymmetricAlgorithm[]
			{
				new CustomBlockCipher()
			});
			es.Key = deriveBytes.GetBytes(es.KeySize / 8);
			es.IV = deriveBytes.GetBytes(es.awh() / 8);
			array[i] = es;
		}
		this.algorithms = array;
	}

	protected static int AlignTo4(int value)
	{
		return (value + 3) / 4 * 4;
	}

	/// <summary>
	/// Room for the data plus four bytes, rounded up to a multiple of 4; for example, length 5
	/// gives 9 and then 12, and length 0 gives 4.
	/// </summary>
	public static int GetPaddedLength(int length)
	{
		return ChainedCipher.AlignTo4(length + 4);
	}

	protected static byte[] LongToBytes(long value)
	{
		byte[] array = new byte[8];
		ChainedCipher.WriteLong(value, array, 0);
		return array;
	}

	/// <summary>
	/// Least significant byte first; ReadInt32 and WriteInt32 use the same order.
	/// </summary>
	protected static void WriteLong(long value, byte[] buffer, int offset)
	{
		buffer[offset] = (byte)value;
		buffer[offset + 1] = (byte)(value >> 8);
		buffer[offset + 2] = (byte)(value >> 16);
		buffer[offset + 3] = (byte)(value >> 24);
		buffer[offset + 4] = (byte)(value >> 32);
		buffer[offset + 5] = (byte)(value >> 40);
		buffer[offset + 6] = (byte)(value >> 48);
		buffer[offset + 7] = (byte)(value >> 56);
	}

	protected static int ReadInt32(byte[] buffer, int offset)
	{
		return (int)buffer[offset] | (int)buffer[offset + 1] << 8 | (int)buffer[offset + 2] << 16 | (int)buffer[offset + 3] << 24;
	}

	protected static void WriteInt32(int value, byte[] buffer, int offset)
	{
		buffer[offset] = (byte)value;
		buffer[offset + 1] = (byte)(value >> 8);
		buffer[offset + 2] = (byte)(value >> 16);
		buffer[offset + 3] = (byte)(value >> 24);
	}

	/// <summary>
	/// Forward, stages 0 to 4 run encrypt, decrypt, encrypt, decrypt, encrypt as the flag flips
	/// after each one. Backward, stages 4 to 0 run decrypt, encrypt, decrypt, encrypt, decrypt, the
	/// exact mirror of that sequence.
	/// </summary>
	protected byte[] ApplyCipherChain(byte[] data, bool encrypt)
	{
		if (encrypt)
		{
			foreach (SymmetricAlgorithm symmetricAlgorithm in this.algorithms)
			{
				if (encrypt)
				{
					using (ICryptoTransform cryptoTransform = symmetricAlgorithm.CreateEncryptor())
					{
						data = cryptoTransform.TransformFinalBlock(data, 0, data.Length);
					}
				}
				else
				{
					using (ICryptoTransform cryptoTransform = symmetricAlgorithm.CreateDecryptor())
					{
						data = cryptoTransform.TransformFinalBlock(data, 0, data.Length);
					}
				}
				encrypt = !encrypt;
			}
		}
		else
		{
			for (int j = 4; j >= 0; j--)
			{
				SymmetricAlgorithm symmetricAlgorithm = this.algorithms[j];
				if (encrypt)
				{
					using (ICryptoTransform cryptoTransform = symmetricAlgorithm.CreateEncryptor())
					{
						data = cryptoTransform.TransformFinalBlock(data, 0, data.Length);
					}
				}
				else
				{
					using (ICryptoTransform cryptoTransform = symmetricAlgorithm.CreateDecryptor())
					{
						data = cryptoTransform.TransformFinalBlock(data, 0, data.Length);
					}
				}
				encrypt = !encrypt;
			}
		}
		return data;
	}

	private readonly SymmetricAlgorithm[] algorithms;
}
