/*
 * Tracks whether the user has edited the Options form since the last save or save prompt. Most
 * handlers here only set the shared isModified flag to true. askSaveSettings turns that flag into
 * a Yes/No question: it calls SaveOptions on Yes and clears the flag either way.
 * comboBoxOptionSet_SelectionChangeCommitted links the two steps: it prompts only when isModified
 * is set, then passes the newly chosen index to changeOptionSet. buttonSave_Click saves without
 * any prompt.
 */
using System;
using System.Security.Permissions;
using System.Windows.Forms;
using Microsoft.Win32;
using System.IO;
using System.Diagnostics;

namespace BrameRex
{
    // ----------------------------------------------------------
    public partial class Options : Form
    // ----------------------------------------------------------
    {
        private void radioFormat3_CheckedChanged(object sender, EventArgs e)
        {
        }

        
        private void barcodeTypes_SelectedIndexChanged(object sender, EventArgs e)
        {
            // Any change to the barcode type selection counts as an unsaved change.
            isModified = true;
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

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {

        }

        /// <summary>
        /// Asks whether to keep the pending edits, with wording that depends on how many option
        /// sets exist. It reads optionSet and nOptionSets but changes neither, and leaves the
        /// writing to SaveOptions.
        /// </summary>
        private void askSaveSettings()
        {
            // The trace entry is written before the dialog opens.
            AddDebug("Options: askSaveSettings\r\n");
            // Assigned in both branches below, so it is always set before the Yes test.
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
 
            // With YesNo buttons the only other result is No, which skips SaveOptions, so the
            // edits are not written.
            if (dialogResult == DialogResult.Yes)
            {
                SaveOptions();
            }
            // Answered either way, the changes no longer wait for a question.
            isModified = false;
        }


        private void comboBoxOptionSet_SelectionChangeCommitted(object sender, EventArgs e)
        {
            // With no edits since the last prompt or save, the switch happens without asking.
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

        /// <summary>
        /// Saves at once with no Yes/No prompt, and does not touch isModified itself.
        /// </summary>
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
            // timerEnabled and timerInterval are in globalProperties and shared by all option
            // sets, yet a change here sets the same single isModified flag as any per-set value.
            isModified = true;
        }

        // ----------------------------------------------------------
        private void numericUpDownTimer_ValueChanged(object sender, EventArgs e)
        // ----------------------------------------------------------
        {
            // ValueChanged also fires when code sets Value, not only on user input. Filling this
            // box from stored settings therefore marks the form modified too, unless the flag is
            // cleared afterwards.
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
            // Unlike the TextChanged, ValueChanged and CheckStateChanged handlers, this event
            // fires only on a user pick. Setting comboSplitMode's index from code therefore does
            // not set isModified.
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

        /// <summary>
        /// CheckedChanged fires when a button is unchecked as well as when it is checked, so moving
        /// away from BW also lands here; either way the flag ends true.
        /// </summary>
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

        /// <summary>
        /// Runs on both checking and unchecking, so a move between format choices sets the flag
        /// whichever of the two handlers runs.
        /// </summary>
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

        /// <summary>
        /// Every keystroke in the template raises this, so editing the text back to what it was
        /// still leaves the form marked modified. The flag records that an edit happened, not that
        /// the values differ.
        /// </summary>
        private void textBoxTemplate_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxFixedIntervalExceptionTemplate_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        /// <summary>
        /// Runs on both check and uncheck of the unique-name choice, so switching sequence modes
        /// always sets the flag.
        /// </summary>
        private void radioSeqUniq_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void radioSeqBat_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        /// <summary>
        /// Each of the five format filters and five regex filters has its own handler that only
        /// sets the flag. A new filter box is tracked only if it gets its own handler wired the
        /// same way.
        /// </summary>
        private void textBoxFormatFilter1_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxFormatFilter2_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxFormatFilter3_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxFormatFilter4_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxFormatFilter5_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxRegexFilter1_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxRegexFilter2_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxRegexFilter3_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxRegexFilter4_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxRegexFilter5_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void checkBoxReplaceTokens_CheckStateChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        /// <summary>
        /// TextChanged fires per keystroke, so the first character typed sets the flag; later
        /// characters leave it true.
        /// </summary>
        private void textBoxValueSeparator_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxFilterChars_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        /// <summary>
        /// A trial key edit counts like any other change, so it too leads to the save prompt when
        /// switching option sets.
        /// </summary>
        private void textBoxTrialKey_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxAdvanced_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void numericUpDownLineJump_ValueChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void checkBoxAutoRun_CheckStateChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void checkBoxAutoExit_CheckStateChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void checkBoxHideWindow_CheckStateChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void checkBoxOmitFirstPage_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void folderLog_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxCustomLogFormat_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxCustomLogName_TextChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        /// <summary>
        /// This handler and the CheckStateChanged one above both watch the log-file checkbox. If
        /// both are attached, one click sets the flag twice with no further effect.
        /// </summary>
        private void checkBoxCreateLogFiles_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void radioButtonToUpper_CheckedChanged(object sender, EventArgs e)
        {
            isModified = true;
        }

        private void textBoxTimeOut_TextChanged(object sender, EventArgs e)
        {
            // Any text typed here marks the form modified, numeric or not; this handler does not
            // check the value.
            isModified = true;
        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void label42_Click(object sender, EventArgs e)
        {

        }

        private void label10_Click(object sender, EventArgs e)
        {

        }

        private void label44_Click(object sender, EventArgs e)
        {

        }

        private void tabPage1_Click(object sender, EventArgs e)
        {

        }

        private void tabPage1_Click_1(object sender, EventArgs e)
        {

        }

    }
}
