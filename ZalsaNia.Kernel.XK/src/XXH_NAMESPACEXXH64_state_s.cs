/*
 * Declares an 88-byte native value type; Size reserves all 88 bytes though only one long is
 * declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 88)]
[UnsafeValueType]
internal struct XXH_NAMESPACEXXH64_state_s
{
	private long unnamed_tag;
}
