/*
 * Builds a fixed-size dialog that edits a segmented hexagonal waveguide and hands the values back
 * through its public controls. The constructor runs InitializeComponent first, then copies the
 * caller's cladding index, cladding loss, ring count, pitch and the per-segment index and gain
 * arrays into text boxes and the ring selector. The form attaches no event handlers and parses or
 * validates nothing. OK and Cancel only set DialogResult, and the caller reads the public
 * controls' Text and Value afterwards. Segments are numbered 0 to 18 in two columns: 0 to 9 on the
 * left and 10 to 18 on the right.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that sets the segmented hexagonal waveguide: 19 hexagonal segments (the centre,
    /// six in ring 1 and twelve in ring 2) at a given pitch, each with its own refractive index
    /// and gain, plus the number of rings in use and the cladding index and loss.
    /// </summary>
    public class SegmentedHexagonal : Form
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Public text box that the caller parses after OK. It is filled from Silica_Index and sits
        /// under the "Cladding refractive index" label.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Cladding_Index;
        private System.Windows.Forms.Label label2;
        /// <summary>
        /// Despite its name, this box sits under the "Cladding loss (1/m)" label. It is filled from
        /// the Silica_Loss argument.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Silica_Loss;
        private System.Windows.Forms.Label label3;
        /// <summary>
        /// Its range is 0 to 2. With 0 rings only segment 0 applies, with 1 ring segments 0 to 6 (1
        /// + 6 = 7), and with 2 rings all 19 (1 + 6 + 12). All 19 segment rows stay editable
        /// whatever the ring count.
        /// </summary>
        public System.Windows.Forms.NumericUpDown numericUpDown_Rings;
        private System.Windows.Forms.Label label4;
        /// <summary>
        /// Holds the pitch in metres as text in scientific notation. The caller parses it back.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Pitch;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label7;
        /// <summary>
        /// Refractive index of segment 0, the centre. Each textBox_Ref_Index_Core_k holds segment
        /// k.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_0;
        /// <summary>
        /// The "Ring" suffix here is the segment number, not a ring. textbox_Gain_of_Cores_Ring_k
        /// holds the gain of segment k, paired with textBox_Ref_Index_Core_k on the same row.
        /// </summary>
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_0;
        private System.Windows.Forms.Label label8;
        /// <summary>
        /// Segments 1 to 6 form ring 1, as the row labels state.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_1;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_1;
        private System.Windows.Forms.Label label9;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_2;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_2;
        private System.Windows.Forms.Label label10;
        /// <summary>
        /// Pattern from segment 1 onward: each row is label, index box, gain box, at a vertical
        /// step of 26 pixels.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_3;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_3;
        private System.Windows.Forms.Label label11;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_4;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_4;
        private System.Windows.Forms.Label label12;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_5;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_5;
        private System.Windows.Forms.Label label13;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_6;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_6;
        private System.Windows.Forms.Label label14;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_7;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_7;
        private System.Windows.Forms.Label label15;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_8;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_8;
        private System.Windows.Forms.Label label16;
        /// <summary>
        /// Segment 9 is the last row of the left column and the first of ring 2's remaining rows
        /// before the right column starts.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_9;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_9;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// Segment 10 starts the right column at the same height as segment 0. Segments 7 to 18
        /// form ring 2.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_10;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_10;
        private System.Windows.Forms.Label label20;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_11;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_11;
        private System.Windows.Forms.Label label21;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_12;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_12;
        private System.Windows.Forms.Label label22;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_13;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_13;
        private System.Windows.Forms.Label label23;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_14;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_14;
        private System.Windows.Forms.Label label24;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_15;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_15;
        private System.Windows.Forms.Label label25;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_16;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_16;
        private System.Windows.Forms.Label label26;
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_17;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_17;
        private System.Windows.Forms.Label label27;
        /// <summary>
        /// Segment 18 is the last segment of ring 2 and the last row of the right column.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Ref_Index_Core_18;
        public System.Windows.Forms.TextBox textbox_Gain_of_Cores_Ring_18;
        /// <summary>
        /// DialogResult is set to OK, so a click closes a modal showing with OK and leaves the
        /// values for the caller to read.
        /// </summary>
        private System.Windows.Forms.Button button_Done;
        /// <summary>
        /// A Cancel result tells the caller to ignore the edited boxes.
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
            // Same as in the other dialogs: components stays null because no container is created,
            // and the child controls are disposed through Controls by base.Dispose.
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
            this.textBox_Pitch = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_0 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_0 = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_1 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_1 = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_2 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_2 = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_3 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_3 = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_4 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_4 = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_5 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_5 = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_6 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_6 = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_7 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_7 = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_8 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_8 = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_9 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_9 = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.label18 = new System.Windows.Forms.Label();
            this.label19 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_10 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_10 = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_11 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_11 = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_12 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_12 = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_13 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_13 = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_14 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_14 = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_15 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_15 = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_16 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_16 = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_17 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_17 = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.textBox_Ref_Index_Core_18 = new System.Windows.Forms.TextBox();
            this.textbox_Gain_of_Cores_Ring_18 = new System.Windows.Forms.TextBox();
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
            this.textBox_Cladding_Index.Location = new System.Drawing.Point(250, 12);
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
            this.textBox_Silica_Loss.Location = new System.Drawing.Point(250, 38);
            this.textBox_Silica_Loss.Name = "textBox_Silica_Loss";
            this.textBox_Silica_Loss.Size = new System.Drawing.Size(80, 20);
            this.textBox_Silica_Loss.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(222, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Number of hexagonal rings of segments (0-2)";
            // 
            // numericUpDown_Rings
            // 
            this.numericUpDown_Rings.Location = new System.Drawing.Point(250, 64);
            this.numericUpDown_Rings.Maximum = new decimal(new int[] {
            2,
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
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(222, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Segment pitch, centre-to-centre spacing (m)";
            // 
            // textBox_Pitch
            // 
            this.textBox_Pitch.Location = new System.Drawing.Point(250, 90);
            this.textBox_Pitch.Name = "textBox_Pitch";
            this.textBox_Pitch.Size = new System.Drawing.Size(80, 20);
            this.textBox_Pitch.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(127, 126);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(85, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Refractive index";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(227, 126);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(54, 13);
            this.label6.TabIndex = 9;
            this.label6.Text = "Gain (1/m)";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 149);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(95, 13);
            this.label7.TabIndex = 10;
            this.label7.Text = "Segment 0 (centre)";
            // 
            // textBox_Ref_Index_Core_0
            // 
            this.textBox_Ref_Index_Core_0.Location = new System.Drawing.Point(127, 146);
            this.textBox_Ref_Index_Core_0.Name = "textBox_Ref_Index_Core_0";
            this.textBox_Ref_Index_Core_0.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_0.TabIndex = 11;
            // 
            // textbox_Gain_of_Cores_Ring_0
            // 
            this.textbox_Gain_of_Cores_Ring_0.Location = new System.Drawing.Point(227, 146);
            this.textbox_Gain_of_Cores_Ring_0.Name = "textbox_Gain_of_Cores_Ring_0";
            this.textbox_Gain_of_Cores_Ring_0.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_0.TabIndex = 12;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 175);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(95, 13);
            this.label8.TabIndex = 13;
            this.label8.Text = "Segment 1 (ring 1)";
            // 
            // textBox_Ref_Index_Core_1
            // 
            this.textBox_Ref_Index_Core_1.Location = new System.Drawing.Point(127, 172);
            this.textBox_Ref_Index_Core_1.Name = "textBox_Ref_Index_Core_1";
            this.textBox_Ref_Index_Core_1.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_1.TabIndex = 14;
            // 
            // textbox_Gain_of_Cores_Ring_1
            // 
            this.textbox_Gain_of_Cores_Ring_1.Location = new System.Drawing.Point(227, 172);
            this.textbox_Gain_of_Cores_Ring_1.Name = "textbox_Gain_of_Cores_Ring_1";
            this.textbox_Gain_of_Cores_Ring_1.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_1.TabIndex = 15;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 201);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(95, 13);
            this.label9.TabIndex = 16;
            this.label9.Text = "Segment 2 (ring 1)";
            // 
            // textBox_Ref_Index_Core_2
            // 
            this.textBox_Ref_Index_Core_2.Location = new System.Drawing.Point(127, 198);
            this.textBox_Ref_Index_Core_2.Name = "textBox_Ref_Index_Core_2";
            this.textBox_Ref_Index_Core_2.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_2.TabIndex = 17;
            // 
            // textbox_Gain_of_Cores_Ring_2
            // 
            this.textbox_Gain_of_Cores_Ring_2.Location = new System.Drawing.Point(227, 198);
            this.textbox_Gain_of_Cores_Ring_2.Name = "textbox_Gain_of_Cores_Ring_2";
            this.textbox_Gain_of_Cores_Ring_2.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_2.TabIndex = 18;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(12, 227);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(95, 13);
            this.label10.TabIndex = 19;
            this.label10.Text = "Segment 3 (ring 1)";
            // 
            // textBox_Ref_Index_Core_3
            // 
            this.textBox_Ref_Index_Core_3.Location = new System.Drawing.Point(127, 224);
            this.textBox_Ref_Index_Core_3.Name = "textBox_Ref_Index_Core_3";
            this.textBox_Ref_Index_Core_3.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_3.TabIndex = 20;
            // 
            // textbox_Gain_of_Cores_Ring_3
            // 
            this.textbox_Gain_of_Cores_Ring_3.Location = new System.Drawing.Point(227, 224);
            this.textbox_Gain_of_Cores_Ring_3.Name = "textbox_Gain_of_Cores_Ring_3";
            this.textbox_Gain_of_Cores_Ring_3.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_3.TabIndex = 21;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(12, 253);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(95, 13);
            this.label11.TabIndex = 22;
            this.label11.Text = "Segment 4 (ring 1)";
            // 
            // textBox_Ref_Index_Core_4
            // 
            this.textBox_Ref_Index_Core_4.Location = new System.Drawing.Point(127, 250);
            this.textBox_Ref_Index_Core_4.Name = "textBox_Ref_Index_Core_4";
            this.textBox_Ref_Index_Core_4.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_4.TabIndex = 23;
            // 
            // textbox_Gain_of_Cores_Ring_4
            // 
            this.textbox_Gain_of_Cores_Ring_4.Location = new System.Drawing.Point(227, 250);
            this.textbox_Gain_of_Cores_Ring_4.Name = "textbox_Gain_of_Cores_Ring_4";
            this.textbox_Gain_of_Cores_Ring_4.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_4.TabIndex = 24;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(12, 279);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(95, 13);
            this.label12.TabIndex = 25;
            this.label12.Text = "Segment 5 (ring 1)";
            // 
            // textBox_Ref_Index_Core_5
            // 
            this.textBox_Ref_Index_Core_5.Location = new System.Drawing.Point(127, 276);
            this.textBox_Ref_Index_Core_5.Name = "textBox_Ref_Index_Core_5";
            this.textBox_Ref_Index_Core_5.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_5.TabIndex = 26;
            // 
            // textbox_Gain_of_Cores_Ring_5
            // 
            this.textbox_Gain_of_Cores_Ring_5.Location = new System.Drawing.Point(227, 276);
            this.textbox_Gain_of_Cores_Ring_5.Name = "textbox_Gain_of_Cores_Ring_5";
            this.textbox_Gain_of_Cores_Ring_5.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_5.TabIndex = 27;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(12, 305);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(95, 13);
            this.label13.TabIndex = 28;
            this.label13.Text = "Segment 6 (ring 1)";
            // 
            // textBox_Ref_Index_Core_6
            // 
            this.textBox_Ref_Index_Core_6.Location = new System.Drawing.Point(127, 302);
            this.textBox_Ref_Index_Core_6.Name = "textBox_Ref_Index_Core_6";
            this.textBox_Ref_Index_Core_6.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_6.TabIndex = 29;
            // 
            // textbox_Gain_of_Cores_Ring_6
            // 
            this.textbox_Gain_of_Cores_Ring_6.Location = new System.Drawing.Point(227, 302);
            this.textbox_Gain_of_Cores_Ring_6.Name = "textbox_Gain_of_Cores_Ring_6";
            this.textbox_Gain_of_Cores_Ring_6.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_6.TabIndex = 30;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(12, 331);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(95, 13);
            this.label14.TabIndex = 31;
            this.label14.Text = "Segment 7 (ring 2)";
            // 
            // textBox_Ref_Index_Core_7
            // 
            this.textBox_Ref_Index_Core_7.Location = new System.Drawing.Point(127, 328);
            this.textBox_Ref_Index_Core_7.Name = "textBox_Ref_Index_Core_7";
            this.textBox_Ref_Index_Core_7.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_7.TabIndex = 32;
            // 
            // textbox_Gain_of_Cores_Ring_7
            // 
            this.textbox_Gain_of_Cores_Ring_7.Location = new System.Drawing.Point(227, 328);
            this.textbox_Gain_of_Cores_Ring_7.Name = "textbox_Gain_of_Cores_Ring_7";
            this.textbox_Gain_of_Cores_Ring_7.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_7.TabIndex = 33;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 357);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(95, 13);
            this.label15.TabIndex = 34;
            this.label15.Text = "Segment 8 (ring 2)";
            // 
            // textBox_Ref_Index_Core_8
            // 
            this.textBox_Ref_Index_Core_8.Location = new System.Drawing.Point(127, 354);
            this.textBox_Ref_Index_Core_8.Name = "textBox_Ref_Index_Core_8";
            this.textBox_Ref_Index_Core_8.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_8.TabIndex = 35;
            // 
            // textbox_Gain_of_Cores_Ring_8
            // 
            this.textbox_Gain_of_Cores_Ring_8.Location = new System.Drawing.Point(227, 354);
            this.textbox_Gain_of_Cores_Ring_8.Name = "textbox_Gain_of_Cores_Ring_8";
            this.textbox_Gain_of_Cores_Ring_8.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_8.TabIndex = 36;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 383);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(95, 13);
            this.label16.TabIndex = 37;
            this.label16.Text = "Segment 9 (ring 2)";
            // 
            // textBox_Ref_Index_Core_9
            // 
            this.textBox_Ref_Index_Core_9.Location = new System.Drawing.Point(127, 380);
            this.textBox_Ref_Index_Core_9.Name = "textBox_Ref_Index_Core_9";
            this.textBox_Ref_Index_Core_9.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_9.TabIndex = 38;
            // 
            // textbox_Gain_of_Cores_Ring_9
            // 
            this.textbox_Gain_of_Cores_Ring_9.Location = new System.Drawing.Point(227, 380);
            this.textbox_Gain_of_Cores_Ring_9.Name = "textbox_Gain_of_Cores_Ring_9";
            this.textbox_Gain_of_Cores_Ring_9.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_9.TabIndex = 39;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(462, 126);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(85, 13);
            this.label17.TabIndex = 40;
            this.label17.Text = "Refractive index";
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(562, 126);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(54, 13);
            this.label18.TabIndex = 41;
            this.label18.Text = "Gain (1/m)";
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(347, 149);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(100, 13);
            this.label19.TabIndex = 42;
            this.label19.Text = "Segment 10 (ring 2)";
            // 
            // textBox_Ref_Index_Core_10
            // 
            this.textBox_Ref_Index_Core_10.Location = new System.Drawing.Point(462, 146);
            this.textBox_Ref_Index_Core_10.Name = "textBox_Ref_Index_Core_10";
            this.textBox_Ref_Index_Core_10.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_10.TabIndex = 43;
            // 
            // textbox_Gain_of_Cores_Ring_10
            // 
            this.textbox_Gain_of_Cores_Ring_10.Location = new System.Drawing.Point(562, 146);
            this.textbox_Gain_of_Cores_Ring_10.Name = "textbox_Gain_of_Cores_Ring_10";
            this.textbox_Gain_of_Cores_Ring_10.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_10.TabIndex = 44;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(347, 175);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(100, 13);
            this.label20.TabIndex = 45;
            this.label20.Text = "Segment 11 (ring 2)";
            // 
            // textBox_Ref_Index_Core_11
            // 
            this.textBox_Ref_Index_Core_11.Location = new System.Drawing.Point(462, 172);
            this.textBox_Ref_Index_Core_11.Name = "textBox_Ref_Index_Core_11";
            this.textBox_Ref_Index_Core_11.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_11.TabIndex = 46;
            // 
            // textbox_Gain_of_Cores_Ring_11
            // 
            this.textbox_Gain_of_Cores_Ring_11.Location = new System.Drawing.Point(562, 172);
            this.textbox_Gain_of_Cores_Ring_11.Name = "textbox_Gain_of_Cores_Ring_11";
            this.textbox_Gain_of_Cores_Ring_11.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_11.TabIndex = 47;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(347, 201);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(100, 13);
            this.label21.TabIndex = 48;
            this.label21.Text = "Segment 12 (ring 2)";
            // 
            // textBox_Ref_Index_Core_12
            // 
            this.textBox_Ref_Index_Core_12.Location = new System.Drawing.Point(462, 198);
            this.textBox_Ref_Index_Core_12.Name = "textBox_Ref_Index_Core_12";
            this.textBox_Ref_Index_Core_12.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_12.TabIndex = 49;
            // 
            // textbox_Gain_of_Cores_Ring_12
            // 
            this.textbox_Gain_of_Cores_Ring_12.Location = new System.Drawing.Point(562, 198);
            this.textbox_Gain_of_Cores_Ring_12.Name = "textbox_Gain_of_Cores_Ring_12";
            this.textbox_Gain_of_Cores_Ring_12.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_12.TabIndex = 50;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(347, 227);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(100, 13);
            this.label22.TabIndex = 51;
            this.label22.Text = "Segment 13 (ring 2)";
            // 
            // textBox_Ref_Index_Core_13
            // 
            this.textBox_Ref_Index_Core_13.Location = new System.Drawing.Point(462, 224);
            this.textBox_Ref_Index_Core_13.Name = "textBox_Ref_Index_Core_13";
            this.textBox_Ref_Index_Core_13.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_13.TabIndex = 52;
            // 
            // textbox_Gain_of_Cores_Ring_13
            // 
            this.textbox_Gain_of_Cores_Ring_13.Location = new System.Drawing.Point(562, 224);
            this.textbox_Gain_of_Cores_Ring_13.Name = "textbox_Gain_of_Cores_Ring_13";
            this.textbox_Gain_of_Cores_Ring_13.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_13.TabIndex = 53;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(347, 253);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(100, 13);
            this.label23.TabIndex = 54;
            this.label23.Text = "Segment 14 (ring 2)";
            // 
            // textBox_Ref_Index_Core_14
            // 
            this.textBox_Ref_Index_Core_14.Location = new System.Drawing.Point(462, 250);
            this.textBox_Ref_Index_Core_14.Name = "textBox_Ref_Index_Core_14";
            this.textBox_Ref_Index_Core_14.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_14.TabIndex = 55;
            // 
            // textbox_Gain_of_Cores_Ring_14
            // 
            this.textbox_Gain_of_Cores_Ring_14.Location = new System.Drawing.Point(562, 250);
            this.textbox_Gain_of_Cores_Ring_14.Name = "textbox_Gain_of_Cores_Ring_14";
            this.textbox_Gain_of_Cores_Ring_14.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_14.TabIndex = 56;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(347, 279);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(100, 13);
            this.label24.TabIndex = 57;
            this.label24.Text = "Segment 15 (ring 2)";
            // 
            // textBox_Ref_Index_Core_15
            // 
            this.textBox_Ref_Index_Core_15.Location = new System.Drawing.Point(462, 276);
            this.textBox_Ref_Index_Core_15.Name = "textBox_Ref_Index_Core_15";
            this.textBox_Ref_Index_Core_15.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_15.TabIndex = 58;
            // 
            // textbox_Gain_of_Cores_Ring_15
            // 
            this.textbox_Gain_of_Cores_Ring_15.Location = new System.Drawing.Point(562, 276);
            this.textbox_Gain_of_Cores_Ring_15.Name = "textbox_Gain_of_Cores_Ring_15";
            this.textbox_Gain_of_Cores_Ring_15.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_15.TabIndex = 59;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(347, 305);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(100, 13);
            this.label25.TabIndex = 60;
            this.label25.Text = "Segment 16 (ring 2)";
            // 
            // textBox_Ref_Index_Core_16
            // 
            this.textBox_Ref_Index_Core_16.Location = new System.Drawing.Point(462, 302);
            this.textBox_Ref_Index_Core_16.Name = "textBox_Ref_Index_Core_16";
            this.textBox_Ref_Index_Core_16.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_16.TabIndex = 61;
            // 
            // textbox_Gain_of_Cores_Ring_16
            // 
            this.textbox_Gain_of_Cores_Ring_16.Location = new System.Drawing.Point(562, 302);
            this.textbox_Gain_of_Cores_Ring_16.Name = "textbox_Gain_of_Cores_Ring_16";
            this.textbox_Gain_of_Cores_Ring_16.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_16.TabIndex = 62;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(347, 331);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(100, 13);
            this.label26.TabIndex = 63;
            this.label26.Text = "Segment 17 (ring 2)";
            // 
            // textBox_Ref_Index_Core_17
            // 
            this.textBox_Ref_Index_Core_17.Location = new System.Drawing.Point(462, 328);
            this.textBox_Ref_Index_Core_17.Name = "textBox_Ref_Index_Core_17";
            this.textBox_Ref_Index_Core_17.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_17.TabIndex = 64;
            // 
            // textbox_Gain_of_Cores_Ring_17
            // 
            this.textbox_Gain_of_Cores_Ring_17.Location = new System.Drawing.Point(562, 328);
            this.textbox_Gain_of_Cores_Ring_17.Name = "textbox_Gain_of_Cores_Ring_17";
            this.textbox_Gain_of_Cores_Ring_17.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_17.TabIndex = 65;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(347, 357);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(100, 13);
            this.label27.TabIndex = 66;
            this.label27.Text = "Segment 18 (ring 2)";
            // 
            // textBox_Ref_Index_Core_18
            // 
            this.textBox_Ref_Index_Core_18.Location = new System.Drawing.Point(462, 354);
            this.textBox_Ref_Index_Core_18.Name = "textBox_Ref_Index_Core_18";
            this.textBox_Ref_Index_Core_18.Size = new System.Drawing.Size(80, 20);
            this.textBox_Ref_Index_Core_18.TabIndex = 67;
            // 
            // textbox_Gain_of_Cores_Ring_18
            // 
            this.textbox_Gain_of_Cores_Ring_18.Location = new System.Drawing.Point(562, 354);
            this.textbox_Gain_of_Cores_Ring_18.Name = "textbox_Gain_of_Cores_Ring_18";
            this.textbox_Gain_of_Cores_Ring_18.Size = new System.Drawing.Size(80, 20);
            this.textbox_Gain_of_Cores_Ring_18.TabIndex = 68;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 416);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 69;
            this.button_Done.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(578, 416);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 70;
            this.button_Cancel.Text = "Cancel";
            // 
            // SegmentedHexagonal
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(654, 465);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_18);
            this.Controls.Add(this.textBox_Ref_Index_Core_18);
            this.Controls.Add(this.label27);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_17);
            this.Controls.Add(this.textBox_Ref_Index_Core_17);
            this.Controls.Add(this.label26);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_16);
            this.Controls.Add(this.textBox_Ref_Index_Core_16);
            this.Controls.Add(this.label25);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_15);
            this.Controls.Add(this.textBox_Ref_Index_Core_15);
            this.Controls.Add(this.label24);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_14);
            this.Controls.Add(this.textBox_Ref_Index_Core_14);
            this.Controls.Add(this.label23);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_13);
            this.Controls.Add(this.textBox_Ref_Index_Core_13);
            this.Controls.Add(this.label22);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_12);
            this.Controls.Add(this.textBox_Ref_Index_Core_12);
            this.Controls.Add(this.label21);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_11);
            this.Controls.Add(this.textBox_Ref_Index_Core_11);
            this.Controls.Add(this.label20);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_10);
            this.Controls.Add(this.textBox_Ref_Index_Core_10);
            this.Controls.Add(this.label19);
            this.Controls.Add(this.label18);
            this.Controls.Add(this.label17);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_9);
            this.Controls.Add(this.textBox_Ref_Index_Core_9);
            this.Controls.Add(this.label16);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_8);
            this.Controls.Add(this.textBox_Ref_Index_Core_8);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_7);
            this.Controls.Add(this.textBox_Ref_Index_Core_7);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_6);
            this.Controls.Add(this.textBox_Ref_Index_Core_6);
            this.Controls.Add(this.label13);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_5);
            this.Controls.Add(this.textBox_Ref_Index_Core_5);
            this.Controls.Add(this.label12);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_4);
            this.Controls.Add(this.textBox_Ref_Index_Core_4);
            this.Controls.Add(this.label11);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_3);
            this.Controls.Add(this.textBox_Ref_Index_Core_3);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_2);
            this.Controls.Add(this.textBox_Ref_Index_Core_2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_1);
            this.Controls.Add(this.textBox_Ref_Index_Core_1);
            this.Controls.Add(this.label8);
            this.Controls.Add(this.textbox_Gain_of_Cores_Ring_0);
            this.Controls.Add(this.textBox_Ref_Index_Core_0);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_Pitch);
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
            this.Name = "SegmentedHexagonal";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Segmented Hexagonal Waveguide";
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_Rings)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the caller's current values; the caller reads the public controls back after OK.
        /// Seg_HexCoreIndex and Seg_HexCoreGain must hold at least 19 entries. Cores_in_Ring, Max_Radius,
        /// DisplayType, Nx and delta have no control here and are not used. The ring count is shown
        /// clamped to 0 to 2.
        /// </summary>
        public SegmentedHexagonal(double Silica_Index, int Seg_Core_Rings, double Seg_Pitch, double[] Seg_HexCoreIndex,
            double[] Seg_HexCoreGain, double Silica_Loss, int[] Cores_in_Ring, double Max_Radius,
            string DisplayType, int Nx, double delta)
        {
            // Must run before any control is touched, because every control field is null until it
            // is created here.
            InitializeComponent();
            // ToString uses the current culture, for example 1.45 may appear as "1,45". Whatever
            // parses the box back must use the same culture to read it.
            textBox_Cladding_Index.Text = Silica_Index.ToString();
            textBox_Silica_Loss.Text = Silica_Loss.ToString();
            // Setting Value outside Minimum 0 and Maximum 2 would throw, so the value is clamped
            // first. For example, 5 shows as 2 and -1 shows as 0. The caller then reads back the
            // clamped value, not the original.
            numericUpDown_Rings.Value = Math.Max(0, Math.Min(2, Seg_Core_Rings));
            // "0.00E00" keeps three significant digits, with a minus sign only for negative
            // exponents. For example, 5e-6 shows as "5.00E-06", 1.234e-5 as "1.23E-05", and 2e3 as
            // "2.00E03". An unedited pitch therefore reads back rounded to three significant
            // digits.
            textBox_Pitch.Text = string.Format("{0:0.00E00}", Seg_Pitch);
            // Array entry k goes to the segment k box: 0 is the centre, 1 to 6 are ring 1 and 7 to
            // 18 are ring 2. An array shorter than 19 throws IndexOutOfRangeException partway
            // through, leaving later boxes empty.
            textBox_Ref_Index_Core_0.Text = Seg_HexCoreIndex[0].ToString();
            textBox_Ref_Index_Core_1.Text = Seg_HexCoreIndex[1].ToString();
            textBox_Ref_Index_Core_2.Text = Seg_HexCoreIndex[2].ToString();
            textBox_Ref_Index_Core_3.Text = Seg_HexCoreIndex[3].ToString();
            textBox_Ref_Index_Core_4.Text = Seg_HexCoreIndex[4].ToString();
            textBox_Ref_Index_Core_5.Text = Seg_HexCoreIndex[5].ToString();
            textBox_Ref_Index_Core_6.Text = Seg_HexCoreIndex[6].ToString();
            textBox_Ref_Index_Core_7.Text = Seg_HexCoreIndex[7].ToString();
            textBox_Ref_Index_Core_8.Text = Seg_HexCoreIndex[8].ToString();
            textBox_Ref_Index_Core_9.Text = Seg_HexCoreIndex[9].ToString();
            textBox_Ref_Index_Core_10.Text = Seg_HexCoreIndex[10].ToString();
            textBox_Ref_Index_Core_11.Text = Seg_HexCoreIndex[11].ToString();
            textBox_Ref_Index_Core_12.Text = Seg_HexCoreIndex[12].ToString();
            textBox_Ref_Index_Core_13.Text = Seg_HexCoreIndex[13].ToString();
            textBox_Ref_Index_Core_14.Text = Seg_HexCoreIndex[14].ToString();
            textBox_Ref_Index_Core_15.Text = Seg_HexCoreIndex[15].ToString();
            textBox_Ref_Index_Core_16.Text = Seg_HexCoreIndex[16].ToString();
            textBox_Ref_Index_Core_17.Text = Seg_HexCoreIndex[17].ToString();
            textBox_Ref_Index_Core_18.Text = Seg_HexCoreIndex[18].ToString();
            // The gain array follows the same segment order as the index array. It is read only
            // after all 19 index entries, so a short gain array fails after the index boxes are
            // already filled.
            textbox_Gain_of_Cores_Ring_0.Text = Seg_HexCoreGain[0].ToString();
            textbox_Gain_of_Cores_Ring_1.Text = Seg_HexCoreGain[1].ToString();
            textbox_Gain_of_Cores_Ring_2.Text = Seg_HexCoreGain[2].ToString();
            textbox_Gain_of_Cores_Ring_3.Text = Seg_HexCoreGain[3].ToString();
            textbox_Gain_of_Cores_Ring_4.Text = Seg_HexCoreGain[4].ToString();
            textbox_Gain_of_Cores_Ring_5.Text = Seg_HexCoreGain[5].ToString();
            textbox_Gain_of_Cores_Ring_6.Text = Seg_HexCoreGain[6].ToString();
            textbox_Gain_of_Cores_Ring_7.Text = Seg_HexCoreGain[7].ToString();
            textbox_Gain_of_Cores_Ring_8.Text = Seg_HexCoreGain[8].ToString();
            textbox_Gain_of_Cores_Ring_9.Text = Seg_HexCoreGain[9].ToString();
            textbox_Gain_of_Cores_Ring_10.Text = Seg_HexCoreGain[10].ToString();
            textbox_Gain_of_Cores_Ring_11.Text = Seg_HexCoreGain[11].ToString();
            textbox_Gain_of_Cores_Ring_12.Text = Seg_HexCoreGain[12].ToString();
            textbox_Gain_of_Cores_Ring_13.Text = Seg_HexCoreGain[13].ToString();
            textbox_Gain_of_Cores_Ring_14.Text = Seg_HexCoreGain[14].ToString();
            textbox_Gain_of_Cores_Ring_15.Text = Seg_HexCoreGain[15].ToString();
            textbox_Gain_of_Cores_Ring_16.Text = Seg_HexCoreGain[16].ToString();
            textbox_Gain_of_Cores_Ring_17.Text = Seg_HexCoreGain[17].ToString();
            // Entry 18 is the last one read. Any entries past index 18 in either array are
            // ignored.
            textbox_Gain_of_Cores_Ring_18.Text = Seg_HexCoreGain[18].ToString();
        }
    }
}
