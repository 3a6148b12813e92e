/*
 * Declares a sixteen-byte native value type whose first declared field is the long Ptr. Its four
 * nested types, Anonymous1 to Anonymous4, have the same shape: four bytes with explicit layout, an
 * int Reserved at offset 0, and a nested four-byte Fields struct declaring one short Type.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct _EVENT_DATA_DESCRIPTOR
{
	private long Ptr;

	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct Anonymous1
	{
		/// <summary>
		/// FieldOffset(0) places Reserved at the first byte of this four-byte struct.
		/// </summary>
		[FieldOffset(0)]
		private int Reserved;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct Fields
		{
			/// <summary>
			/// Only two of Fields' four bytes are declared; the Size attribute reserves the other
			/// two.
			/// </summary>
			private short Type;
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct Anonymous2
	{
		[FieldOffset(0)]
		private int Reserved;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct Fields
		{
			private short Type;
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct Anonymous3
	{
		[FieldOffset(0)]
		private int Reserved;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct Fields
		{
			private short Type;
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 4)]
	[NativeCppClass]
	internal struct Anonymous4
	{
		[FieldOffset(0)]
		private int Reserved;

		[StructLayout(LayoutKind.Sequential, Size = 4)]
		[NativeCppClass]
		internal struct Fields
		{
			private short Type;
		}
	}
}
