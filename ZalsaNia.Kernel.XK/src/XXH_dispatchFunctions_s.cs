/*
 * Declares a 32-byte native value type whose only declared field is the long __ownvtptr.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 32)]
internal struct XXH_dispatchFunctions_s
{
	private long __ownvtptr;
}
