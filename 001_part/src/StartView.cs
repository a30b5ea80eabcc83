/*
 * Defines small helpers that share static lookups in StringTable. TypeAvailability resolves a type
 * name once and caches whether it was found. KeyBlobEntry checks a slot index and a key, then
 * writes them as a six-byte header followed by the key bytes. MethodHandleValue and
 * NativeWordValue are CopyableNode values that copy from another node only when its kind code,
 * read through dnl(), is one they accept. ApplicationFault builds exceptions from formatted
 * messages.
 */
using System;
using System.ComponentModel;
using System.Reflection;
using System.Windows.Forms;
using ObveZa.Sound.Properties;

internal static class TypeAvailability
{
	private static readonly bool isAvailable;

	/// <summary>
	/// The static constructor runs once, and any exception from Type.GetType is caught and stored
	/// as false, so IsAvailable itself never throws.
	/// </summary>
	static TypeAvailability()
	{
		try
		{
			isAvailable = (object)System.Type.GetType(StringTable.wy(126138426)) != null;
		}
		catch
		{
			isAvailable = false;
		}
	}

	public static bool IsAvailable()
	{
		return isAvailable;
	}
}

internal sealed class KeyBlobEntry : ProtocolBase
{
	private int slotIndex;

	private byte[] keyMaterial;

	public KeyBlobEntry(int slotIndex, byte[] keyMaterial, bool firstFlag, bool secondFlag)
		: base(firstFlag, secondFlag)
	{
		if (keyMaterial == null)
		{
			throw new System.ArgumentNullException(StringTable.wy(126156915));
		}
		// Only 32- or 56-byte keys are accepted, which gives WriteTo a first byte of 166 (134+32)
		// or 190 (134+56).
		if (keyMaterial.Length != 56 && keyMaterial.Length != 32)
		{
			throw new System.ArgumentOutOfRangeException(StringTable.wy(126156924));
		}
		if (slotIndex < 0)
		{
			throw new System.ArgumentOutOfRangeException(StringTable.wy(126156873));
		}
		this.slotIndex = slotIndex;
		this.keyMaterial = keyMaterial;
	}

	public int GetSlotIndex()
	{
		return slotIndex;
	}

	public byte[] GetKeyMaterial()
	{
		return keyMaterial;
	}

	public override int WriteTo(byte[] buffer, int offset)
	{
		// The caller must supply room for 6 + key length bytes starting at offset. The return
		// value is the offset just past the key.
		buffer[offset++] = (byte)(134 + keyMaterial.Length);
		buffer[offset++] = 0;
		buffer[offset++] = 81;
		// The slot is written big-endian in three bytes, so only its low 24 bits survive: slot
		// 0x012345 becomes 0x01, 0x23, 0x45.
		buffer[offset++] = (byte)(slotIndex >> 16);
		buffer[offset++] = (byte)(slotIndex >> 8);
		buffer[offset++] = (byte)slotIndex;
		System.Array.Copy(keyMaterial, 0, buffer, offset, keyMaterial.Length);
		offset += keyMaterial.Length;
		return offset;
	}
}

internal sealed class MethodHandleValue : CopyableNode
{
	private MethodBase method;

	public MethodBase GetMethod()
	{
		return method;
	}

	public void SetMethod(MethodBase value)
	{
		method = value;
	}

	/// <summary>
	/// A method must already be set, because GetMethod() is dereferenced directly.
	/// </summary>
	public nint GetFunctionPointer()
	{
		return GetMethod().MethodHandle.GetFunctionPointer();
	}

	public override object Value()
	{
		return GetMethod();
	}

	public override void Value(object value)
	{
		this.SetMethod((MethodBase)value);
	}

	public override CopyableNode AssignFrom(CopyableNode source)
	{
		// The value from source.fgm() is stored before the kind check, so it is already changed
		// when an unaccepted source makes the method throw.
		this.dnl(source.fgm());
		if (source.dnl() == 12)
		{
			this.SetMethod(((MethodHandleValue)source).GetMethod());
		}
		else
		{
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}

	public override CopyableNode Clone()
	{
		MethodHandleValue copy = new MethodHandleValue();
		copy.SetMethod(method);
		copy.dnl(fgm());
		return copy;
	}
}

internal sealed partial class ApplicationFault : System.ApplicationException
{
	public static ApplicationFault Create(string message)
	{
		return new ApplicationFault(string.Format(StringTable.wy(126157642), message));
	}

	public static ApplicationFault CreateWithWin32Error(string message)
	{
		// GetLastWin32Error reports the error from the most recent platform call that sets it, so
		// this should be called right after that failing call.
		return new ApplicationFault(string.Format(StringTable.wy(126157656), message, System.Runtime.InteropServices.Marshal.GetLastWin32Error()));
	}
}

internal sealed class NativeWordValue : CopyableNode
{
	private nuint value;

	public nuint GetValue()
	{
		return value;
	}

	public void SetValue(nuint value)
	{
		this.value = value;
	}

	public override CopyableNode Clone()
	{
		NativeWordValue copy = new NativeWordValue();
		copy.SetValue(value);
		copy.dnl(fgm());
		return copy;
	}

	public override object GetBoxedValue()
	{
		return GetValue();
	}

	public override void SetBoxedValue(object value)
	{
		this.SetValue((nuint)value);
	}

	public override CopyableNode AssignFrom(CopyableNode source)
	{
		this.dnl(source.fgm());
		// Each accepted kind code casts its source to one concrete type. Any other code throws,
		// but only after dnl has already been updated.
		switch (source.dnl())
		{
		case 14:
			this.SetValue(((NativeWordValue)source).GetValue());
			break;
		case 23:
			this.SetValue((nuint)(uint)((EnumProperty)source).dor());
			break;
		case 15:
			this.SetValue((nuint)(ulong)((SingleProperty)source).cmi());
			break;
		case 9:
			this.SetValue((nuint)(uint)((UInt16Value)source).Value());
			break;
		case 21:
			this.SetValue((nuint)((SingleVariant)source).duh());
			break;
		case 26:
			this.SetValue((nuint)(ulong)((DecimalProperty)source).ekz());
			break;
		case 17:
			this.SetValue((nuint)((ByteProperty)source).sk());
			break;
		case 7:
			this.SetValue((nuint)((BinaryValue)source).ens());
			break;
		case 24:
			this.SetValue((nuint)(ulong)((BooleanVariant)source).csl());
			break;
		case 10:
			// Convert.ToUInt64 throws OverflowException for values outside the ulong range, unlike
			// the plain casts used in the other branches.
			this.SetValue((nuint)System.Convert.ToUInt64(((DecimalVariant)source).ekt()));
			break;
		case 11:
			this.SetValue((nuint)(ulong)((DoubleValue)source).Value2());
			break;
		default:
			throw new System.ArgumentOutOfRangeException();
		}
		return this;
	}
}
