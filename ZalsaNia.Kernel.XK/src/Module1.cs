/*
 * Gathers the native entry points and small inline helpers that a mixed managed and native imaging
 * module relies on: libjpeg, libpng, libtiff, libexif, OpenEXR and zlib calls for reading and
 * writing images, Windows heap, critical-section and COM string calls, and the runtime hooks used
 * while the module loads and unloads. It also includes overflow-checked integer arithmetic and a
 * Radiance RGBE reader. The RGBE path is ReadRgbeHeader, then ReadRleScanline for each channel,
 * then RgbeToFloat for each pixel. Loading runs through InitializeLanguageSupport, which keeps a
 * failure message in a GCHandle cell and counts active loads in aop. DomainUnload and Cleanup undo
 * that count, and a reference-counted Monitor lock guards the exit lists.
 */
using b;
using System;
using System.Diagnostics;
using System.IO;
using System.Reflection;
using System.Resources;
using System.Runtime.CompilerServices;
using System.Runtime.ConstrainedExecution;
using System.Runtime.InteropServices;
using System.Runtime.Versioning;
using System.Security;
using System.Security.Permissions;
using System.Security.Policy;
using System.Text;
using System.Threading;
using std;
using ATL;
using ATL.ATLImplementationDetails;
using msclr.interop.details;
using Imf_2_5;
using Imath_2_5;
using ZalsaNia.Kernel.XK.BitmapStreams;

internal partial class Module1 {
  /// <summary>
  /// DomainUnload sets this to 1 with Interlocked.Exchange, so its body runs at most once until
  /// ResetUnloadGuard clears it. FixedAddressValueType keeps the static at one address so native
  /// code can point at it.
  /// </summary>
  [FixedAddressValueType]
  internal static int UnloadGuard;

  /// <summary>
  /// Set back to Progress.NotStarted by ResetExitProgress; no other method here writes it.
  /// </summary>
  [FixedAddressValueType]
  internal static Progress ExitProgress;

  [FixedAddressValueType]
  internal static Progress ShutdownProgress;

  /// <summary>
  /// DomainUnload does nothing while this is zero, so unload work only happens after something has
  /// raised the count; ResetShutdownRegistrations sets it back to zero.
  /// </summary>
  [FixedAddressValueType]
  internal static int ShutdownRegistrations;

  /// <summary>
  /// Cleared by ResetExitHookInstalled; no other method here reads or writes it.
  /// </summary>
  [FixedAddressValueType]
  internal static bool ExitHookInstalled;

  [FixedAddressValueType]
  internal static Progress StartupProgress;

  [FixedAddressValueType]
  internal static Progress UnloadProgress;

  /// <summary>
  /// End of the app-domain exit list; _initatexit_app_domain sets it equal to the begin pointer,
  /// and equal pointers mean the list is empty.
  /// </summary>
  [FixedAddressValueType]
  internal static unsafe delegate*<void>* __onexitend_app_domain;

  /// <summary>
  /// When non-null, GetLockHandle treats this value as the IntPtr form of a GCHandle; SetLock
  /// clears it before storing a new lock object.
  /// </summary>
  [FixedAddressValueType]
  internal static unsafe void* ThreadStateHandle;

  /// <summary>
  /// Number of outstanding AddLockReference calls; RemoveLockReference releases the lock when the
  /// count drops back to zero.
  /// </summary>
  [FixedAddressValueType]
  internal static int LockDepth;

  /// <summary>
  /// Capacity of the app-domain exit list in pointer slots; 32 slots of 8 bytes fill the 256-byte
  /// block allocated in _initatexit_app_domain.
  /// </summary>
  [FixedAddressValueType]
  internal static ulong __exit_list_size_app_domain;

  /// <summary>
  /// Start of the app-domain exit list, kept in the form returned by EncodePointer, so it must pass
  /// through DecodePointer before being dereferenced.
  /// </summary>
  [FixedAddressValueType]
  internal static unsafe delegate*<void>* __onexitbegin_app_domain;

  /// <summary>
  /// Windows call that reverses EncodePointer for pointers encoded in this process.
  /// </summary>
  [DllImport("KERNEL32.dll", EntryPoint = "DecodePointer")]
  [SecurityCritical]
  [SuppressUnmanagedCodeSecurity]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  public unsafe static extern void* DecodePointer(void* _Ptr);

  /// <summary>
  /// Windows call that scrambles a pointer with a per-process secret; the exit-list pointers below
  /// are stored only in this form.
  /// </summary>
  [DllImport("KERNEL32.dll", EntryPoint = "EncodePointer")]
  [SuppressUnmanagedCodeSecurity]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [SecurityCritical]
  public unsafe static extern void* EncodePointer(void* _Ptr);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern int fclose(_iobuf* stream);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void* malloc(ulong size);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern ulong fwrite(void* buffer, ulong size, ulong count, _iobuf* stream);

  /// <summary>
  /// Opens a file from a wide-character name and writes the stream into *stream; it returns zero on
  /// success and an error number otherwise.
  /// </summary>
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern int _wfopen_s(_iobuf** stream, char* fileName, char* mode);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void exif_loader_unref(_ExifLoader* loader);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void exif_data_unref(_ExifData* data);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern ushort exif_get_short(byte* buffer, ExifByteOrder order);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern _ExifEntry* exif_content_get_entry(_ExifContent* content, ExifTag tag);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern ExifByteOrder exif_data_get_byte_order(_ExifData* data);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern _ExifData* exif_loader_get_data(_ExifLoader* loader);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void free(void* memory);

  /// <summary>
  /// libexif takes the file name as narrow characters, so wide paths need a conversion such as
  /// wcstombs_s before this call.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void exif_loader_write_file(_ExifLoader* loader, sbyte* fileName);

  /// <summary>
  /// Converts a wide string to multibyte into a buffer of destinationSize bytes and stores the
  /// number of bytes written, including the terminator, in *converted.
  /// </summary>
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern int wcstombs_s(ulong* converted, sbyte* destination, ulong destinationSize, char* source, ulong count);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern _ExifLoader* exif_loader_new();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void DeleteArray(void* memory);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void delete(void* memory);

  /// <summary>
  /// libjpeg compression runs in a fixed order: jpeg_std_error, jpeg_CreateCompress,
  /// jpeg_stdio_dest, jpeg_set_defaults, jpeg_set_quality, jpeg_start_compress,
  /// jpeg_write_scanlines as often as needed, jpeg_finish_compress, then jpeg_destroy_compress to
  /// free the state.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void jpeg_destroy_compress(jpeg_compress_struct* info);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void jpeg_finish_compress(jpeg_compress_struct* info);

  /// <summary>
  /// Returns how many of lineCount rows were actually written; scanlines is an array of row
  /// pointers.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern uint jpeg_write_scanlines(jpeg_compress_struct* info, byte** scanlines, uint lineCount);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern void _CxxThrowException(void* exceptionObject, _s__ThrowInfo* throwInfo);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void __CxxUnregisterExceptionObject(void* storage, int rethrow);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int __CxxQueryExceptionSize();

  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern int __CxxDetectRethrow(void* exceptionPointers);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern int __CxxRegisterExceptionObject(void* exceptionPointers, void* storage);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern int __CxxExceptionFilter(void* exceptionPointers, void* type, int adjectives, void* buildObject);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void* NewArray(ulong size);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void jpeg_start_compress(jpeg_compress_struct* info, byte writeAllTables);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void jpeg_set_quality(jpeg_compress_struct* info, int quality, byte forceBaseline);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void jpeg_set_defaults(jpeg_compress_struct* info);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void jpeg_stdio_dest(jpeg_compress_struct* info, _iobuf* stream);

  /// <summary>
  /// The version and struct size let libjpeg check that the caller's jpeg_compress_struct layout
  /// matches the library build.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void jpeg_CreateCompress(jpeg_compress_struct* info, int version, ulong structSize);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern jpeg_error_mgr* jpeg_std_error(jpeg_error_mgr* errorManager);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void* @new(ulong size);

  /// <summary>
  /// zlib one-shot compression; on entry *destinationLength is the buffer capacity, and on success
  /// it holds the compressed size.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern int compress(byte* destination, uint* destinationLength, byte* source, uint sourceLength);

  /// <summary>
  /// Together with SetFrameBuffer and GetDataWindow this reads an OpenEXR file. The file is opened
  /// with ConstructRgbaInputFile, the data window is read, a frame buffer is set, and then pixels
  /// are read.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void ReadPixels(RgbaInputFile* file, int scanLine);

  /// <summary>
  /// xStride and yStride are byte distances between neighbouring pixels and rows in the pixels
  /// buffer, so any row layout can be described.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void SetFrameBuffer(RgbaInputFile* file, Rgba* pixels, ulong xStride, ulong yStride);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern eg* GetDataWindow(RgbaInputFile* file);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern int GetGlobalThreadCount();

  /// <summary>
  /// Builds the RgbaInputFile in place at file, from a narrow file name and a worker thread count
  /// such as the one GetGlobalThreadCount returns.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern RgbaInputFile* ConstructRgbaInputFile(RgbaInputFile* file, sbyte* fileName, int threadCount);

  /// <summary>
  /// Windows wide-to-multibyte conversion; passing a zero multiByteLength returns the required
  /// buffer size instead of converting.
  /// </summary>
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern int WideCharToMultiByte(uint codePage, uint flags, char* wideText, int wideLength, sbyte* multiByteText, int multiByteLength, sbyte* defaultChar, int* usedDefaultChar);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern short ToShortValue(int value);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void _invalid_parameter_noinfo_noreturn();

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern void __ExceptionPtrCopy(void* destination, void* source);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void __ExceptionPtrDestroy(void* exceptionPtr);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void DeleteArray(void* memory, ulong size);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void delete(void* memory, ulong size);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern void __std_exception_destroy(__std_exception_data* data);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern void __std_exception_copy(__std_exception_data* source, __std_exception_data* destination);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern int InitCriticalSectionEx(_RTL_CRITICAL_SECTION* section, uint spinCount, uint flags);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern CAtlComModule* ConstructComModule(CAtlComModule* module);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void DestroyComModule(CAtlComModule* module);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void TermComModule(CAtlComModule* module);

  /// <summary>
  /// libpng writing follows its own order: create the info struct, png_init_io, png_set_IHDR and
  /// other png_set calls, png_write_info, png_write_row for each row, png_write_end, then
  /// png_destroy_write_struct.
  /// </summary>
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern void* png_get_io_ptr(png_struct_def* png);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern void png_destroy_write_struct(png_struct_def** png, png_info_def** info);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern void png_write_end(png_struct_def* png, png_info_def* info);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern void png_write_row(png_struct_def* png, byte* row);

  /// <summary>
  /// Tells libpng that the rows passed to png_write_row are in blue-green-red order, so it reorders
  /// them when writing.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void png_set_bgr(png_struct_def* png);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern void png_write_info(png_struct_def* png, png_info_def* info);

  /// <summary>
  /// unitType selects what the pixel-per-unit resolution is measured in, as libpng defines it.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern void png_set_pHYs(png_struct_def* png, png_info_def* info, uint xResolution, uint yResolution, int unitType);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void png_set_text(png_struct_def* png, png_info_def* info, png_text_struct* text, int textCount);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern void png_set_compression_level(png_struct_def* png, int level);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern void png_set_IHDR(png_struct_def* png, png_info_def* info, uint width, uint height, int bitDepth, int colorType, int interlaceType, int compressionType, int filterType);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern void png_init_io(png_struct_def* png, _iobuf* stream);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern png_info_def* png_create_info_struct(png_struct_def* png);

  /// <summary>
  /// Windows heap calls; each one takes the heap handle that GetProcessHeap or a created heap
  /// returned.
  /// </summary>
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern void* GetProcessHeap();

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern ulong HeapSize(void* heap, uint flags, void* memory);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void* HeapReAlloc(void* heap, uint flags, void* memory, ulong size);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern int HeapFree(void* heap, uint flags, void* memory);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void* HeapAlloc(void* heap, uint flags, ulong size);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern int HeapDestroy(void* heap);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern int UnregisterClassW(char* className, HINSTANCE__* instance);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern int VariantCopy(tagVARIANT* destination, tagVARIANT* source);

  /// <summary>
  /// With a non-null source, allocates a BSTR of length bytes and copies them; CopyBstr uses it so
  /// that embedded zero bytes are kept.
  /// </summary>
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern char* SysAllocStringByteLen(sbyte* text, uint length);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern uint SysStringByteLen(char* text);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern void DeleteCriticalSection(_RTL_CRITICAL_SECTION* section);

  /// <summary>
  /// Must be read right after a failing Windows call such as InitCriticalSectionEx, before another
  /// call can overwrite it.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern uint GetLastError();

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void RaiseException(uint exceptionCode, uint exceptionFlags, uint argumentCount, ulong* arguments);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal static extern void _invalid_parameter_noinfo();

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern int* _errno();

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern double ldexp(double value, int exponent);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern double frexp(double value, int* exponent);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal unsafe static extern int wvsprintfA(sbyte* output, sbyte* format, sbyte* arguments);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern int strcpy_s(sbyte* destination, ulong destinationSize, sbyte* source);

  /// <summary>
  /// libtiff memory and file calls: TIFFOpenW opens by wide name, _TIFFmalloc buffers strip data,
  /// TIFFWriteEncodedStrip writes each strip, and _TIFFfree and TIFFClose release the buffer and
  /// the file.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void _TIFFfree(void* memory);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void TIFFClose(void* tiff);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern int TIFFWriteEncodedStrip(void* tiff, uint strip, void* data, int size);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void* TIFFOpenW(char* fileName, sbyte* mode);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void* _TIFFmalloc(int size);

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal unsafe static extern void* _getFiberPtrId();

  [SuppressUnmanagedCodeSecurity]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal static extern void _cexit();

  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  internal static extern void Sleep(uint milliseconds);

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void abort();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void __security_init_cookie();

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern int __FrameUnwindFilter(_EXCEPTION_POINTERS* exceptionPointers);

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  internal unsafe static extern void** __current_exception_context();

  [MethodImpl(MethodImplOptions.Unmanaged)]
  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void terminate();

  [DllImport("", SetLastError = true, CallingConvention = CallingConvention.Cdecl, EntryPoint = "")]
  [MethodImpl(MethodImplOptions.Unmanaged)]
  [SuppressUnmanagedCodeSecurity]
  internal unsafe static extern void** __current_exception();

  /// <summary>
  /// Calls for guarding thread-safe initialization of function-level statics: take the lock, wait
  /// or notify other threads while one of them runs the initializer, then unlock.
  /// </summary>
  [SuppressUnmanagedCodeSecurity]
  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  internal static extern void _Init_thread_wait(uint timeout);

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void _Init_thread_notify();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void _Init_thread_unlock();

  [MethodImpl(MethodImplOptions.Unmanaged | MethodImplOptions.PreserveSig)]
  [SuppressUnmanagedCodeSecurity]
  internal static extern void _Init_thread_lock();

  /// <summary>
  /// Placement form of new: it allocates nothing and returns the caller's storage, so the object is
  /// built where the caller chose.
  /// </summary>
  internal unsafe static void* @new(ulong _Size, void* _Where)
  {
    return _Where;
  }

  internal unsafe static void DestroyExceptionPtr(exception_ptr* self)
  {
    __ExceptionPtrDestroy((void*)self);
  }

  /// <summary>
  /// Copies the exception reference from _Rhs into self through the runtime copy call and returns
  /// self so assignments can be chained.
  /// </summary>
  [SpecialName]
  internal unsafe static exception_ptr* AssignExceptionPtr(exception_ptr* self, exception_ptr* _Rhs)
  {
    __ExceptionPtrCopy((void*)self, (void*)_Rhs);
    return self;
  }

  internal static long MaxInt64()
  {
    return 9223372036854775807L;
  }

  internal unsafe static void* AllocateBytes(ulong _Bytes)
  {
    return @new(_Bytes);
  }

  /// <summary>
  /// Container and proxy hooks for builds without iterator debugging, so these bodies have nothing
  /// to do.
  /// </summary>
  internal unsafe static void ContainerOrphanAll(_Container_base0* self)
  {
  }

  internal unsafe static void ContainerSwap(_Container_base0* self, _Container_base0* other)
  {
  }

  internal unsafe static void ContainerAllocProxy(_Container_base0* self, _Fake_allocator* allocator)
  {
  }

  /// <summary>
  /// An iterator base here is a single 8-byte field, so assignment copies those 8 bytes and returns
  /// self.
  /// </summary>
  internal unsafe static _Iterator_base12* AssignIteratorBase(_Iterator_base12* self, _Iterator_base12* _Right)
  {
    *(long*)self = *(long*)_Right;
    return self;
  }

  internal unsafe static _Fake_proxy_ptr_impl* ConstructFakeProxy(_Fake_proxy_ptr_impl* self, _Fake_allocator* allocator, _Container_base0* container)
  {
    return self;
  }

  internal unsafe static void ReleaseFakeProxy(_Fake_proxy_ptr_impl* self)
  {
  }

  /// <summary>
  /// Returns the raw 16-bit pattern of a half-precision float without converting it to float.
  /// </summary>
  internal unsafe static ushort HalfBits(half* self)
  {
    return *(ushort*)self;
  }

  [SpecialName]
  internal unsafe static ea* AssignTag(ea* self, ea* other)
  {
    return self;
  }

  internal unsafe static Rgba* ConstructRgba(Rgba* self)
  {
    return self;
  }

  /// <summary>
  /// Hands the buffer pointer to the caller and zeroes the cell, so the caller now owns the memory
  /// and the cell points at nothing.
  /// </summary>
  internal unsafe static sbyte* ReleaseCharBuffer(eh* self)
  {
    long n = *(long*)self;
    *(long*)self = 0L;
    return (sbyte*)n;
  }

  internal unsafe static sbyte* GetCharBuffer(eh* self)
  {
    return (sbyte*)(*(long*)self);
  }

  /// <summary>
  /// Frees with DeleteArray to match the NewArray call in ConstructCharBuffer; the cell is not
  /// zeroed afterwards, so it must not be used again.
  /// </summary>
  internal unsafe static void DestroyCharBuffer(eh* self)
  {
    DeleteArray((void*)(*(long*)self));
  }

  /// <summary>
  /// Stores the pointer returned by NewArray for _size bytes in the first 8 bytes of the cell;
  /// GetCharBuffer and ReleaseCharBuffer read that same field.
  /// </summary>
  internal unsafe static eh* ConstructCharBuffer(eh* self, ulong _size)
  {
    *(long*)self = (long)NewArray(_size);
    return self;
  }

  internal unsafe static void DestroyStringValue(fo* self)
  {
  }

  internal unsafe static void DestroyStringData(fs* self)
  {
  }

  /// <summary>
  /// The allocator sits at offset zero of the string and has no state, so casting the pointer is
  /// enough to get it.
  /// </summary>
  internal unsafe static ga* GetStringAllocator(dr* self)
  {
    return (ga*)self;
  }

  internal unsafe static ga* GetStringAllocatorConst(dr* self)
  {
    return (ga*)self;
  }

  internal unsafe static void DestroyStringBuffer(fs._Bxty* self)
  {
  }

  internal unsafe static ga* CopyAllocator(ga* self, ga* _Al)
  {
    return self;
  }

  /// <summary>
  /// Compares the two values as unsigned 64-bit numbers and returns the pointer to the larger one;
  /// on a tie it returns _Left, so 5 against 5 gives _Left.
  /// </summary>
  internal unsafe static ulong* MaxOf(ulong* _Left, ulong* _Right)
  {
    return ((ulong)(*(long*)_Left) >= (ulong)(*(long*)_Right)) ? _Left : _Right;
  }

  internal unsafe static ga* GetValueAllocator(fo* self)
  {
    return (ga*)self;
  }

  internal unsafe static ga* GetValueAllocatorConst(fo* self)
  {
    return (ga*)self;
  }

  internal unsafe static void SwapAllocatorBase(dr* self, dr* _Right)
  {
  }

  internal unsafe static ulong MaxStringSize(dr* self)
  {
    return 9223372036854775807uL;
  }

  internal unsafe static sbyte* AllocateChars(ga* self, ulong _Count)
  {
    void* memory;
    if (_Count >= 4096)
    {
      memory = awi(_Count);
    }
    else if (_Count != 0)
    {
      memory = @new(_Count);
    }
    else
    {
      memory = null;
    }
    return (sbyte*)memory;
  }

  internal unsafe static void AssignChar(sbyte* _Left, sbyte* _Right)
  {
    *_Left = *_Right;
  }

  internal unsafe static ulong MaxAllocatorSize(ga* allocator)
  {
    return ulong.MaxValue;
  }

  /// <summary>
  /// Returns _Left whenever _Right is at least as large, so 3 against 7 gives _Left and a tie also
  /// gives _Left, which keeps the first argument in stable uses.
  /// </summary>
  internal unsafe static ulong* MinOf(ulong* _Left, ulong* _Right)
  {
    return ((ulong)(*(long*)_Right) >= (ulong)(*(long*)_Left)) ? _Left : _Right;
  }

  internal unsafe static ga* ForwardAllocator(ga* _Arg)
  {
    return _Arg;
  }

  internal unsafe static void DestroyPointer(sbyte** _Obj)
  {
  }

  /// <summary>
  /// A pointer slot is 8 bytes wide, so construction copies the raw 8-byte value from _Ptr into
  /// _Obj.
  /// </summary>
  internal unsafe static void ConstructPointer(sbyte** _Obj, sbyte** _Ptr)
  {
    *(long*)_Obj = *(long*)_Ptr;
  }

  internal unsafe static sbyte* UnfancyPointer(sbyte* _Ptr)
  {
    return _Ptr;
  }

  internal unsafe static void CopyPointer(sbyte** _Obj, sbyte** _Ptr)
  {
    *(long*)_Obj = *(long*)_Ptr;
  }

  internal unsafe static fs* AddressOfStringData(fs* _Val)
  {
    return _Val;
  }

  internal unsafe static fs* AddressOfStringDataConst(fs* _Val)
  {
    return _Val;
  }

  /// <summary>
  /// The element type here is one byte wide, so a count of elements is already a count of bytes.
  /// </summary>
  internal static ulong CountToBytes(ulong _Count)
  {
    return _Count;
  }

  internal unsafe static void* AllocateMemory(ulong _Bytes)
  {
    if (_Bytes >= 4096)
    {
      return awi(_Bytes);
    }
    if (_Bytes != 0)
    {
      return @new(_Bytes);
    }
    return null;
  }

  /// <summary>
  /// Zeroes the first 8 bytes of the string buffer union so it starts as an empty small-string
  /// buffer with no heap pointer.
  /// </summary>
  internal unsafe static fs._Bxty* ConstructStringBuffer(fs._Bxty* self)
  {
    *(long*)self = 0L;
    return self;
  }

  internal unsafe static ga* ForwardAllocatorReference(ga* _Arg)
  {
    return _Arg;
  }

  internal unsafe static sbyte** AddressOfPointer(sbyte** _Val)
  {
    return _Val;
  }

  internal unsafe static void* VoidifyIterator(sbyte** _It)
  {
    return _It;
  }

  internal unsafe static sbyte** ForwardPointer(sbyte** _Arg)
  {
    return _Arg;
  }

  internal unsafe static sbyte** MovePointer(sbyte** _Arg)
  {
    return _Arg;
  }

  internal unsafe static void* @new(ulong __unnamed000, void* _Where, e.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// A value that is zero or negative when read as int passes through unchanged. Any other value
  /// keeps its low 16 bits, combined with 0x80070000. For example, 5 becomes 0x80070005 (a negative
  /// int), 0 stays 0 for success, and 0x80004005 is already negative so it is returned as is.
  /// </summary>
  internal static int HRESULT_FROM_WIN32(uint x)
  {
    return (int)(((int)x <= 0) ? x : (x & 0xFFFF ^ 0x80070000u));
  }

  /// <summary>
  /// Forms the product in 64 bits so it cannot wrap. For example, 65536 * 65536 = 4294967296 is
  /// above uint.MaxValue, so the method returns the fixed negative error code and leaves *piResult
  /// unchanged. 65535 * 65537 = 4294967295 fits, so it is stored and 0 is returned.
  /// </summary>
  internal unsafe static int SafeMultiplyUInt32(uint* piResult, uint iLeft, uint iRight)
  {
    ulong num = (ulong)iLeft * (ulong)iRight;
    if (num > 4294967295uL)
    {
      return -2147024362;
    }
    *(int*)piResult = (int)num;
    return 0;
  }

  /// <summary>
  /// Raises a Windows structured exception with the given code and flags and no extra arguments.
  /// </summary>
  internal unsafe static void RaiseAtlException(uint dwExceptionCode, uint dwExceptionFlags)
  {
    RaiseException(dwExceptionCode, dwExceptionFlags, 0u, null);
  }

  /// <summary>
  /// A CAtlException is just an HRESULT, so construction writes hr into its first 4 bytes.
  /// </summary>
  internal unsafe static CAtlException* ConstructAtlException(CAtlException* self, int hr)
  {
    *(int*)self = hr;
    return self;
  }

  internal unsafe static void ConstructCriticalSection(CComCriticalSection* self)
  {
  }

  /// <summary>
  /// Initializes with spin count 0 and no flags. When the call returns zero, the Windows last error
  /// is turned into an HRESULT the same way HRESULT_FROM_WIN32 does. Success returns 0.
  /// </summary>
  internal unsafe static int InitCriticalSection(CComCriticalSection* self)
  {
    if (InitCriticalSectionEx((_RTL_CRITICAL_SECTION*)self, 0u, 0u) == 0)
    {
      uint lastError = GetLastError();
      return (int)(((int)lastError <= 0) ? lastError : (lastError & 0xFFFF ^ 0x80070000u));
    }
    return 0;
  }

  internal unsafe static int TermCriticalSection(CComCriticalSection* self)
  {
    // Deleting the section cannot report failure, so TermCriticalSection returns 0 in every case.
    DeleteCriticalSection((_RTL_CRITICAL_SECTION*)self);
    return 0;
  }

  /// <summary>
  /// A null BSTR gives null. Otherwise a new BSTR is allocated with the same byte length and filled
  /// from the old one, so the copy keeps odd byte counts and embedded zeros. The caller owns the
  /// returned string.
  /// </summary>
  internal unsafe static char* CopyBstr(CComBSTR* self)
  {
    ulong num = (ulong)(*(long*)self);
    if (num == 0L)
    {
      return null;
    }
    if (num != 0L)
    {
      return SysAllocStringByteLen((sbyte*)(*(long*)self), SysStringByteLen((char*)num));
    }
    return SysAllocStringByteLen(null, 0u);
  }

  /// <summary>
  /// Only a null pointer counts as empty; a non-null BSTR of length zero returns false.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal unsafe static bool IsBstrEmpty(CComBSTR* self)
  {
    return *(long*)self == 0L;
  }

  /// <summary>
  /// Returns the HRESULT from VariantCopy, which replaces the contents of self with a copy of pSrc.
  /// </summary>
  internal unsafe static int CopyVariant(CComVariant* self, tagVARIANT* pSrc)
  {
    return VariantCopy((tagVARIANT*)self, pSrc);
  }

  /// <summary>
  /// Reads the source handle, zeroes the source, then writes self. Because the read comes first,
  /// moving a handle onto itself (self equal to h) still leaves the handle in place.
  /// </summary>
  [SpecialName]
  internal unsafe static CHandle* MoveHandle(CHandle* self, CHandle* h)
  {
    long handle = *(long*)h;
    *(long*)h = 0L;
    *(long*)self = handle;
    return self;
  }

  internal unsafe static void AttachHandle(CHandle* self, void* h)
  {
    *(long*)self = (long)h;
  }

  /// <summary>
  /// Returns the stored handle and zeroes the field, so the caller now owns the handle.
  /// </summary>
  internal unsafe static void* DetachHandle(CHandle* self)
  {
    void* result = (void*)(*(long*)self);
    *(long*)self = 0L;
    return result;
  }

  internal unsafe static CAtlReleaseManagedClassFactories* ConstructReleaseFactories(CAtlReleaseManagedClassFactories* self)
  {
    return self;
  }

  /// <summary>
  /// Queues ayx on the managed exit list that _initatexit_m sets up, so it runs when that list is
  /// processed.
  /// </summary>
  internal unsafe static void RegisterReleaseFactories()
  {
    _atexit_m((delegate*<void>)(&ayx));
  }

  /// <summary>
  /// The nil string data holds only its manager pointer, stored in its first 8 bytes.
  /// </summary>
  internal unsafe static void ConstructNilStringData(CNilStringData* self, IAtlStringMgr* pMgr)
  {
    *(long*)self = (long)pMgr;
  }

  internal unsafe static IAtlStringMgr* GetStringManager(CAtlStringMgr* self)
  {
    return (IAtlStringMgr*)self;
  }

  /// <summary>
  /// Runs azp before returning, so building the initializer has the same effect as
  /// InitializeStringManager.
  /// </summary>
  internal unsafe static CAtlStringMgrStaticInitializer* ConstructStringManagerInitializer(CAtlStringMgrStaticInitializer* self)
  {
    azp();
    return self;
  }

  internal unsafe static void* StringManagerInitializerAddress(CAtlStringMgrStaticInitializer* self)
  {
    return self;
  }

  internal unsafe static void InitializeStringManager()
  {
    azp();
  }

  /// <summary>
  /// Frees the GCHandle first, then frees the 8-byte cell itself only when bit 0 of flags is set.
  /// When it is set, the returned address no longer refers to live memory and must not be
  /// dereferenced.
  /// </summary>
  internal unsafe static void* DeleteGcHandleCell(GcHandleCell* self, uint flags)
  {
    FreeGcHandleCell(self);
    if ((flags & 1u) != 0)
    {
      delete(self, 8uL);
    }
    return self;
  }

  /// <summary>
  /// Turns a libpng error into a managed exception that carries the message text when there is one,
  /// so the error unwinds out of the libpng call into managed callers instead of returning.
  /// </summary>
  internal unsafe static void PngError(png_struct_def* png_ptr, sbyte* message)
  {
    if (message != null)
    {
      throw new System.Exception(new string(message));
    }
    throw new System.Exception();
  }

  /// <summary>
  /// libpng warnings and flush requests are accepted and ignored.
  /// </summary>
  internal unsafe static void PngWarning(png_struct_def* png_ptr, sbyte* message)
  {
  }

  internal unsafe static void PngFlush(png_struct_def* png_ptr)
  {
  }

  /// <summary>
  /// The cell's first 8 bytes hold the IntPtr form of a GCHandle; the handle's Target is cast back
  /// to PNGBitmapStream, so the cell must have been filled by AllocGcHandleCell and SetPngStream.
  /// </summary>
  [SecuritySafeCritical]
  internal unsafe static PNGBitmapStream GetPngStream(GcHandleCell* self)
  {
    nint intPtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
    return (PNGBitmapStream)gCHandle.Target;
  }

  /// <summary>
  /// Replaces the handle's target in place, so the same cell keeps pointing at whatever stream was
  /// set last.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal unsafe static GcHandleCell* SetPngStream(GcHandleCell* self, PNGBitmapStream t)
  {
    nint intPtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
    gCHandle.Target = t;
    return self;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal unsafe static void FreeGcHandleCell(GcHandleCell* self)
  {
    nint intPtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
    gCHandle.Free();
    *(long*)self = 0L;
  }

  /// <summary>
  /// Allocates a normal GCHandle with a null target and stores its IntPtr in the cell. This must
  /// come before GetPngStream or SetPngStream.
  /// </summary>
  [SecuritySafeCritical]
  [DebuggerStepThrough]
  internal unsafe static GcHandleCell* AllocGcHandleCell(GcHandleCell* self)
  {
    System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
    *(long*)self = (long)(void*)intPtr;
    return self;
  }

  /// <summary>
  /// Checks for overflow before adding by comparing the remaining room with tRight. For example,
  /// tLeft = ulong.MaxValue - 1 and tRight = 2 leaves room of 1, which is less than 2, so the
  /// method returns the error code without writing.
  /// </summary>
  internal unsafe static int SafeAddUInt64(ulong* ptResult, ulong tLeft, ulong tRight)
  {
    if (18446744073709551615uL - tLeft < tRight)
    {
      return -2147024362;
    }
    *(long*)ptResult = (long)(tLeft + tRight);
    return 0;
  }

  /// <summary>
  /// These trace-category constructors ignore the name and return self; they exist only so the
  /// objects can be built.
  /// </summary>
  internal unsafe static mp* ConstructTraceCategory(mp* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static mr* ConstructTraceCategory(mr* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static mt* ConstructTraceCategory(mt* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static mv* ConstructTraceCategory(mv* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static mx* ConstructTraceCategory(mx* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static mz* ConstructTraceCategory(mz* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nb* ConstructTraceCategory(nb* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nd* ConstructTraceCategory(nd* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nf* ConstructTraceCategory(nf* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nh* ConstructTraceCategory(nh* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nj* ConstructTraceCategory(nj* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nl* ConstructTraceCategory(nl* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nn* ConstructTraceCategory(nn* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static np* ConstructTraceCategory(np* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nr* ConstructTraceCategory(nr* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nt* ConstructTraceCategory(nt* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nv* ConstructTraceCategory(nv* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nx* ConstructTraceCategory(nx* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static nz* ConstructTraceCategory(nz* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static ob* ConstructTraceCategory(ob* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static od* ConstructTraceCategory(od* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static of* ConstructTraceCategory(of* self, char* pszCategoryName)
  {
    return self;
  }

  internal unsafe static oh* ConstructTraceCategory(oh* self, char* pszCategoryName)
  {
    return self;
  }

  /// <summary>
  /// Passes the category to bam to release it.
  /// </summary>
  internal unsafe static void ReleaseTraceCategory(mi* self)
  {
    bam(self);
  }

  /// <summary>
  /// A zero left operand returns 0 at once, which also avoids dividing by zero in the next check.
  /// For example, 2^32 * 2^32: ulong.MaxValue / 2^32 = 4294967295, which is less than 4294967296,
  /// so the method returns the error code.
  /// </summary>
  internal unsafe static int SafeMultiplyUInt64(ulong* ptResult, ulong tLeft, ulong tRight)
  {
    if (tLeft == 0L)
    {
      *(long*)ptResult = 0L;
      return 0;
    }
    if (18446744073709551615uL / tLeft < tRight)
    {
      return -2147024362;
    }
    *(long*)ptResult = (long)(tLeft * tRight);
    return 0;
  }

  /// <summary>
  /// Compares the room left below int.MaxValue with tRight. For example, 2147483600 + 100 leaves
  /// room of 47, which is less than 100, so the method returns the error code and leaves *ptResult
  /// unchanged.
  /// </summary>
  internal unsafe static int SafeAddInt32(int* ptResult, int tLeft, int tRight)
  {
    if (2147483647 - tLeft < tRight)
    {
      return -2147024362;
    }
    *(int*)ptResult = tLeft + tRight;
    return 0;
  }

  /// <summary>
  /// nAlign must be a power of two. The code adds nAlign - 1 and then clears the low bits. For
  /// example, 13 with 8 gives 20 &amp; ~7 = 16, while 16 gives 23 &amp; ~7 = 16, unchanged.
  /// </summary>
  internal static int AlignUp(int n, uint nAlign)
  {
    return n + (int)nAlign - 1 & ~((int)nAlign - 1);
  }

  /// <summary>
  /// Same room check as SafeAddUInt64, done in 32 bits: uint.MaxValue - tLeft must be at least
  /// tRight.
  /// </summary>
  internal unsafe static int SafeAddUInt32(uint* ptResult, uint tLeft, uint tRight)
  {
    if (uint.MaxValue - tLeft < tRight)
    {
      return -2147024362;
    }
    *(int*)ptResult = (int)(tLeft + tRight);
    return 0;
  }

  /// <summary>
  /// These float forms widen to double, call the double library routine and narrow the result, so
  /// single-precision callers share one implementation.
  /// </summary>
  internal unsafe static float frexpf(float _X, int* _Y)
  {
    return (float)frexp((double)_X, _Y);
  }

  internal static float ldexpf(float _X, int _Y)
  {
    return (float)ldexp((double)_X, _Y);
  }

  internal unsafe static float frexp(float _Xx, int* _Yx)
  {
    return (float)frexp((double)_Xx, _Yx);
  }

  internal static float ldexp(float _Xx, int _Yx)
  {
    return (float)ldexp((double)_Xx, _Yx);
  }

  /// <summary>
  /// Returns null only when the stream has no more characters. Otherwise it reads up to a line
  /// feed, or up to a carriage return that is directly followed by a line feed, and drops the
  /// terminator. A lone carriage return stays in the text, and a blank line gives an empty string.
  /// </summary>
  internal static string ReadRgbeLine(BinaryReader inReader)
  {
    StringBuilder stringBuilder = new StringBuilder();
    if (inReader.PeekChar() < 0)
    {
      return null;
    }
    int num = inReader.Read();
    while (num >= 0 && num != 10)
    {
      if (num == 13 && inReader.PeekChar() == 10)
      {
        inReader.Read();
        break;
      }
      stringBuilder.Append((char)num);
      num = inReader.Read();
    }
    return stringBuilder.ToString();
  }

  /// <summary>
  /// Reads header lines until end of stream or a blank line, then reads the resolution line. The
  /// out values are filled only on success; a missing format line or an unreadable size throws.
  /// </summary>
  internal static void ReadRgbeHeader(BinaryReader inReader, ref int width, ref int height, ref bool reverseY, ref float exposure)
  {
    int num = 0;
    reverseY = false;
    exposure = 1f;
    // The header ends at a blank line; null at end of stream also ends the loop, and the format
    // check below then fails.
    for (string text = ReadRgbeLine(inReader); text != null && text.Length != 0; text = ReadRgbeLine(inReader))
    {
      // Either magic line marks the header as valid; without one of them the method throws after
      // the loop.
      if (text == "#?RADIANCE")
      {
        num = 1;
        continue;
      }
      if (text == "#?RGBE")
      {
        num = 1;
        continue;
      }
      // Comment lines and the format line are skipped. Each EXPOSURE line multiplies the running
      // value, so two lines of EXPOSURE=2 give 4. Text after the equals sign that does not parse
      // is ignored.
      if (text[0] != '#' && !(text == "FORMAT=32-bit_rle_rgbe") && text.StartsWith("EXPOSURE=") && float.TryParse(text.Substring(9), out var result))
      {
        exposure *= result;
      }
    }
    // An exposure above 1e12 or below 1e-12, for example 0 from EXPOSURE=0, is replaced by 1 so
    // later scaling stays finite and non-zero.
    float num2 = exposure;
    if (num2 > 1E+12f || num2 < 1E-12f)
    {
      exposure = 1f;
    }
    if (num == 0)
    {
      throw new System.Exception("RGBE: no format specifier found");
    }
    string text2 = ReadRgbeLine(inReader);
    if (text2 != null)
    {
      string[] array = text2.Split(' ');
      // The assignment inside the condition sets reverseY to true and evaluates to true only when
      // the first token is -Y, ignoring case. For example, "-Y 512 +X 768" gives reverseY true,
      // height 512 and width 768, while "+Y 512 +X 768" leaves reverseY false.
      if (array.Length == 4 && (!string.Equals(array[0], "-Y", StringComparison.OrdinalIgnoreCase) || (reverseY = true)) && int.TryParse(array[1], out height) && int.TryParse(array[3], out width))
      {
        return;
      }
    }
    throw new System.Exception("RGBE: unknown image size");
  }

  /// <summary>
  /// Decodes one channel of run-length data into scanline[offset .. offset+size). Data comes as
  /// pairs of a count byte and a value byte. The method throws when a run would pass the end of the
  /// channel or the total does not match size.
  /// </summary>
  internal static void ReadRleScanline(BinaryReader inReader, byte[] scanline, int offset, int size)
  {
    int num = 0;
    if (0 < size)
    {
      do
      {
        byte b = inReader.ReadByte();
        byte b2 = inReader.ReadByte();
        // A count above 128 is a run: count - 128 copies of the value. For example, bytes 131 and
        // 7 write three 7s.
        if (b > 128)
        {
          int num2 = b - 128;
          if (num2 > size - num)
          {
            throw new System.Exception("RGBE: difference in size while reading RLE scanline");
          }
          if (num2 > 0)
          {
            do
            {
              scanline[num + offset] = b2;
              num++;
            }
            while (--num2 > 0);
          }
        }
        else
        {
          // A count of 128 or less is literal data: the value byte is the first literal and count
          // - 1 more bytes follow. For example, 3, a, b, c writes a, b, c.
          scanline[num + offset] = b2;
          num++;
          int num3 = b - 1;
          if (num3 > size - num)
          {
            throw new System.Exception("RGBE: difference in size while reading RLE scanline");
          }
          if (num3 > 0)
          {
            inReader.Read(scanline, num + offset, num3);
            num += num3;
          }
        }
      }
      while (num < size);
    }
    // After the loop this fails only when size is negative, since the loop never runs and num
    // stays 0.
    if (num != size)
    {
      throw new System.Exception("RGBE: difference in size while reading RLE scanline");
    }
  }

  /// <summary>
  /// Uses the shared exponent to scale all three mantissas. The mantissa is centred with +0.5 and
  /// multiplied by 2^(E-136) times the exposure scale. For example, E = 136 with R = 255 gives
  /// 255.5 times the scale, and E = 128 with R = 128 gives 128.5/256, about 0.502. An exponent byte
  /// of zero means black.
  /// </summary>
  internal unsafe static void RgbeToFloat(byte inR, byte inG, byte inB, byte inE, float inExposureScale, float* outR, float* outG, float* outB)
  {
    if (inE != 0)
    {
      float num = (float)ldexp(1.0, inE - 136) * inExposureScale;
      *outR = (inR + 0.5f) * num;
      *outG = (inG + 0.5f) * num;
      *outB = (inB + 0.5f) * num;
    }
    else
    {
      *outR = (*outG = (*outB = 0f));
    }
  }

  /// <summary>
  /// Another placement-new overload, chosen by its tag parameter; it returns the storage unchanged.
  /// </summary>
  internal unsafe static void* @new(ulong __unnamed000, void* _Where, d.__clr_placement_new_t __unnamed002)
  {
    return _Where;
  }

  /// <summary>
  /// Sorts the three bytes into ascending order with at most three swaps. For example, 3,2,1
  /// becomes 2,3,1 after the first swap, then 2,1,3, and finally 1,2,3 after the inner swap.
  /// </summary>
  internal unsafe static void SortThree(byte* ioX, byte* ioY, byte* ioZ)
  {
    if (*ioX > *ioY)
    {
      byte b = *ioX;
      *ioX = *ioY;
      *ioY = b;
    }
    if (*ioY > *ioZ)
    {
      byte b2 = *ioY;
      *ioY = *ioZ;
      *ioZ = b2;
      if (*ioX > *ioY)
      {
        byte b3 = *ioX;
        *ioX = *ioY;
        *ioY = b3;
      }
    }
  }

  /// <summary>
  /// libtiff warnings are accepted and dropped.
  /// </summary>
  internal unsafe static void TiffWarningHandler(sbyte* module, sbyte* fmt, sbyte* ap)
  {
  }

  /// <summary>
  /// Reports a failure that happened while handling an earlier load failure, keeping both
  /// exceptions.
  /// </summary>
  internal static void ThrowNestedModuleLoadException(System.Exception innerException, System.Exception nestedException)
  {
    throw new ModuleLoadExceptionHandlerException("A nested exception occurred after the primary exception that caused the C++ module to fail to load.\n", innerException, nestedException);
  }

  internal static void ThrowModuleLoadException(string errorMessage)
  {
    throw new ModuleLoadException(errorMessage);
  }

  internal static void ThrowModuleLoadException(string errorMessage, System.Exception innerException)
  {
    throw new ModuleLoadException(errorMessage, innerException);
  }

  /// <summary>
  /// Adds the handler to the module uninitializer, which raises it when the module is torn down.
  /// </summary>
  internal static void RegisterModuleUninitializer(EventHandler handler)
  {
    ModuleUninitializer._ModuleUninitializer.AddHandler(handler);
  }

  /// <summary>
  /// Native DllMain reasons 0 and 1 are process detach and attach, while the loader lock is held,
  /// so managed code must not run then.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool __scrt_is_safe_for_managed_code()
  {
    uint num = __scrt_native_dllmain_reason;
    if (num == 0 || num == 1)
    {
      return false;
    }
    return true;
  }

  /// <summary>
  /// Does no work and returns 0; KeepAlive on a constant only gives the method a body.
  /// </summary>
  [SecuritySafeCritical]
  internal unsafe static int DefaultDomainCallback(void* cookie)
  {
    System.GC.KeepAlive(int.MaxValue);
    return 0;
  }

  /// <summary>
  /// Needs initialization when the first flag pair shows the work is not done yet, or when the
  /// second pair shows it is not done and the native startup state is still uninitialized.
  /// </summary>
  [return: MarshalAs(UnmanagedType.U1)]
  [SecuritySafeCritical]
  internal unsafe static bool IsInitializationNeeded()
  {
    if ((bcm() && !aoo) || (bcn() && !aou && __scrt_current_native_startup_state == __scrt_native_startup_state.uninitialized))
    {
      return true;
    }
    return false;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool IsInitialized()
  {
    return aom;
  }

  /// <summary>
  /// These resets return the shutdown counters and progress markers to their starting values so a
  /// new load cycle begins from a clean state.
  /// </summary>
  internal static void ResetShutdownRegistrations()
  {
    ShutdownRegistrations = 0;
  }

  internal static void ResetUnloadGuard()
  {
    UnloadGuard = 0;
  }

  internal static void ResetExitHookInstalled()
  {
    ExitHookInstalled = false;
  }

  internal static void ResetStartupProgress()
  {
    StartupProgress = Progress.NotStarted;
  }

  internal static void ResetExitProgress()
  {
    ExitProgress = Progress.NotStarted;
  }

  internal static void ResetUnloadProgress()
  {
    UnloadProgress = Progress.NotStarted;
  }

  internal static void ResetShutdownProgress()
  {
    ShutdownProgress = Progress.NotStarted;
  }

  /// <summary>
  /// The message is set before bcq runs, so if bcq throws, the catch in InitializeLanguageSupport
  /// reports this stage.
  /// </summary>
  [SecuritySafeCritical]
  internal unsafe static void InitializeDefaultAppDomain(LanguageSupport* self)
  {
    SetMessageText((GcMessageCell*)self, "The C++ module failed to load while attempting to initialize the default appdomain.\n");
    bcq();
  }

  /// <summary>
  /// Sets this stage's failure message first and then registers DomainUnload with the module
  /// uninitializer.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal unsafe static void InitializeUninitializer(LanguageSupport* self)
  {
    SetMessageText((GcMessageCell*)self, "The C++ module failed to load during registration for the unload events.\n");
    RegisterModuleUninitializer(DomainUnload);
  }

  [SecurityCritical]
  internal static void ProcessAppExit()
  {
    _app_exit_callback();
  }

  /// <summary>
  /// Runs the exit callbacks, clears aoo, and, only if aor was set, runs _cexit and marks native
  /// startup as uninitialized before clearing aor. It then clears aou and always returns 0.
  /// </summary>
  [SecurityCritical]
  internal unsafe static int DomainExitCallback(void* cookie)
  {
    _exit_callback();
    aoo = false;
    if (aor)
    {
      _cexit();
      __scrt_current_native_startup_state = __scrt_native_startup_state.uninitialized;
      aor = false;
    }
    aou = false;
    return 0;
  }

  /// <summary>
  /// Runs only once registrations exist and only for the first caller, because the Exchange returns
  /// the old value 0 just once. Whether aop reached zero is recorded before ProcessAppExit, and bdh
  /// runs afterwards only for the last reference.
  /// </summary>
  [SecurityCritical]
  [PrePrepareMethod]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  internal static void DomainUnload(object source, System.EventArgs arguments)
  {
    if (ShutdownRegistrations != 0 && Interlocked.Exchange(ref UnloadGuard, 1) == 0)
    {
      bool flag = Interlocked.Decrement(ref aop) == 0;
      ProcessAppExit();
      if (flag)
      {
        bdh();
      }
    }
  }

  /// <summary>
  /// Does the same undo work as DomainUnload but with no guard. Any exception thrown here is
  /// rethrown as a nested load exception together with the original failure, so neither one is
  /// lost.
  /// </summary>
  [DebuggerStepThrough]
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [SecurityCritical]
  internal unsafe static void Cleanup(LanguageSupport* self, System.Exception innerException)
  {
    try
    {
      bool num = Interlocked.Decrement(ref aop) == 0;
      ProcessAppExit();
      if (num)
      {
        bdh();
      }
    }
    catch (System.Exception ex)
    {
      ThrowNestedModuleLoadException(innerException, ex);
    }
    catch
    {
      ThrowNestedModuleLoadException(innerException, null);
    }
  }

  /// <summary>
  /// The LanguageSupport object starts with a message cell, so building it allocates that cell's
  /// GCHandle; DestroyLanguageSupport frees it.
  /// </summary>
  [SecurityCritical]
  internal unsafe static LanguageSupport* ConstructLanguageSupport(LanguageSupport* self)
  {
    AllocMessageCell((GcMessageCell*)self);
    return self;
  }

  [SecurityCritical]
  internal unsafe static void DestroyLanguageSupport(LanguageSupport* self)
  {
    FreeMessageCell((GcMessageCell*)self);
  }

  /// <summary>
  /// Sets a general failure message, raises the load count, then calls bde. On any exception it
  /// undoes the count only if the increment happened, then throws ModuleLoadException with whatever
  /// message the last stage set.
  /// </summary>
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [DebuggerStepThrough]
  [SecurityCritical]
  internal unsafe static void InitializeLanguageSupport(LanguageSupport* self)
  {
    bool flag = false;
    RuntimeHelpers.PrepareConstrainedRegions();
    try
    {
      SetMessageText((GcMessageCell*)self, "The C++ module failed to load.\n");
      RuntimeHelpers.PrepareConstrainedRegions();
      try
      {
      }
      finally
      {
        // The increment sits in the finally block of an empty try inside a constrained region, so
        // a thread abort cannot land between the increment and flag = true, and Cleanup never
        // decrements a count that was not raised.
        Interlocked.Increment(ref aop);
        flag = true;
      }
      bde(self);
    }
    catch (System.Exception ex)
    {
      if (flag)
      {
        Cleanup(self, ex);
      }
      ThrowModuleLoadException(GetMessageText((GcMessageCell*)self), ex);
    }
    catch
    {
      if (flag)
      {
        Cleanup(self, null);
      }
      ThrowModuleLoadException(GetMessageText((GcMessageCell*)self), (System.Exception)null);
    }
  }

  /// <summary>
  /// The message cell works like the PNG stream cell: its first 8 bytes hold a GCHandle IntPtr, and
  /// the target here is the current failure message string.
  /// </summary>
  [SecuritySafeCritical]
  internal unsafe static string GetMessageText(GcMessageCell* self)
  {
    nint intPtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
    return (string)gCHandle.Target;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal unsafe static GcMessageCell* SetMessageText(GcMessageCell* self, string t)
  {
    nint intPtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
    gCHandle.Target = t;
    return self;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal unsafe static void FreeMessageCell(GcMessageCell* self)
  {
    nint intPtr = new System.IntPtr(*(long*)self);
    System.Runtime.InteropServices.GCHandle gCHandle = (System.Runtime.InteropServices.GCHandle)intPtr;
    gCHandle.Free();
    *(long*)self = 0L;
  }

  [DebuggerStepThrough]
  [SecuritySafeCritical]
  internal unsafe static GcMessageCell* AllocMessageCell(GcMessageCell* self)
  {
    System.IntPtr intPtr = (System.IntPtr)System.Runtime.InteropServices.GCHandle.Alloc(null);
    *(long*)self = (long)(void*)intPtr;
    return self;
  }

  /// <summary>
  /// Widens the int count to ulong and calls the ulong overload that destroys count elements of
  /// size bytes from ptr.
  /// </summary>
  [ReliabilityContract(Consistency.WillNotCorruptState, Cer.Success)]
  [SecurityCritical]
  internal unsafe static void __ehvec_dtor(void* ptr, ulong size, int count, delegate*<void*, void> destructor)
  {
    __ehvec_dtor(ptr, size, (ulong)count, destructor);
  }

  /// <summary>
  /// Gives null when no handle is stored; otherwise it rebuilds the GCHandle from the stored
  /// pointer and returns it boxed.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal unsafe static System.ValueType GetLockHandle()
  {
    if (ThreadStateHandle != null)
    {
      nint intPtr = new System.IntPtr(ThreadStateHandle);
      return (System.ValueType)System.Runtime.InteropServices.GCHandle.FromIntPtr(intPtr);
    }
    return null;
  }

  /// <summary>
  /// Clears the stored handle pointer first and then passes the new lock object to bdu.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal unsafe static void SetLock(object value)
  {
    ThreadStateHandle = null;
    bdu(value);
  }

  [return: MarshalAs(UnmanagedType.U1)]
  [DebuggerStepThrough]
  [SecurityCritical]
  internal unsafe static bool IsLockInitialized()
  {
    if (bdv() == null)
    {
      return false;
    }
    return true;
  }

  /// <summary>
  /// The first reference creates the lock object and resets the depth; every call then adds one.
  /// Two calls on a fresh module leave LockDepth at 2, and two matching RemoveLockReference calls
  /// are needed before bdw runs.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static void AddLockReference()
  {
    if (!IsLockInitialized())
    {
      SetLock(new object());
      LockDepth = 0;
    }
    LockDepth++;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static void RemoveLockReference()
  {
    if (--LockDepth == 0)
    {
      bdw();
    }
  }

  /// <summary>
  /// Blocks until the lock object returned by bdv is acquired; Monitor.Enter throws on a null
  /// object, which TryEnterLock avoids by checking first.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal static void EnterLock()
  {
    Monitor.Enter(bdv());
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static void ExitLock()
  {
    Monitor.Exit(bdv());
  }

  /// <summary>
  /// Returns false, without waiting, when the lock has not been created; otherwise it blocks in
  /// EnterLock and returns true.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool TryEnterLock()
  {
    bool ret = false;
    if (IsLockInitialized())
    {
      EnterLock();
      ret = true;
    }
    return ret;
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  [return: MarshalAs(UnmanagedType.U1)]
  internal static bool TryExitLock()
  {
    bool ret = false;
    if (IsLockInitialized())
    {
      ExitLock();
      ret = true;
    }
    return ret;
  }

  [return: MarshalAs(UnmanagedType.U1)]
  [DebuggerStepThrough]
  [SecurityCritical]
  internal static bool InitializeLock()
  {
    AddLockReference();
    return IsLockInitialized();
  }

  [DebuggerStepThrough]
  [SecurityCritical]
  internal static void TerminateLock()
  {
    RemoveLockReference();
  }

  /// <summary>
  /// Once the lock exists, allocates 256 bytes for 32 function-pointer slots and stores the encoded
  /// pointer as both begin and end, which marks the list as empty. It returns 1 on success and 0
  /// when the lock cannot be set up.
  /// </summary>
  [DebuggerStepThrough]
  [SecurityCritical]
  internal unsafe static int _initatexit_m()
  {
    if (InitializeLock())
    {
      System.IntPtr intPtr = Marshal.AllocHGlobal(256);
      aqy = (delegate*<void>*)EncodePointer((void*)intPtr);
      arc = aqy;
      aqz = 32uL;
      return 1;
    }
    return 0;
  }

  [SecurityCritical]
  [DebuggerStepThrough]
  internal unsafe static int _initatexit_app_domain()
  {
    // Builds the app-domain exit list the same way: a 256-byte block of 32 slots, stored encoded,
    // with begin equal to end.
    if (InitializeLock())
    {
      System.IntPtr intPtr = Marshal.AllocHGlobal(256);
      __onexitbegin_app_domain = (delegate*<void>*)EncodePointer((void*)intPtr);
      __onexitend_app_domain = __onexitbegin_app_domain;
      __exit_list_size_app_domain = 32uL;
      return 1;
    }
    return 1;
  }

  [DebuggerStepThrough]
  internal static System.ModuleHandle GetThisModuleHandle()
  {
    return typeof(ThisModule).Module.ModuleHandle;
  }

  /// <summary>
  /// Treats the pointer value as a metadata method token in this module, resolves it to a method
  /// handle and returns that method's native entry point.
  /// </summary>
  [SecurityCritical]
  [DebuggerStepThrough]
  internal unsafe static delegate*<void*> ResolveMethodToken(delegate*<void*> methodToken)
  {
    System.IntPtr functionPointer = GetThisModuleHandle().ResolveMethodHandle((int)(nint)methodToken).GetFunctionPointer();
    return (delegate*<void*>)functionPointer.ToPointer();
  }
}
