/*
 * Holds the state of the settings form. Most of it is public fields that carry the chosen settings
 * out of the form, plus the form's controls. It also declares native imports used to turn a
 * mapped-drive path into a UNC path and to read INI-style files. The constructor builds the
 * controls first and records the product flags. It then fills the barcode-type list from the name
 * table, sets up license and option-set visibility, positions the zone scroll bars and opens the
 * folder-locations tab. Only after all of that does it mark initialization as complete.
 */
namespace BrameRex {
    using System;
    using System.IO;
    using System.Text;
    using System.Xml.Serialization;
    using System.Windows.Forms;
    using System.ComponentModel;
    using Microsoft.Win32;
    using System.Drawing;
    using System.Runtime.InteropServices;
    using System.Security.Cryptography;

    public partial class Options : System.Windows.Forms.Form {
        /// <summary>
        /// Info level passed to WNetGetUniversalName so the buffer is filled as a
        /// UNIVERSAL_NAME_INFO structure. That structure begins with a pointer to the UNC string,
        /// which the API stores further on in the same buffer; GetUniversalName depends on this
        /// layout.
        /// </summary>
        const int UNIVERSAL_NAME_INFO_LEVEL = 1;
        const int REMOTE_NAME_INFO_LEVEL    = 2;
        /// <summary>
        /// Win32 error 234, the result GetUniversalName expects from its first, sizing call. Any
        /// other result from that call is treated as failure.
        /// </summary>
        const int ERROR_MORE_DATA           = 234;
        /// <summary>
        /// Success code; GetUniversalName requires it from the second call, which fills the buffer.
        /// </summary>
        const int NOERROR                   = 0;
        private System.Windows.Forms.CheckBox checkBoxImportFolderLocations;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.LinkLabel linkLabelSplitMode;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.LinkLabel linkLabelJpgOptions;
        private System.Windows.Forms.LinkLabel linkLabelOutputFolder;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.LinkLabel linkLabelProcessed;
        private System.Windows.Forms.LinkLabel linkLabel1;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.LinkLabel linkLabelInput;
        private System.Windows.Forms.Label label104;
        private System.Windows.Forms.LinkLabel linkLabel2;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.CheckBox checkBoxStopOnOutputError;
        private System.Windows.Forms.LinkLabel linkLabel3;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.LinkLabel linkLabel4;
        private System.Windows.Forms.Label label107;
        private NumericUpDown numericUpDownMinFileModTime;
        private Label label54;
        private CheckBox checkBoxUseSameFolder;
        private LinkLabel linkLabelCmdAlternative;
        private Label label108;
        private TextBox textBoxCmdAlternative;

        private System.Windows.Forms.Button buttonCancel;
        private TabPage tabPageFolderLocations;
        private TabPage tabPageFolderOptions;
        private TabPage tabPagePdfSplitting;
        private CheckBox checkBoxWatchFolder2;

        /// <summary>
        /// From here on, public fields carry the settings out of the form to its owner. Where a
        /// field has an initializer, that value stays in force until other code assigns one.
        /// </summary>
        public SPLITMODES splitMode;
        public SORTMODES sortMode;
        public bool NoiseReduction = false;
        public bool Despeckle = false;
        public bool MinSpace = false;
        public bool Deskew = false;
        public bool BarcodesOnPage1 = false;
        public bool ShowChecksums = false;
        public bool Checksums = false;
        public bool AutoExit = false;
        public int MinLength;
        public int fixedInterval;
        public string advanced;
        public int MaxLength;
        public string Pattern;
        public bool HideWindow = false;
        public bool AutoRun = false;
        public int LineJump = 0;
        public string LicenseKey;
        private RegistryKey regKey;
        /// <summary>
        /// One flag per barcode type, matched by index to barNames, so both arrays must keep the
        /// same length and order. The constructor loops over barTypes.Length and indexes barNames
        /// with the same i. With these values, indices 1, 2 and 4 start enabled, which are Code
        /// 128, interleaved Code 2 of 5 and Code 3 of 9.
        /// </summary>
        public bool[] barTypes =        { false, true, true, false, true, false, false, false, false, false, false, false, false };
        /// <summary>
        /// Same contents as barTypes but a separate array created by its own initializer, so
        /// changing elements of barTypes leaves these values untouched.
        /// </summary>
        public bool[] defaultBarTypes = { false, true, true, false, true, false, false, false, false, false, false, false, false };

        public string outputTemplate = "%VALUES_%SEQ3";
        public string fixedIntervalExceptionTemplate = "%ORIG_%SEQ3";
        public string regStr = @"Software\\Zenrorio Software\BrameRex";
        public bool dmoCopy = false;
        public int outputFormat = 0;
        public bool processNoBarcodeImages = false;
        public bool deleteInputImages = false;
        public int  pdfColorDepth;
        public bool pdfImageOnly = false;
        public bool useDebenu = false;
        public bool renderWithDebenu = false;
        public int settingsVersion = 0;
        private StreamWriter pwriter;
        private bool isExporting = false;
        // pass options on to operational form
        public bool AutoRunFromIniFile = false;
        public bool allowFileOverwrite = false;
        public string exceptionFolder;
        public string outputFolder;
        public string inputFolder;
        public string logFolder;
        public string processedFolder;
        public bool moveAfterProcessing = false;
        public bool alwaysAddFileExtension = false;

        public string AutoRunIniFile;

        public int timerInterval;
        public int timerIntervalSeconds;
        public int watchDelay;
        public int minFileModTime;
        public bool timerEnabled = false;
        public bool createFolders = false;

        /// <summary>
        /// Names of four public fields of this class: LicenseKey, timerEnabled, timerInterval and
        /// timerIntervalSeconds. The strings must match the field names exactly if they are
        /// compared against member names.
        /// </summary>
        private string[] globalProperties = { "LicenseKey", "timerEnabled", "timerInterval", "timerIntervalSeconds" };
        /// <summary>
        /// Display names for the thirteen barcode types; entry i describes barTypes[i] and
        /// defaultBarTypes[i]. The constructor adds them to the checked list box in this order, so
        /// list position equals array index.
        /// </summary>
        public string[] barNames = { "Codabar", "Code 128", "Code 2 of 5 (interleaved)", "Code 2 of 5 (other)", "Code 3 of 9",
                                 "PDF-417", "EAN-13 and UPC-A", "EAN-8", "UPC-E", "Datamatrix", "QR-Code", "Code 93", "Databar"};
        public bool createLogFiles = true;
        public bool clearLogFiles = true;
        public int logFileLines = 1000;
        public int eventsToDisplay = 10000;
        public bool        resultsAddDateTime = true;
        public int reprocessInterval = 10;
        public int reprocessLimit = 3;

        public string filterChars;
        public string regexFilter1;
        public string regexFilter2;
        public string regexFilter3;
        public string regexFilter4;
        public string regexFilter5;
        public string formatFilter1;
        public string formatFilter2;
        public string formatFilter3;
        public string formatFilter4;
        public string formatFilter5;

        public string valueSeparator;
        public bool useValueSeparator = true;
        public bool reverseValues = true;

        private TabPage tabPageReFormat;
        private TextBox textBoxFormatFilter5;
        private TextBox textBoxRegexFilter5;
        private TextBox textBoxFormatFilter4;
        private TextBox textBoxRegexFilter4;
        private TextBox textBoxFormatFilter3;
        private TextBox textBoxFormatFilter2;
        private TextBox textBoxRegexFilter3;
        private TextBox textBoxRegexFilter2;
        private TextBox textBoxFormatFilter1;
        private TextBox textBoxRegexFilter1;
        private Label label23;
        private Label label22;
        private TabPage tabPageCharSet;
        private TextBox textBoxValueSeparator;
        private TextBox textBoxFilterChars;
        private Label label25;
        private Label label24;
        private Label label16;
        private TabPage tabPageLicense;
        private Label labelLicenseKey;
        private TextBox textBoxTrialKey;
        private Label labelTrialKey;
        private TabPage tabPageBarcodeOpts;
        private Label label8;
        private NumericUpDown numericUpDownLineJump;
        private Label label7;
        private TabPage tabPageCommandLine;
        private Button buttonExport;
        private CheckBox checkBoxAutoRun;
        private CheckBox checkBoxAutoExit;
        private Label label6;
        private CheckBox checkBoxHideWindow;
        private TabPage tabPageOutputFormat;
        private RadioButton radioFormat1;
        private RadioButton radioFormat0;
        private CheckBox checkBoxAlwaysAddFileExtension;
        private TabPage tabPagePDF;
        private Label label12;
        private GroupBox groupBoxPDFRasterize;
        private RadioButton radioButtonColor;
        private RadioButton radioButtonGray;
        private RadioButton radioButtonBW;
        private CheckBox checkBoxPdfImageOnly;
        private TabPage tabPageSplitMode;
        private Label label14;
        private NumericUpDown numericUpDownFixedInterval;
        private ComboBox comboSplitMode;
        private CheckBox checkBoxBarcodesOnPage1;
        private CheckBox checkBoxProcessNoBarcodeImages;
        private Label label30;
        private Label label29;
        private Label label28;
        private Label label27;
        private Label label26;
        private TextBox textBoxAdvanced;
        private TabPage tabPageCustomLog;
        private TextBox textBoxCustomLogFormat;
        private TextBox textBoxCustomLogName;
        private TabControl tabControl1;
        public bool jpgLinked = false;
        public string customLogName = null;
        public string customLogFormat = null;
        public string customLogCondition = null;

        private Label label32;
        private Label label31;
        private Label label33;
        private CheckBox checkBoxUseDebenu;
        private CheckBox checkBoxReplaceTokens;
        public bool jpgLinkedRuns = false;
        public bool jpgDiscardBarcodeFiles = false;
        private System.Windows.Forms.Button button2;
        public bool replaceTokens = false;
        private System.Windows.Forms.Button button3;
        private bool resetOptions = false;
        private TabPage tabPage1ImportExport;
        private Label label35;
        private Label label34;
        private Button button4;
        private Label label36;
        private Label label37;
        public TextBox textBoxVersion;
        private bool loadFromIniFile;
        /// <summary>
        /// Index of the option set currently shown, starting at the first one; nOptionSets further
        /// down starts at one set to match.
        /// </summary>
        private int optionSet = 0;
        private CheckBox checkBoxActive;
        public SeqUseTypes seqUse;
        private ComboBox comboBoxOptionSet;
        private Label labelOptionSet;
        public bool isActive = false;
        private Button buttonSave;
        private bool isModified = false;
        public bool optionButtonClicked = false;
        private TreeView treeView1;
        private TabControl tabControl2;
        private TabPage tabPage12;
        private TabPage tabPageOutputTemplate;
        private Button buttonTemplate;
        private TextBox textBoxTemplate;
        private Label label1;
        private TabPage tabPageExceptions;
        private TextBox textBoxFixedIntervalExceptionTemplate;
        private Label label15;
        private TabPage tabPageSequenceNumbers;
        private RadioButton radioButton1;
        private RadioButton radioSeqBat;
        private RadioButton radioSeqUniq;
        private Button buttonEditFixedSplitExTemplate;
        private Label label41;
        private TabPage tabPageTimers;
        private Label label13;
        private NumericUpDown numericUpDownTimer;
        private CheckBox checkBoxTimer;
        private TabPage tabPageBarcodeTypes;
        public CheckedListBox barcodeTypes;
        private TabPage tabPageImageCleanup;
        private CheckBox checkBoxDeskew;
        private CheckBox checkBoxNoiseReduction;
        private CheckBox checkBoxMinSpace;
        private CheckBox checkBoxDespeckle;
        private TabPage tabPagePatternMatching;
        private Label label5;
        private TextBox textBoxPattern;
        private TabPage tabPageChecksums;
        private CheckBox checkBoxChecksums;
        private CheckBox checkBoxShowChecksums;
        private TabPage tabPageBarcodeLength;
        private Label label4;
        private Label label3;
        private NumericUpDown numericUpDownMaxLength;
        private NumericUpDown numericUpDownMinLength;
        private TabPage tabPageJPGOptions;
        private CheckBox checkBoxJPGLinkedRuns;
        private CheckBox checkBoxJPGLinked;
        private Label label18;
        private Label label43;
        private Label label44;
        private Label label45;
        private Label label46;
        private Label label47;
        private Label label48;
        private Label label2;
        private TabPage tabPageLockedFiles;
        private Label label39;
        private CheckBox checkBoxReprocessLockedFiles;
        private Label label40;
        private NumericUpDown numericUpDownReprocessLimit;
        private NumericUpDown numericUpDownReprocessInterval;
        private Label label49;
        private TabPage tabPageDefaultLogFiles;
        private CheckBox checkBoxCreateLogFiles;
        private Label label50;
        private Label label52;
        private Label label51;
        private TabPage tabPageAboutReformat;
        private Label label53;
        private TabPage tabPageReFormatExample;
        private Label label19;
        private CheckBox checkBoxUseSeparator;
        public bool reprocessLockedFiles;
        public bool reprocessPdfErrorOpenFiles;
        private CheckBox checkBoxReverseValues;
        public bool allowMultipleInputs = false;
        private TabPage tabPageFolderPatterns;
        private Label label21;
        private TextBox textBoxFilePattern;
        private TextBox textBoxSubFolderPattern;
        private Label label38;
        public bool onlyProcessNewFiles = false;
        public bool appendFiles = false;

        private TabPage tabPageCaseConversion;
        private RadioButton radioButtonCaseToLower;
        private RadioButton radioButtonCaseNoChange;
        private Label label55;
        private RadioButton radioButtonCaseToUpper;
        public string LicenseKeyFromRegistry = null;
        private TabPage tabPageValueLookup;
        private CheckBox checkBoxEnableLookUp;
        private Label label56;
        private Button buttonLookUpBrowse;
        private Label label57;
        private TextBox textBoxLookUpPath;
        public CASECONVERT caseConversion;
        public bool enableLookup = false;
        private CheckBox checkBoxLookupException;
        public string lookupPath = null;
        private TabPage tabPagePerformance;
        private Label label59;
        private TextBox textBoxTimeOut;
        private Label label58;
        private CheckBox checkBoxMultipleBarcodes;
        public bool lookupException = false;
        public bool multipleBarcodes = false;
        public bool resetValues = false;
        private Label label60;
        private ComboBox comboBoxPdfDpi;
        public int timeOut;
        private Label label62;
        private Button buttonEditExtemplate;
        private TextBox textBoxExceptionTemplate;
        private Label label61;
        public int pdfDpi;

        private TabPage tabPageZones;
        private VScrollBar vScrollBar1;
        private HScrollBar hScrollBar2;
        private HScrollBar hScrollBar1;
        private VScrollBar vScrollBar2;
        private PictureBox pictureBox1;
        private TextBox textBoxLeftPos;
        private Label label64;
        public string exceptionTemplate = null;
        /// <summary>
        /// Zone edges are held twice, once in the Tmp fields and once in the plain fields below.
        /// Fields without an initializer still start at zero, as for any int field.
        /// </summary>
        public int leftPosTmp = 0;
        public int rightPosTmp;
        public int topPosTmp;
        public int bottomPosTmp = 0;

        public int leftPos = 0;
        public int rightPos;
        public int topPos;
        public int bottomPos = 0;

        private TextBox textBoxBottomPos;
        private TextBox textBoxTopPos;
        private Label label67;
        private Label label66;
        private TextBox textBoxRightPos;
        private Label label65;
        private CheckBox checkBoxEnableZone;
        private Label label71;
        private Label label70;
        private Label label69;
        private Label label68;
        private Label label72;
        private Panel panel1;
        public bool useBarcodeZone = false;
        private CheckBox checkBoxRenderWithDebenu;
        private CheckBox checkBoxResetValues;
        private CheckBox checkBoxClearLogFiles;
        private Label label73;
        private Button buttonServiceExport;
        public string serviceSettingsFolder;
        private Label label75;
        private Label label74;
        private Button buttonServiceImport;
        public string serviceSettingsFile;

        public bool importFolders = false;
        public bool configureService = false;

        // product type (SCAN or DMO)
        PRODUCT prodType;
        private OpenFileDialog openCertificateFileDialog;
        private TabPage tabPagePDFSigning;
        private TextBox textBoxSignContactInfo;
        private TextBox textBoxSignLocation;
        private TextBox textBoxSignReason;
        private Label label80;
        private Label label79;
        private Label label78;
        private TextBox textBoxSignPassword;
        private Label label77;
        private TextBox textBoxSignPfxFile;
        private Button buttonCertificateBrowse;
        private Label label76;
        private TextBox textBoxSignFieldName;
        private Label label81;
        public bool discardFirstPage = false;
        public bool removeBlankPages = false;
        public string signPfxFile;
        public string signPassword;
        public string signFieldName;
        public string signReason;
        public string signLocation;
        private CheckBox checkBoxSignPDF;
        public string signContactInfo;
        public bool signPDF = false;
        private RadioButton radioFormat2;
        private CheckBox checkBoxSequence;
        private CheckBox checkBoxNumeric;
        public bool clearUnusedImages = false;
        public bool numericValues;
        private CheckBox checkBoxMedianFilter;
        public bool sequentialValues;
        public bool medianFilter;
        private TabPage tabBatches;
        private TextBox textBoxCmdPreRun;
        private TextBox textBoxCmdPostRun;
        private Label label82;
        private Label label86;
        private TextBox textBoxCmdPostProcessFile;
        private Label label85;
        private Label label84;
        private TextBox textBoxCmdPreProcessFile;
        private Label label83;
        private TextBox textBoxCmdBarcodeValue;
        private TextBox textBoxCmdCreateOutputFile;
        private Label label87;
        private LinkLabel linkLabelPreRun;
        private LinkLabel linkLabelPreprocessFile;
        private LinkLabel linkLabelBarcodeValue;
        private LinkLabel linkLabelCreateOutputFile;
        private LinkLabel linkLabelPostProcessFile;
        private LinkLabel linkLabelCmdPostRun;
        private CheckBox checkBoxLogBatchOutput;
        public bool logBatchOutput = false;
        private Label label88;
        private CheckBox checkBoxReprocessPdfErrorOpenFiles;
        private CheckBox checkBoxJPGDiscardBarcodeFiles;
        private CheckBox checkBoxResultsAddDateTime;
        private CheckBox checkBoxErrorOnBlankUsedVAL;
        public bool watchFolder = false;
        public bool errorOnBlankUsedVAL = false;
        public string debugTraceFile;
        public string splitModeText = null;
        private Label label17;
        private NumericUpDown numericUpDownLogFileLines;
        private CheckBox checkBoxLogFileNameAddDateTime;
        public bool logFileNameAddDateTime = false;
        private CheckBox checkBoxSaveResultsTree;
        public bool calcInputFilesStartup = false;
        private CheckBox checkBoxDisplayPreviousResults;
        public bool saveResultsTree = false;
        private CheckBox checkBoxDelayTreeDisplay;
        public bool displayPreviousResults = false;
        private CheckBox checkBoxClearTreeData;
        public bool delayTreeDisplay = false;
        private ComboBox comboBoxRenderEngine;
        private Label label20;
        public bool clearTreeData = false;
        private Label label91;
        private TextBox textBoxCustomLogCondition;
        private CheckBox checkBoxCustomLogException;
        private CheckBox checkBoxCustomLogProcessed;
        private CheckBox checkBoxCustomLogOutput;
        private Label label92;
        public int pdfRenderEngine = 0;
        public bool customLogOutput = false;
        public bool customLogProcessed = false;
        private TabPage tabPageBlankPageRemoval;
        private Label label94;
        private TrackBar trackBarBlankPage;
        private Label label93;
        private CheckBox checkBoxRemoveBlankPages2;
        private Label label96;
        private Label label95;
        public bool customLogException = false;
        public int blankPageStandardDeviation;
        private NumericUpDown numericUpDownBlankPageMargin;
        private Button buttonBlankPageReset;
        public int blankPageMargin;
        /// <summary>
        /// Default threshold and margin for blank-page detection, kept as constants so the stored
        /// values blankPageStandardDeviation and blankPageMargin can be compared with or reset to
        /// them.
        /// </summary>
        private const int defaultBlankPageStandardDeviation = 7;
        private const int defaultBlankPageMargin = 100;
        private TabPage tabPageInput;
        private TextBox folderInput;
        private LinkLabel linkSelectInput;
        private LinkLabel linkOpenInput;
        private Label label11;
        private CheckBox checkBoxDeleteInputImages;
        private CheckBox checkBoxCalcInputFilesStartup;
        private CheckBox checkBoxMoveAfterProcessing;
        private Label label63;
        private ComboBox comboSortOrder;
        private CheckBox checkBoxOnlyProcessNewFiles;
        private CheckBox checkBoxProcessSubFolders;
        private TabPage tabPageOutput;
        private CheckBox checkBoxRemoveBlankPages;
        private CheckBox checkBoxDiscardFirstPage;
        private TextBox folderOutput;
        private LinkLabel linkSelectOutput;
        private LinkLabel linkOpenOutput;
        private Label label10;
        private CheckBox checkBoxAppendFiles;
        private CheckBox checkBoxCreateFolders;
        private CheckBox checkBoxFileOverwrite;
        private TabPage tabPageProcessed;
        private CheckBox checkBoxMoveAfterProcessing2;
        private Label label42;
        private TextBox folderProcessed;
        private LinkLabel linkSelectProcessed;
        private LinkLabel linkOpenProcessed;
        private TextBox folderException;
        private LinkLabel linkSelectException;
        private LinkLabel linkOpenException;
        private Label label9;
        private LinkLabel linkSelectLog;
        private LinkLabel linkOpenLog;
        private TextBox folderLog;
        private Label label90;
        private CheckBox checkBoxClearUnusedImages;

        private TextBox textBoxSearch;
        private bool searchBoxClicked = false;
        private TreeNode firstMatchedNode = null;
        private TabPage tabPage1;
        private Label label97;
        private CheckBox checkBoxInputJpeg;
        private CheckBox checkBoxInputTIF;
        private CheckBox checkBoxInputPDF;
        /// <summary>
        /// Becomes true only as the last step of the constructor. Any code that reads it while the
        /// constructor is changing controls therefore sees false.
        /// </summary>
        private bool initializeComplete = false;
        private Label label98;
        private NumericUpDown numericUpDownTimerSeconds;
        private Label label99;
        private Label label89;
        private NumericUpDown numericUpDownWatchFolderDelay;
        private CheckBox checkBoxWatchFolder;
        private CheckBox checkBoxCustomLogNameTimeStamp;
        public bool inputJPEG = false;
        public bool customLogNameTimeStamp = false;
        public bool useSameFolder = false;

        /// <summary>
        /// Callbacks supplied by the form's owner, each taking a single string. Nothing shown
        /// assigns them, so they are null until the owner does.
        /// </summary>
        public Action<string> recentSettingsCallBack;
        public Action<string> recentInputsCallBack;
        public Action<string> recentOutputsCallBack;

        public bool processSubFolders = true;
        public string subFolderPattern = "";
        public string filePattern = "";
        public int nOptionSets = 1;
        private string licenseKeyFile = "";
        /// <summary>
        /// Command strings start empty rather than null, unlike fields such as customLogName or
        /// lookupPath, which start null. Code reading them should allow for both forms.
        /// </summary>
        public string cmdPreRun = "";
        public string cmdPostRun = "";
        public string cmdPreProcessFile = "";
        public string cmdPostProcessFile = "";
        public string cmdBarcodeValue = "";
        public string cmdAlternative = "";
        public string cmdCreateOutputFile = "";
        public string logFile = "";
        public string treeViewFile = "";
        public bool inputPDF = true;
        public bool inputTIF = true;
        public bool stopOnOutputError = true;

        /// <summary>
        /// Import of WNetGetUniversalName from mpr.dll with Unicode strings. The info level and
        /// buffer size are marshalled as unsigned 32-bit values, and the size is passed by
        /// reference so the API can report the byte count it needs.
        /// </summary>
        [return: MarshalAs( UnmanagedType.U4 )]
        [DllImport( "mpr.dll", CharSet = CharSet.Unicode )]
        static extern int WNetGetUniversalName( string lpLocalPath,
                                                [MarshalAs( UnmanagedType.U4 )] int dwInfoLevel,
                                                IntPtr lpBuffer,
                                                [MarshalAs( UnmanagedType.U4 )] ref int lpBufferSize
                                               );

        /// <summary>
        /// Offers to replace a local path with its universal (UNC) form. The prompt appears only if
        /// GetUniversalName succeeds. If resolution throws, for example when the drive is not a
        /// mapped network share, or if the dialog itself throws, the catch returns the local path
        /// unchanged. Answering No also keeps the local path.
        /// </summary>
        static private string AttemptPathConversion(string localPath) {
            try {
                string remotePath = GetUniversalName(localPath);
                // The question is asked after resolution, so the user is never asked about a path
                // that cannot be converted.
                if (MessageBox.Show("Convert to universal path? (Recommended for BrameRex Services)", "Convert path", MessageBoxButtons.YesNo) == DialogResult.Yes) {
                    return remotePath;
                } else {
                    return localPath;
                }
            } catch {
                return localPath;
            }
        }

        /// <summary>
        /// Resolves a local path on a mapped drive to its UNC form using the usual two-call
        /// pattern: ask for the required size, allocate, then fetch. Failures surface as
        /// Win32Exception carrying the API's error code, which AttemptPathConversion catches. The
        /// buffer is always released in finally.
        /// </summary>
        static private string GetUniversalName( string localPath )
        {
            string universalPath = null;

            // Starts as zero so the finally block can run even when the first call throws before
            // anything is allocated; FreeCoTaskMem does nothing for a zero pointer.
            IntPtr pBase = IntPtr.Zero;
            try
            {
                int nLength = 0;
                // Sizing call: a non-zero dummy pointer with a byte count of 0 guarantees the
                // buffer is too small. The API then answers ERROR_MORE_DATA and writes the
                // required byte count into nLength. Any other answer, including success, is
                // treated as an error.
                int errorCode = WNetGetUniversalName( localPath, UNIVERSAL_NAME_INFO_LEVEL, (IntPtr) IntPtr.Size, ref nLength );
                if ( errorCode != ERROR_MORE_DATA )
                {
                    throw new System.ComponentModel.Win32Exception( errorCode );
                }

                // Allocates exactly the byte count the sizing call reported. Both the structure
                // and the string it points to are written into this one block.
                pBase = Marshal.AllocCoTaskMem( nLength );
                // Second call with a real buffer of nLength bytes; it must return NOERROR.
                errorCode = WNetGetUniversalName( localPath, UNIVERSAL_NAME_INFO_LEVEL, pBase, ref nLength );
                if ( errorCode != NOERROR )
                {
                    throw new System.ComponentModel.Win32Exception( errorCode );
                }
                // Skips the structure's leading pointer field, which is IntPtr.Size bytes (8 in a
                // 64-bit process, 4 in 32-bit), to reach the characters the API stored directly
                // after it.
                IntPtr pStructure = new IntPtr( pBase.ToInt64() + IntPtr.Size );
                // The character count is the bytes left after the pointer, divided by the two-byte
                // char size. For example, with nLength 40 in a 64-bit process, (40 - 8) / 2 = 16
                // characters are read starting at byte 8.
                universalPath = Marshal.PtrToStringAuto( pStructure, ( nLength - IntPtr.Size ) / sizeof( char ) );
                // The span read may run past the string's terminator, so the result is cut at the
                // first NUL character.
                universalPath = universalPath.Substring( 0, universalPath.IndexOf( '\0' ) );
            }
            finally
            {
                // Frees the buffer on both success and exception paths; the returned string is
                // already a managed copy, so the native memory is no longer needed.
                Marshal.FreeCoTaskMem( pBase );
            }
            return universalPath;
        }

        /// <summary>
        /// Import of GetPrivateProfileString, which reads one key from an INI-style file. nSize is
        /// the StringBuilder's capacity in characters, and the return value is the number of
        /// characters copied. No CharSet is given, so strings marshal as ANSI.
        /// </summary>
        [DllImport("kernel32.dll")] 
        static extern int GetPrivateProfileString( 
                         string lpAppName, 
                         string lpKeyName, 
                         string lpDefault, 
                          System.Text.StringBuilder lpReturnedString, 
                         int nSize, 
                         string lpFileName ); 

        /// <summary>
        /// Builds the form and prepares its controls. InitializeComponent must run first because
        /// every later step touches controls it creates. dmo decides whether the trial-key controls
        /// stay visible, and type is stored in prodType.
        /// </summary>
        public Options(bool dmo, PRODUCT type) {
            InitializeComponent();
            debugTraceFile = "";
            try {
                // The settings folder comes from CommonApplicationData. If constructing it or
                // converting it to a string throws, a fixed path is used instead so that
                // licenseKeyFile below always gets a folder.
                serviceSettingsFolder = new CommonApplicationData("Zenrorio Software", "BrameRex").ToString();
            } catch (Exception) {
                serviceSettingsFolder = @"C:\programdata\zenrorio software\bramerex";
            }
            // Runs before licenseKeyFile is set and after serviceSettingsFolder is known, so
            // anything it derives from the folder already sees the final value.
            setServiceSettingsFile(0);
            licenseKeyFile = serviceSettingsFolder + @"\license.txt";
            textBoxSearch_Init();
            AddDebug("Options: Creating options object\r\n");
            dmoCopy = dmo;
            prodType = type;
            isExporting = false;
            AutoRunFromIniFile = false;
            mycomboSplitChanged();
            // Shows the entry assembly's version in the read-only version box on the form.
            textBoxVersion.Text = "Version " + System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
            // When dmo is false, the trial-key label and box are hidden and the license text is
            // replaced with a message saying no key is needed.
            if (!dmoCopy) {
                labelTrialKey.Visible = false;
                textBoxTrialKey.Visible = false;
                labelLicenseKey.Text = "This is a full version and does not require a license key";
            }
            // Fills the checked list in barTypes order so that item i corresponds to barTypes[i].
            // Adding the items does not check them; the flags are not applied here.
            for (int i = 0; i < barTypes.Length; i++) {
                barcodeTypes.Items.Add(barNames[i]);
            }
            enableProcessingFolder();
            enableGroupBoxPDFRasterize();
            // allowMultipleInputs still holds its initializer value of false at this point, so the
            // option-set label and combo box start hidden.
            labelOptionSet.Visible = allowMultipleInputs;
            comboBoxOptionSet.Visible = allowMultipleInputs;
            hScrollBar2.Value = 0;
            // In Windows Forms the highest Value a user can scroll to is Maximum minus LargeChange
            // plus one. With a Maximum of 100 this puts hScrollBar1 and vScrollBar1 at their far
            // end. For example, a LargeChange of 10 gives 91. The other two bars start at 0.
            hScrollBar1.Value = 101 - hScrollBar1.LargeChange;
            vScrollBar1.Value = 101 - vScrollBar1.LargeChange;
            vScrollBar2.Value = 0;
            // Called after all four scroll bars are set, so it works from their final starting
            // values.
            setPicturePos();
            displayTab(@"Folders\Locations", "Folder Locations");
            // Set last, after every control change above, including the tab selection on the
            // previous line.
            initializeComplete = true;
        }
    }
}
