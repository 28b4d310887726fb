/*
 * Collects the geometry and material values of a rectangular waveguide in a modal dialog. The
 * constructor builds the controls and fills each text box from the caller's numbers. Nothing here
 * validates or parses them, so the caller reads the public text boxes after ShowDialog returns OK.
 * OK and Cancel close the dialog through their DialogResult values and the form's AcceptButton and
 * CancelButton, so Enter and Escape work without event handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that sets the rectangular waveguide: core width and height, the middle cladding
    /// thickness D below the core, the four refractive indices, the core gain and the cladding loss.
    /// </summary>
    public class RectangularWaveguide : Form
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Text boxes are public so the caller can read the entered values; the labels stay private
        /// because only their fixed captions matter.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_X;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox_Y;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox_D;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBox_n0;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBox_n1;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox textBox_n2;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox textBox_n3;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox textBox_Rect_Waveguide_Gain;
        private System.Windows.Forms.Label label9;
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
            // InitializeComponent never creates components, so it stays null and only base.Dispose
            // runs, which also disposes the controls added to the form.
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
            this.textBox_X = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Y = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_D = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_n0 = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_n1 = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_n2 = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_n3 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Rect_Waveguide_Gain = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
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
            this.label1.Size = new System.Drawing.Size(85, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Core width X (m)";
            // 
            // textBox_X
            // 
            this.textBox_X.Location = new System.Drawing.Point(350, 12);
            this.textBox_X.Name = "textBox_X";
            this.textBox_X.Size = new System.Drawing.Size(80, 20);
            this.textBox_X.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(90, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Core height Y (m)";
            // 
            // textBox_Y
            // 
            this.textBox_Y.Location = new System.Drawing.Point(350, 38);
            this.textBox_Y.Name = "textBox_Y";
            this.textBox_Y.Size = new System.Drawing.Size(80, 20);
            this.textBox_Y.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(238, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Middle cladding thickness D below the core (m)";
            // 
            // textBox_D
            // 
            this.textBox_D.Location = new System.Drawing.Point(350, 64);
            this.textBox_D.Name = "textBox_D";
            this.textBox_D.Size = new System.Drawing.Size(80, 20);
            this.textBox_D.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(125, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Core refractive index n0";
            // 
            // textBox_n0
            // 
            this.textBox_n0.Location = new System.Drawing.Point(350, 90);
            this.textBox_n0.Name = "textBox_n0";
            this.textBox_n0.Size = new System.Drawing.Size(80, 20);
            this.textBox_n0.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(289, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Cladding refractive index n1 (beside and above the core)";
            // 
            // textBox_n1
            // 
            this.textBox_n1.Location = new System.Drawing.Point(350, 116);
            this.textBox_n1.Name = "textBox_n1";
            this.textBox_n1.Size = new System.Drawing.Size(80, 20);
            this.textBox_n1.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(268, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Middle cladding refractive index n2 (below the core)";
            // 
            // textBox_n2
            // 
            this.textBox_n2.Location = new System.Drawing.Point(350, 142);
            this.textBox_n2.Name = "textBox_n2";
            this.textBox_n2.Size = new System.Drawing.Size(80, 20);
            this.textBox_n2.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(319, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Outer cladding refractive index n3 (below the middle cladding)";
            // 
            // textBox_n3
            // 
            this.textBox_n3.Location = new System.Drawing.Point(350, 168);
            this.textBox_n3.Name = "textBox_n3";
            this.textBox_n3.Size = new System.Drawing.Size(80, 20);
            this.textBox_n3.TabIndex = 13;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 197);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 14;
            this.label8.Text = "Core gain (1/m)";
            // 
            // textBox_Rect_Waveguide_Gain
            // 
            this.textBox_Rect_Waveguide_Gain.Location = new System.Drawing.Point(350, 194);
            this.textBox_Rect_Waveguide_Gain.Name = "textBox_Rect_Waveguide_Gain";
            this.textBox_Rect_Waveguide_Gain.Size = new System.Drawing.Size(80, 20);
            this.textBox_Rect_Waveguide_Gain.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 223);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(100, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Cladding loss (1/m)";
            // 
            // textBox_Silica_Loss
            // 
            this.textBox_Silica_Loss.Location = new System.Drawing.Point(350, 220);
            this.textBox_Silica_Loss.Name = "textBox_Silica_Loss";
            this.textBox_Silica_Loss.Size = new System.Drawing.Size(80, 20);
            this.textBox_Silica_Loss.TabIndex = 17;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 256);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 18;
            this.button_Done.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(366, 256);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 19;
            this.button_Cancel.Text = "Cancel";
            // 
            // RectangularWaveguide
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(442, 305);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.textBox_Silica_Loss);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textBox_Rect_Waveguide_Gain);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textBox_n3);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox_n2);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox_n1);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_n0);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_D);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_Y);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_X);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "RectangularWaveguide";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Rectangular Waveguide";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the caller's current values; the caller parses the public text boxes back after OK.
        /// DisplayType, Max_Radius, Nx and delta have no control here and are not used.
        /// </summary>
        public RectangularWaveguide(double Rect_Width, double Rect_Height, double D_R, double Rect_Index0, double Rect_Index1,
            double Rect_Index2, double Rect_Index3, double Rect_Waveguide_Gain, double Silica_Loss,
            string DisplayType, double Max_Radius, int Nx, double delta)
        {
            InitializeComponent();
            // The format keeps three significant digits in scientific form, e.g. 2.5e-6 shows as
            // 2.50E-06 and 1.234e-6 as 1.23E-06, so a finer value comes back rounded if the box is
            // read unchanged.
            textBox_X.Text = string.Format("{0:0.00E00}", Rect_Width);
            textBox_Y.Text = string.Format("{0:0.00E00}", Rect_Height);
            textBox_D.Text = string.Format("{0:0.00E00}", D_R);
            // The indices, gain and loss use plain ToString, which follows the current culture's
            // decimal separator, so the text must be parsed with the same culture.
            textBox_n0.Text = Rect_Index0.ToString();
            textBox_n1.Text = Rect_Index1.ToString();
            textBox_n2.Text = Rect_Index2.ToString();
            textBox_n3.Text = Rect_Index3.ToString();
            textBox_Rect_Waveguide_Gain.Text = Rect_Waveguide_Gain.ToString();
            textBox_Silica_Loss.Text = Silica_Loss.ToString();
        }
    }
}
