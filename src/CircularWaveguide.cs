/*
 * Builds a modal dialog for a circular multi-core waveguide and fills it with the caller's current
 * values. The constructor first lets InitializeComponent create and place every control, then
 * copies the cladding values, the ring count and the per-ring arrays into them as text. The form
 * parses nothing itself: the owner shows it, and if it closes with DialogResult.OK, reads the
 * public text boxes and the numeric control back. The two buttons close the dialog through their
 * DialogResult values, with no click handlers.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that sets the circular multi-core waveguide: a centre core (ring 0) and up to five
    /// rings of cores, each ring with its circle radius, number of cores, core radius, refractive
    /// index and gain, plus the cladding index and loss.
    /// </summary>
    public class CircularWaveguide : Form
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Input controls are public so the owner can read the typed text after the dialog closes;
        /// the labels stay private because only the layout uses them.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_CladdingIndex;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox_SilicaLoss;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Bounded to 0..5 in InitializeComponent, which is why the constructor clamps before
        /// assigning Value.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown_Rings;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        /// <summary>
        /// The centre core gets only radius, index and gain boxes; it has no ring radius or core
        /// count.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_0;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_0;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_0;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Each outer ring has five boxes placed at x = 132, 247, 362, 477 and 592, under the
        /// column headers at the same x positions.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Radius_of_Ring_1;
        public System.Windows.Forms.TextBox textBox_Cores_in_Ring_1;
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_1;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_1;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_1;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox textBox_Radius_of_Ring_2;
        public System.Windows.Forms.TextBox textBox_Cores_in_Ring_2;
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_2;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_2;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_2;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox textBox_Radius_of_Ring_3;
        public System.Windows.Forms.TextBox textBox_Cores_in_Ring_3;
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_3;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_3;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_3;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox textBox_Radius_of_Ring_4;
        public System.Windows.Forms.TextBox textBox_Cores_in_Ring_4;
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_4;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_4;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_4;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox textBox_Radius_of_Ring_5;
        public System.Windows.Forms.TextBox textBox_Cores_in_Ring_5;
        public System.Windows.Forms.TextBox textBox_Radius_of_Cores_Ring_5;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Ring_5;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_5;
        /// <summary>
        /// Done is the AcceptButton with DialogResult.OK, and Cancel is the CancelButton with
        /// DialogResult.Cancel, so Enter, Escape or a click closes the dialog with that result.
        /// </summary>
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
            // The null check lets Dispose run whether or not a designer container was ever
            // created.
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            // Must run with the same flag so the Form also releases its window handle and child
            // controls.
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
            this.textBox_SilicaLoss = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.numericUpDown_Rings = new System.Windows.Forms.NumericUpDown();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Cores_Ring_0 = new System.Windows.Forms.TextBox();
            this.textBox_Ref_Index_Ring_0 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_0 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Ring_1 = new System.Windows.Forms.TextBox();
            this.textBox_Cores_in_Ring_1 = new System.Windows.Forms.TextBox();
            this.textBox_Radius_of_Cores_Ring_1 = new System.Windows.Forms.TextBox();
            this.textBox_Ref_Index_Ring_1 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_1 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Ring_2 = new System.Windows.Forms.TextBox();
            this.textBox_Cores_in_Ring_2 = new System.Windows.Forms.TextBox();
            this.textBox_Radius_of_Cores_Ring_2 = new System.Windows.Forms.TextBox();
            this.textBox_Ref_Index_Ring_2 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_2 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Ring_3 = new System.Windows.Forms.TextBox();
            this.textBox_Cores_in_Ring_3 = new System.Windows.Forms.TextBox();
            this.textBox_Radius_of_Cores_Ring_3 = new System.Windows.Forms.TextBox();
            this.textBox_Ref_Index_Ring_3 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_3 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Ring_4 = new System.Windows.Forms.TextBox();
            this.textBox_Cores_in_Ring_4 = new System.Windows.Forms.TextBox();
            this.textBox_Radius_of_Cores_Ring_4 = new System.Windows.Forms.TextBox();
            this.textBox_Ref_Index_Ring_4 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_4 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_Radius_of_Ring_5 = new System.Windows.Forms.TextBox();
            this.textBox_Cores_in_Ring_5 = new System.Windows.Forms.TextBox();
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
            // textBox_CladdingIndex
            // 
            this.textBox_CladdingIndex.Location = new System.Drawing.Point(260, 12);
            this.textBox_CladdingIndex.Name = "textBox_CladdingIndex";
            this.textBox_CladdingIndex.Size = new System.Drawing.Size(80, 20);
            this.textBox_CladdingIndex.TabIndex = 1;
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
            // textBox_SilicaLoss
            // 
            this.textBox_SilicaLoss.Location = new System.Drawing.Point(260, 38);
            this.textBox_SilicaLoss.Name = "textBox_SilicaLoss";
            this.textBox_SilicaLoss.Size = new System.Drawing.Size(80, 20);
            this.textBox_SilicaLoss.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(227, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Number of rings around the centre core (0-5)";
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
            this.label4.Location = new System.Drawing.Point(132, 100);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(79, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Ring radius (m)";
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(247, 100);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(69, 13);
            this.label5.TabIndex = 7;
            this.label5.Text = "Cores in ring";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(362, 100);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(79, 13);
            this.label6.TabIndex = 8;
            this.label6.Text = "Core radius (m)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(477, 100);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(110, 13);
            this.label7.TabIndex = 9;
            this.label7.Text = "Core refractive index";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(592, 100);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(79, 13);
            this.label8.TabIndex = 10;
            this.label8.Text = "Core gain (1/m)";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 123);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(105, 13);
            this.label9.TabIndex = 11;
            this.label9.Text = "Ring 0 (centre core)";
            // 
            // textBox_Radius_of_Cores_Ring_0
            // 
            this.textBox_Radius_of_Cores_Ring_0.Location = new System.Drawing.Point(362, 120);
            this.textBox_Radius_of_Cores_Ring_0.Name = "textBox_Radius_of_Cores_Ring_0";
            this.textBox_Radius_of_Cores_Ring_0.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_0.TabIndex = 12;
            // 
            // textBox_Ref_Index_Ring_0
            // 
            this.textBox_Ref_Index_Ring_0.Location = new System.Drawing.Point(477, 120);
            this.textBox_Ref_Index_Ring_0.Name = "textBox_Ref_Index_Ring_0";
            this.textBox_Ref_Index_Ring_0.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_0.TabIndex = 13;
            // 
            // textbox_Gain_of_Cores_Ring_0
            // 
            this.textbox_Gain_of_Cores_Ring_0.Location = new System.Drawing.Point(592, 120);
            this.textbox_Gain_of_Cores_Ring_0.Name = "textbox_Gain_of_Cores_Ring_0";
            this.textbox_Gain_of_Cores_Ring_0.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_0.TabIndex = 14;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 149);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(34, 13);
            this.label10.TabIndex = 15;
            this.label10.Text = "Ring 1";
            // 
            // textBox_Radius_of_Ring_1
            // 
            this.textBox_Radius_of_Ring_1.Location = new System.Drawing.Point(132, 146);
            this.textBox_Radius_of_Ring_1.Name = "textBox_Radius_of_Ring_1";
            this.textBox_Radius_of_Ring_1.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Ring_1.TabIndex = 16;
            // 
            // textBox_Cores_in_Ring_1
            // 
            this.textBox_Cores_in_Ring_1.Location = new System.Drawing.Point(247, 146);
            this.textBox_Cores_in_Ring_1.Name = "textBox_Cores_in_Ring_1";
            this.textBox_Cores_in_Ring_1.Size = new System.Drawing.Size(80, 20);
            this.textBox_Cores_in_Ring_1.TabIndex = 17;
            // 
            // textBox_Radius_of_Cores_Ring_1
            // 
            this.textBox_Radius_of_Cores_Ring_1.Location = new System.Drawing.Point(362, 146);
            this.textBox_Radius_of_Cores_Ring_1.Name = "textBox_Radius_of_Cores_Ring_1";
            this.textBox_Radius_of_Cores_Ring_1.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_1.TabIndex = 18;
            // 
            // textBox_Ref_Index_Ring_1
            // 
            this.textBox_Ref_Index_Ring_1.Location = new System.Drawing.Point(477, 146);
            this.textBox_Ref_Index_Ring_1.Name = "textBox_Ref_Index_Ring_1";
            this.textBox_Ref_Index_Ring_1.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_1.TabIndex = 19;
            // 
            // textbox_Gain_of_Cores_Ring_1
            // 
            this.textbox_Gain_of_Cores_Ring_1.Location = new System.Drawing.Point(592, 146);
            this.textbox_Gain_of_Cores_Ring_1.Name = "textbox_Gain_of_Cores_Ring_1";
            this.textbox_Gain_of_Cores_Ring_1.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_1.TabIndex = 20;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 175);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(34, 13);
            this.label11.TabIndex = 21;
            this.label11.Text = "Ring 2";
            // 
            // textBox_Radius_of_Ring_2
            // 
            this.textBox_Radius_of_Ring_2.Location = new System.Drawing.Point(132, 172);
            this.textBox_Radius_of_Ring_2.Name = "textBox_Radius_of_Ring_2";
            this.textBox_Radius_of_Ring_2.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Ring_2.TabIndex = 22;
            // 
            // textBox_Cores_in_Ring_2
            // 
            this.textBox_Cores_in_Ring_2.Location = new System.Drawing.Point(247, 172);
            this.textBox_Cores_in_Ring_2.Name = "textBox_Cores_in_Ring_2";
            this.textBox_Cores_in_Ring_2.Size = new System.Drawing.Size(80, 20);
            this.textBox_Cores_in_Ring_2.TabIndex = 23;
            // 
            // textBox_Radius_of_Cores_Ring_2
            // 
            this.textBox_Radius_of_Cores_Ring_2.Location = new System.Drawing.Point(362, 172);
            this.textBox_Radius_of_Cores_Ring_2.Name = "textBox_Radius_of_Cores_Ring_2";
            this.textBox_Radius_of_Cores_Ring_2.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_2.TabIndex = 24;
            // 
            // textBox_Ref_Index_Ring_2
            // 
            this.textBox_Ref_Index_Ring_2.Location = new System.Drawing.Point(477, 172);
            this.textBox_Ref_Index_Ring_2.Name = "textBox_Ref_Index_Ring_2";
            this.textBox_Ref_Index_Ring_2.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_2.TabIndex = 25;
            // 
            // textbox_Gain_of_Cores_Ring_2
            // 
            this.textbox_Gain_of_Cores_Ring_2.Location = new System.Drawing.Point(592, 172);
            this.textbox_Gain_of_Cores_Ring_2.Name = "textbox_Gain_of_Cores_Ring_2";
            this.textbox_Gain_of_Cores_Ring_2.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_2.TabIndex = 26;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 201);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(34, 13);
            this.label12.TabIndex = 27;
            this.label12.Text = "Ring 3";
            // 
            // textBox_Radius_of_Ring_3
            // 
            this.textBox_Radius_of_Ring_3.Location = new System.Drawing.Point(132, 198);
            this.textBox_Radius_of_Ring_3.Name = "textBox_Radius_of_Ring_3";
            this.textBox_Radius_of_Ring_3.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Ring_3.TabIndex = 28;
            // 
            // textBox_Cores_in_Ring_3
            // 
            this.textBox_Cores_in_Ring_3.Location = new System.Drawing.Point(247, 198);
            this.textBox_Cores_in_Ring_3.Name = "textBox_Cores_in_Ring_3";
            this.textBox_Cores_in_Ring_3.Size = new System.Drawing.Size(80, 20);
            this.textBox_Cores_in_Ring_3.TabIndex = 29;
            // 
            // textBox_Radius_of_Cores_Ring_3
            // 
            this.textBox_Radius_of_Cores_Ring_3.Location = new System.Drawing.Point(362, 198);
            this.textBox_Radius_of_Cores_Ring_3.Name = "textBox_Radius_of_Cores_Ring_3";
            this.textBox_Radius_of_Cores_Ring_3.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_3.TabIndex = 30;
            // 
            // textBox_Ref_Index_Ring_3
            // 
            this.textBox_Ref_Index_Ring_3.Location = new System.Drawing.Point(477, 198);
            this.textBox_Ref_Index_Ring_3.Name = "textBox_Ref_Index_Ring_3";
            this.textBox_Ref_Index_Ring_3.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_3.TabIndex = 31;
            // 
            // textbox_Gain_of_Cores_Ring_3
            // 
            this.textbox_Gain_of_Cores_Ring_3.Location = new System.Drawing.Point(592, 198);
            this.textbox_Gain_of_Cores_Ring_3.Name = "textbox_Gain_of_Cores_Ring_3";
            this.textbox_Gain_of_Cores_Ring_3.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_3.TabIndex = 32;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 227);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(34, 13);
            this.label13.TabIndex = 33;
            this.label13.Text = "Ring 4";
            // 
            // textBox_Radius_of_Ring_4
            // 
            this.textBox_Radius_of_Ring_4.Location = new System.Drawing.Point(132, 224);
            this.textBox_Radius_of_Ring_4.Name = "textBox_Radius_of_Ring_4";
            this.textBox_Radius_of_Ring_4.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Ring_4.TabIndex = 34;
            // 
            // textBox_Cores_in_Ring_4
            // 
            this.textBox_Cores_in_Ring_4.Location = new System.Drawing.Point(247, 224);
            this.textBox_Cores_in_Ring_4.Name = "textBox_Cores_in_Ring_4";
            this.textBox_Cores_in_Ring_4.Size = new System.Drawing.Size(80, 20);
            this.textBox_Cores_in_Ring_4.TabIndex = 35;
            // 
            // textBox_Radius_of_Cores_Ring_4
            // 
            this.textBox_Radius_of_Cores_Ring_4.Location = new System.Drawing.Point(362, 224);
            this.textBox_Radius_of_Cores_Ring_4.Name = "textBox_Radius_of_Cores_Ring_4";
            this.textBox_Radius_of_Cores_Ring_4.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_4.TabIndex = 36;
            // 
            // textBox_Ref_Index_Ring_4
            // 
            this.textBox_Ref_Index_Ring_4.Location = new System.Drawing.Point(477, 224);
            this.textBox_Ref_Index_Ring_4.Name = "textBox_Ref_Index_Ring_4";
            this.textBox_Ref_Index_Ring_4.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_4.TabIndex = 37;
            // 
            // textbox_Gain_of_Cores_Ring_4
            // 
            this.textbox_Gain_of_Cores_Ring_4.Location = new System.Drawing.Point(592, 224);
            this.textbox_Gain_of_Cores_Ring_4.Name = "textbox_Gain_of_Cores_Ring_4";
            this.textbox_Gain_of_Cores_Ring_4.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_4.TabIndex = 38;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 253);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(34, 13);
            this.label14.TabIndex = 39;
            this.label14.Text = "Ring 5";
            // 
            // textBox_Radius_of_Ring_5
            // 
            this.textBox_Radius_of_Ring_5.Location = new System.Drawing.Point(132, 250);
            this.textBox_Radius_of_Ring_5.Name = "textBox_Radius_of_Ring_5";
            this.textBox_Radius_of_Ring_5.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Ring_5.TabIndex = 40;
            // 
            // textBox_Cores_in_Ring_5
            // 
            this.textBox_Cores_in_Ring_5.Location = new System.Drawing.Point(247, 250);
            this.textBox_Cores_in_Ring_5.Name = "textBox_Cores_in_Ring_5";
            this.textBox_Cores_in_Ring_5.Size = new System.Drawing.Size(80, 20);
            this.textBox_Cores_in_Ring_5.TabIndex = 41;
            // 
            // textBox_Radius_of_Cores_Ring_5
            // 
            this.textBox_Radius_of_Cores_Ring_5.Location = new System.Drawing.Point(362, 250);
            this.textBox_Radius_of_Cores_Ring_5.Name = "textBox_Radius_of_Cores_Ring_5";
            this.textBox_Radius_of_Cores_Ring_5.Size = new System.Drawing.Size(80, 20);
            this.textBox_Radius_of_Cores_Ring_5.TabIndex = 42;
            // 
            // textBox_Ref_Index_Ring_5
            // 
            this.textBox_Ref_Index_Ring_5.Location = new System.Drawing.Point(477, 250);
            this.textBox_Ref_Index_Ring_5.Name = "textBox_Ref_Index_Ring_5";
            this.textBox_Ref_Index_Ring_5.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Ring_5.TabIndex = 43;
            // 
            // textbox_Gain_of_Cores_Ring_5
            // 
            this.textbox_Gain_of_Cores_Ring_5.Location = new System.Drawing.Point(592, 250);
            this.textbox_Gain_of_Cores_Ring_5.Name = "textbox_Gain_of_Cores_Ring_5";
            this.textbox_Gain_of_Cores_Ring_5.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_5.TabIndex = 44;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 286);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 45;
            this.button_Done.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(608, 286);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 46;
            this.button_Cancel.Text = "Cancel";
            // 
            // CircularWaveguide
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(684, 335);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_5);
            this.Controls.Add(this.textBox_Ref_Index_Ring_5);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_5);
            this.Controls.Add(this.textBox_Cores_in_Ring_5);
            this.Controls.Add(this.textBox_Radius_of_Ring_5);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_4);
            this.Controls.Add(this.textBox_Ref_Index_Ring_4);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_4);
            this.Controls.Add(this.textBox_Cores_in_Ring_4);
            this.Controls.Add(this.textBox_Radius_of_Ring_4);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_3);
            this.Controls.Add(this.textBox_Ref_Index_Ring_3);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_3);
            this.Controls.Add(this.textBox_Cores_in_Ring_3);
            this.Controls.Add(this.textBox_Radius_of_Ring_3);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_2);
            this.Controls.Add(this.textBox_Ref_Index_Ring_2);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_2);
            this.Controls.Add(this.textBox_Cores_in_Ring_2);
            this.Controls.Add(this.textBox_Radius_of_Ring_2);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_1);
            this.Controls.Add(this.textBox_Ref_Index_Ring_1);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_1);
            this.Controls.Add(this.textBox_Cores_in_Ring_1);
            this.Controls.Add(this.textBox_Radius_of_Ring_1);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_0);
            this.Controls.Add(this.textBox_Ref_Index_Ring_0);
            this.Controls.Add(this.textBox_Radius_of_Cores_Ring_0);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.numericUpDown_Rings);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_SilicaLoss);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_CladdingIndex);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "CircularWaveguide";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Circular Waveguide";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the caller's current values; the caller reads the public controls back after OK.
        /// The arrays must hold at least 6 entries (rings 0..5). Core_Ring_Radius[0] and Cores_in_Ring[0]
        /// have no control, nor do DisplayType, Max_Radius, Nx and delta; they are not used. The ring count
        /// is shown clamped to the control's range of 0 to 5.
        /// </summary>
        public CircularWaveguide(double Silica_Index, int Core_Rings, double[] Core_Ring_Radius, double[] Core_Radius,
            double[] Core_Index, double[] Core_Gain, int[] Cores_in_Ring, double Silica_Loss, string DisplayType,
            double Max_Radius, int Nx, double delta)
        {
            // Must come first, because every control field is null until this creates it, and the
            // assignments below would throw NullReferenceException.
            InitializeComponent();
            // ToString and string.Format use the current culture, so the decimal separator shown
            // follows the user's locale.
            textBox_CladdingIndex.Text = Silica_Index.ToString();
            textBox_SilicaLoss.Text = Silica_Loss.ToString();
            // Setting Value outside Minimum..Maximum throws ArgumentOutOfRangeException, so the
            // count is clamped first: 7 becomes Min(5, 7) = 5, and -2 becomes Max(0, -2) = 0.
            numericUpDown_Rings.Value = Math.Max(0, Math.Min(5, Core_Rings));
            // "0.00E00" keeps three significant digits with at least two exponent digits:
            // 2.5349e-6 is shown as "2.53E-06". Reading the box back therefore gives the rounded
            // value. Index 0 is skipped because ring 0 has no radius box.
            textBox_Radius_of_Ring_1.Text = string.Format("{0:0.00E00}", Core_Ring_Radius[1]);
            textBox_Radius_of_Ring_2.Text = string.Format("{0:0.00E00}", Core_Ring_Radius[2]);
            textBox_Radius_of_Ring_3.Text = string.Format("{0:0.00E00}", Core_Ring_Radius[3]);
            textBox_Radius_of_Ring_4.Text = string.Format("{0:0.00E00}", Core_Ring_Radius[4]);
            textBox_Radius_of_Ring_5.Text = string.Format("{0:0.00E00}", Core_Ring_Radius[5]);
            // Counts are plain integers; index 0 is skipped like the ring radius.
            textBox_Cores_in_Ring_1.Text = Cores_in_Ring[1].ToString();
            textBox_Cores_in_Ring_2.Text = Cores_in_Ring[2].ToString();
            textBox_Cores_in_Ring_3.Text = Cores_in_Ring[3].ToString();
            textBox_Cores_in_Ring_4.Text = Cores_in_Ring[4].ToString();
            textBox_Cores_in_Ring_5.Text = Cores_in_Ring[5].ToString();
            // Core radii start at index 0, since the centre core has its own radius box, and they
            // use the same rounded format.
            textBox_Radius_of_Cores_Ring_0.Text = string.Format("{0:0.00E00}", Core_Radius[0]);
            textBox_Radius_of_Cores_Ring_1.Text = string.Format("{0:0.00E00}", Core_Radius[1]);
            textBox_Radius_of_Cores_Ring_2.Text = string.Format("{0:0.00E00}", Core_Radius[2]);
            textBox_Radius_of_Cores_Ring_3.Text = string.Format("{0:0.00E00}", Core_Radius[3]);
            textBox_Radius_of_Cores_Ring_4.Text = string.Format("{0:0.00E00}", Core_Radius[4]);
            textBox_Radius_of_Cores_Ring_5.Text = string.Format("{0:0.00E00}", Core_Radius[5]);
            // Index and gain use plain ToString, not the three-digit format, so they are shown
            // without the rounding applied to the radii.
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
            textbox_Gain_of_Cores_Ring_5.Text = Core_Gain[5].ToString();
        }
    }
}
