/*
 * Declares a 72-byte native value type starting with the long Pool, plus a public four-byte
 * FlagsUnion holding int Flags at offset 0 and a nested FlagsBits struct.
 */
using System;
using System.Runtime.CompilerServices;
using System.Runtime.InteropServices;

[NativeCppClass]
[StructLayout(LayoutKind.Sequential, Size = 72)]
internal struct _TP_CALLBACK_ENVIRON_V3
{
	private long Pool;

	/// <summary>
	/// Public but marked CLSCompliant(false), so other CLS languages may not use it.
	/// </summary>
	[NativeCppClass]
	[CLSCompliant(false)]
	[StructLayout(LayoutKind.Explicit, Size = 4)]
	public struct FlagsUnion
	{
		[FieldOffset(0)]
		private int Flags;

		[NativeCppClass]
		[CLSCompliant(false)]
		[StructLayout(LayoutKind.Sequential, Size = 4)]
		public struct FlagsBits
		{
			private int value;
		}
	}
}
