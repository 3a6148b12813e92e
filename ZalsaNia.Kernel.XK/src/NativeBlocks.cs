/*
 * Declares opaque value types whose byte size is fixed by StructLayout's Size, not by their
 * fields, so managed code can hold and pass native memory blocks of a known size without seeing
 * inside them. Each type has a single private field that only sets alignment and the start of the
 * block. The types are flagged NativeCppClass, and some are flagged UnsafeValueType. No type here
 * has methods, so any reading or writing of the contents happens outside these declarations.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

/// <summary>
/// Size=24 with one 8-byte long means the last 16 bytes are padding that the runtime still reserves
/// and copies with the struct.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=24), NativeCppClass]
internal struct NativeBlock24A
{
	private long value;
}

/// <summary>
/// UnsafeValueType asks the JIT to guard stack instances of this type against buffer overruns,
/// because native code may write past the declared field.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16), UnsafeValueType, NativeCppClass]
internal struct NativeBlock16A
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct NativeBlock8A
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct NativeBlock8B
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct NativeBlock8C
{
	private long value;
}

/// <summary>
/// The field is an int here, so the block is aligned to 4 bytes, yet it still takes 16 bytes.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=16), NativeCppClass, UnsafeValueType]
internal struct NativeBlock16B
{
	private int value;
}

[StructLayout(LayoutKind.Sequential, Size=4), NativeCppClass]
internal struct NativeBlock4A
{
	private int value;
}

/// <summary>
/// Largest block in this file: one long plus 40 bytes of reserved space, 48 bytes in total.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=48), NativeCppClass]
internal struct NativeBlock48A
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size=4), NativeCppClass]
internal struct NativeBlock4B
{
	private int value;
}

/// <summary>
/// The nested types below are only declarations; nesting adds no bytes to NativeBlock24B, which
/// stays at 24.
/// </summary>
[StructLayout(LayoutKind.Sequential, Size=24), NativeCppClass]
internal struct NativeBlock24B
{
	private long value;

	/// <summary>
	/// Explicit layout with the field at offset 0 lets other views overlap the same 24 bytes, as a
	/// native union does.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size=24), UnsafeValueType, NativeCppClass]
	internal struct NativeUnion24A
	{
		[FieldOffset(0)]
		private long value;

		[StructLayout(LayoutKind.Sequential, Size=24), NativeCppClass]
		internal struct NativeBlock24C
		{
			private long value;

			/// <summary>
			/// A 16-byte union nested inside a 24-byte block, so it describes only a part of the
			/// enclosing layout.
			/// </summary>
			[StructLayout(LayoutKind.Explicit, Size=16), NativeCppClass]
			internal struct NativeUnion16A
			{
				[FieldOffset(0)]
				private long value;
			}
		}
	}

	[StructLayout(LayoutKind.Explicit, Size=24), NativeCppClass, UnsafeValueType]
	internal struct NativeUnion24B
	{
		[FieldOffset(0)]
		private long value;

		[StructLayout(LayoutKind.Sequential, Size=24), NativeCppClass]
		internal struct NativeBlock24D
		{
			private long value;

			[StructLayout(LayoutKind.Explicit, Size=16), NativeCppClass]
			internal struct NativeUnion16B
			{
				[FieldOffset(0)]
				private long value;
			}
		}
	}
}

[StructLayout(LayoutKind.Sequential, Size=4), NativeCppClass]
internal struct NativeBlock4C
{
	private int value;
}

[StructLayout(LayoutKind.Sequential, Size=16), UnsafeValueType, NativeCppClass]
internal struct NativeBlock16C
{
	private int value;
}

[StructLayout(LayoutKind.Sequential, Size=8), NativeCppClass]
internal struct NativeBlock8D
{
	private long value;
}

[StructLayout(LayoutKind.Sequential, Size=16), UnsafeValueType, NativeCppClass]
internal struct NativeBlock16D
{
	private long value;

	/// <summary>
	/// Four 4-byte unions follow, each with the same shape; they differ only by name.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size=4), NativeCppClass]
	internal struct NativeUnion4A
	{
		[FieldOffset(0)]
		private int value;

		/// <summary>
		/// A 2-byte short inside Size=4 leaves 2 padding bytes, matching the size of the enclosing
		/// union.
		/// </summary>
		[StructLayout(LayoutKind.Sequential, Size=4), NativeCppClass]
		internal struct NativeBlock4D
		{
			private short value;
		}
	}

	[StructLayout(LayoutKind.Explicit, Size=4), NativeCppClass]
	internal struct NativeUnion4B
	{
		[FieldOffset(0)]
		private int value;

		[StructLayout(LayoutKind.Sequential, Size=4), NativeCppClass]
		internal struct NativeBlock4E
		{
			private short value;
		}
	}

	[StructLayout(LayoutKind.Explicit, Size=4), NativeCppClass]
	internal struct NativeUnion4C
	{
		[FieldOffset(0)]
		private int value;

		[StructLayout(LayoutKind.Sequential, Size=4), NativeCppClass]
		internal struct NativeBlock4F
		{
			private short value;
		}
	}

	[StructLayout(LayoutKind.Explicit, Size=4), NativeCppClass]
	internal struct NativeUnion4D
	{
		[FieldOffset(0)]
		private int value;

		[StructLayout(LayoutKind.Sequential, Size=4), NativeCppClass]
		internal struct NativeBlock4G
		{
			private short value;
		}
	}
}
