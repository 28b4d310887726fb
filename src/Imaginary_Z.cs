/*
 * Modal dialog that shows a yes/no choice and a numeric text field, both prefilled by the
 * constructor from the caller's values. OK or Cancel (also Enter and Esc) closes it with
 * DialogResult.OK or Cancel, and the caller then reads radioButton_ImagZ_Yes.Checked and
 * textBox_StepIncrement.Text from the two public fields.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that sets whether modes are found by imaginary-distance propagation and the step
    /// size increment used on each auto step.
    /// </summary>
    public class Imaginary_Z : Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Public so the caller can read the choice after the dialog closes; its partner No starts
        /// checked in the designer, so No stays on when Yes is left unchecked.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_ImagZ_Yes;
        private System.Windows.Forms.RadioButton radioButton_ImagZ_No;
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox_StepIncrement;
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
            this.radioButton_ImagZ_Yes = new System.Windows.Forms.RadioButton();
            this.radioButton_ImagZ_No = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_StepIncrement = new System.Windows.Forms.TextBox();
            this.button_Done = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_ImagZ_Yes);
            this.groupBox1.Controls.Add(this.radioButton_ImagZ_No);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Find modes by imaginary-distance propagation?";
            // 
            // radioButton_ImagZ_Yes
            // 
            this.radioButton_ImagZ_Yes.AutoSize = true;
            this.radioButton_ImagZ_Yes.Location = new System.Drawing.Point(12, 19);
            this.radioButton_ImagZ_Yes.Name = "radioButton_ImagZ_Yes";
            this.radioButton_ImagZ_Yes.Size = new System.Drawing.Size(40, 17);
            this.radioButton_ImagZ_Yes.TabIndex = 0;
            this.radioButton_ImagZ_Yes.Text = "Yes";
            // 
            // radioButton_ImagZ_No
            // 
            this.radioButton_ImagZ_No.AutoSize = true;
            this.radioButton_ImagZ_No.Checked = true;
            this.radioButton_ImagZ_No.Location = new System.Drawing.Point(72, 19);
            this.radioButton_ImagZ_No.Name = "radioButton_ImagZ_No";
            this.radioButton_ImagZ_No.Size = new System.Drawing.Size(35, 17);
            this.radioButton_ImagZ_No.TabIndex = 1;
            this.radioButton_ImagZ_No.TabStop = true;
            this.radioButton_ImagZ_No.Text = "No";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 72);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(213, 13);
            this.label1.TabIndex = 1;
            this.label1.Text = "Step size increment per auto step (m)";
            // 
            // textBox_StepIncrement
            // 
            this.textBox_StepIncrement.Location = new System.Drawing.Point(252, 69);
            this.textBox_StepIncrement.Name = "textBox_StepIncrement";
            this.textBox_StepIncrement.Size = new System.Drawing.Size(80, 20);
            this.textBox_StepIncrement.TabIndex = 2;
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
            // Imaginary_Z
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(344, 154);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.textBox_StepIncrement);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Imaginary_Z";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Imaginary Distance Propagation";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the caller's current setting; the caller reads the public controls back after OK.
        /// </summary>
        public Imaginary_Z(bool Imag_Z, double ImagZStepIncrement)
        {
            // Creates the controls, so it must run before the two assignments below touch them.
            InitializeComponent();
            // Checking Yes unchecks No because both sit in groupBox1; passing false leaves the
            // designer default of No.
            radioButton_ImagZ_Yes.Checked = Imag_Z;
            // Scientific notation with two decimals and a two-digit exponent, in the current
            // culture's decimal separator: 0.0005 shows as 5.00E-04.
            textBox_StepIncrement.Text = string.Format("{0:0.00E00}", ImagZStepIncrement);
        }
    }
}
