/*
 * Declares a sixteen-byte native value type whose first declared field is the long Id.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 16)]
[UnsafeValueType]
internal struct _EVENT_DESCRIPTOR
{
	private long Id;
}
