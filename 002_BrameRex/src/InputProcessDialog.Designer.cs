namespace BrameRex
{
    partial class InputProcessDialog
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.radioOutputSameFolder = new System.Windows.Forms.RadioButton();
            this.radioOutputConfiguredFolder = new System.Windows.Forms.RadioButton();
            this.checkBoxDeleteAfter = new System.Windows.Forms.CheckBox();
            this.checkBoxMoveAfter = new System.Windows.Forms.CheckBox();
            this.label2 = new System.Windows.Forms.Label();
            this.button1 = new System.Windows.Forms.Button();
            this.button2 = new System.Windows.Forms.Button();
            this.labelOutputFolder = new System.Windows.Forms.Label();
            this.linkLabelChangeOutput = new System.Windows.Forms.LinkLabel();
            this.button3 = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // radioOutputSameFolder
            // 
            this.radioOutputSameFolder.AutoSize = true;
            this.radioOutputSameFolder.Location = new System.Drawing.Point(49, 31);
            this.radioOutputSameFolder.Name = "radioOutputSameFolder";
            this.radioOutputSameFolder.Size = new System.Drawing.Size(146, 17);
            this.radioOutputSameFolder.TabIndex = 1;
            this.radioOutputSameFolder.TabStop = true;
            this.radioOutputSameFolder.Text = "same folder as input file(s)";
            this.radioOutputSameFolder.UseVisualStyleBackColor = true;
            // 
            // radioOutputConfiguredFolder
            // 
            this.radioOutputConfiguredFolder.AutoSize = true;
            this.radioOutputConfiguredFolder.Location = new System.Drawing.Point(49, 68);
            this.radioOutputConfiguredFolder.Name = "radioOutputConfiguredFolder";
            this.radioOutputConfiguredFolder.Size = new System.Drawing.Size(137, 17);
            this.radioOutputConfiguredFolder.TabIndex = 2;
            this.radioOutputConfiguredFolder.TabStop = true;
            this.radioOutputConfiguredFolder.Text = "configured output folder";
            this.radioOutputConfiguredFolder.UseVisualStyleBackColor = true;
            // 
            // checkBoxDeleteAfter
            // 
            this.checkBoxDeleteAfter.AutoSize = true;
            this.checkBoxDeleteAfter.Location = new System.Drawing.Point(15, 105);
            this.checkBoxDeleteAfter.Name = "checkBoxDeleteAfter";
            this.checkBoxDeleteAfter.Size = new System.Drawing.Size(188, 17);
            this.checkBoxDeleteAfter.TabIndex = 3;
            this.checkBoxDeleteAfter.Text = "Delete input file(s) after processing";
            this.checkBoxDeleteAfter.UseVisualStyleBackColor = true;
            // 
            // checkBoxMoveAfter
            // 
            this.checkBoxMoveAfter.AutoSize = true;
            this.checkBoxMoveAfter.Location = new System.Drawing.Point(15, 142);
            this.checkBoxMoveAfter.Name = "checkBoxMoveAfter";
            this.checkBoxMoveAfter.Size = new System.Drawing.Size(296, 17);
            this.checkBoxMoveAfter.TabIndex = 4;
            this.checkBoxMoveAfter.Text = "Move input file(s) to the Processed folder after processing";
            this.checkBoxMoveAfter.UseVisualStyleBackColor = true;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(60, 13);
            this.label2.TabIndex = 5;
            this.label2.Text = "Output to...";
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(274, 182);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(75, 23);
            this.button1.TabIndex = 7;
            this.button1.Text = "Run";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click);
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(436, 182);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(75, 23);
            this.button2.TabIndex = 8;
            this.button2.Text = "Cancel";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click);
            // 
            // labelOutputFolder
            // 
            this.labelOutputFolder.AutoSize = true;
            this.labelOutputFolder.Location = new System.Drawing.Point(202, 72);
            this.labelOutputFolder.Name = "labelOutputFolder";
            this.labelOutputFolder.Size = new System.Drawing.Size(35, 13);
            this.labelOutputFolder.TabIndex = 10;
            this.labelOutputFolder.Text = "label3";
            // 
            // linkLabelChangeOutput
            // 
            this.linkLabelChangeOutput.AutoSize = true;
            this.linkLabelChangeOutput.Location = new System.Drawing.Point(467, 72);
            this.linkLabelChangeOutput.Name = "linkLabelChangeOutput";
            this.linkLabelChangeOutput.Size = new System.Drawing.Size(44, 13);
            this.linkLabelChangeOutput.TabIndex = 11;
            this.linkLabelChangeOutput.TabStop = true;
            this.linkLabelChangeOutput.Text = "Change";
            this.linkLabelChangeOutput.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabelChangeOutput_LinkClicked);
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(355, 182);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(75, 23);
            this.button3.TabIndex = 12;
            this.button3.Text = "Options";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // InputProcessDialog
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(523, 220);
            this.Controls.Add(this.button3);
            this.Controls.Add(this.linkLabelChangeOutput);
            this.Controls.Add(this.labelOutputFolder);
            this.Controls.Add(this.button2);
            this.Controls.Add(this.button1);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.checkBoxMoveAfter);
            this.Controls.Add(this.checkBoxDeleteAfter);
            this.Controls.Add(this.radioOutputConfiguredFolder);
            this.Controls.Add(this.radioOutputSameFolder);
            this.Name = "InputProcessDialog";
            this.Text = "Process input file(s)";
            this.ResumeLayout(false);
            this.PerformLayout();
        }

        private System.Windows.Forms.RadioButton radioOutputSameFolder;
        private System.Windows.Forms.RadioButton radioOutputConfiguredFolder;
        private System.Windows.Forms.CheckBox checkBoxDeleteAfter;
        private System.Windows.Forms.CheckBox checkBoxMoveAfter;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label labelOutputFolder;
        private System.Windows.Forms.LinkLabel linkLabelChangeOutput;
        private System.Windows.Forms.Button button3;
    }
}
