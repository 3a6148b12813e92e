/*
 * Declares an eight-byte native value type with sequential layout and one private long field.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct AnonymousNativeType
{
	private long _Myptr;
}
