/*
 * Declares an eight-byte native value type with sequential layout and one private long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 8)]
internal struct _iobuf
{
	private long _Placeholder;
}
