/*
 * Declares the Options form's controls and setting fields, and works out where each named setting
 * is read from. A setting comes from one of two places. The first is the current user's registry,
 * under a base key or under a per-input subkey picked by optionSet. The second is a plain-text INI
 * file named by AutoRunIniFile. Which one is used depends on loadFromIniFile, AutoRunFromIniFile,
 * resetOptions and the caller's allowReset flag. INI entries are stored as "type,value" and come
 * back as a boxed int or a string, and long strings are rebuilt from a part count plus numbered
 * parts. The constructor builds the controls, sets the service settings and license file paths,
 * fills the barcode type list and places the zone preview.
 */
namespace BrameRex
{
    using Microsoft.Win32;
    using System;
    using System.ComponentModel;
    using System.IO;
    using System.Runtime.InteropServices;
    using System.Text;
    using System.Windows.Forms;

    public partial class Options : Form
    {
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
        private Button buttonCancel;
        private Button buttonExport;
        private CheckBox checkBoxAutoRun;
        private CheckBox checkBoxAutoExit;
        private Label label6;
        private CheckBox checkBoxHideWindow;
        private TabPage tabPageOutputFormat;
        private RadioButton radioFormat1;
        private RadioButton radioFormat0;
        private Container components;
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
        private TabPage tabPageFolderLocations;
        private CheckBox checkBoxMoveAfterProcessing;
        private TextBox folderException;
        private TextBox folderOutput;
        private TextBox folderInput;
        private TextBox folderProcessed;
        private LinkLabel linkSelectProcessed;
        private LinkLabel linkOpenProcessed;
        private LinkLabel linkSelectException;
        private LinkLabel linkSelectOutput;
        private LinkLabel linkSelectInput;
        private LinkLabel linkOpenException;
        private LinkLabel linkOpenInput;
        private LinkLabel linkOpenOutput;
        private Label label9;
        private Label label10;
        private Label label11;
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
        public string customLogName;
        private Label label32;
        private Label label31;
        private Label label33;
        /// <summary>
        /// Setting names that setRegKey always stores under the base registry key, even when a
        /// later option set is selected, so they are shared by every input.
        /// </summary>
        private string[] globalProperties = new string[] { "LicenseKey", "timerEnabled", "timerInterval" };
        public string customLogFormat;
        public bool jpgLinked;
        private CheckBox checkBoxUseDebenu;
        private CheckBox checkBoxReplaceTokens;
        public bool jpgLinkedRuns;
        public bool jpgDiscardBarcodeFiles;
        private Button button2;
        public bool replaceTokens;
        private Button button3;
        /// <summary>
        /// When set, and not loading from an INI file, GetIniValue returns null for reads that
        /// allow a reset instead of reading the registry.
        /// </summary>
        private bool resetOptions;
        private TabPage tabPage1ImortExport;
        private Label label35;
        private Label label34;
        private Button button4;
        private Label label36;
        private Label label37;
        public TextBox textBoxVersion;
        /// <summary>
        /// Switches GetIniValue into INI mode, where only reads with allowReset set to false still
        /// go to the registry.
        /// </summary>
        private bool loadFromIniFile;
        /// <summary>
        /// Zero selects the base registry key. A value N above zero selects the subkey "Input N+1"
        /// in setRegKey and getRegKeyStr.
        /// </summary>
        private int optionSet;
        private CheckBox checkBoxActive;
        public SeqUseTypes seqUse;
        private ComboBox comboBoxOptionSet;
        private Label labelOptionSet;
        public bool isActive;
        private Button buttonSave;
        private bool isModified;
        public bool optionButtonClicked;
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
        private TabPage tabPageFolderOptions;
        private CheckBox checkBoxCreateFolders;
        private CheckBox checkBoxFileOverwrite;
        private CheckBox checkBoxDeleteInputImages;
        private TabPage tabPageJPGOptions;
        private CheckBox checkBoxJPGLinkedRuns;
        private CheckBox checkBoxJPGLinked;
        private Label label18;
        private Label label42;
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
        private CheckBox checkBoxProcessSubFolders;
        public bool allowMultipleInputs;
        private TabPage tabPageFolderPatterns;
        private Label label21;
        private TextBox textBoxFilePattern;
        private TextBox textBoxSubFolderPattern;
        private Label label54;
        private Label label38;
        private CheckBox checkBoxOnlyProcessNewFiles;
        private CheckBox checkBoxAppendFiles;
        public bool onlyProcessNewFiles;
        public bool appendFiles;
        private TabPage tabPageCaseConversion;
        private RadioButton radioButtonCaseToLower;
        private RadioButton radioButtonCaseNoChange;
        private Label label55;
        private RadioButton radioButtonCaseToUpper;
        public string LicenseKeyFromRegistry;
        private TabPage tabPageValueLookup;
        private CheckBox checkBoxEnableLookUp;
        private Label label56;
        private Button buttonLookUpBrowse;
        private Label label57;
        private TextBox textBoxLookUpPath;
        public CASECONVERT caseConversion;
        public bool enableLookup;
        private CheckBox checkBoxLookupException;
        public string lookupPath;
        private TabPage tabPage1;
        private Label label59;
        private TextBox textBoxTimeOut;
        private Label label58;
        private CheckBox checkBoxMultipleBarcodes;
        public bool lookupException;
        public bool multipleBarcodes;
        public bool resetValues;
        private Label label60;
        private ComboBox comboBoxPdfDpi;
        public int timeOut;
        private Label label62;
        private Button buttonEditExtemplate;
        private TextBox textBoxExceptionTemplate;
        private Label label61;
        public int pdfDpi;
        /// <summary>
        /// Field initial values below stay in effect until code elsewhere in the class assigns
        /// loaded settings.
        /// </summary>
        public bool createLogFiles = true;
        public bool clearLogFiles = true;
        public int logFileLines = 1000;
        public int eventsToDisplay = 10000;
        public bool resultsAddDateTime = true;
        public int reprocessInterval = 10;
        public int reprocessLimit = 3;
        public bool useValueSeparator = true;
        public bool reverseValues = true;
        public bool processSubFolders = true;
        public string subFolderPattern = "";
        public string filePattern = "";
        public int nOptionSets = 1;
        public string regStr = "Software\\\\FenraRo\\BrameRex";

        public SPLITMODES splitMode;
        public SORTMODES sortMode;
        public string outputTemplate = "%VALUES_%SEQ3";
        public string fixedIntervalExceptionTemplate = "%ORIG_%SEQ3";
        /// <summary>
        /// barTypes, defaultBarTypes and barNames are parallel arrays of 13 entries, where index i
        /// in each refers to the same barcode type. The constructor lists barNames by
        /// barTypes.Length, so the three must keep the same length and order.
        /// </summary>
        public bool[] barTypes = new bool[] { false, true, true, false, true, false, false, false, false, false, false, false, false };
        public bool[] defaultBarTypes = new bool[] { false, true, true, false, true, false, false, false, false, false, false, false, false };
        public string[] barNames = new string[] { "Codabar", "Code 128", "Code 2 of 5 (interleaved)", "Code 2 of 5 (other)", "Code 3 of 9", "PDF-417", "EAN-13 and UPC-A", "EAN-8", "UPC-E", "Datamatrix", "QR-Code", "Code 93", "Databar" };
        public bool NoiseReduction;
        public bool Despeckle;
        public bool MinSpace;
        public bool Deskew;
        public bool BarcodesOnPage1;
        public bool ShowChecksums;
        public bool Checksums;
        public bool AutoExit;
        public int MinLength;
        public int fixedInterval;
        public string advanced;
        public int MaxLength;
        public string Pattern;
        public bool HideWindow;
        public bool AutoRun;
        public int LineJump;
        public string LicenseKey;
        private string licenseKeyFile = "";
        public string cmdPreRun = "";
        public string cmdPostRun = "";
        public string cmdPreProcessFile = "";
        public string cmdPostProcessFile = "";
        public string cmdBarcodeValue = "";
        public string cmdCreateOutputFile = "";
        public string logFile = "";
        public string treeViewFile = "";
        public bool dmoCopy;
        public int outputFormat;
        public bool processNoBarcodeImages;
        public bool deleteInputImages;
        public int pdfColorDepth;
        public bool pdfImageOnly;
        public bool useDebenu;
        public bool renderWithDebenu;
        public int settingsVersion;
        /// <summary>
        /// Shared registry handle. setRegKey closes it and replaces it on each call, and
        /// GetIniValue and GetRegistryIniValue read from whatever key it points at at that moment.
        /// </summary>
        private RegistryKey regKey;
        private StreamWriter pwriter;
        private bool isExporting;
        /// <summary>
        /// When true, GetIniValue skips setRegKey and reads values from AutoRunIniFile unless a
        /// registry read is forced by loadFromIniFile with allowReset false.
        /// </summary>
        public bool AutoRunFromIniFile;
        public bool allowFileOverwrite;
        public string exceptionFolder;
        public string outputFolder;
        public string inputFolder;
        public string logFolder;
        public string processedFolder;
        public bool moveAfterProcessing;
        public bool alwaysAddFileExtension;
        public string AutoRunIniFile;
        public int timerInterval;
        public int watchDelay;
        public bool timerEnabled;
        public bool createFolders;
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
        private Label label63;
        private ComboBox comboSortOrder;
        private TabPage tabPageZones;
        private VScrollBar vScrollBar1;
        private HScrollBar hScrollBar2;
        private HScrollBar hScrollBar1;
        private VScrollBar vScrollBar2;
        private PictureBox pictureBox1;
        private TextBox textBoxLeftPos;
        private Label label64;
        public string exceptionTemplate;
        public int leftPosTmp;
        public int rightPosTmp;
        public int topPosTmp;
        public int bottomPosTmp;
        public int leftPos;
        public int rightPos;
        public int topPos;
        public int bottomPos;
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
        public bool useBarcodeZone;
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
        public bool importFolders;
        public bool configureService;
        private CheckBox checkBoxDiscardFirstPage;
        private PRODUCT prodType;
        private OpenFileDialog openCertificateFileDialog;
        private TabPage tabPage2;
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
        public bool discardFirstPage;
        public string signPfxFile;
        public string signPassword;
        public string signFieldName;
        public string signReason;
        public string signLocation;
        private CheckBox checkBoxSignPDF;
        public string signContactInfo;
        private TabPage tabPagePdfSplitting;
        private CheckBox checkBoxClearUnusedImages;
        public bool signPDF;
        private RadioButton radioFormat2;
        private CheckBox checkBoxSequence;
        private CheckBox checkBoxNumeric;
        public bool clearUnusedImages;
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
        private CheckBox checkBoxWatchFolder;
        public bool logBatchOutput;
        private CheckBox checkBoxWatchFolder2;
        private Label label88;
        private CheckBox checkBoxMoveAfterProcessing2;
        private CheckBox checkBoxReprocessPdfErrorOpenFiles;
        private Label label89;
        private NumericUpDown numericUpDownWatchFolderDelay;
        private CheckBox checkBoxJPGDiscardBarcodeFiles;
        private LinkLabel linkSelectLog;
        private LinkLabel linkOpenLog;
        private TextBox folderLog;
        private Label label90;
        private CheckBox checkBoxResultsAddDateTime;
        private CheckBox checkBoxErrorOnBlankUsedVAL;
        public bool watchFolder;
        public bool errorOnBlankUsedVAL;
        public string debugTraceFile;
        public string splitModeText;
        private Label label17;
        private NumericUpDown numericUpDownLogFileLines;
        private CheckBox checkBoxLogFileNameAddDateTime;
        public bool logFileNameAddDateTime;
        private CheckBox checkBoxCalcInputFilesStartup;
        private CheckBox checkBoxSaveResultsTree;
        public bool calcInputFilesStartup;
        private CheckBox checkBoxDisplayPreviousResults;
        public bool saveResultsTree;
        private CheckBox checkBoxDelayTreeDisplay;
        public bool displayPreviousResults;
        private CheckBox checkBoxClearTreeData;
        public bool delayTreeDisplay;
        public bool clearTreeData;

        /// <summary>
        /// Win32 reader for a key in a section of an INI file; the value is copied into the
        /// StringBuilder up to nSize characters.
        /// </summary>
        [DllImport("kernel32.dll")]
        private static extern int GetPrivateProfileString(string lpAppName, string lpKeyName, string lpDefault, StringBuilder lpReturnedString, int nSize, string lpFileName);

        public Options(bool dmo, PRODUCT type)
        {
            // Must run first, because every control touched below is created here.
            this.InitializeComponent();

            debugTraceFile = "";

            try
            {
                // Falls back to a fixed folder path if building the common application data path
                // throws.
                serviceSettingsFolder = new CommonApplicationData("FenraRo", "BrameRex").ToString();
            }
            catch (Exception)
            {
                serviceSettingsFolder = "C:\\programdata\\fenraro\\bramerex";
            }
            // Zero gives the unnumbered service_settings.ini inside serviceSettingsFolder.
            setServiceSettingsFile(0);
            licenseKeyFile = serviceSettingsFolder + "\\license.txt";

            debugTraceFile = "";
            AddDebug("Options: Creating options object\r\n");

            this.dmoCopy = dmo;
            prodType = type;
            this.isExporting = false;
            this.AutoRunFromIniFile = false;
            this.mycomboSplitChanged();
            this.textBoxVersion.Text = "Version " + System.Reflection.Assembly.GetEntryAssembly().GetName().Version.ToString();
            // A full copy hides the trial key controls and replaces the license label text.
            if (!dmoCopy)
            {
                labelTrialKey.Visible = false;
                textBoxTrialKey.Visible = false;
                labelLicenseKey.Text = "This is a full version and does not require a license key";
            }

            // Fills the checked list in barNames order, so item index i matches barTypes[i].
            for (int i = 0; i < barTypes.Length; i++)
            {
                barcodeTypes.Items.Add(barNames[i]);
            }

            enableProcessingFolder();
            enableGroupBoxPDFRasterize();
            // The option set selector is shown only when allowMultipleInputs is true at this
            // point.
            labelOptionSet.Visible = allowMultipleInputs;
            comboBoxOptionSet.Visible = allowMultipleInputs;

            // Preview control.
            hScrollBar2.Value = 0;
            // hScrollBar1 and vScrollBar1 start at 101 minus their LargeChange, and the other two
            // bars start at 0. For example, a LargeChange of 10 gives a value of 91. setPicturePos
            // then applies these four positions to the preview.
            hScrollBar1.Value = 101 - hScrollBar1.LargeChange;
            vScrollBar1.Value = 101 - vScrollBar1.LargeChange;
            vScrollBar2.Value = 0;
            setPicturePos();

            // Opens the folder locations page as the first page shown.
            displayTab("Folders\\Locations", "Folder Locations");
        }

        /// <summary>
        /// Builds the settings file path for a service number. For example, nService 2 gives
        /// serviceSettingsFolder + "\service_settings(2).ini", while 0 or any negative number gives
        /// serviceSettingsFolder + "\service_settings.ini".
        /// </summary>
        private void setServiceSettingsFile(int nService)
        {
            serviceSettingsFile = serviceSettingsFolder + "\\service_settings";
            if (nService > 0)
            {
                serviceSettingsFile = serviceSettingsFile + "(" + nService.ToString() + ")";
            }
            serviceSettingsFile = serviceSettingsFile + ".ini";
        }

        /// <summary>
        /// Name of the entry that holds how many parts a long string was split into. For example,
        /// "Pattern" gives "Pattern-number-of-parts".
        /// </summary>
        private string NumberOfPartsFieldName(string name)
        {
            return name + "-number-of-parts";
        }

        /// <summary>
        /// Rebuilds a long string by reading the part count and then joining the entries name-1
        /// through name-N in order. For example, a count of 2 with "ab" and "cd" gives "abcd". A
        /// missing count, a count of 0 or less, or a read that returns null gives "" or skips that
        /// part. The count must come back as a boxed int, or the cast throws.
        /// </summary>
        public string GetLongStringValue(string name)
        {
            AddDebug("Options: GetLongStringValue: " + name + "\r\n");
            object ov;
            string s = "";
            ov = GetIniValue(NumberOfPartsFieldName(name));
            if (ov != null)
            {
                int nParts = (int)ov;
                for (int i = 1; i <= nParts; i++)
                {
                    ov = GetIniValue(name + "-" + i.ToString());
                    if (ov != null)
                    {
                        s += ov.ToString();
                    }
                }
            }
            return s;
        }

        public object GetIniValue(string name)
        {
            AddDebug("Options: GetIniValue: " + name + "\r\n");
            // Same as GetIniValue(name, true), so this overload is affected by resetOptions when
            // not loading from an INI file.
            return GetIniValue(name, true);
        }

        /// <summary>
        /// Reads straight from the registry key for this name, ignoring the INI and reset flags.
        /// RegistryKey.GetValue returns null when the value is absent.
        /// </summary>
        public object GetRegistryIniValue(string name)
        {
            AddDebug("Options: GetRegistryIniValue: " + name + "\r\n");

            setRegKey(name);
            return regKey.GetValue(name);
        }

        /// <summary>
        /// Scans the file line by line and returns the text after "=" on the first line that starts
        /// with keyName followed by "=". Section headers are ignored, so the first match anywhere
        /// in the file wins. Appending "=" stops "Pattern" from matching "Pattern2=...". If no line
        /// matches, defaultValue is returned. A file that cannot be opened throws from the
        /// StreamReader constructor.
        /// </summary>
        public string MyGetPrivateProfileString(string keyName, string defaultValue, string fileName)
        {
            string retValue = defaultValue;
            StreamReader reader = new StreamReader(fileName);
            string line;
            
            while ((line = reader.ReadLine()) != null) {
                if (line.StartsWith(keyName + "="))
                {
                    retValue = line.Substring(keyName.Length + 1);
                    break;
                }
            }
            reader.Close();
            return retValue;
        }

        /// <summary>
        /// With loadFromIniFile set, allowReset false reads the registry and allowReset true reads
        /// the INI file. Without loadFromIniFile, allowReset together with resetOptions returns
        /// null. Otherwise the registry is read, or the INI file when AutoRunFromIniFile is set.
        /// </summary>
        public object GetIniValue(string name, bool allowReset)
        {
            AddDebug("Options: GetIniValue: " + name + "\r\n");
            // In INI mode the registry key is left as the last call set it.
            if (!AutoRunFromIniFile)
            {
                setRegKey(name);
            }

            if (loadFromIniFile)
            {
                if (!allowReset)
                {
                    return regKey.GetValue(name);
                }
            } else {
                if (allowReset && resetOptions)
                {
                    return null;
                }
                if (!AutoRunFromIniFile)
                {
                    return regKey.GetValue(name);
                }
            }
            try
            {
                object value = null;
                // INI values are "type,value", split into at most two pieces so commas in the
                // value survive. For example, "System.String,a,b" gives "a,b". A missing key
                // returns "", which splits into one piece, so the method returns null.
                string[] result = MyGetPrivateProfileString(name, "", AutoRunIniFile).Split(",".ToCharArray(), 2);
                if (result.Length != 2) {
                    return null;
                }
                switch (result[0]) {
                    // Only "System.Int32" is converted, for example "System.Int32,30" gives a
                    // boxed 30. Every other type tag returns the value text as a string.
                    case "System.Int32":
                        int intVal = Convert.ToInt32(result[1]);
                        value = intVal;
                        break;
                    default:
                        value = result[1];
                        break;
                }
                return value;
            }
            catch (Exception)
            {
                return null;
            }
        }
        /// <summary>
        /// Changes which registry subkey later setRegKey calls and getRegKeyStr use; it does not
        /// reopen regKey itself.
        /// </summary>
        public void setOptionSet(int s)
        {
            optionSet = s;
        }
        public int getOptionSet()
        {
            return optionSet;
        }



        /// <summary>
        /// Points regKey at HKEY_CURRENT_USER plus the key for this property, creating it if
        /// absent. Properties in globalProperties, and everything in option set 0, use the base
        /// path. Other option sets use a subkey "Input N+1", so optionSet 2 gives regStr + "\Input
        /// 3".
        /// </summary>
        private void setRegKey(string property)
        {
            AddDebug("Options: setRegKey: " + property + "\r\n");
            int i;

            // Each call opens a new key, so the previous handle is closed before it is replaced.
            if (regKey != null)
                regKey.Close();
            regKey = Registry.CurrentUser;
            // Linear search of the name; i ends equal to globalProperties.Length when the property
            // is not global.
            for (i = 0; i < globalProperties.Length; i++)
            {
                if (globalProperties[i] == property)
                {
                    break;
                }
            }
            if ((optionSet == 0) || (i < globalProperties.Length))
            {
                // CreateSubKey opens the key if it exists and creates it otherwise.
                regKey = regKey.CreateSubKey(regStr);
            } else {
                regKey = regKey.CreateSubKey(regStr + "\\Input " + (optionSet + 1).ToString());
            }
        }

        /// <summary>
        /// Returns the registry path for the current option set, as setRegKey would choose for a
        /// non-global property. For example, optionSet 1 gives regStr + "\Input 2", and 0 or a
        /// negative value gives regStr itself.
        /// </summary>
        private string getRegKeyStr()
        {
            if (optionSet > 0)
            {
                return regStr + "\\Input " + (optionSet + 1).ToString();
            } else {
                return regStr;
            }
        }
    }
}
