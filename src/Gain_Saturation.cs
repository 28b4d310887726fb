/*
 * A fixed-size dialog whose Yes/No and Homogeneous/Inhomogeneous radio pairs and irradiance text
 * box are preset from the constructor's arguments. The dialog itself never reads them back. OK and
 * Cancel close it through their DialogResult settings, and Enter and Esc trigger them as
 * AcceptButton and CancelButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that sets whether gain saturation is on, the saturation irradiance and whether the
    /// broadening is homogeneous or inhomogeneous.
    /// </summary>
    public class Gain_Saturation : Form
    {
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Public so the caller can read Checked after OK. Its No partner is private, but both sit
        /// in groupBox1, so checking one clears the other.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_Isat_Yes;
        private System.Windows.Forms.RadioButton radioButton_Isat_No;
        private System.Windows.Forms.GroupBox groupBox2;
        /// <summary>
        /// Same pattern as the Yes button: false here means Inhomogeneous is the one checked.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_Homo;
        private System.Windows.Forms.RadioButton radioButton_Inhomo;
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Holds free text that is not validated here, so the caller must parse it and handle bad
        /// input.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Isat;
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
            this.radioButton_Isat_Yes = new System.Windows.Forms.RadioButton();
            this.radioButton_Isat_No = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_Homo = new System.Windows.Forms.RadioButton();
            this.radioButton_Inhomo = new System.Windows.Forms.RadioButton();
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_Isat = new System.Windows.Forms.TextBox();
            this.button_Done = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_Isat_Yes);
            this.groupBox1.Controls.Add(this.radioButton_Isat_No);
            this.groupBox1.Location = new System.Drawing.Point(12, 12);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 45);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Gain saturation on?";
            // 
            // radioButton_Isat_Yes
            // 
            this.radioButton_Isat_Yes.AutoSize = true;
            this.radioButton_Isat_Yes.Location = new System.Drawing.Point(12, 19);
            this.radioButton_Isat_Yes.Name = "radioButton_Isat_Yes";
            this.radioButton_Isat_Yes.Size = new System.Drawing.Size(40, 17);
            this.radioButton_Isat_Yes.TabIndex = 0;
            this.radioButton_Isat_Yes.Text = "Yes";
            // 
            // radioButton_Isat_No
            // 
            this.radioButton_Isat_No.AutoSize = true;
            this.radioButton_Isat_No.Checked = true;
            this.radioButton_Isat_No.Location = new System.Drawing.Point(72, 19);
            this.radioButton_Isat_No.Name = "radioButton_Isat_No";
            this.radioButton_Isat_No.Size = new System.Drawing.Size(35, 17);
            this.radioButton_Isat_No.TabIndex = 1;
            this.radioButton_Isat_No.TabStop = true;
            this.radioButton_Isat_No.Text = "No";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_Homo);
            this.groupBox2.Controls.Add(this.radioButton_Inhomo);
            this.groupBox2.Location = new System.Drawing.Point(12, 69);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 45);
            this.groupBox2.TabIndex = 1;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Broadening";
            // 
            // radioButton_Homo
            // 
            this.radioButton_Homo.AutoSize = true;
            this.radioButton_Homo.Location = new System.Drawing.Point(12, 19);
            this.radioButton_Homo.Name = "radioButton_Homo";
            this.radioButton_Homo.Size = new System.Drawing.Size(85, 17);
            this.radioButton_Homo.TabIndex = 0;
            this.radioButton_Homo.Text = "Homogeneous";
            // 
            // radioButton_Inhomo
            // 
            this.radioButton_Inhomo.AutoSize = true;
            this.radioButton_Inhomo.Checked = true;
            this.radioButton_Inhomo.Location = new System.Drawing.Point(109, 19);
            this.radioButton_Inhomo.Name = "radioButton_Inhomo";
            this.radioButton_Inhomo.Size = new System.Drawing.Size(96, 17);
            this.radioButton_Inhomo.TabIndex = 1;
            this.radioButton_Inhomo.TabStop = true;
            this.radioButton_Inhomo.Text = "Inhomogeneous";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 129);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(168, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Saturation irradiance (W/m^2)";
            // 
            // textBox_Isat
            // 
            this.textBox_Isat.Location = new System.Drawing.Point(252, 126);
            this.textBox_Isat.Name = "textBox_Isat";
            this.textBox_Isat.Size = new System.Drawing.Size(80, 20);
            this.textBox_Isat.TabIndex = 3;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 162);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 4;
            this.button_Done.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(268, 162);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 5;
            this.button_Cancel.Text = "Cancel";
            // 
            // Gain_Saturation
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(344, 211);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.textBox_Isat);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Gain_Saturation";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gain Saturation";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the caller's current setting; the caller reads the public controls back after OK.
        /// </summary>
        public Gain_Saturation(double Isat, bool GS, bool HGS)
        {
            InitializeComponent();
            // Setting a Yes-side button to false leaves the other button checked as designed.
            radioButton_Isat_Yes.Checked = GS;
            radioButton_Homo.Checked = HGS;
            // double.ToString uses the current culture, so the decimal separator shown follows the
            // user's locale.
            textBox_Isat.Text = Isat.ToString();
        }
    }
}
