/// <summary>
/// Encrypts 4-byte blocks with a 10-byte key behind the SymmetricAlgorithm interface.
/// BlockTransform runs ProcessBlock on each block separately, with no chaining, no padding and no
/// IV. ProcessBlock splits the block into two 16-bit halves and runs 24 keyed steps through Permute
/// and the static table.
/// </summary>
internal sealed class KeyedBlockCipher : System.Security.Cryptography.SymmetricAlgorithm
{
	private static byte[] table;

	public KeyedBlockCipher()
	{
		// Only a 32-bit block and an 80-bit key are declared legal, which matches the 4-byte
		// blocks and the ten key bytes that Permute indexes.
		LegalBlockSizesValue = new System.Security.Cryptography.KeySizes[1]
		{
			new System.Security.Cryptography.KeySizes(32, 32, 0)
		};
		LegalKeySizesValue = new System.Security.Cryptography.KeySizes[1]
		{
			new System.Security.Cryptography.KeySizes(80, 80, 0)
		};
		BlockSizeValue = 32;
		KeySizeValue = 80;
		ModeValue = System.Security.Cryptography.CipherMode.ECB;
		PaddingValue = System.Security.Cryptography.PaddingMode.None;
	}

	public override System.Security.Cryptography.ICryptoTransform CreateDecryptor(byte[] rgbKey, byte[] rgbIV)
	{
		byte[] key = rgbKey;
		return new BlockTransform(key, false);
	}

	public override System.Security.Cryptography.ICryptoTransform CreateEncryptor(byte[] rgbKey, byte[] rgbIV)
	{
		byte[] key = rgbKey;
		return new BlockTransform(key, true);
	}

	public override void GenerateIV()
	{
		throw new System.NotSupportedException();
	}

	public override void GenerateKey()
	{
		throw new System.NotSupportedException();
	}

	/// <summary>
	/// Mixes a 16-bit value with four key bytes chosen by keyOffset. Step k uses bytes 4k to 4k+3
	/// taken modulo 10, so step 3 uses bytes 2, 3, 4 and 5. Each byte goes through the table lookup
	/// and is XORed into the other byte.
	/// </summary>
	private static ushort Permute(byte[] key, int keyOffset, ushort data)
	{
		byte b = (byte)(data >> 8);
		byte b2 = (byte)data;
		byte b3 = (byte)(table[b2 ^ key[4 * keyOffset % 10]] ^ b);
		byte b4 = (byte)(table[b3 ^ key[(4 * keyOffset + 1) % 10]] ^ b2);
		byte b5 = (byte)(table[b4 ^ key[(4 * keyOffset + 2) % 10]] ^ b3);
		byte b6 = (byte)(table[b5 ^ key[(4 * keyOffset + 3) % 10]] ^ b4);
		return (ushort)((b5 << 8) + b6);
	}

	private static void ProcessBlock(byte[] key, byte[] input, int inputOffset, byte[] output, int outputOffset, bool encrypting)
	{
		int num;
		int num2;
		if (encrypting)
		{
			num = 1;
			num2 = 0;
		}
		else
		{
			num = -1;
			num2 = 23;
		}
		ushort num3 = (ushort)((input[inputOffset] << 8) + input[inputOffset + 1]);
		ushort num4 = (ushort)((input[inputOffset + 2] << 8) + input[inputOffset + 3]);
		// The counter runs from 0 to 23 when encrypting and from 23 down to 0 when decrypting. It
		// picks the key bytes and is also XORed into each step. Because the halves are written
		// back swapped, decrypting replays the steps in reverse and undoes them.
		for (int i = 0; i < 12; i++)
		{
			num4 ^= (ushort)(Permute(key, num2, num3) ^ num2);
			num2 += num;
			num3 ^= (ushort)(Permute(key, num2, num4) ^ num2);
			num2 += num;
		}
		output[outputOffset] = (byte)(num4 >> 8);
		output[outputOffset + 1] = (byte)num4;
		output[outputOffset + 2] = (byte)(num3 >> 8);
		output[outputOffset + 3] = (byte)num3;
	}

	private sealed class BlockTransform : System.Security.Cryptography.ICryptoTransform, System.IDisposable
	{
		private byte[] key;

		private bool encrypting;

		public BlockTransform(byte[] key, bool encrypting)
		{
			this.key = key;
			this.encrypting = encrypting;
		}

		public int InputBlockSize
		{
			get
			{
				return 4;
			}
		}

		public int OutputBlockSize
		{
			get
			{
				return 4;
			}
		}

		public bool CanTransformMultipleBlocks
		{
			get
			{
				return true;
			}
		}

		public bool CanReuseTransform
		{
			get
			{
				return true;
			}
		}

		public void Dispose()
		{
		}

		public int TransformBlock(byte[] inputBuffer, int inputOffset, int inputCount, byte[] outputBuffer, int outputOffset)
		{
			// Only whole 4-byte blocks are accepted: 6 bytes throws, while 0 bytes returns 0
			// without touching the output.
			if (inputCount % 4 != 0)
			{
				throw new System.ArgumentOutOfRangeException();
			}
			for (int i = 0; i < inputCount; i += 4)
			{
				ProcessBlock(key, inputBuffer, inputOffset + i, outputBuffer, outputOffset + i, encrypting);
			}
			return inputCount;
		}

		public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
		{
			byte[] output = new byte[inputCount];
			TransformBlock(inputBuffer, inputOffset, inputCount, output, 0);
			return output;
		}
	}
}
