/*
 * Edits the propagation distance and the step size, both in metres. The constructor writes the
 * caller's values into two public text boxes. OK and Cancel close a modal ShowDialog with the
 * matching DialogResult. The caller then parses the text boxes itself, since no parsing or range
 * check happens here.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that sets the propagation distance and the step size.
    /// </summary>
    public class Propagate : Form
    {
        private System.Windows.Forms.Label label1;
        /// <summary>
        /// Public, like the step size box, so the caller can read the edited text after OK.
        /// </summary>
        public System.Windows.Forms.TextBox textBox_Prop_Distance;
        private System.Windows.Forms.Label label2;
        public System.Windows.Forms.TextBox textBox_Prop_Step_Size;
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
            this.textBox_Prop_Distance = new System.Windows.Forms.TextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.textBox_Prop_Step_Size = new System.Windows.Forms.TextBox();
            this.button_Done = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(140, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Propagation distance (m)";
            // 
            // textBox_Prop_Distance
            // 
            this.textBox_Prop_Distance.Location = new System.Drawing.Point(252, 12);
            this.textBox_Prop_Distance.Name = "textBox_Prop_Distance";
            this.textBox_Prop_Distance.Size = new System.Drawing.Size(80, 20);
            this.textBox_Prop_Distance.TabIndex = 1;
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 41);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(78, 13);
            this.label2.TabIndex = 2;
            this.label2.Text = "Step size (m)";
            // 
            // textBox_Prop_Step_Size
            // 
            this.textBox_Prop_Step_Size.Location = new System.Drawing.Point(252, 38);
            this.textBox_Prop_Step_Size.Name = "textBox_Prop_Step_Size";
            this.textBox_Prop_Step_Size.Size = new System.Drawing.Size(80, 20);
            this.textBox_Prop_Step_Size.TabIndex = 3;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 74);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 4;
            this.button_Done.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(268, 74);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 5;
            this.button_Cancel.Text = "Cancel";
            // 
            // Propagate
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(344, 123);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.textBox_Prop_Step_Size);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.textBox_Prop_Distance);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Propagate";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Propagation";
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the caller's current distance and step size; the caller reads the text boxes back after OK.
        /// </summary>
        public Propagate(double Z, double Delta_z)
        {
            InitializeComponent();
            textBox_Prop_Distance.Text = string.Format("{0:0.00E00}", Z);
            // Both values use 0.00E00, which keeps three significant figures: a step of 5E-6 shows
            // as 5.00E-06, and 1.2345 shows as 1.23E00.
            textBox_Prop_Step_Size.Text = string.Format("{0:0.00E00}", Delta_z);
        }
    }
}
