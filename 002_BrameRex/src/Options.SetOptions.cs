/*
 * Loads every saved setting into the options dialog. SetOptions reads each key through GetIniValue
 * and falls back to a built-in default when the key is absent. It stores the result in a form
 * field and then copies it into the matching check box, text box, combo, radio button or numeric
 * control. A few settings get extra steps: split-mode and timer values are mapped forward, the
 * license key is merged with a registry copy, and folder defaults are built from a per-user or
 * service folder. The method ends by marking the dialog initialized and unmodified, so it is meant
 * to be the last step of loading.
 */
using System;
using System.Windows.Forms;
using System.IO;
using Microsoft.Win32;
using System.Drawing.Drawing2D;
namespace BrameRex
{
    public partial class Options : Form
    {
        /// <summary>
        /// Fills each field and its control in one pass, and the order matters. The folder defaults
        /// need configureService, splitModeText needs the combo index set first, and the license
        /// merge needs LicenseKey read first. Nothing is caught here. An (int) unboxing cast on a
        /// stored object that is not a boxed int throws InvalidCastException and ends the load part
        /// way, so the final lines that set isModified and initializeComplete never run.
        /// </summary>
        public void SetOptions()
        {
            // The debug line records AutoRunFromIniFile because that flag decides, just below,
            // whether a registry key is opened at all.
            AddDebug("Options: SetOptions, AutoRunFromIniFile = "+AutoRunFromIniFile.ToString()+"\r\n");
            // fixedInterval is set to 1 here and assigned again from the FixedInterval key much
            // further down, so any code reached between the two sees 1.
            fixedInterval = 1;

            // When not auto-running from an INI file, regKey is pointed at the subkey of
            // HKEY_CURRENT_USER named by getRegKeyStr. CreateSubKey opens that key, or creates it
            // if it does not exist yet, so regKey is set before any of the reads below. In INI
            // mode regKey is left unchanged.
            if(!AutoRunFromIniFile) {
            regKey = Registry.CurrentUser;
            regKey = regKey.CreateSubKey(getRegKeyStr());
            }

            // settingsVersion becomes 0 when the key is absent, and 0 is the value that triggers
            // the split-mode mapping further down.
            object value = GetIniValue("settingsVersion");
            if(value == null)
                settingsVersion = 0;
            else
                settingsVersion = (int)value;

            value = GetIniValue("isActive");
            // An optionSet of 0 forces the dialog active, whatever is stored. For any other
            // optionSet, two things must both hold: the stored value equals "True" and
            // allowMultipleInputs is true. A missing key, or allowMultipleInputs being false,
            // gives false.
            if(optionSet == 0)
                isActive = true;
            else
               if(value == null)
                 isActive = false;
               else isActive = allowMultipleInputs && value.Equals("True");

            checkBoxActive.Checked = isActive;

            // Only a missing key gets the default template. A stored empty string is kept as
            // empty, and the same holds for the two exception templates below.
            value = GetIniValue("outputTemplate");
            if(value == null)
                outputTemplate = "%VALUES%ORD";
            else
                outputTemplate = value.ToString();

            value = GetIniValue("fixedIntervalExceptionTemplate");
            if(value == null)
                fixedIntervalExceptionTemplate = "%SEQ3";
            else
                fixedIntervalExceptionTemplate = value.ToString();

            value = GetIniValue("exceptionTemplate");
            if(value == null)
                exceptionTemplate = "%ORIG%ORD";
            else
                exceptionTemplate = value.ToString();

            // The splitMode2 key wins. The splitMode key is read only when splitMode2 is absent.
            value = GetIniValue("splitMode2");
            if(value == null)
                value = GetIniValue("splitMode");

            // A stored 99 maps to DONT_SPLIT, and any other number is cast straight to SPLITMODES.
            // Example: both keys absent gives FIRST_PAGE. splitMode2 absent with splitMode holding
            // 99 gives DONT_SPLIT. splitMode2 holding 2 gives (SPLITMODES)2 whatever splitMode
            // holds.
            if(value == null)
                splitMode = SPLITMODES.FIRST_PAGE;
            else if((int)value == 99)
                splitMode = SPLITMODES.DONT_SPLIT;
            else
                splitMode = (SPLITMODES)value;

            // This mapping applies only when there is no settingsVersion key (version 0). With any
            // nonzero version, a stored ONLY_BARCODES is kept as it is.
            if(settingsVersion == 0 && splitMode == SPLITMODES.ONLY_BARCODES)
                splitMode = SPLITMODES.DONT_SPLIT;  // for backwards compatibility, we don't know which splitmode from storage (since maybe translated)

            value = GetIniValue("sortMode");
            if(value == null)
                sortMode = SORTMODES.CREATION_DATE;
            else
                sortMode = (SORTMODES)value;
            
            // outputFormat keeps any stored number, but only 0, 1 and 2 check a radio button
            // further down.
            value = GetIniValue("outputFormat");
            if(value == null)
                outputFormat = 0;
            else
                outputFormat = (int)value;

            value = GetIniValue("seqUse");
            if(value == null)
                seqUse = SeqUseTypes.UniqueFileNames;
            else
                seqUse = (SeqUseTypes)((int)value);

            // pdfColorDepth falls back to the GRAY member's integer when the key is absent.
            value = GetIniValue("pdfColorDepth");
            if(value == null)
                pdfColorDepth = (int)ColorDepth.GRAY;
            else
                pdfColorDepth = (int)value;

            // Only the three ColorDepth values check a radio button. Any other stored number
            // leaves all three radio buttons as they were, while pdfColorDepth still holds that
            // number.
            switch(pdfColorDepth) 
            { 
                case ((int)ColorDepth.BW): radioButtonBW.Checked = true; break; 
                case ((int)ColorDepth.GRAY): radioButtonGray.Checked = true; break;
                case ((int)ColorDepth.COLOR): radioButtonColor.Checked = true; break;
            } 

            value = GetIniValue("pdfDpi");
            if(value == null)
                pdfDpi = 300;
            else
                pdfDpi = (int)value;

            comboBoxPdfDpi.SelectedIndex = (pdfDpi - 100) / 100;

            value = GetIniValue("pdfRenderEngine");
            if(value == null)
                pdfRenderEngine = 0;
            else
                pdfRenderEngine = (int)value;
            // Render engine numbers outside 0 to 2 are reset to 0 before they are used as the
            // combo's SelectedIndex. Example: a stored 5 becomes 0, and a stored 2 stays 2.
            if (pdfRenderEngine < 0 || pdfRenderEngine > 2)
                {
                pdfRenderEngine = 0;
                }
            comboBoxRenderEngine.SelectedIndex = pdfRenderEngine;

            value = GetIniValue("MinLength");
            if(value == null)
                MinLength = 4;
            else
                MinLength = (int)value;

            value = GetIniValue("MaxLength");
            if(value == null)
                MaxLength = 99;
            else
                MaxLength = (int)value;

            // NumericUpDown.Value throws ArgumentOutOfRangeException for a number outside the
            // control's Minimum and Maximum. The stored lengths, like every number copied into a
            // NumericUpDown in this method, must therefore fit those limits. MinLength is not
            // compared with MaxLength here.
            numericUpDownMinLength.Value = (decimal)MinLength;
            numericUpDownMaxLength.Value = (decimal)MaxLength;

            // The default of 10 applies only when the key is absent. A stored 0 is kept, and the
            // same holds for ReprocessLimit with its default of 3.
            value = GetIniValue("ReprocessInterval");
            if(value == null)
                reprocessInterval = 10;
            else
                reprocessInterval = (int)value;
            numericUpDownReprocessInterval.Value = (decimal)reprocessInterval;

            value = GetIniValue("CaseConversion");
            if(value == null)
                caseConversion = CASECONVERT.NOCHANGE;
            else
                caseConversion = (CASECONVERT)value;

            // Each of the three named values checks exactly one radio button. For any other stored
            // number, all three radio buttons are assigned false.
            radioButtonCaseNoChange.Checked = (caseConversion == CASECONVERT.NOCHANGE);
            radioButtonCaseToUpper.Checked = (caseConversion == CASECONVERT.LOWERTOUPPER);
            radioButtonCaseToLower.Checked = (caseConversion == CASECONVERT.UPPERTOLOWER);

            value = GetIniValue("ReprocessLimit");
            if(value == null)
                reprocessLimit = 3;
            else
                reprocessLimit = (int)value;
            numericUpDownReprocessLimit.Value = (decimal)reprocessLimit;

            // Every boolean setting from here on follows one rule. A missing key gives the listed
            // default. Otherwise the result is true only when the stored value equals the exact
            // string "True", because string equality is ordinal and case-sensitive. "true", "1"
            // and any non-string object all read as false.
            value = GetIniValue("ReprocessLockedFiles");
            if(value == null)
                reprocessLockedFiles = false;
            else
                reprocessLockedFiles = value.Equals("True");

            checkBoxReprocessLockedFiles.Checked = reprocessLockedFiles;

            value = GetIniValue("ReprocessPdfErrorOpenFiles");
            if(value == null)
                reprocessPdfErrorOpenFiles = false;
            else
                reprocessPdfErrorOpenFiles = value.Equals("True");

            checkBoxReprocessPdfErrorOpenFiles.Checked = reprocessPdfErrorOpenFiles;

            value = GetIniValue("UseLookupTable");
            if(value == null)
                enableLookup = false;
            else
                enableLookup = value.Equals("True");

            checkBoxEnableLookUp.Checked = enableLookup;


            value = GetIniValue("LookupException");
            if(value == null)
                lookupException = false;
            else
                lookupException = value.Equals("True");

            checkBoxLookupException.Checked = lookupException;

            value = GetIniValue("CalcInputFilesStartup");
            if(value == null)
                calcInputFilesStartup = true;
            else
                calcInputFilesStartup = value.Equals("True");

            checkBoxCalcInputFilesStartup.Checked = calcInputFilesStartup;

            // The lookup path is copied into the text box exactly as stored, and nothing here
            // checks that the file exists.
            value = GetIniValue("LookupFilePath");
            if(value == null)
                lookupPath = "";
            else
                lookupPath = value.ToString();

            textBoxLookUpPath.Text = lookupPath;

            value = GetIniValue("Advanced");
            if(value == null)
                advanced = "";
            else
                advanced = value.ToString();

            textBoxAdvanced.Text = advanced;

            

            // The five folder keys pass importFolders as a second argument to GetIniValue, unlike
            // every other key in this method.
            value = GetIniValue("outputFolder", importFolders);
            // The default base folder is the user's Documents folder plus "\\BrameRex". If that
            // folder does not already exist, or when configureService is set,
            // serviceSettingsFolder replaces it. Example: with Documents at D:\\Docs,
            // D:\\Docs\\BrameRex present and no service, a missing outputFolder key gives
            // D:\\Docs\\BrameRex\\output.
            string defaultFolder = System.Environment.GetFolderPath(System.Environment.SpecialFolder.Personal);
            defaultFolder += "\\BrameRex";
            if(!Directory.Exists(defaultFolder))
                defaultFolder = serviceSettingsFolder;  // If using a service we have no 'user' so must use common folder
            if(configureService)
                defaultFolder = serviceSettingsFolder;
            // Only a missing key gets the default subfolder. A stored path is used as it is,
            // whether or not it exists, and nothing here creates any folder.
            if(value == null)
            {
                outputFolder = defaultFolder;
                outputFolder += "\\output";
            }
            else
                outputFolder = value.ToString();

            folderOutput.Text = outputFolder;

            // The input, exception, processed and log folders follow the same pattern as the
            // output folder, each with its own subfolder name under the same defaultFolder.
            value = GetIniValue("inputFolder", importFolders);
            if(value == null)
            {
                inputFolder = defaultFolder;
                inputFolder += "\\input";
            }
            else
                inputFolder = value.ToString();

            folderInput.Text = inputFolder;

            value = GetIniValue("exceptionFolder", importFolders);
            if(value == null)
            {
                exceptionFolder = defaultFolder;
                exceptionFolder += "\\exception";
            }
            else
                exceptionFolder = value.ToString();

            folderException.Text = exceptionFolder;

            value = GetIniValue("processedFolder", importFolders);
            if(value == null)
            {
                processedFolder =  defaultFolder;
                processedFolder += "\\processed";
            }
            else
                processedFolder = value.ToString();

            folderProcessed.Text = processedFolder;

            value = GetIniValue("logFolder", importFolders);
            if(value == null)
            {
                logFolder =  defaultFolder;
                logFolder += "\\log";
            }
            else
                logFolder = value.ToString();

            folderLog.Text = logFolder;

            // setlogFile is called with the current time only after all five folders, including
            // logFolder, have been assigned.
            setlogFile(DateTime.Now);

            // The loop runs to barTypes.Length, and barNames, defaultBarTypes and the barcodeTypes
            // list are indexed by the same i. All of them must therefore have at least that many
            // entries, in the same order. With a missing key, only the list item is set, from
            // defaultBarTypes, and barTypes[i] keeps its current value. With a stored key, both
            // the list item and barTypes[i] take the stored flag.
            for(int i = 0; i < barTypes.Length; i++)
            {
                value = GetIniValue(barNames[i]);
                if(value == null)
                {
                    barcodeTypes.SetItemChecked(i, defaultBarTypes[i]);
                }
                else
                {  
                    barcodeTypes.SetItemChecked(i, value.Equals("True"));                    
                    barTypes[i] = value.Equals("True");                    
                }
            }

            value = GetIniValue("NoiseReduction");
            if(value == null)
                NoiseReduction = false;
            else
                NoiseReduction = value.Equals("True");

            checkBoxNoiseReduction.Checked = NoiseReduction;

            value = GetIniValue("BarcodesOnPage1");
            if(value == null)
                BarcodesOnPage1 = false;
            else
                BarcodesOnPage1 = value.Equals("True");

            checkBoxBarcodesOnPage1.Checked = BarcodesOnPage1;

            value = GetIniValue("Despeckle");
            if(value == null)
                Despeckle = false;
            else
                Despeckle = value.Equals("True");

            checkBoxDespeckle.Checked = Despeckle;

            value = GetIniValue("moveToProcessedFolder");
            if(value == null)
                moveAfterProcessing = false;
            else
                moveAfterProcessing = value.Equals("True");

            checkBoxMoveAfterProcessing.Checked = moveAfterProcessing;

            value = GetIniValue("OnlyProcessNewFiles");
            if(value == null)
                onlyProcessNewFiles = false;
            else
                onlyProcessNewFiles = value.Equals("True");

            checkBoxOnlyProcessNewFiles.Checked = onlyProcessNewFiles;

            value = GetIniValue("AppendFiles");
            if(value == null)
                appendFiles = false;
            else
                appendFiles = value.Equals("True");

            checkBoxAppendFiles.Checked = appendFiles;

            value = GetIniValue("timerEnabled");
            if(value == null)
                timerEnabled = false;
            else
                timerEnabled = value.Equals("True");
            // configureService forces the timer on after the stored value is read, so in service
            // mode the check box shows checked whatever is stored.
            if(configureService)
                timerEnabled = true;

            checkBoxTimer.Checked = timerEnabled;

            value = GetIniValue("createFolders");
            if(value == null)
                createFolders = true;
            else
                createFolders = value.Equals("True");

            checkBoxCreateFolders.Checked = createFolders;

            value = GetIniValue("jpgLinked");
            if(value == null)
                jpgLinked = false;
            else
                jpgLinked = value.Equals("True");

            checkBoxJPGLinked.Checked = jpgLinked;

            value = GetIniValue("jpgLinkedRuns");
            if(value == null)
                jpgLinkedRuns = false;
            else
                jpgLinkedRuns = value.Equals("True");

            checkBoxJPGLinkedRuns.Checked = jpgLinkedRuns;

            value = GetIniValue("jpgDiscardBarcodeFiles");
            if(value == null)
                jpgDiscardBarcodeFiles = false;
            else
                jpgDiscardBarcodeFiles = value.Equals("True");

            checkBoxJPGDiscardBarcodeFiles.Checked = jpgDiscardBarcodeFiles;

            value = GetIniValue("MinSpace");
            if(value == null)
                MinSpace = false;
            else
                MinSpace = value.Equals("True");

            checkBoxMinSpace.Checked = MinSpace;

            value = GetIniValue("Deskew");
            if(value == null)
                Deskew = false;
            else
                Deskew = value.Equals("True");

            checkBoxDeskew.Checked = Deskew;

            value = GetIniValue("ShowChecksums");
            if(value == null)
                ShowChecksums = false;
            else
                ShowChecksums = value.Equals("True");

            checkBoxShowChecksums.Checked = ShowChecksums;

            value = GetIniValue("Checksums");
            if(value == null)
                Checksums = false;
            else
                Checksums = value.Equals("True");

            checkBoxChecksums.Checked = Checksums;

            value = GetIniValue("AutoExit");
            if(value == null)
                AutoExit = true;
            else
                AutoExit = value.Equals("True");

            checkBoxAutoExit.Checked = AutoExit;

            value = GetIniValue("AutoRun");
            if(value == null)
                AutoRun = true;
            else
                AutoRun = value.Equals("True");

            checkBoxAutoRun.Checked = AutoRun;

            value = GetIniValue("HideWindow");
            if(value == null)
                HideWindow = false;
            else
                HideWindow = value.Equals("True");

            checkBoxHideWindow.Checked = HideWindow;

            value = GetIniValue("ProcessNoBarcodeImages");
            if(value == null)
                processNoBarcodeImages = false;
            else
                processNoBarcodeImages = value.Equals("True");

            checkBoxProcessNoBarcodeImages.Checked = processNoBarcodeImages;

            value = GetIniValue("DeleteInputImages");
            if(value == null)
                deleteInputImages = false;
            else
                deleteInputImages = value.Equals("True");

            checkBoxDeleteInputImages.Checked = deleteInputImages;

            // PdfImageOnly defaults to true when absent, unlike most flags in this block.
            value = GetIniValue("PdfImageOnly");
            if(value == null)
                pdfImageOnly = true;
            else
                pdfImageOnly = value.Equals("True");

            checkBoxPdfImageOnly.Checked = pdfImageOnly;

            value = GetIniValue("ResetValues");
            if(value == null)
                resetValues = false;
            else
                resetValues = value.Equals("True");

            checkBoxResetValues.Checked = resetValues;

            // ignore setting and use first check-box state
            useDebenu = true;
            checkBoxUseDebenu.Checked = useDebenu;


            // The render flag is read normally, while the flag above it is fixed to true whatever
            // the settings hold.
            value = GetIniValue("RenderWithDebenu");
            if(value == null)
                renderWithDebenu = false;
            else
                renderWithDebenu = value.Equals("True");

            checkBoxRenderWithDebenu.Checked = renderWithDebenu;

            value = GetIniValue("AllowFileOverwrite");
            if(value == null)
                allowFileOverwrite = false;
            else
                allowFileOverwrite = value.Equals("True");

            checkBoxFileOverwrite.Checked = allowFileOverwrite;

            value = GetIniValue("AlwaysAddFileExtension");
            if(value == null)
                alwaysAddFileExtension = false;
            else
                alwaysAddFileExtension = value.Equals("True");

            checkBoxAlwaysAddFileExtension.Checked = alwaysAddFileExtension;

            // Subfolder processing defaults to true when the key is absent.
            value = GetIniValue("ProcessSubFolders");
            if(value == null)
                processSubFolders = true;
            else
                processSubFolders = value.Equals("True");

            checkBoxProcessSubFolders.Checked = processSubFolders;

            // The three template text boxes are filled here, from the fields read near the top of
            // the method.
            textBoxTemplate.Text = outputTemplate;
            textBoxFixedIntervalExceptionTemplate.Text = fixedIntervalExceptionTemplate;
            textBoxExceptionTemplate.Text = exceptionTemplate;

            // Each enum's integer value is used directly as the combo position. SPLITMODES and
            // SORTMODES members must therefore stay in the same order as the combo items, and a
            // value past the item count makes SelectedIndex throw ArgumentOutOfRangeException.
            comboSplitMode.SelectedIndex = (int)splitMode;
            comboSortOrder.SelectedIndex = (int)sortMode;

            // splitModeText is taken from the combo's displayed text, so it must come after the
            // SelectedIndex assignment. Read earlier, it would hold the text of the previous
            // selection.
            splitModeText = comboSplitMode.Text;

            if(outputFormat == 0)
                radioFormat0.Checked = true;
            else if(outputFormat == 1)
                radioFormat1.Checked = true;
            else if(outputFormat == 2)
                radioFormat2.Checked = true;

            // Only the two named SeqUseTypes values check a radio button. Any other value leaves
            // both radio buttons unchanged.
            if(seqUse == SeqUseTypes.UniqueFileNames)
                radioSeqUniq.Checked = true;
            else if(seqUse == SeqUseTypes.OutputFileNumber)
                radioSeqBat.Checked = true;

            value = GetIniValue("Pattern");
            if(value == null)
                Pattern = "";
            else
                Pattern = value.ToString();

            textBoxPattern.Text = Pattern;

            // LineJump defaults to 1 and is copied into a NumericUpDown, so it is bound by that
            // control's limits.
            value = GetIniValue("LineJump");
            if(value == null)
                LineJump = 1;
            else
                LineJump = (int)value;

            numericUpDownLineJump.Value = (decimal)LineJump;

            value = GetIniValue("timerInterval");
            if(value == null)
                timerInterval = 1;
            else
                timerInterval = (int)value;

            value = GetIniValue("timerIntervalSeconds");
            if(value == null)
                timerIntervalSeconds = 0;
            else
                timerIntervalSeconds = (int)value;

            // Only the pair 0 and 0 is changed. Example: stored 0 and 0 becomes 1 and 0, while
            // stored 0 and 30 is kept. After loading, the two fields are therefore never both
            // zero.
            if(timerInterval == 0 && timerIntervalSeconds == 0)
                timerInterval = 1;  // old version defaulted to 0, now default to 1

            numericUpDownTimer.Value = (decimal)timerInterval;
            numericUpDownTimerSeconds.Value = (decimal)timerIntervalSeconds;


            // WatchDelay and MinFileModTime are plain ints with defaults of 1 and 0, each copied
            // into its own NumericUpDown.
            value = GetIniValue("WatchDelay");
            if(value == null)
                watchDelay = 1;
            else
                watchDelay = (int)value;

            numericUpDownWatchFolderDelay.Value = (decimal)watchDelay;

            value = GetIniValue("MinFileModTime");
            if(value == null)
                minFileModTime = 0;
            else
                minFileModTime = (int)value;

            numericUpDownMinFileModTime.Value = (decimal)minFileModTime;
        
            value = GetIniValue("LicenseKey", configureService);  // If configuring service we need to use user data, otherwise service data
            // A missing key gives a non-empty placeholder message rather than an empty string,
            // which matters for the registry merge below.
            if(value == null)
                LicenseKey = "Get a 30 day license key from sales@vendor.example";
            else
                LicenseKey = value.ToString();

            //if we're not configuring a service, we first want to check if there's a licensekey stored in the registry. If so, we want to use 
            //that (for compatibility with older versions, and the setup program), and if not, we want to use the ini-file setting.
            if(!configureService)
            {
                // When the registry value is absent, LicenseKeyFromRegistry mirrors LicenseKey.
                // LicenseKey takes the registry value only when the stored key holds an empty
                // string, because a missing key has already produced the non-empty placeholder.
                // Example: stored "" with registry "K1" gives "K1". No stored key with registry
                // "K1" keeps the placeholder.
                value = GetRegistryIniValue("LicenseKey");
                if(value == null)
                    LicenseKeyFromRegistry = LicenseKey;
                else
                    LicenseKeyFromRegistry = value.ToString();

                if(!configureService && LicenseKey.Length == 0)
                    LicenseKey = LicenseKeyFromRegistry;
            }
            // In service configuration the registry step is skipped, and the text box shows the
            // value read above unchanged.
            textBoxTrialKey.Text = LicenseKey;

            // A stored FilterChars value replaces the default character list entirely, including
            // when it is empty.
            value = GetIniValue("FilterChars");
            if(value == null)
                filterChars = "0123456789_+-:. $ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
            else
                filterChars = value.ToString();

            textBoxFilterChars.Text = filterChars;

            // The five regex filters and five format filters are independent string slots. A
            // missing key becomes an empty string, never null.
            value = GetIniValue("RegexFilter1");
            if(value == null)
                regexFilter1 = "";
            else
                regexFilter1 = value.ToString();

            textBoxRegexFilter1.Text = regexFilter1;

            value = GetIniValue("RegexFilter2");
            if(value == null)
                regexFilter2 = "";
            else
                regexFilter2 = value.ToString();

            textBoxRegexFilter2.Text = regexFilter2;

            value = GetIniValue("RegexFilter3");
            if(value == null)
                regexFilter3 = "";
            else
                regexFilter3 = value.ToString();

            textBoxRegexFilter3.Text = regexFilter3;

            value = GetIniValue("RegexFilter4");
            if(value == null)
                regexFilter4 = "";
            else
                regexFilter4 = value.ToString();

            textBoxRegexFilter4.Text = regexFilter4;

            value = GetIniValue("RegexFilter5");
            if(value == null)
                regexFilter5 = "";
            else
                regexFilter5 = value.ToString();

            textBoxRegexFilter5.Text = regexFilter5;

            value = GetIniValue("FormatFilter1");
            if(value == null)
                formatFilter1 = "";
            else
                formatFilter1 = value.ToString();

            textBoxFormatFilter1.Text = formatFilter1;

            value = GetIniValue("FormatFilter2");
            if(value == null)
                formatFilter2 = "";
            else
                formatFilter2 = value.ToString();

            textBoxFormatFilter2.Text = formatFilter2;

            value = GetIniValue("FormatFilter3");
            if(value == null)
                formatFilter3 = "";
            else
                formatFilter3 = value.ToString();

            textBoxFormatFilter3.Text = formatFilter3;

            value = GetIniValue("FormatFilter4");
            if(value == null)
                formatFilter4 = "";
            else
                formatFilter4 = value.ToString();

            textBoxFormatFilter4.Text = formatFilter4;

            value = GetIniValue("FormatFilter5");
            if(value == null)
                formatFilter5 = "";
            else
                formatFilter5 = value.ToString();

            textBoxFormatFilter5.Text = formatFilter5;

            value = GetIniValue("ValueSeparator");
            if(value == null)
                valueSeparator = "_";
            else
                valueSeparator = value.ToString();
            // The separator is never left empty: a missing key and a stored empty string both
            // become "_".
            if(valueSeparator.Length == 0)
                valueSeparator = "_";

            textBoxValueSeparator.Text = valueSeparator;

            value = GetIniValue("SubFolderPattern");
            if(value == null)
                subFolderPattern = "";
            else
                subFolderPattern = value.ToString();

            textBoxSubFolderPattern.Text = subFolderPattern;

            value = GetIniValue("FilePattern");
            if(value == null)
                filePattern = "";
            else
                filePattern = value.ToString();

            textBoxFilePattern.Text = filePattern;

            value = GetIniValue("UseValueSeparator");
            if(value == null)
                useValueSeparator = true;
            else
                useValueSeparator = value.Equals("True");

            checkBoxUseSeparator.Checked = useValueSeparator;

            value = GetIniValue("ReverseValues");
            if(value == null)
                reverseValues = false;
            else
                reverseValues = value.Equals("True");

            checkBoxReverseValues.Checked = reverseValues;

            value = GetIniValue("ErrorOnBlankUsedVAL");
            if(value == null)
                errorOnBlankUsedVAL = false;
            else
                errorOnBlankUsedVAL = value.Equals("True");

            checkBoxErrorOnBlankUsedVAL.Checked = errorOnBlankUsedVAL;

            // This assignment replaces the 1 set at the start of the method.
            value = GetIniValue("FixedInterval");
            if(value == null)
                fixedInterval = 1;
            else
                fixedInterval = (int)value;

            numericUpDownFixedInterval.Value = (decimal)fixedInterval;

            // The custom log name, format and condition are plain strings that default to empty
            // when absent.
            value = GetIniValue("CustomLogName");
            if(value == null)
                customLogName = "";
            else
                customLogName = value.ToString();

            textBoxCustomLogName.Text = customLogName;

            value = GetIniValue("CustomLogNameTimeStamp");
            if(value == null)
                customLogNameTimeStamp = false;
            else
                customLogNameTimeStamp = value.Equals("True");

            checkBoxCustomLogNameTimeStamp.Checked = customLogNameTimeStamp;

            value = GetIniValue("CustomLogFormat");
            if(value == null)
                customLogFormat = "";
            else
                customLogFormat = value.ToString();

            textBoxCustomLogFormat.Text = customLogFormat;

            value = GetIniValue("CustomLogCondition");
            if(value == null)
                customLogCondition = "";
            else
                customLogCondition = value.ToString();

            textBoxCustomLogCondition.Text = customLogCondition;

            value = GetIniValue("ReplaceTokens");
            if(value == null)
                replaceTokens = true;
            else
                replaceTokens = value.Equals("True");

            checkBoxReplaceTokens.Checked = replaceTokens;

            value = GetIniValue("CreateLogFiles");
            if(value == null)
                createLogFiles = true;
            else
                createLogFiles = value.Equals("True");

            checkBoxCreateLogFiles.Checked = createLogFiles;

            value = GetIniValue("SaveResultsTree");
            if(value == null)
                saveResultsTree = true;
            else
                saveResultsTree = value.Equals("True");

            checkBoxSaveResultsTree.Checked = saveResultsTree;

            value = GetIniValue("DelayTreeDisplay");
            if(value == null)
                delayTreeDisplay = true;
            else
                delayTreeDisplay = value.Equals("True");

            checkBoxDelayTreeDisplay.Checked = delayTreeDisplay;

            value = GetIniValue("ClearTreeData");
            if(value == null)
                clearTreeData = true;
            else
                clearTreeData = value.Equals("True");

            checkBoxClearTreeData.Checked = clearTreeData;

            // Only the key named DisplayPreviousResults2 is read for this flag.
            value = GetIniValue("DisplayPreviousResults2");
            if(value == null)
                displayPreviousResults = false;
            else
                displayPreviousResults = value.Equals("True");

            checkBoxDisplayPreviousResults.Checked = displayPreviousResults;

            // LogFileLines defaults to 1000 and, like the other counts, must fit its
            // NumericUpDown's range.
            value = GetIniValue("LogFileLines");
            if(value == null)
                logFileLines = 1000;
            else
                logFileLines = (int)value;

            numericUpDownLogFileLines.Value = (decimal)logFileLines;

            value = GetIniValue("ClearLogFiles");
            if(value == null)
                clearLogFiles = true;
            else
                clearLogFiles = value.Equals("True");

            checkBoxClearLogFiles.Checked = clearLogFiles;

            value = GetIniValue("LogFileNameAddDateTime");
            if(value == null)
                logFileNameAddDateTime = false;
            else
                logFileNameAddDateTime = value.Equals("True");

            checkBoxLogFileNameAddDateTime.Checked = logFileNameAddDateTime;

            value = GetIniValue("ResultsAddDateTime");
            if(value == null)
                resultsAddDateTime = false;
            else
                resultsAddDateTime = value.Equals("True");

            checkBoxResultsAddDateTime.Checked = resultsAddDateTime;

            // timeOut defaults to 5000 and is shown as text in a text box rather than a numeric
            // control, so no range limit applies when filling it.
            value = GetIniValue("TimeOut");
            if(value == null)
                timeOut = 5000;
            else
                timeOut = (int)value;

            textBoxTimeOut.Text = timeOut.ToString();

            value = GetIniValue("MultipleBarcodes");
            if(value == null)
                multipleBarcodes = false;
            else
                multipleBarcodes = value.Equals("True");

            checkBoxMultipleBarcodes.Checked = multipleBarcodes;

            value = GetIniValue("UseBarcodeZone");
            if(value == null)
                useBarcodeZone = false;
            else
                useBarcodeZone = value.Equals("True");

            checkBoxEnableZone.Checked = useBarcodeZone;

            // The four zone positions go into fields only. Top and left default to 0, bottom and
            // right to 100. No control is set from them in this method.
            value = GetIniValue("TopPos");
            if(value == null)
                topPos = 0;
            else
                topPos = (int)value;

            value = GetIniValue("BottomPos");
            if(value == null)
                bottomPos = 100;
            else
                bottomPos = (int)value;

            value = GetIniValue("LeftPos");
            if(value == null)
                leftPos = 0;
            else
                leftPos = (int)value;

            value = GetIniValue("RightPos");
            if(value == null)
                rightPos = 100;
            else
                rightPos = (int)value;

            //Discard First Page
            value = GetIniValue("DiscardFirstPage");
            if (value == null)
                discardFirstPage = false;
            else discardFirstPage = value.Equals("True");

            checkBoxDiscardFirstPage.Checked = discardFirstPage;


            value = GetIniValue("RemoveBlankPages");
            if(value == null)
                removeBlankPages = false;
            else
                removeBlankPages = value.Equals("True");

            // The one removeBlankPages flag is copied to two check boxes, so both show the same
            // state.
            checkBoxRemoveBlankPages.Checked = removeBlankPages;
            checkBoxRemoveBlankPages2.Checked = removeBlankPages;

            value = GetIniValue("BlankPageSensitivity");
            if(value == null)
                blankPageStandardDeviation = defaultBlankPageStandardDeviation;
            else
                blankPageStandardDeviation = (int)value;
            // Sensitivity values above the track bar's Maximum are lowered to it before
            // TrackBar.Value is set. Example: a stored 30 with a Maximum of 20 becomes 20.
            if(blankPageStandardDeviation > trackBarBlankPage.Maximum)
                blankPageStandardDeviation = trackBarBlankPage.Maximum;

            trackBarBlankPage.Value = blankPageStandardDeviation;

            // A missing BlankPageMargin falls back to defaultBlankPageMargin.
            value = GetIniValue("BlankPageMargin");
            if(value == null)
                blankPageMargin = defaultBlankPageMargin;
            else
                blankPageMargin = (int)value;

            numericUpDownBlankPageMargin.Value = (decimal)blankPageMargin;

            value = GetIniValue("SignPDF");
            if(value == null)
                signPDF = false;
            else
                signPDF = value.Equals("True");

            checkBoxSignPDF.Checked = signPDF;

            value = GetIniValue("SignPfxFile");
            if(value == null)
                signPfxFile = "";
            else
                signPfxFile = value.ToString();

            textBoxSignPfxFile.Text = signPfxFile;

            // Unlike the other keys, the signing password is fetched with GetLongStringValue and
            // passed through DataProtectionApiWrapper.Decrypt. The result goes to both the field
            // and the text box, with no separate default branch.
            signPassword = DataProtectionApiWrapper.Decrypt(GetLongStringValue("SignPassword"));
            textBoxSignPassword.Text = signPassword;

            // The signature field name is the one signing string with a non-empty default. Reason,
            // location and contact default to empty.
            value = GetIniValue("SignFieldName");
            if(value == null)
                signFieldName = "Digitally signed by";
            else
                signFieldName = value.ToString();

            textBoxSignFieldName.Text = signFieldName;

            value = GetIniValue("SignReason");
            if(value == null)
                signReason = "";
            else
                signReason = value.ToString();

            textBoxSignReason.Text = signReason;

            value = GetIniValue("SignLocation");
            if(value == null)
                signLocation = "";
            else
                signLocation = value.ToString();

            textBoxSignLocation.Text = signLocation;

            value = GetIniValue("SignContactInfo");
            if(value == null)
                signContactInfo = "";
            else
                signContactInfo = value.ToString();

            textBoxSignContactInfo.Text = signContactInfo;

            value = GetIniValue("ClearUnusedImages");
            if(value == null)
                clearUnusedImages = false;
            else
                clearUnusedImages = value.Equals("True");

            checkBoxClearUnusedImages.Checked = clearUnusedImages;

            value = GetIniValue("NumericValues");
            if(value == null)
                numericValues = false;
            else
                numericValues = value.Equals("True");

            checkBoxNumeric.Checked = numericValues;

            value = GetIniValue("SequentialValues");
            if(value == null)
                sequentialValues = false;
            else
                sequentialValues = value.Equals("True");

            checkBoxSequence.Checked = sequentialValues;

            value = GetIniValue("MedianFilter");
            if(value == null)
                medianFilter = false;
            else
                medianFilter = value.Equals("True");

            checkBoxMedianFilter.Checked = medianFilter;

            // Each command string is loaded as stored text, and a missing key gives an empty
            // string.
            value = GetIniValue("CmdPreRun");
            if(value == null)
                cmdPreRun = "";
            else
                cmdPreRun = value.ToString();

            textBoxCmdPreRun.Text = cmdPreRun;

            value = GetIniValue("CmdPostRun");
            if(value == null)
                cmdPostRun = "";
            else
                cmdPostRun = value.ToString();

            textBoxCmdPostRun.Text = cmdPostRun;

            value = GetIniValue("CmdBarcodeValue");
            if(value == null)
                cmdBarcodeValue = "";
            else
                cmdBarcodeValue = value.ToString();

            textBoxCmdBarcodeValue.Text = cmdBarcodeValue;

            value = GetIniValue("CmdAlternative");
            if(value == null)
                cmdAlternative = "";
            else
                cmdAlternative = value.ToString();

            textBoxCmdAlternative.Text = cmdAlternative;

            value = GetIniValue("CmdCreateOutputFile");
            if(value == null)
                cmdCreateOutputFile = "";
            else
                cmdCreateOutputFile = value.ToString();

            textBoxCmdCreateOutputFile.Text = cmdCreateOutputFile;

            value = GetIniValue("CmdPreProcessFile");
            if(value == null)
                cmdPreProcessFile = "";
            else
                cmdPreProcessFile = value.ToString();

            textBoxCmdPreProcessFile.Text = cmdPreProcessFile;

            value = GetIniValue("CmdPostProcessFile");
            if(value == null)
                cmdPostProcessFile = "";
            else
                cmdPostProcessFile = value.ToString();

            textBoxCmdPostProcessFile.Text = cmdPostProcessFile;

            value = GetIniValue("LogBatchOutput");
            if(value == null)
                logBatchOutput = true;
            else
                logBatchOutput = value.Equals("True");

            checkBoxLogBatchOutput.Checked = logBatchOutput;

            value = GetIniValue("WatchInputFolder");
            if(value == null)
                watchFolder = false;
            else
                watchFolder = value.Equals("True");

            checkBoxWatchFolder.Checked = watchFolder;

            // The three custom-log target flags all default to true when absent.
            value = GetIniValue("CustomLogOutput");
            if(value == null)
                customLogOutput = true;
            else
                customLogOutput = value.Equals("True");

            checkBoxCustomLogOutput.Checked = customLogOutput;

            value = GetIniValue("CustomLogProcessed");
            if(value == null)
                customLogProcessed = true;
            else
                customLogProcessed = value.Equals("True");

            checkBoxCustomLogProcessed.Checked = customLogProcessed;

            value = GetIniValue("CustomLogException");
            if(value == null)
                customLogException = true;
            else
                customLogException = value.Equals("True");

            checkBoxCustomLogException.Checked = customLogException;

            // When the keys are absent, PDF and TIFF input default to on and JPEG input to off.
            value = GetIniValue("InputPDF");
            if(value == null)
                inputPDF = true;
            else
                inputPDF = value.Equals("True");

            checkBoxInputPDF.Checked = inputPDF;

            value = GetIniValue("InputTIF");
            if(value == null)
                inputTIF = true;
            else
                inputTIF = value.Equals("True");

            checkBoxInputTIF.Checked = inputTIF;

            value = GetIniValue("InputJPEG");
            if(value == null)
                inputJPEG = false;
            else
                inputJPEG = value.Equals("True");

            checkBoxInputJpeg.Checked = inputJPEG;

            value = GetIniValue("StopOnOutputError");
            if (value == null)
                stopOnOutputError = true; // This was the same as the previous behaviour, so defaults to true on upgrades
            else
                stopOnOutputError = value.Equals("True");

            checkBoxStopOnOutputError.Checked = stopOnOutputError;

            value = GetIniValue("UseSameFolder");
            if (value == null)
                useSameFolder = false; // The old behaviour did a move. so defaults to false on upgrades
            else
                useSameFolder = value.Equals("True");

            checkBoxUseSameFolder.Checked = useSameFolder;



            // These final steps run only after every control has been filled. setScrollBars runs
            // first, then isModified is cleared so the control assignments above leave the dialog
            // unmodified, and initializeComplete is set last.
            this.setScrollBars();
            this.isModified = false;
            this.initializeComplete = true;
        }

    }
}
