using System;
using System.Windows.Forms;
using System.IO;
using System.Drawing.Printing;
using Utils;

using BarCodeTypes;

using Debenu.Pdf;

using Microsoft.Win32;
using System.Net.NetworkInformation;

namespace BrameRex
{
    public partial class Options : System.Windows.Forms.Form
    {
		/// <summary>
		/// Loads every setting in a fixed order and shows each one on the form. For each key,
		/// GetIniValue is asked for a value; a null result means a built-in default is used
		/// instead. The value goes into the matching field and, in most cases, straight into its
		/// control. Flags read back as the string "True", and counts, modes and numbers are unboxed
		/// from int. A few settings are then forced or remapped by the rules below.
		/// </summary>
		public void SetOptions()
		{
			AddDebug("Options: SetOptions, AutoRunFromIniFile = " + AutoRunFromIniFile.ToString() + "\r\n");

			// Gives fixedInterval a value before any of the reads below; the stored FixedInterval
			// is read again near the end and overwrites it.
			fixedInterval = 1;

			if (!AutoRunFromIniFile)
			{
				// The registry key is opened only when settings are not being taken from an ini
				// file at startup. CreateSubKey opens the subkey if it already exists and creates
				// it otherwise, so regKey is never left pointing at a missing key on this path.
				regKey = Registry.CurrentUser;
				regKey = regKey.CreateSubKey(getRegKeyStr());
			}

			// Settings without a version number count as version 0; in this method that version is
			// used only by the split mode remap below.
			Object p = GetIniValue("settingsVersion");
			if (p == null)
				settingsVersion = 0;
			else
				settingsVersion = (int)p;

			p = GetIniValue("isActive");
			// An optionSet of 0 is always active, whatever is stored. Any other set needs both a
			// stored "True" and allowMultipleInputs. Example: optionSet 2, stored "True",
			// allowMultipleInputs false gives isActive false. If nothing is stored, the result is
			// false regardless of allowMultipleInputs.
			if (optionSet==0)
				isActive = true;
			else if (p == null)
				isActive = false;
			else
				isActive = allowMultipleInputs && p.Equals("True");

			checkBoxActive.Checked = isActive;

			//----------------------------------------------
			// File name & output settings
			//----------------------------------------------
			
			p = GetIniValue("outputTemplate");
			// The three naming templates each fall back to their own token string when no value is
			// stored; any stored string, even an empty one, is kept as is.
			if (p == null)
				outputTemplate = "%VALUES%ORD";
			else
				outputTemplate = p.ToString();

			p = GetIniValue("fixedIntervalExceptionTemplate");
			if (p == null)
				fixedIntervalExceptionTemplate = "%SEQ3";
			else
				fixedIntervalExceptionTemplate = p.ToString();

			p = GetIniValue("exceptionTemplate");
			if (p == null)
				exceptionTemplate = "%ORIG%ORD";
			else
				exceptionTemplate = p.ToString();

			// A stored value of 99 is mapped to DONT_SPLIT before any enum cast; every other
			// stored int is cast directly to SPLITMODES. The stored object must be a boxed int
			// here, or the unboxing in the 99 test throws.
			p = GetIniValue("splitMode");
			if (p == null)
				splitMode = SPLITMODES.FIRST_PAGE;
			else if ( (int)p == 99)
				splitMode = SPLITMODES.DONT_SPLIT;
			else
				splitMode = (SPLITMODES)p;

			// Runs after the 99 mapping. For version 0 settings, a stored ONLY_BARCODES is read as
			// DONT_SPLIT; settings with a later version keep ONLY_BARCODES.
			if (settingsVersion == 0 && splitMode == SPLITMODES.ONLY_BARCODES)
				splitMode = SPLITMODES.DONT_SPLIT;

			p = GetIniValue("sortMode");
			if (p == null)
				sortMode = SORTMODES.CREATION_DATE;
			else
				sortMode = (SORTMODES)p;

			p = GetIniValue("outputFormat");
			if (p == null)
				outputFormat = 0;
			else
				outputFormat = (int)p;

			// Unboxed to int first and then cast to the enum, so the stored object has to be a
			// boxed int.
			p = GetIniValue("seqUse");
			if (p == null)
				seqUse = SeqUseTypes.UniqueFileNames;
			else
				seqUse = (SeqUseTypes)(int)p;

			// With no stored depth the default is 1, which checks radioButtonGray.
			p = GetIniValue("pdfColorDepth");
			if (p == null)
				pdfColorDepth = 1;
			else
				pdfColorDepth = (int)p;
			// Only 0, 1 and 2 select a radio button. Any other depth leaves all three as they were
			// while pdfColorDepth keeps the odd value.
			switch (pdfColorDepth)
			{
				case 0:	radioButtonBW.Checked = true;		break;
				case 1: radioButtonGray.Checked = true;		break;
				case 2: radioButtonColor.Checked = true;	break;
			}

			p = GetIniValue("pdfDpi");
			if (p == null)
				pdfDpi = 300;
			else
				pdfDpi = (int)p;
			// Maps the dpi onto a combo index in steps of 100, starting at 100. Example: 300 gives
			// (300-100)/100 = 2, and 100 gives 0. Integer division rounds toward zero, so 250 also
			// gives 1. A result outside the item list, such as 0 dpi giving -1, makes the
			// SelectedIndex setter throw.
			comboBoxPdfDpi.SelectedIndex = (pdfDpi - 100) / 100;

			//----------------------------------------------
			// Value settings
			//----------------------------------------------

			p = GetIniValue("MinLength");
			if (p == null)
				MinLength = 4;
			else
				MinLength = (int)p;

			p = GetIniValue("MaxLength");
			if (p == null)
				MaxLength = 99;
			else
				MaxLength = (int)p;

			// A NumericUpDown throws if Value is set outside its Minimum..Maximum range. Stored
			// lengths must therefore fit the range of these controls, and the same holds for every
			// numericUpDown assignment below.
			numericUpDownMinLength.Value = MinLength;
			numericUpDownMaxLength.Value = MaxLength;

			p = GetIniValue("ReprocessInterval");
			if (p == null)
				reprocessInterval = 10;
			else
				reprocessInterval = (int)p;

			numericUpDownReprocessInterval.Value = reprocessInterval;

			p = GetIniValue("CaseConversion");
			if (p == null)
				caseConversion = CASECONVERT.NOCHANGE;
			else
				caseConversion = (CASECONVERT)p;

			// Exactly one button is checked only when caseConversion is one of these three values;
			// any other stored value leaves all three unchecked.
			radioButtonCaseNoChange.Checked = caseConversion == CASECONVERT.NOCHANGE;
			radioButtonCaseToUpper.Checked = caseConversion == CASECONVERT.LOWERTOUPPER;
			radioButtonCaseToLower.Checked = caseConversion == CASECONVERT.UPPERTOLOWER;

            // Reprocess limit
            p = GetIniValue("Reprocesslimit");
			if (p == null)
				reprocessLimit = 3;
			else
				reprocessLimit = (int)p;
			numericUpDownReprocessLimit.Value = reprocessLimit;
            
            // Like every flag in this method, only an object equal to the exact string "True" sets
            // it. "true", "1" or a boxed bool all read as false because string comparison here is
            // ordinal and case sensitive.
            p = GetIniValue("ReprocessLockedFiles");
			if (p == null)
				reprocessLockedFiles = false;
			else
				reprocessLockedFiles = p.Equals("True");
			checkBoxReprocessLockedFiles.Checked = reprocessLockedFiles;

            p = GetIniValue("ReprocessPdfErrorOpenFiles");
			if (p == null)
				reprocessPdfErrorOpenFiles = false;
			else
				reprocessPdfErrorOpenFiles = p.Equals("True");
			checkBoxReprocessPdfErrorOpenFiles.Checked = reprocessPdfErrorOpenFiles;

			p = GetIniValue("UseLookupTable");
			if (p == null)
				enableLookup = false;
			else
				enableLookup = p.Equals("True");
			checkBoxEnableLookUp.Checked = enableLookup;

			p = GetIniValue("LookupException");
			if (p == null)
				lookupException = false;
			else
				lookupException = p.Equals("True");
			checkBoxLookupException.Checked = lookupException;

			// One of the few flags that default to true when nothing is stored; a stored value
			// other than "True" still turns it off.
			p = GetIniValue("CalcInputFilesStartup");
			if (p == null)
				calcInputFilesStartup = true;
			else
				calcInputFilesStartup = p.Equals("True");
			checkBoxCalcInputFilesStartup.Checked = calcInputFilesStartup;

			// A missing lookup path becomes an empty string rather than null, so later code using
			// lookupPath or the text box never sees null.
			p = GetIniValue("LookupFilePath");
			if (p == null)
				lookupPath = "";
			else
				lookupPath = p.ToString();
			textBoxLookUpPath.Text = lookupPath;

            p = GetIniValue("Advanced");
            if (p == null)
                advanced = "";
            else
                advanced = p.ToString();
            textBoxAdvanced.Text = advanced;
            
			//----------------------------------------------
			// File settings
			//----------------------------------------------

			p = GetIniValue("outputFolder", importFolders);
			// The folder defaults go under Documents\BrameRex if that folder exists, else under
			// serviceSettingsFolder. For example, a missing outputFolder becomes
			// "<Documents>\BrameRex\output".
			String appfolder = Environment.GetFolderPath(Environment.SpecialFolder.Personal);
			// The Documents based folder is used only if it already exists. It is not created
			// here, so on a fresh machine the defaults fall back to serviceSettingsFolder.
			appfolder += "\\BrameRex";
			if (!Directory.Exists(appfolder))
				appfolder = serviceSettingsFolder;
			// In service configuration the per-user Documents folder is ignored even when it
			// exists, so all five default folders go under serviceSettingsFolder.
			if (configureService)
				appfolder = serviceSettingsFolder;
			// The same appfolder is reused for output, input, exception, processed and log. A
			// stored value for any one folder replaces only that folder's default.
			if ( p == null)
			{
				outputFolder = appfolder;
				outputFolder += "\\output";
			}
			else
				outputFolder = p.ToString();
			folderOutput.Text = outputFolder;

			p = GetIniValue("inputFolder", importFolders);
			if ( p == null)
			{
				inputFolder = appfolder;
				inputFolder += "\\input";
			}
			else
				inputFolder = p.ToString();
			folderInput.Text = inputFolder;

			p = GetIniValue("exceptionFolder", importFolders);
			if ( p == null)
			{
				exceptionFolder = appfolder;
				exceptionFolder += "\\exception";
			}
			else
				exceptionFolder = p.ToString();
			folderException.Text = exceptionFolder;

			p = GetIniValue("processedFolder", importFolders);
			if ( p == null)
			{
				processedFolder = appfolder;
				processedFolder += "\\processed";
			}
			else
				processedFolder = p.ToString();
			folderProcessed.Text = processedFolder;

			p = GetIniValue("logFolder", importFolders);
			if ( p == null)
			{
				logFolder = appfolder;
				logFolder += "\\log";
			}
			else
				logFolder = p.ToString();
			folderLog.Text = logFolder;

			// Don't like resetting name here, but need it for next GetIniValue
			setlogFile(System.DateTime.Now);

			//----------------------------------------------
			// Barcodes
			//----------------------------------------------
			//
			for (int i = 0; i < barTypes.Length; i++)
			{

				// Relies on barNames, defaultBarTypes and the barcodeTypes list each having at
				// least barTypes.Length entries at the same indexes; a shorter one throws inside
				// this loop.
				p = GetIniValue(barNames[i]);

				if (p == null)
				{
					// If we can't find the value in the settings file use the default
					this.barcodeTypes.SetItemChecked(i, defaultBarTypes[i]);// This is a temp value, will get set later
				}
				else
				{
					// When a value is stored, the list and barTypes[i] are set from the same
					// comparison, so the two agree for that index.
					barcodeTypes.SetItemChecked(i, p.Equals("True"));
					barTypes[i] = p.Equals("True");
				}
			}

			//----------------------------------------------

			p = GetIniValue("NoiseReduction");
			if (p == null)
				NoiseReduction = false;
			else
				NoiseReduction = p.Equals("True");
			checkBoxNoiseReduction.Checked = NoiseReduction;

			p = GetIniValue("BarcodesOnPage1");
			if (p == null)
				BarcodesOnPage1 = false;
			else
				BarcodesOnPage1 = p.Equals("True");
			checkBoxBarcodesOnPage1.Checked = BarcodesOnPage1;

			p = GetIniValue("Despeckle");
			if (p == null)
				Despeckle = false;
			else
				Despeckle = p.Equals("True");
			checkBoxDespeckle.Checked = Despeckle;

			//----------------------------------------------

			p = GetIniValue("moveToProcessedFolder");
			if (p == null)
				moveAfterProcessing = false;
			else
				moveAfterProcessing = p.Equals("True");
			checkBoxMoveAfterProcessing.Checked = moveAfterProcessing;

			p = GetIniValue("OnlyProcessNewFiles");
			if (p == null)
				onlyProcessNewFiles = false;
			else
				onlyProcessNewFiles = p.Equals("True");
			checkBoxOnlyProcessNewFiles.Checked = onlyProcessNewFiles;

   			p = GetIniValue("AppendFiles");
			if (p == null)
				appendFiles = false;
			else
				appendFiles = p.Equals("True");
			checkBoxAppendFiles.Checked = appendFiles;

			p = GetIniValue("timerEnabled");
			if (p == null)
				timerEnabled = false;
			else
				timerEnabled = p.Equals("True");
			if (configureService) // Timer always set for service so that we can resync every hour (or whatever) for first time installation
				timerEnabled = true;
			checkBoxTimer.Checked = timerEnabled;

			p = GetIniValue("createFolders");
			if (p == null)
				createFolders = true;
			else
				createFolders = p.Equals("True");
			checkBoxCreateFolders.Checked = createFolders;

			p = GetIniValue("jpgLinked");
			if (p == null)
				jpgLinked = false;
			else
				jpgLinked = p.Equals("True");
			checkBoxJPGLinked.Checked = jpgLinked;

			p = GetIniValue("jpgLinkedRuns");
			if (p == null)
				jpgLinkedRuns = false;
			else
				jpgLinkedRuns = p.Equals("True");
			checkBoxJPGLinkedRuns.Checked = jpgLinkedRuns;

			p = GetIniValue("jpgDiscardBarcodeFiles");
			if (p == null)
				jpgDiscardBarcodeFiles = false;
			else
				jpgDiscardBarcodeFiles = p.Equals("True");
			checkBoxJPGDiscardBarcodeFiles.Checked = jpgDiscardBarcodeFiles;

			p = GetIniValue("MinSpace");
			if (p == null)
				MinSpace = false;
			else
				MinSpace = p.Equals("True");
			checkBoxMinSpace.Checked = MinSpace;

			p = GetIniValue("Deskew");
			if (p == null)
				Deskew = false;
			else
				Deskew = p.Equals("True");
			checkBoxDeskew.Checked = Deskew;

			p = GetIniValue("ShowChecksums");
			if (p == null)
				ShowChecksums = false;
			else
				ShowChecksums = p.Equals("True");
			checkBoxShowChecksums.Checked = ShowChecksums;

			p = GetIniValue("Checksums");
			if (p == null)
				Checksums = false;
			else
				Checksums = p.Equals("True");
			checkBoxChecksums.Checked = Checksums;

			p = GetIniValue("AutoExit");
			if (p == null)
				AutoExit = true;
			else
				AutoExit = p.Equals("True");
			checkBoxAutoExit.Checked = AutoExit;

			p = GetIniValue("AutoRun");
			if (p == null)
				AutoRun = true;
			else
				AutoRun = p.Equals("True");
			checkBoxAutoRun.Checked = AutoRun;

			p = GetIniValue("HideWindow");
			if (p == null)
				HideWindow = false;
			else
				HideWindow = p.Equals("True");
			checkBoxHideWindow.Checked = HideWindow;

			p = GetIniValue("ProcessNoBarcodeImages");
			if (p == null)
				processNoBarcodeImages = false;
			else
				processNoBarcodeImages = p.Equals("True");
			checkBoxProcessNoBarcodeImages.Checked = processNoBarcodeImages;

			p = GetIniValue("DeleteInputImages");
			if (p == null)
				deleteInputImages = false;
			else
				deleteInputImages = p.Equals("True");
			checkBoxDeleteInputImages.Checked = deleteInputImages;

			p = GetIniValue("PdfImageOnly");
			if (p == null)
				pdfImageOnly = true;
			else
				pdfImageOnly = p.Equals("True");
			checkBoxPdfImageOnly.Checked = pdfImageOnly;

			p = GetIniValue("ResetValues");
			if (p == null)
				resetValues = false;
			else
				resetValues = p.Equals("True");
			checkBoxResetValues.Checked = resetValues;
		
			// Obsolete.
			useDebenu = true;
			checkBoxUseDebenu.Checked = useDebenu;

			p = GetIniValue("RenderWithDebenu");
			if (p == null)
				renderWithDebenu = false;
			else
				renderWithDebenu = p.Equals("True");
			checkBoxRenderWithDebenu.Checked = renderWithDebenu;

			p = GetIniValue("AllowFileOverwrite");
			if (p == null)
				allowFileOverwrite = false;
			else
				allowFileOverwrite = p.Equals("True");
			checkBoxFileOverwrite.Checked = allowFileOverwrite;

			p = GetIniValue("AlwaysAddFileExtension");
			if (p == null)
				alwaysAddFileExtension = false;
			else
				alwaysAddFileExtension = p.Equals("True");
			checkBoxAlwaysAddFileExtension.Checked = alwaysAddFileExtension;

			// Unlike most flags, a missing value means sub folders are processed by default.
			p = GetIniValue("ProcessSubFolders");
			if (p == null)      // first time startup
				processSubFolders = true;
			else
            {
				processSubFolders = p.Equals("True");
            }
			checkBoxProcessSubFolders.Checked = processSubFolders;

			textBoxTemplate.Text = outputTemplate;
			textBoxFixedIntervalExceptionTemplate.Text = fixedIntervalExceptionTemplate;
			textBoxExceptionTemplate.Text = exceptionTemplate;
			// The enum values are used directly as combo indexes, so each mode must equal its
			// item's position in the list. A stored int past the end of the list makes
			// SelectedIndex throw.
			comboSplitMode.SelectedIndex = (int) splitMode;
			comboSortOrder.SelectedIndex = (int) sortMode;
			// Read only after SelectedIndex is assigned, so Text is the caption of the selected
			// split mode rather than the previous selection.
			splitModeText = comboSplitMode.Text;

			// Formats other than 0, 1 and 2 check no format radio button, while outputFormat still
			// keeps the stored number.
			if (outputFormat == 0)
				radioFormat0.Checked = true;
			else if (outputFormat == 1)
				radioFormat1.Checked = true;
			else if (outputFormat == 2)
				radioFormat2.Checked = true;

			// Only the two handled sequence uses check a radio button; any other enum value leaves
			// both as they were.
			if (seqUse == SeqUseTypes.UniqueFileNames)
				radioSeqUniq.Checked = true;
			else if (seqUse == SeqUseTypes.OutputFileNumber)
				radioSeqBat.Checked = true;
            
            p = GetIniValue("Pattern");
			if (p == null)
				Pattern = "";
			else
				Pattern = p.ToString();
			textBoxPattern.Text = Pattern;

			p = GetIniValue("LineJump");
			if (p == null)
				LineJump = 1;
			else
				LineJump = (int)p;
            numericUpDownLineJump.Value = LineJump;

			p = GetIniValue("timerInterval");
			if (p == null)
				timerInterval = 1;
			else
				timerInterval = (int)p;
			numericUpDownTimer.Value = timerInterval;

			p = GetIniValue("WatchDelay");
			if (p == null)
				watchDelay = 1;
			else
				watchDelay = (int)p;
			numericUpDownWatchFolderDelay.Value = watchDelay;

			// Read with configureService as the extra argument, in the same way the folder reads
			// pass importFolders.
			p = GetIniValue("LicenseKey", configureService);
			if (p == null)
				LicenseKey = "Get a 30 day license key from sales@barcodevendor.example";
			else
				LicenseKey = p.ToString();

			// We must always set the value of LicenseKeyFromRegistry to what is stored in the file.
			// Then, if a trial period key (empty key) is passed on the command line, it will reset the LicenseKey variable
			// But when the user presses the Activate button, the LicenseKey will be compared to the tamered with LicenseKeyFromRegistry

			if (!configureService)
			{
				// In the non-service case, a key stored under LicenseKey in the registry takes
				// precedence for LicenseKeyFromRegistry. Without one, it copies the key just read.
				p = GetRegistryIniValue("LicenseKey");
				if (p == null)
					LicenseKeyFromRegistry = LicenseKey;
				else
					LicenseKeyFromRegistry = p.ToString();

				// An empty key from the settings is replaced by the registry copy. Example:
				// settings hold "" and the registry holds "ABC", so LicenseKey becomes "ABC".
				if (!configureService && LicenseKey.Length == 0)
					LicenseKey = LicenseKeyFromRegistry;
			}
			// The text box shows LicenseKey after the registry fallback has been applied, not the
			// raw stored value.
			textBoxTrialKey.Text = LicenseKey;

			// The default filter set is digits, ASCII letters and a handful of punctuation
			// characters plus space; a stored value replaces the whole set rather than adding to
			// it.
			p = GetIniValue("FilterChars");
			if (p == null)
				filterChars = "0123456789_+-:. $ABCDEFGHIJKLMNOPQRSTUVWXYZabcdefghijklmnopqrstuvwxyz";
			else
				filterChars = p.ToString();
			textBoxFilterChars.Text =  filterChars;

            // The five regex filters and five format filters each default to an empty string and
            // are kept in separate numbered fields and text boxes.
            p = GetIniValue("RegexFilter1");
            if (p == null)
                regexFilter1 = "";
            else
                regexFilter1 = p.ToString();
            textBoxRegexFilter1.Text = regexFilter1;

            p = GetIniValue("RegexFilter2");
            if (p == null)
                regexFilter2 = "";
            else
                regexFilter2 = p.ToString();
            textBoxRegexFilter2.Text = regexFilter2;

            p = GetIniValue("RegexFilter3");
            if (p == null)
                regexFilter3 = "";
            else
                regexFilter3 = p.ToString();
            textBoxRegexFilter3.Text = regexFilter3;
    
            p = GetIniValue("RegexFilter4");
            if (p == null)
                regexFilter4 = "";
            else
                regexFilter4 = p.ToString();
            textBoxRegexFilter4.Text = regexFilter4;

            p = GetIniValue("RegexFilter5");
            if (p == null)
                regexFilter5 = "";
            else
                regexFilter5 = p.ToString();
            textBoxRegexFilter5.Text = regexFilter5;

            p = GetIniValue("FormatFilter1");
            if (p == null)
                formatFilter1 = "";
            else
                formatFilter1 = p.ToString();
            textBoxFormatFilter1.Text = formatFilter1;

            p = GetIniValue("FormatFilter2");
            if (p == null)
                formatFilter2 = "";
            else
                formatFilter2 = p.ToString();
            textBoxFormatFilter2.Text = formatFilter2;

            p = GetIniValue("FormatFilter3");
            if (p == null)
                formatFilter3 = "";
            else
                formatFilter3 = p.ToString();
            textBoxFormatFilter3.Text = formatFilter3;

            p = GetIniValue("FormatFilter4");
            if (p == null)
                formatFilter4 = "";
            else
                formatFilter4 = p.ToString();
            textBoxFormatFilter4.Text = formatFilter4;

            p = GetIniValue("FormatFilter5");
            if (p == null)
                formatFilter5 = "";
            else
                formatFilter5 = p.ToString();
            textBoxFormatFilter5.Text = formatFilter5;

			p = GetIniValue("ValueSeparator");
            if (p == null)
                valueSeparator = "_";
            else
                valueSeparator = p.ToString();
			// An empty stored separator is treated the same as a missing one, so valueSeparator
			// always holds at least one character after this point.
			if (valueSeparator.Length == 0)
				valueSeparator = "_";
            textBoxValueSeparator.Text = valueSeparator;

			p = GetIniValue("SubFolderPattern");
			if (p == null)
			    subFolderPattern = "";
			else
			    subFolderPattern = p.ToString();
			textBoxSubFolderPattern.Text = subFolderPattern;

			p = GetIniValue("FilePattern");
			if (p == null)
			    filePattern = "";
			else
			    filePattern = p.ToString();
			textBoxFilePattern.Text = filePattern;

			p = GetIniValue("UseValueSeparator");
			if (p == null)
				useValueSeparator = true;
			else
				useValueSeparator = p.Equals("True");
			checkBoxUseSeparator.Checked = useValueSeparator;

			p = GetIniValue("ReverseValues");
			if (p == null)
				reverseValues = false;
			else
				reverseValues = p.Equals("True");
			checkBoxReverseValues.Checked = reverseValues;

			p = GetIniValue("ErrorOnBlankUsedVAL");
			if (p == null)
				errorOnBlankUsedVAL = false;
			else
				errorOnBlankUsedVAL = p.Equals("True");
			checkBoxErrorOnBlankUsedVAL.Checked = errorOnBlankUsedVAL;

			// Overwrites the value set at the top of the method with the stored interval or 1.
			p = GetIniValue("FixedInterval");
			if (p == null)
				fixedInterval = 1;
			else
				fixedInterval = (int)p;
			numericUpDownFixedInterval.Value = fixedInterval;

			p = GetIniValue("CustomLogName");
			if (p == null)
				customLogName = "";
			else
				customLogName = p.ToString();
			textBoxCustomLogName.Text = customLogName;
			
			p = GetIniValue("CustomLogFormat");
			if (p == null)
				customLogFormat = "";
			else
				customLogFormat = p.ToString();
			textBoxCustomLogFormat.Text = customLogFormat;

			p = GetIniValue("ReplaceTokens");
			if (p == null)
				replaceTokens = true;
			else
				replaceTokens = p.Equals("True");

			p = GetIniValue("CreateLogFiles");
			if (p == null)
				createLogFiles = true;
			else
				createLogFiles = p.Equals("True");
			checkBoxCreateLogFiles.Checked = createLogFiles;

			p = GetIniValue("SaveResultsTree");
			if (p == null)
				saveResultsTree = true;
			else
				saveResultsTree = p.Equals("True");
			checkBoxSaveResultsTree.Checked = saveResultsTree;

			p = GetIniValue("DelayTreeDisplay");
			if (p == null)
				delayTreeDisplay = true;
			else
				delayTreeDisplay = p.Equals("True");
			checkBoxDelayTreeDisplay.Checked = delayTreeDisplay;

			p = GetIniValue("ClearTreeData");
			if (p == null)
				clearTreeData = true;
			else
				clearTreeData = p.Equals("True");
			checkBoxClearTreeData.Checked = clearTreeData;

			p = GetIniValue("DisplayPreviousResults");
			if (p == null)
				displayPreviousResults = true;
			else
				displayPreviousResults = p.Equals("True");
			checkBoxDisplayPreviousResults.Checked = displayPreviousResults;

			p = GetIniValue("LogFileLines");
			if (p == null)
				logFileLines = 1000;
			else
				logFileLines = (int)p;
			numericUpDownLogFileLines.Value = logFileLines;

            p = GetIniValue("ClearLogFiles");
            if (p == null)
                clearLogFiles = true;
            else
                clearLogFiles = p.Equals("True");
            checkBoxClearLogFiles.Checked = clearLogFiles;

			p = GetIniValue("LogFileNameAddDateTime");
			if (p == null)
				logFileNameAddDateTime = false;
			else
				logFileNameAddDateTime = p.Equals("True");
			checkBoxLogFileNameAddDateTime.Checked = logFileNameAddDateTime;

			p = GetIniValue("ResultsAddDateTime");
			if (p == null)
				resultsAddDateTime = false;
			else
				resultsAddDateTime = p.Equals("True");
			checkBoxResultsAddDateTime.Checked = resultsAddDateTime;

			// Defaults to 5000 and is shown as plain text rather than through a NumericUpDown, so
			// no range check applies when it is displayed.
			p = GetIniValue("TimeOut");
			if (p == null)
				timeOut = 5000;
			else
				timeOut = (int)p;
			textBoxTimeOut.Text = timeOut.ToString();

			p = GetIniValue("MultipleBarcodes");
			if (p == null)
				multipleBarcodes = false;
			else
				multipleBarcodes = p.Equals("True");
			checkBoxMultipleBarcodes.Checked = multipleBarcodes;

			p = GetIniValue("UseBarcodeZone");
			if (p == null)
				useBarcodeZone = false;
			else
				useBarcodeZone = p.Equals("True");
			checkBoxEnableZone.Checked = useBarcodeZone;

			// The four zone positions default to 0 and 100 on each axis, which gives the full page
			// when read as 0..100 bounds. They are only stored in fields here and are all loaded
			// before setScrollBars runs.
			p = GetIniValue("TopPos");
			if (p == null)
				topPos = 0;
			else
				topPos = (int)p;

			p = GetIniValue("BottomPos");
			if (p == null)
				bottomPos = 100;
			else
				bottomPos = (int)p;

			p = GetIniValue("LeftPos");
			if (p == null)
				leftPos = 0;
			else
				leftPos = (int)p;

			p = GetIniValue("RightPos");
			if (p == null)
				rightPos = 100;
			else
				rightPos = (int)p;

			p = GetIniValue("DiscardFirstPage");
			if (p == null)
				discardFirstPage = false;
			else
				discardFirstPage = p.Equals("True");
			checkBoxDiscardFirstPage.Checked = discardFirstPage;

			p = GetIniValue("SignPDF");
			if (p == null)
				signPDF = false;
			else
				signPDF = p.Equals("True");
			checkBoxSignPDF.Checked = signPDF;

			p = GetIniValue("SignPfxFile");
			if (p == null)
				signPfxFile = "";
			else
				signPfxFile = p.ToString();
			textBoxSignPfxFile.Text = signPfxFile;

            // The stored password is read with GetLongStringValue rather than GetIniValue and
            // passed through DataProtectionApiWrapper.Decrypt before it reaches the field. There
            // is no null default in this method; whatever Decrypt returns is used as is.
            signPassword = DataProtectionApiWrapper.Decrypt(GetLongStringValue("SignPassword"));
			textBoxSignPassword.Text = signPassword;

			// This is the only signing text with a non-empty default; reason, location and contact
			// info default to empty strings.
			p = GetIniValue("SignFieldName");
			if (p == null)
				signFieldName = "Digitally signed by";
			else
				signFieldName = p.ToString();
			textBoxSignFieldName.Text = signFieldName;

			p = GetIniValue("SignReason");
			if (p == null)
				signReason = "";
			else
				signReason = p.ToString();
			textBoxSignReason.Text = signReason;

			p = GetIniValue("SignLocation");
			if (p == null)
				signLocation = "";
			else
				signLocation = p.ToString();
			textBoxSignLocation.Text = signLocation;

			p = GetIniValue("SignContactInfo");
			if (p == null)
				signContactInfo = "";
			else
				signContactInfo = p.ToString();
			textBoxSignContactInfo.Text = signContactInfo;

			p = GetIniValue("ClearUnusedImages");
			if (p == null)
				clearUnusedImages = false;
			else
				clearUnusedImages = p.Equals("True");
			checkBoxClearUnusedImages.Checked = clearUnusedImages;

			p = GetIniValue("NumericValues");
			if (p == null)
				numericValues = false;
			else
				numericValues = p.Equals("True");
			checkBoxNumeric.Checked = numericValues;

            p = GetIniValue("SequentialValues");
            if (p == null)
                sequentialValues = false;
            else
                sequentialValues = p.Equals("True");
            checkBoxSequence.Checked = sequentialValues;

			p = GetIniValue("MedianFilter");
			if (p == null)
				medianFilter = false;
			else
				medianFilter = p.Equals("True");
			checkBoxMedianFilter.Checked = medianFilter;

			// The command strings for the run, value, output file and per-file hooks all default
			// to empty strings and are only copied into their text boxes here.
			p = GetIniValue("CmdPreRun");
			if (p == null)
				cmdPreRun = "";
			else
				cmdPreRun = p.ToString();
			textBoxCmdPreRun.Text = cmdPreRun;

			p = GetIniValue("CmdPostRun");
			if (p == null)
				cmdPostRun = "";
			else
				cmdPostRun = p.ToString();
			textBoxCmdPostRun.Text = cmdPostRun;

			p = GetIniValue("CmdBarcodeValue");
			if (p == null)
				cmdBarcodeValue = "";
			else
				cmdBarcodeValue = p.ToString();
			textBoxCmdBarcodeValue.Text = cmdBarcodeValue;

			p = GetIniValue("CmdCreateOutputFile");
			if (p == null)
				cmdCreateOutputFile = "";
			else
				cmdCreateOutputFile = p.ToString();
			textBoxCmdCreateOutputFile.Text = cmdCreateOutputFile;

			p = GetIniValue("CmdPreProcessFile");
			if (p == null)
				cmdPreProcessFile = "";
			else
				cmdPreProcessFile = p.ToString();
			textBoxCmdPreProcessFile.Text = cmdPreProcessFile;

			p = GetIniValue("CmdPostProcessFile");
			if (p == null)
				cmdPostProcessFile = "";
			else
				cmdPostProcessFile = p.ToString();
			textBoxCmdPostProcessFile.Text = cmdPostProcessFile;

			p = GetIniValue("LogBatchOutput");
			if (p == null)
				logBatchOutput = true;
			else
				logBatchOutput = p.Equals("True");
			checkBoxLogBatchOutput.Checked = logBatchOutput;

			p = GetIniValue("WatchInputFolder");
			if (p == null)
				watchFolder = false;
			else
				watchFolder = p.Equals("True");
			// A chained assignment sets both watch folder check boxes to the same value, so the
			// two controls start out in agreement.
			checkBoxWatchFolder.Checked = checkBoxWatchFolder2.Checked = watchFolder;

			// Called only after every field above has been loaded, including the zone positions.
			setScrollBars();

			// Cleared last, after every control assignment in this method, so the form starts out
			// as unmodified once loading finishes.
			isModified = false;
		}

		/// <summary>
		/// Standard form disposal. The designer's components container is disposed only when
		/// disposing is true, and base.Dispose always runs last for both paths.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				// The null check covers a form that never created a components container.
				if ( components != null )
					components.Dispose();
			}
			base.Dispose( disposing );
		}
    }
}
