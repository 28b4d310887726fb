/*
 * Builds a fixed-layout form of labelled text boxes, one row per layer with radius, index and gain
 * columns, and fills them from the values passed to the constructor. No text is parsed or checked
 * here; the input controls are public so the code that opens the form takes the strings itself.
 * The form closes through the two buttons' DialogResult values, which are also bound to Enter and
 * Escape, so there are no click handlers. The constructor must run InitializeComponent before it
 * sets any control, because the controls are created there.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that sets the concentric waveguide: a centre core (layer 0) and up to five
    /// concentric layers, each with its outer radius, refractive index and gain, plus the cladding
    /// index and loss.
    /// </summary>
    public class ConcentricWaveguide : Form
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Public so the opener can read what was typed; the text is kept exactly as entered.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Cladding_Index;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox_Silica_Loss;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Minimum and Maximum in InitializeComponent limit this to 0..5, and setting Value outside
        /// that range throws, which is why the constructor clamps first.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown_Rings;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// The _0 to _5 suffix on each box in the three columns matches the array index the
        /// constructor fills it from; the gain boxes are spelled with a lower-case "textbox".
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_0;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_0;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_0;
        private System.Windows.Forms.Label label8;
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_1;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_1;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_1;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_2;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_2;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_2;
        private System.Windows.Forms.Label label10;
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_3;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_3;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_3;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_4;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_4;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_4;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_5;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_5;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_5;
        /// <summary>
        /// Carries DialogResult.OK and is the AcceptButton, so a click or Enter closes the form
        /// with OK.
        /// </summary>
        private System.Windows.Forms.Button button_Done;
        /// <summary>
        /// Carries DialogResult.Cancel and is the CancelButton, so a click or Escape closes the
        /// form with Cancel.
        /// </summary>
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
            // Nothing in InitializeComponent assigns components, so this branch does not run; the
            // controls are disposed through the Controls collection by base.Dispose.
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
            this.textBox_Cladding_Index = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Silica_Loss = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_Rings = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Cores_Ring_0 = new System.Windows.Forms.TextBox();
            this.textBox_Ref_Index_Ring_0 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_0 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Cores_Ring_1 = new System.Windows.Forms.TextBox();
            this.textBox_Ref_Index_Ring_1 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Cores_Ring_2 = new System.Windows.Forms.TextBox();
            this.textBox_Ref_Index_Ring_2 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Cores_Ring_3 = new System.Windows.Forms.TextBox();
            this.textBox_Ref_Index_Ring_3 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_3 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Cores_Ring_4 = new System.Windows.Forms.TextBox();
            this.textBox_Ref_Index_Ring_4 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_4 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Cores_Ring_5 = new System.Windows.Forms.TextBox();
            this.textBox_Ref_Index_Ring_5 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_5 = new System.Windows.Forms.TextBox();
            this.button_Done = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rings)).BeginInit();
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
            // textBox_Cladding_Index
            // 
            this.textBox_Cladding_Index.Location = new System.Drawing.Point(260, 12);
            this.textBox_Cladding_Index.Name = "textBox_Cladding_Index";
            this.textBox_Cladding_Index.Size = new System.Drawing.Size(80, 20);
            this.textBox_Cladding_Index.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(100, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Cladding loss (1/m)";
            // 
            // textBox_Silica_Loss
            // 
            this.textBox_Silica_Loss.Location = new System.Drawing.Point(260, 38);
            this.textBox_Silica_Loss.Name = "textBox_Silica_Loss";
            this.textBox_Silica_Loss.Size = new System.Drawing.Size(80, 20);
            this.textBox_Silica_Loss.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(232, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Number of layers around the centre core (0-5)";
            // 
            // numericUpDown_Rings
            // 
            this.numericUpDown_Rings.Location = new System.Drawing.Point(260, 64);
            this.numericUpDown_Rings.Maximum = new decimal(new int[] {
            5,
            0,
            0,
            0});
            this.numericUpDown_Rings.Minimum = new decimal(new int[] {
            0,
            0,
            0,
            0});
            this.numericUpDown_Rings.Name = "numericUpDown_Rings";
            this.numericUpDown_Rings.Size = new System.Drawing.Size(40, 20);
            this.numericUpDown_Rings.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(137, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(85, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Outer radius (m)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(252, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Refractive index";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(367, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Gain (1/m)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 123);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Layer 0 (centre core)";
            // 
            // textBox_Radius_of_Cores_Ring_0
            // 
            this.textBox_Radius_of_Cores_Ring_0.Location = new System.Drawing.Point(137, 120);
            this.textBox_Radius_of_Cores_Ring_0.Name = "textBox_Radius_of_Cores_Ring_0";
            this.textBox_Radius_of_Cores_Ring_0.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_0.TabIndex = 10;
            // 
            // textBox_Ref_Index_Ring_0
            // 
            this.textBox_Ref_Index_Ring_0.Location = new System.Drawing.Point(252, 120);
            this.textBox_Ref_Index_Ring_0.Name = "textBox_Ref_Index_Ring_0";
            this.textBox_Ref_Index_Ring_0.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_0.TabIndex = 11;
            // 
            // textbox_Gain_of_Cores_Ring_0
            // 
            this.textbox_Gain_of_Cores_Ring_0.Location = new System.Drawing.Point(367, 120);
            this.textbox_Gain_of_Cores_Ring_0.Name = "textbox_Gain_of_Cores_Ring_0";
            this.textbox_Gain_of_Cores_Ring_0.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_0.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 149);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(39, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Layer 1";
            // 
            // textBox_Radius_of_Cores_Ring_1
            // 
            this.textBox_Radius_of_Cores_Ring_1.Location = new System.Drawing.Point(137, 146);
            this.textBox_Radius_of_Cores_Ring_1.Name = "textBox_Radius_of_Cores_Ring_1";
            this.textBox_Radius_of_Cores_Ring_1.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_1.TabIndex = 14;
            // 
            // textBox_Ref_Index_Ring_1
            // 
            this.textBox_Ref_Index_Ring_1.Location = new System.Drawing.Point(252, 146);
            this.textBox_Ref_Index_Ring_1.Name = "textBox_Ref_Index_Ring_1";
            this.textBox_Ref_Index_Ring_1.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_1.TabIndex = 15;
            // 
            // textbox_Gain_of_Cores_Ring_1
            // 
            this.textbox_Gain_of_Cores_Ring_1.Location = new System.Drawing.Point(367, 146);
            this.textbox_Gain_of_Cores_Ring_1.Name = "textbox_Gain_of_Cores_Ring_1";
            this.textbox_Gain_of_Cores_Ring_1.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_1.TabIndex = 16;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 175);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(39, 13);
            this.label9.TabIndex = 17;
            this.label9.Text = "Layer 2";
            // 
            // textBox_Radius_of_Cores_Ring_2
            // 
            this.textBox_Radius_of_Cores_Ring_2.Location = new System.Drawing.Point(137, 172);
            this.textBox_Radius_of_Cores_Ring_2.Name = "textBox_Radius_of_Cores_Ring_2";
            this.textBox_Radius_of_Cores_Ring_2.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_2.TabIndex = 18;
            // 
            // textBox_Ref_Index_Ring_2
            // 
            this.textBox_Ref_Index_Ring_2.Location = new System.Drawing.Point(252, 172);
            this.textBox_Ref_Index_Ring_2.Name = "textBox_Ref_Index_Ring_2";
            this.textBox_Ref_Index_Ring_2.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_2.TabIndex = 19;
            // 
            // textbox_Gain_of_Cores_Ring_2
            // 
            this.textbox_Gain_of_Cores_Ring_2.Location = new System.Drawing.Point(367, 172);
            this.textbox_Gain_of_Cores_Ring_2.Name = "textbox_Gain_of_Cores_Ring_2";
            this.textbox_Gain_of_Cores_Ring_2.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_2.TabIndex = 20;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 201);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(39, 13);
            this.label10.TabIndex = 21;
            this.label10.Text = "Layer 3";
            // 
            // textBox_Radius_of_Cores_Ring_3
            // 
            this.textBox_Radius_of_Cores_Ring_3.Location = new System.Drawing.Point(137, 198);
            this.textBox_Radius_of_Cores_Ring_3.Name = "textBox_Radius_of_Cores_Ring_3";
            this.textBox_Radius_of_Cores_Ring_3.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_3.TabIndex = 22;
            // 
            // textBox_Ref_Index_Ring_3
            // 
            this.textBox_Ref_Index_Ring_3.Location = new System.Drawing.Point(252, 198);
            this.textBox_Ref_Index_Ring_3.Name = "textBox_Ref_Index_Ring_3";
            this.textBox_Ref_Index_Ring_3.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_3.TabIndex = 23;
            // 
            // textbox_Gain_of_Cores_Ring_3
            // 
            this.textbox_Gain_of_Cores_Ring_3.Location = new System.Drawing.Point(367, 198);
            this.textbox_Gain_of_Cores_Ring_3.Name = "textbox_Gain_of_Cores_Ring_3";
            this.textbox_Gain_of_Cores_Ring_3.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_3.TabIndex = 24;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 227);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(39, 13);
            this.label11.TabIndex = 25;
            this.label11.Text = "Layer 4";
            // 
            // textBox_Radius_of_Cores_Ring_4
            // 
            this.textBox_Radius_of_Cores_Ring_4.Location = new System.Drawing.Point(137, 224);
            this.textBox_Radius_of_Cores_Ring_4.Name = "textBox_Radius_of_Cores_Ring_4";
            this.textBox_Radius_of_Cores_Ring_4.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_4.TabIndex = 26;
            // 
            // textBox_Ref_Index_Ring_4
            // 
            this.textBox_Ref_Index_Ring_4.Location = new System.Drawing.Point(252, 224);
            this.textBox_Ref_Index_Ring_4.Name = "textBox_Ref_Index_Ring_4";
            this.textBox_Ref_Index_Ring_4.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_4.TabIndex = 27;
            // 
            // textbox_Gain_of_Cores_Ring_4
            // 
            this.textbox_Gain_of_Cores_Ring_4.Location = new System.Drawing.Point(367, 224);
            this.textbox_Gain_of_Cores_Ring_4.Name = "textbox_Gain_of_Cores_Ring_4";
            this.textbox_Gain_of_Cores_Ring_4.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_4.TabIndex = 28;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 253);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(39, 13);
            this.label12.TabIndex = 29;
            this.label12.Text = "Layer 5";
            // 
            // textBox_Radius_of_Cores_Ring_5
            // 
            this.textBox_Radius_of_Cores_Ring_5.Location = new System.Drawing.Point(137, 250);
            this.textBox_Radius_of_Cores_Ring_5.Name = "textBox_Radius_of_Cores_Ring_5";
            this.textBox_Radius_of_Cores_Ring_5.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_5.TabIndex = 30;
            // 
            // textBox_Ref_Index_Ring_5
            // 
            this.textBox_Ref_Index_Ring_5.Location = new System.Drawing.Point(252, 250);
            this.textBox_Ref_Index_Ring_5.Name = "textBox_Ref_Index_Ring_5";
            this.textBox_Ref_Index_Ring_5.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_5.TabIndex = 31;
            // 
            // textbox_Gain_of_Cores_Ring_5
            // 
            this.textbox_Gain_of_Cores_Ring_5.Location = new System.Drawing.Point(367, 250);
            this.textbox_Gain_of_Cores_Ring_5.Name = "textbox_Gain_of_Cores_Ring_5";
            this.textbox_Gain_of_Cores_Ring_5.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_5.TabIndex = 32;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 286);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 33;
            this.button_Done.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(383, 286);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 34;
            this.button_Cancel.Text = "Cancel";
            // 
            // ConcentricWaveguide
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(459, 335);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_5);
            this.Controls.Add(this.textBox_Ref_Index_Ring_5);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_5);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_4);
            this.Controls.Add(this.textBox_Ref_Index_Ring_4);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_4);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_3);
            this.Controls.Add(this.textBox_Ref_Index_Ring_3);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_2);
            this.Controls.Add(this.textBox_Ref_Index_Ring_2);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_1);
            this.Controls.Add(this.textBox_Ref_Index_Ring_1);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_0);
            this.Controls.Add(this.textBox_Ref_Index_Ring_0);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_0);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDown_Rings);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_Silica_Loss);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_Cladding_Index);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "ConcentricWaveguide";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Concentric Waveguide";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the caller's current values; the caller reads the public controls back after OK.
        /// The arrays must hold at least 6 entries (layers 0..5). Max_Radius, DisplayType, Cores_in_Ring, Nx
        /// and delta have no control here and are not used. The layer count is shown clamped to 0 to 5.
        /// </summary>
        public ConcentricWaveguide(double Silica_Index, int Core_Rings, double[] Core_Radius, double[] Core_Index,
            double[] Core_Gain, double Silica_Loss, double Max_Radius, string DisplayType, int[] Cores_in_Ring,
            int Nx, double delta)
        {
            InitializeComponent();
            textBox_Cladding_Index.Text = Silica_Index.ToString();
            textBox_Silica_Loss.Text = Silica_Loss.ToString();
            // Keeps Value inside the spinner's range, for example Core_Rings 7 shows as 5 and -1
            // shows as 0.
            numericUpDown_Rings.Value = Math.Max(0, Math.Min(5, Core_Rings));
            // The custom format gives two decimals and a two-digit exponent, with a sign only when
            // the exponent is negative: 0.0000125 shows as 1.25E-05.
            textBox_Radius_of_Cores_Ring_0.Text = string.Format("{0:0.00E00}", Core_Radius[0]);
            textBox_Radius_of_Cores_Ring_1.Text = string.Format("{0:0.00E00}", Core_Radius[1]);
            textBox_Radius_of_Cores_Ring_2.Text = string.Format("{0:0.00E00}", Core_Radius[2]);
            textBox_Radius_of_Cores_Ring_3.Text = string.Format("{0:0.00E00}", Core_Radius[3]);
            textBox_Radius_of_Cores_Ring_4.Text = string.Format("{0:0.00E00}", Core_Radius[4]);
            textBox_Radius_of_Cores_Ring_5.Text = string.Format("{0:0.00E00}", Core_Radius[5]);
            // Index and gain use the default ToString, which follows the current culture, so the
            // decimal separator can differ between machines.
            textBox_Ref_Index_Ring_0.Text = Core_Index[0].ToString();
            textBox_Ref_Index_Ring_1.Text = Core_Index[1].ToString();
            textBox_Ref_Index_Ring_2.Text = Core_Index[2].ToString();
            textBox_Ref_Index_Ring_3.Text = Core_Index[3].ToString();
            textBox_Ref_Index_Ring_4.Text = Core_Index[4].ToString();
            textBox_Ref_Index_Ring_5.Text = Core_Index[5].ToString();
            textbox_Gain_of_Cores_Ring_0.Text = Core_Gain[0].ToString();
            textbox_Gain_of_Cores_Ring_1.Text = Core_Gain[1].ToString();
            textbox_Gain_of_Cores_Ring_2.Text = Core_Gain[2].ToString();
            textbox_Gain_of_Cores_Ring_3.Text = Core_Gain[3].ToString();
            textbox_Gain_of_Cores_Ring_4.Text = Core_Gain[4].ToString();
            // All six rows are filled whatever the layer count, so the arrays need indexes 0..5
            // even when fewer layers are used.
            textbox_Gain_of_Cores_Ring_5.Text = Core_Gain[5].ToString();
        }
    }
}
