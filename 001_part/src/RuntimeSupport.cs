/* RuntimeSupport: the obfuscator runtime's buffers and block cipher that this part's
   SecureBlockEncoder, BufferCache and BufferVerifier use but that stand in no part: written from
   those callers (the key derivation FallbackDeriveBytes uses is in Pbkdf2DeriveBytes.cs). */
using System;
using System.Collections.Generic;
using System.Security.Cryptography;

/// <summary>
/// Data holds Length bytes starting at Offset (004 has the same record as CacheEntry).
/// </summary>
internal sealed class CachedBuffer
{
	public byte[] Data;
	public int Offset;
	public int Length;
	public DateTime Timestamp;
}

sealed partial class BufferCache
{
	private sealed partial class BufferEntry
	{
		/// <summary>
		/// Takes a copy of count bytes from offset and whether they are the whole resource.
		/// </summary>
		public void mr(byte[] data, int offset, int count, bool complete)
		{
			byte[] copy = new byte[count];
			Buffer.BlockCopy(data, offset, copy, 0, count);
			bytes = copy;
			this.complete = complete;
		}
	}
}

internal interface IBlockTransform
{
	int BlockSize { get; }
	int OutputBlockSize { get; }
	int TransformBlock(byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset, RandomNumberGenerator random);
}

/// <summary>
/// The block cipher SecureBlockEncoder strips the padding of. Only StreamDecryptor, which stays out
/// of the build, makes one, so only the members SecureBlockEncoder uses stand here.
/// </summary>
internal abstract class LazyBlockCipher
{
	public abstract bool IsEncrypting();
	public abstract int BlockSize { get; }
	public abstract int OutputBlockSize { get; }
	public abstract int TransformBlock(byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset, RandomNumberGenerator random);
	public abstract void Dispose();
}

internal interface IByteBuffer
{
	void Write(int index, ref byte value);
	void Read(int index, out byte value);
	int GetCount();
	void Clear();
}

/// <summary>
/// A growable byte buffer.
/// </summary>
internal class ByteSequence : IByteBuffer
{
	private readonly List<byte> bytes = new List<byte>();

	public void Write(int index, ref byte value)
	{
		while (bytes.Count <= index) bytes.Add(0);
		bytes[index] = value;
	}

	public void Read(int index, out byte value) { value = bytes[index]; }

	public int GetCount() { return bytes.Count; }

	public void Clear() { bytes.Clear(); }
}

/// <summary>
/// A byte buffer that is cleared when disposed.
/// </summary>
internal sealed class DisposableByteSequence : ByteSequence, IDisposable
{
	public void Dispose() { Clear(); }
}

internal static partial class PlatformDetector
{
	/// <summary>
	/// True when the version can be asked: an NT platform.
	/// </summary>
	private static bool bkh()
	{
		return Environment.OSVersion.Platform == PlatformID.Win32NT;
	}

	/// <summary>
	/// True for Windows XP (NT 5.1) and XP x64 / Server 2003 (NT 5.2).
	/// </summary>
	private static bool bkh(OperatingSystem system)
	{
		return system.Version.Major == 5 && system.Version.Minor >= 1;
	}
}

internal sealed partial class ApplicationFault
{
	private ApplicationFault(string message) : base(message)
	{
	}
}

internal sealed partial class FieldValueAccessor
{
	private FieldValueAccessor()
	{
	}
}

abstract partial class AbstractStream
{
	public abstract int Read(byte[] buffer, int offset, int count);
	public abstract void Write(byte[] buffer, int offset, int count);
}
