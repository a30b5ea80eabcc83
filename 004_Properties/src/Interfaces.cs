/*
 * Declares contracts without behaviour: a block transform that takes a random source, session
 * providers and sessions, a release hook, a disposable indexed byte buffer, a plain cache record
 * with a timestamp, and two event handler delegates.
 */
using System;
using System.Security.Cryptography;
using System.Diagnostics;

internal interface IBlockTransform
{
	int BlockSize();
	int OutputSize();
	int TransformBlock(byte[] input, int inputOffset, int inputCount, byte[] output, int outputOffset, RandomNumberGenerator random);
}

internal interface ISessionProvider
{
	ISession GetSession();
}

internal interface ISession
{
	bool IsReady();
	object GetState();
	void Reset();
}

internal interface IStateResettable
{
	void Release();
}

internal sealed class CacheEntry
{
	public byte[] Data;

	public int Offset;

	public int Length;

	public DateTime Timestamp;
}

internal interface IByteBuffer : IDisposable
{
	void ReadByteAt(int index, out byte value);
	void WriteByteAt(int index, ref byte value);
}

internal delegate void CommandHandler(object sender, PayloadEventArgs e);

internal delegate void NotificationHandler(object sender, DataReceivedEventArgs e);
