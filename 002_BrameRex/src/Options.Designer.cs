using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.IO;
using System.Security.Cryptography;

namespace BrameRex
{
    public partial class Options : System.Windows.Forms.Form
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// Clean up any resources being used.
        /// </summary>
        /// <param name="disposing">true if managed resources should be disposed; otherwise, false.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Options));
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Locations");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Options");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Locked Files");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Patterns");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Folders", new System.Windows.Forms.TreeNode[] {
            treeNode1,
            treeNode2,
            treeNode3,
            treeNode4});
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Mode");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("JPG Options");
            System.Windows.Forms.TreeNode treeNode116 = new System.Windows.Forms.TreeNode("Blank Pages");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Splitting", new System.Windows.Forms.TreeNode[] {
            treeNode6,
            treeNode7,
            treeNode116});
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Rendering");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Signing");
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Split");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("PDF Options", new System.Windows.Forms.TreeNode[] {
            treeNode9,
            treeNode10,
            treeNode11});
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Timers");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("File type");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Name Template");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Sequence Numbers");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Exception Handling");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Output Files", new System.Windows.Forms.TreeNode[] {
            treeNode14,
            treeNode15,
            treeNode16,
            treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Batches");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Command Line");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Barcode Types");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Performance");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Image Cleanup");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Pattern Matching");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Checksums");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Size of Barcode");
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Advanced");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Zone");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Barcode Recognition", new System.Windows.Forms.TreeNode[] {
            treeNode21,
            treeNode22,
            treeNode23,
            treeNode24,
            treeNode25,
            treeNode26,
            treeNode27,
            treeNode28});
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Character filter");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("About");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Example");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Reformat table");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Case Conversion");
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("Value Lookup");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("Reformat Barcode Values", new System.Windows.Forms.TreeNode[] {
            treeNode31,
            treeNode32,
            treeNode33,
            treeNode34,
            treeNode35});
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Enable/Disable");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("Custom");
            System.Windows.Forms.TreeNode treeNode39 = new System.Windows.Forms.TreeNode("Log Files", new System.Windows.Forms.TreeNode[] {
            treeNode37,
            treeNode38});
            System.Windows.Forms.TreeNode treeNode40 = new System.Windows.Forms.TreeNode("License Key");
            System.Windows.Forms.TreeNode treeNode41 = new System.Windows.Forms.TreeNode("Import, Export & Reset Settings");
            System.Windows.Forms.TreeNode treeNode42 = new System.Windows.Forms.TreeNode("Add file extension to template");
            System.Windows.Forms.TreeNode treeNode43 = new System.Windows.Forms.TreeNode("Advanced flags");
            System.Windows.Forms.TreeNode treeNode44 = new System.Windows.Forms.TreeNode("Append to existing files");
            System.Windows.Forms.TreeNode treeNode45 = new System.Windows.Forms.TreeNode("Auto exit");
            System.Windows.Forms.TreeNode treeNode46 = new System.Windows.Forms.TreeNode("Auto run");
            System.Windows.Forms.TreeNode treeNode47 = new System.Windows.Forms.TreeNode("Barcode types");
            System.Windows.Forms.TreeNode treeNode48 = new System.Windows.Forms.TreeNode("Case conversion");
            System.Windows.Forms.TreeNode treeNode49 = new System.Windows.Forms.TreeNode("Character set");
            System.Windows.Forms.TreeNode treeNode50 = new System.Windows.Forms.TreeNode("Checksums");
            System.Windows.Forms.TreeNode treeNode51 = new System.Windows.Forms.TreeNode("Command line");
            System.Windows.Forms.TreeNode treeNode52 = new System.Windows.Forms.TreeNode("Convert format");
            System.Windows.Forms.TreeNode treeNode53 = new System.Windows.Forms.TreeNode("Create log files");
            System.Windows.Forms.TreeNode treeNode54 = new System.Windows.Forms.TreeNode("Create sub folders");
            System.Windows.Forms.TreeNode treeNode55 = new System.Windows.Forms.TreeNode("Custom log");
            System.Windows.Forms.TreeNode treeNode56 = new System.Windows.Forms.TreeNode("Delete input images");
            System.Windows.Forms.TreeNode treeNode57 = new System.Windows.Forms.TreeNode("Deskew");
            System.Windows.Forms.TreeNode treeNode58 = new System.Windows.Forms.TreeNode("Despeckle");
            System.Windows.Forms.TreeNode treeNode59 = new System.Windows.Forms.TreeNode("Enable timer");
            System.Windows.Forms.TreeNode treeNode60 = new System.Windows.Forms.TreeNode("Exception folder location");
            System.Windows.Forms.TreeNode treeNode61 = new System.Windows.Forms.TreeNode("Exception template");
            System.Windows.Forms.TreeNode treeNode62 = new System.Windows.Forms.TreeNode("Exception template for fixed split");
            System.Windows.Forms.TreeNode treeNode63 = new System.Windows.Forms.TreeNode("Export");
            System.Windows.Forms.TreeNode treeNode64 = new System.Windows.Forms.TreeNode("Hide window");
            System.Windows.Forms.TreeNode treeNode65 = new System.Windows.Forms.TreeNode("Ignore white space");
            System.Windows.Forms.TreeNode treeNode66 = new System.Windows.Forms.TreeNode("Import");
            System.Windows.Forms.TreeNode treeNode67 = new System.Windows.Forms.TreeNode("Input Folder");
            System.Windows.Forms.TreeNode treeNode68 = new System.Windows.Forms.TreeNode("JPG files are linked pages");
            System.Windows.Forms.TreeNode treeNode69 = new System.Windows.Forms.TreeNode("JPG Options");
            System.Windows.Forms.TreeNode treeNode70 = new System.Windows.Forms.TreeNode("License key");
            System.Windows.Forms.TreeNode treeNode71 = new System.Windows.Forms.TreeNode("Line jump");
            System.Windows.Forms.TreeNode treeNode72 = new System.Windows.Forms.TreeNode("Locked file attempts");
            System.Windows.Forms.TreeNode treeNode73 = new System.Windows.Forms.TreeNode("Locked file interval");
            System.Windows.Forms.TreeNode treeNode74 = new System.Windows.Forms.TreeNode("Locked file reprocessing");
            System.Windows.Forms.TreeNode treeNode75 = new System.Windows.Forms.TreeNode("Lookup table");
            System.Windows.Forms.TreeNode treeNode76 = new System.Windows.Forms.TreeNode("Move to Processed Folder");
            System.Windows.Forms.TreeNode treeNode77 = new System.Windows.Forms.TreeNode("Maximum length");
            System.Windows.Forms.TreeNode treeNode78 = new System.Windows.Forms.TreeNode("Minimum length");
            System.Windows.Forms.TreeNode treeNode79 = new System.Windows.Forms.TreeNode("Multiple barcodes on page");
            System.Windows.Forms.TreeNode treeNode80 = new System.Windows.Forms.TreeNode("New file processing only");
            System.Windows.Forms.TreeNode treeNode81 = new System.Windows.Forms.TreeNode("Noise reduction");
            System.Windows.Forms.TreeNode treeNode82 = new System.Windows.Forms.TreeNode("Number of pages in fixed split");
            System.Windows.Forms.TreeNode treeNode83 = new System.Windows.Forms.TreeNode("Only read page 1");
            System.Windows.Forms.TreeNode treeNode84 = new System.Windows.Forms.TreeNode("Output folder location");
            System.Windows.Forms.TreeNode treeNode85 = new System.Windows.Forms.TreeNode("Output format");
            System.Windows.Forms.TreeNode treeNode86 = new System.Windows.Forms.TreeNode("Output template");
            System.Windows.Forms.TreeNode treeNode87 = new System.Windows.Forms.TreeNode("Overwrite of output files");
            System.Windows.Forms.TreeNode treeNode88 = new System.Windows.Forms.TreeNode("Pages may contain multiple barcodes");
            System.Windows.Forms.TreeNode treeNode89 = new System.Windows.Forms.TreeNode("Patterns for file names");
            System.Windows.Forms.TreeNode treeNode90 = new System.Windows.Forms.TreeNode("Patterns for sub folders");
            System.Windows.Forms.TreeNode treeNode91 = new System.Windows.Forms.TreeNode("Pattern matching for reading");
            System.Windows.Forms.TreeNode treeNode92 = new System.Windows.Forms.TreeNode("Pattern matching for reformat");
            System.Windows.Forms.TreeNode treeNode93 = new System.Windows.Forms.TreeNode("PDF Color Depth");
            System.Windows.Forms.TreeNode treeNode94 = new System.Windows.Forms.TreeNode("PDF DPI");
            System.Windows.Forms.TreeNode treeNode95 = new System.Windows.Forms.TreeNode("PDF image only");
            System.Windows.Forms.TreeNode treeNode96 = new System.Windows.Forms.TreeNode("Process images with no barcode");
            System.Windows.Forms.TreeNode treeNode97 = new System.Windows.Forms.TreeNode("Process subfolders");
            System.Windows.Forms.TreeNode treeNode98 = new System.Windows.Forms.TreeNode("Processed folder");
            System.Windows.Forms.TreeNode treeNode99 = new System.Windows.Forms.TreeNode("Reformat");
            System.Windows.Forms.TreeNode treeNode100 = new System.Windows.Forms.TreeNode("Replace tokens");
            System.Windows.Forms.TreeNode treeNode101 = new System.Windows.Forms.TreeNode("Reset");
            System.Windows.Forms.TreeNode treeNode102 = new System.Windows.Forms.TreeNode("Retain searchable data in PDF");
            System.Windows.Forms.TreeNode treeNode103 = new System.Windows.Forms.TreeNode("Retain values between runs");
            System.Windows.Forms.TreeNode treeNode104 = new System.Windows.Forms.TreeNode("Reverse order for %VALUES");
            System.Windows.Forms.TreeNode treeNode105 = new System.Windows.Forms.TreeNode("Separator character");
            System.Windows.Forms.TreeNode treeNode106 = new System.Windows.Forms.TreeNode("Sequence numbers");
            System.Windows.Forms.TreeNode treeNode107 = new System.Windows.Forms.TreeNode("Sort order for input folder");
            System.Windows.Forms.TreeNode treeNode108 = new System.Windows.Forms.TreeNode("Split Mode");
            System.Windows.Forms.TreeNode treeNode109 = new System.Windows.Forms.TreeNode("Target zone");
            System.Windows.Forms.TreeNode treeNode110 = new System.Windows.Forms.TreeNode("Timer");
            System.Windows.Forms.TreeNode treeNode111 = new System.Windows.Forms.TreeNode("Time out");
            System.Windows.Forms.TreeNode treeNode112 = new System.Windows.Forms.TreeNode("Timer interval");
            System.Windows.Forms.TreeNode treeNode113 = new System.Windows.Forms.TreeNode("Use value separator");
            System.Windows.Forms.TreeNode treeNode114 = new System.Windows.Forms.TreeNode("Zone");
            System.Windows.Forms.TreeNode treeNode115 = new System.Windows.Forms.TreeNode("Index of Settings", new System.Windows.Forms.TreeNode[] {
            treeNode42,
            treeNode43,
            treeNode44,
            treeNode45,
            treeNode46,
            treeNode47,
            treeNode48,
            treeNode49,
            treeNode50,
            treeNode51,
            treeNode52,
            treeNode53,
            treeNode54,
            treeNode55,
            treeNode56,
            treeNode57,
            treeNode58,
            treeNode59,
            treeNode60,
            treeNode61,
            treeNode62,
            treeNode63,
            treeNode64,
            treeNode65,
            treeNode66,
            treeNode67,
            treeNode68,
            treeNode69,
            treeNode70,
            treeNode71,
            treeNode72,
            treeNode73,
            treeNode74,
            treeNode75,
            treeNode76,
            treeNode77,
            treeNode78,
            treeNode79,
            treeNode80,
            treeNode81,
            treeNode82,
            treeNode83,
            treeNode84,
            treeNode85,
            treeNode86,
            treeNode87,
            treeNode88,
            treeNode89,
            treeNode90,
            treeNode91,
            treeNode92,
            treeNode93,
            treeNode94,
            treeNode95,
            treeNode96,
            treeNode97,
            treeNode98,
            treeNode99,
            treeNode100,
            treeNode101,
            treeNode102,
            treeNode103,
            treeNode104,
            treeNode105,
            treeNode106,
            treeNode107,
            treeNode108,
            treeNode109,
            treeNode110,
            treeNode111,
            treeNode112,
            treeNode113,
            treeNode114});
            this.buttonCancel = new System.Windows.Forms.Button();
            this.tabPageReFormat = new System.Windows.Forms.TabPage();
            this.checkBoxResetValues = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.label29 = new System.Windows.Forms.Label();
            this.label28 = new System.Windows.Forms.Label();
            this.label27 = new System.Windows.Forms.Label();
            this.label26 = new System.Windows.Forms.Label();
            this.textBoxFormatFilter5 = new System.Windows.Forms.TextBox();
            this.textBoxRegexFilter5 = new System.Windows.Forms.TextBox();
            this.textBoxFormatFilter4 = new System.Windows.Forms.TextBox();
            this.textBoxRegexFilter4 = new System.Windows.Forms.TextBox();
            this.textBoxFormatFilter3 = new System.Windows.Forms.TextBox();
            this.textBoxFormatFilter2 = new System.Windows.Forms.TextBox();
            this.textBoxRegexFilter3 = new System.Windows.Forms.TextBox();
            this.textBoxRegexFilter2 = new System.Windows.Forms.TextBox();
            this.textBoxFormatFilter1 = new System.Windows.Forms.TextBox();
            this.textBoxRegexFilter1 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.label22 = new System.Windows.Forms.Label();
            this.tabPageCharSet = new System.Windows.Forms.TabPage();
            this.checkBoxUseSeparator = new System.Windows.Forms.CheckBox();
            this.checkBoxReplaceTokens = new System.Windows.Forms.CheckBox();
            this.textBoxValueSeparator = new System.Windows.Forms.TextBox();
            this.textBoxFilterChars = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.label24 = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.tabPageLicense = new System.Windows.Forms.TabPage();
            this.labelLicenseKey = new System.Windows.Forms.Label();
            this.textBoxTrialKey = new System.Windows.Forms.TextBox();
            this.labelTrialKey = new System.Windows.Forms.Label();
            this.tabPageBarcodeOpts = new System.Windows.Forms.TabPage();
            this.label52 = new System.Windows.Forms.Label();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxAdvanced = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.numericUpDownLineJump = new System.Windows.Forms.NumericUpDown();
            this.label7 = new System.Windows.Forms.Label();
            this.tabPageCommandLine = new System.Windows.Forms.TabPage();
            this.buttonExport = new System.Windows.Forms.Button();
            this.checkBoxAutoRun = new System.Windows.Forms.CheckBox();
            this.checkBoxAutoExit = new System.Windows.Forms.CheckBox();
            this.label6 = new System.Windows.Forms.Label();
            this.checkBoxHideWindow = new System.Windows.Forms.CheckBox();
            this.tabPageOutputFormat = new System.Windows.Forms.TabPage();
            this.radioFormat2 = new System.Windows.Forms.RadioButton();
            this.checkBoxAlwaysAddFileExtension = new System.Windows.Forms.CheckBox();
            this.radioFormat1 = new System.Windows.Forms.RadioButton();
            this.radioFormat0 = new System.Windows.Forms.RadioButton();
            this.tabPagePDF = new System.Windows.Forms.TabPage();
            this.label12 = new System.Windows.Forms.Label();
            this.groupBoxPDFRasterize = new System.Windows.Forms.GroupBox();
            this.checkBoxUseDebenu = new System.Windows.Forms.CheckBox();
            this.checkBoxRenderWithDebenu = new System.Windows.Forms.CheckBox();
            this.comboBoxRenderEngine = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.comboBoxPdfDpi = new System.Windows.Forms.ComboBox();
            this.label60 = new System.Windows.Forms.Label();
            this.radioButtonColor = new System.Windows.Forms.RadioButton();
            this.radioButtonGray = new System.Windows.Forms.RadioButton();
            this.radioButtonBW = new System.Windows.Forms.RadioButton();
            this.checkBoxPdfImageOnly = new System.Windows.Forms.CheckBox();
            this.tabPageSplitMode = new System.Windows.Forms.TabPage();
            this.checkBoxDiscardFirstPage = new System.Windows.Forms.CheckBox();
            this.label18 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.numericUpDownFixedInterval = new System.Windows.Forms.NumericUpDown();
            this.comboSplitMode = new System.Windows.Forms.ComboBox();
            this.checkBoxBarcodesOnPage1 = new System.Windows.Forms.CheckBox();
            this.checkBoxProcessNoBarcodeImages = new System.Windows.Forms.CheckBox();
            this.checkBoxRemoveBlankPages = new System.Windows.Forms.CheckBox();
            this.tabPageFolderLocations = new System.Windows.Forms.TabPage();
            this.checkBoxCalcInputFilesStartup = new System.Windows.Forms.CheckBox();
            this.linkSelectLog = new System.Windows.Forms.LinkLabel();
            this.linkOpenLog = new System.Windows.Forms.LinkLabel();
            this.folderLog = new System.Windows.Forms.TextBox();
            this.label90 = new System.Windows.Forms.Label();
            this.label42 = new System.Windows.Forms.Label();
            this.checkBoxMoveAfterProcessing = new System.Windows.Forms.CheckBox();
            this.folderException = new System.Windows.Forms.TextBox();
            this.folderOutput = new System.Windows.Forms.TextBox();
            this.folderInput = new System.Windows.Forms.TextBox();
            this.folderProcessed = new System.Windows.Forms.TextBox();
            this.linkSelectProcessed = new System.Windows.Forms.LinkLabel();
            this.linkOpenProcessed = new System.Windows.Forms.LinkLabel();
            this.linkSelectException = new System.Windows.Forms.LinkLabel();
            this.linkSelectOutput = new System.Windows.Forms.LinkLabel();
            this.linkSelectInput = new System.Windows.Forms.LinkLabel();
            this.linkOpenException = new System.Windows.Forms.LinkLabel();
            this.linkOpenInput = new System.Windows.Forms.LinkLabel();
            this.linkOpenOutput = new System.Windows.Forms.LinkLabel();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.tabPageTimers = new System.Windows.Forms.TabPage();
            this.label88 = new System.Windows.Forms.Label();
            this.checkBoxWatchFolder2 = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.numericUpDownTimer = new System.Windows.Forms.NumericUpDown();
            this.checkBoxTimer = new System.Windows.Forms.CheckBox();
            this.numericUpDownTimerSeconds = new System.Windows.Forms.NumericUpDown();
            this.label99 = new System.Windows.Forms.Label();
            this.tabPageOutputTemplate = new System.Windows.Forms.TabPage();
            this.checkBoxErrorOnBlankUsedVAL = new System.Windows.Forms.CheckBox();
            this.checkBoxReverseValues = new System.Windows.Forms.CheckBox();
            this.buttonTemplate = new System.Windows.Forms.Button();
            this.textBoxTemplate = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.tabPageExceptions = new System.Windows.Forms.TabPage();
            this.label62 = new System.Windows.Forms.Label();
            this.buttonEditExtemplate = new System.Windows.Forms.Button();
            this.textBoxExceptionTemplate = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.buttonEditFixedSplitExTemplate = new System.Windows.Forms.Button();
            this.textBoxFixedIntervalExceptionTemplate = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.checkBoxStopOnOutputError = new System.Windows.Forms.CheckBox();
            this.tabPageSequenceNumbers = new System.Windows.Forms.TabPage();
            this.label41 = new System.Windows.Forms.Label();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioSeqBat = new System.Windows.Forms.RadioButton();
            this.radioSeqUniq = new System.Windows.Forms.RadioButton();
            this.tabPageCustomLog = new System.Windows.Forms.TabPage();
            this.label33 = new System.Windows.Forms.Label();
            this.label32 = new System.Windows.Forms.Label();
            this.label31 = new System.Windows.Forms.Label();
            this.textBoxCustomLogFormat = new System.Windows.Forms.TextBox();
            this.textBoxCustomLogName = new System.Windows.Forms.TextBox();
            this.checkBoxCustomLogNameTimeStamp = new System.Windows.Forms.CheckBox();
            this.label92 = new System.Windows.Forms.Label();
            this.checkBoxCustomLogOutput = new System.Windows.Forms.CheckBox();
            this.checkBoxCustomLogProcessed = new System.Windows.Forms.CheckBox();
            this.checkBoxCustomLogException = new System.Windows.Forms.CheckBox();
            this.label91 = new System.Windows.Forms.Label();
            this.textBoxCustomLogCondition = new System.Windows.Forms.TextBox();
            this.tabPage1ImportExport = new System.Windows.Forms.TabPage();
            this.label75 = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.buttonServiceImport = new System.Windows.Forms.Button();
            this.label73 = new System.Windows.Forms.Label();
            this.buttonServiceExport = new System.Windows.Forms.Button();
            this.label37 = new System.Windows.Forms.Label();
            this.label36 = new System.Windows.Forms.Label();
            this.label35 = new System.Windows.Forms.Label();
            this.label34 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.button3 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.checkBoxImportFolderLocations = new System.Windows.Forms.CheckBox();
            this.tabPageBarcodeTypes = new System.Windows.Forms.TabPage();
            this.barcodeTypes = new System.Windows.Forms.CheckedListBox();
            this.tabPageImageCleanup = new System.Windows.Forms.TabPage();
            this.checkBoxMedianFilter = new System.Windows.Forms.CheckBox();
            this.label48 = new System.Windows.Forms.Label();
            this.checkBoxDeskew = new System.Windows.Forms.CheckBox();
            this.checkBoxNoiseReduction = new System.Windows.Forms.CheckBox();
            this.checkBoxMinSpace = new System.Windows.Forms.CheckBox();
            this.checkBoxDespeckle = new System.Windows.Forms.CheckBox();
            this.tabPagePatternMatching = new System.Windows.Forms.TabPage();
            this.checkBoxSequence = new System.Windows.Forms.CheckBox();
            this.checkBoxNumeric = new System.Windows.Forms.CheckBox();
            this.label47 = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.textBoxPattern = new System.Windows.Forms.TextBox();
            this.tabPageChecksums = new System.Windows.Forms.TabPage();
            this.label45 = new System.Windows.Forms.Label();
            this.checkBoxChecksums = new System.Windows.Forms.CheckBox();
            this.checkBoxShowChecksums = new System.Windows.Forms.CheckBox();
            this.tabPageBarcodeLength = new System.Windows.Forms.TabPage();
            this.label44 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDownMaxLength = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownMinLength = new System.Windows.Forms.NumericUpDown();
            this.tabPageFolderOptions = new System.Windows.Forms.TabPage();
            this.label89 = new System.Windows.Forms.Label();
            this.numericUpDownWatchFolderDelay = new System.Windows.Forms.NumericUpDown();
            this.checkBoxMoveAfterProcessing2 = new System.Windows.Forms.CheckBox();
            this.checkBoxWatchFolder = new System.Windows.Forms.CheckBox();
            this.label63 = new System.Windows.Forms.Label();
            this.comboSortOrder = new System.Windows.Forms.ComboBox();
            this.checkBoxAppendFiles = new System.Windows.Forms.CheckBox();
            this.checkBoxOnlyProcessNewFiles = new System.Windows.Forms.CheckBox();
            this.checkBoxProcessSubFolders = new System.Windows.Forms.CheckBox();
            this.checkBoxCreateFolders = new System.Windows.Forms.CheckBox();
            this.checkBoxFileOverwrite = new System.Windows.Forms.CheckBox();
            this.checkBoxDeleteInputImages = new System.Windows.Forms.CheckBox();
            this.label97 = new System.Windows.Forms.Label();
            this.checkBoxInputPDF = new System.Windows.Forms.CheckBox();
            this.checkBoxInputTIF = new System.Windows.Forms.CheckBox();
            this.checkBoxInputJpeg = new System.Windows.Forms.CheckBox();
            this.checkBoxUseSameFolder = new System.Windows.Forms.CheckBox();
            this.tabPageJPGOptions = new System.Windows.Forms.TabPage();
            this.checkBoxJPGDiscardBarcodeFiles = new System.Windows.Forms.CheckBox();
            this.label43 = new System.Windows.Forms.Label();
            this.checkBoxJPGLinkedRuns = new System.Windows.Forms.CheckBox();
            this.checkBoxJPGLinked = new System.Windows.Forms.CheckBox();
            this.tabPageLockedFiles = new System.Windows.Forms.TabPage();
            this.checkBoxReprocessPdfErrorOpenFiles = new System.Windows.Forms.CheckBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label39 = new System.Windows.Forms.Label();
            this.checkBoxReprocessLockedFiles = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.numericUpDownReprocessLimit = new System.Windows.Forms.NumericUpDown();
            this.numericUpDownReprocessInterval = new System.Windows.Forms.NumericUpDown();
            this.label98 = new System.Windows.Forms.Label();
            this.numericUpDownMinFileModTime = new System.Windows.Forms.NumericUpDown();
            this.tabPageDefaultLogFiles = new System.Windows.Forms.TabPage();
            this.checkBoxDisplayPreviousResults = new System.Windows.Forms.CheckBox();
            this.checkBoxSaveResultsTree = new System.Windows.Forms.CheckBox();
            this.checkBoxLogFileNameAddDateTime = new System.Windows.Forms.CheckBox();
            this.label17 = new System.Windows.Forms.Label();
            this.numericUpDownLogFileLines = new System.Windows.Forms.NumericUpDown();
            this.checkBoxResultsAddDateTime = new System.Windows.Forms.CheckBox();
            this.checkBoxClearLogFiles = new System.Windows.Forms.CheckBox();
            this.label50 = new System.Windows.Forms.Label();
            this.checkBoxCreateLogFiles = new System.Windows.Forms.CheckBox();
            this.tabPageAboutReformat = new System.Windows.Forms.TabPage();
            this.label53 = new System.Windows.Forms.Label();
            this.tabPageReFormatExample = new System.Windows.Forms.TabPage();
            this.label19 = new System.Windows.Forms.Label();
            this.tabPageFolderPatterns = new System.Windows.Forms.TabPage();
            this.label54 = new System.Windows.Forms.Label();
            this.label38 = new System.Windows.Forms.Label();
            this.label21 = new System.Windows.Forms.Label();
            this.textBoxFilePattern = new System.Windows.Forms.TextBox();
            this.textBoxSubFolderPattern = new System.Windows.Forms.TextBox();
            this.tabPageCaseConversion = new System.Windows.Forms.TabPage();
            this.radioButtonCaseToUpper = new System.Windows.Forms.RadioButton();
            this.radioButtonCaseToLower = new System.Windows.Forms.RadioButton();
            this.radioButtonCaseNoChange = new System.Windows.Forms.RadioButton();
            this.label55 = new System.Windows.Forms.Label();
            this.tabPageValueLookup = new System.Windows.Forms.TabPage();
            this.checkBoxLookupException = new System.Windows.Forms.CheckBox();
            this.buttonLookUpBrowse = new System.Windows.Forms.Button();
            this.label57 = new System.Windows.Forms.Label();
            this.textBoxLookUpPath = new System.Windows.Forms.TextBox();
            this.checkBoxEnableLookUp = new System.Windows.Forms.CheckBox();
            this.label56 = new System.Windows.Forms.Label();
            this.tabPage1 = new System.Windows.Forms.TabPage();
            this.label59 = new System.Windows.Forms.Label();
            this.textBoxTimeOut = new System.Windows.Forms.TextBox();
            this.label58 = new System.Windows.Forms.Label();
            this.checkBoxMultipleBarcodes = new System.Windows.Forms.CheckBox();
            this.tabPageZones = new System.Windows.Forms.TabPage();
            this.label72 = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.label69 = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.checkBoxEnableZone = new System.Windows.Forms.CheckBox();
            this.textBoxBottomPos = new System.Windows.Forms.TextBox();
            this.textBoxTopPos = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxRightPos = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxLeftPos = new System.Windows.Forms.TextBox();
            this.label64 = new System.Windows.Forms.Label();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.hScrollBar2 = new System.Windows.Forms.HScrollBar();
            this.hScrollBar1 = new System.Windows.Forms.HScrollBar();
            this.vScrollBar2 = new System.Windows.Forms.VScrollBar();
            this.vScrollBar1 = new System.Windows.Forms.VScrollBar();
            this.panel1 = new System.Windows.Forms.Panel();
            this.tabPagePDFSigning = new System.Windows.Forms.TabPage();
            this.checkBoxSignPDF = new System.Windows.Forms.CheckBox();
            this.textBoxSignFieldName = new System.Windows.Forms.TextBox();
            this.label81 = new System.Windows.Forms.Label();
            this.textBoxSignContactInfo = new System.Windows.Forms.TextBox();
            this.textBoxSignLocation = new System.Windows.Forms.TextBox();
            this.textBoxSignReason = new System.Windows.Forms.TextBox();
            this.label80 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.textBoxSignPassword = new System.Windows.Forms.TextBox();
            this.label77 = new System.Windows.Forms.Label();
            this.textBoxSignPfxFile = new System.Windows.Forms.TextBox();
            this.buttonCertificateBrowse = new System.Windows.Forms.Button();
            this.label76 = new System.Windows.Forms.Label();
            this.tabPagePdfSplitting = new System.Windows.Forms.TabPage();
            this.checkBoxClearUnusedImages = new System.Windows.Forms.CheckBox();
            this.tabBatches = new System.Windows.Forms.TabPage();
            this.checkBoxLogBatchOutput = new System.Windows.Forms.CheckBox();
            this.linkLabelCmdPostRun = new System.Windows.Forms.LinkLabel();
            this.linkLabelPostProcessFile = new System.Windows.Forms.LinkLabel();
            this.linkLabelCreateOutputFile = new System.Windows.Forms.LinkLabel();
            this.linkLabelBarcodeValue = new System.Windows.Forms.LinkLabel();
            this.linkLabelPreprocessFile = new System.Windows.Forms.LinkLabel();
            this.linkLabelPreRun = new System.Windows.Forms.LinkLabel();
            this.textBoxCmdCreateOutputFile = new System.Windows.Forms.TextBox();
            this.label87 = new System.Windows.Forms.Label();
            this.textBoxCmdBarcodeValue = new System.Windows.Forms.TextBox();
            this.label86 = new System.Windows.Forms.Label();
            this.textBoxCmdPostProcessFile = new System.Windows.Forms.TextBox();
            this.label85 = new System.Windows.Forms.Label();
            this.label84 = new System.Windows.Forms.Label();
            this.textBoxCmdPreProcessFile = new System.Windows.Forms.TextBox();
            this.label83 = new System.Windows.Forms.Label();
            this.textBoxCmdPostRun = new System.Windows.Forms.TextBox();
            this.label82 = new System.Windows.Forms.Label();
            this.textBoxCmdPreRun = new System.Windows.Forms.TextBox();
            this.label108 = new System.Windows.Forms.Label();
            this.textBoxCmdAlternative = new System.Windows.Forms.TextBox();
            this.tabPageBlankPageRemoval = new System.Windows.Forms.TabPage();
            this.checkBoxRemoveBlankPages2 = new System.Windows.Forms.CheckBox();
            this.label93 = new System.Windows.Forms.Label();
            this.trackBarBlankPage = new System.Windows.Forms.TrackBar();
            this.label96 = new System.Windows.Forms.Label();
            this.numericUpDownBlankPageMargin = new System.Windows.Forms.NumericUpDown();
            this.textBoxVersion = new System.Windows.Forms.TextBox();
            this.checkBoxActive = new System.Windows.Forms.CheckBox();
            this.comboBoxOptionSet = new System.Windows.Forms.ComboBox();
            this.labelOptionSet = new System.Windows.Forms.Label();
            this.buttonSave = new System.Windows.Forms.Button();
            this.treeView1 = new System.Windows.Forms.TreeView();
            this.textBoxSearch = new System.Windows.Forms.TextBox();
            this.tabControl2 = new System.Windows.Forms.TabControl();
            this.tabPage12 = new System.Windows.Forms.TabPage();
            this.openCertificateFileDialog = new System.Windows.Forms.OpenFileDialog();
            this.checkBoxDelayTreeDisplay = new System.Windows.Forms.CheckBox();
            this.checkBoxClearTreeData = new System.Windows.Forms.CheckBox();
            this.tabPageReFormat.SuspendLayout();
            this.tabPageCharSet.SuspendLayout();
            this.tabPageLicense.SuspendLayout();
            this.tabPageBarcodeOpts.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLineJump)).BeginInit();
            this.tabPageCommandLine.SuspendLayout();
            this.tabPageOutputFormat.SuspendLayout();
            this.tabPagePDF.SuspendLayout();
            this.groupBoxPDFRasterize.SuspendLayout();
            this.tabPageSplitMode.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFixedInterval)).BeginInit();
            this.tabPageFolderLocations.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.tabPageTimers.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimer)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimerSeconds)).BeginInit();
            this.tabPageOutputTemplate.SuspendLayout();
            this.tabPageExceptions.SuspendLayout();
            this.tabPageSequenceNumbers.SuspendLayout();
            this.tabPageCustomLog.SuspendLayout();
            this.tabPage1ImportExport.SuspendLayout();
            this.tabPageBarcodeTypes.SuspendLayout();
            this.tabPageImageCleanup.SuspendLayout();
            this.tabPagePatternMatching.SuspendLayout();
            this.tabPageChecksums.SuspendLayout();
            this.tabPageBarcodeLength.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxLength)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinLength)).BeginInit();
            this.tabPageFolderOptions.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWatchFolderDelay)).BeginInit();
            this.tabPageJPGOptions.SuspendLayout();
            this.tabPageLockedFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReprocessLimit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReprocessInterval)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinFileModTime)).BeginInit();
            this.tabPageDefaultLogFiles.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLogFileLines)).BeginInit();
            this.tabPageAboutReformat.SuspendLayout();
            this.tabPageReFormatExample.SuspendLayout();
            this.tabPageFolderPatterns.SuspendLayout();
            this.tabPageCaseConversion.SuspendLayout();
            this.tabPageValueLookup.SuspendLayout();
            this.tabPage1.SuspendLayout();
            this.tabPageZones.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            this.tabPagePDFSigning.SuspendLayout();
            this.tabPagePdfSplitting.SuspendLayout();
            this.tabBatches.SuspendLayout();
            this.tabPageBlankPageRemoval.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBlankPage)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlankPageMargin)).BeginInit();
            this.tabControl2.SuspendLayout();
            this.SuspendLayout();
            // 
            // buttonCancel
            // 
            this.buttonCancel.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonCancel.Location = new System.Drawing.Point(863, 441);
            this.buttonCancel.Name = "buttonCancel";
            this.buttonCancel.Size = new System.Drawing.Size(86, 26);
            this.buttonCancel.TabIndex = 21;
            this.buttonCancel.Text = "Close";
            this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
            // 
            // tabPageReFormat
            // 
            this.tabPageReFormat.Controls.Add(this.checkBoxResetValues);
            this.tabPageReFormat.Controls.Add(this.label30);
            this.tabPageReFormat.Controls.Add(this.label29);
            this.tabPageReFormat.Controls.Add(this.label28);
            this.tabPageReFormat.Controls.Add(this.label27);
            this.tabPageReFormat.Controls.Add(this.label26);
            this.tabPageReFormat.Controls.Add(this.textBoxFormatFilter5);
            this.tabPageReFormat.Controls.Add(this.textBoxRegexFilter5);
            this.tabPageReFormat.Controls.Add(this.textBoxFormatFilter4);
            this.tabPageReFormat.Controls.Add(this.textBoxRegexFilter4);
            this.tabPageReFormat.Controls.Add(this.textBoxFormatFilter3);
            this.tabPageReFormat.Controls.Add(this.textBoxFormatFilter2);
            this.tabPageReFormat.Controls.Add(this.textBoxRegexFilter3);
            this.tabPageReFormat.Controls.Add(this.textBoxRegexFilter2);
            this.tabPageReFormat.Controls.Add(this.textBoxFormatFilter1);
            this.tabPageReFormat.Controls.Add(this.textBoxRegexFilter1);
            this.tabPageReFormat.Controls.Add(this.label23);
            this.tabPageReFormat.Controls.Add(this.label22);
            this.tabPageReFormat.Location = new System.Drawing.Point(4, 22);
            this.tabPageReFormat.Name = "tabPageReFormat";
            this.tabPageReFormat.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReFormat.Size = new System.Drawing.Size(648, 382);
            this.tabPageReFormat.TabIndex = 8;
            this.tabPageReFormat.Text = "Re-Format";
            this.tabPageReFormat.UseVisualStyleBackColor = true;
            this.tabPageReFormat.Click += new System.EventHandler(this.tabPage9_Click);
            // 
            // checkBoxResetValues
            // 
            this.checkBoxResetValues.AutoSize = true;
            this.checkBoxResetValues.Location = new System.Drawing.Point(14, 347);
            this.checkBoxResetValues.Name = "checkBoxResetValues";
            this.checkBoxResetValues.Size = new System.Drawing.Size(451, 24);
            this.checkBoxResetValues.TabIndex = 29;
            this.checkBoxResetValues.Text = "Reset values at start of each page where bar code detected";
            this.checkBoxResetValues.UseVisualStyleBackColor = true;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(487, 284);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(73, 20);
            this.label30.TabIndex = 28;
            this.label30.Text = "(%VAL5)";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(487, 242);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(73, 20);
            this.label29.TabIndex = 27;
            this.label29.Text = "(%VAL4)";
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(487, 200);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(73, 20);
            this.label28.TabIndex = 26;
            this.label28.Text = "(%VAL3)";
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(487, 158);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(73, 20);
            this.label27.TabIndex = 25;
            this.label27.Text = "(%VAL2)";
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(487, 116);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(73, 20);
            this.label26.TabIndex = 24;
            this.label26.Text = "(%VAL1)";
            // 
            // textBoxFormatFilter5
            // 
            this.textBoxFormatFilter5.Location = new System.Drawing.Point(208, 281);
            this.textBoxFormatFilter5.Name = "textBoxFormatFilter5";
            this.textBoxFormatFilter5.Size = new System.Drawing.Size(272, 26);
            this.textBoxFormatFilter5.TabIndex = 23;
            this.textBoxFormatFilter5.TextChanged += new System.EventHandler(this.textBoxFormatFilter5_TextChanged);
            // 
            // textBoxRegexFilter5
            // 
            this.textBoxRegexFilter5.Location = new System.Drawing.Point(13, 281);
            this.textBoxRegexFilter5.Name = "textBoxRegexFilter5";
            this.textBoxRegexFilter5.Size = new System.Drawing.Size(189, 26);
            this.textBoxRegexFilter5.TabIndex = 22;
            this.textBoxRegexFilter5.TextChanged += new System.EventHandler(this.textBoxRegexFilter5_TextChanged);
            // 
            // textBoxFormatFilter4
            // 
            this.textBoxFormatFilter4.Location = new System.Drawing.Point(208, 239);
            this.textBoxFormatFilter4.Name = "textBoxFormatFilter4";
            this.textBoxFormatFilter4.Size = new System.Drawing.Size(272, 26);
            this.textBoxFormatFilter4.TabIndex = 21;
            this.textBoxFormatFilter4.TextChanged += new System.EventHandler(this.textBoxFormatFilter4_TextChanged);
            // 
            // textBoxRegexFilter4
            // 
            this.textBoxRegexFilter4.Location = new System.Drawing.Point(13, 239);
            this.textBoxRegexFilter4.Name = "textBoxRegexFilter4";
            this.textBoxRegexFilter4.Size = new System.Drawing.Size(189, 26);
            this.textBoxRegexFilter4.TabIndex = 20;
            this.textBoxRegexFilter4.TextChanged += new System.EventHandler(this.textBoxRegexFilter4_TextChanged);
            // 
            // textBoxFormatFilter3
            // 
            this.textBoxFormatFilter3.Location = new System.Drawing.Point(208, 197);
            this.textBoxFormatFilter3.Name = "textBoxFormatFilter3";
            this.textBoxFormatFilter3.Size = new System.Drawing.Size(272, 26);
            this.textBoxFormatFilter3.TabIndex = 19;
            this.textBoxFormatFilter3.TextChanged += new System.EventHandler(this.textBoxFormatFilter3_TextChanged);
            // 
            // textBoxFormatFilter2
            // 
            this.textBoxFormatFilter2.Location = new System.Drawing.Point(208, 155);
            this.textBoxFormatFilter2.Name = "textBoxFormatFilter2";
            this.textBoxFormatFilter2.Size = new System.Drawing.Size(272, 26);
            this.textBoxFormatFilter2.TabIndex = 18;
            this.textBoxFormatFilter2.TextChanged += new System.EventHandler(this.textBoxFormatFilter2_TextChanged);
            // 
            // textBoxRegexFilter3
            // 
            this.textBoxRegexFilter3.Location = new System.Drawing.Point(13, 197);
            this.textBoxRegexFilter3.Name = "textBoxRegexFilter3";
            this.textBoxRegexFilter3.Size = new System.Drawing.Size(189, 26);
            this.textBoxRegexFilter3.TabIndex = 17;
            this.textBoxRegexFilter3.TextChanged += new System.EventHandler(this.textBoxRegexFilter3_TextChanged);
            // 
            // textBoxRegexFilter2
            // 
            this.textBoxRegexFilter2.Location = new System.Drawing.Point(13, 155);
            this.textBoxRegexFilter2.Name = "textBoxRegexFilter2";
            this.textBoxRegexFilter2.Size = new System.Drawing.Size(189, 26);
            this.textBoxRegexFilter2.TabIndex = 16;
            this.textBoxRegexFilter2.TextChanged += new System.EventHandler(this.textBoxRegexFilter2_TextChanged);
            // 
            // textBoxFormatFilter1
            // 
            this.textBoxFormatFilter1.Location = new System.Drawing.Point(208, 113);
            this.textBoxFormatFilter1.Name = "textBoxFormatFilter1";
            this.textBoxFormatFilter1.Size = new System.Drawing.Size(272, 26);
            this.textBoxFormatFilter1.TabIndex = 11;
            this.textBoxFormatFilter1.TextChanged += new System.EventHandler(this.textBoxFormatFilter1_TextChanged);
            // 
            // textBoxRegexFilter1
            // 
            this.textBoxRegexFilter1.Location = new System.Drawing.Point(13, 113);
            this.textBoxRegexFilter1.Name = "textBoxRegexFilter1";
            this.textBoxRegexFilter1.Size = new System.Drawing.Size(189, 26);
            this.textBoxRegexFilter1.TabIndex = 7;
            this.textBoxRegexFilter1.TextChanged += new System.EventHandler(this.textBoxRegexFilter1_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(9, 10);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(547, 80);
            this.label23.TabIndex = 15;
            this.label23.Text = resources.GetString("label23.Text");
            this.label23.Click += new System.EventHandler(this.label23_Click);
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(61, 348);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(0, 20);
            this.label22.TabIndex = 14;
            // 
            // tabPageCharSet
            // 
            this.tabPageCharSet.Controls.Add(this.checkBoxUseSeparator);
            this.tabPageCharSet.Controls.Add(this.checkBoxReplaceTokens);
            this.tabPageCharSet.Controls.Add(this.textBoxValueSeparator);
            this.tabPageCharSet.Controls.Add(this.textBoxFilterChars);
            this.tabPageCharSet.Controls.Add(this.label25);
            this.tabPageCharSet.Controls.Add(this.label24);
            this.tabPageCharSet.Controls.Add(this.label16);
            this.tabPageCharSet.Location = new System.Drawing.Point(4, 22);
            this.tabPageCharSet.Name = "tabPageCharSet";
            this.tabPageCharSet.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCharSet.Size = new System.Drawing.Size(648, 382);
            this.tabPageCharSet.TabIndex = 7;
            this.tabPageCharSet.Text = "Char Set";
            this.tabPageCharSet.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseSeparator
            // 
            this.checkBoxUseSeparator.AutoSize = true;
            this.checkBoxUseSeparator.Location = new System.Drawing.Point(14, 275);
            this.checkBoxUseSeparator.Name = "checkBoxUseSeparator";
            this.checkBoxUseSeparator.Size = new System.Drawing.Size(170, 24);
            this.checkBoxUseSeparator.TabIndex = 7;
            this.checkBoxUseSeparator.Text = "Use value separator";
            this.checkBoxUseSeparator.UseVisualStyleBackColor = true;
            // 
            // checkBoxReplaceTokens
            // 
            this.checkBoxReplaceTokens.AutoSize = true;
            this.checkBoxReplaceTokens.Location = new System.Drawing.Point(14, 326);
            this.checkBoxReplaceTokens.Name = "checkBoxReplaceTokens";
            this.checkBoxReplaceTokens.Size = new System.Drawing.Size(354, 24);
            this.checkBoxReplaceTokens.TabIndex = 6;
            this.checkBoxReplaceTokens.Text = "Replace tokens (e.g %DAY) in barcode values";
            this.checkBoxReplaceTokens.UseVisualStyleBackColor = true;
            this.checkBoxReplaceTokens.CheckStateChanged += new System.EventHandler(this.checkBoxReplaceTokens_CheckStateChanged);
            // 
            // textBoxValueSeparator
            // 
            this.textBoxValueSeparator.Location = new System.Drawing.Point(382, 273);
            this.textBoxValueSeparator.MaxLength = 1;
            this.textBoxValueSeparator.Name = "textBoxValueSeparator";
            this.textBoxValueSeparator.Size = new System.Drawing.Size(27, 26);
            this.textBoxValueSeparator.TabIndex = 4;
            this.textBoxValueSeparator.TextChanged += new System.EventHandler(this.textBoxValueSeparator_TextChanged);
            // 
            // textBoxFilterChars
            // 
            this.textBoxFilterChars.Location = new System.Drawing.Point(14, 61);
            this.textBoxFilterChars.Name = "textBoxFilterChars";
            this.textBoxFilterChars.Size = new System.Drawing.Size(517, 26);
            this.textBoxFilterChars.TabIndex = 1;
            this.textBoxFilterChars.TextChanged += new System.EventHandler(this.textBoxFilterChars_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(190, 276);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(151, 20);
            this.label25.TabIndex = 3;
            this.label25.Text = "Separator character";
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 111);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(600, 140);
            this.label24.TabIndex = 2;
            this.label24.Text = resources.GetString("label24.Text");
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(10, 17);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(348, 20);
            this.label16.TabIndex = 0;
            this.label16.Text = "Character set allowed for %VALUE & %VALUES:";
            // 
            // tabPageLicense
            // 
            this.tabPageLicense.Controls.Add(this.labelLicenseKey);
            this.tabPageLicense.Controls.Add(this.textBoxTrialKey);
            this.tabPageLicense.Controls.Add(this.labelTrialKey);
            this.tabPageLicense.Location = new System.Drawing.Point(4, 22);
            this.tabPageLicense.Name = "tabPageLicense";
            this.tabPageLicense.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLicense.Size = new System.Drawing.Size(648, 382);
            this.tabPageLicense.TabIndex = 4;
            this.tabPageLicense.Tag = "";
            this.tabPageLicense.Text = "License Key";
            this.tabPageLicense.UseVisualStyleBackColor = true;
            // 
            // labelLicenseKey
            // 
            this.labelLicenseKey.AutoSize = true;
            this.labelLicenseKey.Location = new System.Drawing.Point(15, 30);
            this.labelLicenseKey.Name = "labelLicenseKey";
            this.labelLicenseKey.Size = new System.Drawing.Size(493, 20);
            this.labelLicenseKey.TabIndex = 29;
            this.labelLicenseKey.Text = "Evaluation license keys can be obtained from sales@vendor.example";
            // 
            // textBoxTrialKey
            // 
            this.textBoxTrialKey.Font = new System.Drawing.Font("Courier New", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBoxTrialKey.Location = new System.Drawing.Point(109, 77);
            this.textBoxTrialKey.Name = "textBoxTrialKey";
            this.textBoxTrialKey.Size = new System.Drawing.Size(421, 26);
            this.textBoxTrialKey.TabIndex = 28;
            this.textBoxTrialKey.TextChanged += new System.EventHandler(this.textBoxTrialKey_TextChanged);
            // 
            // labelTrialKey
            // 
            this.labelTrialKey.AutoSize = true;
            this.labelTrialKey.Location = new System.Drawing.Point(15, 81);
            this.labelTrialKey.Name = "labelTrialKey";
            this.labelTrialKey.Size = new System.Drawing.Size(92, 20);
            this.labelTrialKey.TabIndex = 27;
            this.labelTrialKey.Text = "License key";
            // 
            // tabPageBarcodeOpts
            // 
            this.tabPageBarcodeOpts.Controls.Add(this.label52);
            this.tabPageBarcodeOpts.Controls.Add(this.label51);
            this.tabPageBarcodeOpts.Controls.Add(this.textBoxAdvanced);
            this.tabPageBarcodeOpts.Controls.Add(this.label8);
            this.tabPageBarcodeOpts.Controls.Add(this.numericUpDownLineJump);
            this.tabPageBarcodeOpts.Controls.Add(this.label7);
            this.tabPageBarcodeOpts.Location = new System.Drawing.Point(4, 22);
            this.tabPageBarcodeOpts.Name = "tabPageBarcodeOpts";
            this.tabPageBarcodeOpts.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBarcodeOpts.Size = new System.Drawing.Size(648, 382);
            this.tabPageBarcodeOpts.TabIndex = 3;
            this.tabPageBarcodeOpts.Text = "Advanced Barcode Options";
            this.tabPageBarcodeOpts.UseVisualStyleBackColor = true;
            this.tabPageBarcodeOpts.Click += new System.EventHandler(this.tabPage4_Click);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(6, 260);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(623, 20);
            this.label52.TabIndex = 32;
            this.label52.Text = "Increasing the value of Line Jump for some images can speed up barcode recognitio" +
    "n...";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(6, 24);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(594, 120);
            this.label51.TabIndex = 31;
            this.label51.Text = "You can use settings from our barcode recognition engine with the Advanced Flags" +
    "\r\nfield below.\r\n\r\nUse the following format:\r\n\r\n<Setting Name>Settings Value</S" +
    "etting name>";
            // 
            // textBoxAdvanced
            // 
            this.textBoxAdvanced.Location = new System.Drawing.Point(193, 199);
            this.textBoxAdvanced.Name = "textBoxAdvanced";
            this.textBoxAdvanced.Size = new System.Drawing.Size(407, 26);
            this.textBoxAdvanced.TabIndex = 30;
            this.textBoxAdvanced.TextChanged += new System.EventHandler(this.textBoxAdvanced_TextChanged);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(6, 202);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(123, 20);
            this.label8.TabIndex = 28;
            this.label8.Text = "Advanced Flags";
            // 
            // numericUpDownLineJump
            // 
            this.numericUpDownLineJump.Location = new System.Drawing.Point(113, 311);
            this.numericUpDownLineJump.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownLineJump.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLineJump.Name = "numericUpDownLineJump";
            this.numericUpDownLineJump.Size = new System.Drawing.Size(45, 26);
            this.numericUpDownLineJump.TabIndex = 25;
            this.numericUpDownLineJump.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLineJump.ValueChanged += new System.EventHandler(this.numericUpDownLineJump_ValueChanged);
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(6, 313);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(82, 20);
            this.label7.TabIndex = 26;
            this.label7.Text = "Line Jump";
            // 
            // tabPageCommandLine
            // 
            this.tabPageCommandLine.Controls.Add(this.buttonExport);
            this.tabPageCommandLine.Controls.Add(this.checkBoxAutoRun);
            this.tabPageCommandLine.Controls.Add(this.checkBoxAutoExit);
            this.tabPageCommandLine.Controls.Add(this.label6);
            this.tabPageCommandLine.Controls.Add(this.checkBoxHideWindow);
            this.tabPageCommandLine.Location = new System.Drawing.Point(4, 22);
            this.tabPageCommandLine.Name = "tabPageCommandLine";
            this.tabPageCommandLine.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCommandLine.Size = new System.Drawing.Size(648, 382);
            this.tabPageCommandLine.TabIndex = 2;
            this.tabPageCommandLine.Text = "Command Line";
            this.tabPageCommandLine.UseVisualStyleBackColor = true;
            // 
            // buttonExport
            // 
            this.buttonExport.Location = new System.Drawing.Point(9, 237);
            this.buttonExport.Name = "buttonExport";
            this.buttonExport.Size = new System.Drawing.Size(86, 26);
            this.buttonExport.TabIndex = 32;
            this.buttonExport.Text = "Create ini file";
            this.buttonExport.Click += new System.EventHandler(this.buttonExport_Click);
            // 
            // checkBoxAutoRun
            // 
            this.checkBoxAutoRun.AutoSize = true;
            this.checkBoxAutoRun.Location = new System.Drawing.Point(9, 93);
            this.checkBoxAutoRun.Name = "checkBoxAutoRun";
            this.checkBoxAutoRun.Size = new System.Drawing.Size(90, 24);
            this.checkBoxAutoRun.TabIndex = 26;
            this.checkBoxAutoRun.Text = "Auto-run";
            this.checkBoxAutoRun.UseVisualStyleBackColor = true;
            this.checkBoxAutoRun.CheckedChanged += new System.EventHandler(this.checkBoxAutoRun_CheckedChanged);
            this.checkBoxAutoRun.CheckStateChanged += new System.EventHandler(this.checkBoxAutoRun_CheckStateChanged);
            // 
            // checkBoxAutoExit
            // 
            this.checkBoxAutoExit.AutoSize = true;
            this.checkBoxAutoExit.Location = new System.Drawing.Point(9, 137);
            this.checkBoxAutoExit.Name = "checkBoxAutoExit";
            this.checkBoxAutoExit.Size = new System.Drawing.Size(91, 24);
            this.checkBoxAutoExit.TabIndex = 23;
            this.checkBoxAutoExit.Text = "Auto-exit";
            this.checkBoxAutoExit.UseVisualStyleBackColor = true;
            this.checkBoxAutoExit.CheckedChanged += new System.EventHandler(this.checkBoxAutoExit_CheckedChanged);
            this.checkBoxAutoExit.CheckStateChanged += new System.EventHandler(this.checkBoxAutoExit_CheckStateChanged);
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(6, 25);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(261, 20);
            this.label6.TabIndex = 25;
            this.label6.Text = "BrameRex.exe <path to ini file>";
            // 
            // checkBoxHideWindow
            // 
            this.checkBoxHideWindow.AutoSize = true;
            this.checkBoxHideWindow.Location = new System.Drawing.Point(9, 179);
            this.checkBoxHideWindow.Name = "checkBoxHideWindow";
            this.checkBoxHideWindow.Size = new System.Drawing.Size(117, 24);
            this.checkBoxHideWindow.TabIndex = 24;
            this.checkBoxHideWindow.Text = "Hide window";
            this.checkBoxHideWindow.UseVisualStyleBackColor = true;
            this.checkBoxHideWindow.CheckedChanged += new System.EventHandler(this.checkBoxHideWindow_CheckedChanged);
            this.checkBoxHideWindow.CheckStateChanged += new System.EventHandler(this.checkBoxHideWindow_CheckStateChanged);
            // 
            // tabPageOutputFormat
            // 
            this.tabPageOutputFormat.Controls.Add(this.radioFormat2);
            this.tabPageOutputFormat.Controls.Add(this.checkBoxAlwaysAddFileExtension);
            this.tabPageOutputFormat.Controls.Add(this.radioFormat1);
            this.tabPageOutputFormat.Controls.Add(this.radioFormat0);
            this.tabPageOutputFormat.Location = new System.Drawing.Point(4, 22);
            this.tabPageOutputFormat.Name = "tabPageOutputFormat";
            this.tabPageOutputFormat.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOutputFormat.Size = new System.Drawing.Size(648, 382);
            this.tabPageOutputFormat.TabIndex = 1;
            this.tabPageOutputFormat.Text = "Output Format";
            this.tabPageOutputFormat.UseVisualStyleBackColor = true;
            // 
            // radioFormat2
            // 
            this.radioFormat2.AutoSize = true;
            this.radioFormat2.Location = new System.Drawing.Point(18, 163);
            this.radioFormat2.Name = "radioFormat2";
            this.radioFormat2.Size = new System.Drawing.Size(275, 24);
            this.radioFormat2.TabIndex = 11;
            this.radioFormat2.Text = "Convert all PDF files to TIFF format";
            this.radioFormat2.UseVisualStyleBackColor = true;
            // 
            // checkBoxAlwaysAddFileExtension
            // 
            this.checkBoxAlwaysAddFileExtension.AutoSize = true;
            this.checkBoxAlwaysAddFileExtension.Location = new System.Drawing.Point(18, 233);
            this.checkBoxAlwaysAddFileExtension.Name = "checkBoxAlwaysAddFileExtension";
            this.checkBoxAlwaysAddFileExtension.Size = new System.Drawing.Size(288, 24);
            this.checkBoxAlwaysAddFileExtension.TabIndex = 10;
            this.checkBoxAlwaysAddFileExtension.Text = "Always add file extension to template";
            this.checkBoxAlwaysAddFileExtension.UseVisualStyleBackColor = true;
            this.checkBoxAlwaysAddFileExtension.CheckStateChanged += new System.EventHandler(this.checkBoxAlwaysAddFileExtension_CheckStateChanged);
            // 
            // radioFormat1
            // 
            this.radioFormat1.AutoSize = true;
            this.radioFormat1.Location = new System.Drawing.Point(18, 93);
            this.radioFormat1.Name = "radioFormat1";
            this.radioFormat1.Size = new System.Drawing.Size(364, 24);
            this.radioFormat1.TabIndex = 1;
            this.radioFormat1.Text = "Convert all TIFF and JPG images to PDF format";
            this.radioFormat1.UseVisualStyleBackColor = true;
            this.radioFormat1.CheckedChanged += new System.EventHandler(this.radioFormat1_CheckedChanged);
            // 
            // radioFormat0
            // 
            this.radioFormat0.AutoSize = true;
            this.radioFormat0.Location = new System.Drawing.Point(18, 23);
            this.radioFormat0.Name = "radioFormat0";
            this.radioFormat0.Size = new System.Drawing.Size(335, 24);
            this.radioFormat0.TabIndex = 0;
            this.radioFormat0.TabStop = true;
            this.radioFormat0.Text = "Do not change the format of any image files";
            this.radioFormat0.UseVisualStyleBackColor = true;
            this.radioFormat0.CheckedChanged += new System.EventHandler(this.radioFormat0_CheckedChanged);
            // 
            // tabPagePDF
            // 
            this.tabPagePDF.Controls.Add(this.label12);
            this.tabPagePDF.Controls.Add(this.groupBoxPDFRasterize);
            this.tabPagePDF.Controls.Add(this.checkBoxPdfImageOnly);
            this.tabPagePDF.Location = new System.Drawing.Point(4, 22);
            this.tabPagePDF.Name = "tabPagePDF";
            this.tabPagePDF.Size = new System.Drawing.Size(648, 382);
            this.tabPagePDF.TabIndex = 6;
            this.tabPagePDF.Text = "PDF Rendering";
            this.tabPagePDF.UseVisualStyleBackColor = true;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(3, 48);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(540, 40);
            this.label12.TabIndex = 14;
            this.label12.Text = "If the above box is not ticked then PDF documents must be rendered using \r\nthe s" +
    "ettings below...";
            // 
            // groupBoxPDFRasterize
            // 
            this.groupBoxPDFRasterize.Controls.Add(this.label20);
            this.groupBoxPDFRasterize.Controls.Add(this.comboBoxRenderEngine);
            this.groupBoxPDFRasterize.Controls.Add(this.checkBoxUseDebenu);
            this.groupBoxPDFRasterize.Controls.Add(this.checkBoxRenderWithDebenu);
            this.groupBoxPDFRasterize.Controls.Add(this.comboBoxPdfDpi);
            this.groupBoxPDFRasterize.Controls.Add(this.label60);
            this.groupBoxPDFRasterize.Controls.Add(this.radioButtonColor);
            this.groupBoxPDFRasterize.Controls.Add(this.radioButtonGray);
            this.groupBoxPDFRasterize.Controls.Add(this.radioButtonBW);
            this.groupBoxPDFRasterize.Location = new System.Drawing.Point(7, 184);
            this.groupBoxPDFRasterize.Name = "groupBoxPDFRasterize";
            this.groupBoxPDFRasterize.Size = new System.Drawing.Size(623, 183);
            this.groupBoxPDFRasterize.TabIndex = 13;
            this.groupBoxPDFRasterize.TabStop = false;
            this.groupBoxPDFRasterize.Text = "Render PDF as...";
            // 
            // checkBoxUseDebenu
            // 
            this.checkBoxUseDebenu.AutoSize = true;
            this.checkBoxUseDebenu.Location = new System.Drawing.Point(269, 25);
            this.checkBoxUseDebenu.Name = "checkBoxUseDebenu";
            this.checkBoxUseDebenu.Size = new System.Drawing.Size(348, 24);
            this.checkBoxUseDebenu.TabIndex = 15;
            this.checkBoxUseDebenu.Text = "Use Debenu tool for splitting PDF documents";
            this.checkBoxUseDebenu.UseVisualStyleBackColor = true;
            this.checkBoxUseDebenu.Visible = false;
            this.checkBoxUseDebenu.CheckStateChanged += new System.EventHandler(this.checkBoxUseDebenu_CheckStateChanged);
            // 
            // checkBoxRenderWithDebenu
            // 
            this.checkBoxRenderWithDebenu.AutoSize = true;
            this.checkBoxRenderWithDebenu.Location = new System.Drawing.Point(19, 154);
            this.checkBoxRenderWithDebenu.Name = "checkBoxRenderWithDebenu";
            this.checkBoxRenderWithDebenu.Size = new System.Drawing.Size(324, 24);
            this.checkBoxRenderWithDebenu.TabIndex = 16;
            this.checkBoxRenderWithDebenu.Text = "Render documents to file before scanning";
            this.checkBoxRenderWithDebenu.UseVisualStyleBackColor = true;
            // 
            // comboBoxRenderEngine
            // 
            this.comboBoxRenderEngine.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxRenderEngine.FormattingEnabled = true;
            this.comboBoxRenderEngine.Items.AddRange(new object[] {
            "Standard renderer",
            "Alternative renderer",
            "Anti-aliased renderer"});
            this.comboBoxRenderEngine.Location = new System.Drawing.Point(330, 109);
            this.comboBoxRenderEngine.Name = "comboBoxRenderEngine";
            this.comboBoxRenderEngine.Size = new System.Drawing.Size(270, 28);
            this.comboBoxRenderEngine.TabIndex = 17;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(200, 112);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(115, 20);
            this.label20.TabIndex = 18;
            this.label20.Text = "Render engine";
            // 
            // comboBoxPdfDpi
            // 
            this.comboBoxPdfDpi.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPdfDpi.FormattingEnabled = true;
            this.comboBoxPdfDpi.Items.AddRange(new object[] {
            "100",
            "200",
            "300",
            "400"});
            this.comboBoxPdfDpi.Location = new System.Drawing.Point(68, 109);
            this.comboBoxPdfDpi.Name = "comboBoxPdfDpi";
            this.comboBoxPdfDpi.Size = new System.Drawing.Size(85, 28);
            this.comboBoxPdfDpi.TabIndex = 9;
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(15, 112);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(36, 20);
            this.label60.TabIndex = 3;
            this.label60.Text = "DPI";
            // 
            // radioButtonColor
            // 
            this.radioButtonColor.AutoSize = true;
            this.radioButtonColor.Location = new System.Drawing.Point(15, 69);
            this.radioButtonColor.Name = "radioButtonColor";
            this.radioButtonColor.Size = new System.Drawing.Size(64, 24);
            this.radioButtonColor.TabIndex = 2;
            this.radioButtonColor.TabStop = true;
            this.radioButtonColor.Text = "Color";
            this.radioButtonColor.UseVisualStyleBackColor = true;
            this.radioButtonColor.CheckedChanged += new System.EventHandler(this.radioButtonColor_CheckedChanged);
            // 
            // radioButtonGray
            // 
            this.radioButtonGray.AutoSize = true;
            this.radioButtonGray.Location = new System.Drawing.Point(15, 46);
            this.radioButtonGray.Name = "radioButtonGray";
            this.radioButtonGray.Size = new System.Drawing.Size(102, 24);
            this.radioButtonGray.TabIndex = 1;
            this.radioButtonGray.TabStop = true;
            this.radioButtonGray.Text = "Gray scale";
            this.radioButtonGray.UseVisualStyleBackColor = true;
            this.radioButtonGray.CheckedChanged += new System.EventHandler(this.radioButtonGray_CheckedChanged);
            // 
            // radioButtonBW
            // 
            this.radioButtonBW.AutoSize = true;
            this.radioButtonBW.Location = new System.Drawing.Point(15, 25);
            this.radioButtonBW.Name = "radioButtonBW";
            this.radioButtonBW.Size = new System.Drawing.Size(138, 24);
            this.radioButtonBW.TabIndex = 0;
            this.radioButtonBW.TabStop = true;
            this.radioButtonBW.Text = "Black and white";
            this.radioButtonBW.UseVisualStyleBackColor = true;
            this.radioButtonBW.CheckedChanged += new System.EventHandler(this.radioButtonBW_CheckedChanged);
            // 
            // checkBoxPdfImageOnly
            // 
            this.checkBoxPdfImageOnly.AutoSize = true;
            this.checkBoxPdfImageOnly.Location = new System.Drawing.Point(7, 12);
            this.checkBoxPdfImageOnly.Name = "checkBoxPdfImageOnly";
            this.checkBoxPdfImageOnly.Size = new System.Drawing.Size(510, 24);
            this.checkBoxPdfImageOnly.TabIndex = 11;
            this.checkBoxPdfImageOnly.Text = "PDF files contain scanned or faxed images with one image per page.";
            this.checkBoxPdfImageOnly.UseVisualStyleBackColor = true;
            this.checkBoxPdfImageOnly.CheckedChanged += new System.EventHandler(this.checkBoxPdfImageOnly_CheckedChanged);
            this.checkBoxPdfImageOnly.CheckStateChanged += new System.EventHandler(this.checkBoxPdfImageOnly_CheckStateChanged);
            // 
            // tabPageSplitMode
            // 
            this.tabPageSplitMode.Controls.Add(this.checkBoxRemoveBlankPages);
            this.tabPageSplitMode.Controls.Add(this.checkBoxDiscardFirstPage);
            this.tabPageSplitMode.Controls.Add(this.label18);
            this.tabPageSplitMode.Controls.Add(this.label14);
            this.tabPageSplitMode.Controls.Add(this.numericUpDownFixedInterval);
            this.tabPageSplitMode.Controls.Add(this.comboSplitMode);
            this.tabPageSplitMode.Controls.Add(this.checkBoxBarcodesOnPage1);
            this.tabPageSplitMode.Controls.Add(this.checkBoxProcessNoBarcodeImages);
            this.tabPageSplitMode.Location = new System.Drawing.Point(4, 22);
            this.tabPageSplitMode.Name = "tabPageSplitMode";
            this.tabPageSplitMode.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSplitMode.Size = new System.Drawing.Size(648, 382);
            this.tabPageSplitMode.TabIndex = 0;
            this.tabPageSplitMode.Text = "Split Mode";
            this.tabPageSplitMode.UseVisualStyleBackColor = true;
            // 
            // checkBoxDiscardFirstPage
            // 
            this.checkBoxDiscardFirstPage.AutoSize = true;
            this.checkBoxDiscardFirstPage.Location = new System.Drawing.Point(6, 257);
            this.checkBoxDiscardFirstPage.Name = "checkBoxDiscardFirstPage";
            this.checkBoxDiscardFirstPage.Size = new System.Drawing.Size(522, 24);
            this.checkBoxDiscardFirstPage.TabIndex = 14;
            this.checkBoxDiscardFirstPage.Text = "Discard first page of inputs when creating output files (multi-page only)";
            this.checkBoxDiscardFirstPage.UseVisualStyleBackColor = true;
            this.checkBoxDiscardFirstPage.CheckedChanged += new System.EventHandler(this.checkBoxOmitFirstPage_CheckedChanged);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(6, 13);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(577, 60);
            this.label18.TabIndex = 13;
            this.label18.Text = "The split mode controls how the input documents are separated into smaller files." +
    "\r\n\r\nIf you want to process JPG files then make sure you select JPG Mode.\r\n";
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(3, 307);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(229, 20);
            this.label14.TabIndex = 12;
            this.label14.Text = "Number of pages in a fixed split";
            // 
            // numericUpDownFixedInterval
            // 
            this.numericUpDownFixedInterval.Location = new System.Drawing.Point(246, 305);
            this.numericUpDownFixedInterval.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownFixedInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFixedInterval.Name = "numericUpDownFixedInterval";
            this.numericUpDownFixedInterval.Size = new System.Drawing.Size(43, 26);
            this.numericUpDownFixedInterval.TabIndex = 11;
            this.numericUpDownFixedInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownFixedInterval.ValueChanged += new System.EventHandler(this.numericUpDownFixedInterval_ValueChanged);
            // 
            // comboSplitMode
            // 
            this.comboSplitMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSplitMode.FormattingEnabled = true;
            this.comboSplitMode.Items.AddRange(new object[] {
            "Split so each sub-file starts with a barcode",
            "Split so each sub-file ends with a barcode",
            "Split so each sub-file contains only the pages between barcodes",
            "Split and only output the pages with a barcode",
            "JPG mode - process jpg documents",
            "Rename files based on barcodes from any page - no split",
            "Split on different barcode value - each sub-file starts with a barcode",
            "Split at fixed intervals",
            "Rename files based only on barcodes from final page - no split",
            "Rename files based only on barcodes from page 1 - no split",
            "Remove blank pages only - no barcodes are read",
            "Convert the format of files only - no barcodes are read"});
            this.comboSplitMode.Location = new System.Drawing.Point(6, 103);
            this.comboSplitMode.Name = "comboSplitMode";
            this.comboSplitMode.Size = new System.Drawing.Size(636, 28);
            this.comboSplitMode.TabIndex = 8;
            this.comboSplitMode.SelectedIndexChanged += new System.EventHandler(this.comboSplitChanged);
            this.comboSplitMode.SelectionChangeCommitted += new System.EventHandler(this.comboSplitMode_SelectionChangeCommitted);
            // 
            // checkBoxBarcodesOnPage1
            // 
            this.checkBoxBarcodesOnPage1.AutoSize = true;
            this.checkBoxBarcodesOnPage1.Location = new System.Drawing.Point(6, 154);
            this.checkBoxBarcodesOnPage1.Name = "checkBoxBarcodesOnPage1";
            this.checkBoxBarcodesOnPage1.Size = new System.Drawing.Size(510, 44);
            this.checkBoxBarcodesOnPage1.TabIndex = 7;
            this.checkBoxBarcodesOnPage1.Text = "Only read barcodes on page 1 (can speed up processing when using\r\n\"Don\'t Split F" +
    "iles\" mode)";
            this.checkBoxBarcodesOnPage1.UseVisualStyleBackColor = true;
            this.checkBoxBarcodesOnPage1.CheckStateChanged += new System.EventHandler(this.checkBoxBarcodesOnPage1_CheckStateChanged);
            // 
            // checkBoxProcessNoBarcodeImages
            // 
            this.checkBoxProcessNoBarcodeImages.AutoSize = true;
            this.checkBoxProcessNoBarcodeImages.Location = new System.Drawing.Point(6, 215);
            this.checkBoxProcessNoBarcodeImages.Name = "checkBoxProcessNoBarcodeImages";
            this.checkBoxProcessNoBarcodeImages.Size = new System.Drawing.Size(256, 24);
            this.checkBoxProcessNoBarcodeImages.TabIndex = 4;
            this.checkBoxProcessNoBarcodeImages.Text = "Process images with no barcode";
            this.checkBoxProcessNoBarcodeImages.UseVisualStyleBackColor = true;
            this.checkBoxProcessNoBarcodeImages.CheckStateChanged += new System.EventHandler(this.checkBoxProcessNoBarcodeImages_CheckStateChanged);
            // 
            // checkBoxRemoveBlankPages
            // 
            this.checkBoxRemoveBlankPages.AutoSize = true;
            this.checkBoxRemoveBlankPages.Location = new System.Drawing.Point(6, 345);
            this.checkBoxRemoveBlankPages.Name = "checkBoxRemoveBlankPages";
            this.checkBoxRemoveBlankPages.Size = new System.Drawing.Size(178, 24);
            this.checkBoxRemoveBlankPages.TabIndex = 15;
            this.checkBoxRemoveBlankPages.Text = "Remove blank pages";
            this.checkBoxRemoveBlankPages.UseVisualStyleBackColor = true;
            this.checkBoxRemoveBlankPages.CheckedChanged += new System.EventHandler(this.checkBoxRemoveBlankPages_CheckedChanged);
            // 
            // tabPageFolderLocations
            // 
            this.tabPageFolderLocations.Controls.Add(this.checkBoxCalcInputFilesStartup);
            this.tabPageFolderLocations.Controls.Add(this.linkSelectLog);
            this.tabPageFolderLocations.Controls.Add(this.linkOpenLog);
            this.tabPageFolderLocations.Controls.Add(this.folderLog);
            this.tabPageFolderLocations.Controls.Add(this.label90);
            this.tabPageFolderLocations.Controls.Add(this.label42);
            this.tabPageFolderLocations.Controls.Add(this.checkBoxMoveAfterProcessing);
            this.tabPageFolderLocations.Controls.Add(this.folderException);
            this.tabPageFolderLocations.Controls.Add(this.folderOutput);
            this.tabPageFolderLocations.Controls.Add(this.folderInput);
            this.tabPageFolderLocations.Controls.Add(this.folderProcessed);
            this.tabPageFolderLocations.Controls.Add(this.linkSelectProcessed);
            this.tabPageFolderLocations.Controls.Add(this.linkOpenProcessed);
            this.tabPageFolderLocations.Controls.Add(this.linkSelectException);
            this.tabPageFolderLocations.Controls.Add(this.linkSelectOutput);
            this.tabPageFolderLocations.Controls.Add(this.linkSelectInput);
            this.tabPageFolderLocations.Controls.Add(this.linkOpenException);
            this.tabPageFolderLocations.Controls.Add(this.linkOpenInput);
            this.tabPageFolderLocations.Controls.Add(this.linkOpenOutput);
            this.tabPageFolderLocations.Controls.Add(this.label9);
            this.tabPageFolderLocations.Controls.Add(this.label10);
            this.tabPageFolderLocations.Controls.Add(this.label11);
            this.tabPageFolderLocations.Location = new System.Drawing.Point(4, 22);
            this.tabPageFolderLocations.Name = "tabPageFolderLocations";
            this.tabPageFolderLocations.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFolderLocations.Size = new System.Drawing.Size(648, 382);
            this.tabPageFolderLocations.TabIndex = 5;
            this.tabPageFolderLocations.Tag = "";
            this.tabPageFolderLocations.Text = "Folder Locations";
            this.tabPageFolderLocations.UseVisualStyleBackColor = true;
            // 
            // checkBoxCalcInputFilesStartup
            // 
            this.checkBoxCalcInputFilesStartup.AutoSize = true;
            this.checkBoxCalcInputFilesStartup.Location = new System.Drawing.Point(10, 324);
            this.checkBoxCalcInputFilesStartup.Name = "checkBoxCalcInputFilesStartup";
            this.checkBoxCalcInputFilesStartup.Size = new System.Drawing.Size(321, 24);
            this.checkBoxCalcInputFilesStartup.TabIndex = 61;
            this.checkBoxCalcInputFilesStartup.Text = "Calculate number of input files on start up";
            this.checkBoxCalcInputFilesStartup.UseVisualStyleBackColor = true;
            // 
            // linkSelectLog
            // 
            this.linkSelectLog.AutoSize = true;
            this.linkSelectLog.Location = new System.Drawing.Point(562, 236);
            this.linkSelectLog.Name = "linkSelectLog";
            this.linkSelectLog.Size = new System.Drawing.Size(51, 20);
            this.linkSelectLog.TabIndex = 60;
            this.linkSelectLog.TabStop = true;
            this.linkSelectLog.Text = "select";
            this.linkSelectLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSelectLog_LinkClicked);
            // 
            // linkOpenLog
            // 
            this.linkOpenLog.AutoSize = true;
            this.linkOpenLog.Location = new System.Drawing.Point(481, 236);
            this.linkOpenLog.Name = "linkOpenLog";
            this.linkOpenLog.Size = new System.Drawing.Size(45, 20);
            this.linkOpenLog.TabIndex = 59;
            this.linkOpenLog.TabStop = true;
            this.linkOpenLog.Text = "open";
            this.linkOpenLog.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOpenLog_LinkClicked);
            // 
            // folderLog
            // 
            this.folderLog.Location = new System.Drawing.Point(166, 233);
            this.folderLog.Name = "folderLog";
            this.folderLog.Size = new System.Drawing.Size(299, 26);
            this.folderLog.TabIndex = 58;
            this.folderLog.Tag = "Log Folder";
            this.folderLog.TextChanged += new System.EventHandler(this.folderLog_TextChanged);
            // 
            // label90
            // 
            this.label90.Location = new System.Drawing.Point(6, 236);
            this.label90.Name = "label90";
            this.label90.Size = new System.Drawing.Size(155, 24);
            this.label90.TabIndex = 57;
            this.label90.Text = "Log Folder";
            // 
            // label42
            // 
            this.label42.Location = new System.Drawing.Point(5, 175);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(155, 24);
            this.label42.TabIndex = 56;
            this.label42.Text = "Processed Folder";
            this.label42.Click += new System.EventHandler(this.label42_Click);
            // 
            // checkBoxMoveAfterProcessing
            // 
            this.checkBoxMoveAfterProcessing.AutoSize = true;
            this.checkBoxMoveAfterProcessing.Location = new System.Drawing.Point(10, 294);
            this.checkBoxMoveAfterProcessing.Name = "checkBoxMoveAfterProcessing";
            this.checkBoxMoveAfterProcessing.Size = new System.Drawing.Size(472, 24);
            this.checkBoxMoveAfterProcessing.TabIndex = 55;
            this.checkBoxMoveAfterProcessing.Text = "Move input files to the Processed Folder folder after processing";
            this.checkBoxMoveAfterProcessing.UseVisualStyleBackColor = true;
            this.checkBoxMoveAfterProcessing.CheckedChanged += new System.EventHandler(this.checkBoxMoveAfterProcessing_CheckedChanged);
            this.checkBoxMoveAfterProcessing.CheckStateChanged += new System.EventHandler(this.checkBoxMoveAfterProcessing_CheckStateChanged);
            // 
            // folderException
            // 
            this.folderException.Location = new System.Drawing.Point(166, 118);
            this.folderException.Name = "folderException";
            this.folderException.Size = new System.Drawing.Size(299, 26);
            this.folderException.TabIndex = 54;
            this.folderException.Tag = "Exception Folder";
            this.folderException.TextChanged += new System.EventHandler(this.folderException_TextChanged);
            // 
            // folderOutput
            // 
            this.folderOutput.Location = new System.Drawing.Point(166, 69);
            this.folderOutput.Name = "folderOutput";
            this.folderOutput.Size = new System.Drawing.Size(299, 26);
            this.folderOutput.TabIndex = 53;
            this.folderOutput.Tag = "Output Folder";
            this.folderOutput.TextChanged += new System.EventHandler(this.folderOutput_TextChanged);
            // 
            // folderInput
            // 
            this.folderInput.Location = new System.Drawing.Point(166, 22);
            this.folderInput.Name = "folderInput";
            this.folderInput.Size = new System.Drawing.Size(299, 26);
            this.folderInput.TabIndex = 52;
            this.folderInput.Tag = "Input Folder";
            this.folderInput.TextChanged += new System.EventHandler(this.folderInput_TextChanged);
            // 
            // folderProcessed
            // 
            this.folderProcessed.Location = new System.Drawing.Point(166, 173);
            this.folderProcessed.Name = "folderProcessed";
            this.folderProcessed.Size = new System.Drawing.Size(299, 26);
            this.folderProcessed.TabIndex = 49;
            this.folderProcessed.Tag = "Processed Folder";
            this.folderProcessed.TextChanged += new System.EventHandler(this.folderProcessed_TextChanged);
            // 
            // linkSelectProcessed
            // 
            this.linkSelectProcessed.AutoSize = true;
            this.linkSelectProcessed.Location = new System.Drawing.Point(562, 178);
            this.linkSelectProcessed.Name = "linkSelectProcessed";
            this.linkSelectProcessed.Size = new System.Drawing.Size(51, 20);
            this.linkSelectProcessed.TabIndex = 51;
            this.linkSelectProcessed.TabStop = true;
            this.linkSelectProcessed.Text = "select";
            this.linkSelectProcessed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSelectProcessed_LinkClicked);
            // 
            // linkOpenProcessed
            // 
            this.linkOpenProcessed.AutoSize = true;
            this.linkOpenProcessed.Location = new System.Drawing.Point(481, 178);
            this.linkOpenProcessed.Name = "linkOpenProcessed";
            this.linkOpenProcessed.Size = new System.Drawing.Size(45, 20);
            this.linkOpenProcessed.TabIndex = 50;
            this.linkOpenProcessed.TabStop = true;
            this.linkOpenProcessed.Text = "open";
            this.linkOpenProcessed.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOpenProcessed_LinkClicked);
            // 
            // linkSelectException
            // 
            this.linkSelectException.AutoSize = true;
            this.linkSelectException.Location = new System.Drawing.Point(562, 120);
            this.linkSelectException.Name = "linkSelectException";
            this.linkSelectException.Size = new System.Drawing.Size(51, 20);
            this.linkSelectException.TabIndex = 47;
            this.linkSelectException.TabStop = true;
            this.linkSelectException.Text = "select";
            this.linkSelectException.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSelectException_LinkClicked);
            // 
            // linkSelectOutput
            // 
            this.linkSelectOutput.AutoSize = true;
            this.linkSelectOutput.Location = new System.Drawing.Point(562, 72);
            this.linkSelectOutput.Name = "linkSelectOutput";
            this.linkSelectOutput.Size = new System.Drawing.Size(51, 20);
            this.linkSelectOutput.TabIndex = 46;
            this.linkSelectOutput.TabStop = true;
            this.linkSelectOutput.Text = "select";
            this.linkSelectOutput.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSelectOutput_LinkClicked);
            // 
            // linkSelectInput
            // 
            this.linkSelectInput.AutoSize = true;
            this.linkSelectInput.Location = new System.Drawing.Point(562, 25);
            this.linkSelectInput.Name = "linkSelectInput";
            this.linkSelectInput.Size = new System.Drawing.Size(51, 20);
            this.linkSelectInput.TabIndex = 45;
            this.linkSelectInput.TabStop = true;
            this.linkSelectInput.Text = "select";
            this.linkSelectInput.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkSelectInput_LinkClicked);
            // 
            // linkOpenException
            // 
            this.linkOpenException.AutoSize = true;
            this.linkOpenException.Location = new System.Drawing.Point(481, 120);
            this.linkOpenException.Name = "linkOpenException";
            this.linkOpenException.Size = new System.Drawing.Size(45, 20);
            this.linkOpenException.TabIndex = 44;
            this.linkOpenException.TabStop = true;
            this.linkOpenException.Text = "open";
            this.linkOpenException.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOpenException_LinkClicked);
            // 
            // linkOpenInput
            // 
            this.linkOpenInput.AutoSize = true;
            this.linkOpenInput.Location = new System.Drawing.Point(481, 25);
            this.linkOpenInput.Name = "linkOpenInput";
            this.linkOpenInput.Size = new System.Drawing.Size(45, 20);
            this.linkOpenInput.TabIndex = 43;
            this.linkOpenInput.TabStop = true;
            this.linkOpenInput.Text = "open";
            this.linkOpenInput.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOpenInput_LinkClicked);
            // 
            // linkOpenOutput
            // 
            this.linkOpenOutput.AutoSize = true;
            this.linkOpenOutput.Location = new System.Drawing.Point(481, 72);
            this.linkOpenOutput.Name = "linkOpenOutput";
            this.linkOpenOutput.Size = new System.Drawing.Size(45, 20);
            this.linkOpenOutput.TabIndex = 42;
            this.linkOpenOutput.TabStop = true;
            this.linkOpenOutput.Text = "open";
            this.linkOpenOutput.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkOpenOutput_LinkClicked);
            // 
            // label9
            // 
            this.label9.Location = new System.Drawing.Point(5, 120);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(155, 24);
            this.label9.TabIndex = 41;
            this.label9.Text = "Exception Folder";
            // 
            // label10
            // 
            this.label10.Location = new System.Drawing.Point(6, 71);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(154, 24);
            this.label10.TabIndex = 40;
            this.label10.Text = "Output folder";
            this.label10.Click += new System.EventHandler(this.label10_Click);
            // 
            // label11
            // 
            this.label11.Location = new System.Drawing.Point(6, 25);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(154, 23);
            this.label11.TabIndex = 39;
            this.label11.Text = "Input Folder";
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.tabPageFolderLocations);
            this.tabControl1.Controls.Add(this.tabPageTimers);
            this.tabControl1.Controls.Add(this.tabPageSplitMode);
            this.tabControl1.Controls.Add(this.tabPagePDF);
            this.tabControl1.Controls.Add(this.tabPageOutputFormat);
            this.tabControl1.Controls.Add(this.tabPageOutputTemplate);
            this.tabControl1.Controls.Add(this.tabPageExceptions);
            this.tabControl1.Controls.Add(this.tabPageSequenceNumbers);
            this.tabControl1.Controls.Add(this.tabPageCommandLine);
            this.tabControl1.Controls.Add(this.tabPageBarcodeOpts);
            this.tabControl1.Controls.Add(this.tabPageLicense);
            this.tabControl1.Controls.Add(this.tabPageCharSet);
            this.tabControl1.Controls.Add(this.tabPageReFormat);
            this.tabControl1.Controls.Add(this.tabPageCustomLog);
            this.tabControl1.Controls.Add(this.tabPage1ImportExport);
            this.tabControl1.Controls.Add(this.tabPageBarcodeTypes);
            this.tabControl1.Controls.Add(this.tabPageImageCleanup);
            this.tabControl1.Controls.Add(this.tabPagePatternMatching);
            this.tabControl1.Controls.Add(this.tabPageChecksums);
            this.tabControl1.Controls.Add(this.tabPageBarcodeLength);
            this.tabControl1.Controls.Add(this.tabPageFolderOptions);
            this.tabControl1.Controls.Add(this.tabPageJPGOptions);
            this.tabControl1.Controls.Add(this.tabPageLockedFiles);
            this.tabControl1.Controls.Add(this.tabPageDefaultLogFiles);
            this.tabControl1.Controls.Add(this.tabPageAboutReformat);
            this.tabControl1.Controls.Add(this.tabPageReFormatExample);
            this.tabControl1.Controls.Add(this.tabPageFolderPatterns);
            this.tabControl1.Controls.Add(this.tabPageCaseConversion);
            this.tabControl1.Controls.Add(this.tabPageValueLookup);
            this.tabControl1.Controls.Add(this.tabPage1);
            this.tabControl1.Controls.Add(this.tabPageZones);
            this.tabControl1.Controls.Add(this.tabPagePDFSigning);
            this.tabControl1.Controls.Add(this.tabPagePdfSplitting);
            this.tabControl1.Controls.Add(this.tabBatches);
            this.tabControl1.Controls.Add(this.tabPageBlankPageRemoval);
            this.tabControl1.ItemSize = new System.Drawing.Size(46, 18);
            this.tabControl1.Location = new System.Drawing.Point(293, 6);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(656, 408);
            this.tabControl1.TabIndex = 32;
            // 
            // tabPageTimers
            // 
            this.tabPageTimers.Controls.Add(this.label99);
            this.tabPageTimers.Controls.Add(this.numericUpDownTimerSeconds);
            this.tabPageTimers.Controls.Add(this.label88);
            this.tabPageTimers.Controls.Add(this.checkBoxWatchFolder2);
            this.tabPageTimers.Controls.Add(this.label2);
            this.tabPageTimers.Controls.Add(this.label13);
            this.tabPageTimers.Controls.Add(this.numericUpDownTimer);
            this.tabPageTimers.Controls.Add(this.checkBoxTimer);
            this.tabPageTimers.Location = new System.Drawing.Point(4, 22);
            this.tabPageTimers.Name = "tabPageTimers";
            this.tabPageTimers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageTimers.Size = new System.Drawing.Size(648, 382);
            this.tabPageTimers.TabIndex = 14;
            this.tabPageTimers.Text = "Timers";
            this.tabPageTimers.UseVisualStyleBackColor = true;
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(6, 175);
            this.label88.Name = "label88";
            this.label88.Size = new System.Drawing.Size(389, 20);
            this.label88.TabIndex = 79;
            this.label88.Text = "Or process files as they are added to the input folder...";
            // 
            // checkBoxWatchFolder2
            // 
            this.checkBoxWatchFolder2.AutoSize = true;
            this.checkBoxWatchFolder2.Location = new System.Drawing.Point(10, 217);
            this.checkBoxWatchFolder2.Name = "checkBoxWatchFolder2";
            this.checkBoxWatchFolder2.Size = new System.Drawing.Size(245, 24);
            this.checkBoxWatchFolder2.TabIndex = 78;
            this.checkBoxWatchFolder2.Text = "Watch input folder for new files";
            this.checkBoxWatchFolder2.UseVisualStyleBackColor = true;
            this.checkBoxWatchFolder2.CheckedChanged += new System.EventHandler(this.checkBoxWatchFolder2_CheckedChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(6, 25);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(529, 20);
            this.label2.TabIndex = 77;
            this.label2.Text = "BrameRex can run un-attended if you enable the timer option below...";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(73, 126);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(267, 20);
            this.label13.TabIndex = 70;
            this.label13.Text = "minute intervals (applies to all inputs)";
            // 
            // numericUpDownTimer
            // 
            this.numericUpDownTimer.Location = new System.Drawing.Point(10, 124);
            this.numericUpDownTimer.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownTimer.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDownTimer.Name = "numericUpDownTimer";
            this.numericUpDownTimer.Size = new System.Drawing.Size(46, 26);
            this.numericUpDownTimer.TabIndex = 69;
            this.numericUpDownTimer.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxTimer
            // 
            this.checkBoxTimer.AutoSize = true;
            this.checkBoxTimer.Location = new System.Drawing.Point(10, 75);
            this.checkBoxTimer.Name = "checkBoxTimer";
            this.checkBoxTimer.Size = new System.Drawing.Size(121, 24);
            this.checkBoxTimer.TabIndex = 68;
            this.checkBoxTimer.Text = "Enable Timer";
            this.checkBoxTimer.UseVisualStyleBackColor = true;
            this.checkBoxTimer.CheckedChanged += new System.EventHandler(this.checkBoxTimer_CheckedChanged);
            // 
            // numericUpDownTimerSeconds
            // 
            this.numericUpDownTimerSeconds.Location = new System.Drawing.Point(10, 148);
            this.numericUpDownTimerSeconds.Maximum = new decimal(new int[] {
            59,
            0,
            0,
            0});
            this.numericUpDownTimerSeconds.Name = "numericUpDownTimerSeconds";
            this.numericUpDownTimerSeconds.Size = new System.Drawing.Size(46, 26);
            this.numericUpDownTimerSeconds.TabIndex = 71;
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(73, 150);
            this.label99.Name = "label99";
            this.label99.Size = new System.Drawing.Size(300, 20);
            this.label99.TabIndex = 72;
            this.label99.Text = "seconds (added to the minutes)";
            // 
            // tabPageOutputTemplate
            // 
            this.tabPageOutputTemplate.Controls.Add(this.checkBoxErrorOnBlankUsedVAL);
            this.tabPageOutputTemplate.Controls.Add(this.checkBoxReverseValues);
            this.tabPageOutputTemplate.Controls.Add(this.buttonTemplate);
            this.tabPageOutputTemplate.Controls.Add(this.textBoxTemplate);
            this.tabPageOutputTemplate.Controls.Add(this.label1);
            this.tabPageOutputTemplate.Location = new System.Drawing.Point(4, 22);
            this.tabPageOutputTemplate.Name = "tabPageOutputTemplate";
            this.tabPageOutputTemplate.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageOutputTemplate.Size = new System.Drawing.Size(648, 382);
            this.tabPageOutputTemplate.TabIndex = 11;
            this.tabPageOutputTemplate.Text = "Output Template";
            this.tabPageOutputTemplate.UseVisualStyleBackColor = true;
            // 
            // checkBoxErrorOnBlankUsedVAL
            // 
            this.checkBoxErrorOnBlankUsedVAL.AutoSize = true;
            this.checkBoxErrorOnBlankUsedVAL.Location = new System.Drawing.Point(21, 227);
            this.checkBoxErrorOnBlankUsedVAL.Name = "checkBoxErrorOnBlankUsedVAL";
            this.checkBoxErrorOnBlankUsedVAL.Size = new System.Drawing.Size(388, 24);
            this.checkBoxErrorOnBlankUsedVAL.TabIndex = 11;
            this.checkBoxErrorOnBlankUsedVAL.Text = "Error if any used %VAL1...%VAL5 tokens are blank";
            this.checkBoxErrorOnBlankUsedVAL.UseVisualStyleBackColor = true;
            // 
            // checkBoxReverseValues
            // 
            this.checkBoxReverseValues.AutoSize = true;
            this.checkBoxReverseValues.Location = new System.Drawing.Point(21, 182);
            this.checkBoxReverseValues.Name = "checkBoxReverseValues";
            this.checkBoxReverseValues.Size = new System.Drawing.Size(322, 24);
            this.checkBoxReverseValues.TabIndex = 10;
            this.checkBoxReverseValues.Text = "Reverse order of barcodes for %VALUES";
            this.checkBoxReverseValues.UseVisualStyleBackColor = true;
            // 
            // buttonTemplate
            // 
            this.buttonTemplate.Location = new System.Drawing.Point(21, 122);
            this.buttonTemplate.Name = "buttonTemplate";
            this.buttonTemplate.Size = new System.Drawing.Size(94, 26);
            this.buttonTemplate.TabIndex = 9;
            this.buttonTemplate.Text = "Edit";
            this.buttonTemplate.UseVisualStyleBackColor = true;
            this.buttonTemplate.Click += new System.EventHandler(this.buttonTemplate_Click);
            // 
            // textBoxTemplate
            // 
            this.textBoxTemplate.Location = new System.Drawing.Point(21, 78);
            this.textBoxTemplate.Name = "textBoxTemplate";
            this.textBoxTemplate.Size = new System.Drawing.Size(438, 26);
            this.textBoxTemplate.TabIndex = 6;
            this.textBoxTemplate.Text = "%VALUES%ORD";
            // 
            // label1
            // 
            this.label1.Location = new System.Drawing.Point(17, 19);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(519, 28);
            this.label1.TabIndex = 5;
            this.label1.Text = "Use the following template to create output files....";
            // 
            // tabPageExceptions
            // 
            this.tabPageExceptions.Controls.Add(this.checkBoxStopOnOutputError);
            this.tabPageExceptions.Controls.Add(this.label62);
            this.tabPageExceptions.Controls.Add(this.buttonEditExtemplate);
            this.tabPageExceptions.Controls.Add(this.textBoxExceptionTemplate);
            this.tabPageExceptions.Controls.Add(this.label61);
            this.tabPageExceptions.Controls.Add(this.buttonEditFixedSplitExTemplate);
            this.tabPageExceptions.Controls.Add(this.textBoxFixedIntervalExceptionTemplate);
            this.tabPageExceptions.Controls.Add(this.label15);
            this.tabPageExceptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageExceptions.Name = "tabPageExceptions";
            this.tabPageExceptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageExceptions.Size = new System.Drawing.Size(648, 382);
            this.tabPageExceptions.TabIndex = 12;
            this.tabPageExceptions.Text = "Exceptions";
            this.tabPageExceptions.UseVisualStyleBackColor = true;
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(10, 203);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(378, 20);
            this.label62.TabIndex = 15;
            this.label62.Text = "And for Exception files created in other split modes...";
            // 
            // buttonEditExtemplate
            // 
            this.buttonEditExtemplate.Location = new System.Drawing.Point(505, 236);
            this.buttonEditExtemplate.Name = "buttonEditExtemplate";
            this.buttonEditExtemplate.Size = new System.Drawing.Size(77, 26);
            this.buttonEditExtemplate.TabIndex = 14;
            this.buttonEditExtemplate.Text = "Edit";
            this.buttonEditExtemplate.UseVisualStyleBackColor = true;
            this.buttonEditExtemplate.Click += new System.EventHandler(this.buttonEditExtemplate_Click);
            // 
            // textBoxExceptionTemplate
            // 
            this.textBoxExceptionTemplate.Location = new System.Drawing.Point(10, 236);
            this.textBoxExceptionTemplate.Name = "textBoxExceptionTemplate";
            this.textBoxExceptionTemplate.Size = new System.Drawing.Size(404, 26);
            this.textBoxExceptionTemplate.TabIndex = 13;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(10, 77);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(414, 20);
            this.label61.TabIndex = 12;
            this.label61.Text = "For Exception files created when using Fixed Split mode...";
            // 
            // buttonEditFixedSplitExTemplate
            // 
            this.buttonEditFixedSplitExTemplate.Location = new System.Drawing.Point(505, 110);
            this.buttonEditFixedSplitExTemplate.Name = "buttonEditFixedSplitExTemplate";
            this.buttonEditFixedSplitExTemplate.Size = new System.Drawing.Size(77, 26);
            this.buttonEditFixedSplitExTemplate.TabIndex = 11;
            this.buttonEditFixedSplitExTemplate.Text = "Edit";
            this.buttonEditFixedSplitExTemplate.UseVisualStyleBackColor = true;
            this.buttonEditFixedSplitExTemplate.Click += new System.EventHandler(this.button1_Click);
            // 
            // textBoxFixedIntervalExceptionTemplate
            // 
            this.textBoxFixedIntervalExceptionTemplate.Location = new System.Drawing.Point(10, 110);
            this.textBoxFixedIntervalExceptionTemplate.Name = "textBoxFixedIntervalExceptionTemplate";
            this.textBoxFixedIntervalExceptionTemplate.Size = new System.Drawing.Size(404, 26);
            this.textBoxFixedIntervalExceptionTemplate.TabIndex = 11;
            this.textBoxFixedIntervalExceptionTemplate.Text = "%ORIG%ORD";
            // 
            // label15
            // 
            this.label15.Location = new System.Drawing.Point(6, 18);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(620, 43);
            this.label15.TabIndex = 6;
            this.label15.Text = "Use the following templates to create files in the Exception folder...\r\n";
            // 
            // checkBoxStopOnOutputError
            // 
            this.checkBoxStopOnOutputError.AutoSize = true;
            this.checkBoxStopOnOutputError.Location = new System.Drawing.Point(10, 290);
            this.checkBoxStopOnOutputError.Name = "checkBoxStopOnOutputError";
            this.checkBoxStopOnOutputError.Size = new System.Drawing.Size(420, 24);
            this.checkBoxStopOnOutputError.TabIndex = 16;
            this.checkBoxStopOnOutputError.Text = "Stop processing when an output file cannot be written";
            this.checkBoxStopOnOutputError.UseVisualStyleBackColor = true;
            // 
            // tabPageSequenceNumbers
            // 
            this.tabPageSequenceNumbers.Controls.Add(this.label41);
            this.tabPageSequenceNumbers.Controls.Add(this.radioButton1);
            this.tabPageSequenceNumbers.Controls.Add(this.radioSeqBat);
            this.tabPageSequenceNumbers.Controls.Add(this.radioSeqUniq);
            this.tabPageSequenceNumbers.Location = new System.Drawing.Point(4, 22);
            this.tabPageSequenceNumbers.Name = "tabPageSequenceNumbers";
            this.tabPageSequenceNumbers.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSequenceNumbers.Size = new System.Drawing.Size(648, 382);
            this.tabPageSequenceNumbers.TabIndex = 13;
            this.tabPageSequenceNumbers.Text = "Sequence Numbers";
            this.tabPageSequenceNumbers.UseVisualStyleBackColor = true;
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(15, 19);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(476, 20);
            this.label41.TabIndex = 3;
            this.label41.Text = "Use sequence numbers in templates in one of the following ways...";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Location = new System.Drawing.Point(19, 201);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.Size = new System.Drawing.Size(135, 24);
            this.radioButton1.TabIndex = 2;
            this.radioButton1.Text = "index input files";
            this.radioButton1.UseVisualStyleBackColor = true;
            // 
            // radioSeqBat
            // 
            this.radioSeqBat.AutoSize = true;
            this.radioSeqBat.Location = new System.Drawing.Point(19, 141);
            this.radioSeqBat.Name = "radioSeqBat";
            this.radioSeqBat.Size = new System.Drawing.Size(146, 24);
            this.radioSeqBat.TabIndex = 1;
            this.radioSeqBat.Text = "index output files";
            this.radioSeqBat.UseVisualStyleBackColor = true;
            // 
            // radioSeqUniq
            // 
            this.radioSeqUniq.AutoSize = true;
            this.radioSeqUniq.Location = new System.Drawing.Point(19, 82);
            this.radioSeqUniq.Name = "radioSeqUniq";
            this.radioSeqUniq.Size = new System.Drawing.Size(200, 24);
            this.radioSeqUniq.TabIndex = 0;
            this.radioSeqUniq.TabStop = true;
            this.radioSeqUniq.Text = "create unique file names";
            this.radioSeqUniq.UseVisualStyleBackColor = true;
            // 
            // tabPageCustomLog
            // 
            this.tabPageCustomLog.Controls.Add(this.textBoxCustomLogCondition);
            this.tabPageCustomLog.Controls.Add(this.label91);
            this.tabPageCustomLog.Controls.Add(this.checkBoxCustomLogException);
            this.tabPageCustomLog.Controls.Add(this.checkBoxCustomLogProcessed);
            this.tabPageCustomLog.Controls.Add(this.checkBoxCustomLogOutput);
            this.tabPageCustomLog.Controls.Add(this.label92);
            this.tabPageCustomLog.Controls.Add(this.checkBoxCustomLogNameTimeStamp);
            this.tabPageCustomLog.Controls.Add(this.label33);
            this.tabPageCustomLog.Controls.Add(this.label32);
            this.tabPageCustomLog.Controls.Add(this.label31);
            this.tabPageCustomLog.Controls.Add(this.textBoxCustomLogFormat);
            this.tabPageCustomLog.Controls.Add(this.textBoxCustomLogName);
            this.tabPageCustomLog.Location = new System.Drawing.Point(4, 22);
            this.tabPageCustomLog.Name = "tabPageCustomLog";
            this.tabPageCustomLog.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCustomLog.Size = new System.Drawing.Size(648, 382);
            this.tabPageCustomLog.TabIndex = 9;
            this.tabPageCustomLog.Text = "Custom Log";
            this.tabPageCustomLog.UseVisualStyleBackColor = true;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(6, 130);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(438, 200);
            this.label33.TabIndex = 4;
            this.label33.Text = resources.GetString("label33.Text");
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(6, 67);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(89, 20);
            this.label32.TabIndex = 3;
            this.label32.Text = "Line format";
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(6, 25);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(246, 20);
            this.label31.TabIndex = 2;
            this.label31.Text = "Name of log file (e.g mylogfile.csv)";
            // 
            // textBoxCustomLogFormat
            // 
            this.textBoxCustomLogFormat.Location = new System.Drawing.Point(258, 64);
            this.textBoxCustomLogFormat.Name = "textBoxCustomLogFormat";
            this.textBoxCustomLogFormat.Size = new System.Drawing.Size(334, 26);
            this.textBoxCustomLogFormat.TabIndex = 1;
            this.textBoxCustomLogFormat.TextChanged += new System.EventHandler(this.textBoxCustomLogFormat_TextChanged);
            // 
            // textBoxCustomLogName
            // 
            this.textBoxCustomLogName.Location = new System.Drawing.Point(258, 22);
            this.textBoxCustomLogName.Name = "textBoxCustomLogName";
            this.textBoxCustomLogName.Size = new System.Drawing.Size(335, 26);
            this.textBoxCustomLogName.TabIndex = 0;
            this.textBoxCustomLogName.TextChanged += new System.EventHandler(this.textBoxCustomLogName_TextChanged);
            // 
            // checkBoxCustomLogNameTimeStamp
            // 
            this.checkBoxCustomLogNameTimeStamp.AutoSize = true;
            this.checkBoxCustomLogNameTimeStamp.Location = new System.Drawing.Point(10, 98);
            this.checkBoxCustomLogNameTimeStamp.Name = "checkBoxCustomLogNameTimeStamp";
            this.checkBoxCustomLogNameTimeStamp.Size = new System.Drawing.Size(290, 24);
            this.checkBoxCustomLogNameTimeStamp.TabIndex = 5;
            this.checkBoxCustomLogNameTimeStamp.Text = "Add date/time to the log file name";
            this.checkBoxCustomLogNameTimeStamp.UseVisualStyleBackColor = true;
            // 
            // label92
            // 
            this.label92.AutoSize = true;
            this.label92.Location = new System.Drawing.Point(6, 240);
            this.label92.Name = "label92";
            this.label92.Size = new System.Drawing.Size(300, 20);
            this.label92.TabIndex = 6;
            this.label92.Text = "Write lines for files moved to the...";
            // 
            // checkBoxCustomLogOutput
            // 
            this.checkBoxCustomLogOutput.AutoSize = true;
            this.checkBoxCustomLogOutput.Location = new System.Drawing.Point(10, 265);
            this.checkBoxCustomLogOutput.Name = "checkBoxCustomLogOutput";
            this.checkBoxCustomLogOutput.Size = new System.Drawing.Size(135, 24);
            this.checkBoxCustomLogOutput.TabIndex = 7;
            this.checkBoxCustomLogOutput.Text = "Output folder";
            this.checkBoxCustomLogOutput.UseVisualStyleBackColor = true;
            // 
            // checkBoxCustomLogProcessed
            // 
            this.checkBoxCustomLogProcessed.AutoSize = true;
            this.checkBoxCustomLogProcessed.Location = new System.Drawing.Point(170, 265);
            this.checkBoxCustomLogProcessed.Name = "checkBoxCustomLogProcessed";
            this.checkBoxCustomLogProcessed.Size = new System.Drawing.Size(160, 24);
            this.checkBoxCustomLogProcessed.TabIndex = 8;
            this.checkBoxCustomLogProcessed.Text = "Processed folder";
            this.checkBoxCustomLogProcessed.UseVisualStyleBackColor = true;
            // 
            // checkBoxCustomLogException
            // 
            this.checkBoxCustomLogException.AutoSize = true;
            this.checkBoxCustomLogException.Location = new System.Drawing.Point(350, 265);
            this.checkBoxCustomLogException.Name = "checkBoxCustomLogException";
            this.checkBoxCustomLogException.Size = new System.Drawing.Size(160, 24);
            this.checkBoxCustomLogException.TabIndex = 9;
            this.checkBoxCustomLogException.Text = "Exception folder";
            this.checkBoxCustomLogException.UseVisualStyleBackColor = true;
            // 
            // label91
            // 
            this.label91.AutoSize = true;
            this.label91.Location = new System.Drawing.Point(6, 305);
            this.label91.Name = "label91";
            this.label91.Size = new System.Drawing.Size(80, 20);
            this.label91.TabIndex = 10;
            this.label91.Text = "Condition";
            // 
            // textBoxCustomLogCondition
            // 
            this.textBoxCustomLogCondition.Location = new System.Drawing.Point(258, 302);
            this.textBoxCustomLogCondition.Name = "textBoxCustomLogCondition";
            this.textBoxCustomLogCondition.Size = new System.Drawing.Size(334, 26);
            this.textBoxCustomLogCondition.TabIndex = 11;
            // 
            // tabPage1ImportExport
            // 
            this.tabPage1ImportExport.Controls.Add(this.checkBoxImportFolderLocations);
            this.tabPage1ImportExport.Controls.Add(this.label75);
            this.tabPage1ImportExport.Controls.Add(this.label74);
            this.tabPage1ImportExport.Controls.Add(this.buttonServiceImport);
            this.tabPage1ImportExport.Controls.Add(this.label73);
            this.tabPage1ImportExport.Controls.Add(this.buttonServiceExport);
            this.tabPage1ImportExport.Controls.Add(this.label37);
            this.tabPage1ImportExport.Controls.Add(this.label36);
            this.tabPage1ImportExport.Controls.Add(this.label35);
            this.tabPage1ImportExport.Controls.Add(this.label34);
            this.tabPage1ImportExport.Controls.Add(this.button4);
            this.tabPage1ImportExport.Controls.Add(this.button3);
            this.tabPage1ImportExport.Controls.Add(this.button2);
            this.tabPage1ImportExport.Location = new System.Drawing.Point(4, 22);
            this.tabPage1ImportExport.Name = "tabPage1ImportExport";
            this.tabPage1ImportExport.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1ImportExport.Size = new System.Drawing.Size(648, 382);
            this.tabPage1ImportExport.TabIndex = 10;
            this.tabPage1ImportExport.Tag = "Import/Export";
            this.tabPage1ImportExport.Text = "Import, Export & Reset Settings";
            this.tabPage1ImportExport.UseVisualStyleBackColor = true;
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(7, 346);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(413, 20);
            this.label75.TabIndex = 44;
            this.label75.Text = "Note that service import also includes the folder locations.";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(99, 307);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(414, 20);
            this.label74.TabIndex = 43;
            this.label74.Text = "Import settings from the BrameRex Windows Service";
            // 
            // buttonServiceImport
            // 
            this.buttonServiceImport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonServiceImport.Location = new System.Drawing.Point(6, 307);
            this.buttonServiceImport.Name = "buttonServiceImport";
            this.buttonServiceImport.Size = new System.Drawing.Size(75, 23);
            this.buttonServiceImport.TabIndex = 42;
            this.buttonServiceImport.Text = "Svc Import";
            this.buttonServiceImport.UseVisualStyleBackColor = true;
            this.buttonServiceImport.Click += new System.EventHandler(this.buttonServiceImport_Click);
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(99, 255);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(480, 20);
            this.label73.TabIndex = 41;
            this.label73.Text = "Export settings and license to the BrameRex Windows Service";
            // 
            // buttonServiceExport
            // 
            this.buttonServiceExport.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonServiceExport.Location = new System.Drawing.Point(6, 255);
            this.buttonServiceExport.Name = "buttonServiceExport";
            this.buttonServiceExport.Size = new System.Drawing.Size(75, 23);
            this.buttonServiceExport.TabIndex = 40;
            this.buttonServiceExport.Text = "Svc Export";
            this.buttonServiceExport.UseVisualStyleBackColor = true;
            this.buttonServiceExport.Click += new System.EventHandler(this.buttonServiceExport_Click);
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(2, 152);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(636, 100);
            this.label37.TabIndex = 39;
            this.label37.Text = "Please note that the license key and folder locations are not changed on Reset o" +
    "r Import.\r\n\r\nUse the Export function to save your settings to an ini file for b" +
    "ack up or when\r\nrequiring support.\r\n\r\n";
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(99, 74);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(198, 20);
            this.label36.TabIndex = 38;
            this.label36.Text = "Export settings to an ini file";
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(99, 30);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(216, 20);
            this.label35.TabIndex = 37;
            this.label35.Text = "Import settings from an ini file";
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(99, 122);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(284, 20);
            this.label34.TabIndex = 36;
            this.label34.Text = "Restore settings back to default values";
            // 
            // button4
            // 
            this.button4.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button4.Location = new System.Drawing.Point(6, 69);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(75, 23);
            this.button4.TabIndex = 35;
            this.button4.Text = "Export";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // button3
            // 
            this.button3.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button3.Location = new System.Drawing.Point(6, 25);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 34;
            this.button3.Text = "Import";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // button2
            // 
            this.button2.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.button2.Location = new System.Drawing.Point(6, 117);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 33;
            this.button2.Text = "Reset";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // checkBoxImportFolderLocations
            // 
            this.checkBoxImportFolderLocations.AutoSize = true;
            this.checkBoxImportFolderLocations.Location = new System.Drawing.Point(350, 28);
            this.checkBoxImportFolderLocations.Name = "checkBoxImportFolderLocations";
            this.checkBoxImportFolderLocations.Size = new System.Drawing.Size(230, 24);
            this.checkBoxImportFolderLocations.TabIndex = 45;
            this.checkBoxImportFolderLocations.Text = "with folder locations";
            this.checkBoxImportFolderLocations.UseVisualStyleBackColor = true;
            // 
            // tabPageBarcodeTypes
            // 
            this.tabPageBarcodeTypes.Controls.Add(this.barcodeTypes);
            this.tabPageBarcodeTypes.Location = new System.Drawing.Point(4, 22);
            this.tabPageBarcodeTypes.Name = "tabPageBarcodeTypes";
            this.tabPageBarcodeTypes.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBarcodeTypes.Size = new System.Drawing.Size(648, 382);
            this.tabPageBarcodeTypes.TabIndex = 15;
            this.tabPageBarcodeTypes.Text = "Barcode Types";
            this.tabPageBarcodeTypes.UseVisualStyleBackColor = true;
            // 
            // barcodeTypes
            // 
            this.barcodeTypes.FormattingEnabled = true;
            this.barcodeTypes.Location = new System.Drawing.Point(6, 6);
            this.barcodeTypes.Name = "barcodeTypes";
            this.barcodeTypes.Size = new System.Drawing.Size(625, 361);
            this.barcodeTypes.TabIndex = 11;
            // 
            // tabPageImageCleanup
            // 
            this.tabPageImageCleanup.Controls.Add(this.checkBoxMedianFilter);
            this.tabPageImageCleanup.Controls.Add(this.label48);
            this.tabPageImageCleanup.Controls.Add(this.checkBoxDeskew);
            this.tabPageImageCleanup.Controls.Add(this.checkBoxNoiseReduction);
            this.tabPageImageCleanup.Controls.Add(this.checkBoxMinSpace);
            this.tabPageImageCleanup.Controls.Add(this.checkBoxDespeckle);
            this.tabPageImageCleanup.Location = new System.Drawing.Point(4, 22);
            this.tabPageImageCleanup.Name = "tabPageImageCleanup";
            this.tabPageImageCleanup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageImageCleanup.Size = new System.Drawing.Size(648, 382);
            this.tabPageImageCleanup.TabIndex = 16;
            this.tabPageImageCleanup.Text = "Image Cleanup";
            this.tabPageImageCleanup.UseVisualStyleBackColor = true;
            // 
            // checkBoxMedianFilter
            // 
            this.checkBoxMedianFilter.AutoSize = true;
            this.checkBoxMedianFilter.Location = new System.Drawing.Point(10, 289);
            this.checkBoxMedianFilter.Name = "checkBoxMedianFilter";
            this.checkBoxMedianFilter.Size = new System.Drawing.Size(114, 24);
            this.checkBoxMedianFilter.TabIndex = 23;
            this.checkBoxMedianFilter.Text = "Median filter";
            this.checkBoxMedianFilter.UseVisualStyleBackColor = true;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(6, 25);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(484, 20);
            this.label48.TabIndex = 22;
            this.label48.Text = "Some images require a clean up for optimum barcode recognition....";
            // 
            // checkBoxDeskew
            // 
            this.checkBoxDeskew.AutoSize = true;
            this.checkBoxDeskew.Location = new System.Drawing.Point(10, 182);
            this.checkBoxDeskew.Name = "checkBoxDeskew";
            this.checkBoxDeskew.Size = new System.Drawing.Size(505, 24);
            this.checkBoxDeskew.TabIndex = 21;
            this.checkBoxDeskew.Text = "De-skew - read barcodes that are at an angle to edges of the image";
            this.checkBoxDeskew.UseVisualStyleBackColor = true;
            // 
            // checkBoxNoiseReduction
            // 
            this.checkBoxNoiseReduction.AutoSize = true;
            this.checkBoxNoiseReduction.Location = new System.Drawing.Point(10, 77);
            this.checkBoxNoiseReduction.Name = "checkBoxNoiseReduction";
            this.checkBoxNoiseReduction.Size = new System.Drawing.Size(496, 24);
            this.checkBoxNoiseReduction.TabIndex = 18;
            this.checkBoxNoiseReduction.Text = "Noise Reduction - remove black pixels from the gaps between bars";
            this.checkBoxNoiseReduction.UseVisualStyleBackColor = true;
            // 
            // checkBoxMinSpace
            // 
            this.checkBoxMinSpace.AutoSize = true;
            this.checkBoxMinSpace.Location = new System.Drawing.Point(10, 237);
            this.checkBoxMinSpace.Name = "checkBoxMinSpace";
            this.checkBoxMinSpace.Size = new System.Drawing.Size(354, 24);
            this.checkBoxMinSpace.TabIndex = 20;
            this.checkBoxMinSpace.Text = "Ignore any white space that is only 1 pixel wide";
            this.checkBoxMinSpace.UseVisualStyleBackColor = true;
            // 
            // checkBoxDespeckle
            // 
            this.checkBoxDespeckle.AutoSize = true;
            this.checkBoxDespeckle.Location = new System.Drawing.Point(10, 129);
            this.checkBoxDespeckle.Name = "checkBoxDespeckle";
            this.checkBoxDespeckle.Size = new System.Drawing.Size(551, 24);
            this.checkBoxDespeckle.TabIndex = 19;
            this.checkBoxDespeckle.Text = "Despeckle - use with Noise Reduction to remove white pixels from the bars";
            this.checkBoxDespeckle.UseVisualStyleBackColor = true;
            // 
            // tabPagePatternMatching
            // 
            this.tabPagePatternMatching.Controls.Add(this.checkBoxSequence);
            this.tabPagePatternMatching.Controls.Add(this.checkBoxNumeric);
            this.tabPagePatternMatching.Controls.Add(this.label47);
            this.tabPagePatternMatching.Controls.Add(this.label46);
            this.tabPagePatternMatching.Controls.Add(this.label5);
            this.tabPagePatternMatching.Controls.Add(this.textBoxPattern);
            this.tabPagePatternMatching.Location = new System.Drawing.Point(4, 22);
            this.tabPagePatternMatching.Name = "tabPagePatternMatching";
            this.tabPagePatternMatching.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePatternMatching.Size = new System.Drawing.Size(648, 382);
            this.tabPagePatternMatching.TabIndex = 17;
            this.tabPagePatternMatching.Text = "Pattern Matching";
            this.tabPagePatternMatching.UseVisualStyleBackColor = true;
            // 
            // checkBoxSequence
            // 
            this.checkBoxSequence.AutoSize = true;
            this.checkBoxSequence.Location = new System.Drawing.Point(10, 168);
            this.checkBoxSequence.Name = "checkBoxSequence";
            this.checkBoxSequence.Size = new System.Drawing.Size(314, 24);
            this.checkBoxSequence.TabIndex = 20;
            this.checkBoxSequence.Text = "Barcode values are in numeric sequence";
            this.checkBoxSequence.UseVisualStyleBackColor = true;
            // 
            // checkBoxNumeric
            // 
            this.checkBoxNumeric.AutoSize = true;
            this.checkBoxNumeric.Location = new System.Drawing.Point(10, 137);
            this.checkBoxNumeric.Name = "checkBoxNumeric";
            this.checkBoxNumeric.Size = new System.Drawing.Size(187, 24);
            this.checkBoxNumeric.TabIndex = 19;
            this.checkBoxNumeric.Text = "Barcodes are numeric ";
            this.checkBoxNumeric.UseVisualStyleBackColor = true;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(6, 206);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(544, 160);
            this.label47.TabIndex = 18;
            this.label47.Text = resources.GetString("label47.Text");
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(6, 25);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(623, 40);
            this.label46.TabIndex = 17;
            this.label46.Text = "If you enter a regular expression or pattern in this screen then only barcodes that match\r" +
    "\nthe pattern will be processed";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(6, 92);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(61, 20);
            this.label5.TabIndex = 16;
            this.label5.Text = "Pattern";
            // 
            // textBoxPattern
            // 
            this.textBoxPattern.Location = new System.Drawing.Point(243, 89);
            this.textBoxPattern.Name = "textBoxPattern";
            this.textBoxPattern.Size = new System.Drawing.Size(349, 26);
            this.textBoxPattern.TabIndex = 15;
            // 
            // tabPageChecksums
            // 
            this.tabPageChecksums.Controls.Add(this.label45);
            this.tabPageChecksums.Controls.Add(this.checkBoxChecksums);
            this.tabPageChecksums.Controls.Add(this.checkBoxShowChecksums);
            this.tabPageChecksums.Location = new System.Drawing.Point(4, 22);
            this.tabPageChecksums.Name = "tabPageChecksums";
            this.tabPageChecksums.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageChecksums.Size = new System.Drawing.Size(648, 382);
            this.tabPageChecksums.TabIndex = 18;
            this.tabPageChecksums.Text = "Checksums";
            this.tabPageChecksums.UseVisualStyleBackColor = true;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(6, 25);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(536, 20);
            this.label45.TabIndex = 22;
            this.label45.Text = "Checksum characters are used in some barcode types to improve accuracy";
            // 
            // checkBoxChecksums
            // 
            this.checkBoxChecksums.AutoSize = true;
            this.checkBoxChecksums.Location = new System.Drawing.Point(10, 139);
            this.checkBoxChecksums.Name = "checkBoxChecksums";
            this.checkBoxChecksums.Size = new System.Drawing.Size(391, 24);
            this.checkBoxChecksums.TabIndex = 21;
            this.checkBoxChecksums.Text = "Code 39/25 barcodes contain checksum characters";
            this.checkBoxChecksums.UseVisualStyleBackColor = true;
            // 
            // checkBoxShowChecksums
            // 
            this.checkBoxShowChecksums.AutoSize = true;
            this.checkBoxShowChecksums.Location = new System.Drawing.Point(10, 83);
            this.checkBoxShowChecksums.Name = "checkBoxShowChecksums";
            this.checkBoxShowChecksums.Size = new System.Drawing.Size(341, 24);
            this.checkBoxShowChecksums.TabIndex = 20;
            this.checkBoxShowChecksums.Text = "Output checksum characters where possible";
            this.checkBoxShowChecksums.UseVisualStyleBackColor = true;
            // 
            // tabPageBarcodeLength
            // 
            this.tabPageBarcodeLength.Controls.Add(this.label44);
            this.tabPageBarcodeLength.Controls.Add(this.label4);
            this.tabPageBarcodeLength.Controls.Add(this.label3);
            this.tabPageBarcodeLength.Controls.Add(this.numericUpDownMaxLength);
            this.tabPageBarcodeLength.Controls.Add(this.numericUpDownMinLength);
            this.tabPageBarcodeLength.Location = new System.Drawing.Point(4, 22);
            this.tabPageBarcodeLength.Name = "tabPageBarcodeLength";
            this.tabPageBarcodeLength.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBarcodeLength.Size = new System.Drawing.Size(648, 382);
            this.tabPageBarcodeLength.TabIndex = 19;
            this.tabPageBarcodeLength.Text = "Barcode Length";
            this.tabPageBarcodeLength.UseVisualStyleBackColor = true;
            this.tabPageBarcodeLength.Click += new System.EventHandler(this.tabPage1_Click);
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(6, 25);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(616, 40);
            this.label44.TabIndex = 18;
            this.label44.Text = "Barcodes that are less than the minimum or greater than the maximum lengths will " +
    "not \r\nbe processed";
            this.label44.Click += new System.EventHandler(this.label44_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 165);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(130, 20);
            this.label4.TabIndex = 16;
            this.label4.Text = "Maximum Length";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(6, 98);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(126, 20);
            this.label3.TabIndex = 15;
            this.label3.Text = "Minimum Length";
            // 
            // numericUpDownMaxLength
            // 
            this.numericUpDownMaxLength.Location = new System.Drawing.Point(142, 163);
            this.numericUpDownMaxLength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownMaxLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMaxLength.Name = "numericUpDownMaxLength";
            this.numericUpDownMaxLength.Size = new System.Drawing.Size(45, 26);
            this.numericUpDownMaxLength.TabIndex = 17;
            this.numericUpDownMaxLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownMinLength
            // 
            this.numericUpDownMinLength.Location = new System.Drawing.Point(142, 96);
            this.numericUpDownMinLength.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownMinLength.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownMinLength.Name = "numericUpDownMinLength";
            this.numericUpDownMinLength.Size = new System.Drawing.Size(45, 26);
            this.numericUpDownMinLength.TabIndex = 14;
            this.numericUpDownMinLength.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // tabPageFolderOptions
            // 
            this.tabPageFolderOptions.Controls.Add(this.checkBoxUseSameFolder);
            this.tabPageFolderOptions.Controls.Add(this.checkBoxInputJpeg);
            this.tabPageFolderOptions.Controls.Add(this.checkBoxInputTIF);
            this.tabPageFolderOptions.Controls.Add(this.checkBoxInputPDF);
            this.tabPageFolderOptions.Controls.Add(this.label97);
            this.tabPageFolderOptions.Controls.Add(this.label89);
            this.tabPageFolderOptions.Controls.Add(this.numericUpDownWatchFolderDelay);
            this.tabPageFolderOptions.Controls.Add(this.checkBoxMoveAfterProcessing2);
            this.tabPageFolderOptions.Controls.Add(this.checkBoxWatchFolder);
            this.tabPageFolderOptions.Controls.Add(this.label63);
            this.tabPageFolderOptions.Controls.Add(this.comboSortOrder);
            this.tabPageFolderOptions.Controls.Add(this.checkBoxAppendFiles);
            this.tabPageFolderOptions.Controls.Add(this.checkBoxOnlyProcessNewFiles);
            this.tabPageFolderOptions.Controls.Add(this.checkBoxProcessSubFolders);
            this.tabPageFolderOptions.Controls.Add(this.checkBoxCreateFolders);
            this.tabPageFolderOptions.Controls.Add(this.checkBoxFileOverwrite);
            this.tabPageFolderOptions.Controls.Add(this.checkBoxDeleteInputImages);
            this.tabPageFolderOptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageFolderOptions.Name = "tabPageFolderOptions";
            this.tabPageFolderOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFolderOptions.Size = new System.Drawing.Size(648, 382);
            this.tabPageFolderOptions.TabIndex = 20;
            this.tabPageFolderOptions.Text = "Folder Options";
            this.tabPageFolderOptions.UseVisualStyleBackColor = true;
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(409, 205);
            this.label89.Name = "label89";
            this.label89.Size = new System.Drawing.Size(69, 20);
            this.label89.TabIndex = 58;
            this.label89.Text = "seconds";
            // 
            // numericUpDownWatchFolderDelay
            // 
            this.numericUpDownWatchFolderDelay.Location = new System.Drawing.Point(348, 203);
            this.numericUpDownWatchFolderDelay.Maximum = new decimal(new int[] {
            999,
            0,
            0,
            0});
            this.numericUpDownWatchFolderDelay.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownWatchFolderDelay.Name = "numericUpDownWatchFolderDelay";
            this.numericUpDownWatchFolderDelay.Size = new System.Drawing.Size(45, 26);
            this.numericUpDownWatchFolderDelay.TabIndex = 57;
            this.numericUpDownWatchFolderDelay.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxMoveAfterProcessing2
            // 
            this.checkBoxMoveAfterProcessing2.AutoSize = true;
            this.checkBoxMoveAfterProcessing2.Location = new System.Drawing.Point(6, 235);
            this.checkBoxMoveAfterProcessing2.Name = "checkBoxMoveAfterProcessing2";
            this.checkBoxMoveAfterProcessing2.Size = new System.Drawing.Size(472, 24);
            this.checkBoxMoveAfterProcessing2.TabIndex = 56;
            this.checkBoxMoveAfterProcessing2.Text = "Move input files to the Processed Folder folder after processing";
            this.checkBoxMoveAfterProcessing2.UseVisualStyleBackColor = true;
            this.checkBoxMoveAfterProcessing2.CheckedChanged += new System.EventHandler(this.checkBoxMoveAfterProcessing2_CheckedChanged);
            // 
            // checkBoxWatchFolder
            // 
            this.checkBoxWatchFolder.AutoSize = true;
            this.checkBoxWatchFolder.Location = new System.Drawing.Point(6, 205);
            this.checkBoxWatchFolder.Name = "checkBoxWatchFolder";
            this.checkBoxWatchFolder.Size = new System.Drawing.Size(336, 24);
            this.checkBoxWatchFolder.TabIndex = 19;
            this.checkBoxWatchFolder.Text = "Watch input folder for new files with delay of";
            this.checkBoxWatchFolder.UseVisualStyleBackColor = true;
            this.checkBoxWatchFolder.CheckedChanged += new System.EventHandler(this.checkBoxWatchFolder_CheckedChanged);
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(7, 275);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(162, 20);
            this.label63.TabIndex = 18;
            this.label63.Text = "Input folder sort order";
            // 
            // comboSortOrder
            // 
            this.comboSortOrder.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboSortOrder.FormattingEnabled = true;
            this.comboSortOrder.Items.AddRange(new object[] {
            "Creation date",
            "Last modified date",
            "Alphabetic",
            "Alphanumeric"});
            this.comboSortOrder.Location = new System.Drawing.Point(184, 272);
            this.comboSortOrder.Name = "comboSortOrder";
            this.comboSortOrder.Size = new System.Drawing.Size(166, 28);
            this.comboSortOrder.TabIndex = 17;
            // 
            // checkBoxAppendFiles
            // 
            this.checkBoxAppendFiles.AutoSize = true;
            this.checkBoxAppendFiles.Location = new System.Drawing.Point(6, 175);
            this.checkBoxAppendFiles.Name = "checkBoxAppendFiles";
            this.checkBoxAppendFiles.Size = new System.Drawing.Size(614, 24);
            this.checkBoxAppendFiles.TabIndex = 16;
            this.checkBoxAppendFiles.Text = "Append to pre-existing TIF and PDF output files (even if Allow Overwrite is check" +
    "ed)";
            this.checkBoxAppendFiles.UseVisualStyleBackColor = true;
            // 
            // checkBoxOnlyProcessNewFiles
            // 
            this.checkBoxOnlyProcessNewFiles.AutoSize = true;
            this.checkBoxOnlyProcessNewFiles.Location = new System.Drawing.Point(6, 115);
            this.checkBoxOnlyProcessNewFiles.Name = "checkBoxOnlyProcessNewFiles";
            this.checkBoxOnlyProcessNewFiles.Size = new System.Drawing.Size(184, 24);
            this.checkBoxOnlyProcessNewFiles.TabIndex = 15;
            this.checkBoxOnlyProcessNewFiles.Text = "Only process new files";
            this.checkBoxOnlyProcessNewFiles.UseVisualStyleBackColor = true;
            // 
            // checkBoxProcessSubFolders
            // 
            this.checkBoxProcessSubFolders.AutoSize = true;
            this.checkBoxProcessSubFolders.Location = new System.Drawing.Point(6, 85);
            this.checkBoxProcessSubFolders.Name = "checkBoxProcessSubFolders";
            this.checkBoxProcessSubFolders.Size = new System.Drawing.Size(176, 24);
            this.checkBoxProcessSubFolders.TabIndex = 14;
            this.checkBoxProcessSubFolders.Text = "Process Sub-Folders";
            this.checkBoxProcessSubFolders.UseVisualStyleBackColor = true;
            // 
            // checkBoxCreateFolders
            // 
            this.checkBoxCreateFolders.AutoSize = true;
            this.checkBoxCreateFolders.Location = new System.Drawing.Point(6, 55);
            this.checkBoxCreateFolders.Name = "checkBoxCreateFolders";
            this.checkBoxCreateFolders.Size = new System.Drawing.Size(540, 24);
            this.checkBoxCreateFolders.TabIndex = 13;
            this.checkBoxCreateFolders.Text = "Create sub-folders (where \" /\" and \"\\\" characters occur in barcode values)";
            this.checkBoxCreateFolders.UseVisualStyleBackColor = true;
            // 
            // checkBoxFileOverwrite
            // 
            this.checkBoxFileOverwrite.AutoSize = true;
            this.checkBoxFileOverwrite.Location = new System.Drawing.Point(6, 145);
            this.checkBoxFileOverwrite.Name = "checkBoxFileOverwrite";
            this.checkBoxFileOverwrite.Size = new System.Drawing.Size(232, 24);
            this.checkBoxFileOverwrite.TabIndex = 12;
            this.checkBoxFileOverwrite.Text = "Allow overwrite of output files";
            this.checkBoxFileOverwrite.UseVisualStyleBackColor = true;
            // 
            // checkBoxDeleteInputImages
            // 
            this.checkBoxDeleteInputImages.AutoSize = true;
            this.checkBoxDeleteInputImages.Location = new System.Drawing.Point(6, 25);
            this.checkBoxDeleteInputImages.Name = "checkBoxDeleteInputImages";
            this.checkBoxDeleteInputImages.Size = new System.Drawing.Size(287, 24);
            this.checkBoxDeleteInputImages.TabIndex = 11;
            this.checkBoxDeleteInputImages.Text = "Delete input images after processing";
            this.checkBoxDeleteInputImages.UseVisualStyleBackColor = true;
            // 
            // label97
            // 
            this.label97.AutoSize = true;
            this.label97.Location = new System.Drawing.Point(7, 312);
            this.label97.Name = "label97";
            this.label97.Size = new System.Drawing.Size(130, 20);
            this.label97.TabIndex = 59;
            this.label97.Text = "Input file types";
            // 
            // checkBoxInputPDF
            // 
            this.checkBoxInputPDF.AutoSize = true;
            this.checkBoxInputPDF.Location = new System.Drawing.Point(184, 310);
            this.checkBoxInputPDF.Name = "checkBoxInputPDF";
            this.checkBoxInputPDF.Size = new System.Drawing.Size(60, 24);
            this.checkBoxInputPDF.TabIndex = 60;
            this.checkBoxInputPDF.Text = "PDF";
            this.checkBoxInputPDF.UseVisualStyleBackColor = true;
            // 
            // checkBoxInputTIF
            // 
            this.checkBoxInputTIF.AutoSize = true;
            this.checkBoxInputTIF.Location = new System.Drawing.Point(254, 310);
            this.checkBoxInputTIF.Name = "checkBoxInputTIF";
            this.checkBoxInputTIF.Size = new System.Drawing.Size(60, 24);
            this.checkBoxInputTIF.TabIndex = 61;
            this.checkBoxInputTIF.Text = "TIF";
            this.checkBoxInputTIF.UseVisualStyleBackColor = true;
            // 
            // checkBoxInputJpeg
            // 
            this.checkBoxInputJpeg.AutoSize = true;
            this.checkBoxInputJpeg.Location = new System.Drawing.Point(324, 310);
            this.checkBoxInputJpeg.Name = "checkBoxInputJpeg";
            this.checkBoxInputJpeg.Size = new System.Drawing.Size(60, 24);
            this.checkBoxInputJpeg.TabIndex = 62;
            this.checkBoxInputJpeg.Text = "JPG";
            this.checkBoxInputJpeg.UseVisualStyleBackColor = true;
            // 
            // checkBoxUseSameFolder
            // 
            this.checkBoxUseSameFolder.AutoSize = true;
            this.checkBoxUseSameFolder.Location = new System.Drawing.Point(6, 345);
            this.checkBoxUseSameFolder.Name = "checkBoxUseSameFolder";
            this.checkBoxUseSameFolder.Size = new System.Drawing.Size(500, 24);
            this.checkBoxUseSameFolder.TabIndex = 63;
            this.checkBoxUseSameFolder.Text = "Put the output of selected input files in their own folder";
            this.checkBoxUseSameFolder.UseVisualStyleBackColor = true;
            // 
            // tabPageJPGOptions
            // 
            this.tabPageJPGOptions.Controls.Add(this.checkBoxJPGDiscardBarcodeFiles);
            this.tabPageJPGOptions.Controls.Add(this.label43);
            this.tabPageJPGOptions.Controls.Add(this.checkBoxJPGLinkedRuns);
            this.tabPageJPGOptions.Controls.Add(this.checkBoxJPGLinked);
            this.tabPageJPGOptions.Location = new System.Drawing.Point(4, 22);
            this.tabPageJPGOptions.Name = "tabPageJPGOptions";
            this.tabPageJPGOptions.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageJPGOptions.Size = new System.Drawing.Size(648, 382);
            this.tabPageJPGOptions.TabIndex = 21;
            this.tabPageJPGOptions.Text = "JPG Options";
            this.tabPageJPGOptions.UseVisualStyleBackColor = true;
            this.tabPageJPGOptions.Click += new System.EventHandler(this.tabPage1_Click_1);
            // 
            // checkBoxJPGDiscardBarcodeFiles
            // 
            this.checkBoxJPGDiscardBarcodeFiles.AutoSize = true;
            this.checkBoxJPGDiscardBarcodeFiles.Location = new System.Drawing.Point(10, 128);
            this.checkBoxJPGDiscardBarcodeFiles.Name = "checkBoxJPGDiscardBarcodeFiles";
            this.checkBoxJPGDiscardBarcodeFiles.Size = new System.Drawing.Size(520, 24);
            this.checkBoxJPGDiscardBarcodeFiles.TabIndex = 18;
            this.checkBoxJPGDiscardBarcodeFiles.Text = "Discard pages containing barcodes (when files are a linked sequence)";
            this.checkBoxJPGDiscardBarcodeFiles.UseVisualStyleBackColor = true;
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(6, 25);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(445, 20);
            this.label43.TabIndex = 17;
            this.label43.Text = "These options apply when the split mode is set to \"JPG Mode\"";
            // 
            // checkBoxJPGLinkedRuns
            // 
            this.checkBoxJPGLinkedRuns.AutoSize = true;
            this.checkBoxJPGLinkedRuns.Location = new System.Drawing.Point(10, 176);
            this.checkBoxJPGLinkedRuns.Name = "checkBoxJPGLinkedRuns";
            this.checkBoxJPGLinkedRuns.Size = new System.Drawing.Size(518, 44);
            this.checkBoxJPGLinkedRuns.TabIndex = 16;
            this.checkBoxJPGLinkedRuns.Text = "Retain barcode values and page numbers between runs in JPG Mode\r\n(same session o" +
    "nly)";
            this.checkBoxJPGLinkedRuns.UseVisualStyleBackColor = true;
            // 
            // checkBoxJPGLinked
            // 
            this.checkBoxJPGLinked.AutoSize = true;
            this.checkBoxJPGLinked.Location = new System.Drawing.Point(10, 77);
            this.checkBoxJPGLinked.Name = "checkBoxJPGLinked";
            this.checkBoxJPGLinked.Size = new System.Drawing.Size(316, 24);
            this.checkBoxJPGLinked.TabIndex = 15;
            this.checkBoxJPGLinked.Text = "JPG files are a linked sequence of pages";
            this.checkBoxJPGLinked.UseVisualStyleBackColor = true;
            // 
            // tabPageLockedFiles
            // 
            this.tabPageLockedFiles.Controls.Add(this.numericUpDownMinFileModTime);
            this.tabPageLockedFiles.Controls.Add(this.label98);
            this.tabPageLockedFiles.Controls.Add(this.checkBoxReprocessPdfErrorOpenFiles);
            this.tabPageLockedFiles.Controls.Add(this.label49);
            this.tabPageLockedFiles.Controls.Add(this.label39);
            this.tabPageLockedFiles.Controls.Add(this.checkBoxReprocessLockedFiles);
            this.tabPageLockedFiles.Controls.Add(this.label40);
            this.tabPageLockedFiles.Controls.Add(this.numericUpDownReprocessLimit);
            this.tabPageLockedFiles.Controls.Add(this.numericUpDownReprocessInterval);
            this.tabPageLockedFiles.Location = new System.Drawing.Point(4, 22);
            this.tabPageLockedFiles.Name = "tabPageLockedFiles";
            this.tabPageLockedFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageLockedFiles.Size = new System.Drawing.Size(648, 382);
            this.tabPageLockedFiles.TabIndex = 22;
            this.tabPageLockedFiles.Text = "Locked Files";
            this.tabPageLockedFiles.UseVisualStyleBackColor = true;
            // 
            // checkBoxReprocessPdfErrorOpenFiles
            // 
            this.checkBoxReprocessPdfErrorOpenFiles.AutoSize = true;
            this.checkBoxReprocessPdfErrorOpenFiles.Location = new System.Drawing.Point(10, 262);
            this.checkBoxReprocessPdfErrorOpenFiles.Name = "checkBoxReprocessPdfErrorOpenFiles";
            this.checkBoxReprocessPdfErrorOpenFiles.Size = new System.Drawing.Size(363, 24);
            this.checkBoxReprocessPdfErrorOpenFiles.TabIndex = 83;
            this.checkBoxReprocessPdfErrorOpenFiles.Text = "Handle files with Debenu 401 errors as if locked";
            this.checkBoxReprocessPdfErrorOpenFiles.UseVisualStyleBackColor = true;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(6, 25);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(431, 60);
            this.label49.TabIndex = 82;
            this.label49.Text = "Input files that are in use by another process may be locked.\r\n\r\nBrameRex " +
    "can wait and reprocess these files.\r\n";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(6, 215);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(150, 20);
            this.label39.TabIndex = 81;
            this.label39.Text = "Number of attempts";
            // 
            // checkBoxReprocessLockedFiles
            // 
            this.checkBoxReprocessLockedFiles.AutoSize = true;
            this.checkBoxReprocessLockedFiles.Location = new System.Drawing.Point(10, 120);
            this.checkBoxReprocessLockedFiles.Name = "checkBoxReprocessLockedFiles";
            this.checkBoxReprocessLockedFiles.Size = new System.Drawing.Size(187, 24);
            this.checkBoxReprocessLockedFiles.TabIndex = 80;
            this.checkBoxReprocessLockedFiles.Text = "Reprocess locked files\r\n";
            this.checkBoxReprocessLockedFiles.UseVisualStyleBackColor = true;
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(6, 164);
            this.label40.Name = "label40";
            this.label40.Size = new System.Drawing.Size(273, 20);
            this.label40.TabIndex = 79;
            this.label40.Text = "Interval in seconds between attempts";
            // 
            // numericUpDownReprocessLimit
            // 
            this.numericUpDownReprocessLimit.Location = new System.Drawing.Point(327, 213);
            this.numericUpDownReprocessLimit.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownReprocessLimit.Name = "numericUpDownReprocessLimit";
            this.numericUpDownReprocessLimit.Size = new System.Drawing.Size(49, 26);
            this.numericUpDownReprocessLimit.TabIndex = 78;
            this.numericUpDownReprocessLimit.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // numericUpDownReprocessInterval
            // 
            this.numericUpDownReprocessInterval.Location = new System.Drawing.Point(327, 162);
            this.numericUpDownReprocessInterval.Maximum = new decimal(new int[] {
            300,
            0,
            0,
            0});
            this.numericUpDownReprocessInterval.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownReprocessInterval.Name = "numericUpDownReprocessInterval";
            this.numericUpDownReprocessInterval.Size = new System.Drawing.Size(49, 26);
            this.numericUpDownReprocessInterval.TabIndex = 77;
            this.numericUpDownReprocessInterval.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // label98
            // 
            this.label98.AutoSize = true;
            this.label98.Location = new System.Drawing.Point(6, 310);
            this.label98.Name = "label98";
            this.label98.Size = new System.Drawing.Size(260, 20);
            this.label98.TabIndex = 84;
            this.label98.Text = "Seconds a file must be unchanged";
            // 
            // numericUpDownMinFileModTime
            // 
            this.numericUpDownMinFileModTime.Location = new System.Drawing.Point(327, 308);
            this.numericUpDownMinFileModTime.Maximum = new decimal(new int[] {
            3600,
            0,
            0,
            0});
            this.numericUpDownMinFileModTime.Name = "numericUpDownMinFileModTime";
            this.numericUpDownMinFileModTime.Size = new System.Drawing.Size(49, 26);
            this.numericUpDownMinFileModTime.TabIndex = 85;
            // 
            // tabPageDefaultLogFiles
            // 
            this.tabPageDefaultLogFiles.Controls.Add(this.checkBoxClearTreeData);
            this.tabPageDefaultLogFiles.Controls.Add(this.checkBoxDelayTreeDisplay);
            this.tabPageDefaultLogFiles.Controls.Add(this.checkBoxDisplayPreviousResults);
            this.tabPageDefaultLogFiles.Controls.Add(this.checkBoxSaveResultsTree);
            this.tabPageDefaultLogFiles.Controls.Add(this.checkBoxLogFileNameAddDateTime);
            this.tabPageDefaultLogFiles.Controls.Add(this.label17);
            this.tabPageDefaultLogFiles.Controls.Add(this.numericUpDownLogFileLines);
            this.tabPageDefaultLogFiles.Controls.Add(this.checkBoxResultsAddDateTime);
            this.tabPageDefaultLogFiles.Controls.Add(this.checkBoxClearLogFiles);
            this.tabPageDefaultLogFiles.Controls.Add(this.label50);
            this.tabPageDefaultLogFiles.Controls.Add(this.checkBoxCreateLogFiles);
            this.tabPageDefaultLogFiles.Location = new System.Drawing.Point(4, 22);
            this.tabPageDefaultLogFiles.Name = "tabPageDefaultLogFiles";
            this.tabPageDefaultLogFiles.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageDefaultLogFiles.Size = new System.Drawing.Size(648, 382);
            this.tabPageDefaultLogFiles.TabIndex = 23;
            this.tabPageDefaultLogFiles.Text = "Default Log Files";
            this.tabPageDefaultLogFiles.UseVisualStyleBackColor = true;
            // 
            // checkBoxDisplayPreviousResults
            // 
            this.checkBoxDisplayPreviousResults.AutoSize = true;
            this.checkBoxDisplayPreviousResults.Location = new System.Drawing.Point(10, 302);
            this.checkBoxDisplayPreviousResults.Name = "checkBoxDisplayPreviousResults";
            this.checkBoxDisplayPreviousResults.Size = new System.Drawing.Size(273, 24);
            this.checkBoxDisplayPreviousResults.TabIndex = 82;
            this.checkBoxDisplayPreviousResults.Text = "Display previous results on start up";
            this.checkBoxDisplayPreviousResults.UseVisualStyleBackColor = true;
            // 
            // checkBoxSaveResultsTree
            // 
            this.checkBoxSaveResultsTree.AutoSize = true;
            this.checkBoxSaveResultsTree.Location = new System.Drawing.Point(10, 276);
            this.checkBoxSaveResultsTree.Name = "checkBoxSaveResultsTree";
            this.checkBoxSaveResultsTree.Size = new System.Drawing.Size(289, 24);
            this.checkBoxSaveResultsTree.TabIndex = 81;
            this.checkBoxSaveResultsTree.Text = "Save results tree data for each batch";
            this.checkBoxSaveResultsTree.UseVisualStyleBackColor = true;
            // 
            // checkBoxLogFileNameAddDateTime
            // 
            this.checkBoxLogFileNameAddDateTime.AutoSize = true;
            this.checkBoxLogFileNameAddDateTime.Location = new System.Drawing.Point(10, 172);
            this.checkBoxLogFileNameAddDateTime.Name = "checkBoxLogFileNameAddDateTime";
            this.checkBoxLogFileNameAddDateTime.Size = new System.Drawing.Size(238, 24);
            this.checkBoxLogFileNameAddDateTime.TabIndex = 80;
            this.checkBoxLogFileNameAddDateTime.Text = "Add date/time to log file name";
            this.checkBoxLogFileNameAddDateTime.UseVisualStyleBackColor = true;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(6, 340);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(274, 20);
            this.label17.TabIndex = 77;
            this.label17.Text = "Number of lines to display from log file";
            // 
            // numericUpDownLogFileLines
            // 
            this.numericUpDownLogFileLines.Location = new System.Drawing.Point(305, 338);
            this.numericUpDownLogFileLines.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDownLogFileLines.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDownLogFileLines.Name = "numericUpDownLogFileLines";
            this.numericUpDownLogFileLines.Size = new System.Drawing.Size(120, 26);
            this.numericUpDownLogFileLines.TabIndex = 76;
            this.numericUpDownLogFileLines.Value = new decimal(new int[] {
            1,
            0,
            0,
            0});
            // 
            // checkBoxResultsAddDateTime
            // 
            this.checkBoxResultsAddDateTime.AutoSize = true;
            this.checkBoxResultsAddDateTime.Location = new System.Drawing.Point(10, 198);
            this.checkBoxResultsAddDateTime.Name = "checkBoxResultsAddDateTime";
            this.checkBoxResultsAddDateTime.Size = new System.Drawing.Size(379, 24);
            this.checkBoxResultsAddDateTime.TabIndex = 75;
            this.checkBoxResultsAddDateTime.Text = "Add date/time and page count fields to results.csv";
            this.checkBoxResultsAddDateTime.UseVisualStyleBackColor = true;
            // 
            // checkBoxClearLogFiles
            // 
            this.checkBoxClearLogFiles.AutoSize = true;
            this.checkBoxClearLogFiles.Location = new System.Drawing.Point(10, 146);
            this.checkBoxClearLogFiles.Name = "checkBoxClearLogFiles";
            this.checkBoxClearLogFiles.Size = new System.Drawing.Size(302, 24);
            this.checkBoxClearLogFiles.TabIndex = 74;
            this.checkBoxClearLogFiles.Text = "Clear down log files at start of each run";
            this.checkBoxClearLogFiles.UseVisualStyleBackColor = true;
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(6, 30);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(609, 80);
            this.label50.TabIndex = 73;
            this.label50.Text = resources.GetString("label50.Text");
            // 
            // checkBoxCreateLogFiles
            // 
            this.checkBoxCreateLogFiles.AutoSize = true;
            this.checkBoxCreateLogFiles.Location = new System.Drawing.Point(10, 120);
            this.checkBoxCreateLogFiles.Name = "checkBoxCreateLogFiles";
            this.checkBoxCreateLogFiles.Size = new System.Drawing.Size(133, 24);
            this.checkBoxCreateLogFiles.TabIndex = 72;
            this.checkBoxCreateLogFiles.Text = "Create log files";
            this.checkBoxCreateLogFiles.UseVisualStyleBackColor = true;
            this.checkBoxCreateLogFiles.CheckedChanged += new System.EventHandler(this.checkBoxCreateLogFiles_CheckedChanged);
            // 
            // tabPageAboutReformat
            // 
            this.tabPageAboutReformat.Controls.Add(this.label53);
            this.tabPageAboutReformat.Location = new System.Drawing.Point(4, 22);
            this.tabPageAboutReformat.Name = "tabPageAboutReformat";
            this.tabPageAboutReformat.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAboutReformat.Size = new System.Drawing.Size(648, 382);
            this.tabPageAboutReformat.TabIndex = 24;
            this.tabPageAboutReformat.Text = "About Re-Format";
            this.tabPageAboutReformat.UseVisualStyleBackColor = true;
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(6, 25);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(602, 280);
            this.label53.TabIndex = 0;
            this.label53.Text = resources.GetString("label53.Text");
            // 
            // tabPageReFormatExample
            // 
            this.tabPageReFormatExample.Controls.Add(this.label19);
            this.tabPageReFormatExample.Location = new System.Drawing.Point(4, 22);
            this.tabPageReFormatExample.Name = "tabPageReFormatExample";
            this.tabPageReFormatExample.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageReFormatExample.Size = new System.Drawing.Size(648, 382);
            this.tabPageReFormatExample.TabIndex = 25;
            this.tabPageReFormatExample.Text = "Re-Format Example";
            this.tabPageReFormatExample.UseVisualStyleBackColor = true;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(6, 25);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(629, 300);
            this.label19.TabIndex = 14;
            this.label19.Text = resources.GetString("label19.Text");
            // 
            // tabPageFolderPatterns
            // 
            this.tabPageFolderPatterns.Controls.Add(this.label54);
            this.tabPageFolderPatterns.Controls.Add(this.label38);
            this.tabPageFolderPatterns.Controls.Add(this.label21);
            this.tabPageFolderPatterns.Controls.Add(this.textBoxFilePattern);
            this.tabPageFolderPatterns.Controls.Add(this.textBoxSubFolderPattern);
            this.tabPageFolderPatterns.Location = new System.Drawing.Point(4, 22);
            this.tabPageFolderPatterns.Name = "tabPageFolderPatterns";
            this.tabPageFolderPatterns.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageFolderPatterns.Size = new System.Drawing.Size(648, 382);
            this.tabPageFolderPatterns.TabIndex = 26;
            this.tabPageFolderPatterns.Text = "Patterns";
            this.tabPageFolderPatterns.UseVisualStyleBackColor = true;
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(6, 141);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(612, 20);
            this.label54.TabIndex = 4;
            this.label54.Text = "Patterns for barcodes values can be set under Barcode Recognition/Pattern Matchin" +
    "g\r\n";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(6, 83);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(367, 20);
            this.label38.TabIndex = 3;
            this.label38.Text = "File names much match the following regex pattern";
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(6, 24);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(368, 20);
            this.label21.TabIndex = 2;
            this.label21.Text = "Sub-folders must match the following regex pattern";
            // 
            // textBoxFilePattern
            // 
            this.textBoxFilePattern.Location = new System.Drawing.Point(380, 80);
            this.textBoxFilePattern.Name = "textBoxFilePattern";
            this.textBoxFilePattern.Size = new System.Drawing.Size(246, 26);
            this.textBoxFilePattern.TabIndex = 1;
            // 
            // textBoxSubFolderPattern
            // 
            this.textBoxSubFolderPattern.Location = new System.Drawing.Point(380, 21);
            this.textBoxSubFolderPattern.Name = "textBoxSubFolderPattern";
            this.textBoxSubFolderPattern.Size = new System.Drawing.Size(246, 26);
            this.textBoxSubFolderPattern.TabIndex = 0;
            // 
            // tabPageCaseConversion
            // 
            this.tabPageCaseConversion.Controls.Add(this.radioButtonCaseToUpper);
            this.tabPageCaseConversion.Controls.Add(this.radioButtonCaseToLower);
            this.tabPageCaseConversion.Controls.Add(this.radioButtonCaseNoChange);
            this.tabPageCaseConversion.Controls.Add(this.label55);
            this.tabPageCaseConversion.Location = new System.Drawing.Point(4, 22);
            this.tabPageCaseConversion.Name = "tabPageCaseConversion";
            this.tabPageCaseConversion.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageCaseConversion.Size = new System.Drawing.Size(648, 382);
            this.tabPageCaseConversion.TabIndex = 27;
            this.tabPageCaseConversion.Text = "Case Conversion";
            this.tabPageCaseConversion.UseVisualStyleBackColor = true;
            // 
            // radioButtonCaseToUpper
            // 
            this.radioButtonCaseToUpper.AutoSize = true;
            this.radioButtonCaseToUpper.Location = new System.Drawing.Point(11, 159);
            this.radioButtonCaseToUpper.Name = "radioButtonCaseToUpper";
            this.radioButtonCaseToUpper.Size = new System.Drawing.Size(294, 24);
            this.radioButtonCaseToUpper.TabIndex = 3;
            this.radioButtonCaseToUpper.Text = "Convert barcode values to upper case";
            this.radioButtonCaseToUpper.UseVisualStyleBackColor = true;
            this.radioButtonCaseToUpper.CheckedChanged += new System.EventHandler(this.radioButtonToUpper_CheckedChanged);
            // 
            // radioButtonCaseToLower
            // 
            this.radioButtonCaseToLower.AutoSize = true;
            this.radioButtonCaseToLower.Location = new System.Drawing.Point(11, 107);
            this.radioButtonCaseToLower.Name = "radioButtonCaseToLower";
            this.radioButtonCaseToLower.Size = new System.Drawing.Size(290, 24);
            this.radioButtonCaseToLower.TabIndex = 2;
            this.radioButtonCaseToLower.Text = "Convert barcode values to lower case";
            this.radioButtonCaseToLower.UseVisualStyleBackColor = true;
            // 
            // radioButtonCaseNoChange
            // 
            this.radioButtonCaseNoChange.AutoSize = true;
            this.radioButtonCaseNoChange.Checked = true;
            this.radioButtonCaseNoChange.Location = new System.Drawing.Point(11, 57);
            this.radioButtonCaseNoChange.Name = "radioButtonCaseNoChange";
            this.radioButtonCaseNoChange.Size = new System.Drawing.Size(299, 24);
            this.radioButtonCaseNoChange.TabIndex = 1;
            this.radioButtonCaseNoChange.TabStop = true;
            this.radioButtonCaseNoChange.Text = "Do not change case of barcode values";
            this.radioButtonCaseNoChange.UseVisualStyleBackColor = true;
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(7, 7);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(271, 20);
            this.label55.TabIndex = 0;
            this.label55.Text = "Change the case of barcode values...";
            // 
            // tabPageValueLookup
            // 
            this.tabPageValueLookup.Controls.Add(this.checkBoxLookupException);
            this.tabPageValueLookup.Controls.Add(this.buttonLookUpBrowse);
            this.tabPageValueLookup.Controls.Add(this.label57);
            this.tabPageValueLookup.Controls.Add(this.textBoxLookUpPath);
            this.tabPageValueLookup.Controls.Add(this.checkBoxEnableLookUp);
            this.tabPageValueLookup.Controls.Add(this.label56);
            this.tabPageValueLookup.Location = new System.Drawing.Point(4, 22);
            this.tabPageValueLookup.Name = "tabPageValueLookup";
            this.tabPageValueLookup.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageValueLookup.Size = new System.Drawing.Size(648, 382);
            this.tabPageValueLookup.TabIndex = 28;
            this.tabPageValueLookup.Text = "Value Lookup";
            this.tabPageValueLookup.UseVisualStyleBackColor = true;
            // 
            // checkBoxLookupException
            // 
            this.checkBoxLookupException.AutoSize = true;
            this.checkBoxLookupException.Location = new System.Drawing.Point(10, 303);
            this.checkBoxLookupException.Name = "checkBoxLookupException";
            this.checkBoxLookupException.Size = new System.Drawing.Size(282, 24);
            this.checkBoxLookupException.TabIndex = 5;
            this.checkBoxLookupException.Text = "Move to exception folder if no match";
            this.checkBoxLookupException.UseVisualStyleBackColor = true;
            // 
            // buttonLookUpBrowse
            // 
            this.buttonLookUpBrowse.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonLookUpBrowse.Location = new System.Drawing.Point(538, 230);
            this.buttonLookUpBrowse.Name = "buttonLookUpBrowse";
            this.buttonLookUpBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonLookUpBrowse.TabIndex = 4;
            this.buttonLookUpBrowse.Text = "Browse";
            this.buttonLookUpBrowse.UseVisualStyleBackColor = true;
            this.buttonLookUpBrowse.Click += new System.EventHandler(this.buttonLookUpBrowse_Click);
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(6, 193);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(102, 20);
            this.label57.TabIndex = 3;
            this.label57.Text = "Look up file...";
            // 
            // textBoxLookUpPath
            // 
            this.textBoxLookUpPath.Location = new System.Drawing.Point(9, 230);
            this.textBoxLookUpPath.Name = "textBoxLookUpPath";
            this.textBoxLookUpPath.Size = new System.Drawing.Size(492, 26);
            this.textBoxLookUpPath.TabIndex = 2;
            // 
            // checkBoxEnableLookUp
            // 
            this.checkBoxEnableLookUp.AutoSize = true;
            this.checkBoxEnableLookUp.Location = new System.Drawing.Point(10, 156);
            this.checkBoxEnableLookUp.Name = "checkBoxEnableLookUp";
            this.checkBoxEnableLookUp.Size = new System.Drawing.Size(236, 24);
            this.checkBoxEnableLookUp.TabIndex = 1;
            this.checkBoxEnableLookUp.Text = "Enable barcode value look up";
            this.checkBoxEnableLookUp.UseVisualStyleBackColor = true;
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(6, 15);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(495, 120);
            this.label56.TabIndex = 0;
            this.label56.Text = resources.GetString("label56.Text");
            // 
            // tabPage1
            // 
            this.tabPage1.Controls.Add(this.label59);
            this.tabPage1.Controls.Add(this.textBoxTimeOut);
            this.tabPage1.Controls.Add(this.label58);
            this.tabPage1.Controls.Add(this.checkBoxMultipleBarcodes);
            this.tabPage1.Location = new System.Drawing.Point(4, 22);
            this.tabPage1.Name = "tabPage1";
            this.tabPage1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage1.Size = new System.Drawing.Size(648, 382);
            this.tabPage1.TabIndex = 29;
            this.tabPage1.Text = "Performance";
            this.tabPage1.UseVisualStyleBackColor = true;
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(6, 16);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(594, 60);
            this.label59.TabIndex = 4;
            this.label59.Text = "Select the option below only if the documents may contains more than 1 bar code\r\np" +
    "er page. If BrameRex knows it is only looking for a single bar code then " +
    "it runs\r\nmuch faster.";
            // 
            // textBoxTimeOut
            // 
            this.textBoxTimeOut.Location = new System.Drawing.Point(290, 167);
            this.textBoxTimeOut.Name = "textBoxTimeOut";
            this.textBoxTimeOut.Size = new System.Drawing.Size(100, 26);
            this.textBoxTimeOut.TabIndex = 3;
            this.textBoxTimeOut.TextChanged += new System.EventHandler(this.textBoxTimeOut_TextChanged);
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(6, 170);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(262, 20);
            this.label58.TabIndex = 2;
            this.label58.Text = "Time out (ms) for processing a page";
            // 
            // checkBoxMultipleBarcodes
            // 
            this.checkBoxMultipleBarcodes.AutoSize = true;
            this.checkBoxMultipleBarcodes.Location = new System.Drawing.Point(10, 93);
            this.checkBoxMultipleBarcodes.Name = "checkBoxMultipleBarcodes";
            this.checkBoxMultipleBarcodes.Size = new System.Drawing.Size(317, 24);
            this.checkBoxMultipleBarcodes.TabIndex = 1;
            this.checkBoxMultipleBarcodes.Text = "Pages may contain more than 1 bar code";
            this.checkBoxMultipleBarcodes.UseVisualStyleBackColor = true;
            // 
            // tabPageZones
            // 
            this.tabPageZones.Controls.Add(this.label72);
            this.tabPageZones.Controls.Add(this.label71);
            this.tabPageZones.Controls.Add(this.label70);
            this.tabPageZones.Controls.Add(this.label69);
            this.tabPageZones.Controls.Add(this.label68);
            this.tabPageZones.Controls.Add(this.checkBoxEnableZone);
            this.tabPageZones.Controls.Add(this.textBoxBottomPos);
            this.tabPageZones.Controls.Add(this.textBoxTopPos);
            this.tabPageZones.Controls.Add(this.label67);
            this.tabPageZones.Controls.Add(this.label66);
            this.tabPageZones.Controls.Add(this.textBoxRightPos);
            this.tabPageZones.Controls.Add(this.label65);
            this.tabPageZones.Controls.Add(this.textBoxLeftPos);
            this.tabPageZones.Controls.Add(this.label64);
            this.tabPageZones.Controls.Add(this.pictureBox1);
            this.tabPageZones.Controls.Add(this.hScrollBar2);
            this.tabPageZones.Controls.Add(this.hScrollBar1);
            this.tabPageZones.Controls.Add(this.vScrollBar2);
            this.tabPageZones.Controls.Add(this.vScrollBar1);
            this.tabPageZones.Controls.Add(this.panel1);
            this.tabPageZones.Location = new System.Drawing.Point(4, 22);
            this.tabPageZones.Name = "tabPageZones";
            this.tabPageZones.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageZones.Size = new System.Drawing.Size(648, 382);
            this.tabPageZones.TabIndex = 30;
            this.tabPageZones.Text = "Zone";
            this.tabPageZones.UseVisualStyleBackColor = true;
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(23, 321);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(237, 40);
            this.label72.TabIndex = 24;
            this.label72.Text = "Use the sliders to adjust the\r\ntarget search area in your pages\r\n";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label71.Location = new System.Drawing.Point(409, 361);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(32, 13);
            this.label71.TabIndex = 23;
            this.label71.Text = "Right";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label70.Location = new System.Drawing.Point(413, 6);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(25, 13);
            this.label70.TabIndex = 22;
            this.label70.Text = "Left";
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label69.Location = new System.Drawing.Point(586, 181);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(40, 13);
            this.label69.TabIndex = 21;
            this.label69.Text = "Bottom";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label68.Location = new System.Drawing.Point(251, 181);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(26, 13);
            this.label68.TabIndex = 20;
            this.label68.Text = "Top";
            // 
            // checkBoxEnableZone
            // 
            this.checkBoxEnableZone.AutoSize = true;
            this.checkBoxEnableZone.Location = new System.Drawing.Point(27, 19);
            this.checkBoxEnableZone.Name = "checkBoxEnableZone";
            this.checkBoxEnableZone.Size = new System.Drawing.Size(179, 24);
            this.checkBoxEnableZone.TabIndex = 19;
            this.checkBoxEnableZone.Text = "Enable barcode zone";
            this.checkBoxEnableZone.UseVisualStyleBackColor = true;
            // 
            // textBoxBottomPos
            // 
            this.textBoxBottomPos.Location = new System.Drawing.Point(114, 257);
            this.textBoxBottomPos.Name = "textBoxBottomPos";
            this.textBoxBottomPos.ReadOnly = true;
            this.textBoxBottomPos.Size = new System.Drawing.Size(65, 26);
            this.textBoxBottomPos.TabIndex = 18;
            // 
            // textBoxTopPos
            // 
            this.textBoxTopPos.Location = new System.Drawing.Point(114, 197);
            this.textBoxTopPos.Name = "textBoxTopPos";
            this.textBoxTopPos.ReadOnly = true;
            this.textBoxTopPos.Size = new System.Drawing.Size(65, 26);
            this.textBoxTopPos.TabIndex = 17;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(23, 260);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(85, 20);
            this.label67.TabIndex = 16;
            this.label67.Text = "Bottom(%)";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(23, 200);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(60, 20);
            this.label66.TabIndex = 15;
            this.label66.Text = "Top(%)";
            // 
            // textBoxRightPos
            // 
            this.textBoxRightPos.Location = new System.Drawing.Point(114, 137);
            this.textBoxRightPos.Name = "textBoxRightPos";
            this.textBoxRightPos.ReadOnly = true;
            this.textBoxRightPos.Size = new System.Drawing.Size(65, 26);
            this.textBoxRightPos.TabIndex = 14;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(23, 140);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(71, 20);
            this.label65.TabIndex = 13;
            this.label65.Text = "Right(%)";
            // 
            // textBoxLeftPos
            // 
            this.textBoxLeftPos.Location = new System.Drawing.Point(114, 77);
            this.textBoxLeftPos.Name = "textBoxLeftPos";
            this.textBoxLeftPos.ReadOnly = true;
            this.textBoxLeftPos.Size = new System.Drawing.Size(65, 26);
            this.textBoxLeftPos.TabIndex = 12;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(23, 80);
            this.label64.Name = "label64";
            this.label64.Size = new System.Drawing.Size(61, 20);
            this.label64.TabIndex = 11;
            this.label64.Text = "Left(%)";
            // 
            // pictureBox1
            // 
            this.pictureBox1.BackColor = System.Drawing.Color.White;
            this.pictureBox1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("pictureBox1.BackgroundImage")));
            this.pictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.pictureBox1.InitialImage = null;
            this.pictureBox1.Location = new System.Drawing.Point(353, 97);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(100, 50);
            this.pictureBox1.TabIndex = 10;
            this.pictureBox1.TabStop = false;
            // 
            // hScrollBar2
            // 
            this.hScrollBar2.LargeChange = 1;
            this.hScrollBar2.Location = new System.Drawing.Point(297, 19);
            this.hScrollBar2.Name = "hScrollBar2";
            this.hScrollBar2.Size = new System.Drawing.Size(268, 17);
            this.hScrollBar2.TabIndex = 9;
            this.hScrollBar2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar2_Scroll);
            // 
            // hScrollBar1
            // 
            this.hScrollBar1.LargeChange = 1;
            this.hScrollBar1.Location = new System.Drawing.Point(297, 344);
            this.hScrollBar1.Name = "hScrollBar1";
            this.hScrollBar1.Size = new System.Drawing.Size(268, 17);
            this.hScrollBar1.TabIndex = 8;
            this.hScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar1_Scroll);
            // 
            // vScrollBar2
            // 
            this.vScrollBar2.LargeChange = 1;
            this.vScrollBar2.Location = new System.Drawing.Point(280, 36);
            this.vScrollBar2.Name = "vScrollBar2";
            this.vScrollBar2.Size = new System.Drawing.Size(17, 308);
            this.vScrollBar2.TabIndex = 6;
            this.vScrollBar2.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar2_Scroll);
            // 
            // vScrollBar1
            // 
            this.vScrollBar1.LargeChange = 1;
            this.vScrollBar1.Location = new System.Drawing.Point(566, 36);
            this.vScrollBar1.Name = "vScrollBar1";
            this.vScrollBar1.Size = new System.Drawing.Size(17, 308);
            this.vScrollBar1.TabIndex = 5;
            this.vScrollBar1.Scroll += new System.Windows.Forms.ScrollEventHandler(this.vScrollBar1_Scroll);
            // 
            // panel1
            // 
            this.panel1.BackColor = System.Drawing.Color.Black;
            this.panel1.Location = new System.Drawing.Point(297, 36);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(266, 308);
            this.panel1.TabIndex = 1;
            // 
            // tabPagePDFSigning
            // 
            this.tabPagePDFSigning.Controls.Add(this.checkBoxSignPDF);
            this.tabPagePDFSigning.Controls.Add(this.textBoxSignFieldName);
            this.tabPagePDFSigning.Controls.Add(this.label81);
            this.tabPagePDFSigning.Controls.Add(this.textBoxSignContactInfo);
            this.tabPagePDFSigning.Controls.Add(this.textBoxSignLocation);
            this.tabPagePDFSigning.Controls.Add(this.textBoxSignReason);
            this.tabPagePDFSigning.Controls.Add(this.label80);
            this.tabPagePDFSigning.Controls.Add(this.label79);
            this.tabPagePDFSigning.Controls.Add(this.label78);
            this.tabPagePDFSigning.Controls.Add(this.textBoxSignPassword);
            this.tabPagePDFSigning.Controls.Add(this.label77);
            this.tabPagePDFSigning.Controls.Add(this.textBoxSignPfxFile);
            this.tabPagePDFSigning.Controls.Add(this.buttonCertificateBrowse);
            this.tabPagePDFSigning.Controls.Add(this.label76);
            this.tabPagePDFSigning.Location = new System.Drawing.Point(4, 22);
            this.tabPagePDFSigning.Name = "tabPagePDFSigning";
            this.tabPagePDFSigning.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePDFSigning.Size = new System.Drawing.Size(648, 382);
            this.tabPagePDFSigning.TabIndex = 31;
            this.tabPagePDFSigning.Text = "PDF Signing";
            this.tabPagePDFSigning.UseVisualStyleBackColor = true;
            // 
            // checkBoxSignPDF
            // 
            this.checkBoxSignPDF.AutoSize = true;
            this.checkBoxSignPDF.Location = new System.Drawing.Point(10, 17);
            this.checkBoxSignPDF.Name = "checkBoxSignPDF";
            this.checkBoxSignPDF.Size = new System.Drawing.Size(183, 24);
            this.checkBoxSignPDF.TabIndex = 32;
            this.checkBoxSignPDF.Text = "Digitally sign PDF files";
            this.checkBoxSignPDF.UseVisualStyleBackColor = true;
            // 
            // textBoxSignFieldName
            // 
            this.textBoxSignFieldName.Location = new System.Drawing.Point(119, 177);
            this.textBoxSignFieldName.Name = "textBoxSignFieldName";
            this.textBoxSignFieldName.Size = new System.Drawing.Size(206, 26);
            this.textBoxSignFieldName.TabIndex = 31;
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(6, 180);
            this.label81.Name = "label81";
            this.label81.Size = new System.Drawing.Size(89, 20);
            this.label81.TabIndex = 30;
            this.label81.Text = "Field Name";
            // 
            // textBoxSignContactInfo
            // 
            this.textBoxSignContactInfo.Location = new System.Drawing.Point(119, 336);
            this.textBoxSignContactInfo.Name = "textBoxSignContactInfo";
            this.textBoxSignContactInfo.Size = new System.Drawing.Size(516, 26);
            this.textBoxSignContactInfo.TabIndex = 29;
            // 
            // textBoxSignLocation
            // 
            this.textBoxSignLocation.Location = new System.Drawing.Point(119, 283);
            this.textBoxSignLocation.Name = "textBoxSignLocation";
            this.textBoxSignLocation.Size = new System.Drawing.Size(516, 26);
            this.textBoxSignLocation.TabIndex = 28;
            // 
            // textBoxSignReason
            // 
            this.textBoxSignReason.Location = new System.Drawing.Point(119, 230);
            this.textBoxSignReason.Name = "textBoxSignReason";
            this.textBoxSignReason.Size = new System.Drawing.Size(514, 26);
            this.textBoxSignReason.TabIndex = 27;
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(6, 339);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(97, 20);
            this.label80.TabIndex = 26;
            this.label80.Text = "Contact Info";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(6, 286);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(70, 20);
            this.label79.TabIndex = 25;
            this.label79.Text = "Location";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(6, 233);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(65, 20);
            this.label78.TabIndex = 24;
            this.label78.Text = "Reason";
            // 
            // textBoxSignPassword
            // 
            this.textBoxSignPassword.Location = new System.Drawing.Point(119, 124);
            this.textBoxSignPassword.Name = "textBoxSignPassword";
            this.textBoxSignPassword.PasswordChar = '*';
            this.textBoxSignPassword.Size = new System.Drawing.Size(206, 26);
            this.textBoxSignPassword.TabIndex = 23;
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(6, 127);
            this.label77.Name = "label77";
            this.label77.Size = new System.Drawing.Size(78, 20);
            this.label77.TabIndex = 22;
            this.label77.Text = "Password";
            // 
            // textBoxSignPfxFile
            // 
            this.textBoxSignPfxFile.Location = new System.Drawing.Point(119, 71);
            this.textBoxSignPfxFile.Name = "textBoxSignPfxFile";
            this.textBoxSignPfxFile.ReadOnly = true;
            this.textBoxSignPfxFile.Size = new System.Drawing.Size(435, 26);
            this.textBoxSignPfxFile.TabIndex = 21;
            // 
            // buttonCertificateBrowse
            // 
            this.buttonCertificateBrowse.Location = new System.Drawing.Point(560, 71);
            this.buttonCertificateBrowse.Name = "buttonCertificateBrowse";
            this.buttonCertificateBrowse.Size = new System.Drawing.Size(75, 23);
            this.buttonCertificateBrowse.TabIndex = 20;
            this.buttonCertificateBrowse.Text = "Browse";
            this.buttonCertificateBrowse.UseVisualStyleBackColor = true;
            this.buttonCertificateBrowse.Click += new System.EventHandler(this.buttonCertificateBrowse_Click);
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(6, 74);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(69, 20);
            this.label76.TabIndex = 19;
            this.label76.Text = "PFX File";
            // 
            // tabPagePdfSplitting
            // 
            this.tabPagePdfSplitting.Controls.Add(this.checkBoxClearUnusedImages);
            this.tabPagePdfSplitting.Location = new System.Drawing.Point(4, 22);
            this.tabPagePdfSplitting.Name = "tabPagePdfSplitting";
            this.tabPagePdfSplitting.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePdfSplitting.Size = new System.Drawing.Size(648, 382);
            this.tabPagePdfSplitting.TabIndex = 32;
            this.tabPagePdfSplitting.Text = "PDF Split";
            this.tabPagePdfSplitting.UseVisualStyleBackColor = true;
            // 
            // checkBoxClearUnusedImages
            // 
            this.checkBoxClearUnusedImages.AutoSize = true;
            this.checkBoxClearUnusedImages.Location = new System.Drawing.Point(7, 19);
            this.checkBoxClearUnusedImages.Name = "checkBoxClearUnusedImages";
            this.checkBoxClearUnusedImages.Size = new System.Drawing.Size(510, 24);
            this.checkBoxClearUnusedImages.TabIndex = 0;
            this.checkBoxClearUnusedImages.Text = "Remove unused images from split files (slow but can reduce file size)";
            this.checkBoxClearUnusedImages.UseVisualStyleBackColor = true;
            // 
            // tabBatches
            // 
            this.tabBatches.Controls.Add(this.textBoxCmdAlternative);
            this.tabBatches.Controls.Add(this.label108);
            this.tabBatches.Controls.Add(this.checkBoxLogBatchOutput);
            this.tabBatches.Controls.Add(this.linkLabelCmdPostRun);
            this.tabBatches.Controls.Add(this.linkLabelPostProcessFile);
            this.tabBatches.Controls.Add(this.linkLabelCreateOutputFile);
            this.tabBatches.Controls.Add(this.linkLabelBarcodeValue);
            this.tabBatches.Controls.Add(this.linkLabelPreprocessFile);
            this.tabBatches.Controls.Add(this.linkLabelPreRun);
            this.tabBatches.Controls.Add(this.textBoxCmdCreateOutputFile);
            this.tabBatches.Controls.Add(this.label87);
            this.tabBatches.Controls.Add(this.textBoxCmdBarcodeValue);
            this.tabBatches.Controls.Add(this.label86);
            this.tabBatches.Controls.Add(this.textBoxCmdPostProcessFile);
            this.tabBatches.Controls.Add(this.label85);
            this.tabBatches.Controls.Add(this.label84);
            this.tabBatches.Controls.Add(this.textBoxCmdPreProcessFile);
            this.tabBatches.Controls.Add(this.label83);
            this.tabBatches.Controls.Add(this.textBoxCmdPostRun);
            this.tabBatches.Controls.Add(this.label82);
            this.tabBatches.Controls.Add(this.textBoxCmdPreRun);
            this.tabBatches.Location = new System.Drawing.Point(4, 22);
            this.tabBatches.Name = "tabBatches";
            this.tabBatches.Padding = new System.Windows.Forms.Padding(3);
            this.tabBatches.Size = new System.Drawing.Size(648, 382);
            this.tabBatches.TabIndex = 33;
            this.tabBatches.Text = "Batches";
            this.tabBatches.UseVisualStyleBackColor = true;
            // 
            // checkBoxLogBatchOutput
            // 
            this.checkBoxLogBatchOutput.AutoSize = true;
            this.checkBoxLogBatchOutput.Location = new System.Drawing.Point(31, 342);
            this.checkBoxLogBatchOutput.Name = "checkBoxLogBatchOutput";
            this.checkBoxLogBatchOutput.Size = new System.Drawing.Size(235, 24);
            this.checkBoxLogBatchOutput.TabIndex = 18;
            this.checkBoxLogBatchOutput.Text = "Log output from batch scripts";
            this.checkBoxLogBatchOutput.UseVisualStyleBackColor = true;
            // 
            // linkLabelCmdPostRun
            // 
            this.linkLabelCmdPostRun.AutoSize = true;
            this.linkLabelCmdPostRun.Location = new System.Drawing.Point(552, 303);
            this.linkLabelCmdPostRun.Name = "linkLabelCmdPostRun";
            this.linkLabelCmdPostRun.Size = new System.Drawing.Size(54, 20);
            this.linkLabelCmdPostRun.TabIndex = 17;
            this.linkLabelCmdPostRun.TabStop = true;
            this.linkLabelCmdPostRun.Text = "Select";
            this.linkLabelCmdPostRun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCmdPostRun_LinkClicked);
            // 
            // linkLabelPostProcessFile
            // 
            this.linkLabelPostProcessFile.AutoSize = true;
            this.linkLabelPostProcessFile.Location = new System.Drawing.Point(552, 249);
            this.linkLabelPostProcessFile.Name = "linkLabelPostProcessFile";
            this.linkLabelPostProcessFile.Size = new System.Drawing.Size(54, 20);
            this.linkLabelPostProcessFile.TabIndex = 16;
            this.linkLabelPostProcessFile.TabStop = true;
            this.linkLabelPostProcessFile.Text = "Select";
            this.linkLabelPostProcessFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPostProcessFile_LinkClicked);
            // 
            // linkLabelCreateOutputFile
            // 
            this.linkLabelCreateOutputFile.AutoSize = true;
            this.linkLabelCreateOutputFile.Location = new System.Drawing.Point(552, 198);
            this.linkLabelCreateOutputFile.Name = "linkLabelCreateOutputFile";
            this.linkLabelCreateOutputFile.Size = new System.Drawing.Size(54, 20);
            this.linkLabelCreateOutputFile.TabIndex = 15;
            this.linkLabelCreateOutputFile.TabStop = true;
            this.linkLabelCreateOutputFile.Text = "Select";
            this.linkLabelCreateOutputFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelCreateOutputFile_LinkClicked);
            // 
            // linkLabelBarcodeValue
            // 
            this.linkLabelBarcodeValue.AutoSize = true;
            this.linkLabelBarcodeValue.Location = new System.Drawing.Point(552, 141);
            this.linkLabelBarcodeValue.Name = "linkLabelBarcodeValue";
            this.linkLabelBarcodeValue.Size = new System.Drawing.Size(54, 20);
            this.linkLabelBarcodeValue.TabIndex = 14;
            this.linkLabelBarcodeValue.TabStop = true;
            this.linkLabelBarcodeValue.Text = "Select";
            this.linkLabelBarcodeValue.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelBarcodeValue_LinkClicked);
            // 
            // linkLabelPreprocessFile
            // 
            this.linkLabelPreprocessFile.AutoSize = true;
            this.linkLabelPreprocessFile.Location = new System.Drawing.Point(552, 87);
            this.linkLabelPreprocessFile.Name = "linkLabelPreprocessFile";
            this.linkLabelPreprocessFile.Size = new System.Drawing.Size(54, 20);
            this.linkLabelPreprocessFile.TabIndex = 13;
            this.linkLabelPreprocessFile.TabStop = true;
            this.linkLabelPreprocessFile.Text = "Select";
            this.linkLabelPreprocessFile.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPreprocessFile_LinkClicked);
            // 
            // linkLabelPreRun
            // 
            this.linkLabelPreRun.AutoSize = true;
            this.linkLabelPreRun.Location = new System.Drawing.Point(552, 33);
            this.linkLabelPreRun.Name = "linkLabelPreRun";
            this.linkLabelPreRun.Size = new System.Drawing.Size(54, 20);
            this.linkLabelPreRun.TabIndex = 12;
            this.linkLabelPreRun.TabStop = true;
            this.linkLabelPreRun.Text = "Select";
            this.linkLabelPreRun.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelPreRun_LinkClicked);
            // 
            // textBoxCmdCreateOutputFile
            // 
            this.textBoxCmdCreateOutputFile.Location = new System.Drawing.Point(26, 192);
            this.textBoxCmdCreateOutputFile.Name = "textBoxCmdCreateOutputFile";
            this.textBoxCmdCreateOutputFile.Size = new System.Drawing.Size(508, 26);
            this.textBoxCmdCreateOutputFile.TabIndex = 11;
            // 
            // label87
            // 
            this.label87.AutoSize = true;
            this.label87.Location = new System.Drawing.Point(24, 167);
            this.label87.Name = "label87";
            this.label87.Size = new System.Drawing.Size(458, 20);
            this.label87.TabIndex = 10;
            this.label87.Text = "Create Output file (4 params: input path, output path, start, end)";
            // 
            // textBoxCmdBarcodeValue
            // 
            this.textBoxCmdBarcodeValue.Location = new System.Drawing.Point(26, 136);
            this.textBoxCmdBarcodeValue.Name = "textBoxCmdBarcodeValue";
            this.textBoxCmdBarcodeValue.Size = new System.Drawing.Size(508, 26);
            this.textBoxCmdBarcodeValue.TabIndex = 9;
            // 
            // label86
            // 
            this.label86.AutoSize = true;
            this.label86.Location = new System.Drawing.Point(24, 113);
            this.label86.Name = "label86";
            this.label86.Size = new System.Drawing.Size(450, 20);
            this.label86.TabIndex = 8;
            this.label86.Text = "Barcode Value (5 params:  input path, total, index, page, value)";
            // 
            // textBoxCmdPostProcessFile
            // 
            this.textBoxCmdPostProcessFile.Location = new System.Drawing.Point(26, 246);
            this.textBoxCmdPostProcessFile.Name = "textBoxCmdPostProcessFile";
            this.textBoxCmdPostProcessFile.Size = new System.Drawing.Size(508, 26);
            this.textBoxCmdPostProcessFile.TabIndex = 7;
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(24, 223);
            this.label85.Name = "label85";
            this.label85.Size = new System.Drawing.Size(287, 20);
            this.label85.TabIndex = 6;
            this.label85.Text = "Post-Process File (1 param:  input path)";
            // 
            // label84
            // 
            this.label84.AutoSize = true;
            this.label84.Location = new System.Drawing.Point(22, 59);
            this.label84.Name = "label84";
            this.label84.Size = new System.Drawing.Size(279, 20);
            this.label84.TabIndex = 5;
            this.label84.Text = "Pre-Process File (1 param:  input path)";
            // 
            // textBoxCmdPreProcessFile
            // 
            this.textBoxCmdPreProcessFile.Location = new System.Drawing.Point(26, 84);
            this.textBoxCmdPreProcessFile.Name = "textBoxCmdPreProcessFile";
            this.textBoxCmdPreProcessFile.Size = new System.Drawing.Size(508, 26);
            this.textBoxCmdPreProcessFile.TabIndex = 4;
            // 
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(24, 277);
            this.label83.Name = "label83";
            this.label83.Size = new System.Drawing.Size(193, 20);
            this.label83.TabIndex = 3;
            this.label83.Text = "Post-Run (no parameters)";
            // 
            // textBoxCmdPostRun
            // 
            this.textBoxCmdPostRun.Location = new System.Drawing.Point(26, 300);
            this.textBoxCmdPostRun.Name = "textBoxCmdPostRun";
            this.textBoxCmdPostRun.Size = new System.Drawing.Size(508, 26);
            this.textBoxCmdPostRun.TabIndex = 2;
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(22, 7);
            this.label82.Name = "label82";
            this.label82.Size = new System.Drawing.Size(185, 20);
            this.label82.TabIndex = 1;
            this.label82.Text = "Pre-Run (no parameters)";
            // 
            // textBoxCmdPreRun
            // 
            this.textBoxCmdPreRun.Location = new System.Drawing.Point(26, 30);
            this.textBoxCmdPreRun.Name = "textBoxCmdPreRun";
            this.textBoxCmdPreRun.Size = new System.Drawing.Size(510, 26);
            this.textBoxCmdPreRun.TabIndex = 0;
            // 
            // label108
            // 
            this.label108.AutoSize = true;
            this.label108.Location = new System.Drawing.Point(300, 343);
            this.label108.Name = "label108";
            this.label108.Size = new System.Drawing.Size(88, 20);
            this.label108.TabIndex = 19;
            this.label108.Text = "Interpreter";
            // 
            // textBoxCmdAlternative
            // 
            this.textBoxCmdAlternative.Location = new System.Drawing.Point(400, 340);
            this.textBoxCmdAlternative.Name = "textBoxCmdAlternative";
            this.textBoxCmdAlternative.Size = new System.Drawing.Size(134, 26);
            this.textBoxCmdAlternative.TabIndex = 20;
            // 
            // tabPageBlankPageRemoval
            // 
            this.tabPageBlankPageRemoval.Controls.Add(this.numericUpDownBlankPageMargin);
            this.tabPageBlankPageRemoval.Controls.Add(this.label96);
            this.tabPageBlankPageRemoval.Controls.Add(this.trackBarBlankPage);
            this.tabPageBlankPageRemoval.Controls.Add(this.label93);
            this.tabPageBlankPageRemoval.Controls.Add(this.checkBoxRemoveBlankPages2);
            this.tabPageBlankPageRemoval.Location = new System.Drawing.Point(4, 22);
            this.tabPageBlankPageRemoval.Name = "tabPageBlankPageRemoval";
            this.tabPageBlankPageRemoval.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageBlankPageRemoval.Size = new System.Drawing.Size(648, 382);
            this.tabPageBlankPageRemoval.TabIndex = 34;
            this.tabPageBlankPageRemoval.Text = "Blank Pages";
            this.tabPageBlankPageRemoval.UseVisualStyleBackColor = true;
            // 
            // checkBoxRemoveBlankPages2
            // 
            this.checkBoxRemoveBlankPages2.AutoSize = true;
            this.checkBoxRemoveBlankPages2.Location = new System.Drawing.Point(10, 25);
            this.checkBoxRemoveBlankPages2.Name = "checkBoxRemoveBlankPages2";
            this.checkBoxRemoveBlankPages2.Size = new System.Drawing.Size(178, 24);
            this.checkBoxRemoveBlankPages2.TabIndex = 0;
            this.checkBoxRemoveBlankPages2.Text = "Remove blank pages";
            this.checkBoxRemoveBlankPages2.UseVisualStyleBackColor = true;
            this.checkBoxRemoveBlankPages2.CheckedChanged += new System.EventHandler(this.checkBoxRemoveBlankPages2_CheckedChanged);
            // 
            // label93
            // 
            this.label93.AutoSize = true;
            this.label93.Location = new System.Drawing.Point(6, 80);
            this.label93.Name = "label93";
            this.label93.Size = new System.Drawing.Size(90, 20);
            this.label93.TabIndex = 1;
            this.label93.Text = "Sensitivity";
            // 
            // trackBarBlankPage
            // 
            this.trackBarBlankPage.Location = new System.Drawing.Point(150, 70);
            this.trackBarBlankPage.Name = "trackBarBlankPage";
            this.trackBarBlankPage.Size = new System.Drawing.Size(300, 45);
            this.trackBarBlankPage.TabIndex = 2;
            // 
            // label96
            // 
            this.label96.AutoSize = true;
            this.label96.Location = new System.Drawing.Point(6, 150);
            this.label96.Name = "label96";
            this.label96.Size = new System.Drawing.Size(60, 20);
            this.label96.TabIndex = 3;
            this.label96.Text = "Margin";
            // 
            // numericUpDownBlankPageMargin
            // 
            this.numericUpDownBlankPageMargin.Location = new System.Drawing.Point(150, 148);
            this.numericUpDownBlankPageMargin.Maximum = new decimal(new int[] {
            1000,
            0,
            0,
            0});
            this.numericUpDownBlankPageMargin.Name = "numericUpDownBlankPageMargin";
            this.numericUpDownBlankPageMargin.Size = new System.Drawing.Size(65, 26);
            this.numericUpDownBlankPageMargin.TabIndex = 4;
            // 
            // textBoxVersion
            // 
            this.textBoxVersion.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxVersion.Location = new System.Drawing.Point(12, 441);
            this.textBoxVersion.Name = "textBoxVersion";
            this.textBoxVersion.ReadOnly = true;
            this.textBoxVersion.Size = new System.Drawing.Size(337, 19);
            this.textBoxVersion.TabIndex = 33;
            // 
            // checkBoxActive
            // 
            this.checkBoxActive.AutoSize = true;
            this.checkBoxActive.Location = new System.Drawing.Point(691, 447);
            this.checkBoxActive.Name = "checkBoxActive";
            this.checkBoxActive.Size = new System.Drawing.Size(71, 24);
            this.checkBoxActive.TabIndex = 34;
            this.checkBoxActive.Text = "Active";
            this.checkBoxActive.UseVisualStyleBackColor = true;
            this.checkBoxActive.Visible = false;
            // 
            // comboBoxOptionSet
            // 
            this.comboBoxOptionSet.FormattingEnabled = true;
            this.comboBoxOptionSet.Items.AddRange(new object[] {
            "Input 1",
            "Input 2",
            "Input 3",
            "Input 4",
            "Input 5",
            "Input 6"});
            this.comboBoxOptionSet.Location = new System.Drawing.Point(602, 445);
            this.comboBoxOptionSet.Name = "comboBoxOptionSet";
            this.comboBoxOptionSet.Size = new System.Drawing.Size(59, 28);
            this.comboBoxOptionSet.TabIndex = 35;
            this.comboBoxOptionSet.SelectionChangeCommitted += new System.EventHandler(this.comboBoxOptionSet_SelectionChangeCommitted);
            // 
            // labelOptionSet
            // 
            this.labelOptionSet.AutoSize = true;
            this.labelOptionSet.ImageAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.labelOptionSet.Location = new System.Drawing.Point(536, 449);
            this.labelOptionSet.Name = "labelOptionSet";
            this.labelOptionSet.Size = new System.Drawing.Size(89, 20);
            this.labelOptionSet.TabIndex = 36;
            this.labelOptionSet.Text = "Option Set:";
            // 
            // buttonSave
            // 
            this.buttonSave.Font = new System.Drawing.Font("Microsoft Sans Serif", 8.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.buttonSave.Location = new System.Drawing.Point(782, 443);
            this.buttonSave.Name = "buttonSave";
            this.buttonSave.Size = new System.Drawing.Size(75, 23);
            this.buttonSave.TabIndex = 37;
            this.buttonSave.Text = "Save";
            this.buttonSave.UseVisualStyleBackColor = true;
            this.buttonSave.Click += new System.EventHandler(this.buttonSave_Click);
            // 
            // treeView1
            // 
            this.treeView1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.treeView1.Location = new System.Drawing.Point(12, 6);
            this.treeView1.Name = "treeView1";
            treeNode1.Name = "Node16";
            treeNode1.Tag = "Folder Locations";
            treeNode1.Text = "Locations";
            treeNode2.Name = "Node25";
            treeNode2.Tag = "Folder Options";
            treeNode2.Text = "Options";
            treeNode3.Name = "Node29";
            treeNode3.Text = "Locked Files";
            treeNode4.Name = "Node0";
            treeNode4.Tag = "";
            treeNode4.Text = "Patterns";
            treeNode5.Name = "Node24";
            treeNode5.Text = "Folders";
            treeNode6.Name = "Node26";
            treeNode6.Tag = "Split Mode";
            treeNode6.Text = "Mode";
            treeNode7.Name = "Node27";
            treeNode7.Text = "JPG Options";
            treeNode116.Name = "NodeBlankPages";
            treeNode116.Text = "Blank Pages";
            treeNode8.Name = "NodeSplitMode";
            treeNode8.Text = "Splitting";
            treeNode9.Name = "Node3";
            treeNode9.Tag = "PDF Rendering";
            treeNode9.Text = "Rendering";
            treeNode10.Name = "Node1";
            treeNode10.Tag = "PDF Signing";
            treeNode10.Text = "Signing";
            treeNode11.Name = "Node0";
            treeNode11.Tag = "PDF Split";
            treeNode11.Text = "Split";
            treeNode12.Name = "Node0";
            treeNode12.Text = "PDF Options";
            treeNode13.Name = "Node17";
            treeNode13.Text = "Timers";
            treeNode14.Name = "Node12";
            treeNode14.Tag = "Output Format";
            treeNode14.Text = "File type";
            treeNode15.Name = "Node13";
            treeNode15.Tag = "Output Template";
            treeNode15.Text = "Name Template";
            treeNode16.Name = "Node15";
            treeNode16.Text = "Sequence Numbers";
            treeNode17.Name = "Node14";
            treeNode17.Tag = "Exceptions";
            treeNode17.Text = "Exception Handling";
            treeNode18.Name = "Node4";
            treeNode18.Text = "Output Files";
            treeNode19.Name = "Node0";
            treeNode19.Text = "Batches";
            treeNode20.Name = "Node5";
            treeNode20.Text = "Command Line";
            treeNode21.Name = "Node19";
            treeNode21.Tag = "Barcode Types";
            treeNode21.Text = "Barcode Types";
            treeNode22.Name = "Node0";
            treeNode22.Text = "Performance";
            treeNode23.Name = "Node20";
            treeNode23.Text = "Image Cleanup";
            treeNode24.Name = "Node21";
            treeNode24.Text = "Pattern Matching";
            treeNode25.Name = "Node22";
            treeNode25.Text = "Checksums";
            treeNode26.Name = "Node23";
            treeNode26.Tag = "Barcode Length";
            treeNode26.Text = "Size of Barcode";
            treeNode27.Name = "Node18";
            treeNode27.Tag = "Advanced Barcode Options";
            treeNode27.Text = "Advanced";
            treeNode28.Name = "Zone";
            treeNode28.Text = "Zone";
            treeNode29.Name = "Node6";
            treeNode29.Text = "Barcode Recognition";
            treeNode30.Name = "Node8";
            treeNode30.Tag = "Char Set";
            treeNode30.Text = "Character filter";
            treeNode31.Name = "Node0";
            treeNode31.Tag = "About Re-Format";
            treeNode31.Text = "About";
            treeNode32.Name = "Node3";
            treeNode32.Tag = "Re-Format Example";
            treeNode32.Text = "Example";
            treeNode33.Name = "Node1";
            treeNode33.Tag = "Re-Format";
            treeNode33.Text = "Reformat table";
            treeNode34.Name = "Node0";
            treeNode34.Text = "Case Conversion";
            treeNode35.Name = "Node1";
            treeNode35.Text = "Value Lookup";
            treeNode36.Name = "Node9";
            treeNode36.Tag = "";
            treeNode36.Text = "Reformat Barcode Values";
            treeNode37.Name = "Node31";
            treeNode37.Tag = "Default Log Files";
            treeNode37.Text = "Enable/Disable";
            treeNode38.Name = "Node10";
            treeNode38.Tag = "Custom Log";
            treeNode38.Text = "Custom";
            treeNode39.Name = "Node30";
            treeNode39.Text = "Log Files";
            treeNode40.Name = "Node7";
            treeNode40.Tag = "";
            treeNode40.Text = "License Key";
            treeNode41.Name = "Node11";
            treeNode41.Tag = "Import/Export";
            treeNode41.Text = "Import, Export & Reset Settings";
            treeNode42.Name = "Node19";
            treeNode42.Tag = "Output Format";
            treeNode42.Text = "Add file extension to template";
            treeNode43.Name = "Node29";
            treeNode43.Tag = "Advanced Barcode Options";
            treeNode43.Text = "Advanced flags";
            treeNode44.Name = "Node56";
            treeNode44.Tag = "Folder Options";
            treeNode44.Text = "Append to existing files";
            treeNode45.Name = "Node27";
            treeNode45.Tag = "Command Line";
            treeNode45.Text = "Auto exit";
            treeNode46.Name = "Node26";
            treeNode46.Tag = "Command Line";
            treeNode46.Text = "Auto run";
            treeNode47.Name = "Node41";
            treeNode47.Tag = "Barcode Types";
            treeNode47.Text = "Barcode types";
            treeNode48.Name = "Node67";
            treeNode48.Tag = "Case Conversion";
            treeNode48.Text = "Case conversion";
            treeNode49.Name = "Node32";
            treeNode49.Tag = "Char Set";
            treeNode49.Text = "Character set";
            treeNode50.Name = "Node48";
            treeNode50.Tag = "Checksums";
            treeNode50.Text = "Checksums";
            treeNode51.Name = "Node25";
            treeNode51.Tag = "Command Line";
            treeNode51.Text = "Command line";
            treeNode52.Name = "Node18";
            treeNode52.Tag = "Output Format";
            treeNode52.Text = "Convert format";
            treeNode53.Name = "Node64";
            treeNode53.Tag = "Default Log Files";
            treeNode53.Text = "Create log files";
            treeNode54.Name = "Node52";
            treeNode54.Tag = "Folder Options";
            treeNode54.Text = "Create sub folders";
            treeNode55.Name = "Node37";
            treeNode55.Tag = "Custom Log";
            treeNode55.Text = "Custom log";
            treeNode56.Name = "Node51";
            treeNode56.Tag = "Folder Options";
            treeNode56.Text = "Delete input images";
            treeNode57.Name = "Node44";
            treeNode57.Tag = "Image Cleanup";
            treeNode57.Text = "Deskew";
            treeNode58.Name = "Node43";
            treeNode58.Tag = "Image Cleanup";
            treeNode58.Text = "Despeckle";
            treeNode59.Name = "Node2";
            treeNode59.Tag = "Timers";
            treeNode59.Text = "Enable timer";
            treeNode60.Name = "Node5";
            treeNode60.Tag = "Folder Locations";
            treeNode60.Text = "Exception folder location";
            treeNode61.Name = "Node23";
            treeNode61.Tag = "Exceptions";
            treeNode61.Text = "Exception template";
            treeNode62.Name = "Node22";
            treeNode62.Tag = "Exceptions";
            treeNode62.Text = "Exception template for fixed split";
            treeNode63.Name = "Node39";
            treeNode63.Tag = "Import, Export & Reset Settings";
            treeNode63.Text = "Export";
            treeNode64.Name = "Node28";
            treeNode64.Tag = "Command Line";
            treeNode64.Text = "Hide window";
            treeNode65.Name = "Node45";
            treeNode65.Tag = "Image Cleanup";
            treeNode65.Text = "Ignore white space";
            treeNode66.Name = "Node38";
            treeNode66.Tag = "Import, Export & Reset Settings";
            treeNode66.Text = "Import";
            treeNode67.Name = "Node1";
            treeNode67.Tag = "Folder Locations";
            treeNode67.Text = "Input Folder";
            treeNode68.Name = "Node58";
            treeNode68.Tag = "JPG Options";
            treeNode68.Text = "JPG files are linked pages";
            treeNode69.Name = "Node60";
            treeNode69.Tag = "JPG Options";
            treeNode69.Text = "JPG Options";
            treeNode70.Name = "Node31";
            treeNode70.Tag = "License Key";
            treeNode70.Text = "License key";
            treeNode71.Name = "Node30";
            treeNode71.Tag = "Advanced Barcode Options";
            treeNode71.Text = "Line jump";
            treeNode72.Name = "Node63";
            treeNode72.Tag = "Locked Files";
            treeNode72.Text = "Locked file attempts";
            treeNode73.Name = "Node62";
            treeNode73.Tag = "Locked Files";
            treeNode73.Text = "Locked file interval";
            treeNode74.Name = "Node61";
            treeNode74.Tag = "Locked Files";
            treeNode74.Text = "Locked file reprocessing";
            treeNode75.Name = "Node68";
            treeNode75.Tag = "Value Lookup";
            treeNode75.Text = "Lookup table";
            treeNode76.Name = "Node7";
            treeNode76.Tag = "Folder Options";
            treeNode76.Text = "Move to Processed Folder";
            treeNode77.Name = "Node50";
            treeNode77.Tag = "Barcode Length";
            treeNode77.Text = "Maximum length";
            treeNode78.Name = "Node49";
            treeNode78.Tag = "Barcode Length";
            treeNode78.Text = "Minimum length";
            treeNode79.Name = "Node70";
            treeNode79.Tag = "Performance";
            treeNode79.Text = "Multiple barcodes on page";
            treeNode80.Name = "Node54";
            treeNode80.Tag = "Folder Options";
            treeNode80.Text = "New file processing only";
            treeNode81.Name = "Node42";
            treeNode81.Tag = "Image Cleanup";
            treeNode81.Text = "Noise reduction";
            treeNode82.Name = "Node12";
            treeNode82.Tag = "Split Mode";
            treeNode82.Text = "Number of pages in fixed split";
            treeNode83.Name = "Node10";
            treeNode83.Tag = "Split Mode";
            treeNode83.Text = "Only read page 1";
            treeNode84.Name = "Node4";
            treeNode84.Tag = "Folder Locations";
            treeNode84.Text = "Output folder location";
            treeNode85.Name = "Node17";
            treeNode85.Tag = "Output Format";
            treeNode85.Text = "Output format";
            treeNode86.Name = "Node20";
            treeNode86.Tag = "Output Template";
            treeNode86.Text = "Output template";
            treeNode87.Name = "Node55";
            treeNode87.Tag = "Folder Options";
            treeNode87.Text = "Overwrite of output files";
            treeNode88.Name = "Node69";
            treeNode88.Tag = "Performance";
            treeNode88.Text = "Pages may contain multiple barcodes";
            treeNode89.Name = "Node66";
            treeNode89.Tag = "Patterns";
            treeNode89.Text = "Patterns for file names";
            treeNode90.Name = "Node65";
            treeNode90.Tag = "Patterns";
            treeNode90.Text = "Patterns for sub folders";
            treeNode91.Name = "Node46";
            treeNode91.Tag = "Pattern Matching";
            treeNode91.Text = "Pattern matching for reading";
            treeNode92.Name = "Node47";
            treeNode92.Tag = "Re-Format";
            treeNode92.Text = "Pattern matching for reformat";
            treeNode93.Name = "Node14";
            treeNode93.Tag = "PDF";
            treeNode93.Text = "PDF Color Depth";
            treeNode94.Name = "Node15";
            treeNode94.Tag = "PDF";
            treeNode94.Text = "PDF DPI";
            treeNode95.Name = "Node13";
            treeNode95.Tag = "PDF";
            treeNode95.Text = "PDF image only";
            treeNode96.Name = "Node11";
            treeNode96.Tag = "Split Mode";
            treeNode96.Text = "Process images with no barcode";
            treeNode97.Name = "Node53";
            treeNode97.Tag = "Folder Options";
            treeNode97.Text = "Process subfolders";
            treeNode98.Name = "Node6";
            treeNode98.Tag = "Folder Locations";
            treeNode98.Text = "Processed folder";
            treeNode99.Name = "Node36";
            treeNode99.Tag = "Re-Format";
            treeNode99.Text = "Reformat";
            treeNode100.Name = "Node35";
            treeNode100.Tag = "Char Set";
            treeNode100.Text = "Replace tokens";
            treeNode101.Name = "Node40";
            treeNode101.Tag = "Import, Export & Reset Settings";
            treeNode101.Text = "Reset";
            treeNode102.Name = "Node16";
            treeNode102.Tag = "PDF";
            treeNode102.Text = "Retain searchable data in PDF";
            treeNode103.Name = "Node59";
            treeNode103.Tag = "JPG Options";
            treeNode103.Text = "Retain values between runs";
            treeNode104.Name = "Node21";
            treeNode104.Tag = "Output Template";
            treeNode104.Text = "Reverse order for %VALUES";
            treeNode105.Name = "Node34";
            treeNode105.Tag = "Char Set";
            treeNode105.Text = "Separator character";
            treeNode106.Name = "Node24";
            treeNode106.Tag = "Sequence Numbers";
            treeNode106.Text = "Sequence numbers";
            treeNode107.Name = "Node57";
            treeNode107.Tag = "Folder Options";
            treeNode107.Text = "Sort order for input folder";
            treeNode108.Name = "Node9";
            treeNode108.Tag = "Split Mode";
            treeNode108.Text = "Split Mode";
            treeNode109.Name = "Node73";
            treeNode109.Tag = "Zone";
            treeNode109.Text = "Target zone";
            treeNode110.Name = "Node8";
            treeNode110.Tag = "Timers";
            treeNode110.Text = "Timer";
            treeNode111.Name = "Node71";
            treeNode111.Tag = "Performance";
            treeNode111.Text = "Time out";
            treeNode112.Name = "Node3";
            treeNode112.Tag = "Timers";
            treeNode112.Text = "Timer interval";
            treeNode113.Name = "Node33";
            treeNode113.Tag = "Char Set";
            treeNode113.Text = "Use value separator";
            treeNode114.Name = "Node72";
            treeNode114.Tag = "Zone";
            treeNode114.Text = "Zone";
            treeNode115.Name = "Node0";
            treeNode115.Text = "Index of Settings";
            this.treeView1.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
            treeNode5,
            treeNode8,
            treeNode12,
            treeNode13,
            treeNode18,
            treeNode19,
            treeNode20,
            treeNode29,
            treeNode30,
            treeNode36,
            treeNode39,
            treeNode40,
            treeNode41,
            treeNode115});
            this.treeView1.Size = new System.Drawing.Size(274, 376);
            this.treeView1.TabIndex = 0;
            this.treeView1.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeView1_AfterSelect);
            // 
            // textBoxSearch
            // 
            this.textBoxSearch.Location = new System.Drawing.Point(12, 388);
            this.textBoxSearch.Name = "textBoxSearch";
            this.textBoxSearch.Size = new System.Drawing.Size(274, 26);
            this.textBoxSearch.TabIndex = 40;
            this.textBoxSearch.TextChanged += new System.EventHandler(this.textBoxSearch_TextChanged);
            this.textBoxSearch.Enter += new System.EventHandler(this.textBoxSearch_Enter);
            // 
            // tabControl2
            // 
            this.tabControl2.Controls.Add(this.tabPage12);
            this.tabControl2.Location = new System.Drawing.Point(355, 430);
            this.tabControl2.Name = "tabControl2";
            this.tabControl2.SelectedIndex = 0;
            this.tabControl2.Size = new System.Drawing.Size(107, 43);
            this.tabControl2.TabIndex = 39;
            // 
            // tabPage12
            // 
            this.tabPage12.Location = new System.Drawing.Point(4, 29);
            this.tabPage12.Name = "tabPage12";
            this.tabPage12.Padding = new System.Windows.Forms.Padding(3);
            this.tabPage12.Size = new System.Drawing.Size(99, 10);
            this.tabPage12.TabIndex = 0;
            this.tabPage12.Text = "tabPage12";
            this.tabPage12.UseVisualStyleBackColor = true;
            // 
            // openCertificateFileDialog
            // 
            this.openCertificateFileDialog.Filter = "Pfx files (*.pfx)|*.pfx|All files (*.*)|*.*";
            // 
            // checkBoxDelayTreeDisplay
            // 
            this.checkBoxDelayTreeDisplay.AutoSize = true;
            this.checkBoxDelayTreeDisplay.Location = new System.Drawing.Point(10, 224);
            this.checkBoxDelayTreeDisplay.Name = "checkBoxDelayTreeDisplay";
            this.checkBoxDelayTreeDisplay.Size = new System.Drawing.Size(309, 24);
            this.checkBoxDelayTreeDisplay.TabIndex = 83;
            this.checkBoxDelayTreeDisplay.Text = "Hide file details in tree until end of batch";
            this.checkBoxDelayTreeDisplay.UseVisualStyleBackColor = true;
            // 
            // checkBoxClearTreeData
            // 
            this.checkBoxClearTreeData.AutoSize = true;
            this.checkBoxClearTreeData.Location = new System.Drawing.Point(10, 250);
            this.checkBoxClearTreeData.Name = "checkBoxClearTreeData";
            this.checkBoxClearTreeData.Size = new System.Drawing.Size(249, 24);
            this.checkBoxClearTreeData.TabIndex = 84;
            this.checkBoxClearTreeData.Text = "Clear tree data at start of batch";
            this.checkBoxClearTreeData.UseVisualStyleBackColor = true;
            // 
            // Options
            // 
            this.AutoScaleBaseSize = new System.Drawing.Size(8, 19);
            this.ClientSize = new System.Drawing.Size(961, 483);
            this.Controls.Add(this.tabControl2);
            this.Controls.Add(this.textBoxSearch);
            this.Controls.Add(this.treeView1);
            this.Controls.Add(this.buttonSave);
            this.Controls.Add(this.labelOptionSet);
            this.Controls.Add(this.comboBoxOptionSet);
            this.Controls.Add(this.checkBoxActive);
            this.Controls.Add(this.textBoxVersion);
            this.Controls.Add(this.tabControl1);
            this.Controls.Add(this.buttonCancel);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.Name = "Options";
            this.ShowInTaskbar = false;
            this.Text = "Options";
            this.FormClosed += new System.Windows.Forms.FormClosedEventHandler(this.Options_FormClosed);
            this.Load += new System.EventHandler(this.Options_Load);
            this.tabPageReFormat.ResumeLayout(false);
            this.tabPageReFormat.PerformLayout();
            this.tabPageCharSet.ResumeLayout(false);
            this.tabPageCharSet.PerformLayout();
            this.tabPageLicense.ResumeLayout(false);
            this.tabPageLicense.PerformLayout();
            this.tabPageBarcodeOpts.ResumeLayout(false);
            this.tabPageBarcodeOpts.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLineJump)).EndInit();
            this.tabPageCommandLine.ResumeLayout(false);
            this.tabPageCommandLine.PerformLayout();
            this.tabPageOutputFormat.ResumeLayout(false);
            this.tabPageOutputFormat.PerformLayout();
            this.tabPagePDF.ResumeLayout(false);
            this.tabPagePDF.PerformLayout();
            this.groupBoxPDFRasterize.ResumeLayout(false);
            this.groupBoxPDFRasterize.PerformLayout();
            this.tabPageSplitMode.ResumeLayout(false);
            this.tabPageSplitMode.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownFixedInterval)).EndInit();
            this.tabPageFolderLocations.ResumeLayout(false);
            this.tabPageFolderLocations.PerformLayout();
            this.tabControl1.ResumeLayout(false);
            this.tabPageTimers.ResumeLayout(false);
            this.tabPageTimers.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimer)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownTimerSeconds)).EndInit();
            this.tabPageOutputTemplate.ResumeLayout(false);
            this.tabPageOutputTemplate.PerformLayout();
            this.tabPageExceptions.ResumeLayout(false);
            this.tabPageExceptions.PerformLayout();
            this.tabPageSequenceNumbers.ResumeLayout(false);
            this.tabPageSequenceNumbers.PerformLayout();
            this.tabPageCustomLog.ResumeLayout(false);
            this.tabPageCustomLog.PerformLayout();
            this.tabPage1ImportExport.ResumeLayout(false);
            this.tabPage1ImportExport.PerformLayout();
            this.tabPageBarcodeTypes.ResumeLayout(false);
            this.tabPageImageCleanup.ResumeLayout(false);
            this.tabPageImageCleanup.PerformLayout();
            this.tabPagePatternMatching.ResumeLayout(false);
            this.tabPagePatternMatching.PerformLayout();
            this.tabPageChecksums.ResumeLayout(false);
            this.tabPageChecksums.PerformLayout();
            this.tabPageBarcodeLength.ResumeLayout(false);
            this.tabPageBarcodeLength.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMaxLength)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinLength)).EndInit();
            this.tabPageFolderOptions.ResumeLayout(false);
            this.tabPageFolderOptions.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownWatchFolderDelay)).EndInit();
            this.tabPageJPGOptions.ResumeLayout(false);
            this.tabPageJPGOptions.PerformLayout();
            this.tabPageLockedFiles.ResumeLayout(false);
            this.tabPageLockedFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReprocessLimit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownReprocessInterval)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownMinFileModTime)).EndInit();
            this.tabPageDefaultLogFiles.ResumeLayout(false);
            this.tabPageDefaultLogFiles.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownLogFileLines)).EndInit();
            this.tabPageAboutReformat.ResumeLayout(false);
            this.tabPageAboutReformat.PerformLayout();
            this.tabPageReFormatExample.ResumeLayout(false);
            this.tabPageReFormatExample.PerformLayout();
            this.tabPageFolderPatterns.ResumeLayout(false);
            this.tabPageFolderPatterns.PerformLayout();
            this.tabPageCaseConversion.ResumeLayout(false);
            this.tabPageCaseConversion.PerformLayout();
            this.tabPageValueLookup.ResumeLayout(false);
            this.tabPageValueLookup.PerformLayout();
            this.tabPage1.ResumeLayout(false);
            this.tabPage1.PerformLayout();
            this.tabPageZones.ResumeLayout(false);
            this.tabPageZones.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.tabPagePDFSigning.ResumeLayout(false);
            this.tabPagePDFSigning.PerformLayout();
            this.tabPagePdfSplitting.ResumeLayout(false);
            this.tabPagePdfSplitting.PerformLayout();
            this.tabBatches.ResumeLayout(false);
            this.tabBatches.PerformLayout();
            this.tabPageBlankPageRemoval.ResumeLayout(false);
            this.tabPageBlankPageRemoval.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.trackBarBlankPage)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDownBlankPageMargin)).EndInit();
            this.tabControl2.ResumeLayout(false);
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        #endregion

    }
}
