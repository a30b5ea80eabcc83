/*
 * Derives a 64-bit key from the assembly's public key token, its simple name, this class's
 * metadata token and a value from SlotSource, then caches it in a shared KeyState under a lock.
 * Scramble expands that key into eight bytes and XORs a buffer in place. Both entry points return
 * early, with a zero key or an untouched buffer, unless they are called from this assembly and the
 * frame checked by CheckCallingFrame also belongs to it. A stored key of zero counts as not yet
 * computed.
 */
using System;
using System.Collections.Generic;
using System.Diagnostics;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Text;

internal static partial class AssemblyIntegrity
{
	/// <summary>
	/// Serves as both the cache and the lock object. It starts at zero, so the first ComputeKey
	/// call takes the hashing path.
	/// </summary>
	private readonly static KeyState keyState = new KeyState();

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static long ComputeKey()
	{
		if (Assembly.GetCallingAssembly() != typeof(AssemblyIntegrity).Assembly || !AssemblyIntegrity.IsCallerTrusted())
			return 0;

		long key;

		lock (AssemblyIntegrity.keyState)
		{
			key = AssemblyIntegrity.keyState.GetKey();

			if (key == 0)
			{
				var assembly = Assembly.GetExecutingAssembly();
				var sourceBytes = new List<byte>();

				AssemblyName assemblyName;

				try
				{
					assemblyName = assembly.GetName();
				}
				catch
				{
					// If GetName throws, the name is rebuilt by parsing FullName instead.
					assemblyName = new AssemblyName(assembly.FullName);
				}

				var tokenBytes = assemblyName.GetPublicKeyToken();

				// An empty token is treated like a missing one, so an unsigned assembly
				// contributes only its name bytes.
				if (tokenBytes != null && tokenBytes.Length == 0) tokenBytes = null;
				if (tokenBytes != null) sourceBytes.AddRange(tokenBytes);

				sourceBytes.AddRange(Encoding.Unicode.GetBytes(assemblyName.Name));

				// A TypeDef token follows table order, so reordering or adding types changes the
				// key.
				int typeToken = AssemblyIntegrity.GetMetadataToken(typeof(AssemblyIntegrity)),
					slot = AssemblyIntegrity.SlotSource.GetSlot();

				// The bytes of the two ints are interleaved in a fixed order, and any change to
				// that order changes every derived key.
				sourceBytes.Add((byte)(typeToken >> 16));
				sourceBytes.Add((byte)slot);
				sourceBytes.Add((byte)(typeToken >> 24));
				sourceBytes.Add((byte)(slot >> 16));
				sourceBytes.Add((byte)(typeToken >> 8));
				sourceBytes.Add((byte)(slot >> 24));
				sourceBytes.Add((byte)typeToken);
				sourceBytes.Add((byte)(slot >> 8));

				int count = sourceBytes.Count;

				ulong hashcode = 0;

				// Each byte is added, then mixed by a shift-add and an xor-shift, and then cleared
				// from the list.
				for (int i = 0; i != count; ++i)
				{
					hashcode += sourceBytes[i];
					hashcode += hashcode << 20;
					hashcode ^= hashcode >> 12;

					sourceBytes[i] = 0;
				}

				hashcode += hashcode << 6;
				hashcode ^= hashcode >> 22;
				hashcode += hashcode << 30;

				key = (long)hashcode;

				key ^= 3360701573396031462L;
				
				AssemblyIntegrity.keyState.SetKey(key);
			}
		}

		return key;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	internal static void Scramble(byte[] buffer)
	{
		if (Assembly.GetCallingAssembly() != typeof(AssemblyIntegrity).Assembly || !AssemblyIntegrity.IsCallerTrusted())
			return;

		var key = AssemblyIntegrity.ComputeKey();

		// The key bytes are picked in a permuted order: index 1 holds bits 40–47, index 2 bits
		// 56–63, and so on.
		var keyBytes = new byte[8];
		keyBytes[0] = (byte)key;
		keyBytes[1] = (byte)(key >> 40);
		keyBytes[2] = (byte)(key >> 56);
		keyBytes[3] = (byte)(key >> 48);
		keyBytes[4] = (byte)(key >> 32);
		keyBytes[5] = (byte)(key >> 24);
		keyBytes[6] = (byte)(key >> 16);
		keyBytes[7] = (byte)(key >> 8);

		int count = buffer.Length;

		for (int i = 0; i != count; ++i)
		{
			// The mask is the key byte at i mod 8 plus i, truncated to a byte. For example, with
			// i=9 and keyBytes[1]=0xFA, the mask is (0xFA+9)&0xFF=0x03. Running the method twice
			// restores the buffer.
			buffer[i] ^= (byte)(keyBytes[i & 7] + i);
		}
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool IsCallerTrusted()
	{
		if (!AssemblyIntegrity.CheckCallingFrame())
			return false;

		return true;
	}

	[MethodImpl(MethodImplOptions.NoInlining)]
	private static bool CheckCallingFrame()
	{
		var stackTrace = new StackTrace();

		// With inlining disabled, frame 0 is this method, 1 is IsCallerTrusted, 2 is ComputeKey or
		// Scramble, and 3 is their caller. When Scramble calls ComputeKey, frame 3 is Scramble
		// itself.
		var frame = stackTrace.GetFrame(3);
		var method = frame == null ? null : frame.GetMethod();
		var type = method == null ? null : method.DeclaringType;

		// The check fails for a frame declared by RuntimeMethodHandle, for a missing frame or
		// type, and for a frame from another assembly.
		if (type == typeof(RuntimeMethodHandle))
			return false;

		if (type == null)
			return false;
		
		if (type.Assembly != typeof(AssemblyIntegrity).Assembly)
			return false;
		
		return true;
	}

	private static int GetMetadataToken(Type type)
	{
		return type.MetadataToken;
	}

	private sealed partial class KeyState
	{
		private int lowPart;

		private int highPart;

		internal KeyState()
		{
			// Starting at zero makes the first ComputeKey call compute the key.
			SetKey(0L);
		}
	}

	/// <summary>
	/// Feeds metadata tokens of several nested types, plus TokenSource.GetToken, through KeyMixer
	/// into one int, so the result shifts if type order changes.
	/// </summary>
	private sealed class SeedProvider
	{
		[MethodImpl(MethodImplOptions.NoInlining)]
		internal static int ComputeSeed()
		{
			return KeyMixer.Mix(
				AssemblyIntegrity.GetMetadataToken(typeof(SeedProvider)),
				KeyMixer.Fold(
					KeyMixer.Combine(
						AssemblyIntegrity.GetMetadataToken(typeof(TokenSource)),
						AssemblyIntegrity.GetMetadataToken(typeof(SlotSource))),
					KeyMixer.Fold(
						AssemblyIntegrity.GetMetadataToken(typeof(Marker)) ^ 2096342852,
						TokenSource.GetToken())));
		}
	}
}
