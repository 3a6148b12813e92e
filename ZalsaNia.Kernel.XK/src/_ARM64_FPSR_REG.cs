/*
 * Declares a four-byte native value type with explicit layout and an int at offset 0, plus three
 * nested four-byte sequential types, each with one private int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[StructLayout(LayoutKind.Explicit, Size = 4)]
[NativeCppClass]
internal struct _ARM64_FPSR_REG
{
	[FieldOffset(0)]
	private int value;

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct Anonymous1
	{
		private int value;
	}

	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 4)]
	internal struct Anonymous2
	{
		private int value;
	}

	[StructLayout(LayoutKind.Sequential, Size = 4)]
	[NativeCppClass]
	internal struct Anonymous3
	{
		private int value;
	}
}
