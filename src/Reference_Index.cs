/*
 * Asks whether the reference index is set by hand and for its value. The constructor shows the
 * caller's current choice in the radio pair and the text box. The caller reads the public Yes
 * button and text box after the dialog returns OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that sets whether the reference index is set by hand and, if so, its value.
    /// </summary>
    public class Reference_Index : Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Only Yes is public; No is private, so the caller takes Yes.Checked as the whole answer.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_reference_index_Yes;
        private System.Windows.Forms.RadioButton radioButton_reference_index_No;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox_reference_index;
        private System.Windows.Forms.Button button_Done;
        private System.Windows.Forms.Button button_Cancel;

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
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_reference_index_Yes = new System.Windows.Forms.RadioButton();
            this.radioButton_reference_index_No = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_reference_index = new System.Windows.Forms.TextBox();
            this.button_Done = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_reference_index_Yes);
            this.groupBox1.Controls.Add(this.radioButton_reference_index_No);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Set the reference index by hand?";
            // 
            // radioButton_reference_index_Yes
            // 
            this.radioButton_reference_index_Yes.AutoSize = true;
            this.radioButton_reference_index_Yes.Location = new System.Drawing.Point(12, 19);
            this.radioButton_reference_index_Yes.Name = "radioButton_reference_index_Yes";
            this.radioButton_reference_index_Yes.Size = new System.Drawing.Size(40, 17);
            this.radioButton_reference_index_Yes.TabIndex = 0;
            this.radioButton_reference_index_Yes.Text = "Yes";
            // 
            // radioButton_reference_index_No
            // 
            this.radioButton_reference_index_No.AutoSize = true;
            this.radioButton_reference_index_No.Checked = true;
            this.radioButton_reference_index_No.Location = new System.Drawing.Point(72, 19);
            this.radioButton_reference_index_No.Name = "radioButton_reference_index_No";
            this.radioButton_reference_index_No.Size = new System.Drawing.Size(35, 17);
            this.radioButton_reference_index_No.TabIndex = 1;
            this.radioButton_reference_index_No.TabStop = true;
            this.radioButton_reference_index_No.Text = "No";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(196, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Reference index (refractive index)";
            // 
            // textBox_reference_index
            // 
            this.textBox_reference_index.Location = new System.Drawing.Point(252, 69);
            this.textBox_reference_index.Name = "textBox_reference_index";
            this.textBox_reference_index.Size = new System.Drawing.Size(80, 20);
            this.textBox_reference_index.TabIndex = 2;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 105);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 3;
            this.button_Done.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(268, 105);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 4;
            this.button_Cancel.Text = "Cancel";
            // 
            // Reference_Index
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(344, 154);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.textBox_reference_index);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Reference_Index";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Reference Index";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the caller's current setting; the caller reads the public controls back after OK.
        /// </summary>
        public Reference_Index(double ReferenceIndex, bool ManualRefIndex)
        {
            InitializeComponent();
            // No starts checked from the designer. Setting Yes to true unchecks No because both
            // share the group box, while false leaves No checked, so exactly one stays selected.
            radioButton_reference_index_Yes.Checked = ManualRefIndex;
            // The value is shown even when No is chosen, because the text box is never disabled.
            textBox_reference_index.Text = ReferenceIndex.ToString();
        }
    }
}
