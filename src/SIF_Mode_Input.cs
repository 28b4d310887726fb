/*
 * Shows the fiber's NA and V number and lets the user pick two mode numbers. The constructor runs
 * InitializeComponent first, then writes NA and V into two display labels and preloads both
 * selectors from the caller's current modes. The form attaches no event handlers. OK and Cancel
 * only set DialogResult through their DialogResult property, and Enter and Escape map to them
 * through AcceptButton and CancelButton. The caller reads the two public NumericUpDown controls
 * after the dialog closes with OK.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that picks the calculated fiber mode, or the two modes to combine, used as the input
    /// field. The fiber's NA and V number are shown for reference.
    /// </summary>
    public class SIF_Mode_Input : Form
    {
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_NA;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label_V;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Public so the caller can read Value after OK. It returns a decimal, so the caller must
        /// convert it back to an int mode number.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown_Mode_to_Propagate;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Public for the same read-back. Setting it equal to the first selector selects a single
        /// mode.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown_Mode_to_Propagate2;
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
            // InitializeComponent creates no container, so components stays null and this branch
            // is skipped. The controls are disposed through the form's Controls collection when
            // base.Dispose runs.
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
            this.label1 = new System.Windows.Forms.Label();
            this.label_NA = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label_V = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_Mode_to_Propagate = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.numericUpDown_Mode_to_Propagate2 = new System.Windows.Forms.NumericUpDown();
            this.button_Done = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Mode_to_Propagate)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Mode_to_Propagate2)).BeginInit();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(134, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Numerical aperture (NA)";
            // 
            // label_NA
            // 
            this.label_NA.AutoSize = true;
            this.label_NA.Location = new System.Drawing.Point(272, 15);
            this.label_NA.Name = "label_NA";
            this.label_NA.Size = new System.Drawing.Size(34, 13);
            this.label_NA.TabIndex = 1;
            this.label_NA.Text = "0.000";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(50, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "V number";
            // 
            // label_V
            // 
            this.label_V.AutoSize = true;
            this.label_V.Location = new System.Drawing.Point(272, 41);
            this.label_V.Name = "label_V";
            this.label_V.Size = new System.Drawing.Size(34, 13);
            this.label_V.TabIndex = 3;
            this.label_V.Text = "0.000";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(62, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "First mode";
            // 
            // numericUpDown_Mode_to_Propagate
            // 
            this.numericUpDown_Mode_to_Propagate.Location = new System.Drawing.Point(272, 64);
            // The maximum is Main_Window's MaxModes - 1 (MaxModes = 10): only that many modes are
            // kept, so this must stay in step with MaxModes.
            this.numericUpDown_Mode_to_Propagate.Maximum = new decimal(new int[] {
9,
0,
0,
0});
            this.numericUpDown_Mode_to_Propagate.Name = "numericUpDown_Mode_to_Propagate";
            this.numericUpDown_Mode_to_Propagate.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_Mode_to_Propagate.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(257, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Second mode (same as first for a single mode)";
            // 
            // numericUpDown_Mode_to_Propagate2
            // 
            this.numericUpDown_Mode_to_Propagate2.Location = new System.Drawing.Point(272, 90);
            // The maximum is Main_Window's MaxModes - 1 (MaxModes = 10): only that many modes are
            // kept, so this must stay in step with MaxModes.
            this.numericUpDown_Mode_to_Propagate2.Maximum = new decimal(new int[] {
9,
0,
0,
0});
            this.numericUpDown_Mode_to_Propagate2.Name = "numericUpDown_Mode_to_Propagate2";
            this.numericUpDown_Mode_to_Propagate2.Size = new System.Drawing.Size(50, 20);
            this.numericUpDown_Mode_to_Propagate2.TabIndex = 7;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 126);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 8;
            this.button_Done.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(268, 126);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 9;
            this.button_Cancel.Text = "Cancel";
            // 
            // SIF_Mode_Input
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(344, 175);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.numericUpDown_Mode_to_Propagate2);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDown_Mode_to_Propagate);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_V);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label_NA);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "SIF_Mode_Input";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Calculated Mode Input";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Mode_to_Propagate)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Mode_to_Propagate2)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows NA, V and the caller's current modes; the caller reads the public controls back
        /// after OK. The arguments after V are not used. The mode numbers must lie within the
        /// controls' range of 0 to 9, or setting Value throws ArgumentOutOfRangeException.
        /// </summary>
        public SIF_Mode_Input(int Mode_to_Propagate, int Mode_to_Propagate2, double NA, double V, double coreIndex,
            double Silica_Index, double coreRadius, double Wavelength, bool isPCF, bool isSPCF, bool isMCF,
            double Max_Radius, double Impedance, double Power, string CD, int Nx, double delta)
        {
            InitializeComponent();
            // The format rounds to three decimals and pads, for example 0.1234 becomes "0.123" and
            // 0.12 becomes "0.120". The decimal separator follows the current culture.
            label_NA.Text = string.Format("{0:0.000}", NA);
            label_V.Text = string.Format("{0:0.000}", V);
            // The int argument converts implicitly to decimal.
            numericUpDown_Mode_to_Propagate.Value = Mode_to_Propagate;
            numericUpDown_Mode_to_Propagate2.Value = Mode_to_Propagate2;
        }
    }
}
