/*
 * Wraps a source stream for decoding with a key built from keyPrefix followed by the bytes of the
 * base64 string encodedKey. The exponent and the cache are static and shared by every call.
 */
using System.IO;
using System;

internal static class StreamDecryptor
{
	private readonly static KeyBlock exponent = KeyBlock.ckb(65537ul);
	private readonly static ResourceCache cache = new ResourceCache();
	public static Stream DecryptStream(Stream source, byte[] keyPrefix, string encodedKey)
	{
		// A malformed base64 string throws FormatException here, before any stream is built.
		byte[] array = Convert.FromBase64String(encodedKey);
		byte[] array2 = new byte[keyPrefix.Length + array.Length];
		Buffer.BlockCopy(keyPrefix, 0, array2, 0, keyPrefix.Length);
		Buffer.BlockCopy(array, 0, array2, keyPrefix.Length, array.Length);
		SecureBlockEncoder encoder;
		KeyBlock keyBlock = new KeyBlock(1, array2);
		ISecretSource secret = new ISecretSource(false, keyBlock, StreamDecryptor.exponent);
		encoder = new SecureBlockEncoder(new LazyBlockCipher(false, secret, false));
		CacheSettings settings = new CacheSettings();
		settings.cmc(encoder.OutputBlockSize());
		return new ProgressStream(new DeflaterChannel(source, encoder), settings, StreamDecryptor.cache, false);
	}
}
