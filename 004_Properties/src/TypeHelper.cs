/*
 * Reflection helpers: cached Type constants, nullable detection, element unwrapping, and a stack
 * model of array, by-ref and pointer layers. GetTypeModifiers, working from a Type, and
 * ParseTypeModifiers, working from a name string, both push the outermost layer first.
 * ApplyTypeModifiers then pops the layers and rebuilds them innermost first around an element
 * type; for example, int[]* yields the stack [pointer, array] and becomes int, then int[], then
 * int[]*. GetTypeCode maps a type to an int through a fixed table, with fallbacks by category.
 */
using System;
using System.Collections.Generic;
using System.Reflection;

internal static class TypeHelper
{
	public static readonly Type ObjectType = typeof(object);
	public static readonly Type ValueTypeRef = typeof(ValueType);
	public static readonly Type EnumType = typeof(Enum);

	public static readonly Type NullableType = typeof(Nullable<>);

	public static readonly Type VoidType = typeof(void);

	public static readonly Assembly CurrentAssembly = typeof(TypeHelper).Assembly;

	public static bool IsNullableType(Type type)
	{
		// The open Nullable<> definition itself returns false, while Nullable<int> returns true.
		if (type.IsGenericType && !type.IsGenericTypeDefinition && type.GetGenericTypeDefinition() == TypeHelper.NullableType)
			return true;

		return false;
	}

	/// <summary>
	/// Strips every element layer, so int[][]* yields int.
	/// </summary>
	public static Type GetRootElementType(Type type)
	{
		while (type.HasElementType) type = type.GetElementType();
		return type;
	}

	public static Type UnwrapElementType(Type type)
	{
		// Removes only one by-ref or pointer layer and leaves arrays alone: int& gives int, but
		// int[] stays int[].
		if (type.HasElementType && !type.IsArray) type = type.GetElementType();
		return type;
	}

	public static Stack<TypeModifier> GetTypeModifiers(Type type)
	{
		Type walker = type;
		var modifiers = new Stack<TypeModifier>();

		while (true)
		{
			if (walker.IsArray)
			{
				// The rank comes from GetArrayRank, so a vector and a rank-1 multidimensional
				// array both record 1 and are rebuilt as a vector.
				modifiers.Push(new TypeModifier()
				{
					Rank = walker.GetArrayRank(),
					Kind = 0
				});
			}
			else if (walker.IsByRef)
			{
				modifiers.Push(new TypeModifier()
				{
					Kind = 1
				});
			}
			else
			if (walker.IsPointer)
			{
				modifiers.Push(new TypeModifier()
				{
					Kind = 2
				});
			}
			else break;

			walker = walker.GetElementType();
		}

		return modifiers;
	}

	public static Stack<TypeModifier> ParseTypeModifiers(string text)
	{
		var stack = text;
		int commaCount;

		var modifiers = new Stack<TypeModifier>();

		while (true)
		{
			if (stack.EndsWith("&", StringComparison.Ordinal))
			{
				modifiers.Push(new TypeModifier()
				{
					Kind = 1
				});

				stack = stack.Substring(0, stack.Length - 1);
			}
			else if (stack.EndsWith("*", StringComparison.Ordinal))
			{
				modifiers.Push(new TypeModifier()
				{
					Kind = 2
				});

				stack = stack.Substring(0, stack.Length - 1);
			}
			else if (stack.EndsWith("[]", StringComparison.Ordinal))
			{
				modifiers.Push(new TypeModifier()
				{
					Kind = 0,
					Rank = 1,
				});

				stack = stack.Substring(0, stack.Length - 2);
			}
			else if (stack.EndsWith("]", StringComparison.Ordinal))
			{
				// Starts at 1 because N commas mean rank N+1. For example, "Int32[,,]" scans two
				// commas, then '[', giving rank 3.
				commaCount = 1;
				var openerIndex = -1;

				for (var i = stack.Length - 2; i >= 0; i--)
				{
					var character = stack[i];

					switch (character)
					{
						case ',':
						{
							++commaCount;
							break;
						}

						case '[':
						{
							openerIndex = i;
							i = -1;
							break;
						}
						default:
						{
							// Only commas may appear between the brackets, and anything else, such
							// as a digit or an asterisk, throws.
							throw new InvalidOperationException(@"Internal architecture error: Corrupted type reference.");
						}
					}
				}

				if (openerIndex < 0)
					throw new InvalidOperationException(@"Corrupted reference type.");

				stack = stack.Substring(0, openerIndex);

				modifiers.Push(new TypeModifier()
				{
					Kind = 0,
					Rank = commaCount
				});
			}
			else break;
		}

		return modifiers;
	}

	public static Type ApplyTypeModifiers(Type underlyingType, Stack<TypeModifier> modifiers)
	{
		Type type = underlyingType;

		// Consumes the caller's stack, leaving it empty. Kinds outside 0–2 are skipped.
		while (modifiers.Count > 0)
		{
			var modifier = modifiers.Pop();

			switch (modifier.Kind)
			{
				case 0:
				{
					// Rank 1 uses the parameterless overload to produce a vector, because
					// MakeArrayType(1) would produce a multidimensional rank-1 type.
					if (modifier.Rank == 1)
						type = type.MakeArrayType();
					else
						type = type.MakeArrayType(modifier.Rank);

					break;
				}

				case 1:
				{
					type = type.MakeByRefType();
					break;
				}

				case 2:
				{
					type = type.MakePointerType();
					break;
				}
			}
		}

		return type;
	}

	public static int GetTypeCode(Type type)
	{
		int code;

		// The table is consulted first, so int gives 15, while int[] misses and takes the array
		// case.
		if (TypeHelper.CodeTable.TypeCodes.TryGetValue(type, out code))
			return code;

		if (type.IsArray)
			return 5;

		if (type.IsValueType)
		{
			if (type.IsSubclassOf(TypeHelper.EnumType))
				return 10;

			// Nullable<T> is a value type but not an Enum subclass, so it is tested after enums.
			if (TypeHelper.IsNullableType(type))
				return 0;

			return 25;
		}

		// Every remaining non-value type, such as a class or interface, lands here.
		return 16;
	}

	private static class CodeTable
	{
		public static readonly Dictionary<Type, int> TypeCodes = new Dictionary<Type, int>()
		{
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
			{ typeof(string), 2 },
		};
	}
}
