/*
 * Builds a chain of five Rijndael-based layers from one password and salt, and runs data through
 * them in alternating directions. It also gives subclasses little-endian integer helpers and
 * length rounding. The constructor draws every layer's key and IV from a single derived byte
 * stream. ApplyLayers walks the layers forward to encode and backward to decode, so the two
 * directions are exact inverses when both sides use the same password, salt and layer count.
 */
using System.Security.Cryptography;

internal abstract class LayeredCipher
{
    private readonly SymmetricAlgorithm[] layers;

    public LayeredCipher(byte[] password, byte[] salt)
    {
        // Keys and IVs are pulled in sequence from this one stream (layer 0 key, layer 0 IV, layer
        // 1 key, and so on). Changing the layer count, the sizes or the order of these calls
        // changes the material of every later layer.
        FallbackDeriveBytes deriveBytes = new FallbackDeriveBytes(password, salt, 1);
        SymmetricAlgorithm[] algorithms = new SymmetricAlgorithm[5];
        for (int i = 0; i < 5; i++)
        {
            CipherHost host = new CipherHost(new SymmetricAlgorithm[] { new RijndaelCipher() });
            host.Key = deriveBytes.GetBytes(host.KeySize / 8);
            host.IV = deriveBytes.GetBytes(host.ejo() / 8);
            algorithms[i] = host;
        }

        layers = algorithms;
    }

    protected static int AlignToFour(int length)
    {
        // Rounds up to a multiple of four: 0 stays 0, 5 becomes 8, 8 stays 8.
        return (length + 3) / 4 * 4;
    }

    public static int GetPaddedLength(int length)
    {
        // Reserves four extra bytes before rounding: 5 gives 9, which rounds to 12.
        return AlignToFour(length + 4);
    }

    protected static byte[] ToBytes64(long value)
    {
        byte[] buffer = new byte[8];
        WriteInt64(value, buffer, 0);
        return buffer;
    }

    protected static void WriteInt64(long value, byte[] buffer, int offset)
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
        // Little-endian inverse of WriteInt32; the top byte lands in the sign bit, so FF FF FF FF
        // reads as -1.
        return buffer[offset] | buffer[offset + 1] << 8 | buffer[offset + 2] << 16 | buffer[offset + 3] << 24;
    }

    protected static void WriteInt32(int value, byte[] buffer, int offset)
    {
        buffer[offset] = (byte)value;
        buffer[offset + 1] = (byte)(value >> 8);
        buffer[offset + 2] = (byte)(value >> 16);
        buffer[offset + 3] = (byte)(value >> 24);
    }

    protected byte[] ApplyLayers(byte[] data, bool encrypt)
    {
        int index;
        ICryptoTransform forwardEncryptor, forwardDecryptor, backwardEncryptor, backwardDecryptor;
        // The flag flips after each layer. Encoding runs layers 0 to 4 as encrypt, decrypt,
        // encrypt, decrypt, encrypt, and decoding runs layers 4 to 0 as decrypt, encrypt, decrypt,
        // encrypt, decrypt, undoing each step in reverse order.
        if (encrypt)
        {
            foreach (SymmetricAlgorithm layer in layers)
            {
                if (encrypt)
                {
                    forwardEncryptor = layer.CreateEncryptor();
                    try
                    {
                        // Each pass replaces data with the whole transformed buffer, so its length
                        // can change between layers; the transform is disposed even if it throws.
                        data = forwardEncryptor.TransformFinalBlock(data, 0, data.Length);
                    }
                    finally
                    {
                        if (forwardEncryptor != null)
                        {
                            forwardEncryptor.Dispose();
                        }
                    }
                }
                else
                {
                    forwardDecryptor = layer.CreateDecryptor();
                    try
                    {
                        data = forwardDecryptor.TransformFinalBlock(data, 0, data.Length);
                    }
                    finally
                    {
                        if (forwardDecryptor != null)
                        {
                            forwardDecryptor.Dispose();
                        }
                    }
                }

                encrypt = !encrypt;
            }
        }
        else
        {
            // The start index 4 matches the five layers the constructor builds.
            for (index = 4; index >= 0; index--)
            {
                SymmetricAlgorithm layer = layers[index];
                if (encrypt)
                {
                    backwardEncryptor = layer.CreateEncryptor();
                    try
                    {
                        data = backwardEncryptor.TransformFinalBlock(data, 0, data.Length);
                    }
                    finally
                    {
                        if (backwardEncryptor != null)
                        {
                            backwardEncryptor.Dispose();
                        }
                    }
                }
                else
                {
                    backwardDecryptor = layer.CreateDecryptor();
                    try
                    {
                        data = backwardDecryptor.TransformFinalBlock(data, 0, data.Length);
                    }
                    finally
                    {
                        if (backwardDecryptor != null)
                        {
                            backwardDecryptor.Dispose();
                        }
                    }
                }

                encrypt = !encrypt;
            }
        }

        return data;
    }
}
