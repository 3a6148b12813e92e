/*
 * Declares a 56-byte native value type whose first declared field is the int tmHeight.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 56)]
[UnsafeValueType]
internal struct tagTEXTMETRICA
{
	private int tmHeight;
}
