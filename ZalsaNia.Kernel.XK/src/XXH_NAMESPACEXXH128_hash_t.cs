/*
 * Declares a sixteen-byte native value type; Size reserves all sixteen bytes though only long
 * low64 is declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
internal struct XXH_NAMESPACEXXH128_hash_t
{
	private long low64;
}
