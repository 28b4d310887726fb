/*
 * Edits a graded index fibre: cladding index, index rise np, profile constant Ce, core radius,
 * core gain and cladding loss. The constructor fills six public text boxes from the caller's
 * values. OK and Cancel close a modal ShowDialog with their DialogResult, and the caller parses
 * the boxes afterwards. With core index cladding + np(1 - Ce r^2), the rise falls to zero at r =
 * 1/sqrt(Ce); for example, Ce = 1E10 per m^2 gives 1E-05 m.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that sets the quadratic (graded) index fiber, whose core index is
    /// cladding + np(1 - Ce r^2) inside the core radius, plus the core gain and cladding loss.
    /// </summary>
    public class QuadraticIndex : Form
    {
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox_CladdingIndex;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox_np;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox_Ce;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBox_CoreRadius;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBox_CoreGain;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox textBox_Silica_Loss;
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
            this.label1 = new System.Windows.Forms.Label();
            this.textBox_CladdingIndex = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_np = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_Ce = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_CoreRadius = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_CoreGain = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_Silica_Loss = new System.Windows.Forms.TextBox();
            this.button_Done = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(130, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Cladding refractive index";
            // 
            // textBox_CladdingIndex
            // 
            this.textBox_CladdingIndex.Location = new System.Drawing.Point(310, 12);
            this.textBox_CladdingIndex.Name = "textBox_CladdingIndex";
            this.textBox_CladdingIndex.Size = new System.Drawing.Size(80, 20);
            this.textBox_CladdingIndex.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(278, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Index rise np (core index = cladding + np(1 - Ce r^2))";
            // 
            // textBox_np
            // 
            this.textBox_np.Location = new System.Drawing.Point(310, 38);
            this.textBox_np.Name = "textBox_np";
            this.textBox_np.Size = new System.Drawing.Size(80, 20);
            this.textBox_np.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(141, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Profile constant Ce (1/m^2)";
            // 
            // textBox_Ce
            // 
            this.textBox_Ce.Location = new System.Drawing.Point(310, 64);
            this.textBox_Ce.Name = "textBox_Ce";
            this.textBox_Ce.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ce.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Core radius (m)";
            // 
            // textBox_CoreRadius
            // 
            this.textBox_CoreRadius.Location = new System.Drawing.Point(310, 90);
            this.textBox_CoreRadius.Name = "textBox_CoreRadius";
            this.textBox_CoreRadius.Size = new System.Drawing.Size(80, 20);
            this.textBox_CoreRadius.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(79, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Core gain (1/m)";
            // 
            // textBox_CoreGain
            // 
            this.textBox_CoreGain.Location = new System.Drawing.Point(310, 116);
            this.textBox_CoreGain.Name = "textBox_CoreGain";
            this.textBox_CoreGain.Size = new System.Drawing.Size(80, 20);
            this.textBox_CoreGain.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(100, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Cladding loss (1/m)";
            // 
            // textBox_Silica_Loss
            // 
            this.textBox_Silica_Loss.Location = new System.Drawing.Point(310, 142);
            this.textBox_Silica_Loss.Name = "textBox_Silica_Loss";
            this.textBox_Silica_Loss.Size = new System.Drawing.Size(80, 20);
            this.textBox_Silica_Loss.TabIndex = 11;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 178);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 12;
            this.button_Done.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(326, 178);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 13;
            this.button_Cancel.Text = "Cancel";
            // 
            // QuadraticIndex
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(402, 227);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.textBox_Silica_Loss);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox_CoreGain);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_CoreRadius);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_Ce);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_np);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_CladdingIndex);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "QuadraticIndex";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Quadratic Index Fiber";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the caller's current values; the caller parses the public text boxes back after OK.
        /// Max_Radius, DisplayType, Nx and delta have no control here and are not used.
        /// </summary>
        public QuadraticIndex(double np, double Ce, double Silica_Index, double CoreGain, double CoreRadius,
            double Max_Radius, string DisplayType, double Silica_Loss, int Nx, double delta)
        {
            InitializeComponent();
            // Plain ToString writes these values without a fixed format, while the core radius
            // below is rounded to three significant figures. The current culture sets the decimal
            // separator in both.
            textBox_CladdingIndex.Text = Silica_Index.ToString();
            textBox_np.Text = np.ToString();
            textBox_Ce.Text = Ce.ToString();
            // For example, a radius of 6.25E-06 m shows as 6.25E-06, but 6.256E-06 becomes
            // 6.26E-06 and is parsed back as that.
            textBox_CoreRadius.Text = string.Format("{0:0.00E00}", CoreRadius);
            textBox_CoreGain.Text = CoreGain.ToString();
            textBox_Silica_Loss.Text = Silica_Loss.ToString();
        }
    }
}
