using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Initial_Values : Form
    {
        #region Constructors

        public Initial_Values()
        {
            InitializeComponent();
        }

        public Initial_Values(double wavelength, double bend_Radius, double max_Radius, double impedance,
            double power)
        {
            InitializeComponent();
            textBox_wavelength.Text = string.Format("{0:0.00E00}", wavelength);
            textBox_Bend_Radius.Text = string.Format("{0:0.00E00}", bend_Radius);
            textBox_r_max.Text = string.Format("{0:0.00E00}", max_Radius);
            textBox_impedance.Text = impedance.ToString();
            textBox_Power.Text = string.Format("{0:0.00E00}", power);
        }

        #endregion Constructors

        #region Windows Form Designer generated code

        /// <summary>
        /// Required designer variable.
        /// </summary>
        private IContainer components = null;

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

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Initial_Values));
            this.textBox_wavelength = new System.Windows.Forms.TextBox();
            this.label1 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox_Bend_Radius = new System.Windows.Forms.TextBox();
            this.button_Done = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.textBox_r_max = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.textBox_impedance = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Power = new System.Windows.Forms.TextBox();
            this.label3 = new System.Windows.Forms.Label();
            this.SuspendLayout();
            // 
            // textBox_wavelength
            // 
            this.textBox_wavelength.Location = new System.Drawing.Point(244, 29);
            this.textBox_wavelength.Name = "textBox_wavelength";
            this.textBox_wavelength.Size = new System.Drawing.Size(66, 20);
            this.textBox_wavelength.TabIndex = 0;
            this.textBox_wavelength.Text = "1.4E-6";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 32);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(135, 13);
            this.label1.TabIndex = 2;
            this.label1.Text = "Enter wavelength in meters";
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 99);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(135, 13);
            this.label4.TabIndex = 7;
            this.label4.Text = "Enter bend radius in meters";
            // 
            // textBox_Bend_Radius
            // 
            this.textBox_Bend_Radius.Location = new System.Drawing.Point(244, 96);
            this.textBox_Bend_Radius.Name = "textBox_Bend_Radius";
            this.textBox_Bend_Radius.Size = new System.Drawing.Size(66, 20);
            this.textBox_Bend_Radius.TabIndex = 2;
            this.textBox_Bend_Radius.Text = "10000";
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(15, 196);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 5;
            this.button_Done.Text = "OK";
            this.button_Done.UseVisualStyleBackColor = true;
            this.button_Done.Click += new System.EventHandler(this.button_Done_Click);
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(248, 196);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 6;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            this.button_Cancel.Click += new System.EventHandler(this.button_Cancel_Click);
            // 
            // textBox_r_max
            // 
            this.textBox_r_max.Location = new System.Drawing.Point(244, 130);
            this.textBox_r_max.Name = "textBox_r_max";
            this.textBox_r_max.Size = new System.Drawing.Size(66, 20);
            this.textBox_r_max.TabIndex = 3;
            this.textBox_r_max.Text = "20E-6";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 133);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(226, 13);
            this.label6.TabIndex = 69;
            this.label6.Text = "Enter the maximum calculation radius in meters";
            // 
            // textBox_impedance
            // 
            this.textBox_impedance.Location = new System.Drawing.Point(244, 163);
            this.textBox_impedance.Name = "textBox_impedance";
            this.textBox_impedance.Size = new System.Drawing.Size(66, 20);
            this.textBox_impedance.TabIndex = 4;
            this.textBox_impedance.Text = "377";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 166);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(144, 13);
            this.label2.TabIndex = 71;
            this.label2.Text = "Enter the material impedance";
            // 
            // textBox_Power
            // 
            this.textBox_Power.Location = new System.Drawing.Point(244, 62);
            this.textBox_Power.Name = "textBox_Power";
            this.textBox_Power.Size = new System.Drawing.Size(66, 20);
            this.textBox_Power.TabIndex = 1;
            this.textBox_Power.Text = "0.001";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 65);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(166, 13);
            this.label3.TabIndex = 72;
            this.label3.Text = "Enter beam power level (in Watts)";
            // 
            // Initial_Values
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(324, 243);
            this.Controls.Add(this.textBox_Power);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.textBox_impedance);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_r_max);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.textBox_Bend_Radius);
            this.Controls.Add(this.label4);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.textBox_wavelength);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Initial_Values";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Initial Values";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion Windows Form Designer generated code

        private Label label1;
        private Label label4;
        private Button button_Done;
        public TextBox textBox_wavelength;
        public TextBox textBox_Bend_Radius;
        private Button button_Cancel;
        public TextBox textBox_r_max;
        private Label label6;
        public TextBox textBox_impedance;
        private Label label2;
        public TextBox textBox_Power;
        private Label label3;

        #region Methods

        private void button_Done_Click(object sender, EventArgs e)
        {
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        #endregion Methods
    }
}
