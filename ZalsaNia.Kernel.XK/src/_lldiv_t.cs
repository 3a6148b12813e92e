/*
 * Declares a sixteen-byte native value type; only its first long, quot, is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
internal struct _lldiv_t
{
	private long quot;
}
