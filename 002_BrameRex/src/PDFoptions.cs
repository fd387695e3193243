/*
 * Lets the user choose how PDF pages are rasterized. The constructor checks the button for 0
 * (black and white), 1 (gray scale) or 2 (color); OK writes the checked choice to pdfColorDepth
 * and sets result; Cancel only closes. Callers should read pdfColorDepth only when result is true.
 */
using System;
using System.Windows.Forms;

namespace BrameRex
{
	public class PDFoptions : Form
	{
        public bool result;
		public int pdfColorDepth;

		private System.ComponentModel.IContainer components;
		private System.Windows.Forms.GroupBox groupBox1;
		private System.Windows.Forms.RadioButton radioButtonColor;
		private System.Windows.Forms.RadioButton radioButtonGray;
		private System.Windows.Forms.RadioButton radioButtonBW;
		private System.Windows.Forms.Button buttonCancel;
		private System.Windows.Forms.Button buttonOK;

		public PDFoptions(int colorDepth)
		{
			InitializeComponent();

			// Any value other than 0, 1 or 2 checks no button, and OK then sets result while
			// leaving pdfColorDepth at its default of 0.
			switch(colorDepth)
			{
				case (int)ColorDepth.BW: radioButtonBW.Checked = true; break;
				case (int)ColorDepth.GRAY: radioButtonGray.Checked = true; break;
				case (int)ColorDepth.COLOR: radioButtonColor.Checked = true; break;
			}
		}

		private void buttonOK_Click(object sender, System.EventArgs e)
		{
            result = true;
			if(radioButtonBW.Checked) { pdfColorDepth = (int)ColorDepth.BW; }
			else if(radioButtonGray.Checked) { pdfColorDepth = (int)ColorDepth.GRAY; }
			else if(radioButtonColor.Checked) { pdfColorDepth = (int)ColorDepth.COLOR; }

			Close();
		}

		private void buttonCancel_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		protected override void Dispose(bool disposing)
		{
			if(disposing && components != null)
			{
				components.Dispose();
			}
			base.Dispose(disposing);
		}

		#region Windows Form Designer generated code
		private void InitializeComponent()
		{
			this.groupBox1 = new System.Windows.Forms.GroupBox();
			this.radioButtonColor = new System.Windows.Forms.RadioButton();
			this.radioButtonGray = new System.Windows.Forms.RadioButton();
			this.radioButtonBW = new System.Windows.Forms.RadioButton();
			this.buttonCancel = new System.Windows.Forms.Button();
			this.buttonOK = new System.Windows.Forms.Button();
			this.groupBox1.SuspendLayout();
			this.SuspendLayout();
			// 
			// groupBox1
			// 
			this.groupBox1.Controls.Add(this.radioButtonColor);
			this.groupBox1.Controls.Add(this.radioButtonGray);
			this.groupBox1.Controls.Add(this.radioButtonBW);
			this.groupBox1.Location = new System.Drawing.Point(6, 3);
			this.groupBox1.Name = "groupBox1";
			this.groupBox1.Size = new System.Drawing.Size(270, 105);
			this.groupBox1.TabIndex = 0;
			this.groupBox1.TabStop = false;
			this.groupBox1.Text = "Rasterize PDF as...";
			// 
			// radioButtonColor
			// 
			this.radioButtonColor.AutoSize = true;
			this.radioButtonColor.Location = new System.Drawing.Point(12, 69);
			this.radioButtonColor.Name = "radioButtonColor";
			this.radioButtonColor.Size = new System.Drawing.Size(49, 17);
			this.radioButtonColor.TabIndex = 2;
			this.radioButtonColor.TabStop = true;
			this.radioButtonColor.Text = "Color";
			this.radioButtonColor.UseVisualStyleBackColor = true;
			// 
			// radioButtonGray
			// 
			this.radioButtonGray.AutoSize = true;
			this.radioButtonGray.Location = new System.Drawing.Point(12, 46);
			this.radioButtonGray.Name = "radioButtonGray";
			this.radioButtonGray.Size = new System.Drawing.Size(75, 17);
			this.radioButtonGray.TabIndex = 1;
			this.radioButtonGray.TabStop = true;
			this.radioButtonGray.Text = "Gray scale";
			this.radioButtonGray.UseVisualStyleBackColor = true;
			// 
			// radioButtonBW
			// 
			this.radioButtonBW.AutoSize = true;
			this.radioButtonBW.Location = new System.Drawing.Point(12, 23);
			this.radioButtonBW.Name = "radioButtonBW";
			this.radioButtonBW.Size = new System.Drawing.Size(101, 17);
			this.radioButtonBW.TabIndex = 0;
			this.radioButtonBW.TabStop = true;
			this.radioButtonBW.Text = "Black and white";
			this.radioButtonBW.UseVisualStyleBackColor = true;
			// 
			// buttonCancel
			// 
			this.buttonCancel.Location = new System.Drawing.Point(205, 116);
			this.buttonCancel.Name = "buttonCancel";
			this.buttonCancel.Size = new System.Drawing.Size(71, 36);
			this.buttonCancel.TabIndex = 3;
			this.buttonCancel.Text = "Cancel";
			this.buttonCancel.UseVisualStyleBackColor = true;
			this.buttonCancel.Click += new System.EventHandler(this.buttonCancel_Click);
			// 
			// buttonOK
			// 
			this.buttonOK.Location = new System.Drawing.Point(128, 116);
			this.buttonOK.Name = "buttonOK";
			this.buttonOK.Size = new System.Drawing.Size(71, 36);
			this.buttonOK.TabIndex = 4;
			this.buttonOK.Text = "OK";
			this.buttonOK.UseVisualStyleBackColor = true;
			this.buttonOK.Click += new System.EventHandler(this.buttonOK_Click);
			// 
			// PDFoptions
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.ClientSize = new System.Drawing.Size(284, 163);
			this.Controls.Add(this.buttonOK);
			this.Controls.Add(this.buttonCancel);
			this.Controls.Add(this.groupBox1);
			this.Name = "PDFoptions";
			this.Text = "PDF Options";
			this.groupBox1.ResumeLayout(false);
			this.groupBox1.PerformLayout();
			this.ResumeLayout(false);

		}
		#endregion
	}
}
