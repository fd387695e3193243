/*
 * Copies the dialog's control values into the option fields and persists each one. Values go
 * either to a registry key or, while exporting, as name=type,value lines in an ini-style text file
 * written through the shared pwriter. SaveOptions is the single write path for both destinations:
 * exportSettings opens the writer, writes a header, sets isExporting, calls SaveOptions and closes
 * the writer, so every SetIniValue call is routed by that flag. Import and reset go the other way
 * through SetOptions, steered by loadFromIniFile, AutoRunFromIniFile and resetOptions, which are
 * set just around that call. Event handlers keep linked check boxes consistent, open or pick
 * folders, and run the template builder for the template boxes.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using System.IO;
using System.Diagnostics;
using Microsoft.Win32;
using System.Reflection;
namespace BrameRex
{
    public partial class Options : Form
    {
       /// <summary>
       /// Only persists the current control values; this handler itself never calls Close.
       /// </summary>
       private void buttonOK_Click(object sender, EventArgs e)
        {
            SaveOptions();
        }
        /// <summary>
        /// Stores a string of any length as numbered pieces name-1, name-2 and so on, plus a count
        /// under NumberOfPartsFieldName(name), so a reader can rejoin them in order. The piece size
        /// is maxCharSize, which must be positive or the division below throws; a null
        /// value throws at value.Length.
        /// </summary>
        public void SetLongStringValue(string name, string value)
        {
            AddDebug("Options: SetLongStringValue " + name + "\r\n");
            int x;
            int maxCharSize = 100;
            // Ceiling division without floating point. With piece size N and a value of 2N+1
            // characters, (2N)/N+1 gives 3 parts of N, N and 1 characters. An empty value gives
            // (-1)/N+1 = 0+1 = 1, because integer division truncates toward zero, so one empty
            // piece is still written.
            int nparts = (value.Length - 1) / maxCharSize + 1;
            for (x = 1; x <= nparts; x++)
            {
                // Offset of piece x, which is 1-based, so piece 1 starts at 0 and piece 3 starts
                // at 2N.
                int start = (x - 1) * maxCharSize;
                // Characters left from this offset, capped below at N so only the last piece can
                // be short.
                int len = value.Length - start;
                if (len > maxCharSize)
                    len = maxCharSize;
                string sPart = "";
                // Only the empty-value case reaches here with len 0; Substring is skipped and an
                // empty piece is stored.
                if (len > 0)
                    sPart = value.Substring(start, len);
                SetIniValue(name + "-" + x.ToString(), sPart);
            }
            // The count is written after the pieces and is passed as an int, so the registry
            // stores it as a DWORD.
            SetIniValue(NumberOfPartsFieldName(name), nparts);
        }
        /// <summary>
        /// Routes one setting by isExporting. During export it appends a line to the open pwriter;
        /// otherwise it writes a value to regKey. A null value throws in either branch: at GetType
        /// when exporting, and in RegistryKey.SetValue otherwise.
        /// </summary>
        public void SetIniValue(string name, object value)
        {
            AddDebug("Options: SetIniValue " + name + "\r\n");
            if (isExporting)
            {
                // Each line records the CLR type name before the text. For example, a bool saved
                // under "Deskew" becomes "Deskew=System.Boolean,True", and an int becomes
                // "...=System.Int32,5", so a reader can rebuild the original type.
                pwriter.Write(string.Format("{0}={1},{2}\r\n", name, value.GetType().ToString(), value.ToString()));
            }
            else
            {
                // setRegKey is given the value name before writing, so regKey is positioned for
                // that name before SetValue uses it.
                setRegKey(name);
                // RegistryKey.SetValue picks the kind from the runtime type: an int becomes a
                // DWORD, a string a string value, and other types such as bool are stored as their
                // ToString text.
                regKey.SetValue(name, value);
            }
        }
        /// <summary>
        /// Builds a 14-digit, zero-padded year-month-day-hour-minute-second stamp with no
        /// separators, so stamped names sort in time order. The hour is DateTime.Hour, which runs
        /// from 0 to 23.
        /// </summary>
        public string getDateTimeStamp(DateTime startTime)
        {
            return startTime.Year.ToString("0000") +
                startTime.Month.ToString("00") +
                startTime.Day.ToString("00") +
                startTime.Hour.ToString("00") +
                startTime.Minute.ToString("00") +
                startTime.Second.ToString("00");
        }
        /// <summary>
        /// Splits customLogName into base name and extension and places the result in logFolder,
        /// with the stamp between them when customLogNameTimeStamp is set. For example, a name of
        /// "custom.csv" with logFolder "C:\logs" gives "C:\logs\custom" plus the stamp plus ".csv".
        /// Any folder part of customLogName is dropped by GetFileNameWithoutExtension.
        /// </summary>
        public string getCustomLogFileName(DateTime startTime)
        {
            string name = System.IO.Path.GetFileNameWithoutExtension(customLogName);
            string ext = System.IO.Path.GetExtension(customLogName);
            string path = logFolder + @"\" + name;
            if (customLogNameTimeStamp)
            {
                return path + getDateTimeStamp(startTime) + ext;
            }
            return path + ext;
        }
        /// <summary>
        /// Derives both the log file and the results tree file from logFolder and one shared stamp.
        /// </summary>
        public void setlogFile(DateTime startTime)
        {
            logFile = logFolder + @"\bardecodefiler";
            string t = getDateTimeStamp(startTime);
            // The log name gets the stamp only when logFileNameAddDateTime is set; without it
            // every run uses the same bardecodefiler.log.
            if (logFileNameAddDateTime)
                logFile += t;
            logFile += ".log";
            // The tree file always carries the stamp, whatever the log flag says.
            treeViewFile = logFolder + @"\resultsTree" + t + ".dat";
        }
        public void SaveOptions()
        {
            AddDebug("Options: SaveOptions\r\n");
            // When configuring a service, a normal save becomes an export to serviceSettingsFile.
            // exportSettings sets isExporting and calls SaveOptions again, which then takes the
            // else branch, so the recursion stops after one level.
            if (!isExporting && configureService)
            {
                exportSettings(serviceSettingsFile);
            }
            else
            {
                // AutoRunFromIniFile is also raised by importSettings for the length of its
                // SetOptions call, so any SaveOptions reached in that window returns here unless
                // optionButtonClicked is set.
                if (AutoRunFromIniFile && !optionButtonClicked)
                    // prevents master.ini file from containing slave settings
                    return;

                // Every option is first copied from its control into its field and then written,
                // so the in-memory fields match what was persisted.
                outputTemplate = textBoxTemplate.Text;
                fixedIntervalExceptionTemplate = textBoxFixedIntervalExceptionTemplate.Text;
                exceptionTemplate = textBoxExceptionTemplate.Text;

                // The enums are cast straight from list positions, so the combo items must stay in
                // the same order as SPLITMODES and SORTMODES. With no selection the index is -1,
                // which becomes an undefined enum value.
                splitMode = (SPLITMODES)comboSplitMode.SelectedIndex;
                splitModeText = comboSplitMode.Text;
                sortMode = (SORTMODES)comboSortOrder.SelectedIndex;
                // If no format radio is checked, outputFormat keeps its earlier value; the seqUse
                // and pdfColorDepth choices below behave the same way.
                if (radioFormat0.Checked)
                    outputFormat = 0;
                else if (radioFormat1.Checked)
                    outputFormat = 1;
                else if (radioFormat2.Checked)
                    outputFormat = 2;

                if (radioSeqUniq.Checked)
                    seqUse = SeqUseTypes.UniqueFileNames;
                else if (radioSeqBat.Checked)
                    seqUse = SeqUseTypes.OutputFileNumber;

                // Runs in both modes, so the registry key is created even during a file export.
                // It is not closed: under Mono that would also close regKey's hold on the same key.
                Microsoft.Win32.Registry.CurrentUser.CreateSubKey(getRegKeyStr());
                SetIniValue("settingsVersion", 1);
                SetIniValue("outputTemplate", outputTemplate);
                SetIniValue("fixedIntervalExceptionTemplate", fixedIntervalExceptionTemplate);
                SetIniValue("exceptionTemplate", exceptionTemplate);
                // Saved under the name "splitMode2", not the field name; the loading side has to
                // read that same key.
                SetIniValue("splitMode2", (int)splitMode);
                SetIniValue("sortMode", (int)sortMode);
                outputFolder = folderOutput.Text;
                SetIniValue("outputFolder", outputFolder);
                // Optional hook, called with the folder just saved; it is skipped when null. The
                // input folder below uses the same pattern.
                if (recentOutputsCallBack != null)
                    recentOutputsCallBack(outputFolder);
                SetIniValue("outputFormat", outputFormat);
                SetIniValue("seqUse", (int)seqUse);

                if (radioButtonBW.Checked)
                    pdfColorDepth = (int)ColorDepth.BW;
                else if (radioButtonGray.Checked)
                    pdfColorDepth = (int)ColorDepth.GRAY;
                else if (radioButtonColor.Checked)
                    pdfColorDepth = (int)ColorDepth.COLOR;
                SetIniValue("pdfColorDepth", pdfColorDepth);
                // The DPI is derived from the list position: item index i gives (i+1) × 100. For
                // example, the third item (index 2) gives 300. Any loading code must invert the
                // same mapping to reselect the item.
                pdfDpi = (comboBoxPdfDpi.SelectedIndex + 1) * 100;
                SetIniValue("pdfDpi", pdfDpi);
                pdfRenderEngine = comboBoxRenderEngine.SelectedIndex;
                SetIniValue("pdfRenderEngine", pdfRenderEngine);
                inputFolder = folderInput.Text;
                SetIniValue("inputFolder", inputFolder);
                if (recentInputsCallBack != null)
                    recentInputsCallBack(inputFolder);
                exceptionFolder = folderException.Text;
                SetIniValue("exceptionFolder", exceptionFolder);
                logFolder = folderLog.Text;
                SetIniValue("logFolder", logFolder);
                // Called after logFolder is updated, so logFile and treeViewFile move to the new
                // folder, with a stamp taken now.
                setlogFile(DateTime.Now);
                moveAfterProcessing = checkBoxMoveAfterProcessing.Checked;
                SetIniValue("moveToProcessedFolder", moveAfterProcessing);
                onlyProcessNewFiles = checkBoxOnlyProcessNewFiles.Checked;
                SetIniValue("OnlyProcessNewFiles", onlyProcessNewFiles);
                appendFiles = checkBoxAppendFiles.Checked;
                SetIniValue("AppendFiles", appendFiles);
                timerEnabled = checkBoxTimer.Checked;
                SetIniValue("timerEnabled", timerEnabled);
                createFolders = checkBoxCreateFolders.Checked;
                SetIniValue("createFolders", createFolders);
                jpgLinked = checkBoxJPGLinked.Checked;
                SetIniValue("jpgLinked", jpgLinked);
                jpgLinkedRuns = checkBoxJPGLinkedRuns.Checked;
                SetIniValue("jpgLinkedRuns", jpgLinkedRuns);
                jpgDiscardBarcodeFiles = checkBoxJPGDiscardBarcodeFiles.Checked;
                SetIniValue("jpgDiscardBarcodeFiles", jpgDiscardBarcodeFiles);
                processedFolder = folderProcessed.Text;
                SetIniValue("processedFolder", processedFolder);

                // Writes one flag per barcode type under barNames[i] and mirrors it into barTypes.
                // The checked list must therefore have at least barTypes.Length items, in the same
                // order as barNames.
                for (int i = 0; i < barTypes.Length; i++)
                {
                    SetIniValue(barNames[i], barcodeTypes.GetItemChecked(i));
                    barTypes[i] = barcodeTypes.GetItemChecked(i);
                }
                NoiseReduction = checkBoxNoiseReduction.Checked;
                SetIniValue("NoiseReduction", NoiseReduction);
                BarcodesOnPage1 = checkBoxBarcodesOnPage1.Checked;
                SetIniValue("BarcodesOnPage1", BarcodesOnPage1);
                Despeckle = checkBoxDespeckle.Checked;
                SetIniValue("Despeckle", Despeckle);
                MinSpace = checkBoxMinSpace.Checked;
                SetIniValue("MinSpace", MinSpace);
                Deskew = checkBoxDeskew.Checked;
                SetIniValue("Deskew", Deskew);
                ShowChecksums = checkBoxShowChecksums.Checked;
                SetIniValue("ShowChecksums", ShowChecksums);
                Checksums = checkBoxChecksums.Checked;
                SetIniValue("Checksums", Checksums);
                MinLength = (int)numericUpDownMinLength.Value;
                SetIniValue("MinLength", MinLength);
                MaxLength = (int)numericUpDownMaxLength.Value;
                SetIniValue("MaxLength", MaxLength);
                // These are three separate ifs, not an else chain; only one radio in the group can
                // be checked, so one assignment runs. If none is checked, caseConversion keeps its
                // earlier value.
                if (radioButtonCaseNoChange.Checked)
                    caseConversion = CASECONVERT.NOCHANGE;
                if (radioButtonCaseToLower.Checked)
                    caseConversion = CASECONVERT.UPPERTOLOWER;
                if (radioButtonCaseToUpper.Checked)
                    caseConversion = CASECONVERT.LOWERTOUPPER;
                SetIniValue("CaseConversion", (int)caseConversion);
                reprocessInterval = (int)numericUpDownReprocessInterval.Value;
                SetIniValue("ReprocessInterval", reprocessInterval);
                reprocessLimit = (int)numericUpDownReprocessLimit.Value;
                SetIniValue("ReprocessLimit", reprocessLimit);
                reprocessLockedFiles = checkBoxReprocessLockedFiles.Checked;
                SetIniValue("ReprocessLockedFiles", reprocessLockedFiles);
                reprocessPdfErrorOpenFiles = checkBoxReprocessPdfErrorOpenFiles.Checked;
                SetIniValue("ReprocessPdfErrorOpenFiles", reprocessPdfErrorOpenFiles);
                enableLookup = checkBoxEnableLookUp.Checked;
                SetIniValue("UseLookupTable", enableLookup);
                lookupException = checkBoxLookupException.Checked;
                SetIniValue("LookupException", lookupException);
                calcInputFilesStartup = checkBoxCalcInputFilesStartup.Checked;
                SetIniValue("CalcInputFilesStartup", calcInputFilesStartup);
                lookupPath = textBoxLookUpPath.Text;
                SetIniValue("LookupFilePath", lookupPath);
                advanced = textBoxAdvanced.Text;
                SetIniValue("Advanced", advanced);
                Pattern = textBoxPattern.Text;
                SetIniValue("Pattern", Pattern);
                AutoExit = checkBoxAutoExit.Checked;
                SetIniValue("AutoExit", AutoExit);
                AutoRun = checkBoxAutoRun.Checked;
                SetIniValue("AutoRun", AutoRun);
                HideWindow = checkBoxHideWindow.Checked;
                SetIniValue("HideWindow", HideWindow);
                processNoBarcodeImages = checkBoxProcessNoBarcodeImages.Checked;
                SetIniValue("ProcessNoBarcodeImages", processNoBarcodeImages);
                deleteInputImages = checkBoxDeleteInputImages.Checked;
                SetIniValue("DeleteInputImages", deleteInputImages);
                pdfImageOnly = checkBoxPdfImageOnly.Checked;
                SetIniValue("PdfImageOnly", pdfImageOnly);
                resetValues = checkBoxResetValues.Checked;
                SetIniValue("ResetValues", resetValues);
                renderWithDebenu = checkBoxRenderWithDebenu.Checked;
                SetIniValue("RenderWithDebenu", renderWithDebenu);
                allowFileOverwrite = checkBoxFileOverwrite.Checked;
                SetIniValue("AllowFileOverwrite", allowFileOverwrite);
                alwaysAddFileExtension = checkBoxAlwaysAddFileExtension.Checked;
                SetIniValue("AlwaysAddFileExtension", alwaysAddFileExtension);
                processSubFolders = checkBoxProcessSubFolders.Checked;
                SetIniValue("ProcessSubFolders", processSubFolders);
                LineJump = (int)numericUpDownLineJump.Value;
                SetIniValue("LineJump", LineJump);
                timerInterval = (int)numericUpDownTimer.Value;
                SetIniValue("timerInterval", timerInterval);
                timerIntervalSeconds = (int)numericUpDownTimerSeconds.Value;
                SetIniValue("timerIntervalSeconds", timerIntervalSeconds);
                watchDelay = (int)numericUpDownWatchFolderDelay.Value;
                SetIniValue("WatchDelay", watchDelay);
                minFileModTime = (int)numericUpDownMinFileModTime.Value;
                SetIniValue("MinFileModTime", minFileModTime);

                LicenseKey = textBoxTrialKey.Text;
                SetIniValue("LicenseKey", LicenseKey);
                filterChars = textBoxFilterChars.Text;
                SetIniValue("FilterChars", filterChars);
                regexFilter1 = textBoxRegexFilter1.Text;
                SetIniValue("RegexFilter1", regexFilter1);
                regexFilter2 = textBoxRegexFilter2.Text;
                SetIniValue("RegexFilter2", regexFilter2);
                regexFilter3 = textBoxRegexFilter3.Text;
                SetIniValue("RegexFilter3", regexFilter3);
                regexFilter4 = textBoxRegexFilter4.Text;
                SetIniValue("RegexFilter4", regexFilter4);
                regexFilter5 = textBoxRegexFilter5.Text;
                SetIniValue("RegexFilter5", regexFilter5);
                formatFilter1 = textBoxFormatFilter1.Text;
                SetIniValue("FormatFilter1", formatFilter1);
                formatFilter2 = textBoxFormatFilter2.Text;
                SetIniValue("FormatFilter2", formatFilter2);
                formatFilter3 = textBoxFormatFilter3.Text;
                SetIniValue("FormatFilter3", formatFilter3);
                formatFilter4 = textBoxFormatFilter4.Text;
                SetIniValue("FormatFilter4", formatFilter4);
                formatFilter5 = textBoxFormatFilter5.Text;
                SetIniValue("FormatFilter5", formatFilter5);
                valueSeparator = textBoxValueSeparator.Text;
                SetIniValue("ValueSeparator", valueSeparator);
                subFolderPattern = textBoxSubFolderPattern.Text;
                SetIniValue("SubFolderPattern", subFolderPattern);
                filePattern = textBoxFilePattern.Text;
                SetIniValue("FilePattern", filePattern);
                useValueSeparator = checkBoxUseSeparator.Checked;
                SetIniValue("UseValueSeparator", useValueSeparator);
                reverseValues = checkBoxReverseValues.Checked;
                SetIniValue("ReverseValues", reverseValues);
                errorOnBlankUsedVAL = checkBoxErrorOnBlankUsedVAL.Checked;
                SetIniValue("ErrorOnBlankUsedVAL", errorOnBlankUsedVAL);
                fixedInterval = (int)numericUpDownFixedInterval.Value;
                SetIniValue("FixedInterval", fixedInterval);

                customLogName = textBoxCustomLogName.Text;
                SetIniValue("CustomLogName", customLogName);
                customLogNameTimeStamp = checkBoxCustomLogNameTimeStamp.Checked;
                SetIniValue("CustomLogNameTimeStamp", customLogNameTimeStamp);
                customLogFormat = textBoxCustomLogFormat.Text;
                SetIniValue("CustomLogFormat", customLogFormat);
                customLogCondition = textBoxCustomLogCondition.Text;
                SetIniValue("CustomLogCondition", customLogCondition);

                replaceTokens = checkBoxReplaceTokens.Checked;
                SetIniValue("ReplaceTokens", replaceTokens);

                createLogFiles = checkBoxCreateLogFiles.Checked;
                SetIniValue("CreateLogFiles", createLogFiles);

                saveResultsTree = checkBoxSaveResultsTree.Checked;
                SetIniValue("SaveResultsTree", saveResultsTree);
                delayTreeDisplay = checkBoxDelayTreeDisplay.Checked;
                SetIniValue("DelayTreeDisplay", delayTreeDisplay);
                clearTreeData = checkBoxClearTreeData.Checked;
                SetIniValue("ClearTreeData", clearTreeData);
                displayPreviousResults = checkBoxDisplayPreviousResults.Checked;
                // Saved under the name "DisplayPreviousResults2", which differs from the field
                // name.
                SetIniValue("DisplayPreviousResults2", displayPreviousResults);
                clearLogFiles = checkBoxClearLogFiles.Checked;
                SetIniValue("ClearLogFiles", clearLogFiles);
                logFileNameAddDateTime = checkBoxLogFileNameAddDateTime.Checked;
                SetIniValue("LogFileNameAddDateTime", logFileNameAddDateTime);

                logFileLines = (int)numericUpDownLogFileLines.Value;
                SetIniValue("LogFileLines", logFileLines);
                resultsAddDateTime = checkBoxResultsAddDateTime.Checked;
                SetIniValue("ResultsAddDateTime", resultsAddDateTime);
                // When the text is not a valid integer, TryParse sets timeOut to 0 and no value is
                // written, so the stored TimeOut keeps whatever it held before.
                if (int.TryParse(textBoxTimeOut.Text, out timeOut))
                    SetIniValue("TimeOut", timeOut);
                multipleBarcodes = checkBoxMultipleBarcodes.Checked;
                SetIniValue("MultipleBarcodes", multipleBarcodes);
                useBarcodeZone = checkBoxEnableZone.Checked;
                SetIniValue("UseBarcodeZone", useBarcodeZone);
                // The zone edges come from the *Tmp fields, not from controls in this method, and
                // are saved as they stand.
                topPos =  topPosTmp;
                bottomPos =  bottomPosTmp;
                leftPos =  leftPosTmp;
                rightPos =  rightPosTmp;
                SetIniValue("TopPos", topPos);
                SetIniValue("BottomPos", bottomPos);
                SetIniValue("LeftPos", leftPos);
                SetIniValue("RightPos", rightPos);
                discardFirstPage = checkBoxDiscardFirstPage.Checked;
                SetIniValue("DiscardFirstPage", discardFirstPage);

                removeBlankPages = checkBoxRemoveBlankPages.Checked;
                SetIniValue("RemoveBlankPages", removeBlankPages);
                blankPageStandardDeviation = trackBarBlankPage.Value;

                SetIniValue("BlankPageSensitivity", blankPageStandardDeviation);
                blankPageMargin = (int)numericUpDownBlankPageMargin.Value;
                SetIniValue("BlankPageMargin", (int)numericUpDownBlankPageMargin.Value);

                signPDF = checkBoxSignPDF.Checked;
                SetIniValue("SignPDF", signPDF);
                signPfxFile = textBoxSignPfxFile.Text;   
                SetIniValue("SignPfxFile", signPfxFile);

                signPassword = textBoxSignPassword.Text;
                // The password text is passed through DataProtectionApiWrapper.Encrypt. The
                // returned string is saved with SetLongStringValue, so it is split into numbered
                // pieces plus a count instead of being stored as one value.
                string encrypted = DataProtectionApiWrapper.Encrypt(signPassword);
                SetLongStringValue("SignPassword", encrypted);


                signFieldName = textBoxSignFieldName.Text;
                SetIniValue("SignFieldName", signFieldName);
                signReason = textBoxSignReason.Text;
                SetIniValue("SignReason", signReason);
                signLocation = textBoxSignLocation.Text;
                SetIniValue("SignLocation", signLocation);
                signContactInfo = textBoxSignContactInfo.Text;
                SetIniValue("SignContactInfo", signContactInfo);

                clearUnusedImages = checkBoxClearUnusedImages.Checked;
                SetIniValue("ClearUnusedImages", clearUnusedImages);
                isActive = checkBoxActive.Checked;
                SetIniValue("isActive", isActive);
                numericValues = checkBoxNumeric.Checked;
                SetIniValue("NumericValues", numericValues);
                sequentialValues = checkBoxSequence.Checked;
                SetIniValue("SequentialValues", sequentialValues);
                medianFilter = checkBoxMedianFilter.Checked;
                SetIniValue("MedianFilter", medianFilter);

                logBatchOutput = checkBoxLogBatchOutput.Checked;
                SetIniValue("LogBatchOutput", logBatchOutput);
                watchFolder = checkBoxWatchFolder.Checked;
                SetIniValue("WatchInputFolder", watchFolder);
                cmdPreRun = textBoxCmdPreRun.Text;
                SetIniValue("CmdPreRun", cmdPreRun);
                cmdPostRun = textBoxCmdPostRun.Text;
                SetIniValue("CmdPostRun", cmdPostRun);
                cmdBarcodeValue = textBoxCmdBarcodeValue.Text;
                SetIniValue("CmdBarcodeValue", cmdBarcodeValue);
                cmdAlternative = textBoxCmdAlternative.Text;
                SetIniValue("CmdAlternative", cmdAlternative);
                cmdCreateOutputFile = textBoxCmdCreateOutputFile.Text;
                SetIniValue("CmdCreateOutputFile", cmdCreateOutputFile);
                cmdPreProcessFile = textBoxCmdPreProcessFile.Text;
                SetIniValue("CmdPreProcessFile", cmdPreProcessFile);
                cmdPostProcessFile = textBoxCmdPostProcessFile.Text;
                SetIniValue("CmdPostProcessFile", cmdPostProcessFile);

                customLogOutput = checkBoxCustomLogOutput.Checked;
                SetIniValue("CustomLogOutput", customLogOutput);
                customLogProcessed = checkBoxCustomLogProcessed.Checked;
                SetIniValue("CustomLogProcessed", customLogProcessed);
                customLogException = checkBoxCustomLogException.Checked;
                SetIniValue("CustomLogException", customLogException);

                inputPDF = checkBoxInputPDF.Checked;
                SetIniValue("InputPDF", inputPDF);
                inputTIF = checkBoxInputTIF.Checked;
                SetIniValue("InputTIF", inputTIF);
                inputJPEG = checkBoxInputJpeg.Checked;
                SetIniValue("InputJPEG", inputJPEG);
                stopOnOutputError = checkBoxStopOnOutputError.Checked;
                SetIniValue("StopOnOutputError", stopOnOutputError);
                useSameFolder = checkBoxUseSameFolder.Checked;
                SetIniValue("UseSameFolder", useSameFolder);
                // Reached on both paths, because the service export re-enters SaveOptions and
                // arrives here; the early return under AutoRunFromIniFile leaves isModified
                // unchanged.
                isModified = false;
            }
        }

        /// <summary>
        /// With unsaved changes the user is asked about saving first; the form closes whatever the
        /// answer.
        /// </summary>
        private void buttonCancel_Click(object sender, EventArgs e)
        {
            if (isModified)
                askSaveSettings();
            Close();
        }
        // this function must be called rather than ShowDialog if you want the options to reflect the
        // current option set
        public void DoShowDialog()
        {
            // update contorls to reflect current option set
            changeOptionSet(optionSet);
            // Modal; changeOptionSet above has already loaded the controls from optionSet.
            ShowDialog();   // display
        }

        /// <summary>
        /// Opens the builder on the current template and copies its newTemplate back only when
        /// result is true, so cancelling leaves the text box untouched.
        /// </summary>
        private void buttonTemplate_Click(object sender, EventArgs e)
        {
            TemplateBuilder t = new TemplateBuilder();
            t.SetTemplate(textBoxTemplate.Text);
            t.ShowDialog();
            if (t.result)
                textBoxTemplate.Text = t.newTemplate;
        }

        /// <summary>
        /// Hiding the window requires both auto run and auto exit, so both are forced on. Their own
        /// handlers only react to being unchecked, so this does not loop back.
        /// </summary>
        private void checkBoxHideWindow_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxHideWindow.Checked)
            {
                checkBoxAutoRun.Checked = true; checkBoxAutoExit.Checked = true;
            }
        }

        /// <summary>
        /// Clearing auto run also clears hide window, keeping the rule that hide window implies
        /// auto run.
        /// </summary>
        private void checkBoxAutoRun_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxAutoRun.Checked)
                checkBoxHideWindow.Checked = false;
        }

        /// <summary>
        /// Same rule for auto exit: clearing it clears hide window.
        /// </summary>
        private void checkBoxAutoExit_CheckedChanged(object sender, EventArgs e)
        {
            if (!checkBoxAutoExit.Checked)
                checkBoxHideWindow.Checked = false;
        }
        /// <summary>
        /// Asks for a target .ini file and exports to it. optionSet is switched to 0 only for the
        /// call and is put back afterwards, so the dialog stays on the set the user was editing.
        /// </summary>
        private void exportSettings()
        {
            AddDebug("Options: exportSettings\r\n");
            SaveFileDialog fd = new SaveFileDialog();
            fd.Filter = "Ini Files (*.ini)|*.ini";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                int saveOptionSet = optionSet;
                optionSet = 0;  // always export the same option set to match license requirements
                exportSettings(fd.FileName);
                optionSet = saveOptionSet;
            }
        }
        private void buttonExport_Click(object sender, EventArgs e)
        {
            exportSettings();
        }
        /// <summary>
        /// Opens the shared pwriter that SetIniValue writes to. An existing file is overwritten. On
        /// failure the user sees the exception message and false is returned, so the caller writes
        /// nothing.
        /// </summary>
        private bool openIniFileForWriting(string path)
        {
            AddDebug("Options: openIniFileForWriting " + path + "\r\n");
            try
            {
                pwriter = new StreamWriter(path);
            }
            catch (Exception ex) 
            { 
                MessageBox.Show("Cannot create ini file (try running BrameRex as Admin): " + ex.Message); 
                return false; 
            }
            return true;
      }
        //
        // export settings
        //
        private void exportSettings(string path)
        {
            AddDebug("Options: exportSettings " + path + "\r\n");
            if (!openIniFileForWriting(path))
                return;

            // The path is reported to the recent-settings hook once the file has opened, before
            // any content is written.
            if (recentSettingsCallBack != null)
                recentSettingsCallBack(path);
            AddDebug("exportSettings called with path " + path);
            // Writes the section header: a blank line, an [options] section and a Version entry
            // with the entry assembly's version, ahead of the name=type,value lines.
            pwriter.Write(string.Format("\r\n[{0}]\r\nVersion={1}\r\n", "options", Assembly.GetEntryAssembly().GetName().Version.ToString()));
            // The flag must be true for the whole SaveOptions call so that each SetIniValue writes
            // to the file. It is cleared before Close, so later saves go back to the registry.
            isExporting = true;
            SaveOptions();
            isExporting = false;
            pwriter.Close();
        }
        // barcode splitmode->options
        private void mycomboSplitChanged()
        {
            // Index 9 checks the page-1 box, and the next line enables that box only at index 5,
            // so at index 9 it ends up checked and locked.
            if (comboSplitMode.SelectedIndex == (int)SPLITMODES.DONT_SPLIT_SCAN_FIRST_PAGE)
                checkBoxBarcodesOnPage1.Checked = true;
            checkBoxBarcodesOnPage1.Enabled = (comboSplitMode.SelectedIndex == (int)SPLITMODES.DONT_SPLIT);

            // Both blank-page boxes are unlocked on every change, so leaving index 10, which locks
            // them below, makes them editable again.
            checkBoxRemoveBlankPages.Enabled = true;
            checkBoxRemoveBlankPages2.Enabled = true;
            // Index 4 forces output format 0 and locks the no-barcode box in whatever state it
            // already had.
            if (comboSplitMode.SelectedIndex == (int)SPLITMODES.JPG_MODE)
            {
                radioFormat0.Checked = true;
                radioFormat1.Checked = false;
                radioFormat2.Checked = false;
                checkBoxProcessNoBarcodeImages.Enabled = false; // don't allow changes when override mode
            }
            else if (comboSplitMode.SelectedIndex == (int)SPLITMODES.REMOVE_BLANK_PAGES) // gui only
            {
                // Index 10 checks and locks the no-barcode box and both blank-page boxes. It also
                // sets processNoBarcodeImages at once instead of waiting for SaveOptions.
                checkBoxProcessNoBarcodeImages.Checked = true;
                checkBoxProcessNoBarcodeImages.Enabled = false; // don't allow changes when override mode
                checkBoxRemoveBlankPages.Checked = true;
                checkBoxRemoveBlankPages.Enabled = false;
                checkBoxRemoveBlankPages2.Checked = true;
                checkBoxRemoveBlankPages2.Enabled = false;
                processNoBarcodeImages = true;
            }
            else if (comboSplitMode.SelectedIndex == (int)SPLITMODES.CONVERT_FORMAT_ONLY) // gui only
            {
                // Index 11 checks and locks only the no-barcode box; the blank-page boxes stay as
                // the user left them.
                checkBoxProcessNoBarcodeImages.Checked = true;
               checkBoxProcessNoBarcodeImages.Enabled = false; // don't allow changes when override mode
                processNoBarcodeImages = true;
            }
            else
                checkBoxProcessNoBarcodeImages.Enabled = true;
        }
        /// <summary>
        /// Handles a split mode change from the combo box.
        /// </summary>
        private void comboSplitChanged(object sender, EventArgs e)
        {
            // No prompt is shown while the form is hidden or still initialising, so loading
            // settings that select index 10 or 11 does not raise a question.
            if (Visible && initializeComplete)  // dont' ask at startup or registry update
            {
                if (comboSplitMode.SelectedIndex == (int)SPLITMODES.REMOVE_BLANK_PAGES || comboSplitMode.SelectedIndex == (int)SPLITMODES.CONVERT_FORMAT_ONLY)
                {
                    if (MessageBox.Show("Adjust output template to use the input file name?", "Adjust output template", MessageBoxButtons.YesNo) == DialogResult.Yes)
                    {
                        // Sets both the field and the text box, so the new template holds even if
                        // SaveOptions is not called.
                        outputTemplate = textBoxTemplate.Text = "%ORIG%ORD";
                    }

                }
            }
            // Runs on every change, including during load, so control locking always follows the
            // selected mode.
            mycomboSplitChanged();
        }
        /// <summary>
        /// Starts explorer.exe from the WINDIR folder, with the folder text passed unchanged as its
        /// argument.
        /// </summary>
        public void openFolder(string folder)
        {
            AddDebug("Options: openFolder " + folder + "\r\n");
            Process process = new Process();
            string windir = Environment.GetEnvironmentVariable("WINDIR");
            process.StartInfo.FileName = windir + @"\explorer.exe";
            process.StartInfo.Arguments = folder;
            process.Start();
        }

        private void linkOpenInput_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFolder(folderInput.Text);
        }

        private void linkOpenOutput_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFolder(folderOutput.Text);
        }

        private void linkOpenException_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFolder(folderException.Text);
        }

        private void linkOpenProcessed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFolder(folderProcessed.Text);
        }

        /// <summary>
        /// Returns true only when the user confirmed a folder; the other public select methods work
        /// the same way.
        /// </summary>
        public bool selectInputFolder()
        {
            return selectFolder(folderInput);
        }

        private void linkSelectInput_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectInputFolder();
        }
        /// <summary>
        /// Opens the picker at the box's current path and labels it with the box's Tag, which must
        /// be set or ToString throws. On OK the chosen path goes through AttemptPathConversion; on
        /// cancel the box is left unchanged and false is returned.
        /// </summary>
        private bool selectFolder(TextBox t)
        {
            FolderBrowserDialog fd = new FolderBrowserDialog();
            fd.SelectedPath = t.Text;
            fd.Description = "Select " + t.Tag.ToString();
            if (fd.ShowDialog() == DialogResult.OK)
            {
                t.Text = AttemptPathConversion(fd.SelectedPath);
                return true;
            }
            return false;
        }
        /// <summary>
        /// Sets the input folder from code through the same AttemptPathConversion step the picker
        /// uses.
        /// </summary>
        public void setInputFolder(string folder)
        {
            folderInput.Text = AttemptPathConversion(folder);
        }
        public void setOutputFolder(string folder)
        {
            folderOutput.Text = AttemptPathConversion(folder);
        }
        public void setExceptionFolder(string folder)
        {
            folderException.Text = AttemptPathConversion(folder);
        }
        public bool selectOutputFolder()
        {
            return selectFolder(folderOutput);
        }
        private void linkSelectOutput_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectOutputFolder();
        }
        public bool selectExceptionFolder()
        {
            return selectFolder(folderException);
        }
        private void linkSelectException_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectExceptionFolder();
        }
        public bool selectProcessedFolder()
        {
            return selectFolder(folderProcessed);
        }
        private void linkSelectProcessed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectProcessedFolder();
        }
        /// <summary>
        /// The processed folder box can be edited only while move-after-processing is checked.
        /// </summary>
        private void enableProcessingFolder()
        {
            folderProcessed.Enabled = checkBoxMoveAfterProcessing.Checked;
        }

        /// <summary>
        /// Keeps the duplicate check box in step with this one, then updates the folder box.
        /// </summary>
        private void checkBoxMoveAfterProcessing_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxMoveAfterProcessing2.Checked = checkBoxMoveAfterProcessing.Checked;
            enableProcessingFolder();
        }
        /// <summary>
        /// Sets both copies of the check box together and updates the processed folder box.
        /// </summary>
        public void setMoveAfterProcessing(bool v)
        {
            checkBoxMoveAfterProcessing2.Checked = checkBoxMoveAfterProcessing.Checked = v;
            enableProcessingFolder();
        }
        public void setDeleteAfterProcessing(bool v)
        {
            checkBoxDeleteInputImages.Checked = v;
        }

        private void enableGroupBoxPDFRasterize()
        {
        }

        private void checkBoxPdfImageOnly_CheckedChanged(object sender, EventArgs e)
        {
            enableGroupBoxPDFRasterize();
        }

        /// <summary>
        /// Turning the timer on forces move-after-processing on; turning it off leaves that setting
        /// as it is.
        /// </summary>
        private void checkBoxTimer_CheckedChanged(object sender, EventArgs e)
        {
            if (checkBoxTimer.Checked)
            {
                checkBoxMoveAfterProcessing.Checked = true;
            }
        }

        /// <summary>
        /// Same builder round trip as buttonTemplate_Click, applied to the fixed-interval exception
        /// template.
        /// </summary>
        private void button1_Click(object sender, EventArgs e)
        {
            TemplateBuilder t = new TemplateBuilder();
            t.SetTemplate(textBoxFixedIntervalExceptionTemplate.Text);
            t.ShowDialog();
            if (t.result)
                textBoxFixedIntervalExceptionTemplate.Text = t.newTemplate;
        }

        /// <summary>
        /// After the user confirms, resetOptions is raised only for the SetOptions call, so
        /// SetOptions can tell a reset from a normal load. Answering No returns before anything
        /// changes.
        /// </summary>
        private void resetSettings()
        {
            AddDebug("Options: resetSettings\r\n");
            if (MessageBox.Show("Do you want to reset all options (except for the license key and folders) back to default?",
                "Options reset", MessageBoxButtons.YesNo, MessageBoxIcon.Question) != DialogResult.Yes)
                return;
            resetOptions = true;
            SetOptions();
            resetOptions = false;
        }
        private void button2_Click(object sender, EventArgs e)
        {
            // isModified is set after the call returns, whichever answer was given; the menu reset
            // below does not set it.
            resetSettings();
            isModified = true;
        }
        /// <summary>
        /// Imports only when the user picks a file and confirms the dialog.
        /// </summary>
        private void importSettings()
        {
            AddDebug("Options: importSettings\r\n");
            OpenFileDialog fd = new OpenFileDialog();
            fd.Filter = "Ini Files (*.ini)|*.ini";
            if (fd.ShowDialog() == DialogResult.OK)
            {
                importSettings(fd.FileName);
            }
        }
        // this function will load a specified ini file but will prevent autorun if specified
        public void importSettings(string filePath)
        {
            // The load flags are raised only around SetOptions, and the previous AutoRunIniFile is
            // restored afterwards. While they are raised, SaveOptions returns early.
            AddDebug("Options: importSettings " + filePath + "\r\n");
            loadFromIniFile = true;
            string oldini = AutoRunIniFile;
            AutoRunIniFile = filePath;
            AutoRunFromIniFile = true;
            // The notice is not shown when configuring a service.
            if (!configureService)
                MessageBox.Show("Importing settings from " + filePath);
            SetOptions();
            loadFromIniFile = false;
            AutoRunFromIniFile = false;
            AutoRunIniFile = oldini;
            // Marked as changed so that Cancel offers to save the imported values.
            isModified = true;
            if (recentSettingsCallBack != null)
                recentSettingsCallBack(filePath);
        }
        private void button3_Click(object sender, EventArgs e)
        {
            // importFolders follows the check box only during this import and is then reset to
            // false, so other loads do not import folder locations.
            importFolders = checkBoxImportFolderLocations.Checked;

            importSettings();

            importFolders = false;
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            resetSettings();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            exportSettings();
        }

        /// <summary>
        /// Switches to option set s and reloads every control from it.
        /// </summary>
        public void changeOptionSet(int s)
        {
            AddDebug("Options: changeOptionSet\r\n");
            setOptionSet(s);
            // The active check box can be changed only for sets above 0, and it is shown when
            // multiple inputs are allowed. Nothing here hides it again.
            checkBoxActive.Enabled = s > 0;
            if (allowMultipleInputs)
                checkBoxActive.Show();
            // s must be a valid item index, or setting SelectedIndex throws
            // ArgumentOutOfRangeException.
            comboBoxOptionSet.SelectedIndex = s;
            SetOptions();
        }

        /// <summary>
        /// Edits the settings of Windows service n (0 for the main service) instead of the user's:
        /// they are read from and saved to service_settings(n).ini in serviceSettingsFolder, the
        /// file that service reads at start. SaveOptions exports there while configureService is
        /// set, and optionButtonClicked lets it save while AutoRunFromIniFile is raised.
        /// </summary>
        public void configureServiceSettings(int n)
        {
            AddDebug("Options: configureServiceSettings " + n.ToString() + "\r\n");
            configureService = true;
            optionButtonClicked = true;
            setServiceSettingsFile(n);
            AutoRunFromIniFile = true;
            AutoRunIniFile = serviceSettingsFile;
            DoShowDialog();
        }
        public bool selectLogFolder()
        {
            return selectFolder(folderLog);
        }
        private void linkSelectLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectLogFolder();
        }
        private void linkOpenLog_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            openFolder(folderLog.Text);
        }
        public void setUseSameFolder(bool v)
        {
            checkBoxUseSameFolder.Checked = v;
        }
        public void setSplitMode(SPLITMODES mode)
        {
            comboSplitMode.SelectedIndex = (int)mode;
        }

        /// <summary>
        /// The watch folder, move after processing and blank page boxes each appear on two pages;
        /// a change to one copy is made to the other.
        /// </summary>
        private void checkBoxWatchFolder_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxWatchFolder2.Checked = checkBoxWatchFolder.Checked;
            isModified = true;
        }
        private void checkBoxWatchFolder2_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxWatchFolder.Checked = checkBoxWatchFolder2.Checked;
        }
        private void checkBoxMoveAfterProcessing2_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxMoveAfterProcessing.Checked = checkBoxMoveAfterProcessing2.Checked;
        }
        private void checkBoxRemoveBlankPages_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxRemoveBlankPages2.Checked = checkBoxRemoveBlankPages.Checked;
            isModified = true;
        }
        private void checkBoxRemoveBlankPages2_CheckedChanged(object sender, EventArgs e)
        {
            checkBoxRemoveBlankPages.Checked = checkBoxRemoveBlankPages2.Checked;
        }

        /// <summary>
        /// Same builder round trip as buttonTemplate_Click, applied to the exception template.
        /// </summary>
        private void buttonEditExtemplate_Click(object sender, EventArgs e)
        {
            TemplateBuilder t = new TemplateBuilder();
            t.SetTemplate(textBoxExceptionTemplate.Text);
            t.ShowDialog();
            if (t.result)
                textBoxExceptionTemplate.Text = t.newTemplate;
        }

        /// <summary>
        /// Lets the user pick a file for the box; on cancel the box keeps its text.
        /// </summary>
        private void selectFile(TextBox t, OpenFileDialog fd)
        {
            fd.FileName = t.Text;
            if (fd.ShowDialog() == DialogResult.OK)
            {
                t.Text = fd.FileName;
                isModified = true;
            }
        }
        private void selectFile(TextBox t, string filter)
        {
            selectFile(t, new OpenFileDialog { Filter = filter });
        }
        private void buttonLookUpBrowse_Click(object sender, EventArgs e)
        {
            selectFile(textBoxLookUpPath, "Look up tables (*.csv;*.tsv;*.txt)|*.csv;*.tsv;*.txt|All files (*.*)|*.*");
        }
        private void buttonCertificateBrowse_Click(object sender, EventArgs e)
        {
            selectFile(textBoxSignPfxFile, openCertificateFileDialog);
        }
        // each Select link on the Batches page picks the command for its hook
        private const string commandFilter = "Commands (*.bat;*.cmd;*.exe)|*.bat;*.cmd;*.exe|All files (*.*)|*.*";
        private void linkLabelPreRun_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectFile(textBoxCmdPreRun, commandFilter);
        }
        private void linkLabelPreprocessFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectFile(textBoxCmdPreProcessFile, commandFilter);
        }
        private void linkLabelBarcodeValue_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectFile(textBoxCmdBarcodeValue, commandFilter);
        }
        private void linkLabelCreateOutputFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectFile(textBoxCmdCreateOutputFile, commandFilter);
        }
        private void linkLabelPostProcessFile_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectFile(textBoxCmdPostProcessFile, commandFilter);
        }
        private void linkLabelCmdPostRun_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            selectFile(textBoxCmdPostRun, commandFilter);
        }

        /// <summary>
        /// Reads the main service's settings file, folder locations included. A missing file is
        /// reported rather than read as all defaults.
        /// </summary>
        private void buttonServiceImport_Click(object sender, EventArgs e)
        {
            if (!File.Exists(serviceSettingsFile))
            {
                MessageBox.Show("No service settings found in " + serviceSettingsFile);
                return;
            }
            importFolders = true;
            importSettings(serviceSettingsFile);
            importFolders = false;
        }
        /// <summary>
        /// Writes these settings to the main service's settings file, and the license key to
        /// licenseKeyFile beside it.
        /// </summary>
        private void buttonServiceExport_Click(object sender, EventArgs e)
        {
            exportSettings(serviceSettingsFile);
            if (openIniFileForWriting(licenseKeyFile))
            {
                pwriter.Write(textBoxTrialKey.Text);
                pwriter.Close();
            }
        }

        /// <summary>
        /// The zone preview. Each slider holds one edge as a percentage of the page (hScrollBar2
        /// left, hScrollBar1 right, vScrollBar2 top, vScrollBar1 bottom). The edges go to the
        /// *PosTmp fields that SaveOptions stores and to the read-only boxes, and the white zone
        /// is drawn over the black page.
        /// </summary>
        private void setPicturePos()
        {
            leftPosTmp = hScrollBar2.Value;
            rightPosTmp = hScrollBar1.Value;
            topPosTmp = vScrollBar2.Value;
            bottomPosTmp = vScrollBar1.Value;
            textBoxLeftPos.Text = leftPosTmp.ToString();
            textBoxRightPos.Text = rightPosTmp.ToString();
            textBoxTopPos.Text = topPosTmp.ToString();
            textBoxBottomPos.Text = bottomPosTmp.ToString();
            pictureBox1.SetBounds(panel1.Left + panel1.Width * leftPosTmp / 100, panel1.Top + panel1.Height * topPosTmp / 100,
                Math.Max(1, panel1.Width * (rightPosTmp - leftPosTmp) / 100), Math.Max(1, panel1.Height * (bottomPosTmp - topPosTmp) / 100));
        }
        /// <summary>
        /// Puts the loaded zone edges on the sliders.
        /// </summary>
        private void setScrollBars()
        {
            hScrollBar2.Value = leftPos;
            hScrollBar1.Value = rightPos;
            vScrollBar2.Value = topPos;
            vScrollBar1.Value = bottomPos;
            setPicturePos();
        }
        // The Scroll event comes before the bar takes its new value.
        private void zoneScroll(ScrollBar s, ScrollEventArgs e)
        {
            s.Value = e.NewValue;
            setPicturePos();
            isModified = true;
        }
        private void hScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            zoneScroll(hScrollBar1, e);
        }
        private void hScrollBar2_Scroll(object sender, ScrollEventArgs e)
        {
            zoneScroll(hScrollBar2, e);
        }
        private void vScrollBar1_Scroll(object sender, ScrollEventArgs e)
        {
            zoneScroll(vScrollBar1, e);
        }
        private void vScrollBar2_Scroll(object sender, ScrollEventArgs e)
        {
            zoneScroll(vScrollBar2, e);
        }

        /// <summary>
        /// Depth first, the first node of the tree that matches.
        /// </summary>
        private TreeNode findNode(TreeNodeCollection nodes, Predicate<TreeNode> match)
        {
            foreach (TreeNode n in nodes)
            {
                if (match(n))
                    return n;
                TreeNode c = findNode(n.Nodes, match);
                if (c != null)
                    return c;
            }
            return null;
        }
        /// <summary>
        /// Selects the tree node at path and shows the page whose text or tag is page. The index
        /// names some pages by the start of their text only ("PDF"), so failing a full match the
        /// first page whose text starts with it is shown.
        /// </summary>
        private void displayTab(string path, string page)
        {
            TreeNode node = findNode(treeView1.Nodes, n => n.FullPath == path);
            if (node != null && treeView1.SelectedNode != node)
                treeView1.SelectedNode = node;
            TabPage first = null;
            foreach (TabPage p in tabControl1.TabPages)
            {
                if (p.Text == page || page.Equals(p.Tag))
                {
                    tabControl1.SelectedTab = p;
                    return;
                }
                if (first == null && p.Text.StartsWith(page))
                    first = p;
            }
            if (first != null)
                tabControl1.SelectedTab = first;
        }
        /// <summary>
        /// A node names its page by its Tag, or by its text when it has no Tag.
        /// </summary>
        private void treeView1_AfterSelect(object sender, TreeViewEventArgs e)
        {
            string page = e.Node.Tag == null || e.Node.Tag.ToString().Length == 0 ? e.Node.Text : e.Node.Tag.ToString();
            displayTab(e.Node.FullPath, page);
        }
        /// <summary>
        /// The search box under the tree shows a hint until it is first entered; after that each
        /// change selects the first node whose text contains what was typed, and so its page.
        /// </summary>
        private void textBoxSearch_Init()
        {
            searchBoxClicked = false;
            firstMatchedNode = null;
            textBoxSearch.ForeColor = System.Drawing.SystemColors.GrayText;
            textBoxSearch.Text = "Search settings";
        }
        private void textBoxSearch_Enter(object sender, EventArgs e)
        {
            if (!searchBoxClicked)
            {
                searchBoxClicked = true;
                textBoxSearch.Text = "";
                textBoxSearch.ForeColor = System.Drawing.SystemColors.WindowText;
            }
        }
        private void textBoxSearch_TextChanged(object sender, EventArgs e)
        {
            if (!searchBoxClicked || textBoxSearch.Text.Length == 0)
                return;
            firstMatchedNode = findNode(treeView1.Nodes, n => n.Text.IndexOf(textBoxSearch.Text, StringComparison.OrdinalIgnoreCase) >= 0);
            if (firstMatchedNode != null)
                treeView1.SelectedNode = firstMatchedNode;
        }

        /// <summary>
        /// The controls were just filled from the settings, so the dialog opens unmodified.
        /// </summary>
        private void Options_Load(object sender, EventArgs e)
        {
            isModified = false;
        }
        /// <summary>
        /// Closing the window by other means than the Close button also offers to save changes.
        /// </summary>
        private void Options_FormClosed(object sender, FormClosedEventArgs e)
        {
            if (isModified)
                askSaveSettings();
        }
    }
}
