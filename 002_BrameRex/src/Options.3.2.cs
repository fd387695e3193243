using System;
using System.Security.Permissions;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;

using Softek.Barcode;

namespace BrameRex
{
    // ----------------------------------------------------------
    public partial class Options : Form
    // ----------------------------------------------------------
    {
        // ----------------------------------------------------------
        private void buttonOK_Click(Object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            SaveOptions();
        }

        public void SaveOptions()
        {
            AddDebug("Options: SaveOptions\r\n");

            // Exporting calls SaveOptions again with isExporting set, so this branch is skipped on
            // that inner call and cannot recurse. When configuring the service, settings go only
            // to serviceSettingsFile and never to the registry.
            if ((!isExporting) && configureService)
            {
                exportSettings(serviceSettingsFile);
                return;
            }

            // While settings are being loaded from an ini file, nothing is saved unless
            // optionButtonClicked is set. importSettings raises AutoRunFromIniFile for the
            // duration of its load, so a save during that load leaves the registry alone.
            if (AutoRunFromIniFile && !optionButtonClicked)
            {
                return;
            }

            outputTemplate = textBoxTemplate.Text;
            fixedIntervalExceptionTemplate = textBoxFixedIntervalExceptionTemplate.Text;
            exceptionTemplate = textBoxExceptionTemplate.Text;
            // The enum value comes straight from the item position, so the combo item order must
            // match SPLITMODES. With no selection this gives -1.
            splitMode = (SPLITMODES)comboSplitMode.SelectedIndex;
            // Kept in memory only; no key is written for it.
            splitModeText = comboSplitMode.Text;
            // As with split mode, the item order must match SORTMODES.
            sortMode = (SORTMODES)comboSortOrder.SelectedIndex;

            // If none of these radios is checked, outputFormat keeps its previous value. The same
            // holds for seqUse and pdfColorDepth below.
            if (radioFormat0.Checked)
            {
                outputFormat = 0;
            }
            else if (radioFormat1.Checked)
            {
                outputFormat = 1;
            }
            else if (radioFormat2.Checked)
            {
                outputFormat = 2;
            }

            if (radioSeqUniq.Checked)
            {
                seqUse = SeqUseTypes.UniqueFileNames;
            }
            else if (radioSeqBat.Checked)
            {
                seqUse = SeqUseTypes.OutputFileNumber;
            }

            RegistryKey rk = Registry.CurrentUser;
            // CreateSubKey opens the key, or creates it if it is absent.
            rk = rk.CreateSubKey(getRegKeyStr());
            // Written before the other values on every save and export.
            SetIniValue("settingsVersion", 1);
            SetIniValue("outputTemplate", outputTemplate);
            SetIniValue("fixedIntervalExceptionTemplate", fixedIntervalExceptionTemplate);
            SetIniValue("exceptionTemplate", exceptionTemplate);
            SetIniValue("splitMode", (int)splitMode);
            SetIniValue("sortMode", (int)sortMode);
            outputFolder = folderOutput.Text;
            SetIniValue("outputFolder", outputFolder);
            SetIniValue("outputFormat", outputFormat);
            SetIniValue("seqUse", (int)seqUse);

            if (radioButtonBW.Checked)
            {
                pdfColorDepth = 0;
            }
            else if (radioButtonGray.Checked)
            {
                pdfColorDepth = 1;
            }
            else if (radioButtonColor.Checked)
            {
                pdfColorDepth = 2;
            }
            SetIniValue("pdfColorDepth", pdfColorDepth);
            // Assumes the combo lists resolutions in steps of 100. Index 0 gives 100, and index 2
            // gives (2 + 1) * 100 = 300. With no selection (-1) this gives 0.
            pdfDpi = (comboBoxPdfDpi.SelectedIndex + 1) * 100;
            SetIniValue("pdfDpi", pdfDpi);
            inputFolder = folderInput.Text;
            SetIniValue("inputFolder", inputFolder);
            exceptionFolder = folderException.Text;
            SetIniValue("exceptionFolder", exceptionFolder);
            logFolder = folderLog.Text;
            SetIniValue("logFolder", logFolder);
            // Must come after logFolder is set above, because both the log file path and the
            // results tree path are built from it.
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
           
            // Relies on barNames and the barcodeTypes checklist having the same count and order as
            // barTypes. Each name doubles as the stored key.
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






            // These are separate ifs, not else-ifs, so if more than one radio were checked the
            // last one would win. With none checked, caseConversion is unchanged.
            if (radioButtonCaseNoChange.Checked)
            {
                caseConversion = CASECONVERT.NOCHANGE;
            }
            if (radioButtonCaseToLower.Checked)
            {
                caseConversion = CASECONVERT.UPPERTOLOWER;
            }
            if (radioButtonCaseToUpper.Checked)
            {
                caseConversion = CASECONVERT.LOWERTOUPPER;
            }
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
            watchDelay = (int)numericUpDownWatchFolderDelay.Value;
            SetIniValue("WatchDelay", watchDelay);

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
            customLogFormat = textBoxCustomLogFormat.Text;
            SetIniValue("CustomLogFormat", customLogFormat);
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
            SetIniValue("DisplayPreviousResults", displayPreviousResults);

            clearLogFiles = checkBoxClearLogFiles.Checked;
            SetIniValue("ClearLogFiles", clearLogFiles);
            logFileNameAddDateTime = checkBoxLogFileNameAddDateTime.Checked;
            SetIniValue("LogFileNameAddDateTime", logFileNameAddDateTime);
            logFileLines = (int)numericUpDownLogFileLines.Value;
            SetIniValue("LogFileLines", logFileLines);
            resultsAddDateTime = checkBoxResultsAddDateTime.Checked;
            SetIniValue("ResultsAddDateTime", resultsAddDateTime);
            // The value is stored only when the text parses. On failure TryParse still sets
            // timeOut to 0, while the stored value stays as it was.
            if (Int32.TryParse(textBoxTimeOut.Text, out timeOut))
            {
                SetIniValue("TimeOut", timeOut);
            }

            multipleBarcodes = checkBoxMultipleBarcodes.Checked;
            SetIniValue("MultipleBarcodes", multipleBarcodes);

            useBarcodeZone = checkBoxEnableZone.Checked;
            SetIniValue("UseBarcodeZone", useBarcodeZone);
            // The zone edges come from the ...Tmp fields, not from controls, so they are committed
            // only here on save.
            topPos = topPosTmp;
            bottomPos = bottomPosTmp;
            leftPos = leftPosTmp;
            rightPos = rightPosTmp;
            SetIniValue("TopPos", topPos);
            SetIniValue("BottomPos", bottomPos);
            SetIniValue("LeftPos", leftPos);
            SetIniValue("RightPos", rightPos);

            discardFirstPage = checkBoxDiscardFirstPage.Checked;
            SetIniValue("DiscardFirstPage", discardFirstPage);

            signPDF = checkBoxSignPDF.Checked;
            SetIniValue("SignPDF", signPDF);
            signPfxFile = textBoxSignPfxFile.Text;
            SetIniValue("SignPfxFile", signPfxFile);
            signPassword = textBoxSignPassword.Text;
            // The password is encrypted before storage. The result goes through
            // SetLongStringValue, so it is kept as numbered parts of up to 100 characters plus a
            // part count.
            string encryptedSignPassword = DataProtectionApiWrapper.Encrypt(signPassword);
            SetLongStringValue("SignPassword", encryptedSignPassword);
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
            cmdCreateOutputFile = textBoxCmdCreateOutputFile.Text;
            SetIniValue("CmdCreateOutputFile", cmdCreateOutputFile);
            cmdPreProcessFile = textBoxCmdPreProcessFile.Text;
            SetIniValue("CmdPreProcessFile", cmdPreProcessFile);
            cmdPostProcessFile = textBoxCmdPostProcessFile.Text;
            SetIniValue("CmdPostProcessFile", cmdPostProcessFile);

            // Cleared last so Cancel and option-set switching do not prompt again. An export also
            // passes through here and clears the flag.
            isModified = false;

        }

        public void setlogFile(DateTime startTime)
        {
            // Builds the log name from the folder, for example bramerex20240131093005.log
            // when the date and time are added, and bramerex.log otherwise. The results tree
            // file always carries the time stamp.
            logFile = logFolder + @"\bardecodefiler";
            // The date and time are written as yyyyMMddHHmmss with zero padding, so names sort in
            // time order.
            string formattedDateTime = startTime.Year.ToString("0000") + startTime.Month.ToString("00") +
                                       startTime.Day.ToString("00") + startTime.Hour.ToString("00") +
                                       startTime.Minute.ToString("00") + startTime.Second.ToString("00");
            if (logFileNameAddDateTime)
            {
                logFile += formattedDateTime;
            }
            logFile += ".log";
            treeViewFile = logFolder + @"\resultsTree" + formattedDateTime + ".dat";
        }

        /// <summary>
        /// Stores a string as numbered parts of at most 100 characters each, plus a part count.
        /// </summary>
        public void SetLongStringValue(string name, string value)
        {
            AddDebug("Options: SetLongStringValue "+name+"\r\n");
            int i;
            int l = 100;

            // Number of 100-character parts, rounded up. 250 characters gives (249 / 100) + 1 = 3
            // parts (100, 100, 50), and 100 gives 1. An empty value gives (-1 / 100) + 1 = 1,
            // because integer division truncates toward zero, so one empty part is still written.
            // A null value throws here.
            int nParts = (value.Length - 1) / l + 1;
            for (i = 1; i <= nParts; i++)
            {
                int start = (i - 1) * l;
                int len = value.Length - start;
                if (len > l)
                {
                    len = l;
                }
                string s = "";
                if(len > 0)
                {
                    s = value.Substring(start,len);
                }
                // Parts are stored as name-1, name-2 and so on, numbered from 1.
                SetIniValue(name+"-"+i.ToString(), s);
            }
            // The part count is written after the parts, under its own key, so a reader knows how
            // many numbered parts to join.
            SetIniValue(NumberOfPartsFieldName(name),(object)nParts);
        }

        /// <summary>
        /// Writes one named value either to the export file (while isExporting) or to the registry
        /// key chosen by setRegKey.
        /// </summary>
        public void SetIniValue(string name, object value)
        {
            AddDebug("Options: SetIniValue " + name + "\r\n");
            if (isExporting)
            {
                System.String s = String.Empty;
                // Each exported line has the form name=type,value, for example
                // "MinLength=System.Int32,5" or "AutoRun=System.Boolean,True". A null value throws
                // on GetType.
                s = String.Format("{0}={1},{2}\r\n", name, value.GetType().ToString(), value.ToString());
                pwriter.Write(s);
            }
            else
            {
                setRegKey(name);
                // RegistryKey.SetValue stores an Int32 as a DWORD and other types as strings from
                // ToString, so booleans land as "True" or "False".
                regKey.SetValue(name, value);
            }
        }

        // ----------------------------------------------------------
        private void buttonCancel_Click(Object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            // Offers to save unsaved changes. The dialog then closes whatever the answer.
            if (isModified)
            {
                askSaveSettings();
            }
            Close();
        }

        // ----------------------------------------------------------
        public void DoShowDialog()
        // ----------------------------------------------------------
        {
            // Reloads the controls for the current option set before showing the dialog modally.
            changeOptionSet(optionSet);
            ShowDialog();
        }

        // ----------------------------------------------------------
        private void buttonTemplate_Click(Object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            TemplateBuilder templateBuilder = new TemplateBuilder();
            templateBuilder.SetTemplate(textBoxTemplate.Text);
            templateBuilder.ShowDialog();
            // The template is replaced only when the builder reports a result. Closing the builder
            // without one keeps the old text.
            if (templateBuilder.result) textBoxTemplate.Text = templateBuilder.newTemplate;
            templateBuilder = null;
        }

        private void checkBoxHideWindow_CheckedChanged(Object sender, EventArgs e)
        {
            // Hiding the window requires both auto run and auto exit.
            if (checkBoxHideWindow.Checked)
            {
                checkBoxAutoRun.Checked = true;
                checkBoxAutoExit.Checked = true;
            }
        }

        private void checkBoxAutoRun_CheckedChanged(object sender, EventArgs e)
        {
            // Turning off auto run also turns off hiding. This is what keeps the rule set in
            // checkBoxHideWindow_CheckedChanged.
            if (!checkBoxAutoRun.Checked)
            {
                checkBoxHideWindow.Checked = false;
            }
        }

        private void checkBoxAutoExit_CheckedChanged(object sender, EventArgs e)
        {
            // Turning off auto exit also turns off hiding, for the same reason.
            if (!checkBoxAutoExit.Checked)
            {
                checkBoxHideWindow.Checked = false;
            }
        }

        private void radioFormat3_CheckedChanged(object sender, EventArgs e)
        {
        }

        
        // ----------------------------------------------------------
        private void exportSettings()
        // ----------------------------------------------------------
        {
            AddDebug("Options: exportSettings\r\n");
            SaveFileDialog myExportDialog = new SaveFileDialog();
            myExportDialog.Filter = "Ini Files (*.ini)|*.ini";
            if (myExportDialog.ShowDialog() == DialogResult.OK)
            {
                // The file export always runs with option set 0 selected. The previous set is put
                // back afterwards so the dialog stays on the set it showed.
                int oldOptionSet = optionSet;
                optionSet = 0;
                exportSettings(myExportDialog.FileName);
                optionSet = oldOptionSet;
            }
        }

        // ----------------------------------------------------------
        private void buttonExport_Click(Object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            exportSettings();
        }

        // ----------------------------------------------------------
        private bool openIniFileForWriting(string path)
        // ----------------------------------------------------------
        {
            AddDebug("Options: openIniFileForWriting " + path + "\r\n");
            try
            {
                // StreamWriter creates the file or overwrites an existing one. Any failure is
                // reported and turned into a false return, so the caller stops before writing.
                pwriter = new StreamWriter(path);
            }
            catch (Exception myE)
            {
                string s = "Cannot create ini file (try running BrameRex as Admin): ";
                s += myE.Message;
                MessageBox.Show(s);
                return false;
            }
            return true;
        }

        // ----------------------------------------------------------
        private void exportSettings(string path)
        // ----------------------------------------------------------
        {
            AddDebug("Options: exportSettings " + path + "\r\n");
            if (!openIniFileForWriting(path))
            {
                return;
            }
            AddDebug("exportSettings called with path " + path);
            System.String s = String.Empty;
            // The section header has to be written before any values, because SaveOptions appends
            // name=value lines straight after it.
            s = String.Format("\r\n[{0}]\r\n", "options");
            pwriter.Write(s);
            // isExporting sends every SetIniValue call inside SaveOptions to pwriter instead of
            // the registry. It must be cleared before Close, so later saves go back to the
            // registry.
            isExporting = true;
            SaveOptions();
            isExporting = false;
            pwriter.Close();

        }

        private void mycomboSplitChanged()
        {
            // The page-one barcode option is enabled only for split mode index 5. That mode
            // returns early and leaves the no-barcode-images checkbox as it was.
            checkBoxBarcodesOnPage1.Enabled = (comboSplitMode.SelectedIndex == 5);
            if (comboSplitMode.SelectedIndex == 5)
            {
                return;
            }
               
              
                
            // Split mode index 4 forces output format 0 and disables processing of images without
            // barcodes.
            if (comboSplitMode.SelectedIndex == 4)
            {
                radioFormat0.Checked = true;
                radioFormat1.Checked = false;
                radioFormat2.Checked = false;
                checkBoxProcessNoBarcodeImages.Enabled = false;
                return;
            }
            // Every other split mode enables processing of images without barcodes again.
            checkBoxProcessNoBarcodeImages.Enabled = true;
        }

        private void comboSplitChanged(object sender, EventArgs e)
        {
            mycomboSplitChanged();
        }

        public void openFolder(string folder)
        {
            AddDebug("Options: openFolder " + folder + "\r\n");
            // Opens the folder in Explorer, started from the Windows directory given by WINDIR.
            Process explorer = new Process();
            string WIN_DIR = Environment.GetEnvironmentVariable("WINDIR");
            explorer.StartInfo.FileName = WIN_DIR + @"\explorer.exe";
            explorer.StartInfo.Arguments = folder;
            explorer.Start();
        }

        // ----------------------------------------------------------
        private void linkOpenInput_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        // ----------------------------------------------------------
        {
            openFolder(folderInput.Text);
        }
        // ----------------------------------------------------------
        private void linkOpenOutput_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        // ----------------------------------------------------------
        {
            openFolder(folderOutput.Text);
        }
        // ----------------------------------------------------------
        private void linkOpenException_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        // ----------------------------------------------------------
        {
            openFolder(folderException.Text);
        }

        // ----------------------------------------------------------
        private void linkOpenProcessed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        // ----------------------------------------------------------
        {
            openFolder(folderProcessed.Text);
        }

        // ----------------------------------------------------------
        private void linkSelectInput_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        // ----------------------------------------------------------
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.SelectedPath = folderInput.Text;
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                folderInput.Text = folderDialog.SelectedPath;
            }
        }

        // ----------------------------------------------------------
        private void linkSelectOutput_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        // ----------------------------------------------------------
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.SelectedPath = folderOutput.Text;
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                folderOutput.Text = folderDialog.SelectedPath;
            }
        }

        // ----------------------------------------------------------
        private void linkSelectException_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        // ----------------------------------------------------------
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.SelectedPath = folderException.Text;
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                folderException.Text = folderDialog.SelectedPath;
            }
        }

        // ----------------------------------------------------------
        private void linkSelectProcessed_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        // ----------------------------------------------------------
        {
            FolderBrowserDialog folderDialog = new FolderBrowserDialog();
            folderDialog.SelectedPath = folderProcessed.Text;
            if (folderDialog.ShowDialog() == DialogResult.OK)
            {
                folderProcessed.Text = folderDialog.SelectedPath;
            }
        }

        private void enableProcessingFolder()
        {
            // The processed folder can be edited only while moving after processing is on.
            folderProcessed.Enabled = checkBoxMoveAfterProcessing.Checked;
        }
        // ----------------------------------------------------------
        private void checkBoxMoveAfterProcessing_CheckedChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            // Keeps the second move-after-processing checkbox in step with this one.
            checkBoxMoveAfterProcessing2.Checked = checkBoxMoveAfterProcessing.Checked;
            enableProcessingFolder();
        }

        private void enableGroupBoxPDFRasterize()
        {
            // The PDF rasterize options are disabled while image-only PDF is checked.
            groupBoxPDFRasterize.Enabled = !(checkBoxPdfImageOnly.Checked);
        }
        private void checkBoxPdfImageOnly_CheckedChanged(object sender, EventArgs e)
        {
            enableGroupBoxPDFRasterize();
        }

        private void barcodeTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change to the barcode type selection counts as an unsaved change.
            isModified = true;
        }


        private void checkBoxTimer_CheckedChanged(object sender, EventArgs e)
        {
            // Enabling the timer always forces move-after-processing on. Clearing the timer leaves
            // it as it is.
            if (checkBoxTimer.Checked)
            {
                checkBoxMoveAfterProcessing.Checked = true;
            }
        }

        private void button1_Click(object sender, EventArgs e)
        {
            TemplateBuilder templateBuilder = new TemplateBuilder();
            templateBuilder.SetTemplate(textBoxFixedIntervalExceptionTemplate.Text);
            templateBuilder.ShowDialog();
            // Same as the main template button, but for the fixed-interval exception template.
            if (templateBuilder.result) textBoxFixedIntervalExceptionTemplate.Text = templateBuilder.newTemplate;
            templateBuilder = null;
        }

        private void tabPage9_Click(object sender, EventArgs e)
        {

        }

        private void tabPage4_Click(object sender, EventArgs e)
        {

        }

        private void label21_Click(object sender, EventArgs e)
        {

        }

        // ----------------------------------------------------------
        private void resetSettings()
        // ----------------------------------------------------------
        {
            AddDebug("Options: resetSettings\r\n");
            DialogResult dialogResult = MessageBox.Show("Do you want to reset all options (except for the license key and folders) back to default?", "Options reset", MessageBoxButtons.YesNo, MessageBoxIcon.Question);
            if (dialogResult == DialogResult.Yes)
            {
                // resetOptions is set only for the duration of this SetOptions call. Per the
                // prompt, the license key and folders are kept.
                resetOptions = true;
                SetOptions();
                resetOptions = false;
            }
        }

        private void button2_Click(object sender, EventArgs e)
        {
            resetSettings();
            // Marked modified so the reset values are saved or offered for saving.
            isModified = true;
        }

        // ----------------------------------------------------------
        private void importSettings()
        // ----------------------------------------------------------
        {
            AddDebug("Options: importSettings\r\n");
            OpenFileDialog importfile = new OpenFileDialog();
            importfile.Filter = "Ini Files (*.ini)|*.ini";
            if (importfile.ShowDialog() == DialogResult.OK)
            {
                importSettings(importfile.FileName);
            }
        }

        // ----------------------------------------------------------
        private void importSettings(string filePath)
        // ----------------------------------------------------------
        {
            AddDebug("Options: importSettings " + filePath + "\r\n");
            // These flags point SetOptions at the chosen file instead of the registry. The
            // previous AutoRunIniFile is put back afterwards.
            loadFromIniFile = true;
            string oldPath = AutoRunIniFile;
            AutoRunIniFile = filePath;
            AutoRunFromIniFile = true;
            // The message is suppressed when configuring the service.
            if (!configureService)
            {
                MessageBox.Show("Importing settings from " + filePath);
            }
            SetOptions();
            loadFromIniFile = false;
            AutoRunFromIniFile = false;
            AutoRunIniFile = oldPath;
            // Marked modified so the imported values are saved to the registry, or offered for
            // saving, by a later save or prompt.
            isModified = true;
        }

        private void button3_Click(object sender, EventArgs e)
        {
            importSettings();
        }

        private void resetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            resetSettings();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            exportSettings();
        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        public void changeOptionSet(int s)
        {
            AddDebug("Options: changeOptionSet\r\n");
            setOptionSet(s);
            // Only option sets after the first can be toggled active. The checkbox is shown only
            // when multiple inputs are allowed.
            checkBoxActive.Enabled = s > 0;
            if (allowMultipleInputs)
            {
                checkBoxActive.Show();
            }
            // Setting SelectedIndex in code does not raise SelectionChangeCommitted, so this does
            // not re-enter the save prompt.
            comboBoxOptionSet.SelectedIndex = s;
            // Reloads every control from the newly selected set.
            SetOptions();
        }

        private void askSaveSettings()
        {
            AddDebug("Options: askSaveSettings\r\n");
            DialogResult dialogResult;
            // The set number is shown only when there is more than one option set.
            if(nOptionSets > 1)
            {
                // optionSet is zero-based, so set 0 is shown to the user as Option Set 1.
                dialogResult  = MessageBox.Show("Save values for Option Set " + (optionSet + 1).ToString() + "?", "Save Settings", MessageBoxButtons.YesNo); 
            }
            else
            {
                dialogResult = MessageBox.Show("Save values?", "Save Settings", MessageBoxButtons.YesNo);
            }
 
            if (dialogResult == DialogResult.Yes)
            {
                SaveOptions();
            }
        }


        private void comboBoxOptionSet_SelectionChangeCommitted(object sender, EventArgs e)
        {
            if (isModified)
            {
                askSaveSettings();
            }
            // SelectionChangeCommitted fires only on a user choice. By this point the combo
            // already shows the new index, but optionSet still holds the old one, so
            // askSaveSettings above saves to the set being left. changeOptionSet then switches and
            // reloads.
            changeOptionSet(comboBoxOptionSet.SelectedIndex);
        }

        // ----------------------------------------------------------
        private void folderInput_TextChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            // These change handlers only mark the settings as modified. The prompt on Cancel or
            // when switching option sets depends on them.
            isModified = true;
        }

        // ----------------------------------------------------------
        private void folderOutput_TextChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }

        // ----------------------------------------------------------
        private void folderException_TextChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }

        // ----------------------------------------------------------
        private void checkBoxMoveAfterProcessing_CheckStateChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }

        private void buttonSave_Click(object sender, EventArgs e)
        {
            SaveOptions();
        }

        // ----------------------------------------------------------
        private void folderProcessed_TextChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }

        // ----------------------------------------------------------
        private void checkBoxTimer_CheckStateChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }

        // ----------------------------------------------------------
        private void numericUpDownTimer_ValueChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }

        // ----------------------------------------------------------
        private void checkBoxCreateLogFiles_CheckStateChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }

        // ----------------------------------------------------------
        private void comboSplitMode_SelectionChangeCommitted(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }

        // ----------------------------------------------------------
        private void checkBoxBarcodesOnPage1_CheckStateChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }
        // ----------------------------------------------------------
        private void checkBoxProcessNoBarcodeImages_CheckStateChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }

        // ----------------------------------------------------------
        private void checkBoxDeleteInputImages_CheckStateChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }
        // ----------------------------------------------------------
        private void checkBoxFileOverwrite_CheckStateChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }
        // ----------------------------------------------------------
        private void checkBoxCreateFolders_CheckStateChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }
        // ----------------------------------------------------------
        private void checkBoxJPGLinked_CheckStateChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }
        // ----------------------------------------------------------
        private void checkBoxJPGLinkedRuns_CheckStateChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            isModified = true;
        }

        private void numericUpDownFixedInterval_ValueChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void checkBoxPdfImageOnly_CheckStateChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void checkBoxUseDebenu_CheckStateChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void radioButtonBW_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void radioButtonGray_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void radioButtonColor_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void radioFormat0_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void radioFormat1_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void checkBoxAlwaysAddFileExtension_CheckStateChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxTemplate_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxFixedIntervalExceptionTemplate_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void radioSeqUniq_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void radioSeqBat_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

    }
}
