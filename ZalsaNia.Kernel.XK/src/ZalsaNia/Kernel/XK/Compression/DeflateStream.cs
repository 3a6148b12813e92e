/*
 * Provides a one-way Stream wrapper: the compress flag fixed at construction decides whether the
 * stream is only writable (compressing) or only readable, and it never supports seeking, length or
 * position. Both constructors hand their arguments to Initialize and, if it throws, dispose the
 * base stream before the exception leaves the constructor. Disposal in either mode runs Close with
 * the same disposing flag, then the base Dispose. Compressor state is reached through a pointer to
 * a native z_stream_s structure held in strm.
 */
using System;
using System.IO;
using System.Runtime.ExceptionServices;
using System.Runtime.InteropServices;
using System.Security.Permissions;




namespace ZalsaNia.Kernel.XK.Compression
{
	/// <summary>
	/// Levels run from 0 (none) through 1 (fastest) to 9 (smallest output); -1 asks for the default
	/// level.
	/// </summary>
	public enum CompressionLevel
	{
		NoCompression,
		BestSpeed = 1,
		BestCompression = 9,
		DefaultCompression = -1
	}
	public sealed partial class DeflateStream : Stream
	{
		public DeflateStream(Stream inStream, [MarshalAs(UnmanagedType.U1)] bool inCompress, CompressionLevel inLevel, [MarshalAs(UnmanagedType.U1)] bool inLeaveOpen)
		{
			// The flag turns true only after Initialize returns, so a throw from Initialize leaves
			// it false and the finally disposes the half-built object.
			bool flag = false;
			try
			{
				this.Initialize(inStream, inCompress, inLevel, inLeaveOpen);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		/// <summary>
		/// Same as the four-argument constructor, with the level fixed at DefaultCompression (-1).
		/// </summary>
		public DeflateStream(Stream inStream, [MarshalAs(UnmanagedType.U1)] bool inCompress, [MarshalAs(UnmanagedType.U1)] bool inLeaveOpen)
		{
			bool flag = false;
			try
			{
				this.Initialize(inStream, inCompress, CompressionLevel.DefaultCompression, inLeaveOpen);
				flag = true;
			}
			finally
			{
				if (!flag)
				{
					base.Dispose(true);
				}
			}
		}

		public Stream BaseStream
		{
			get
			{
				return this.stream;
			}
		}

		public override bool CanRead
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				// Reading is allowed only in decompress mode, the opposite of CanWrite.
				return !this.compress;
			}
		}

		public override bool CanWrite
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return this.compress;
			}
		}

		public override bool CanSeek
		{
			[return: MarshalAs(UnmanagedType.U1)]
			get
			{
				return false;
			}
		}

		public override long Length
		{
			get
			{
				// Length and Position throw because the stream cannot seek; callers should check
				// CanSeek first.
				throw new NotSupportedException();
			}
		}

		public override long Position
		{
			get
			{
				throw new NotSupportedException();
			}
			set
			{
				throw new NotSupportedException();
			}
		}

		public sealed override long Seek(long inOffset, SeekOrigin inOrigin)
		{
			throw new NotSupportedException();
		}

		public sealed override void SetLength(long inLength)
		{
			throw new NotSupportedException();
		}

		[HandleProcessCorruptedStateExceptions]
		protected sealed override void Dispose([MarshalAs(UnmanagedType.U1)] bool disposing)
		{
			// Both branches pass the disposing flag on to Close, and the finally makes
			// base.Dispose run even when Close throws.
			if (disposing)
			{
				try
				{
					this.Close(true);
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
					this.Close(false);
				}
				finally
				{
					base.Dispose(false);
				}
			}
		}

		/// <summary>
		/// The wrapped stream, returned by BaseStream.
		/// </summary>
		private Stream stream;

		/// <summary>
		/// True for compressing (write-only), false for decompressing (read-only); read by CanRead
		/// and CanWrite.
		/// </summary>
		private bool compress;

		private bool leaveOpen;

		private byte[] buffer;

		/// <summary>
		/// Points to an 88-byte native z_stream_s structure.
		/// </summary>
		private unsafe z_stream_s* strm;

		private int totalRead;

		private long startReadPos;

		private int sizeRead;
	}
}
