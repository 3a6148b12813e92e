/*
 * Declares a 576-byte native value type; Size reserves all 576 bytes though only one long is
 * declared.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 576)]
[NativeCppClass]
internal struct XXH_NAMESPACEXXH3_state_s
{
	private long nThreads;
}
