/*
 * Declares a 24-byte native value type starting with the long iVal, and two nested types of
 * identical shape, Anonymous1 and Anonymous2. Each is 24 bytes with explicit layout and a long at
 * offset 0, and holds a 24-byte Inner struct that nests a sixteen-byte explicit Value. Value in
 * turn nests a sixteen-byte sequential Record struct.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 24)]
internal struct tagVARIANT
{
	private long iVal;

	/// <summary>
	/// Anonymous2 below has the same nested layout, so both must change together to stay alike.
	/// </summary>
	[StructLayout(LayoutKind.Explicit, Size = 24)]
	[UnsafeValueType]
	[NativeCppClass]
	internal struct Anonymous1
	{
		[FieldOffset(0)]
		private long _Alignment_;

		[StructLayout(LayoutKind.Sequential, Size = 24)]
		[NativeCppClass]
		internal struct Inner
		{
			private long _Placeholder;

			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct Value
			{
				/// <summary>
				/// FieldOffset(0) starts the long at Value's first byte; Size reserves the
				/// remaining eight.
				/// </summary>
				[FieldOffset(0)]
				private long _Placeholder;

				[StructLayout(LayoutKind.Sequential, Size = 16)]
				[NativeCppClass]
				internal struct Record
				{
					private long _Placeholder;
				}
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
			private long _Placeholder;

			[StructLayout(LayoutKind.Explicit, Size = 16)]
			[NativeCppClass]
			internal struct Value
			{
				[FieldOffset(0)]
				private long _Placeholder;

				[StructLayout(LayoutKind.Sequential, Size = 16)]
				[NativeCppClass]
				internal struct Record
				{
					private long _Placeholder;
				}
			}
		}
	}
}
