/*
 * Defines the names under which the program's settings are stored, plus the base path they sit
 * under. Each constant's string value copies its identifier, so the string itself is the stored
 * key. Other code reads and writes settings through these names. Renaming an identifier only
 * changes source code, but changing a string value means anything saved under the old key is no
 * longer found under the new one.
 */
namespace BrameRex
{
    /// <summary>
    /// Holds only constants; a const string is implicitly static and is compiled into each calling
    /// assembly as a literal, so changing a value here needs every assembly that uses it to be
    /// rebuilt.
    /// </summary>
    public class OptionConstants
    {
        /// <summary>
        /// This is a location rather than a key: the other names in this class are value names
        /// meant to live under it. It is an ordinary, not verbatim, literal, so each escaped
        /// backslash pair becomes one backslash in the runtime string.
        /// </summary>
        public const string regPath = "Software\\\\Zenrorio Software\\BrameRex";
        /// <summary>
        /// Only the key name is fixed here; the string holds no version number itself, and any
        /// number stored under this key comes from the code that writes it.
        /// </summary>
        public const string settingsVersion = "settingsVersion";
        public const string outputTemplate = "outputTemplate";
        public const string fixedIntervalExceptionTemplate = "fixedIntervalExceptionTemplate";
        public const string exceptionTemplate = "exceptionTemplate";
        /// <summary>
        /// splitMode and splitMode2 are two distinct key names, so a value saved under one is never
        /// returned when reading the other.
        /// </summary>
        public const string splitMode = "splitMode";
        public const string splitMode2 = "splitMode2";
        public const string sortMode = "sortMode";
        public const string outputFolder = "outputFolder";
        public const string outputFormat = "outputFormat";
        public const string seqUse = "seqUse";
        /// <summary>
        /// Its name matches PDFoptions.pdfColorDepth, the field that dialog fills with 0, 1 or 2
        /// for black and white, gray scale or color.
        /// </summary>
        public const string pdfColorDepth = "pdfColorDepth";
        public const string pdfDpi = "pdfDpi";
        public const string pdfRenderEngine = "pdfRenderEngine";
        public const string inputFolder = "inputFolder";
        public const string exceptionFolder = "exceptionFolder";
        public const string logFolder = "logFolder";
        public const string moveToProcessedFolder = "moveToProcessedFolder";
        /// <summary>
        /// Capitalisation changes from this point on, mixing camel and Pascal case; each value
        /// still copies its own identifier letter for letter, so use these constants instead of
        /// retyping the keys.
        /// </summary>
        public const string OnlyProcessNewFiles = "OnlyProcessNewFiles";
        public const string AppendFiles = "AppendFiles";
        public const string timerEnabled = "timerEnabled";
        public const string createFolders = "createFolders";
        public const string jpgLinked = "jpgLinked";
        public const string jpgLinkedRuns = "jpgLinkedRuns";
        public const string jpgDiscardBarcodeFiles = "jpgDiscardBarcodeFiles";
        public const string processedFolder = "processedFolder";
        public const string NoiseReduction = "NoiseReduction";
        public const string BarcodesOnPage1 = "BarcodesOnPage1";
        public const string Despeckle = "Despeckle";
        public const string MinSpace = "MinSpace";
        public const string Deskew = "Deskew";
        public const string ShowChecksums = "ShowChecksums";
        public const string Checksums = "Checksums";
        public const string MinLength = "MinLength";
        public const string MaxLength = "MaxLength";
        public const string CaseConversion = "CaseConversion";
        public const string ReprocessInterval = "ReprocessInterval";
        public const string ReprocessLimit = "ReprocessLimit";
        public const string ReprocessLockedFiles = "ReprocessLockedFiles";
        public const string ReprocessPdfErrorOpenFiles = "ReprocessPdfErrorOpenFiles";
        public const string UseLookupTable = "UseLookupTable";
        public const string LookupException = "LookupException";
        public const string CalcInputFilesStartup = "CalcInputFilesStartup";
        public const string LookupFilePath = "LookupFilePath";
        public const string Advanced = "Advanced";
        public const string Pattern = "Pattern";
        public const string AutoExit = "AutoExit";
        public const string AutoRun = "AutoRun";
        public const string HideWindow = "HideWindow";
        public const string ProcessNoBarcodeImages = "ProcessNoBarcodeImages";
        public const string DeleteInputImages = "DeleteInputImages";
        public const string PdfImageOnly = "PdfImageOnly";
        public const string ResetValues = "ResetValues";
        public const string UseDebenu = "UseDebenu";
        public const string RenderWithDebenu = "RenderWithDebenu";
        public const string AllowFileOverwrite = "AllowFileOverwrite";
        public const string AlwaysAddFileExtension = "AlwaysAddFileExtension";
        public const string ProcessSubFolders = "ProcessSubFolders";
        public const string LineJump = "LineJump";
        /// <summary>
        /// timerInterval and timerIntervalSeconds are separate keys; storing one does not change
        /// the other.
        /// </summary>
        public const string timerInterval = "timerInterval";
        public const string timerIntervalSeconds = "timerIntervalSeconds";
        public const string WatchDelay = "WatchDelay";
        public const string LicenseKey = "LicenseKey";
        public const string FilterChars = "FilterChars";
        /// <summary>
        /// The regex filter keys are numbered one to five with no shared prefix constant, so a
        /// sixth slot needs a new constant with the next number written out in full.
        /// </summary>
        public const string RegexFilter1 = "RegexFilter1";
        public const string RegexFilter2 = "RegexFilter2";
        public const string RegexFilter3 = "RegexFilter3";
        public const string RegexFilter4 = "RegexFilter4";
        public const string RegexFilter5 = "RegexFilter5";
        /// <summary>
        /// The format filter keys follow the same fixed numbering of one to five as the regex
        /// filter keys above.
        /// </summary>
        public const string FormatFilter1 = "FormatFilter1";
        public const string FormatFilter2 = "FormatFilter2";
        public const string FormatFilter3 = "FormatFilter3";
        public const string FormatFilter4 = "FormatFilter4";
        public const string FormatFilter5 = "FormatFilter5";
        public const string ValueSeparator = "ValueSeparator";
        public const string SubFolderPattern = "SubFolderPattern";
        public const string FilePattern = "FilePattern";
        public const string UseValueSeparator = "UseValueSeparator";
        public const string ReverseValues = "ReverseValues";
        public const string ErrorOnBlankUsedVAL = "ErrorOnBlankUsedVAL";
        public const string FixedInterval = "FixedInterval";
        public const string CustomLogName = "CustomLogName";
        public const string CustomLogNameTimeStamp = "CustomLogNameTimeStamp";
        public const string CustomLogFormat = "CustomLogFormat";
        public const string CustomLogCondition = "CustomLogCondition";
        public const string ReplaceTokens = "ReplaceTokens";
        public const string CreateLogFiles = "CreateLogFiles";
        public const string SaveResultsTree = "SaveResultsTree";
        public const string DelayTreeDisplay = "DelayTreeDisplay";
        public const string ClearTreeData = "ClearTreeData";
        /// <summary>
        /// The trailing 2 is part of the key, so this name is distinct from any name without the
        /// suffix.
        /// </summary>
        public const string DisplayPreviousResults2 = "DisplayPreviousResults2";
        public const string ClearLogFiles = "ClearLogFiles";
        public const string LogFileNameAddDateTime = "LogFileNameAddDateTime";
        public const string LogFileLines = "LogFileLines";
        public const string ResultsAddDateTime = "ResultsAddDateTime";
        public const string TimeOut = "TimeOut";
        public const string MultipleBarcodes = "MultipleBarcodes";
        public const string UseBarcodeZone = "UseBarcodeZone";
        /// <summary>
        /// Four separate keys, one per edge name; nothing here groups them, so each is saved and
        /// loaded on its own.
        /// </summary>
        public const string TopPos = "TopPos";
        public const string BottomPos = "BottomPos";
        public const string LeftPos = "LeftPos";
        public const string RightPos = "RightPos";
        public const string DiscardFirstPage = "DiscardFirstPage";
        public const string RemoveBlankPages = "RemoveBlankPages";
        public const string BlankPageSensitivity = "BlankPageSensitivity";
        public const string BlankPageMargin = "BlankPageMargin";
        public const string SignPDF = "SignPDF";
        public const string SignPfxFile = "SignPfxFile";
        public const string SignFieldName = "SignFieldName";
        public const string SignReason = "SignReason";
        public const string SignLocation = "SignLocation";
        public const string SignContactInfo = "SignContactInfo";
        public const string ClearUnusedImages = "ClearUnusedImages";
        public const string isActive = "isActive";
        public const string NumericValues = "NumericValues";
        public const string SequentialValues = "SequentialValues";
        public const string MedianFilter = "MedianFilter";
        public const string LogBatchOutput = "LogBatchOutput";
        public const string WatchInputFolder = "WatchInputFolder";
        public const string CmdPreRun = "CmdPreRun";
        public const string CmdPostRun = "CmdPostRun";
        public const string CmdBarcodeValue = "CmdBarcodeValue";
        public const string CmdAlternative = "CmdAlternative";
        public const string CmdCreateOutputFile = "CmdCreateOutputFile";
        public const string CmdPreProcessFile = "CmdPreProcessFile";
        public const string CmdPostProcessFile = "CmdPostProcessFile";
        public const string CustomLogOutput = "CustomLogOutput";
        public const string CustomLogProcessed = "CustomLogProcessed";
        public const string CustomLogException = "CustomLogException";
        /// <summary>
        /// InputPDF, InputTIF and InputJPEG are three independent keys, one per input type the
        /// program handles, rather than one combined value.
        /// </summary>
        public const string InputPDF = "InputPDF";
        public const string InputTIF = "InputTIF";
        public const string InputJPEG = "InputJPEG";
        public const string StopOnOutputError = "StopOnOutputError";
        public const string MinFileModTime = "MinFileModTime";
        /// <summary>
        /// New settings are added as further constants in this same form, with the string value
        /// equal to the identifier.
        /// </summary>
        public const string UseSameFolder = "UseSameFolder";
    }
}
