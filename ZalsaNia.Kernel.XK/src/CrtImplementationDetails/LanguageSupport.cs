/*
 * Declares an eight-byte native value type with sequential layout whose only field is a private
 * long.
 */
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

namespace CrtImplementationDetails
{
	[NativeCppClass]
	[StructLayout(LayoutKind.Sequential, Size = 8)]
	internal struct LanguageSupport
	{
		private long _Placeholder;
	}
}
