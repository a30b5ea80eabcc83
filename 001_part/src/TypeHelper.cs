/*
 * Reflection helpers that take types apart and rebuild them. BuildModifierStack peels array,
 * by-ref and pointer layers off a Type, and ParseModifierStack peels the same layers off the end
 * of a type name. Both push the outermost layer first, so ApplyModifiers, which pops the innermost
 * first, rebuilds them around a base type in the right order. GetTypeCode maps a type to an
 * integer, first from a fixed table, then by kind.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Linq;
using System.Linq.Expressions;
using System.Reflection;
using System.Runtime.CompilerServices;
using System.Runtime.ExceptionServices;

internal static class TypeHelper {
	public static readonly Type ObjectType = typeof(Object);
	public static readonly Type ValueTypeBase = typeof(ValueType);
	public static readonly Type EnumBase = typeof(Enum);
	public static readonly Type NullableDefinition = typeof(Nullable<>);
	public static readonly Type VoidType = typeof(void);
	public static readonly Assembly HostAssembly =
		typeof(TypeHelper).Assembly;
	public static bool IsNullableType(Type type) {
		return type.IsGenericType && !type.IsGenericTypeDefinition &&
			type.GetGenericTypeDefinition() == NullableDefinition;
	}
	/// <summary>
	/// Strips every element layer, so int[][]&amp; and int*[] both yield int.
	/// </summary>
	public static Type GetRootElementType(Type type) {
		while(type.HasElementType) type = type.GetElementType();
		return type;
	}
	/// <summary>
	/// Strips one by-ref or pointer layer but keeps arrays: int[]&amp; gives int[], while int[]
	/// stays as it is.
	/// </summary>
	public static Type GetNonArrayElementType(Type type) {
		if(type.HasElementType && !type.IsArray)
			type = type.GetElementType();
		return type;
	}
	/// <summary>
	/// For int[]&amp;, pushes by-ref and then a rank-1 array, leaving the array on top for
	/// ApplyModifiers to apply first.
	/// </summary>
	public static Stack<TypeModifier> BuildModifierStack(Type type) {
		var stack = new Stack<TypeModifier>();
		while(true) {
			if(type.IsArray) {
				stack.Push(new TypeModifier { Kind = 0, Rank = type.GetArrayRank() });
			}
			else if(type.IsByRef) {
				stack.Push(new TypeModifier { Kind = 1 });
			}
			else if(type.IsPointer) {
				stack.Push(new TypeModifier { Kind = 2 });
			}
			else break;
			type = type.GetElementType();
		}
		return stack;
	}
	public static Stack<TypeModifier> ParseModifierStack(string typeName) {
		var stack = new Stack<TypeModifier>();
		while(true) {
			if(typeName.EndsWith("&", StringComparison.Ordinal)) {
				stack.Push(new TypeModifier { Kind = 1 });
				typeName = typeName.Substring(0, typeName.Length - 1);
			}
			else if(typeName.EndsWith("*", StringComparison.Ordinal)) {
				stack.Push(new TypeModifier { Kind = 2 });
				typeName = typeName.Substring(0, typeName.Length - 1);
			}
			else if(typeName.EndsWith("[]", StringComparison.Ordinal)) {
				stack.Push(new TypeModifier { Kind = 0, Rank = 1 });
				typeName = typeName.Substring(0, typeName.Length - 2);
			}
			else if(typeName.EndsWith("]", StringComparison.Ordinal)) {
				var rank = 1;
				int start = -1;
				int i = -1;
				// Only commas may sit between the brackets; any other character throws, and
				// finding '[' sets i to -1 to end the loop.
				for(i = typeName.Length - 2; i >= 0; --i) { // exit when encountering first [ from right to left
					switch(typeName[i]) {
						case ',': ++rank; break;
						case '[': start = i; i = -1; break;
						default: throw new InvalidOperationException();
					}
				}
				// A ']' with no matching '[' is rejected.
				if(start < 0) throw new InvalidOperationException();
				typeName = typeName.Substring(0, start);
				stack.Push(new TypeModifier { Kind = 0, Rank = rank });
			}
			else break;
		}
		return stack;
	}
	public static Type ApplyModifiers(Type type, Stack<TypeModifier> mods) {
		while(mods.Count > 0) {
			var mod = mods.Pop();
			switch(mod.Kind) {
				case 0:
					type = mod.Rank == 1 ? type.MakeArrayType() : type.MakeArrayType(mod.Rank);
					break;
				case 1: type = type.MakeByRefType(); break;
				case 2: type = type.MakePointerType(); break;
			}
		}
		return type;
	}
	public static int GetTypeCode(Type type) {
		int code;
		if(KnownTypeCodes.TypeCodeMap.TryGetValue(type, out code)) return code;
		// Arrays and value types missing from the table are classified here; enums are tested
		// before nullables, and any other type falls through to 16.
		if(type.IsArray) return 5;
		if(type.IsValueType) {
			if(type.IsSubclassOf(EnumBase)) return 10;
			if(IsNullableType(type)) return 0;
			return 25;
		}
		return 16;
	}
	private static class KnownTypeCodes {
		public static readonly Dictionary<Type, int> TypeCodeMap = new Dictionary<Type, int> {
			{ typeof(object), 7 },
			{ typeof(byte), 23 },
			{ typeof(sbyte), 18 },
			{ typeof(short), 20 },
			{ typeof(int), 15 },
			{ typeof(long), 26 },
			{ typeof(ushort), 9 },
			{ typeof(uint), 21 },
			{ typeof(ulong), 17 },
			{ typeof(IntPtr), 22 },
			{ typeof(UIntPtr), 14 },
			{ typeof(float), 24 },
			{ typeof(double), 11 },
			{ typeof(bool), 19 },
			{ typeof(char), 4 },
			{ typeof(string), 2 }
		};
	}
}
