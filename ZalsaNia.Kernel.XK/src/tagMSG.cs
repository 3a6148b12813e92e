/*
 * Declares a 48-byte native value type whose first declared field is the long hwnd.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 48)]
internal struct tagMSG
{
	private long hwnd;
}
