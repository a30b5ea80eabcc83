/*
 * A SymmetricAlgorithm with 32-bit blocks and an 80-bit key, so it can be driven through the
 * standard encryptor and decryptor API. Each 4-byte block is split into two 16-bit halves that are
 * mixed over 24 keyed half-rounds. The IV is ignored and the mode is fixed to ECB without padding.
 * GenerateKey and GenerateIV throw, so a key must be assigned before use.
 */
using System;
using System.Security.Cryptography;

internal sealed class CustomBlockCipher : SymmetricAlgorithm
{
	private static byte[] substitutionTable;

	public CustomBlockCipher()
	{
		this.LegalBlockSizesValue = new KeySizes[]
		{
			new KeySizes(32, 32, 0)
		};
		this.LegalKeySizesValue = new KeySizes[]
		{
			new KeySizes(80, 80, 0)
		};
		this.BlockSizeValue = 32;
		this.KeySizeValue = 80;
		this.ModeValue = CipherMode.ECB;
		this.PaddingValue = PaddingMode.None;
	}

	public override ICryptoTransform CreateDecryptor(byte[] key, byte[] iv)
	{
		return new CustomBlockCipher.BlockTransform(key, false);
	}

	public override ICryptoTransform CreateEncryptor(byte[] key, byte[] iv)
	{
		return new CustomBlockCipher.BlockTransform(key, true);
	}

	public override void GenerateIV()
	{
		throw new NotSupportedException();
	}

	public override void GenerateKey()
	{
		throw new NotSupportedException();
	}

	private static void ProcessBlock(byte[] key, byte[] input, int inputOffset, byte[] output, int outputOffset, bool encrypt)
	{
		int step;
		int round;
		if (encrypt)
		{
			step = 1;
			round = 0;
		}
		else
		{
			step = -1;
			round = 23;
		}
		// Halves are read big-endian; input 12 34 56 78 gives left 0x1234 and right 0x5678.
		ushort left = (ushort)((int)input[inputOffset] << 8 | (int)input[inputOffset + 1]);
		ushort right = (ushort)((int)input[inputOffset + 2] << 8 | (int)input[inputOffset + 3]);
		for (int i = 0; i < 12; i++)
		{
			// Each half-round XORs one half with the round function of the other half and with the
			// round index. Repeating a half-round with the same index undoes it, so running the
			// indices from 23 down to 0 reverses encryption.
			right ^= (ushort)(CustomBlockCipher.RoundFunction(key, round, left) ^ round);
			round += step;
			left ^= (ushort)(CustomBlockCipher.RoundFunction(key, round, right) ^ round);
			round += step;
		}
		// The halves are written swapped, right then left, which lets this same routine, run with
		// descending rounds, invert the result.
		output[outputOffset] = (byte)(right >> 8);
		output[outputOffset + 1] = (byte)right;
		output[outputOffset + 2] = (byte)(left >> 8);
		output[outputOffset + 3] = (byte)left;
	}

	private static ushort RoundFunction(byte[] key, int round, ushort word)
	{
		byte high = (byte)(word >> 8);
		byte low = (byte)word;
		// Key bytes cycle every 10: round r uses indices 4r to 4r+3 mod 10; for example, round 3
		// uses bytes 2, 3, 4 and 5.
		byte b1 = (byte)((int)CustomBlockCipher.substitutionTable[(int)(low ^ key[round * 4 % 10])] ^ (int)high);
		byte b2 = (byte)((int)CustomBlockCipher.substitutionTable[(int)(b1 ^ key[(round * 4 + 1) % 10])] ^ (int)low);
		byte b3 = (byte)((int)CustomBlockCipher.substitutionTable[(int)(b2 ^ key[(round * 4 + 2) % 10])] ^ (int)b1);
		byte b4 = (byte)((int)CustomBlockCipher.substitutionTable[(int)(b3 ^ key[(round * 4 + 3) % 10])] ^ (int)b2);
		// Only the last two mixed bytes, b3 and b4, form the 16-bit result.
		return (ushort)((int)b3 << 8 | (int)b4);
	}

	private sealed class BlockTransform : ICryptoTransform, IDisposable
	{
		public BlockTransform(byte[] key, bool encrypt)
		{
			this.key = key;
			this.encrypt = encrypt;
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
			// Only whole 4-byte blocks are accepted, and TransformFinalBlock inherits the same
			// rule; an empty input yields an empty array.
			if (inputCount % 4 != 0)
			{
				throw new ArgumentOutOfRangeException();
			}
			for (int num = 0; num < inputCount; num += 4)
			{
				CustomBlockCipher.ProcessBlock(this.key, inputBuffer, inputOffset + num, outputBuffer, outputOffset + num, this.encrypt);
			}
			return inputCount;
		}

		public byte[] TransformFinalBlock(byte[] inputBuffer, int inputOffset, int inputCount)
		{
			byte[] array = new byte[inputCount];
			this.TransformBlock(inputBuffer, inputOffset, inputCount, array, 0);
			return array;
		}

		private byte[] key;

		private bool encrypt;
	}
}
