/*
 * Adapts HashAlgorithm to a native hashing state: HashCore passes each input block, with its
 * offset and length, unchanged to AppendInternal, and Dispose calls Destroy on both the disposing
 * and finalizing paths before letting the base class finish in a finally.
 */
using System;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Cryptography;
using System.Security.Permissions;



namespace ZalsaNia.Kernel.XK.Compression
{
	public partial class XxHashAlgorithm : HashAlgorithm
	{
		[HandleProcessCorruptedStateExceptions]
		protected override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			if (disposing)
			{
				try
				{
					this.Destroy();
				}
				finally
				{
					base.Dispose(true);
				}
			}
			else
			{
				try
				{
					this.Destroy();
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		protected override void HashCore(byte[] input, int offset, int length)
		{
			this.AppendInternal(input, offset, length);
		}

		private IntPtr state;
	}
}
