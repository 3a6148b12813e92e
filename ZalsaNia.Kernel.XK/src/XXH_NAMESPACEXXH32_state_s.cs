/*
 * Declares a 48-byte native value type; Size reserves all 48 bytes though only one int is
 * declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
[UnsafeValueType]
internal struct XXH_NAMESPACEXXH32_state_s
{
	private int unnamed_tag;
}
