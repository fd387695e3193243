/*
 * The setup wizard, shown at the first start and from Settings > Setup Wizard. It takes the user
 * through what a first run needs: the input, output, exception, processed and log folders, chosen
 * through Options' own folder pickers and saved at once, then moving processed files and the split
 * mode, put in the Options dialog's controls and saved on Finish. The caller sets options and calls
 * fillWithData before ShowDialog; nothing is read back.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrameRex
{
	/// <summary>
	/// A four-page dialog (Welcome, Folders, Split mode, Finish) whose controls are all built in
	/// the constructor. Back and Next only change the selected tab, and enableButtons runs on every
	/// tab change to keep them within the pages. The five read-only folder boxes show options
	/// through showFolders, and each Browse button's Tag picks the matching options picker. options
	/// must be set before fillWithData, any Browse or Finish, since all of them dereference it.
	/// </summary>
	public class Wizard : Form
	{
		public Options options;

		private TabControl tabs = new TabControl();
		/// <summary>
		/// Indexes 0 to 4 are input, output, exception, processed and log, the same order as names,
		/// the Browse Tags, the switch cases and showFolders.
		/// </summary>
		private TextBox[] boxes = new TextBox[5];
		private CheckBox checkBoxMove = new CheckBox();
		private ComboBox comboSplitMode = new ComboBox();
		private Button buttonBack = new Button();
		private Button buttonNext = new Button();
		private Button buttonFinish = new Button();
		private Button buttonCancel = new Button();

		public Wizard()
		{
			Text = "BrameRex Setup Wizard";
			ClientSize = new Size(460, 300);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterScreen;

			tabs.Location = new Point(6, 6);
			tabs.Size = new Size(448, 250);
			// This also runs when a tab header is clicked, so the Back and Next states always
			// match the page shown.
			tabs.SelectedIndexChanged += delegate { enableButtons(); };
			Controls.Add(tabs);

			TabPage page = addPage("Welcome");
			addLabel(page, 10, 420, 180, "This wizard sets what a first run needs: the folders BrameRex reads from and writes to, and how input files are split at barcodes.\r\n\r\n" +
				"Folders are saved as soon as they are chosen, the rest by Finish. Everything can be changed later under Settings > Options.");

			page = addPage("Folders");
			string[] names = { "Input folder (files to process)", "Output folder (renamed and split files)", "Exception folder (files that could not be processed)", "Processed folder (input files after processing)", "Log folder (log and results)" };
			for (int i = 0; i < 5; i++) {
				// Each row sits 36 pixels below the last: for i = 2 the label is at y 76, the box
				// at 90 and the button at 88.
				addLabel(page, 4 + i * 36, 420, 14, names[i]);
				boxes[i] = new TextBox { Location = new Point(10, 18 + i * 36), Size = new Size(330, 20), ReadOnly = true };
				// The boxed row index is unboxed in buttonBrowse_Click to choose the picker.
				Button browse = new Button { Location = new Point(346, 16 + i * 36), Size = new Size(80, 24), Text = "Browse...", Tag = i };
				browse.Click += buttonBrowse_Click;
				page.Controls.Add(boxes[i]);
				page.Controls.Add(browse);
			}
			checkBoxMove.Location = new Point(10, 196);
			checkBoxMove.Size = new Size(420, 20);
			checkBoxMove.Text = "Move input files to the processed folder after processing";
			page.Controls.Add(checkBoxMove);

			page = addPage("Split mode");
			addLabel(page, 10, 420, 32, "How should BrameRex split the input files at the barcodes it finds?");
			comboSplitMode.Location = new Point(10, 46);
			comboSplitMode.Size = new Size(420, 21);
			comboSplitMode.DropDownStyle = ComboBoxStyle.DropDownList;
			// Same items and order as the Options dialog, so the index is the SPLITMODES value.
			comboSplitMode.Items.AddRange(new object[] {
				"Split so each sub-file starts with a barcode",
				"Split so each sub-file ends with a barcode",
				"Split so each sub-file contains only the pages between barcodes",
				"Split and only output the pages with a barcode",
				"JPG mode - process jpg documents",
				"Rename files based on barcodes from any page - no split",
				"Split on different barcode value - each sub-file starts with a barcode",
				"Split at fixed intervals",
				"Rename files based only on barcodes from final page - no split"});
			page.Controls.Add(comboSplitMode);
			addLabel(page, 80, 420, 100, "Output files are named from the output template (Settings > Options > Output Template); the default names them after the barcode values.");

			page = addPage("Finish");
			addLabel(page, 10, 420, 180, "Press Finish to save these settings.\r\n\r\n" +
				"Then press Run in the main window to process the files in the input folder. The Overview tab shows the progress and the results of each file; File > Log opens the log.");

			// These only step SelectedIndex; enableButtons disables them at the first and last
			// page so the index stays in range.
			addButton(buttonBack, 186, "< Back", delegate { tabs.SelectedIndex--; });
			addButton(buttonNext, 254, "Next >", delegate { tabs.SelectedIndex++; });
			addButton(buttonFinish, 322, "Finish", buttonFinish_Click);
			addButton(buttonCancel, 390, "Cancel", delegate { Close(); });
			AcceptButton = buttonNext;
			CancelButton = buttonCancel;
			// Sets the starting state for page 0: Back disabled and Next enabled.
			enableButtons();
		}

		/// <summary>
		/// Shows the current settings of options.
		/// </summary>
		public void fillWithData()
		{
			showFolders();
			checkBoxMove.Checked = options.moveAfterProcessing;
			// A stored value outside the nine items leaves the combo with no selection. For
			// example, 9 fails 9 < 9, and Finish then keeps the split mode as it is.
			if ((int)options.splitMode < comboSplitMode.Items.Count)
				comboSplitMode.SelectedIndex = (int)options.splitMode;
		}

		private void showFolders()
		{
			boxes[0].Text = options.inputFolder;
			boxes[1].Text = options.outputFolder;
			boxes[2].Text = options.exceptionFolder;
			boxes[3].Text = options.processedFolder;
			boxes[4].Text = options.logFolder;
		}

		private void buttonBrowse_Click(object sender, EventArgs e)
		{
			bool chosen = false;
			switch ((int)((Button)sender).Tag) {
				case 0: chosen = options.selectInputFolder(); break;
				case 1: chosen = options.selectOutputFolder(); break;
				case 2: chosen = options.selectExceptionFolder(); break;
				case 3: chosen = options.selectProcessedFolder(); break;
				case 4: chosen = options.selectLogFolder(); break;
			}
			// When the picker reports false, nothing is saved and the boxes keep their text.
			if (chosen) {
				// Saves at once, so Cancelling the wizard later does not undo the folder choice.
				options.SaveOptions();
				// Refreshes all five boxes from options, not just the one that was browsed.
				showFolders();
			}
		}

		/// <summary>
		/// Puts the choices in the Options dialog's controls and saves them, as its Save does.
		/// </summary>
		private void buttonFinish_Click(object sender, EventArgs e)
		{
			// The move setting is always applied, whether or not the Folders page was visited.
			options.setMoveAfterProcessing(checkBoxMove.Checked);
			// SelectedIndex is -1 when nothing is selected, and then the stored split mode is left
			// unchanged.
			if (comboSplitMode.SelectedIndex >= 0) {
				options.setSplitMode((SPLITMODES)comboSplitMode.SelectedIndex);
			}
			options.SaveOptions();
			Close();
		}

		private void enableButtons()
		{
			// With four pages, index 0 disables Back and index 3 disables Next.
			buttonBack.Enabled = tabs.SelectedIndex > 0;
			buttonNext.Enabled = tabs.SelectedIndex < tabs.TabCount - 1;
		}

		private TabPage addPage(string text)
		{
			// Pages are appended in call order, so the tab index runs from Welcome at 0 to Finish
			// at 3.
			TabPage page = new TabPage(text);
			tabs.TabPages.Add(page);
			return page;
		}

		private void addLabel(TabPage page, int y, int width, int height, string text)
		{
			page.Controls.Add(new Label { Location = new Point(10, y), Size = new Size(width, height), Text = text });
		}

		private void addButton(Button b, int x, string text, EventHandler click)
		{
			// All four buttons share one row at y 264, just below the tabs, which end at 6 + 250 =
			// 256.
			b.Location = new Point(x, 264);
			b.Size = new Size(64, 26);
			b.Text = text;
			// Adds to the handlers, so each button must be passed here only once.
			b.Click += click;
			Controls.Add(b);
		}
	}
}
