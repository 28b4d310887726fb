/*
 * A modal dialog for turning birefringence on or off and picking a signed percentage from -50 to
 * 50 for the y-axis index relative to the x-axis. The constructor builds the controls and then
 * loads the caller's current choice into them. The radio buttons and the numeric control are
 * public fields, so their state can be read after the dialog closes. OK and Cancel set the
 * DialogResult, and Enter and Escape press them through AcceptButton and CancelButton.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public class Birefring : Form
    {
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.TextBox textBox2;
        public System.Windows.Forms.NumericUpDown numericUpDown_PercentBirefringence;
        public System.Windows.Forms.RadioButton radioButton_Birefring_No;
        public System.Windows.Forms.RadioButton radioButton_Birefring_Yes;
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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Birefring));
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.numericUpDown_PercentBirefringence = new System.Windows.Forms.NumericUpDown();
            this.radioButton_Birefring_No = new System.Windows.Forms.RadioButton();
            this.radioButton_Birefring_Yes = new System.Windows.Forms.RadioButton();
            this.button_Done = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox2.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PercentBirefringence)).BeginInit();
            this.SuspendLayout();
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.textBox2);
            this.groupBox2.Controls.Add(this.numericUpDown_PercentBirefringence);
            this.groupBox2.Controls.Add(this.radioButton_Birefring_No);
            this.groupBox2.Controls.Add(this.radioButton_Birefring_Yes);
            this.groupBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.groupBox2.Location = new System.Drawing.Point(12, 12);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(417, 125);
            this.groupBox2.TabIndex = 106;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Birefringence?";
            // 
            // textBox2
            // 
            this.textBox2.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.textBox2.Location = new System.Drawing.Point(144, 34);
            this.textBox2.Multiline = true;
            this.textBox2.Name = "textBox2";
            this.textBox2.ReadOnly = true;
            this.textBox2.Size = new System.Drawing.Size(260, 65);
            this.textBox2.TabIndex = 3;
            this.textBox2.TabStop = false;
            this.textBox2.Text = "Select % difference in y-axis index relative to x-axis.";
            // 
            // numericUpDown_PercentBirefringence
            // 
            this.numericUpDown_PercentBirefringence.Location = new System.Drawing.Point(81, 51);
            this.numericUpDown_PercentBirefringence.Maximum = new decimal(new int[] {
            50,
            0,
            0,
            0});
            this.numericUpDown_PercentBirefringence.Minimum = new decimal(new int[] {
            50,
            0,
            0,
            -2147483648});
            this.numericUpDown_PercentBirefringence.Name = "numericUpDown_PercentBirefringence";
            this.numericUpDown_PercentBirefringence.Size = new System.Drawing.Size(57, 29);
            this.numericUpDown_PercentBirefringence.TabIndex = 2;
            // 
            // radioButton_Birefring_No
            // 
            this.radioButton_Birefring_No.AutoSize = true;
            this.radioButton_Birefring_No.Checked = true;
            this.radioButton_Birefring_No.Location = new System.Drawing.Point(9, 65);
            this.radioButton_Birefring_No.Name = "radioButton_Birefring_No";
            this.radioButton_Birefring_No.Size = new System.Drawing.Size(53, 28);
            this.radioButton_Birefring_No.TabIndex = 1;
            this.radioButton_Birefring_No.TabStop = true;
            this.radioButton_Birefring_No.Text = "No";
            this.radioButton_Birefring_No.UseVisualStyleBackColor = true;
            // 
            // radioButton_Birefring_Yes
            // 
            this.radioButton_Birefring_Yes.AutoSize = true;
            this.radioButton_Birefring_Yes.Location = new System.Drawing.Point(9, 25);
            this.radioButton_Birefring_Yes.Name = "radioButton_Birefring_Yes";
            this.radioButton_Birefring_Yes.Size = new System.Drawing.Size(60, 28);
            this.radioButton_Birefring_Yes.TabIndex = 0;
            this.radioButton_Birefring_Yes.Text = "Yes";
            this.radioButton_Birefring_Yes.UseVisualStyleBackColor = true;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 155);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 107;
            this.button_Done.Text = "OK";
            this.button_Done.UseVisualStyleBackColor = true;
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(365, 155);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 108;
            this.button_Cancel.Text = "Cancel";
            this.button_Cancel.UseVisualStyleBackColor = true;
            // 
            // Birefring
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(443, 202);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.groupBox2);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Birefring";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Birefringence";
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_PercentBirefringence)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public Birefring(Boolean Birefringence, decimal BiRef)
        {
            InitializeComponent();
            // Both radio buttons sit in groupBox2, so setting Yes to true unchecks No. Setting it
            // to false leaves No checked, as the designer set it.
            radioButton_Birefring_Yes.Checked = Birefringence;
            // NumericUpDown rejects a value outside Minimum and Maximum with an
            // ArgumentOutOfRangeException. With the decimal sign bit set, Minimum is -50, so BiRef
            // must lie from -50 to 50.
            numericUpDown_PercentBirefringence.Value = BiRef;
        }
    }
}
