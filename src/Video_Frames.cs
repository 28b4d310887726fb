/*
 * A modal dialog that edits the frame-image settings. The constructor loads the caller's values
 * into the controls. Browse can replace the file name. OK or Cancel closes the dialog through the
 * buttons' DialogResult, set in InitializeComponent. The caller then reads FrameFileName and the
 * three public Yes/All radio buttons, since each partner button is simply their opposite within
 * its group box.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that sets whether frame images are saved during auto-propagation, the base name of
    /// the image files, whether the data are drawn on them and which frames are saved.
    /// </summary>
    public class Video_Frames : Form
    {
        /// <summary>
        /// The base name of the frame images: the caller's name until Browse picks a new one.
        /// </summary>
        public string FrameFileName;

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.TextBox textBox_FrameFileName;
        private System.Windows.Forms.Button button_Browse;
        private System.Windows.Forms.GroupBox groupBox1;
        /// <summary>
        /// Public so the caller can read the choice; its group box partner is checked exactly when
        /// this one is not.
        /// </summary>
        public System.Windows.Forms.RadioButton radioButton_Video_Yes;
        private System.Windows.Forms.RadioButton radioButton_Video_No;
        private System.Windows.Forms.GroupBox groupBox2;
        public System.Windows.Forms.RadioButton radioButton_Dist_Yes;
        private System.Windows.Forms.RadioButton radioButton_Dist_No;
        private System.Windows.Forms.GroupBox groupBox3;
        public System.Windows.Forms.RadioButton radioButton_SaveAll;
        private System.Windows.Forms.RadioButton radioButton_SaveSelected;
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
            // InitializeComponent never assigns components, so here it stays null and only the
            // base disposal runs.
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
            this.textBox_FrameFileName = new System.Windows.Forms.TextBox();
            this.button_Browse = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.radioButton_Video_Yes = new System.Windows.Forms.RadioButton();
            this.radioButton_Video_No = new System.Windows.Forms.RadioButton();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.radioButton_Dist_Yes = new System.Windows.Forms.RadioButton();
            this.radioButton_Dist_No = new System.Windows.Forms.RadioButton();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.radioButton_SaveAll = new System.Windows.Forms.RadioButton();
            this.radioButton_SaveSelected = new System.Windows.Forms.RadioButton();
            this.button_Done = new System.Windows.Forms.Button();
            this.button_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(12, 15);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(286, 13);
            this.label1.TabIndex = 0;
            this.label1.Text = "Base name of the frame images (path and file name)";
            // 
            // textBox_FrameFileName
            // 
            this.textBox_FrameFileName.Location = new System.Drawing.Point(12, 36);
            this.textBox_FrameFileName.Name = "textBox_FrameFileName";
            this.textBox_FrameFileName.ReadOnly = true;
            this.textBox_FrameFileName.Size = new System.Drawing.Size(239, 20);
            this.textBox_FrameFileName.TabIndex = 1;
            // 
            // button_Browse
            // 
            this.button_Browse.Location = new System.Drawing.Point(257, 34);
            this.button_Browse.Name = "button_Browse";
            this.button_Browse.Size = new System.Drawing.Size(75, 23);
            this.button_Browse.TabIndex = 2;
            this.button_Browse.Text = "Browse...";
            this.button_Browse.Click += new System.EventHandler(this.button_Browse_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.radioButton_Video_Yes);
            this.groupBox1.Controls.Add(this.radioButton_Video_No);
            this.groupBox1.Location = new System.Drawing.Point(12, 68);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(320, 45);
            this.groupBox1.TabIndex = 3;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Save frame images during auto-propagation?";
            // 
            // radioButton_Video_Yes
            // 
            this.radioButton_Video_Yes.AutoSize = true;
            this.radioButton_Video_Yes.Location = new System.Drawing.Point(12, 19);
            this.radioButton_Video_Yes.Name = "radioButton_Video_Yes";
            this.radioButton_Video_Yes.Size = new System.Drawing.Size(40, 17);
            this.radioButton_Video_Yes.TabIndex = 0;
            this.radioButton_Video_Yes.Text = "Yes";
            // 
            // radioButton_Video_No
            // 
            this.radioButton_Video_No.AutoSize = true;
            this.radioButton_Video_No.Checked = true;
            this.radioButton_Video_No.Location = new System.Drawing.Point(72, 19);
            this.radioButton_Video_No.Name = "radioButton_Video_No";
            this.radioButton_Video_No.Size = new System.Drawing.Size(35, 17);
            this.radioButton_Video_No.TabIndex = 1;
            this.radioButton_Video_No.TabStop = true;
            this.radioButton_Video_No.Text = "No";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.radioButton_Dist_Yes);
            this.groupBox2.Controls.Add(this.radioButton_Dist_No);
            this.groupBox2.Location = new System.Drawing.Point(12, 125);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(320, 45);
            this.groupBox2.TabIndex = 4;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Draw the data on the images?";
            // 
            // radioButton_Dist_Yes
            // 
            this.radioButton_Dist_Yes.AutoSize = true;
            this.radioButton_Dist_Yes.Location = new System.Drawing.Point(12, 19);
            this.radioButton_Dist_Yes.Name = "radioButton_Dist_Yes";
            this.radioButton_Dist_Yes.Size = new System.Drawing.Size(40, 17);
            this.radioButton_Dist_Yes.TabIndex = 0;
            this.radioButton_Dist_Yes.Text = "Yes";
            // 
            // radioButton_Dist_No
            // 
            this.radioButton_Dist_No.AutoSize = true;
            this.radioButton_Dist_No.Checked = true;
            this.radioButton_Dist_No.Location = new System.Drawing.Point(72, 19);
            this.radioButton_Dist_No.Name = "radioButton_Dist_No";
            this.radioButton_Dist_No.Size = new System.Drawing.Size(35, 17);
            this.radioButton_Dist_No.TabIndex = 1;
            this.radioButton_Dist_No.TabStop = true;
            this.radioButton_Dist_No.Text = "No";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.radioButton_SaveAll);
            this.groupBox3.Controls.Add(this.radioButton_SaveSelected);
            this.groupBox3.Location = new System.Drawing.Point(12, 182);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(320, 45);
            this.groupBox3.TabIndex = 5;
            this.groupBox3.TabStop = false;
            this.groupBox3.Text = "Which frames to save?";
            // 
            // radioButton_SaveAll
            // 
            this.radioButton_SaveAll.AutoSize = true;
            this.radioButton_SaveAll.Location = new System.Drawing.Point(12, 19);
            this.radioButton_SaveAll.Name = "radioButton_SaveAll";
            this.radioButton_SaveAll.Size = new System.Drawing.Size(80, 17);
            this.radioButton_SaveAll.TabIndex = 0;
            this.radioButton_SaveAll.Text = "All frames";
            // 
            // radioButton_SaveSelected
            // 
            this.radioButton_SaveSelected.AutoSize = true;
            this.radioButton_SaveSelected.Checked = true;
            this.radioButton_SaveSelected.Location = new System.Drawing.Point(104, 19);
            this.radioButton_SaveSelected.Name = "radioButton_SaveSelected";
            this.radioButton_SaveSelected.Size = new System.Drawing.Size(208, 17);
            this.radioButton_SaveSelected.TabIndex = 1;
            this.radioButton_SaveSelected.TabStop = true;
            this.radioButton_SaveSelected.Text = "Only frames with a new mode shape";
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 249);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 6;
            this.button_Done.Text = "OK";
            // 
            // button_Cancel
            // 
            this.button_Cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
            this.button_Cancel.Location = new System.Drawing.Point(268, 249);
            this.button_Cancel.Name = "button_Cancel";
            this.button_Cancel.Size = new System.Drawing.Size(64, 37);
            this.button_Cancel.TabIndex = 7;
            this.button_Cancel.Text = "Cancel";
            // 
            // Video_Frames
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Cancel;
            this.ClientSize = new System.Drawing.Size(344, 298);
            this.Controls.Add(this.button_Cancel);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.groupBox3);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.button_Browse);
            this.Controls.Add(this.textBox_FrameFileName);
            this.Controls.Add(this.label1);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "Video_Frames";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Video Frames";
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Shows the caller's current setting; the caller reads FrameFileName and the public radio
        /// buttons back after OK.
        /// </summary>
        public Video_Frames(string ImageFileName, bool SaveImages, bool DisplayDataOnImages, bool SaveAllImages)
        {
            InitializeComponent();
            FrameFileName = ImageFileName;
            textBox_FrameFileName.Text = FrameFileName;
            // Checking Yes unchecks the No button in the same group box; passing false leaves the
            // designer's default, No, checked.
            radioButton_Video_Yes.Checked = SaveImages;
            radioButton_Dist_Yes.Checked = DisplayDataOnImages;
            // False leaves the designer default: only frames with a new mode shape.
            radioButton_SaveAll.Checked = SaveAllImages;
        }

        /// <summary>
        /// Lets the user pick the base name of the frame images. Cancelling keeps the current name.
        /// </summary>
        private void button_Browse_Click(object sender, EventArgs e)
        {
            using (SaveFileDialog saveFileDialog = new SaveFileDialog())
            {
                saveFileDialog.Title = "Base name of the frame images";
                // Passing this as owner keeps the file dialog above this one; cancelling leaves
                // FrameFileName unchanged.
                if (saveFileDialog.ShowDialog(this) == DialogResult.OK)
                {
                    // The field changes at once, even if this dialog is later cancelled, so
                    // callers should read it only after OK.
                    FrameFileName = saveFileDialog.FileName;
                    textBox_FrameFileName.Text = FrameFileName;
                }
            }
        }
    }
}
