/*
 * Declares a sixteen-byte native value type whose first declared field is the int Data1.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[UnsafeValueType]
[StructLayout(LayoutKind.Sequential, Size = 16)]
internal struct __s_GUID
{
	private int Data1;
}
