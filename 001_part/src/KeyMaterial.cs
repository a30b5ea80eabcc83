/*
 * Pairs a key and an IV byte array, rejecting null for either, and returns the stored arrays
 * unchanged.
 */
using System;
using System.Diagnostics.CodeAnalysis;

sealed class KeyMaterial 
{
	byte[] _key, _iv;

	public KeyMaterial(byte[] key, byte[] iv) 
	{
		if (key == null) throw new ArgumentNullException("key");
		if (iv == null) throw new ArgumentNullException("iv");
		_key = key; _iv = iv;
	}
	public byte[] Key() { return _key; }
	public byte[] Iv() { return _iv; }
}
