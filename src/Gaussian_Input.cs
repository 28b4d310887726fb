using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that sets up a Gaussian input beam, or a group of identical Gaussian beams: the
    /// waist, its position and tilt, the number of beams and their spacing.
    /// </summary>
    public class Gaussian_Input : Form
    {
        private System.Windows.Forms.Label label1;
        public System.Windows.Forms.TextBox textBox_waist_radius;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox_waist_location;
        private System.Windows.Forms.Label label3;
        public System.Windows.Forms.TextBox textBox_x_axis_waist_shift;
        private System.Windows.Forms.Label label4;
        public System.Windows.Forms.TextBox textBox_y_axis_waist_shift;
        private System.Windows.Forms.Label label5;
        public System.Windows.Forms.TextBox textBox_Tilt_Relative_to_x_axis;
        private System.Windows.Forms.Label label6;
        public System.Windows.Forms.TextBox textBox_Tilt_Relative_to_z_axis;
        private System.Windows.Forms.Label label7;
        public System.Windows.Forms.TextBox textBox_Spacing;
        private System.Windows.Forms.GroupBox groupBox1;
        public System.Windows.Forms.RadioButton radioButton_1;
        public System.Windows.Forms.RadioButton radioButton_4;
        public System.Windows.Forms.RadioButton radioButton_6;
        public System.Windows.Forms.RadioButton radioButton_9;
        public System.Windows.Forms.RadioButton radioButton_16;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton radioButton_adjustPhases_Yes;
        private System.Windows.Forms.RadioButton radioButton_adjustPhases_No;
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
            this.textBox_waist_radius = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_waist_location = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.textBox_x_axis_waist_shift = new System.Windows.Forms.TextBox();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_y_axis_waist_shift = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.textBox_Tilt_Relative_to_x_axis = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_Tilt_Relative_to_z_axis = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.textBox_Spacing = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_1 = new System.Windows.Forms.RadioButton();
            this.radioButton_4 = new System.Windows.Forms.RadioButton();
            this.radioButton_6 = new System.Windows.Forms.RadioButton();
            this.radioButton_9 = new System.Windows.Forms.RadioButton();
            this.radioButton_16 = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_adjustPhases_Yes = new System.Windows.Forms.RadioButton();
            this.radioButton_adjustPhases_No = new System.Windows.Forms.RadioButton();
            this.button_Done = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(95, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Waist radius (m)";
            // 
            // textBox_waist_radius
            // 
            this.textBox_waist_radius.Location = new System.Drawing.Point(252, 12);
            this.textBox_waist_radius.Name = "textBox_waist_radius";
            this.textBox_waist_radius.Size = new System.Drawing.Size(80, 20);
            this.textBox_waist_radius.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(146, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Distance to the waist (m)";
            // 
            // textBox_waist_location
            // 
            this.textBox_waist_location.Location = new System.Drawing.Point(252, 38);
            this.textBox_waist_location.Name = "textBox_waist_location";
            this.textBox_waist_location.Size = new System.Drawing.Size(80, 20);
            this.textBox_waist_location.TabIndex = 3;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 67);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(185, 13);
            this.label3.TabIndex = 4;
            this.label3.Text = "Waist shift along the x-axis (m)";
            // 
            // textBox_x_axis_waist_shift
            // 
            this.textBox_x_axis_waist_shift.Location = new System.Drawing.Point(252, 64);
            this.textBox_x_axis_waist_shift.Name = "textBox_x_axis_waist_shift";
            this.textBox_x_axis_waist_shift.Size = new System.Drawing.Size(80, 20);
            this.textBox_x_axis_waist_shift.TabIndex = 5;
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 93);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(185, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "Waist shift along the y-axis (m)";
            // 
            // textBox_y_axis_waist_shift
            // 
            this.textBox_y_axis_waist_shift.Location = new System.Drawing.Point(252, 90);
            this.textBox_y_axis_waist_shift.Name = "textBox_y_axis_waist_shift";
            this.textBox_y_axis_waist_shift.Size = new System.Drawing.Size(80, 20);
            this.textBox_y_axis_waist_shift.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 119);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(213, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "Tilt relative to the x-axis (radians)";
            // 
            // textBox_Tilt_Relative_to_x_axis
            // 
            this.textBox_Tilt_Relative_to_x_axis.Location = new System.Drawing.Point(252, 116);
            this.textBox_Tilt_Relative_to_x_axis.Name = "textBox_Tilt_Relative_to_x_axis";
            this.textBox_Tilt_Relative_to_x_axis.Size = new System.Drawing.Size(80, 20);
            this.textBox_Tilt_Relative_to_x_axis.TabIndex = 9;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 145);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(213, 13);
            this.label6.TabIndex = 10;
            this.label6.Text = "Tilt relative to the z-axis (radians)";
            // 
            // textBox_Tilt_Relative_to_z_axis
            // 
            this.textBox_Tilt_Relative_to_z_axis.Location = new System.Drawing.Point(252, 142);
            this.textBox_Tilt_Relative_to_z_axis.Name = "textBox_Tilt_Relative_to_z_axis";
            this.textBox_Tilt_Relative_to_z_axis.Size = new System.Drawing.Size(80, 20);
            this.textBox_Tilt_Relative_to_z_axis.TabIndex = 11;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 171);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(146, 13);
            this.label7.TabIndex = 12;
            this.label7.Text = "Spacing between beams (m)";
            // 
            // textBox_Spacing
            // 
            this.textBox_Spacing.Location = new System.Drawing.Point(252, 168);
            this.textBox_Spacing.Name = "textBox_Spacing";
            this.textBox_Spacing.Size = new System.Drawing.Size(80, 20);
            this.textBox_Spacing.TabIndex = 13;
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_1);
            this.groupBox1.Controls.Add(this.radioButton_4);
            this.groupBox1.Controls.Add(this.radioButton_6);
            this.groupBox1.Controls.Add(this.radioButton_9);
            this.groupBox1.Controls.Add(this.radioButton_16);
            this.groupBox1.Location = new System.Drawing.Point(12, 198);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 45);
            this.groupBox1.TabIndex = 14;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Number of beams";
            // 
            // radioButton_1
            // 
            this.radioButton_1.AutoSize = true;
            this.radioButton_1.Location = new System.Drawing.Point(12, 19);
            this.radioButton_1.Name = "radioButton_1";
            this.radioButton_1.Size = new System.Drawing.Size(29, 17);
            this.radioButton_1.TabIndex = 0;
            this.radioButton_1.Text = "1";
            // 
            // radioButton_4
            // 
            this.radioButton_4.AutoSize = true;
            this.radioButton_4.Location = new System.Drawing.Point(72, 19);
            this.radioButton_4.Name = "radioButton_4";
            this.radioButton_4.Size = new System.Drawing.Size(29, 17);
            this.radioButton_4.TabIndex = 1;
            this.radioButton_4.Text = "4";
            // 
            // radioButton_6
            // 
            this.radioButton_6.AutoSize = true;
            this.radioButton_6.Location = new System.Drawing.Point(132, 19);
            this.radioButton_6.Name = "radioButton_6";
            this.radioButton_6.Size = new System.Drawing.Size(29, 17);
            this.radioButton_6.TabIndex = 2;
            this.radioButton_6.Text = "6";
            // 
            // radioButton_9
            // 
            this.radioButton_9.AutoSize = true;
            this.radioButton_9.Location = new System.Drawing.Point(192, 19);
            this.radioButton_9.Name = "radioButton_9";
            this.radioButton_9.Size = new System.Drawing.Size(29, 17);
            this.radioButton_9.TabIndex = 3;
            this.radioButton_9.Text = "9";
            // 
            // radioButton_16
            // 
            this.radioButton_16.AutoSize = true;
            this.radioButton_16.Location = new System.Drawing.Point(252, 19);
            this.radioButton_16.Name = "radioButton_16";
            this.radioButton_16.Size = new System.Drawing.Size(35, 17);
            this.radioButton_16.TabIndex = 4;
            this.radioButton_16.Text = "16";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_adjustPhases_Yes);
            this.groupBox2.Controls.Add(this.radioButton_adjustPhases_No);
            this.groupBox2.Location = new System.Drawing.Point(12, 251);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 45);
            this.groupBox2.TabIndex = 15;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Adjust phases for a re-imaging waveguide?";
            // 
            // radioButton_adjustPhases_Yes
            // 
            this.radioButton_adjustPhases_Yes.AutoSize = true;
            this.radioButton_adjustPhases_Yes.Location = new System.Drawing.Point(12, 19);
            this.radioButton_adjustPhases_Yes.Name = "radioButton_adjustPhases_Yes";
            this.radioButton_adjustPhases_Yes.Size = new System.Drawing.Size(40, 17);
            this.radioButton_adjustPhases_Yes.TabIndex = 0;
            this.radioButton_adjustPhases_Yes.Text = "Yes";
            // 
            // radioButton_adjustPhases_No
            // 
            this.radioButton_adjustPhases_No.AutoSize = true;
            this.radioButton_adjustPhases_No.Checked = true;
            this.radioButton_adjustPhases_No.Location = new System.Drawing.Point(72, 19);
            this.radioButton_adjustPhases_No.Name = "radioButton_adjustPhases_No";
            this.radioButton_adjustPhases_No.Size = new System.Drawing.Size(35, 17);
            this.radioButton_adjustPhases_No.TabIndex = 1;
            this.radioButton_adjustPhases_No.TabStop = true;
            this.radioButton_adjustPhases_No.Text = "No";
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 314);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 16;
            this.button_Done.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(268, 314);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 17;
            this.button_Cancel.Text = "Cancel";
            // 
            // Gaussian_Input
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(344, 363);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.textBox_Spacing);
            this.Controls.Add(this.label7);
            this.Controls.Add(this.textBox_Tilt_Relative_to_z_axis);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.textBox_Tilt_Relative_to_x_axis);
            this.Controls.Add(this.label5);
            this.Controls.Add(this.textBox_y_axis_waist_shift);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.textBox_x_axis_waist_shift);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_waist_location);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_waist_radius);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Gaussian_Input";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Gaussian Input";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the caller's current beam settings; the caller reads the public controls back after OK.
        /// Power has no control here and is not used. If NumberOfGaussians is not 1, 4, 6, 9 or 16, no
        /// number of beams is checked.
        /// </summary>
        public Gaussian_Input(double Power, double Waist_Radius, double Waist_Location, double X_Offset, double Y_Offset,
            double Tilt_Angle_X, double Tilt_Angle_Z, double GaussianSpacing, int NumberOfGaussians, bool AdjustPhases)
        {
            InitializeComponent();
            textBox_waist_radius.Text = string.Format("{0:0.00E00}", Waist_Radius);
            textBox_waist_location.Text = string.Format("{0:0.00E00}", Waist_Location);
            textBox_x_axis_waist_shift.Text = string.Format("{0:0.00E00}", X_Offset);
            textBox_y_axis_waist_shift.Text = string.Format("{0:0.00E00}", Y_Offset);
            textBox_Tilt_Relative_to_x_axis.Text = Tilt_Angle_X.ToString();
            textBox_Tilt_Relative_to_z_axis.Text = Tilt_Angle_Z.ToString();
            textBox_Spacing.Text = string.Format("{0:0.00E00}", GaussianSpacing);
            radioButton_1.Checked = (NumberOfGaussians == 1);
            radioButton_4.Checked = (NumberOfGaussians == 4);
            radioButton_6.Checked = (NumberOfGaussians == 6);
            radioButton_9.Checked = (NumberOfGaussians == 9);
            radioButton_16.Checked = (NumberOfGaussians == 16);
            radioButton_adjustPhases_Yes.Checked = AdjustPhases;
        }
    }
}
