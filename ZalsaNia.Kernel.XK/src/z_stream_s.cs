/*
 * Declares an 88-byte native value type; DeflateStream holds a pointer to one.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 88)]
internal struct z_stream_s
{
	private long next_in;
}
