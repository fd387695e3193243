/*
 * Wraps a native barcode engine that is loaded at run time. The constructor picks the engine DLL
 * and an optional PDF library by process bitness, binds every exported function by name into a
 * StdCall delegate, checks the engine's functionality level, and creates one engine instance whose
 * handle every later call passes. The public fields are a managed copy of that instance's
 * settings: GetProperties copies engine values into them, and SetProperties writes them all back
 * at the start of every scan and settings call, so an edit to a field takes effect only at the
 * next such call. Scans accept a file path, a byte buffer, a GDI+ Bitmap, a GDI bitmap handle or a
 * DIB handle, either synchronously or in the background. Results are then read by barcode index
 * (text, raw bytes, type, page, rectangle, direction, quality), and blank pages, progress and
 * error codes are read the same way. Dispose, or the finalizer, destroys the instance before
 * unloading the DLL that holds its code.
 */
using System;
using System.Runtime.InteropServices;
using System.Drawing;
using System.Drawing.Imaging;
using System.Text;
using System.IO;
using System.Security.Cryptography;
//
namespace TalmeFen
{
    /// <summary>
    /// Owns one native engine instance and the module handles it depends on, and implements
    /// IDisposable because both are unmanaged and are released in Dispose(bool), with the finalizer
    /// as a fallback when Dispose is never called. All native calls go through delegate fields
    /// bound per object, so each reader binds its own set after its DLL has loaded.
    /// </summary>
    public class BarcodeReader : IDisposable
    {
        /// <summary>
        /// Zero until initBarcodeReader creates the instance. Every engine delegate takes it as its
        /// first argument, so no setting or scan call can work before construction finishes.
        /// Dispose destroys it when it is non-zero.
        /// </summary>
        private IntPtr hBarcode;										            // handle to my BarCode instance
        /// <summary>
        /// Module handle from myLoadLibrary that loadFunc passes to GetProcAddress. It must be set
        /// before loadDLLFuncs runs, and Dispose frees it after the instance has been destroyed.
        /// </summary>
        private IntPtr hZenrorioBarcodeDLL;                                          // handle to the refering DLL library 
        private UTF8Encoding encoding;
        /// <summary>
        /// Set to true on the first pass through Dispose(bool), so a repeated Dispose call never
        /// releases the native handles a second time.
        /// </summary>
        private bool disposed;
        /// <summary>
        /// Handle of the optional PDF library. Zero means it could not be loaded, and ScanBarCode
        /// and ScanBarCodeInBackground then refuse any path ending in .pdf before touching the
        /// engine.
        /// </summary>
        private IntPtr pdfLibHandle;
        //
        // Properties:
        //
        public int LineJump;
        /// <summary>
        /// These public fields are plain copies of engine settings, not live views. GetProperties
        /// fills them from the instance at start-up and after every XML or results call, and
        /// SetProperties writes each one back before every scan. Integer fields other than TimeOut
        /// are narrowed to Int16 on the way in, so only values from -32768 to 32767 arrive
        /// unchanged.
        /// </summary>
        public int MinOccurrence;
        public int PrefOccurrence;
        public bool MultipleRead;
        public bool MedianFilter;
        public int NoiseReduction;
        public bool Despeckle;
        public int QuietZoneSize;
        public int SkewTolerance;										// 0..5
        /// <summary>
        /// It is still written by every SetProperties and refreshed by GetProperties, so whatever
        /// value the field holds is sent back on the next scan.
        /// </summary>
        public int PageNo;												// internal use only...
        public bool ReadCode39;
        public bool ReadCode93;
        public bool ReadCode128;
        public bool ReadCode25;
        public bool ReadCode25ni;
        public bool AllowDuplicateValues;
        public bool ReadEAN8;
        public bool ReadEAN13;
        public bool ReadUPCA;
        public bool ReadUPCE;
        public bool ReadCodabar;
        public bool ReadPatchCodes;
        public bool ShowCheckDigit;
        public bool Code39NeedStartStop;
        public bool UseOverSampling;
        public int ScanDirection;										// see ScanDirection...
        public bool ConvertUPCEToEAN13;
        public int MinLength;
        public int MaxLength;
        public int ColorThreshold;
        public int MinSeparation;
        public bool Code39Checksum;
        public bool ExtendedCode39;
        public bool ErrorCorrection;
        public bool ReadNumeric;
        /// <summary>
        /// Read from the engine as an ANSI string and sent back as UTF-8 bytes. It must not be null
        /// when SetProperties runs, because encoding a null string throws before the remaining
        /// strings reach the engine. initBarcodeReader sets it to empty before GetProperties
        /// replaces it with the engine's value.
        /// </summary>
        public string Pattern;
        /// <summary>
        /// Travels the same way as Pattern: in as ANSI through GetProperties, out as UTF-8 through
        /// SetProperties. It must be non-null when a scan starts.
        /// </summary>
        public string TifSplitPath;
        public int TifSplitMode;
        public int MinSpaceBarWidth;
        public bool LicensedCopy;

        public bool ReadPDF417;
        public bool Photometric;
        public string message;

        public int PdfBpp;
        public int PdfDpi;
        /// <summary>
        /// A fixed label assigned in initBarcodeReader. It is never sent to or read from the
        /// engine.
        /// </summary>
        public string build;
        public int SkewLineJump;
        public int GammaCorrection;
        /// <summary>
        /// Besides being pushed to the engine, this managed copy is read directly by GetBarString.
        /// The value 3 selects the UTF-8 buffer path and any other value selects the ANSI pointer
        /// path. The branch follows the field, while the engine uses the last pushed value, so
        /// after changing it run a scan before reading strings.
        /// </summary>
        public int Encoding;
        public bool Code25Checksum;
        public bool ReadMicroPDF417;
        public int ShortCode128MinLength;
        public bool ReadShortCode128;
        /// <summary>
        /// Sent to the engine as UTF-8 by every SetProperties but never read back by GetProperties.
        /// Each scan therefore carries whatever is set here, or the empty string assigned by
        /// initBarcodeReader.
        /// </summary>
        public string LicenseKey;
        public bool ConvertPDFToTIF;                                    // Added for 1.6.6 DLL

        public bool ReadDataMatrix;                                     // Added for 1.6.9 DLL
        public bool ReadQRCode;                                         // Added for 1.6.9 DLL
        public bool ReadDatabar;                                        // Added for 1.6.9 DLL
        public bool PdfImageOnly;
        public int DatabarOptions;                                      // Added for 1.6.9 DLL
        public int ColorProcessingLevel;
        public int PdfImageExtractOptions;
        public int PdfImageRasterOptions;                               // Added for DLL 1.6.10
        public bool UseFastScan;
        public bool BarcodesAtTopOfPage;
        public int FastScanLineJump;
        public int MaxBarcodesPerPage;

        public bool SkewedDatamatrix;
        /// <summary>
        /// Unlike the other integer settings, this one crosses as a full 32-bit int, so no Int16
        /// narrowing applies.
        /// </summary>
        public int TimeOut;
        public bool SkewedLinear;                                       // Changed to bool from int for 1.9.7 (30Oct15).
        public int ReportUnreadBarcodes;
        public int ShowCodabarStartStop;
        /// <summary>
        /// Cleared at the start of loadLibs and set to true only after every export has been bound,
        /// so true means all delegates are usable. A load failure throws and leaves it false.
        /// </summary>
        public bool dllLoaded;
        public int MaxThreads;
        public bool RotateBy45IfNoBarcode;
        public int Code128DebugMode;
        public bool Code128Lenient;
        public int Code128SearchLevel;
        public int MedianFilterBias;
        public bool Pdf417Debug;
        public int Pdf417ChannelMode;
        public int PdfLocking;
        public bool QrCodeReadInverted;
        public int QuotedPrintableCharSet;
        public bool WeightLongerBarcodes;
        public int Code39MaxRatioPcnt;
        public int DataMatrixFinderGapTolerance;
        public bool DataMatrixAutoUTF8;
        public int PatchCodeMinOccurrence;
        public bool Pdf417AutoUTF8;
        public bool Pdf417MacroEscapeBackslash;
        public bool QRCodeAutoUTF8;
        /// <summary>
        /// QRCodeAutoMedianFilter, BlankPageMargin and BlankPageStandardDeviation are declared
        /// short, so they pass to and from the engine with no cast.
        /// </summary>
        public short QRCodeAutoMedianFilter;
        public bool UseOldCode128Algorithm;
        public bool UseRunCache;
        public int DeskewMode;
        /// <summary>
        /// Not reset by initBarcodeReader. Its first value comes from the engine through
        /// GetProperties, and SetProperties sends it back as UTF-8 on every scan, so it must stay
        /// non-null.
        /// </summary>
        public string PdfPassword;
        public int DataMatrixSearchLevel;
        public int DataMatrixRectangleSupport;
        public bool ReadEAN13Supplemental;
        /// <summary>
        /// IndexBlankPages and the two blank-page values below are copied like the other settings.
        /// Blank-page results are read after a scan through GetBlankPageCount and GetBlankPage.
        /// </summary>
        public bool IndexBlankPages;
        public short BlankPageMargin;
        public short BlankPageStandardDeviation;
        //
        // loading functions...
        [DllImport("gdi32.dll")]
        static extern bool DeleteObject(IntPtr hObject);
        /// <summary>
        /// The path arrives as a pinned byte array from StrToByteArray. The entry point is resolved
        /// with the default DllImport character set, so the bytes are read as an ANSI path.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr LoadLibrary([MarshalAs(UnmanagedType.LPArray)] byte[] dllPath);
        /// <summary>
        /// The export name must match the engine's export exactly, which is why loadFunc passes the
        /// literal names written in loadDLLFuncs.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern IntPtr GetProcAddress(IntPtr hModule, string procName);
        /// <summary>
        /// Called from Dispose for the engine and PDF modules; the result is ignored.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern bool FreeLibrary(IntPtr hLibrary);
        /// <summary>
        /// Returns the engine's capability level as a plain int; initBarcodeReader refuses any
        /// engine that reports less than 4. All delegate types here are marked StdCall to match the
        /// exported functions, because a convention mismatch would unbalance the stack on every
        /// call.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int getFunctionalityLevelT();
        // DLL functions ( PInvoke )
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtCreateBarcodeInstanceT();
        /// <summary>
        /// Takes the handle produced by mtCreateBarcodeInstance. Dispose ignores the IntPtr it
        /// returns.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtDestroyBarcodeInstanceT(IntPtr hBarcode);
        /// <summary>
        /// Bitmap resolution get and set are bound, but no managed field holds a copy, so they are
        /// not part of the GetProperties and SetProperties round trip.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetBitmapResolutionT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetBitmapResolutionT(IntPtr hBarcode, Int16 newValue);
        /// <summary>
        /// The debug trace getter returns a pointer to a native string, and the setter takes UTF-8
        /// path bytes. Neither is tied to a public field.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtGetDebugTraceFileT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtSetDebugTraceFileT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        /// <summary>
        /// SetProperties uses the license key setter. GetProperties never calls the getter, which
        /// keeps LicenseKey a value managed only on this side.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtSetLicenseKeyT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtGetLicenseKeyT(IntPtr hBarcode);
        /// <summary>
        /// LineJump crosses as Int16. The trailing A is part of the export name that loadFunc looks
        /// up, so it must stay.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetLineJumpAT(IntPtr hbarcode);
        /// <summary>
        /// Setters here return a value of the same type as their argument. Every call site in this
        /// class discards it.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetLineJumpAT(IntPtr hBarcode, Int16 nNewValue);
        /// <summary>
        /// The lower and upper ratio travel as double, and no public field holds them.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate double mtGetLowerRatioT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate double mtSetLowerRatioT(IntPtr hBarcode, double newValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetMinOccurrenceT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetMinOccurrenceT(IntPtr hBarcode, Int16 nNewValue);
        /// <summary>
        /// Boolean settings cross through the delegate marshaller as the default four-byte Win32
        /// BOOL, both as argument and as return value.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetMultipleReadT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetMultipleReadT(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetNoiseReductionT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetNoiseReductionT(IntPtr hBarcode, Int16 nNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetPageNoT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetPageNoT(IntPtr hBarcode, Int16 nNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetPrefOccurrenceT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetPrefOccurrenceT(IntPtr hBarcode, Int16 nNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetQuietZoneSizeT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetQuietZoneSizeT(IntPtr hBarcode, Int16 nNewValue);
        /// <summary>
        /// Rotation get and set are bound without a matching field, so rotation is whatever the
        /// engine instance holds.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetRotationT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetRotationT(IntPtr hBarcode, Int16 nNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate double mtGetUpperRatioT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate double mtSetUpperRatioT(IntPtr hBarcode, double newValue);
        /// <summary>
        /// Returns a pointer to a native zero-terminated string for the barcode at the given Int16
        /// index. Callers copy it at once with Marshal.PtrToStringAnsi and never free the pointer.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtGetBarStringT(IntPtr hBarcode, Int16 index);
        /// <summary>
        /// Fills the caller's byte buffer, up to nBytes, with the barcode text and returns the byte
        /// count. GetBarString decodes the first count bytes as UTF-8 and treats a count of zero or
        /// less as no text.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int32 mtGetBarStringAT(IntPtr hBarcode, Int16 index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, Int32 nBytes);
        /// <summary>
        /// Uses a size-query convention. Called with a null buffer and zero length, it returns the
        /// needed size; it is then called again with a buffer of that size. GetRawBarStringBytes
        /// treats a negative return as failure.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int32 mtGetRawBarStringT(IntPtr hBarcode, Int16 index, [MarshalAs(UnmanagedType.LPArray)] byte[] pBytes, Int32 nBytes);
        /// <summary>
        /// Takes the file path as UTF-8 bytes and returns an Int16 status, which the public
        /// wrappers widen to int.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtScanBarCodeT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);
        /// <summary>
        /// Same signature as the synchronous scan. The outcome is read afterwards through the wait,
        /// progress, exit-code and count delegates.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtScanBarCodeInBackgroundT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] file);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetPDFToolT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] pdfTool);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtGetPDFToolT(IntPtr hBarcode);
        /// <summary>
        /// The DIB and HBITMAP scans take a native handle. Ownership stays with the caller, since
        /// neither wrapper frees a handle it did not create.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtScanBarCodeFromDIBT(IntPtr hBarcode, IntPtr hDIB);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtScanBarCodeFromBitmapT(IntPtr hBarcode, IntPtr hBitmap);
        /// <summary>
        /// Scans an encoded image held in memory. The byte array is pinned for the call, and its
        /// length is passed as a 32-bit unsigned count.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtScanBarCodeFromStringT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, UInt32 sz);
        /// <summary>
        /// The parameters follow the field order of the Win32 BITMAP structure, from type and size
        /// to bits per pixel and a pointer to the first scan line. This lets locked pixel data be
        /// passed without creating a GDI object.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtScanBarCodeFromBitmapAT(IntPtr hBarcode, Int32 bmType, Int32 bmWidth, Int32 bmHeight, Int32 bmWidthBytes, Int32 bmPlanes, Int32 bmBitsPixel, IntPtr bmBits);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadCode39T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadCode39T(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadEAN13T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadEAN13T(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadEAN8T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadEAN8T(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadUPCAT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadUPCAT(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadUPCET(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadUPCET(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetShowCheckDigitT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetShowCheckDigitT(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// Returns a pointer to the type name of a found barcode, which GetBarStringType copies
        /// with PtrToStringAnsi.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtGetBarStringTypeT(IntPtr hBarcode, Int16 index);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadCode128T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadCode128T(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadShortCode128T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadShortCode128T(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetCode39NeedStartStopT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetCode39NeedStartStopT(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetColorThresholdT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetColorThresholdT(IntPtr hBarcode, Int16 nNewValue);
        /// <summary>
        /// The page and corner getters return Int32 for the barcode at an Int16 index.
        /// GetBarStringRect uses Tlx as left, Tly as top, Brx as right and Bry as bottom.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int32 mtGetBarStringPageT(IntPtr hBarcode, Int16 nBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int32 mtGetBarStringTlxT(IntPtr hBarcode, Int16 nBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int32 mtGetBarStringTlyT(IntPtr hBarcode, Int16 nBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int32 mtGetBarStringBrxT(IntPtr hBarcode, Int16 nBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int32 mtGetBarStringBryT(IntPtr hBarcode, Int16 nBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadCode25T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadCode25T(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// Takes the scan rectangle as two corners plus an Int16 mapping mode and returns success
        /// as a bool, which SetScanRect turns into 1 or 0.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetScanRectAT(IntPtr hBarcode, Int32 TopLeftX, Int32 TopLeftY, Int32 BottomRightX, Int32 BottomRightY, Int16 MappingMode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadPatchCodesT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadPatchCodesT(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetUseOverSamplingT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetUseOverSamplingT(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetScanDirectionT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetScanDirectionT(IntPtr hBarcode, Int16 sNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetMinLengthT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetMinLengthT(IntPtr hBarcode, Int16 sNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetShortCode128MinLengthT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetShortCode128MinLengthT(IntPtr hBarcode, Int16 sNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetMaxLengthT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetMaxLengthT(IntPtr hBarcode, Int16 sNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtSetTifSplitPathT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);        // Only "TifSplitTool" uses this...
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtGetTifSplitPathT(IntPtr hBarcode);                                        // Only "TifSplitTool" uses this...
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtSetTifSplitValuesT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);     // Only "TifSplitTool" uses this...
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtGetTifSplitValuesT(IntPtr hBarcode);                                      // Only "TifSplitTool" uses this...
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetTifSplitModeT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetTifSplitModeT(IntPtr hBarcode, Int16 sNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadCodabarT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadCodabarT(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// Returns the direction as Int16 per barcode; GetBarStringDirection widens it to int.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetBarStringDirectionT(IntPtr hBarcode, Int16 nBarCode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetConvertUPCEToEAN13T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetConvertUPCEToEAN13T(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtScanBarCodeFromBitmapDumpT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] strFilePath);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetSkewToleranceT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetSkewToleranceT(IntPtr hBarcode, Int16 sNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadCode25niT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadCode25niT(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// Photometric is read and written like the other fields, but initBarcodeReader overrides
        /// the value read back by setting it to true.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetPhotometricT(IntPtr hBarcode, bool bPhotometric);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetPhotometricT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetAllowDuplicateValuesT(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetAllowDuplicateValuesT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetDespeckleT(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetDespeckleT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetMinSeparationT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetMinSeparationT(IntPtr hBarcode, Int16 nNewValue);
        /// <summary>
        /// The quality score is an Int16 per barcode index, widened by its wrapper.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetBarStringQualityScoreT(IntPtr hBarcode, Int16 nBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetExtendedCode39T(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetExtendedCode39T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetCode39ChecksumT(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetCode39ChecksumT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetErrorCorrectionT(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetErrorCorrectionT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadNumericT(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadNumericT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtSetPatternT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtGetPatternT(IntPtr hBarcode);
        /// <summary>
        /// PDF bits per pixel and DPI cross as Int16 and are held in PdfBpp and PdfDpi.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetPdfBppT(IntPtr hBarcode, Int16 nNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetPdfBppT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetPdfDpiT(IntPtr hBarcode, Int16 nNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetPdfDpiT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetMinSpaceBarWidthT(IntPtr hBarcode, Int16 nNewValue);            // 17Jan06
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetMinSpaceBarWidthT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadPDF417T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadPDF417T(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadMicroPDF417T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadMicroPDF417T(IntPtr hBarcode, bool bNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetMedianFilterT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetMedianFilterT(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// The results and XML settings calls return int, and the wrappers treat any non-zero value
        /// as success through Convert.ToBoolean.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int mtSaveResultsT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int mtLoadXMLSettingsT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath, bool silent);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int mtExportXMLSettingsT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] filePath);
        /// <summary>
        /// Takes the input and output paths as UTF-8 bytes plus a silent flag. Like the other XML
        /// calls, its wrapper surrounds it with SetProperties and GetProperties.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int mtProcessXMLT(
            IntPtr hBarcode,
            [MarshalAs(UnmanagedType.LPArray)] byte[] inputFilePath,
            [MarshalAs(UnmanagedType.LPArray)] byte[] outputFilePath,
            bool silent
        );
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetCode25ChecksumT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetCode25ChecksumT(IntPtr hBarcode, bool bNewValue);
        /// <summary>
        /// The Encoding setter receives the managed Encoding field, the same value GetBarString
        /// branches on.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetEncodingT(IntPtr hBarcode, Int16 nNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetEncodingT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetGammaCorrectionT(IntPtr hBarcode, Int16 nNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetGammaCorrectionT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetSkewLineJumpT(IntPtr hBarcode, Int16 nNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetSkewLineJumpT(IntPtr hBarcode);

        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadDataMatrixT(IntPtr hBarcode);                                // Added for 1.6.9 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadDataMatrixT(IntPtr hBarcode, bool bNewValue);                // Added for 1.6.9 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadQRCodeT(IntPtr hBarcode);                                    // Added for 1.6.9 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadQRCodeT(IntPtr hBarcode, bool bNewValue);                    // Added for 1.6.9 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadDatabarT(IntPtr hBarcode);                                   // Added for 1.6.9 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadDatabarT(IntPtr hBarcode, bool bNewValue);                   // Added for 1.6.9 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetColorProcessingLevelT(IntPtr hBarcode);                         // Added for 1.6.9 DLL
        /// <summary>
        /// The colour processing level and Databar options are Int16 values held in their matching
        /// fields.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetColorProcessingLevelT(IntPtr hBarcode, Int16 value);            // Added for 1.6.9 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetDatabarOptionsT(IntPtr hBarcode);                               // Added for 1.6.9 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetDatabarOptionsT(IntPtr hBarcode, Int16 value);                  // Added for 1.6.9 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetPdfImageOnlyT(IntPtr hBarcode);                                  // Added for 1.6.9 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetPdfImageOnlyT(IntPtr hBarcode, bool value);                      // Added for 1.6.9 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadCode93T(IntPtr hBarcode);                                    // Added for 1.6.10 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadCode93T(IntPtr hBarcode, bool value);                        // Added for 1.6.10 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetPdfImageExtractOptionsT(IntPtr hBarcode);                       // Added for 1.6.10 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetPdfImageExtractOptionsT(IntPtr hBarcode, Int16 value);          // Added for 1.6.10 DLL
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetPdfImageRasterOptionsT(IntPtr hBarcode);                        // Added for DLL 1.6.10
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetPdfImageRasterOptionsT(IntPtr hBarcode, Int16 value);           // Added for DLL 1.6.10
        /// <summary>
        /// Error and warning codes are read from the engine instance through its handle, not from
        /// Marshal.GetLastWin32Error.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int mtGetLastErrorT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int mtGetLastWarningT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int32 mtGetLastWinErrorT(IntPtr hBarcode);                                 // Send last Windows error through to C#
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetUseFastScanT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetUseFastScanT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetBarcodesAtTopOfPageT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetBarcodesAtTopOfPageT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetFastScanLineJumpT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetFastScanLineJumpT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetMaxBarcodesPerPageT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetMaxBarcodesPerPageT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetSkewedDatamatrixT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetSkewedDatamatrixT(IntPtr hBarcode, bool value);
        /// <summary>
        /// TimeOut crosses as a 32-bit int in both directions.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int mtGetTimeOutT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate int mtSetTimeOutT(IntPtr hBarcode, int value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetSkewedLinearT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetSkewedLinearT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetReportUnreadBarcodesT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetReportUnreadBarcodesT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetShowCodabarStartStopT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetShowCodabarStartStopT(IntPtr hBarcode, Int16 value);

        /// <summary>
        /// The progress of a scan on this instance, returned as Int16.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetProgressT(IntPtr hBarcode);
        /// <summary>
        /// Unlike the synchronous byte scan, which takes a UInt32 length, this background variant
        /// takes its length as UIntPtr, a pointer-sized count.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtScanBarCodeFromStringInBackgroundT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] data, UIntPtr sz);
        /// <summary>
        /// Takes a wait limit in milliseconds and returns an Int16 status.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtScanBarCodeWaitT(IntPtr hBarcode, int dwMilliSeconds);
        /// <summary>
        /// The barcode count, the blank-page count and the blank-page lookup are all Int16, and
        /// blank pages are looked up by an Int16 index.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetBarCodeCountT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetBlankPageCountT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetBlankPageT(IntPtr hBarcode, Int16 nBlankPage);
        /// <summary>
        /// Abort and exit code act on the background scan of the instance passed in.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtScanBarCodeAbortT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetScanExitCodeT(IntPtr hBarcode);
        /// <summary>
        /// The maximum thread count crosses as Int16, narrowed from the MaxThreads field.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetMaxThreadsT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetMaxThreadsT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetRotateBy45IfNoBarcodeT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetRotateBy45IfNoBarcodeT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetCode128DebugModeT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetCode128DebugModeT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetCode128LenientT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetCode128LenientT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetCode128SearchLevelT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetCode128SearchLevelT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetMedianFilterBiasT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetMedianFilterBiasT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetPdf417DebugT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetPdf417DebugT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetPdf417ChannelModeT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetPdf417ChannelModeT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetPdfLockingT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetPdfLockingT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetQrCodeReadInvertedT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetQrCodeReadInvertedT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetQuotedPrintableCharSetT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetQuotedPrintableCharSetT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetWeightLongerBarcodesT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetWeightLongerBarcodesT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetCode39MaxRatioPcntT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetCode39MaxRatioPcntT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetDataMatrixFinderGapToleranceT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetDataMatrixFinderGapToleranceT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetDataMatrixAutoUTF8T(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetDataMatrixAutoUTF8T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetPatchCodeMinOccurrenceT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetPatchCodeMinOccurrenceT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetPdf417AutoUTF8T(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetPdf417AutoUTF8T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetPdf417MacroEscapeBackslashT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetPdf417MacroEscapeBackslashT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetQRCodeAutoUTF8T(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetQRCodeAutoUTF8T(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetQRCodeAutoMedianFilterT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetQRCodeAutoMedianFilterT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetUseOldCode128AlgorithmT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetUseOldCode128AlgorithmT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetUseRunCacheT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetUseRunCacheT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetDeskewModeT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetDeskewModeT(IntPtr hBarcode);
        /// <summary>
        /// The PDF password setter takes UTF-8 bytes, and the getter returns an ANSI string pointer
        /// that GetProperties copies.
        /// </summary>
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtSetPdfPasswordT(IntPtr hBarcode, [MarshalAs(UnmanagedType.LPArray)] byte[] lpszNewValue);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate IntPtr mtGetPdfPasswordT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetDataMatrixSearchLevelT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetDataMatrixSearchLevelT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetDataMatrixRectangleSupportT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetDataMatrixRectangleSupportT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetReadEAN13SupplementalT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetReadEAN13SupplementalT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtSetIndexBlankPagesT(IntPtr hBarcode, bool value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate bool mtGetIndexBlankPagesT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetBlankPageMarginT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetBlankPageMarginT(IntPtr hBarcode);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtSetBlankPageStandardDeviationT(IntPtr hBarcode, Int16 value);
        [System.Runtime.InteropServices.UnmanagedFunctionPointer(CallingConvention.StdCall)]
        private delegate Int16 mtGetBlankPageStandardDeviationT(IntPtr hBarcode);

        //
        private mtGetLineJumpAT mtGetLineJumpA;
        /// <summary>
        /// One delegate field per export, all null until loadDLLFuncs binds them; a call through
        /// any of them before then throws NullReferenceException. Each holds a function pointer
        /// that stays valid only while the engine module is loaded.
        /// </summary>
        private mtCreateBarcodeInstanceT mtCreateBarcodeInstance;
        private mtDestroyBarcodeInstanceT mtDestroyBarcodeInstance;
        private mtGetBitmapResolutionT mtGetBitmapResolution;
        private mtSetBitmapResolutionT mtSetBitmapResolution;
        private mtGetDebugTraceFileT mtGetDebugTraceFile;
        private mtSetDebugTraceFileT mtSetDebugTraceFile;
        private mtSetLicenseKeyT mtSetLicenseKey;
        private mtGetLicenseKeyT mtGetLicenseKey;
        private mtSetLineJumpAT mtSetLineJumpA;
        private mtGetLowerRatioT mtGetLowerRatio;
        private mtSetLowerRatioT mtSetLowerRatio;
        private mtGetMinOccurrenceT mtGetMinOccurrence;
        private mtSetMinOccurrenceT mtSetMinOccurrence;
        private mtGetMultipleReadT mtGetMultipleRead;
        private mtSetMultipleReadT mtSetMultipleRead;
        private mtGetNoiseReductionT mtGetNoiseReduction;
        private mtSetNoiseReductionT mtSetNoiseReduction;
        private mtGetPageNoT mtGetPageNo;
        private mtSetPageNoT mtSetPageNo;
        private mtGetPrefOccurrenceT mtGetPrefOccurrence;
        private mtSetPrefOccurrenceT mtSetPrefOccurrence;
        private mtGetQuietZoneSizeT mtGetQuietZoneSize;
        private mtSetQuietZoneSizeT mtSetQuietZoneSize;
        private mtGetRotationT mtGetRotation;
        private mtSetRotationT mtSetRotation;
        private mtGetUpperRatioT mtGetUpperRatio;
        private mtSetUpperRatioT mtSetUpperRatio;
        private mtGetBarStringT mtGetBarString;
        private mtGetBarStringAT mtGetBarStringA;
        private mtGetRawBarStringT mtGetRawBarString;
        private mtScanBarCodeT mtScanBarCode;
        private mtSetPDFToolT mtSetPDFTool;
        private mtGetPDFToolT mtGetPDFTool;
        private mtScanBarCodeFromDIBT mtScanBarCodeFromDIB;
        private mtScanBarCodeFromBitmapT mtScanBarCodeFromBitmap;
        private mtScanBarCodeFromStringT mtScanBarCodeFromString;
        private mtScanBarCodeFromBitmapAT mtScanBarCodeFromBitmapA;
        private mtGetReadCode39T mtGetReadCode39;
        private mtSetReadCode39T mtSetReadCode39;
        private mtGetReadEAN13T mtGetReadEAN13;
        private mtSetReadEAN13T mtSetReadEAN13;
        private mtGetReadEAN8T mtGetReadEAN8;
        private mtSetReadEAN8T mtSetReadEAN8;
        private mtGetReadUPCAT mtGetReadUPCA;
        private mtSetReadUPCAT mtSetReadUPCA;
        private mtGetReadUPCET mtGetReadUPCE;
        private mtSetReadUPCET mtSetReadUPCE;
        private mtGetShowCheckDigitT mtGetShowCheckDigit;
        private mtSetShowCheckDigitT mtSetShowCheckDigit;
        private mtGetBarStringTypeT mtGetBarStringType;
        private mtGetReadCode128T mtGetReadCode128;
        private mtSetReadCode128T mtSetReadCode128;
        private mtGetReadShortCode128T mtGetReadShortCode128;
        private mtSetReadShortCode128T mtSetReadShortCode128;
        private mtGetCode39NeedStartStopT mtGetCode39NeedStartStop;
        private mtSetCode39NeedStartStopT mtSetCode39NeedStartStop;
        private mtGetColorThresholdT mtGetColorThreshold;
        private mtSetColorThresholdT mtSetColorThreshold;
        private mtGetBarStringPageT mtGetBarStringPage;
        private mtGetBarStringTlxT mtGetBarStringTlx;
        private mtGetBarStringTlyT mtGetBarStringTly;
        private mtGetBarStringBrxT mtGetBarStringBrx;
        private mtGetBarStringBryT mtGetBarStringBry;
        private mtGetReadCode25T mtGetReadCode25;
        private mtSetReadCode25T mtSetReadCode25;
        private mtSetScanRectAT mtSetScanRectA;
        private mtGetReadPatchCodesT mtGetReadPatchCodes;
        private mtSetReadPatchCodesT mtSetReadPatchCodes;
        private mtGetUseOverSamplingT mtGetUseOverSampling;
        private mtSetUseOverSamplingT mtSetUseOverSampling;
        private mtGetScanDirectionT mtGetScanDirection;
        private mtSetScanDirectionT mtSetScanDirection;
        private mtGetMinLengthT mtGetMinLength;
        private mtSetMinLengthT mtSetMinLength;
        private mtGetShortCode128MinLengthT mtGetShortCode128MinLength;
        private mtSetShortCode128MinLengthT mtSetShortCode128MinLength;
        private mtGetMaxLengthT mtGetMaxLength;
        private mtSetMaxLengthT mtSetMaxLength;
        private mtSetTifSplitPathT mtSetTifSplitPath;
        private mtGetTifSplitPathT mtGetTifSplitPath;
        private mtSetTifSplitValuesT mtSetTifSplitValues;
        private mtGetTifSplitValuesT mtGetTifSplitValues;
        private mtGetTifSplitModeT mtGetTifSplitMode;
        private mtSetTifSplitModeT mtSetTifSplitMode;
        private mtGetReadCodabarT mtGetReadCodabar;
        private mtSetReadCodabarT mtSetReadCodabar;
        private mtGetBarStringDirectionT mtGetBarStringDirection;
        private mtGetConvertUPCEToEAN13T mtGetConvertUPCEToEAN13;
        private mtSetConvertUPCEToEAN13T mtSetConvertUPCEToEAN13;
        private mtScanBarCodeFromBitmapDumpT mtScanBarCodeFromBitmapDump;
        private mtGetSkewToleranceT mtGetSkewTolerance;
        private mtSetSkewToleranceT mtSetSkewTolerance;
        private mtGetReadCode25niT mtGetReadCode25ni;
        private mtSetReadCode25niT mtSetReadCode25ni;
        private mtSetPhotometricT mtSetPhotometric;
        private mtGetPhotometricT mtGetPhotometric;
        private mtSetAllowDuplicateValuesT mtSetAllowDuplicateValues;
        private mtGetAllowDuplicateValuesT mtGetAllowDuplicateValues;
        private mtSetDespeckleT mtSetDespeckle;
        private mtGetDespeckleT mtGetDespeckle;
        private mtGetMinSeparationT mtGetMinSeparation;
        private mtSetMinSeparationT mtSetMinSeparation;
        private mtGetBarStringQualityScoreT mtGetBarStringQualityScore;
        private mtSetExtendedCode39T mtSetExtendedCode39;
        private mtGetExtendedCode39T mtGetExtendedCode39;
        private mtSetCode39ChecksumT mtSetCode39Checksum;
        private mtGetCode39ChecksumT mtGetCode39Checksum;
        private mtSetErrorCorrectionT mtSetErrorCorrection;
        private mtGetErrorCorrectionT mtGetErrorCorrection;
        private mtSetReadNumericT mtSetReadNumeric;
        private mtGetReadNumericT mtGetReadNumeric;
        private mtSetPatternT mtSetPattern;
        private mtGetPatternT mtGetPattern;
        private mtSetPdfBppT mtSetPdfBpp;
        private mtGetPdfBppT mtGetPdfBpp;
        private mtSetPdfDpiT mtSetPdfDpi;
        private mtGetPdfDpiT mtGetPdfDpi;
        private mtSetMinSpaceBarWidthT mtSetMinSpaceBarWidth;
        private mtGetMinSpaceBarWidthT mtGetMinSpaceBarWidth;
        private mtGetReadPDF417T mtGetReadPDF417;
        private mtSetReadPDF417T mtSetReadPDF417;
        private mtGetReadMicroPDF417T mtGetReadMicroPDF417;
        private mtSetReadMicroPDF417T mtSetReadMicroPDF417;
        private mtGetMedianFilterT mtGetMedianFilter;
        private mtSetMedianFilterT mtSetMedianFilter;
        private mtSaveResultsT mtSaveResults;
        private mtLoadXMLSettingsT mtLoadXMLSettings;
        private mtExportXMLSettingsT mtExportXMLSettings;
        private mtProcessXMLT mtProcessXML;
        private mtGetCode25ChecksumT mtGetCode25Checksum;
        private mtSetCode25ChecksumT mtSetCode25Checksum;
        private mtSetEncodingT mtSetEncoding;
        private mtGetEncodingT mtGetEncoding;
        private mtSetGammaCorrectionT mtSetGammaCorrection;
        private mtGetGammaCorrectionT mtGetGammaCorrection;
        private mtSetSkewLineJumpT mtSetSkewLineJump;
        private mtGetSkewLineJumpT mtGetSkewLineJump;

        private mtGetReadDataMatrixT mtGetReadDataMatrix;                               // Added for 1.6.9 DLL
        private mtSetReadDataMatrixT mtSetReadDataMatrix;                               // Added for 1.6.9 DLL
        private mtGetReadQRCodeT mtGetReadQRCode;                                       // Added for 1.6.9 DLL
        private mtSetReadQRCodeT mtSetReadQRCode;                                       // Added for 1.6.9 DLL
        private mtGetReadDatabarT mtGetReadDatabar;                                     // Added for 1.6.9 DLL
        private mtSetReadDatabarT mtSetReadDatabar;                                     // Added for 1.6.9 DLL
        private mtGetColorProcessingLevelT mtGetColorProcessingLevel;                   // Added for 1.6.9 DLL
        private mtSetColorProcessingLevelT mtSetColorProcessingLevel;                   // Added for 1.6.9 DLL
        private mtGetDatabarOptionsT mtGetDatabarOptions;                               // Added for 1.6.9 DLL
        private mtSetDatabarOptionsT mtSetDatabarOptions;                               // Added for 1.6.9 DLL
        private mtGetPdfImageOnlyT mtGetPdfImageOnly;                                   // Added for 1.6.9 DLL
        private mtSetPdfImageOnlyT mtSetPdfImageOnly;                                   // Added for 1.6.9 DLL
        private mtGetReadCode93T mtGetReadCode93;                                       // Added for 1.6.10 DLL
        private mtSetReadCode93T mtSetReadCode93;                                       // Added for 1.6.10 DLL
        private mtGetPdfImageExtractOptionsT mtGetPdfImageExtractOptions;               // Added for 1.6.10 DLL
        private mtSetPdfImageExtractOptionsT mtSetPdfImageExtractOptions;               // Added for 1.6.10 DLL
        private mtGetPdfImageRasterOptionsT mtGetPdfImageRasterOptions;                 // Added for DLL 1.6.10
        private mtSetPdfImageRasterOptionsT mtSetPdfImageRasterOptions;                 // Added for DLL 1.6.10
        /// <summary>
        /// Used once, by initBarcodeReader, to check the engine's level before any instance is
        /// created.
        /// </summary>
        private getFunctionalityLevelT getFunctionalityLevel;
        //
        private mtGetLastErrorT mtGetLastError;
        private mtGetLastWarningT mtGetLastWarning;
        private mtGetLastWinErrorT mtGetLastWinError;                           // Send last Windows error through to C#
        private mtGetUseFastScanT mtGetUseFastScan;
        private mtSetUseFastScanT mtSetUseFastScan;
        private mtGetBarcodesAtTopOfPageT mtGetBarcodesAtTopOfPage;
        private mtSetBarcodesAtTopOfPageT mtSetBarcodesAtTopOfPage;
        private mtGetFastScanLineJumpT mtGetFastScanLineJump;
        private mtSetFastScanLineJumpT mtSetFastScanLineJump;
        private mtGetMaxBarcodesPerPageT mtGetMaxBarcodesPerPage;
        private mtSetMaxBarcodesPerPageT mtSetMaxBarcodesPerPage;
        private mtGetSkewedDatamatrixT mtGetSkewedDatamatrix;
        private mtSetSkewedDatamatrixT mtSetSkewedDatamatrix;
        private mtGetTimeOutT mtGetTimeOut;
        private mtSetTimeOutT mtSetTimeOut;
        private mtGetSkewedLinearT mtGetSkewedLinear;
        private mtSetSkewedLinearT mtSetSkewedLinear;
        private mtGetReportUnreadBarcodesT mtGetReportUnreadBarcodes;
        private mtSetReportUnreadBarcodesT mtSetReportUnreadBarcodes;
        private mtGetShowCodabarStartStopT mtGetShowCodabarStartStop;
        private mtSetShowCodabarStartStopT mtSetShowCodabarStartStop;

        /// <summary>
        /// Background scanning, progress, result counting and blank-page delegates, all taking the
        /// instance handle.
        /// </summary>
        private mtGetProgressT mtGetProgress;
        private mtScanBarCodeInBackgroundT mtScanBarCodeInBackground;
        private mtScanBarCodeFromStringInBackgroundT mtScanBarCodeFromStringInBackground;
        private mtScanBarCodeWaitT mtScanBarCodeWait;
        private mtGetBarCodeCountT mtGetBarCodeCount;
        private mtGetBlankPageCountT mtGetBlankPageCount;
        private mtGetBlankPageT mtGetBlankPage;
        private mtScanBarCodeAbortT mtScanBarCodeAbort;
        private mtGetScanExitCodeT mtGetScanExitCode;
        private mtGetMaxThreadsT mtGetMaxThreads;
        private mtSetMaxThreadsT mtSetMaxThreads;
        private mtSetRotateBy45IfNoBarcodeT mtSetRotateBy45IfNoBarcode;
        private mtGetRotateBy45IfNoBarcodeT mtGetRotateBy45IfNoBarcode;
        private mtSetCode128DebugModeT mtSetCode128DebugMode;
        private mtGetCode128DebugModeT mtGetCode128DebugMode;
        private mtSetCode128LenientT mtSetCode128Lenient;
        private mtGetCode128LenientT mtGetCode128Lenient;
        private mtSetCode128SearchLevelT mtSetCode128SearchLevel;
        private mtGetCode128SearchLevelT mtGetCode128SearchLevel;
        private mtSetMedianFilterBiasT mtSetMedianFilterBias;
        private mtGetMedianFilterBiasT mtGetMedianFilterBias;
        private mtSetPdf417DebugT mtSetPdf417Debug;
        private mtGetPdf417DebugT mtGetPdf417Debug;
        private mtSetPdf417ChannelModeT mtSetPdf417ChannelMode;
        private mtGetPdf417ChannelModeT mtGetPdf417ChannelMode;
        private mtSetPdfLockingT mtSetPdfLocking;
        private mtGetPdfLockingT mtGetPdfLocking;
        private mtSetQrCodeReadInvertedT mtSetQrCodeReadInverted;
        private mtGetQrCodeReadInvertedT mtGetQrCodeReadInverted;
        private mtSetQuotedPrintableCharSetT mtSetQuotedPrintableCharSet;
        private mtGetQuotedPrintableCharSetT mtGetQuotedPrintableCharSet;
        private mtSetWeightLongerBarcodesT mtSetWeightLongerBarcodes;
        private mtGetWeightLongerBarcodesT mtGetWeightLongerBarcodes;
        private mtSetCode39MaxRatioPcntT mtSetCode39MaxRatioPcnt;
        private mtGetCode39MaxRatioPcntT mtGetCode39MaxRatioPcnt;
        private mtSetDataMatrixFinderGapToleranceT mtSetDataMatrixFinderGapTolerance;
        private mtGetDataMatrixFinderGapToleranceT mtGetDataMatrixFinderGapTolerance;
        private mtSetDataMatrixAutoUTF8T mtSetDataMatrixAutoUTF8;
        private mtGetDataMatrixAutoUTF8T mtGetDataMatrixAutoUTF8;
        private mtSetPatchCodeMinOccurrenceT mtSetPatchCodeMinOccurrence;
        private mtGetPatchCodeMinOccurrenceT mtGetPatchCodeMinOccurrence;
        private mtSetPdf417AutoUTF8T mtSetPdf417AutoUTF8;
        private mtGetPdf417AutoUTF8T mtGetPdf417AutoUTF8;
        private mtSetPdf417MacroEscapeBackslashT mtSetPdf417MacroEscapeBackslash;
        private mtGetPdf417MacroEscapeBackslashT mtGetPdf417MacroEscapeBackslash;
        private mtSetQRCodeAutoUTF8T mtSetQRCodeAutoUTF8;
        private mtGetQRCodeAutoUTF8T mtGetQRCodeAutoUTF8;
        private mtSetQRCodeAutoMedianFilterT mtSetQRCodeAutoMedianFilter;
        private mtGetQRCodeAutoMedianFilterT mtGetQRCodeAutoMedianFilter;
        private mtSetUseOldCode128AlgorithmT mtSetUseOldCode128Algorithm;
        private mtGetUseOldCode128AlgorithmT mtGetUseOldCode128Algorithm;
        private mtSetUseRunCacheT mtSetUseRunCache;
        private mtGetUseRunCacheT mtGetUseRunCache;
        private mtSetDeskewModeT mtSetDeskewMode;
        private mtGetDeskewModeT mtGetDeskewMode;
        private mtSetPdfPasswordT mtSetPdfPassword;
        private mtGetPdfPasswordT mtGetPdfPassword;
        private mtGetDataMatrixSearchLevelT mtGetDataMatrixSearchLevel;
        private mtSetDataMatrixSearchLevelT mtSetDataMatrixSearchLevel;
        private mtGetDataMatrixRectangleSupportT mtGetDataMatrixRectangleSupport;
        private mtSetDataMatrixRectangleSupportT mtSetDataMatrixRectangleSupport;
        private mtGetReadEAN13SupplementalT mtGetReadEAN13Supplemental;
        private mtSetReadEAN13SupplementalT mtSetReadEAN13Supplemental;
        private mtGetIndexBlankPagesT mtGetIndexBlankPages;
        private mtSetIndexBlankPagesT mtSetIndexBlankPages;
        private mtGetBlankPageStandardDeviationT mtGetBlankPageStandardDeviation;
        private mtSetBlankPageStandardDeviationT mtSetBlankPageStandardDeviation;
        private mtGetBlankPageMarginT mtGetBlankPageMargin;
        private mtSetBlankPageMarginT mtSetBlankPageMargin;
        //
        private void loadDLLFuncs()
        {
            // Binds every export. Each line asks loadFunc for the address by its literal name and
            // wraps it in the matching StdCall delegate type with
            // Marshal.GetDelegateForFunctionPointer. The first missing export throws
            // DllNotFoundException out of the constructor, leaving that field and all later ones
            // null. Adding an export needs three edits in step: the delegate type, the field and a
            // line here, with the name spelled exactly as exported.
            mtGetLineJumpA = (mtGetLineJumpAT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetLineJumpA"), typeof(mtGetLineJumpAT));
            mtCreateBarcodeInstance = (mtCreateBarcodeInstanceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtCreateBarcodeInstance"), typeof(mtCreateBarcodeInstanceT));
            mtDestroyBarcodeInstance = (mtDestroyBarcodeInstanceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtDestroyBarcodeInstance"), typeof(mtDestroyBarcodeInstanceT));
            mtGetBitmapResolution = (mtGetBitmapResolutionT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBitmapResolution"), typeof(mtGetBitmapResolutionT));
            mtSetBitmapResolution = (mtSetBitmapResolutionT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetBitmapResolution"), typeof(mtSetBitmapResolutionT));
            mtGetDebugTraceFile = (mtGetDebugTraceFileT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetDebugTraceFile"), typeof(mtGetDebugTraceFileT));
            mtSetDebugTraceFile = (mtSetDebugTraceFileT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetDebugTraceFile"), typeof(mtSetDebugTraceFileT));
            mtSetLicenseKey = (mtSetLicenseKeyT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetLicenseKey"), typeof(mtSetLicenseKeyT));
            mtGetLicenseKey = (mtGetLicenseKeyT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetLicenseKey"), typeof(mtGetLicenseKeyT));
            mtSetLineJumpA = (mtSetLineJumpAT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetLineJumpA"), typeof(mtSetLineJumpAT));
            mtGetLowerRatio = (mtGetLowerRatioT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetLowerRatio"), typeof(mtGetLowerRatioT));
            mtSetLowerRatio = (mtSetLowerRatioT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetLowerRatio"), typeof(mtSetLowerRatioT));
            mtGetMinOccurrence = (mtGetMinOccurrenceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetMinOccurrence"), typeof(mtGetMinOccurrenceT));
            mtSetMinOccurrence = (mtSetMinOccurrenceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetMinOccurrence"), typeof(mtSetMinOccurrenceT));
            mtGetMultipleRead = (mtGetMultipleReadT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetMultipleRead"), typeof(mtGetMultipleReadT));
            mtSetMultipleRead = (mtSetMultipleReadT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetMultipleRead"), typeof(mtSetMultipleReadT));
            mtGetNoiseReduction = (mtGetNoiseReductionT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetNoiseReduction"), typeof(mtGetNoiseReductionT));
            mtSetNoiseReduction = (mtSetNoiseReductionT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetNoiseReduction"), typeof(mtSetNoiseReductionT));
            mtGetPageNo = (mtGetPageNoT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPageNo"), typeof(mtGetPageNoT));
            mtSetPageNo = (mtSetPageNoT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPageNo"), typeof(mtSetPageNoT));
            mtGetPrefOccurrence = (mtGetPrefOccurrenceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPrefOccurrence"), typeof(mtGetPrefOccurrenceT));
            mtSetPrefOccurrence = (mtSetPrefOccurrenceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPrefOccurrence"), typeof(mtSetPrefOccurrenceT));
            mtGetQuietZoneSize = (mtGetQuietZoneSizeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetQuietZoneSize"), typeof(mtGetQuietZoneSizeT));
            mtSetQuietZoneSize = (mtSetQuietZoneSizeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetQuietZoneSize"), typeof(mtSetQuietZoneSizeT));
            mtGetRotation = (mtGetRotationT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetRotation"), typeof(mtGetRotationT));
            mtSetRotation = (mtSetRotationT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetRotation"), typeof(mtSetRotationT));
            mtGetUpperRatio = (mtGetUpperRatioT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetUpperRatio"), typeof(mtGetUpperRatioT));
            mtSetUpperRatio = (mtSetUpperRatioT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetUpperRatio"), typeof(mtSetUpperRatioT));
            mtGetBarString = (mtGetBarStringT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarString"), typeof(mtGetBarStringT));
            mtGetBarStringA = (mtGetBarStringAT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarStringA"), typeof(mtGetBarStringAT));
            mtGetRawBarString = (mtGetRawBarStringT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetRawBarString"), typeof(mtGetRawBarStringT));
            mtScanBarCode = (mtScanBarCodeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtScanBarCode"), typeof(mtScanBarCodeT));
            mtSetPDFTool = (mtSetPDFToolT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPDFTool"), typeof(mtSetPDFToolT));
            mtGetPDFTool = (mtGetPDFToolT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPDFTool"), typeof(mtGetPDFToolT));

            // Scan entry points for in-memory images. Each scan wrapper pushes settings through
            // SetProperties before calling one of these.
            mtScanBarCodeFromDIB = (mtScanBarCodeFromDIBT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtScanBarCodeFromDIB"), typeof(mtScanBarCodeFromDIBT));
            mtScanBarCodeFromBitmap = (mtScanBarCodeFromBitmapT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtScanBarCodeFromBitmap"), typeof(mtScanBarCodeFromBitmapT));
            mtScanBarCodeFromString = (mtScanBarCodeFromStringT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtScanBarCodeFromString"), typeof(mtScanBarCodeFromStringT));
            mtScanBarCodeFromBitmapA = (mtScanBarCodeFromBitmapAT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtScanBarCodeFromBitmapA"), typeof(mtScanBarCodeFromBitmapAT));
            mtGetReadCode39 = (mtGetReadCode39T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadCode39"), typeof(mtGetReadCode39T));
            mtSetReadCode39 = (mtSetReadCode39T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadCode39"), typeof(mtSetReadCode39T));
            mtGetReadEAN13 = (mtGetReadEAN13T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadEAN13"), typeof(mtGetReadEAN13T));
            mtSetReadEAN13 = (mtSetReadEAN13T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadEAN13"), typeof(mtSetReadEAN13T));
            mtGetReadEAN8 = (mtGetReadEAN8T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadEAN8"), typeof(mtGetReadEAN8T));
            mtSetReadEAN8 = (mtSetReadEAN8T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadEAN8"), typeof(mtSetReadEAN8T));
            mtGetReadUPCA = (mtGetReadUPCAT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadUPCA"), typeof(mtGetReadUPCAT));
            mtSetReadUPCA = (mtSetReadUPCAT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadUPCA"), typeof(mtSetReadUPCAT));
            mtGetReadUPCE = (mtGetReadUPCET)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadUPCE"), typeof(mtGetReadUPCET));
            mtSetReadUPCE = (mtSetReadUPCET)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadUPCE"), typeof(mtSetReadUPCET));
            mtGetShowCheckDigit = (mtGetShowCheckDigitT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetShowCheckDigit"), typeof(mtGetShowCheckDigitT));
            mtSetShowCheckDigit = (mtSetShowCheckDigitT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetShowCheckDigit"), typeof(mtSetShowCheckDigitT));
            mtGetBarStringType = (mtGetBarStringTypeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarStringType"), typeof(mtGetBarStringTypeT));
            mtGetReadCode128 = (mtGetReadCode128T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadCode128"), typeof(mtGetReadCode128T));
            mtSetReadCode128 = (mtSetReadCode128T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadCode128"), typeof(mtSetReadCode128T));
            mtGetReadShortCode128 = (mtGetReadShortCode128T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadShortCode128"), typeof(mtGetReadShortCode128T));
            mtSetReadShortCode128 = (mtSetReadShortCode128T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadShortCode128"), typeof(mtSetReadShortCode128T));
            mtGetCode39NeedStartStop = (mtGetCode39NeedStartStopT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetCode39NeedStartStop"), typeof(mtGetCode39NeedStartStopT));
            mtSetCode39NeedStartStop = (mtSetCode39NeedStartStopT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetCode39NeedStartStop"), typeof(mtSetCode39NeedStartStopT));
            mtGetColorThreshold = (mtGetColorThresholdT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetColorThreshold"), typeof(mtGetColorThresholdT));
            mtSetColorThreshold = (mtSetColorThresholdT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetColorThreshold"), typeof(mtSetColorThresholdT));
            mtGetBarStringPage = (mtGetBarStringPageT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarStringPage"), typeof(mtGetBarStringPageT));
            mtGetBarStringTlx = (mtGetBarStringTlxT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarStringTlx"), typeof(mtGetBarStringTlxT));
            mtGetBarStringTly = (mtGetBarStringTlyT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarStringTly"), typeof(mtGetBarStringTlyT));
            mtGetBarStringBrx = (mtGetBarStringBrxT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarStringBrx"), typeof(mtGetBarStringBrxT));
            mtGetBarStringBry = (mtGetBarStringBryT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarStringBry"), typeof(mtGetBarStringBryT));
            mtGetReadCode25 = (mtGetReadCode25T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadCode25"), typeof(mtGetReadCode25T));
            mtSetReadCode25 = (mtSetReadCode25T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadCode25"), typeof(mtSetReadCode25T));
            mtSetScanRectA = (mtSetScanRectAT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetScanRectA"), typeof(mtSetScanRectAT));
            mtGetReadPatchCodes = (mtGetReadPatchCodesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadPatchCodes"), typeof(mtGetReadPatchCodesT));
            mtSetReadPatchCodes = (mtSetReadPatchCodesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadPatchCodes"), typeof(mtSetReadPatchCodesT));
            mtGetUseOverSampling = (mtGetUseOverSamplingT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetUseOverSampling"), typeof(mtGetUseOverSamplingT));
            mtSetUseOverSampling = (mtSetUseOverSamplingT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetUseOverSampling"), typeof(mtSetUseOverSamplingT));
            mtGetScanDirection = (mtGetScanDirectionT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetScanDirection"), typeof(mtGetScanDirectionT));
            mtSetScanDirection = (mtSetScanDirectionT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetScanDirection"), typeof(mtSetScanDirectionT));
            mtGetMinLength = (mtGetMinLengthT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetMinLength"), typeof(mtGetMinLengthT));
            mtSetMinLength = (mtSetMinLengthT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetMinLength"), typeof(mtSetMinLengthT));
            mtGetShortCode128MinLength = (mtGetShortCode128MinLengthT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetShortCode128MinLength"), typeof(mtGetShortCode128MinLengthT));
            mtSetShortCode128MinLength = (mtSetShortCode128MinLengthT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetShortCode128MinLength"), typeof(mtSetShortCode128MinLengthT));
            mtGetMaxLength = (mtGetMaxLengthT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetMaxLength"), typeof(mtGetMaxLengthT));
            mtSetMaxLength = (mtSetMaxLengthT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetMaxLength"), typeof(mtSetMaxLengthT));
            mtSetTifSplitPath = (mtSetTifSplitPathT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetTifSplitPath"), typeof(mtSetTifSplitPathT));
            mtGetTifSplitPath = (mtGetTifSplitPathT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetTifSplitPath"), typeof(mtGetTifSplitPathT));
            mtSetTifSplitValues = (mtSetTifSplitValuesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetTifSplitValues"), typeof(mtSetTifSplitValuesT));
            mtGetTifSplitValues = (mtGetTifSplitValuesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetTifSplitValues"), typeof(mtGetTifSplitValuesT));
            mtGetTifSplitMode = (mtGetTifSplitModeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetTifSplitMode"), typeof(mtGetTifSplitModeT));
            mtSetTifSplitMode = (mtSetTifSplitModeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetTifSplitMode"), typeof(mtSetTifSplitModeT));
            mtGetReadCodabar = (mtGetReadCodabarT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadCodabar"), typeof(mtGetReadCodabarT));
            mtSetReadCodabar = (mtSetReadCodabarT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadCodabar"), typeof(mtSetReadCodabarT));
            mtGetBarStringDirection = (mtGetBarStringDirectionT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarStringDirection"), typeof(mtGetBarStringDirectionT));
            mtGetConvertUPCEToEAN13 = (mtGetConvertUPCEToEAN13T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetConvertUPCEToEAN13"), typeof(mtGetConvertUPCEToEAN13T));
            mtSetConvertUPCEToEAN13 = (mtSetConvertUPCEToEAN13T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetConvertUPCEToEAN13"), typeof(mtSetConvertUPCEToEAN13T));
            mtScanBarCodeFromBitmapDump = (mtScanBarCodeFromBitmapDumpT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtScanBarCodeFromBitmapDump"), typeof(mtScanBarCodeFromBitmapDumpT));
            mtGetSkewTolerance = (mtGetSkewToleranceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetSkewTolerance"), typeof(mtGetSkewToleranceT));
            mtSetSkewTolerance = (mtSetSkewToleranceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetSkewTolerance"), typeof(mtSetSkewToleranceT));
            mtGetReadCode25ni = (mtGetReadCode25niT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadCode25ni"), typeof(mtGetReadCode25niT));
            mtSetReadCode25ni = (mtSetReadCode25niT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadCode25ni"), typeof(mtSetReadCode25niT));
            mtSetPhotometric = (mtSetPhotometricT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPhotometric"), typeof(mtSetPhotometricT));
            mtGetPhotometric = (mtGetPhotometricT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPhotometric"), typeof(mtGetPhotometricT));
            mtSetAllowDuplicateValues = (mtSetAllowDuplicateValuesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetAllowDuplicateValues"), typeof(mtSetAllowDuplicateValuesT));
            mtGetAllowDuplicateValues = (mtGetAllowDuplicateValuesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetAllowDuplicateValues"), typeof(mtGetAllowDuplicateValuesT));
            mtSetDespeckle = (mtSetDespeckleT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetDespeckle"), typeof(mtSetDespeckleT));
            mtGetDespeckle = (mtGetDespeckleT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetDespeckle"), typeof(mtGetDespeckleT));
            mtGetMinSeparation = (mtGetMinSeparationT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetMinSeparation"), typeof(mtGetMinSeparationT));
            mtSetMinSeparation = (mtSetMinSeparationT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetMinSeparation"), typeof(mtSetMinSeparationT));
            mtGetBarStringQualityScore = (mtGetBarStringQualityScoreT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarStringQualityScore"), typeof(mtGetBarStringQualityScoreT));
            mtSetExtendedCode39 = (mtSetExtendedCode39T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetExtendedCode39"), typeof(mtSetExtendedCode39T));
            mtGetExtendedCode39 = (mtGetExtendedCode39T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetExtendedCode39"), typeof(mtGetExtendedCode39T));
            mtSetCode39Checksum = (mtSetCode39ChecksumT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetCode39Checksum"), typeof(mtSetCode39ChecksumT));
            mtGetCode39Checksum = (mtGetCode39ChecksumT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetCode39Checksum"), typeof(mtGetCode39ChecksumT));
            mtSetErrorCorrection = (mtSetErrorCorrectionT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetErrorCorrection"), typeof(mtSetErrorCorrectionT));
            mtGetErrorCorrection = (mtGetErrorCorrectionT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetErrorCorrection"), typeof(mtGetErrorCorrectionT));
            mtSetReadNumeric = (mtSetReadNumericT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadNumeric"), typeof(mtSetReadNumericT));
            mtGetReadNumeric = (mtGetReadNumericT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadNumeric"), typeof(mtGetReadNumericT));
            mtSetPattern = (mtSetPatternT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPattern"), typeof(mtSetPatternT));
            mtGetPattern = (mtGetPatternT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPattern"), typeof(mtGetPatternT));
            mtSetPdfBpp = (mtSetPdfBppT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPdfBpp"), typeof(mtSetPdfBppT));
            mtGetPdfBpp = (mtGetPdfBppT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPdfBpp"), typeof(mtGetPdfBppT));
            mtSetPdfDpi = (mtSetPdfDpiT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPdfDpi"), typeof(mtSetPdfDpiT));
            mtGetPdfDpi = (mtGetPdfDpiT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPdfDpi"), typeof(mtGetPdfDpiT));

            mtSetMinSpaceBarWidth = (mtSetMinSpaceBarWidthT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetMinSpaceBarWidth"), typeof(mtSetMinSpaceBarWidthT));
            mtGetMinSpaceBarWidth = (mtGetMinSpaceBarWidthT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetMinSpaceBarWidth"), typeof(mtGetMinSpaceBarWidthT));

            mtGetReadPDF417 = (mtGetReadPDF417T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadPDF417"), typeof(mtGetReadPDF417T));
            mtSetReadPDF417 = (mtSetReadPDF417T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadPDF417"), typeof(mtSetReadPDF417T));
            mtGetReadMicroPDF417 = (mtGetReadMicroPDF417T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadMicroPDF417"), typeof(mtGetReadMicroPDF417T));
            mtSetReadMicroPDF417 = (mtSetReadMicroPDF417T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadMicroPDF417"), typeof(mtSetReadMicroPDF417T));
            mtGetMedianFilter = (mtGetMedianFilterT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetMedianFilter"), typeof(mtGetMedianFilterT));
            mtSetMedianFilter = (mtSetMedianFilterT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetMedianFilter"), typeof(mtSetMedianFilterT));
            mtSaveResults = (mtSaveResultsT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSaveResults"), typeof(mtSaveResultsT));
            mtLoadXMLSettings = (mtLoadXMLSettingsT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtLoadXMLSettings"), typeof(mtLoadXMLSettingsT));
            mtExportXMLSettings = (mtExportXMLSettingsT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtExportXMLSettings"), typeof(mtExportXMLSettingsT));
            mtProcessXML = (mtProcessXMLT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtProcessXML"), typeof(mtProcessXMLT));
            mtGetCode25Checksum = (mtGetCode25ChecksumT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetCode25Checksum"), typeof(mtGetCode25ChecksumT));
            mtSetCode25Checksum = (mtSetCode25ChecksumT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetCode25Checksum"), typeof(mtSetCode25ChecksumT));
            mtSetEncoding = (mtSetEncodingT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetEncoding"), typeof(mtSetEncodingT));
            mtGetEncoding = (mtGetEncodingT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetEncoding"), typeof(mtGetEncodingT));
            mtSetGammaCorrection = (mtSetGammaCorrectionT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetGammaCorrection"), typeof(mtSetGammaCorrectionT));
            mtGetGammaCorrection = (mtGetGammaCorrectionT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetGammaCorrection"), typeof(mtGetGammaCorrectionT));
            mtSetSkewLineJump = (mtSetSkewLineJumpT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetSkewLineJump"), typeof(mtSetSkewLineJumpT));
            mtGetSkewLineJump = (mtGetSkewLineJumpT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetSkewLineJump"), typeof(mtGetSkewLineJumpT));

            mtGetReadDataMatrix = (mtGetReadDataMatrixT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadDataMatrix"), typeof(mtGetReadDataMatrixT));
            mtSetReadDataMatrix = (mtSetReadDataMatrixT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadDataMatrix"), typeof(mtSetReadDataMatrixT));
            mtGetReadQRCode = (mtGetReadQRCodeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadQRCode"), typeof(mtGetReadQRCodeT));
            mtSetReadQRCode = (mtSetReadQRCodeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadQRCode"), typeof(mtSetReadQRCodeT));
            mtGetReadDatabar = (mtGetReadDatabarT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadDatabar"), typeof(mtGetReadDatabarT));
            mtSetReadDatabar = (mtSetReadDatabarT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadDatabar"), typeof(mtSetReadDatabarT));
            mtGetColorProcessingLevel = (mtGetColorProcessingLevelT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetColorProcessingLevel"), typeof(mtGetColorProcessingLevelT));
            mtSetColorProcessingLevel = (mtSetColorProcessingLevelT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetColorProcessingLevel"), typeof(mtSetColorProcessingLevelT));
            mtGetDatabarOptions = (mtGetDatabarOptionsT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetDatabarOptions"), typeof(mtGetDatabarOptionsT));
            mtSetDatabarOptions = (mtSetDatabarOptionsT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetDatabarOptions"), typeof(mtSetDatabarOptionsT));
            mtGetPdfImageOnly = (mtGetPdfImageOnlyT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPdfImageOnly"), typeof(mtGetPdfImageOnlyT));
            mtSetPdfImageOnly = (mtSetPdfImageOnlyT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPdfImageOnly"), typeof(mtSetPdfImageOnlyT));
            mtGetReadCode93 = (mtGetReadCode93T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadCode93"), typeof(mtGetReadCode93T));
            mtSetReadCode93 = (mtSetReadCode93T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadCode93"), typeof(mtSetReadCode93T));
            mtGetPdfImageExtractOptions = (mtGetPdfImageExtractOptionsT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPdfImageExtractOptions"), typeof(mtGetPdfImageExtractOptionsT));
            mtSetPdfImageExtractOptions = (mtSetPdfImageExtractOptionsT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPdfImageExtractOptions"), typeof(mtSetPdfImageExtractOptionsT));
            mtGetPdfImageRasterOptions = (mtGetPdfImageRasterOptionsT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPdfImageRasterOptions"), typeof(mtGetPdfImageRasterOptionsT));
            mtSetPdfImageRasterOptions = (mtSetPdfImageRasterOptionsT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPdfImageRasterOptions"), typeof(mtSetPdfImageRasterOptionsT));
            // Bound here with the others, so it exists before initBarcodeReader calls it.
            getFunctionalityLevel = (getFunctionalityLevelT)Marshal.GetDelegateForFunctionPointer(loadFunc("getFunctionalityLevel"), typeof(getFunctionalityLevelT));
            //
            mtGetLastError = (mtGetLastErrorT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetLastError"), typeof(mtGetLastErrorT));
            mtGetLastWarning = (mtGetLastWarningT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetLastWarning"), typeof(mtGetLastWarningT));
            mtGetLastWinError = (mtGetLastWinErrorT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetLastWinError"), typeof(mtGetLastWinErrorT));
            mtGetUseFastScan = (mtGetUseFastScanT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetUseFastScan"), typeof(mtGetUseFastScanT));
            mtSetUseFastScan = (mtSetUseFastScanT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetUseFastScan"), typeof(mtSetUseFastScanT));
            mtGetBarcodesAtTopOfPage = (mtGetBarcodesAtTopOfPageT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarcodesAtTopOfPage"), typeof(mtGetBarcodesAtTopOfPageT));
            mtSetBarcodesAtTopOfPage = (mtSetBarcodesAtTopOfPageT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetBarcodesAtTopOfPage"), typeof(mtSetBarcodesAtTopOfPageT));
            mtGetFastScanLineJump = (mtGetFastScanLineJumpT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetFastScanLineJump"), typeof(mtGetFastScanLineJumpT));
            mtSetFastScanLineJump = (mtSetFastScanLineJumpT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetFastScanLineJump"), typeof(mtSetFastScanLineJumpT));
            mtGetMaxBarcodesPerPage = (mtGetMaxBarcodesPerPageT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetMaxBarcodesPerPage"), typeof(mtGetMaxBarcodesPerPageT));
            mtSetMaxBarcodesPerPage = (mtSetMaxBarcodesPerPageT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetMaxBarcodesPerPage"), typeof(mtSetMaxBarcodesPerPageT));
            mtGetSkewedDatamatrix = (mtGetSkewedDatamatrixT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetSkewedDatamatrix"), typeof(mtGetSkewedDatamatrixT));
            mtSetSkewedDatamatrix = (mtSetSkewedDatamatrixT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetSkewedDatamatrix"), typeof(mtSetSkewedDatamatrixT));
            mtGetTimeOut = (mtGetTimeOutT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetTimeOut"), typeof(mtGetTimeOutT));
            mtSetTimeOut = (mtSetTimeOutT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetTimeOut"), typeof(mtSetTimeOutT));
            mtGetSkewedLinear = (mtGetSkewedLinearT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetSkewedLinear"), typeof(mtGetSkewedLinearT));
            mtSetSkewedLinear = (mtSetSkewedLinearT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetSkewedLinear"), typeof(mtSetSkewedLinearT));
            mtGetReportUnreadBarcodes = (mtGetReportUnreadBarcodesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReportUnreadBarcodes"), typeof(mtGetReportUnreadBarcodesT));
            mtSetReportUnreadBarcodes = (mtSetReportUnreadBarcodesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReportUnreadBarcodes"), typeof(mtSetReportUnreadBarcodesT));
            mtGetShowCodabarStartStop = (mtGetShowCodabarStartStopT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetShowCodabarStartStop"), typeof(mtGetShowCodabarStartStopT));
            mtSetShowCodabarStartStop = (mtSetShowCodabarStartStopT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetShowCodabarStartStop"), typeof(mtSetShowCodabarStartStopT));

            // Background scanning, counting and blank-page exports. They are bound like every
            // other export, so an engine without them fails construction.
            mtGetProgress = (mtGetProgressT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetProgress"), typeof(mtGetProgressT));
            mtScanBarCodeInBackground = (mtScanBarCodeInBackgroundT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtScanBarCodeInBackground"), typeof(mtScanBarCodeInBackgroundT));
            mtScanBarCodeFromStringInBackground = (mtScanBarCodeFromStringInBackgroundT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtScanBarCodeFromStringInBackground"), typeof(mtScanBarCodeFromStringInBackgroundT));
            mtScanBarCodeWait = (mtScanBarCodeWaitT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtScanBarCodeWait"), typeof(mtScanBarCodeWaitT));
            mtGetBarCodeCount = (mtGetBarCodeCountT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBarCodeCount"), typeof(mtGetBarCodeCountT));
            mtGetBlankPageCount = (mtGetBlankPageCountT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBlankPageCount"), typeof(mtGetBlankPageCountT));
            mtGetBlankPage = (mtGetBlankPageT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBlankPage"), typeof(mtGetBlankPageT));
            mtScanBarCodeAbort = (mtScanBarCodeAbortT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtScanBarCodeAbort"), typeof(mtScanBarCodeAbortT));
            mtGetScanExitCode = (mtGetScanExitCodeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetScanExitCode"), typeof(mtGetScanExitCodeT));
            mtGetMaxThreads = (mtGetMaxThreadsT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetMaxThreads"), typeof(mtGetMaxThreadsT));
            mtSetMaxThreads = (mtSetMaxThreadsT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetMaxThreads"), typeof(mtSetMaxThreadsT));
            // From here on, getters are bound in one run and their setters in a later one. Pairing
            // is by name, not by position, so this order has no effect.
            mtGetRotateBy45IfNoBarcode = (mtGetRotateBy45IfNoBarcodeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetRotateBy45IfNoBarcode"), typeof(mtGetRotateBy45IfNoBarcodeT));
            mtGetCode128DebugMode = (mtGetCode128DebugModeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetCode128DebugMode"), typeof(mtGetCode128DebugModeT));
            mtGetCode128Lenient = (mtGetCode128LenientT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetCode128Lenient"), typeof(mtGetCode128LenientT));
            mtGetCode128SearchLevel = (mtGetCode128SearchLevelT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetCode128SearchLevel"), typeof(mtGetCode128SearchLevelT));
            mtGetMedianFilterBias = (mtGetMedianFilterBiasT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetMedianFilterBias"), typeof(mtGetMedianFilterBiasT));
            mtGetPdf417Debug = (mtGetPdf417DebugT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPdf417Debug"), typeof(mtGetPdf417DebugT));
            mtGetPdf417ChannelMode = (mtGetPdf417ChannelModeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPdf417ChannelMode"), typeof(mtGetPdf417ChannelModeT));
            mtGetPdfLocking = (mtGetPdfLockingT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPdfLocking"), typeof(mtGetPdfLockingT));
            mtGetQrCodeReadInverted = (mtGetQrCodeReadInvertedT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetQrCodeReadInverted"), typeof(mtGetQrCodeReadInvertedT));
            mtGetQuotedPrintableCharSet = (mtGetQuotedPrintableCharSetT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetQuotedPrintableCharSet"), typeof(mtGetQuotedPrintableCharSetT));
            mtGetWeightLongerBarcodes = (mtGetWeightLongerBarcodesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetWeightLongerBarcodes"), typeof(mtGetWeightLongerBarcodesT));
            mtGetCode39MaxRatioPcnt = (mtGetCode39MaxRatioPcntT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetCode39MaxRatioPcnt"), typeof(mtGetCode39MaxRatioPcntT));
            mtGetDataMatrixFinderGapTolerance = (mtGetDataMatrixFinderGapToleranceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetDataMatrixFinderGapTolerance"), typeof(mtGetDataMatrixFinderGapToleranceT));
            mtGetDataMatrixAutoUTF8 = (mtGetDataMatrixAutoUTF8T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetDataMatrixAutoUTF8"), typeof(mtGetDataMatrixAutoUTF8T));
            mtGetPatchCodeMinOccurrence = (mtGetPatchCodeMinOccurrenceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPatchCodeMinOccurrence"), typeof(mtGetPatchCodeMinOccurrenceT));
            mtGetPdf417AutoUTF8 = (mtGetPdf417AutoUTF8T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPdf417AutoUTF8"), typeof(mtGetPdf417AutoUTF8T));
            mtGetPdf417MacroEscapeBackslash = (mtGetPdf417MacroEscapeBackslashT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPdf417MacroEscapeBackslash"), typeof(mtGetPdf417MacroEscapeBackslashT));
            mtGetQRCodeAutoUTF8 = (mtGetQRCodeAutoUTF8T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetQRCodeAutoUTF8"), typeof(mtGetQRCodeAutoUTF8T));
            mtGetQRCodeAutoMedianFilter = (mtGetQRCodeAutoMedianFilterT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetQRCodeAutoMedianFilter"), typeof(mtGetQRCodeAutoMedianFilterT));
            mtGetUseOldCode128Algorithm = (mtGetUseOldCode128AlgorithmT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetUseOldCode128Algorithm"), typeof(mtGetUseOldCode128AlgorithmT));
            mtGetUseRunCache = (mtGetUseRunCacheT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetUseRunCache"), typeof(mtGetUseRunCacheT));
            mtSetRotateBy45IfNoBarcode = (mtSetRotateBy45IfNoBarcodeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetRotateBy45IfNoBarcode"), typeof(mtSetRotateBy45IfNoBarcodeT));
            mtSetCode128DebugMode = (mtSetCode128DebugModeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetCode128DebugMode"), typeof(mtSetCode128DebugModeT));
            mtSetCode128Lenient = (mtSetCode128LenientT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetCode128Lenient"), typeof(mtSetCode128LenientT));
            mtSetCode128SearchLevel = (mtSetCode128SearchLevelT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetCode128SearchLevel"), typeof(mtSetCode128SearchLevelT));
            mtSetMedianFilterBias = (mtSetMedianFilterBiasT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetMedianFilterBias"), typeof(mtSetMedianFilterBiasT));
            mtSetPdf417Debug = (mtSetPdf417DebugT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPdf417Debug"), typeof(mtSetPdf417DebugT));
            mtSetPdf417ChannelMode = (mtSetPdf417ChannelModeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPdf417ChannelMode"), typeof(mtSetPdf417ChannelModeT));
            mtSetPdfLocking = (mtSetPdfLockingT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPdfLocking"), typeof(mtSetPdfLockingT));
            mtSetQrCodeReadInverted = (mtSetQrCodeReadInvertedT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetQrCodeReadInverted"), typeof(mtSetQrCodeReadInvertedT));
            mtSetQuotedPrintableCharSet = (mtSetQuotedPrintableCharSetT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetQuotedPrintableCharSet"), typeof(mtSetQuotedPrintableCharSetT));
            mtSetWeightLongerBarcodes = (mtSetWeightLongerBarcodesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetWeightLongerBarcodes"), typeof(mtSetWeightLongerBarcodesT));
            mtSetCode39MaxRatioPcnt = (mtSetCode39MaxRatioPcntT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetCode39MaxRatioPcnt"), typeof(mtSetCode39MaxRatioPcntT));
            mtSetDataMatrixFinderGapTolerance = (mtSetDataMatrixFinderGapToleranceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetDataMatrixFinderGapTolerance"), typeof(mtSetDataMatrixFinderGapToleranceT));
            mtSetDataMatrixAutoUTF8 = (mtSetDataMatrixAutoUTF8T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetDataMatrixAutoUTF8"), typeof(mtSetDataMatrixAutoUTF8T));
            mtSetPatchCodeMinOccurrence = (mtSetPatchCodeMinOccurrenceT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPatchCodeMinOccurrence"), typeof(mtSetPatchCodeMinOccurrenceT));
            mtSetPdf417AutoUTF8 = (mtSetPdf417AutoUTF8T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPdf417AutoUTF8"), typeof(mtSetPdf417AutoUTF8T));
            mtSetPdf417MacroEscapeBackslash = (mtSetPdf417MacroEscapeBackslashT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPdf417MacroEscapeBackslash"), typeof(mtSetPdf417MacroEscapeBackslashT));
            mtSetQRCodeAutoUTF8 = (mtSetQRCodeAutoUTF8T)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetQRCodeAutoUTF8"), typeof(mtSetQRCodeAutoUTF8T));
            mtSetQRCodeAutoMedianFilter = (mtSetQRCodeAutoMedianFilterT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetQRCodeAutoMedianFilter"), typeof(mtSetQRCodeAutoMedianFilterT));
            mtSetUseOldCode128Algorithm = (mtSetUseOldCode128AlgorithmT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetUseOldCode128Algorithm"), typeof(mtSetUseOldCode128AlgorithmT));
            mtSetUseRunCache = (mtSetUseRunCacheT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetUseRunCache"), typeof(mtSetUseRunCacheT));
            mtSetDeskewMode = (mtSetDeskewModeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetDeskewMode"), typeof(mtSetDeskewModeT));
            mtGetDeskewMode = (mtGetDeskewModeT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetDeskewMode"), typeof(mtGetDeskewModeT));
            mtSetPdfPassword = (mtSetPdfPasswordT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetPdfPassword"), typeof(mtSetPdfPasswordT));
            mtGetPdfPassword = (mtGetPdfPasswordT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetPdfPassword"), typeof(mtGetPdfPasswordT));
            mtSetDataMatrixSearchLevel = (mtSetDataMatrixSearchLevelT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetDataMatrixSearchLevel"), typeof(mtSetDataMatrixSearchLevelT));
            mtGetDataMatrixSearchLevel = (mtGetDataMatrixSearchLevelT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetDataMatrixSearchLevel"), typeof(mtGetDataMatrixSearchLevelT));
            mtSetDataMatrixRectangleSupport = (mtSetDataMatrixRectangleSupportT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetDataMatrixRectangleSupport"), typeof(mtSetDataMatrixRectangleSupportT));
            mtGetDataMatrixRectangleSupport = (mtGetDataMatrixRectangleSupportT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetDataMatrixRectangleSupport"), typeof(mtGetDataMatrixRectangleSupportT));
            mtSetReadEAN13Supplemental = (mtSetReadEAN13SupplementalT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetReadEAN13Supplemental"), typeof(mtSetReadEAN13SupplementalT));
            mtGetReadEAN13Supplemental = (mtGetReadEAN13SupplementalT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetReadEAN13Supplemental"), typeof(mtGetReadEAN13SupplementalT));
            mtSetIndexBlankPages = (mtSetIndexBlankPagesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetIndexBlankPages"), typeof(mtSetIndexBlankPagesT));
            mtGetIndexBlankPages = (mtGetIndexBlankPagesT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetIndexBlankPages"), typeof(mtGetIndexBlankPagesT));

            // The blank-page margin and deviation exports close the list; they feed the
            // short-typed fields.
            mtSetBlankPageMargin = (mtSetBlankPageMarginT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetBlankPageMargin"), typeof(mtSetBlankPageMarginT));
            mtGetBlankPageMargin = (mtGetBlankPageMarginT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBlankPageMargin"), typeof(mtGetBlankPageMarginT));
            mtSetBlankPageStandardDeviation = (mtSetBlankPageStandardDeviationT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtSetBlankPageStandardDeviation"), typeof(mtSetBlankPageStandardDeviationT));
            mtGetBlankPageStandardDeviation = (mtGetBlankPageStandardDeviationT)Marshal.GetDelegateForFunctionPointer(loadFunc("mtGetBlankPageStandardDeviation"), typeof(mtGetBlankPageStandardDeviationT));
        }

        /// <summary>
        /// Resolves one export from the engine module. This is the single point where a missing
        /// function becomes an exception, so loadDLLFuncs needs no check on each line.
        /// </summary>
        private IntPtr loadFunc(string name)
        {
            IntPtr h = GetProcAddress(hZenrorioBarcodeDLL, name);

            // GetProcAddress returns zero for an unknown name. The exception text names the
            // export, so a DLL that does not match these declarations can be traced.
            if (h == IntPtr.Zero)
            {
                throw (new DllNotFoundException("Failed to load function " + name));
            }

            return h;
        }

        /// <summary>
        /// Holds the PDF library file name chosen by bitness in loadLibs. It is used for the load
        /// there and again in the exception text when a PDF path is scanned without that library.
        /// </summary>
        private string pdflib = "";

        /// <summary>
        /// Win32 LoadLibraryEx flag values. [Flags] lets them be combined with |, as myLoadLibrary
        /// does with two search flags.
        /// </summary>
        [Flags]
        public enum LoadLibraryFlags : uint
        {
            DONT_RESOLVE_DLL_REFERENCES = 0x00000001,
            LOAD_IGNORE_CODE_AUTHZ_LEVEL = 0x00000010,
            LOAD_LIBRARY_AS_DATAFILE = 0x00000002,
            LOAD_LIBRARY_AS_DATAFILE_EXCLUSIVE = 0x00000040,
            LOAD_LIBRARY_AS_IMAGE_RESOURCE = 0x00000020,
            LOAD_WITH_ALTERED_SEARCH_PATH = 0x00000008,
            LOAD_LIBRARY_SEARCH_DLL_LOAD_DIR = 0x00000100,
            LOAD_LIBRARY_SEARCH_SYSTEM32 = 0x00000800,
            LOAD_LIBRARY_SEARCH_DEFAULT_DIRS = 0x00001000,
        }

        /// <summary>
        /// Takes the path as a string with the default character set. SetLastError records the
        /// Win32 error for Marshal.GetLastWin32Error, and hFile must be IntPtr.Zero.
        /// </summary>
        [DllImport("kernel32.dll", SetLastError = true)]
        public static extern IntPtr LoadLibraryEx(string dllToLoad, IntPtr hFile, BarcodeReader.LoadLibraryFlags flags);

        /// <summary>
        /// Loads the DLLs from rootFolder, falling back to its bin subfolder, then creates and
        /// configures the engine instance. A missing engine DLL, a missing export or a
        /// functionality level that is too low throws, so construction either fails with an
        /// exception or ends with the instance created.
        /// </summary>
        public BarcodeReader(string rootFolder)		// rootFolder argument added 27Sep05
        {
            // The handles are zeroed explicitly because the finalizer also runs when a constructor
            // throws, and Dispose(bool) must then skip anything not yet acquired.
            hBarcode = hZenrorioBarcodeDLL = IntPtr.Zero;
            encoding = new UTF8Encoding();
            // loadLibs either returns true or throws, so this test never skips initialisation
            // after a successful load.
            if (loadLibs(rootFolder))
            {
                initBarcodeReader();
            }
        }

        /// <summary>
        /// Behaves like the rootFolder constructor with an empty folder: the DLL names are passed
        /// bare, so Windows resolves them by its normal search order, and the fallback puts bin\ in
        /// front of the bare names.
        /// </summary>
        public BarcodeReader()
        {
            hBarcode = hZenrorioBarcodeDLL = IntPtr.Zero;
            encoding = new UTF8Encoding();
            if (loadLibs(""))
            {
                initBarcodeReader();
            }
        }

        /// <summary>
        /// Tries a plain LoadLibrary call first, then LoadLibraryEx with search flags. It returns
        /// the first non-zero module handle, or zero when both fail, and leaves the caller to
        /// decide whether that is fatal.
        /// </summary>
        private IntPtr myLoadLibrary(string dllName)
        {
            IntPtr hModule;

            if ((hModule = LoadLibrary(StrToByteArray(dllName))) != IntPtr.Zero)
            {
                return hModule;
            }

            // LOAD_LIBRARY_SEARCH_DLL_LOAD_DIR adds the loaded DLL's own folder to the search for
            // its dependencies, and LOAD_LIBRARY_SEARCH_DEFAULT_DIRS adds the application folder,
            // System32 and user-added directories. Windows requires a fully qualified path for the
            // DLL-load-dir flag.
            LoadLibraryFlags flags = LoadLibraryFlags.LOAD_LIBRARY_SEARCH_DLL_LOAD_DIR | LoadLibraryFlags.LOAD_LIBRARY_SEARCH_DEFAULT_DIRS;

            if ((hModule = LoadLibraryEx(dllName, IntPtr.Zero, flags)) != IntPtr.Zero)
            {
                return hModule;
            }

            return IntPtr.Zero;
        }

        /// <summary>
        /// Chooses 32-bit or 64-bit file names and loads the engine from rootFolder or
        /// rootFolder\bin. It then loads the helper DLLs from whichever folder worked and binds the
        /// exports. It returns true or throws; it never returns false.
        /// </summary>
        private bool loadLibs(string rootFolder)
        {
            dllLoaded = false;

            pdflib = "DebenuPDFLibraryDLL.dll";
            // IntPtr.Size is 8 in a 64-bit process. A process can load only DLLs of its own
            // bitness, so the engine and PDF names switch together.
            if (IntPtr.Size == 8)
            {
                pdflib = "DebenuPDFLibrary64DLL.dll";
            }

            string engineDll = "ZenrorioBarcodeDLL.dll";
            if (IntPtr.Size == 8)
            {
                engineDll = "ZenrorioBarcode64DLL.dll";
            }

            // A separator is added only to a non-empty folder, so an empty folder leaves bare
            // names. For example, rootFolder X becomes X\, and the engine is tried as X\name and
            // then as X\bin\name.
            if (rootFolder.Length > 0)
            {
                rootFolder += "\\";
            }

            // First attempt, from rootFolder itself.
            if ((hZenrorioBarcodeDLL = myLoadLibrary(rootFolder + engineDll)) == IntPtr.Zero)
            {
                // rootFolder is reassigned rather than only used for the retry, so when the bin
                // fallback succeeds, the PDF and helper libraries below are also taken from bin.
                rootFolder = rootFolder + @"bin\";
                if ((hZenrorioBarcodeDLL = myLoadLibrary(rootFolder + engineDll)) == IntPtr.Zero)
                {
                    // The engine is mandatory. Unlike the helpers, its failure ends construction,
                    // and the message names the file and the folder last tried.
                    throw (new DllNotFoundException("Failed to load " + engineDll + " from " + rootFolder));
                }
            }

            // The PDF library is optional: a zero handle is stored instead of throwing, and PDF
            // paths are rejected later in ScanBarCode.
            pdfLibHandle = myLoadLibrary(rootFolder + pdflib);
            // Helper libraries are loaded into the process and the result is discarded. A failure
            // is silent, and since no handle is kept, Dispose never frees them.
            myLoadLibrary(rootFolder + @"cimage.dll");
            myLoadLibrary(rootFolder + @"VeryPDFLibrary.dll");

            // Must come after the engine load, because loadFunc resolves every name against
            // hZenrorioBarcodeDLL.
            loadDLLFuncs();
            dllLoaded = true;
            return true;
        }

        /// <summary>
        /// Resets the strings held only on this side, checks the engine's functionality level,
        /// creates the instance, copies its defaults into the fields, then applies one XML setting.
        /// The order matters: the level check runs before any instance exists, and GetProperties
        /// needs the handle.
        /// </summary>
        private void initBarcodeReader()
        {
            // Pattern, TifSplitPath and LicenseKey must be non-null before SetProperties encodes
            // them. GetProperties replaces the first two with engine values, but LicenseKey keeps
            // this empty string until the caller sets one.
            message = "";
            Pattern = "";
            LicenseKey = "";
            TifSplitPath = "";
            TifSplitMode = 0;
            // A fixed label kept in a public field and never sent to the engine.
            build = "180206 01";

            int level;
            try
            {
                // The catch turns EntryPointNotFoundException into DllNotFoundException, the same
                // type the other load failures throw.
                level = getFunctionalityLevel();
            }
            catch (System.EntryPointNotFoundException)
            {
                throw (new DllNotFoundException(
                    "ZenrorioBarcode.dll does not support required functionality for this class (missing getFunctionalityLevel)"
                ));
            }

            // Levels below 4 are rejected. A DLL reporting 3 throws with the level in the message,
            // and one reporting 4 or more continues.
            if (level < 4)
            {
                throw (new DllNotFoundException(
                    "ZenrorioBarcode.dll does not support required functionality for this class: level = " + level
                ));
            }

            // hBarcode was zero until now; everything after this line passes it.
            hBarcode = mtCreateBarcodeInstance();						// create my BarCode instance...
            // Fills every field with the engine's defaults, so the SetProperties at the start of
            // the first scan sends back the same values unless the caller edits them.
            GetProperties();											// pass all BarCode properties over to managed environment...
            // Goes through LoadXMLSettings, which pushes, loads, then pulls again, so whatever
            // this setting changes is already in the fields on return. Its bool result is ignored.
            LoadXMLSettings("<FilePathEncoding>1</>");					// FilePathEncoding set explicitly so GetBarcodeStrClean works
            // Set after the reload so that it overrides the value GetProperties just read. The
            // engine receives true at the next SetProperties, not now.
            Photometric = true;
        }

        /// <summary>
        /// Runs only when Dispose was never called, since Dispose suppresses finalisation. It
        /// passes false so managed fields are left alone.
        /// </summary>
        ~BarcodeReader()										// destructor...
        {
            Dispose(false);
        }

        /// <summary>
        /// Releases the native instance and modules now, and tells the garbage collector the
        /// finalizer is no longer needed.
        /// </summary>
        public void Dispose()									// IDisposable's implementation for def. disposing.
        {
            Dispose(true);
            GC.SuppressFinalize(this);
        }

        /// <summary>
        /// Shared release path for Dispose and the finalizer. Native resources are released on both
        /// paths, and managed fields only when disposeManagedResources is true.
        /// </summary>
        protected virtual void Dispose(bool disposeManagedResources)
        {
            // process only if mananged and unmanaged resources have 
            // not been disposed.
            if (!this.disposed)
            {
                // Set before anything is released, so a second call through either path finds it
                // set and does nothing.
                this.disposed = true;
                // 
                // Call the appropriate methods to clean up 
                // unmanaged resources here.
                // If disposing is false, 
                // only the following code is executed.
                if (hBarcode != IntPtr.Zero)
                {
                    // The instance is destroyed first, while the DLL that holds its code is still
                    // loaded; freeing the module first would leave this delegate pointing at
                    // unmapped code.
                    mtDestroyBarcodeInstance(hBarcode);				// destroy my Barcode object...
                }
                if (hZenrorioBarcodeDLL != IntPtr.Zero)
                {
                    // After the engine module is freed, every delegate field points into released
                    // memory, so no method may be called on a disposed reader.
                    FreeLibrary(hZenrorioBarcodeDLL);					// free the dll
                }
                if (this.pdfLibHandle != IntPtr.Zero)
                {
                    // The PDF library is freed only if it loaded. Helper DLLs loaded without a
                    // kept handle stay in the process.
                    FreeLibrary(this.pdfLibHandle);					// free the dll
                }

                // Managed cleanup runs only for an explicit Dispose, because a finalizer must not
                // touch other managed objects.
                if (disposeManagedResources)
                {
                    // Dispose managed resources.
                    pdfLibHandle = IntPtr.Zero;
                    encoding = null;
                }
            }
        }

        /// <summary>
        /// Encodes as UTF-8 and adds the zero byte that ends a C string; for example, é becomes the
        /// bytes 0xC3 0xA9 0x00. A null string throws ArgumentNullException. Every path, key,
        /// pattern and password sent to the engine passes through here.
        /// </summary>
        private byte[] StrToByteArray(string str)
        {
            return System.Text.Encoding.UTF8.GetBytes(str + "\0");
        }

        // Functions

        public int GetProgress()
        {
            // Reads this instance's progress value and widens it from Int16.
            return mtGetProgress(hBarcode);							// get progess..
        }

        /// <summary>
        /// Error and warning codes come from the engine instance, and their meanings are defined by
        /// the engine.
        /// </summary>
        public int GetLastError()
        {
            return mtGetLastError(hBarcode);						// get errors
        }

        public int GetLastWarning()
        {
            return mtGetLastWarning(hBarcode);						// get errors
        }

        public int GetLastWinError()							// Send last Windows error through to C#
        {
            return mtGetLastWinError(hBarcode);						// get errors
        }

        /// <summary>
        /// Opens the file for reading and closes it at once to prove it can be accessed. A missing
        /// file raises FileNotFoundException, which is an IOException, so the result is false.
        /// UnauthorizedAccessException is not an IOException and propagates to the caller.
        /// </summary>
        private bool testFileAccess(string filePath)
        {
            try
            {
                System.IO.File.Open(filePath, FileMode.Open, FileAccess.Read).Dispose();
                return true;
            }
            catch (IOException)
            {
                return false;
            }
        }

        /// <summary>
        /// Pushes settings, then scans the file synchronously. The PDF check comes first, so a
        /// refused PDF leaves the engine untouched. The suffix test ignores case, so REPORT.PDF is
        /// caught but a.pdf.tif is not. Returns the engine's Int16 status widened to int.
        /// </summary>
        public int ScanBarCode(string strFilePath)								// scan barcodes in file...
        {
            if (strFilePath.EndsWith(".pdf", System.StringComparison.CurrentCultureIgnoreCase) && pdfLibHandle == IntPtr.Zero) {
                throw (new DllNotFoundException("The following dll file needed for processing pdf documents could not be loaded: " + pdflib));
            }
            SetProperties();
            return mtScanBarCode(hBarcode, StrToByteArray(strFilePath));
        }

        /// <summary>
        /// Same checks and push as ScanBarCode, then starts the scan through the background export.
        /// Field edits made after this call reach the engine only at the next call that runs
        /// SetProperties.
        /// </summary>
        public int ScanBarCodeInBackground(string strFilePath)					// scan barcodes in file in a background thread...
        {
            if (strFilePath.EndsWith(".pdf", System.StringComparison.CurrentCultureIgnoreCase) && pdfLibHandle == IntPtr.Zero)
            {
                throw (new DllNotFoundException("The following dll file needed for processing pdf documents could not be loaded: " + pdflib));
            }
            SetProperties();
            return mtScanBarCodeInBackground(hBarcode, StrToByteArray(strFilePath));
        }

        /// <summary>
        /// No PDF check here, since there is no file name to inspect. SetProperties runs before
        /// data.Length is read, so a null array throws NullReferenceException after the settings
        /// have been pushed.
        /// </summary>
        public int ScanBarCodeFromByteArrayInBackground(byte[] data)			// scan barcodes in byte array in a background thread...
        {
            SetProperties();
            return mtScanBarCodeFromStringInBackground(hBarcode, data, (System.UIntPtr)data.Length);
        }

        public int ScanBarCodeAbort()											// only applicable if ScanBarCodeInBackground is called first...
        {
            return mtScanBarCodeAbort(hBarcode);
        }

        public int GetScanExitCode()											// only applicable if ScanBarCodeInBackground is called first...
        {
            return mtGetScanExitCode(hBarcode);
        }

        public int ScanBarCodeWait(int milliSeconds)							// only applicable if ScanBarCodeInBackground is called first...
        {
            // milliSeconds is passed through unchanged as the wait limit, and the result is the
            // engine's Int16 status widened to int.
            return mtScanBarCodeWait(hBarcode, milliSeconds);
        }

        public int GetBarCodeCount()											// only applicable if ScanBarCodeInBackground is called first...
        {
            return mtGetBarCodeCount(hBarcode);
        }

        public int GetBlankPageCount()											// not applicable when calling ScanBarCodeInBackground or ScanBarCodeFromByteArrayInBackground...
        {
            return mtGetBlankPageCount(hBarcode);
        }

        public int GetBlankPage(int nBlankPage)									// not applicable when calling ScanBarCodeInBackground or ScanBarCodeFromByteArrayInBackground...
        {
            // Like every getter by index here, the int index is cast to Int16 unchecked, so 32768
            // arrives as -32768.
            return mtGetBlankPage(hBarcode, (Int16)nBlankPage);
        }

        public int GetBarStringQualityScore(int nBarcode)
        {
            return mtGetBarStringQualityScore(hBarcode, (Int16)nBarcode);
        }

        /// <summary>
        /// Copies the barcode text through the ANSI pointer path, then re-encodes it as ISO-8859-1,
        /// which maps each character from U+0000 to U+00FF to one byte and any other character to a
        /// question mark. For ASCII text the bytes match the native string; for example, AB12 gives
        /// 0x41 0x42 0x31 0x32. For other bytes, the result depends on the system ANSI code page
        /// used by PtrToStringAnsi.
        /// </summary>
        public byte[] GetBarStringBytes(int nBarcode)
        {
            string out_str = Marshal.PtrToStringAnsi(mtGetBarString(hBarcode, (Int16)nBarcode));

            return (System.Text.Encoding.GetEncoding("ISO-8859-1").GetBytes(out_str));
        }

        /// <summary>
        /// Uses the two-call buffer pattern: the first call, with a null buffer, reports the size,
        /// and the second fills a buffer of that size. For example, a first result of 12 allocates
        /// 12 bytes, which are returned whole. A negative result from either call gives an empty
        /// array, and so does a reported size of 0.
        /// </summary>
        public byte[] GetRawBarStringBytes(int nBarcode)
        {
            // get required buffer size
            int bufSz = mtGetRawBarString(hBarcode, (Int16)nBarcode, null, 0);

            if (bufSz < 0)
            {
                return (new byte[0]);
            }

            byte[] buf = new byte[bufSz];

            bufSz = mtGetRawBarString(hBarcode, (Int16)nBarcode, buf, buf.Length);
            if (bufSz < 0)
            {
                return (new byte[0]);
            }

            return (buf);
        }

        /// <summary>
        /// Chooses the decoding from the managed Encoding field. With 3, the engine fills a
        /// 10000-byte buffer that is decoded as UTF-8 up to the returned count; for example, a
        /// count of 3 over 0x43 0xC3 0xA9 yields Cé, and a count of zero or less yields the empty
        /// string. Any other value copies the native string with PtrToStringAnsi, using the system
        /// ANSI code page.
        /// </summary>
        public string GetBarString(int nBarcode)
        {
            if (Encoding == 3)
            {
                int sz = 10000;
                byte[] res = new byte[sz];
                int resSz = mtGetBarStringA(hBarcode, (Int16)nBarcode, res, sz);

                if (resSz > 0)
                {
                    return (System.Text.Encoding.UTF8.GetString(res, 0, resSz));
                }
                return ("");
            }
            else
            {
                return (Marshal.PtrToStringAnsi(mtGetBarString(hBarcode, (Int16)nBarcode)));
            }
        }

        /// <summary>
        /// Copies the type name for the given index with PtrToStringAnsi, which gives null if the
        /// engine returns a null pointer.
        /// </summary>
        public string GetBarStringType(int nBarcode)
        {
            return (Marshal.PtrToStringAnsi(mtGetBarStringType(hBarcode, (Int16)nBarcode)));
        }

        /// <summary>
        /// Builds a Rectangle from two corners using four engine calls. Width is right minus left
        /// and height is bottom minus top, so corners (100,50) and (400,120) give X 100, Y 50,
        /// width 300 and height 70. Corners in the other order give negative sizes, which Rectangle
        /// accepts as they are.
        /// </summary>
        public Rectangle GetBarStringRect(int nBarcode)
        {
            int left = mtGetBarStringTlx(hBarcode, (Int16)nBarcode);
            int top = mtGetBarStringTly(hBarcode, (Int16)nBarcode);
            int right = mtGetBarStringBrx(hBarcode, (Int16)nBarcode);
            int bottom = mtGetBarStringBry(hBarcode, (Int16)nBarcode);
            return (new Rectangle(left, top, right - left, bottom - top));
        }

        /// <summary>
        /// Uses mapping mode 0 for the rectangle.
        /// </summary>
        public Int32 SetScanRect(Rectangle rect)
        {
            return (this.SetScanRect(rect, 0));
        }

        /// <summary>
        /// Sends the rectangle as corners. Right is X plus Width and Bottom is Y plus Height, so
        /// Rectangle(10, 20, 100, 50) is sent as 10, 20, 110, 70. The mode is narrowed to Int16,
        /// and the bool result becomes 1 or 0. No field holds the rectangle, so SetProperties does
        /// not send it again.
        /// </summary>
        public Int32 SetScanRect(Rectangle rect, Int32 MappingMode)
        {
            if (mtSetScanRectA(hBarcode, rect.Left, rect.Top, rect.Right, rect.Bottom, (Int16)MappingMode))
            {
                return (1);
            }
            else
            {
                return (0);
            }
        }

        public int GetBarStringDirection(int nBarCode)
        {
            return (mtGetBarStringDirection(hBarcode, (Int16)nBarCode));
        }

        public int GetBarStringPage(int nBarcode)
        {
            return (mtGetBarStringPage(hBarcode, (Int16)nBarcode));
        }

        /// <summary>
        /// Passes a GDI+ Bitmap to the engine. 1-bit and 8-bit indexed images are locked in their
        /// own format, and every other format is locked as 24-bit RGB, with GDI+ converting the
        /// pixels. A top-down lock with rows aligned to four bytes is handed over directly as a
        /// BITMAP-style description; otherwise the image is copied to a GDI bitmap handle and
        /// scanned through that.
        /// </summary>
        public int ScanBarCodeFromBitmap(Bitmap bmp)							// scan barcodes in bitmap...
        {
            SetProperties();

            PixelFormat lockFormat = bmp.PixelFormat;
            Int16 bits;
            if (bmp.PixelFormat == PixelFormat.Format1bppIndexed)
            {
                bits = 1;
            }
            else if (bmp.PixelFormat == PixelFormat.Format8bppIndexed)
            {
                bits = 8;
            }
            else
            {
                // Both the bit count and the lock format change here, so the engine's 24-bit
                // reading matches the converted pixels. A 32-bit ARGB source loses its alpha in
                // the conversion.
                bits = 24; lockFormat = PixelFormat.Format24bppRgb;
            }
            Rectangle lockRect = new Rectangle(0, 0, bmp.Width, bmp.Height);
            // A read-only lock, because the engine only reads the pixels. Until UnlockBits, the
            // bitmap cannot be locked again.
            BitmapData bmData = bmp.LockBits(lockRect, ImageLockMode.ReadOnly, lockFormat);

            // GDI+ pads rows to four bytes, so width 101 at 24 bits gives 303 data bytes and a
            // stride of 304. A negative stride marks a bottom-up layout, which fails this test and
            // takes the handle path.
            if ((bmData.Stride > 0) && ((bmData.Stride % 4) == 0))
            {
                // bmType 0 and one plane follow the Win32 BITMAP convention, and Scan0 points at
                // the first row of the locked data.
                int nResult = mtScanBarCodeFromBitmapA(hBarcode,
                    0, bmData.Width, bmData.Height, bmData.Stride,
                    1, bits, bmData.Scan0
                    );
                // Unlocked only after the synchronous scan returns, because the engine reads
                // directly from Scan0 until then.
                bmp.UnlockBits(bmData);
                return nResult;
            }

            // Fallback path: GetHbitmap creates a separate GDI bitmap, which this method owns and
            // deletes after the scan; the locked data is not used, so it is unlocked first.
            bmp.UnlockBits(bmData);
            IntPtr hBmp = bmp.GetHbitmap();
            if (hBmp == IntPtr.Zero)
            {
                return (-1);
            }
            int res = mtScanBarCodeFromBitmap(hBarcode, hBmp);
            // Frees the GDI copy, which is no longer needed once the synchronous scan has
            // returned.
            DeleteObject(hBmp);

            return res;
        }

        /// <summary>
        /// The caller keeps ownership of hBitmap; this method does not delete it.
        /// </summary>
        public int ScanBarCodeFromBitmap(IntPtr hBitmap)						// scan barcodes in bitmap by handle...
        {
            SetProperties();
            return mtScanBarCodeFromBitmap(hBarcode, hBitmap);
        }

        /// <summary>
        /// Scans an encoded image held in memory. The length goes as UInt32, and a null array
        /// throws NullReferenceException after the settings push.
        /// </summary>
        public int ScanBarCodeFromByteArray(byte[] data)
        {
            SetProperties();
            return mtScanBarCodeFromString(hBarcode, data, (UInt32)data.Length);
        }

        /// <summary>
        /// As with the HBITMAP overload, the DIB handle stays owned by the caller.
        /// </summary>
        public int ScanBarCodeFromDIB(IntPtr hDIB)								// scan barcodes in DIB by handle...
        {
            SetProperties();
            return mtScanBarCodeFromDIB(hBarcode, hDIB);
        }

        /// <summary>
        /// Sets silent to true.
        /// </summary>
        public bool ProcessXML(string strInputFilePath, string strOutputFilePath)
        {
            return this.ProcessXML(strInputFilePath, strOutputFilePath, true);
        }

        /// <summary>
        /// Pushes the fields, runs the XML job, then pulls every setting back, so any setting the
        /// job changes shows in the fields on return. A non-zero result from the engine means true.
        /// </summary>
        public bool ProcessXML(string strInputFilePath, string strOutputFilePath, bool silent)
        {
            SetProperties();
            bool res = Convert.ToBoolean(mtProcessXML(hBarcode, StrToByteArray(strInputFilePath), StrToByteArray(strOutputFilePath), silent));
            GetProperties();
            return res;
        }

        /// <summary>
        /// Pushing first means the exported file describes the current field values, including
        /// edits not yet used by a scan.
        /// </summary>
        public bool ExportXMLSettings(string strFilePath)
        {
            SetProperties();
            bool res = Convert.ToBoolean(mtExportXMLSettings(hBarcode, StrToByteArray(strFilePath)));
            GetProperties();
            return res;
        }

        /// <summary>
        /// Writes the results held by the instance to strFilePath. Settings are pushed before and
        /// pulled after the call, as with the other file operations.
        /// </summary>
        public bool SaveResults(string strFilePath)
        {
            SetProperties();
            bool res = Convert.ToBoolean(mtSaveResults(hBarcode, StrToByteArray(strFilePath)));
            GetProperties();
            return res;
        }

        /// <summary>
        /// Sets silent to true; initBarcodeReader calls this overload.
        /// </summary>
        public bool LoadXMLSettings(string strFilePath)				// throws NullReferenceException
        {
            return this.LoadXMLSettings(strFilePath, true);
        }

        public bool LoadXMLSettings(string strFilePath, bool silent)				// throws NullReferenceException
        {
            // Pushing first means the load starts from the field values. The pull afterwards
            // copies the loaded settings into the fields, so if the file sets MinLength to 6 while
            // the field holds 4, the field reads 6 on return.
            SetProperties();
            bool res = Convert.ToBoolean(mtLoadXMLSettings(hBarcode, StrToByteArray(strFilePath), silent));
            GetProperties();
            return res;
        }

        /// <summary>
        /// Copies every setting from the instance into its field. Int16 values widen without loss,
        /// and the three strings are copied with PtrToStringAnsi, which gives null for a null
        /// pointer. LicenseKey is left alone.
        /// </summary>
        private void GetProperties()
        {
            MinOccurrence = mtGetMinOccurrence(hBarcode);
            LineJump = mtGetLineJumpA(hBarcode);
            PrefOccurrence = mtGetPrefOccurrence(hBarcode);
            MultipleRead = mtGetMultipleRead(hBarcode);
            NoiseReduction = mtGetNoiseReduction(hBarcode);
            Despeckle = mtGetDespeckle(hBarcode);
            QuietZoneSize = mtGetQuietZoneSize(hBarcode);
            ReadCode39 = mtGetReadCode39(hBarcode);
            ReadCode93 = mtGetReadCode93(hBarcode);
            ReadPDF417 = mtGetReadPDF417(hBarcode);
            ReadCode128 = mtGetReadCode128(hBarcode);
            ReadCode25 = mtGetReadCode25(hBarcode);
            ReadCode25ni = mtGetReadCode25ni(hBarcode);
            ReadEAN8 = mtGetReadEAN8(hBarcode);
            AllowDuplicateValues = mtGetAllowDuplicateValues(hBarcode);
            ReadEAN13 = mtGetReadEAN13(hBarcode);
            ReadUPCA = mtGetReadUPCA(hBarcode);
            ReadUPCE = mtGetReadUPCE(hBarcode);
            ReadCodabar = mtGetReadCodabar(hBarcode);
            ReadPatchCodes = mtGetReadPatchCodes(hBarcode);
            ConvertUPCEToEAN13 = mtGetConvertUPCEToEAN13(hBarcode);
            ShowCheckDigit = mtGetShowCheckDigit(hBarcode);
            Code39NeedStartStop = mtGetCode39NeedStartStop(hBarcode);
            ColorThreshold = mtGetColorThreshold(hBarcode);
            UseOverSampling = mtGetUseOverSampling(hBarcode);
            ScanDirection = mtGetScanDirection(hBarcode);
            MinLength = mtGetMinLength(hBarcode);
            MaxLength = mtGetMaxLength(hBarcode);
            SkewTolerance = mtGetSkewTolerance(hBarcode);
            Code39Checksum = mtGetCode39Checksum(hBarcode);
            ExtendedCode39 = mtGetExtendedCode39(hBarcode);
            ErrorCorrection = mtGetErrorCorrection(hBarcode);
            MedianFilter = mtGetMedianFilter(hBarcode);
            ReadNumeric = mtGetReadNumeric(hBarcode);
            MinSeparation = mtGetMinSeparation(hBarcode);
            SkewLineJump = mtGetSkewLineJump(hBarcode);
            GammaCorrection = mtGetGammaCorrection(hBarcode);
            // The Encoding value refreshed here decides the branch taken in GetBarString.
            Encoding = mtGetEncoding(hBarcode);
            Code25Checksum = mtGetCode25Checksum(hBarcode);
            PageNo = mtGetPageNo(hBarcode);
            PdfBpp = mtGetPdfBpp(hBarcode);
            PdfDpi = mtGetPdfDpi(hBarcode);
            Photometric = mtGetPhotometric(hBarcode);
            MinSpaceBarWidth = mtGetMinSpaceBarWidth(hBarcode);			// 17Jan06...
            ReadMicroPDF417 = mtGetReadMicroPDF417(hBarcode);
            ReadShortCode128 = mtGetReadShortCode128(hBarcode);
            ShortCode128MinLength = mtGetShortCode128MinLength(hBarcode);
            ReadDataMatrix = mtGetReadDataMatrix(hBarcode);
            ReadQRCode = mtGetReadQRCode(hBarcode);
            ReadDatabar = mtGetReadDatabar(hBarcode);
            DatabarOptions = mtGetDatabarOptions(hBarcode);
            ColorProcessingLevel = mtGetColorProcessingLevel(hBarcode);
            PdfImageOnly = mtGetPdfImageOnly(hBarcode);
            PdfImageExtractOptions = mtGetPdfImageExtractOptions(hBarcode);
            PdfImageRasterOptions = mtGetPdfImageRasterOptions(hBarcode);
            UseFastScan = mtGetUseFastScan(hBarcode);
            BarcodesAtTopOfPage = mtGetBarcodesAtTopOfPage(hBarcode);
            FastScanLineJump = mtGetFastScanLineJump(hBarcode);
            MaxBarcodesPerPage = mtGetMaxBarcodesPerPage(hBarcode);
            SkewedDatamatrix = mtGetSkewedDatamatrix(hBarcode);
            TimeOut = mtGetTimeOut(hBarcode);
            SkewedLinear = mtGetSkewedLinear(hBarcode);                 // Changed to bool from int for 1.9.6 (30Oct15).
            ReportUnreadBarcodes = mtGetReportUnreadBarcodes(hBarcode);
            ShowCodabarStartStop = mtGetShowCodabarStartStop(hBarcode);
            // The native string is copied at once, and the pointer itself is not kept.
            Pattern = Marshal.PtrToStringAnsi(mtGetPattern(hBarcode));
            MaxThreads = mtGetMaxThreads(hBarcode);
            RotateBy45IfNoBarcode = mtGetRotateBy45IfNoBarcode(hBarcode);
            Code128DebugMode = mtGetCode128DebugMode(hBarcode);
            Code128Lenient = mtGetCode128Lenient(hBarcode);
            Code128SearchLevel = mtGetCode128SearchLevel(hBarcode);
            MedianFilterBias = mtGetMedianFilterBias(hBarcode);
            Pdf417Debug = mtGetPdf417Debug(hBarcode);
            Pdf417ChannelMode = mtGetPdf417ChannelMode(hBarcode);
            PdfLocking = mtGetPdfLocking(hBarcode);
            QrCodeReadInverted = mtGetQrCodeReadInverted(hBarcode);
            QuotedPrintableCharSet = mtGetQuotedPrintableCharSet(hBarcode);
            WeightLongerBarcodes = mtGetWeightLongerBarcodes(hBarcode);
            Code39MaxRatioPcnt = mtGetCode39MaxRatioPcnt(hBarcode);
            DataMatrixFinderGapTolerance = mtGetDataMatrixFinderGapTolerance(hBarcode);
            DataMatrixAutoUTF8 = mtGetDataMatrixAutoUTF8(hBarcode);
            PatchCodeMinOccurrence = mtGetPatchCodeMinOccurrence(hBarcode);
            Pdf417AutoUTF8 = mtGetPdf417AutoUTF8(hBarcode);
            Pdf417MacroEscapeBackslash = mtGetPdf417MacroEscapeBackslash(hBarcode);
            QRCodeAutoUTF8 = mtGetQRCodeAutoUTF8(hBarcode);
            QRCodeAutoMedianFilter = mtGetQRCodeAutoMedianFilter(hBarcode);
            UseOldCode128Algorithm = mtGetUseOldCode128Algorithm(hBarcode);
            TifSplitMode = mtGetTifSplitMode(hBarcode);
            TifSplitPath = Marshal.PtrToStringAnsi(mtGetTifSplitPath(hBarcode));
            UseRunCache = mtGetUseRunCache(hBarcode);
            DeskewMode = mtGetDeskewMode(hBarcode);
            PdfPassword = Marshal.PtrToStringAnsi(mtGetPdfPassword(hBarcode));
            DataMatrixSearchLevel = mtGetDataMatrixSearchLevel(hBarcode);
            DataMatrixRectangleSupport = mtGetDataMatrixRectangleSupport(hBarcode);
            ReadEAN13Supplemental = mtGetReadEAN13Supplemental(hBarcode);
            IndexBlankPages = mtGetIndexBlankPages(hBarcode);
            BlankPageStandardDeviation = mtGetBlankPageStandardDeviation(hBarcode);
            BlankPageMargin = mtGetBlankPageMargin(hBarcode);
        }

        /// <summary>
        /// Writes every field into the instance in one pass, at the start of each scan and file
        /// operation; edits made between calls exist only in the fields. Integer fields are cast to
        /// Int16 unchecked, so 40000 arrives as -25536 and 70000 as 4464.
        /// </summary>
        private void SetProperties()
        {
            mtSetMinOccurrence(hBarcode, (Int16)MinOccurrence);
            mtSetLineJumpA(hBarcode, (Int16)LineJump);
            mtSetPrefOccurrence(hBarcode, (Int16)PrefOccurrence);
            mtSetMultipleRead(hBarcode, MultipleRead);
            mtSetNoiseReduction(hBarcode, (Int16)NoiseReduction);
            mtSetDespeckle(hBarcode, Despeckle);
            mtSetQuietZoneSize(hBarcode, (Int16)QuietZoneSize);
            mtSetReadCode39(hBarcode, ReadCode39);
            mtSetReadCode93(hBarcode, ReadCode93);
            mtSetReadPDF417(hBarcode, ReadPDF417);
            mtSetReadCode128(hBarcode, ReadCode128);
            mtSetReadCode25(hBarcode, ReadCode25);
            mtSetReadCode25ni(hBarcode, ReadCode25ni);
            mtSetReadEAN8(hBarcode, ReadEAN8);
            mtSetAllowDuplicateValues(hBarcode, AllowDuplicateValues);
            mtSetReadEAN13(hBarcode, ReadEAN13);
            mtSetReadUPCA(hBarcode, ReadUPCA);
            mtSetReadUPCE(hBarcode, ReadUPCE);
            mtSetReadCodabar(hBarcode, ReadCodabar);
            mtSetReadPatchCodes(hBarcode, ReadPatchCodes);
            mtSetConvertUPCEToEAN13(hBarcode, ConvertUPCEToEAN13);
            mtSetShowCheckDigit(hBarcode, ShowCheckDigit);
            mtSetCode39NeedStartStop(hBarcode, Code39NeedStartStop);
            mtSetColorThreshold(hBarcode, (Int16)ColorThreshold);
            mtSetUseOverSampling(hBarcode, UseOverSampling);
            mtSetScanDirection(hBarcode, (Int16)ScanDirection);
            mtSetMinLength(hBarcode, (Int16)MinLength);
            mtSetMaxLength(hBarcode, (Int16)MaxLength);
            mtSetSkewTolerance(hBarcode, (Int16)SkewTolerance);
            mtSetCode39Checksum(hBarcode, Code39Checksum);
            mtSetExtendedCode39(hBarcode, ExtendedCode39);
            mtSetErrorCorrection(hBarcode, ErrorCorrection);
            mtSetMedianFilter(hBarcode, MedianFilter);
            mtSetReadNumeric(hBarcode, ReadNumeric);
            mtSetMinSeparation(hBarcode, (Int16)MinSeparation);
            mtSetMinSpaceBarWidth(hBarcode, (Int16)MinSpaceBarWidth);
            mtSetSkewLineJump(hBarcode, (Int16)SkewLineJump);
            mtSetGammaCorrection(hBarcode, (Int16)GammaCorrection);
            mtSetEncoding(hBarcode, (Int16)Encoding);
            mtSetCode25Checksum(hBarcode, Code25Checksum);
            mtSetPageNo(hBarcode, (Int16)PageNo);							// internal use only...
            mtSetPdfBpp(hBarcode, (Int16)PdfBpp);							// pdf23bpp...
            mtSetPdfDpi(hBarcode, (Int16)PdfDpi);							// pdf23dpi...
            mtSetPhotometric(hBarcode, Photometric);
            mtSetReadMicroPDF417(hBarcode, ReadMicroPDF417);
            mtSetReadShortCode128(hBarcode, ReadShortCode128);
            mtSetShortCode128MinLength(hBarcode, (Int16)ShortCode128MinLength);
            mtSetReadDataMatrix(hBarcode, ReadDataMatrix);					// Added for 1.6.9 DLL
            mtSetReadQRCode(hBarcode, ReadQRCode);							// Added for 1.6.9 DLL
            mtSetReadDatabar(hBarcode, ReadDatabar);						// Added for 1.6.9 DLL
            mtSetDatabarOptions(hBarcode, (Int16)DatabarOptions);			// Added for 1.6.9 DLL
            mtSetColorProcessingLevel(hBarcode, (Int16)ColorProcessingLevel);		// Added for 1.6.9 DLL
            mtSetTifSplitMode(hBarcode, (Int16)TifSplitMode);
            mtSetPdfImageOnly(hBarcode, PdfImageOnly);						// Added for 1.6.9 DLL
            mtSetPdfImageExtractOptions(hBarcode, (Int16)PdfImageExtractOptions);	// Added for 1.6.10 DLL
            mtSetPdfImageRasterOptions(hBarcode, (Int16)PdfImageRasterOptions);		// Added for DLL 1.6.10
            mtSetUseFastScan(hBarcode, UseFastScan);
            mtSetBarcodesAtTopOfPage(hBarcode, BarcodesAtTopOfPage);
            mtSetFastScanLineJump(hBarcode, (Int16)FastScanLineJump);
            mtSetMaxBarcodesPerPage(hBarcode, (Int16)MaxBarcodesPerPage);
            mtSetSkewedDatamatrix(hBarcode, SkewedDatamatrix);
            // TimeOut goes through as int, without the Int16 cast.
            mtSetTimeOut(hBarcode, TimeOut);
            mtSetSkewedLinear(hBarcode, SkewedLinear);
            mtSetReportUnreadBarcodes(hBarcode, (Int16)ReportUnreadBarcodes);
            mtSetShowCodabarStartStop(hBarcode, (Int16)ShowCodabarStartStop);
            mtSetMaxThreads(hBarcode, (Int16)MaxThreads);
            mtSetRotateBy45IfNoBarcode(hBarcode, RotateBy45IfNoBarcode);
            mtSetCode128DebugMode(hBarcode, (Int16)Code128DebugMode);
            mtSetCode128Lenient(hBarcode, Code128Lenient);
            mtSetCode128SearchLevel(hBarcode, (Int16)Code128SearchLevel);
            mtSetMedianFilterBias(hBarcode, (Int16)MedianFilterBias);
            mtSetPdf417Debug(hBarcode, Pdf417Debug);
            mtSetPdf417ChannelMode(hBarcode, (Int16)Pdf417ChannelMode);
            mtSetPdfLocking(hBarcode, (Int16)PdfLocking);
            mtSetQrCodeReadInverted(hBarcode, QrCodeReadInverted);
            mtSetQuotedPrintableCharSet(hBarcode, (Int16)QuotedPrintableCharSet);
            mtSetWeightLongerBarcodes(hBarcode, WeightLongerBarcodes);
            mtSetCode39MaxRatioPcnt(hBarcode, (Int16)Code39MaxRatioPcnt);
            mtSetDataMatrixFinderGapTolerance(hBarcode, (Int16)DataMatrixFinderGapTolerance);
            mtSetDataMatrixAutoUTF8(hBarcode, DataMatrixAutoUTF8);
            mtSetPatchCodeMinOccurrence(hBarcode, (Int16)PatchCodeMinOccurrence);
            mtSetPdf417AutoUTF8(hBarcode, Pdf417AutoUTF8);
            mtSetPdf417MacroEscapeBackslash(hBarcode, Pdf417MacroEscapeBackslash);
            mtSetQRCodeAutoUTF8(hBarcode, QRCodeAutoUTF8);
            // These three fields are already short and need no cast.
            mtSetQRCodeAutoMedianFilter(hBarcode, QRCodeAutoMedianFilter);
            mtSetUseOldCode128Algorithm(hBarcode, UseOldCode128Algorithm);
            mtSetUseRunCache(hBarcode, UseRunCache);
            mtSetDeskewMode(hBarcode, (Int16)DeskewMode);
            mtSetDataMatrixSearchLevel(hBarcode, (Int16)DataMatrixSearchLevel);
            mtSetDataMatrixRectangleSupport(hBarcode, (Int16)DataMatrixRectangleSupport);
            mtSetReadEAN13Supplemental(hBarcode, ReadEAN13Supplemental);
            mtSetIndexBlankPages(hBarcode, IndexBlankPages);
            mtSetBlankPageMargin(hBarcode, BlankPageMargin);
            mtSetBlankPageStandardDeviation(hBarcode, BlankPageStandardDeviation);

            // The strings go last, each encoded by StrToByteArray. A null field throws
            // ArgumentNullException here, after all the numeric and flag settings have already
            // been sent.
            byte[] strData;

            strData = StrToByteArray(Pattern);
            mtSetPattern(hBarcode, strData);
            strData = StrToByteArray(TifSplitPath);
            mtSetTifSplitPath(hBarcode, strData);
            // LicenseKey is sent on every push, even though GetProperties never reads it back.
            strData = StrToByteArray(LicenseKey);
            mtSetLicenseKey(hBarcode, strData);
            strData = StrToByteArray(PdfPassword);
            mtSetPdfPassword(hBarcode, strData);
            mtSetTifSplitMode(hBarcode, (Int16)TifSplitMode);
        }
    }
}
