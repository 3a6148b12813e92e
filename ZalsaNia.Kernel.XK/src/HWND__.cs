/*
 * Declares a four-byte native value type with sequential layout and a single private int.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 4)]
internal struct HWND__
{
	private int __dummy;
}
