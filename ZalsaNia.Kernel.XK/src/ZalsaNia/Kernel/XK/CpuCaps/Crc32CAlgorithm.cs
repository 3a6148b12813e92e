/*
 * Computes CRC-32C checksums as static helpers or through the streaming HashAlgorithm API. Every
 * path ends in a ManagedExports native routine, either directly or through AppendInternal. Append
 * takes a running CRC and continues it, so calling Append repeatedly on consecutive chunks gives
 * the same result as one call over all the bytes. The instance state is a single uint that
 * HashCore advances and Initialize clears.
 */
using System;
using System.Security.Cryptography;

namespace ZalsaNia.Kernel.XK.CpuCaps
{
	public partial class Crc32CAlgorithm : HashAlgorithm
	{
		private uint crc;

		public Crc32CAlgorithm()
		{
			bool initialized = false;
			try
			{
				// The checksum is 32 bits, which matches the 4 bytes that HashFinal returns.
				this.HashSizeValue = 32;
				this.crc = 0;
				initialized = true;
			}
			finally
			{
				if (!initialized)
				{
					base.Dispose(true);
				}
			}
		}

		public static uint Append(uint initial, byte input)
		{
			return ManagedExports.crc32c_append_byte(initial, input);
		}

		public unsafe static uint Append(uint initial, IntPtr input, IntPtr length)
		{
			// The null pointer check comes first, so a null pointer throws even when length is
			// zero.
			if (input == IntPtr.Zero)
			{
				throw new ArgumentNullException();
			}
			if (length == IntPtr.Zero)
			{
				return initial;
			}
			return ManagedExports.crc32c_append(initial, (byte*)input.ToPointer(), (ulong)((long)length));
		}

		public static uint Append(uint initial, byte[] input)
		{
			if (input == null)
			{
				throw new ArgumentNullException();
			}
			return Crc32CAlgorithm.AppendInternal(initial, input, 0, input.Length);
		}

		public static uint Append(uint initial, byte[] input, int offset, int length)
		{
			if (input == null)
			{
				throw new ArgumentNullException();
			}
			// Example: for a 10-byte array, offset 8 with length 3 gives 11, which is greater than
			// 10, so the call throws.
			if (offset < 0 || length < 0 || offset + length > input.Length)
			{
				throw new ArgumentOutOfRangeException("Selected range is outside the bounds of the input array");
			}
			return Crc32CAlgorithm.AppendInternal(initial, input, offset, length);
		}

		/// <summary>
		/// Compute overloads always start from 0, so Compute(x) equals Append(0, x).
		/// </summary>
		public static uint Compute(IntPtr input, IntPtr length)
		{
			return Crc32CAlgorithm.Append(0, input, length);
		}

		public static uint Compute(byte[] input)
		{
			return Crc32CAlgorithm.Append(0, input);
		}

		public static uint Compute(byte[] input, int offset, int length)
		{
			return Crc32CAlgorithm.Append(0, input, offset, length);
		}

		public override void Initialize()
		{
			this.crc = 0;
		}

		protected override unsafe void HashCore(byte[] input, int offset, int length)
		{
			this.crc = Crc32CAlgorithm.AppendInternal(this.crc, input, offset, length);
		}

		/// <summary>
		/// BitConverter uses the machine's byte order; on a little-endian machine, 0x12345678
		/// becomes the bytes 78 56 34 12.
		/// </summary>
		protected override byte[] HashFinal()
		{
			return BitConverter.GetBytes(this.crc);
		}
	}
}
