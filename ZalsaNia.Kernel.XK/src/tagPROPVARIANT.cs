/*
 * Declares a 24-byte native value type whose first field is the long _pad. It nests two types of
 * the same shape, Anonymous1 and Anonymous2: 24 bytes with explicit layout and a long at offset 0,
 * each containing a 24-byte Inner struct that starts with the long vt and nests a sixteen-byte
 * explicit Value struct.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Sequential, Size = 24)]
[NativeCppClass]
internal struct tagPROPVARIANT
{
	private long _pad;

	/// <summary>
	/// Anonymous2 below repeats this layout exactly, so a change to one likely belongs in both.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[NativeCppClass]
	[UnsafeValueType]
	internal struct Anonymous1
	{
		[FieldOffset(0)]
		private long _Alignment_;

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct Inner
		{
			private long vt;

			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct Value
			{
				/// <summary>
				/// Value's sixteen bytes are reserved by Size; only the first long is declared.
				/// </summary>
				[FieldOffset(0)]
				private long _Placeholder;
			}
		}
	}

	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct Anonymous2
	{
		[FieldOffset(0)]
		private long _Alignment_;

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct Inner
		{
			private long vt;

			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct Value
			{
				[FieldOffset(0)]
				private long _Placeholder;
			}
		}
	}
}
