/*
 * The fallback flag is static and shared by every instance. Once any instance sees the framework
 * class throw, later constructors and GetBytes calls go straight to Pbkdf2DeriveBytes.
 */
using System;
using System.Security.Cryptography;

/// <summary>
/// Derives PBKDF2 bytes with Rfc2898DeriveBytes and switches to Pbkdf2DeriveBytes once the framework
/// class throws.
/// </summary>
internal sealed class FallbackDeriveBytes : DeriveBytes
{
    private static volatile bool _nativeUnavailable;
    private DeriveBytes _inner;
    /// <summary>
    /// The password and salt are kept by reference, not copied, so a fallback deriver built later
    /// in GetBytes uses whatever the caller's arrays hold at that moment.
    /// </summary>
    private readonly byte[] _password;
    private readonly byte[] _salt;
    private readonly int _iterations;

    public FallbackDeriveBytes(byte[] password, byte[] salt, int iterations)
    {
        _password = password;
        _salt = salt;
        _iterations = iterations;
        if (!_nativeUnavailable)
        {
            try
            {
                _inner = new Rfc2898DeriveBytes(password, salt, iterations);
            }
            catch
            {
                _nativeUnavailable = true;
            }
        }
        if (_inner == null)
        {
            _inner = new Pbkdf2DeriveBytes(password, salt, iterations);
        }
    }

    public override byte[] GetBytes(int cb)
    {
        byte[] result = null;
        if (!_nativeUnavailable)
        {
            try
            {
                result = _inner.GetBytes(cb);
            }
            catch
            {
                _nativeUnavailable = true;
            }
        }
        if (result == null)
        {
            if (!(_inner is Pbkdf2DeriveBytes))
            {
                // A fresh deriver starts at its first output bytes, not where the replaced one
                // stopped. This branch also runs when another instance set the flag after this one
                // was built.
                _inner = new Pbkdf2DeriveBytes(_password, _salt, _iterations);
            }
            result = _inner.GetBytes(cb);
        }
        return result;
    }

    public override void Reset()
    {
        throw new NotSupportedException();
    }
}
