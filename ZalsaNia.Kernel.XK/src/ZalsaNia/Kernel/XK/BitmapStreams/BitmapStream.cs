using System;

namespace ZalsaNia.Kernel.XK.BitmapStreams
{
    /// <summary>
    /// Base class for bitmap streams
    /// </summary>
    public abstract class BitmapStream : IDisposable
    {
        // Filename of the bitmap file as asked on construction
        string path;

        // true when the bitmap is closed
        bool closed;

        // Protected constructor, for subclasses.
        protected BitmapStream (string inPath)
        {
            path = inPath;
            closed = false;
        }

        public string Path
        {
            get
            {
                return path;
            }
        }

        internal bool IsClosed
        {
            [return: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
            get
            {
                return closed;
            }

            // Setting this to true makes later Close and Abort calls skip their implementations;
            // setting false lets them run again.
            [param: System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
            set
            {
                closed = value;
            }
        }

        /// <summary>
        /// Write a new row. The content of the row is in *inData and its type is specified by inType.
        /// </summary>
        public abstract void WriteRow (nint inData, DataType inType);
        
        /// <summary>
        /// Abstract method called by Close(). Must close the bitmap file.
        /// </summary>
        internal abstract void CloseImplementation (); 

        /// <summary>
        /// Close the bitmap file.
        /// </summary>
        public void Close ()
        {
            if (!closed)
            {
                // The flag is set before CloseImplementation runs, so a repeated Close, or a Close
                // after Abort, does nothing, and an implementation that throws is never called a
                // second time.
                closed = true;

                CloseImplementation ();
            }
        }

        /// <summary>
        /// Abort the bitmap.
        /// This call will close the file as properly as possible without writing.
        /// BitmapStream.CloseImplementation is called by default, unless abort has a specific implementation.
        /// </summary>
        public void Abort ()
        {
            if (!closed)
            {
                // As in Close, the flag is set first, so Abort after Close, or a second Abort,
                // never reaches AbortImplementation.
                closed = true;
                
                AbortImplementation ();
            }
        }
        
        /// <summary>
        /// The default abort just closes; subclasses override it to end the file without writing.
        /// </summary>
        internal virtual void AbortImplementation ()
        {
            CloseImplementation ();
        }

        [System.Runtime.ExceptionServices.HandleProcessCorruptedStateExceptions]
        protected virtual void Dispose ([System.Runtime.InteropServices.MarshalAs (System.Runtime.InteropServices.UnmanagedType.U1)]
            bool disposing)
        {
            // Both paths only call Close, which does nothing once the stream is closed or aborted,
            // so disposing twice has no further effect.
            if (disposing)
            {
                Close ();
                return;
            }
            Close ();
        }

        public void Dispose ()
        {
            Dispose (true);
            GC.SuppressFinalize (this);
        }
    }
}
