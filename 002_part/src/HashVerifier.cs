using System;
using System.Collections;
using System.IO;

/// <summary>
/// Checks a stored signature against one recomputed from configuration data, using a public-key
/// context built from a fixed modulus and exponent 65537.
/// </summary>
static class HashVerifier
{
	static CipherContext representation;
	static bool representationAvailable;

	static readonly BigNumber exponent = BigNumber.bjn(65537ul);
	static readonly byte[] modulus = Bootstrap();
	static readonly object conversionSync = new object();

	static void StartObfuscation()
	{
		// Double-checked: the outer test skips the lock once built; the inner test stops two
		// racing threads from both building the context.
		if (!representationAvailable)
		{
			lock (conversionSync)
			{
				if (!representationAvailable)
				{
					BigNumber modulusValue = new BigNumber(1, modulus);
					CipherParams parameters = new CipherParams(false, modulusValue, exponent);
					representation = new CipherContext(true, parameters, false);
					representationAvailable = true;
				}
			}
		}
	}

	private static byte[] Bootstrap()
	{
		return null;
	}

	public static bool Verify(object configurationData, byte[] signature, ulong appStartupTime, int emptyHandling)
	{
		if (signature == null)
			return false;

		// Null, or an enumerable holding a null at any depth, counts as empty; emptyHandling 0
		// returns false, 1 and 2 throw, anything else throws out-of-range.
		if (IsEmpty(configurationData))
		{
			switch (emptyHandling)
			{
				case 0:
					return false;
				case 1:
					throw new ArgumentNullException("configurationData");
				case 2:
					throw new NullReferenceException("configurationData");
				default:
					throw new ArgumentOutOfRangeException("emptyHandling");
			}
		}

		StartObfuscation();

		byte[] computedSignature = HashEncoder.nt(configurationData, appStartupTime, representation, null);
		return IsSignatureMatch(signature, computedSignature);
	}

	static bool IsSignatureMatch(byte[] stored, byte[] computed)
	{
		// Different lengths never match, so a prefix of the signature is rejected.
		if (stored.Length != computed.Length)
		{
			return false;
		}

		for (int i = 0; i < stored.Length; i++)
		{
			if (stored[i] != computed[i])
			{
				return false;
			}
		}

		return true;
	}

	public static byte[] SerializeAndEncrypt(object[] configurationData, byte[] processorID, ulong appStartupTime)
	{
		if (configurationData == null)
			throw new ArgumentNullException("configurationData");

		if (processorID == null)
			throw new ArgumentNullException("processorID");

		byte[] data;
		using (MemoryStream ms = new MemoryStream())
		{
			// Items are written back to back in array order, with no separators.
			foreach (object item in configurationData)
			{
				byte[] bytes = HashEncoder.nt(item);
				ms.Write(bytes, 0, bytes.Length);
			}

			data = ms.ToArray();
		}

		PrefixedCodec codec = new PrefixedCodec(data, (long)appStartupTime);
		return codec.DecodeBytes(processorID);
	}

	internal static bool IsEmpty(object value)
	{
		if (value == null)
			return true;

		// Strings are enumerable; returning here keeps them from being walked character by
		// character.
		if (value is string)
			return false;

		IEnumerable e = value as IEnumerable;
		if (e != null)
		{
			foreach (object item in e)
			{
				if (IsEmpty(item))
				{
					return true;
				}
			}
		}

		return false;
	}
}
