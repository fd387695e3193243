/*
 * Edits an output file name template. The list offers the tokens BarFiler replaces when it
 * names an output (replaceTokens, and %SEQ/%ORD in calcOutputPath); a double-click or Insert puts
 * the token at the cursor. OK sets result and newTemplate; Cancel only closes.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BrameRex
{
	/// <summary>
	/// A fixed-size dialog that builds all of its controls in the constructor, adding one list row
	/// per row of the static token table. A caller passes the current template to SetTemplate,
	/// shows the dialog, and checks result before using newTemplate. Insert, a double-click and OK
	/// work only on the text box, so nothing outside the form changes until the caller reads those
	/// two fields. Closing by Cancel, Escape or the title bar leaves result false and newTemplate
	/// null.
	/// </summary>
	public class TemplateBuilder : Form
	{
		/// <summary>
		/// Only buttonOK_Click sets this, so every other way of closing leaves a new instance's
		/// false in place.
		/// </summary>
		public bool result;
		/// <summary>
		/// Holds the text box exactly as it was at OK, with no checks, so it can be an empty
		/// string.
		/// </summary>
		public string newTemplate;

		/// <summary>
		/// Column 0 is inserted verbatim, so %ENV() goes in with empty brackets, and column 1 is
		/// only shown; the row order is the list order.
		/// </summary>
		private static readonly string[,] tokens = {
			{ "%VALUES", "all barcode values of the output (NOBARCODE if none)" },
			{ "%VALUE", "one output per barcode value, each named after its value" },
			{ "%FVALUES", "the first barcode values of the input file" },
			{ "%VAL1", "value matched by barcode filter 1" },
			{ "%VAL2", "value matched by barcode filter 2" },
			{ "%VAL3", "value matched by barcode filter 3" },
			{ "%VAL4", "value matched by barcode filter 4" },
			{ "%VAL5", "value matched by barcode filter 5" },
			{ "%FVAL1", "first value of filter 1 in the input file" },
			{ "%FVAL2", "first value of filter 2 in the input file" },
			{ "%FVAL3", "first value of filter 3 in the input file" },
			{ "%FVAL4", "first value of filter 4 in the input file" },
			{ "%FVAL5", "first value of filter 5 in the input file" },
			{ "%ORIG", "input file name without extension" },
			{ "%SUBFOLDER", "subfolder of the input file below the input folder" },
			{ "%PAGE", "first page of the output in the input file (001)" },
			{ "%NPAGES", "number of pages of the input file (001)" },
			{ "%INPAGES", "number of pages of the input file (001)" },
			{ "%OUTPAGES", "number of pages of the output file (001)" },
			{ "%UID", "number of the output in the batch (001)" },
			{ "%SEQ1", "sequence number (1)" },
			{ "%SEQ3", "sequence number, 3 digits (001)" },
			{ "%SEQ6", "sequence number, 6 digits (000001)" },
			{ "%ORD", "(1), (2), ... added only if the name is taken" },
			{ "%DEST", "destination: OUTPUT_FOLDER, EXCEPTION_FOLDER or PROCESSED_FOLDER" },
			{ "%YEAR4", "year (2024)" },
			{ "%YEAR2", "year (24)" },
			{ "%MONTH", "month (01-12)" },
			{ "%DAY", "day (01-31)" },
			{ "%HOUR", "hour (00-23)" },
			{ "%MIN", "minute (00-59)" },
			{ "%SEC", "second (00-59)" },
			{ "%ENV()", "environment variable named in the brackets, e.g. %ENV(USERNAME)" },
		};

		private TextBox textBoxTemplate = new TextBox();
		private ListView listTokens = new ListView();

		public TemplateBuilder()
		{
			Text = "Output File Name Template";
			ClientSize = new Size(480, 340);
			FormBorderStyle = FormBorderStyle.FixedDialog;
			MaximizeBox = MinimizeBox = false;
			StartPosition = FormStartPosition.CenterParent;

			Controls.Add(new Label { Location = new Point(8, 10), Size = new Size(464, 16), Text = "Template (the file extension is added by BrameRex):" });
			textBoxTemplate.Location = new Point(8, 28);
			textBoxTemplate.Size = new Size(464, 20);
			Controls.Add(textBoxTemplate);

			Controls.Add(new Label { Location = new Point(8, 58), Size = new Size(464, 16), Text = "Tokens (double-click to insert at the cursor):" });
			listTokens.Location = new Point(8, 76);
			listTokens.Size = new Size(464, 220);
			listTokens.View = View.Details;
			listTokens.FullRowSelect = true;
			listTokens.MultiSelect = false;
			listTokens.HeaderStyle = ColumnHeaderStyle.Nonclickable;
			listTokens.Columns.Add("Token", 90);
			listTokens.Columns.Add("Replaced by", 350);
			// GetLength(0) counts the rows, and each item's Text is the token, which is what
			// buttonInsert_Click reads back.
			for (int i = 0; i < tokens.GetLength(0); i++)
				listTokens.Items.Add(new ListViewItem(new string[] { tokens[i, 0], tokens[i, 1] }));
			// The double-click reuses the Insert handler, which ignores sender and e, so both
			// paths behave the same.
			listTokens.DoubleClick += buttonInsert_Click;
			Controls.Add(listTokens);

			Button buttonInsert = new Button { Location = new Point(8, 304), Size = new Size(75, 28), Text = "Insert" };
			buttonInsert.Click += buttonInsert_Click;
			Button buttonOK = new Button { Location = new Point(316, 304), Size = new Size(75, 28), Text = "OK" };
			buttonOK.Click += buttonOK_Click;
			Button buttonCancel = new Button { Location = new Point(397, 304), Size = new Size(75, 28), Text = "Cancel" };
			buttonCancel.Click += delegate { Close(); };
			Controls.AddRange(new Control[] { buttonInsert, buttonOK, buttonCancel });
			// Enter confirms through OK and Escape closes through Cancel, leaving result false.
			AcceptButton = buttonOK;
			CancelButton = buttonCancel;
		}

		public void SetTemplate(string template)
		{
			textBoxTemplate.Text = template;
			// Moves the cursor to the end so a first Insert appends: with "ABC" the cursor is at
			// 3, and inserting %PAGE gives "ABC%PAGE".
			textBoxTemplate.SelectionStart = textBoxTemplate.TextLength;
		}

		private void buttonInsert_Click(object sender, EventArgs e)
		{
			// Insert with no row selected does nothing.
			if (listTokens.SelectedItems.Count == 0)
				return;
			string token = listTokens.SelectedItems[0].Text;
			// Replaces any selected text, or inserts at the cursor if nothing is selected, and
			// leaves the cursor after the token: with "A" and the cursor at 1, %ENV() gives
			// "A%ENV()" with the cursor at 7, which the step below moves to 6.
			textBoxTemplate.SelectedText = token;
			// %ENV() leaves the cursor between the brackets for the variable name.
			if (token.EndsWith("()"))
				textBoxTemplate.SelectionStart--;
			// Clicking the list or the button takes focus away, so this returns it and lets typing
			// continue at the cursor.
			textBoxTemplate.Focus();
		}

		private void buttonOK_Click(object sender, EventArgs e)
		{
			result = true;
			newTemplate = textBoxTemplate.Text;
			Close();
		}
	}
}
