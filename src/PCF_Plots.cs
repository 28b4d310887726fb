using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that plots, for a photonic crystal fibre, the index of the fundamental space-filling
    /// mode n_FSM and the effective V number V_eff against the normalised wavelength lambda/Pitch
    /// over the decade 0.1 to 1.
    /// </summary>
    public class PCF_Plots : Form
    {
        private System.Windows.Forms.Label label_nFSM;
        private System.Windows.Forms.PictureBox pictureBox_nFSM;
        private System.Windows.Forms.Label label_Veff;
        private System.Windows.Forms.PictureBox pictureBox_Veff;
        private System.Windows.Forms.Button button_Done;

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
            this.label_nFSM = new System.Windows.Forms.Label();
            this.pictureBox_nFSM = new System.Windows.Forms.PictureBox();
            this.label_Veff = new System.Windows.Forms.Label();
            this.pictureBox_Veff = new System.Windows.Forms.PictureBox();
            this.button_Done = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_nFSM)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Veff)).BeginInit();
            this.SuspendLayout();
            // 
            // label_nFSM
            // 
            this.label_nFSM.AutoSize = true;
            this.label_nFSM.Location = new System.Drawing.Point(12, 9);
            this.label_nFSM.Name = "label_nFSM";
            this.label_nFSM.Size = new System.Drawing.Size(440, 26);
            this.label_nFSM.TabIndex = 0;
            this.label_nFSM.Text = "Vertical: n_FSM, index of the fundamental space-filling mode (refractive index)\r\n" +
    "Horizontal: normalised wavelength lambda/Pitch (no unit, log scale, 0.1 to 1)";
            // 
            // pictureBox_nFSM
            // 
            this.pictureBox_nFSM.Location = new System.Drawing.Point(12, 38);
            this.pictureBox_nFSM.Name = "pictureBox_nFSM";
            this.pictureBox_nFSM.Size = new System.Drawing.Size(500, 250);
            this.pictureBox_nFSM.TabIndex = 1;
            this.pictureBox_nFSM.TabStop = false;
            // 
            // label_Veff
            // 
            this.label_Veff.AutoSize = true;
            this.label_Veff.Location = new System.Drawing.Point(12, 298);
            this.label_Veff.Name = "label_Veff";
            this.label_Veff.Size = new System.Drawing.Size(440, 26);
            this.label_Veff.TabIndex = 2;
            this.label_Veff.Text = "Vertical: V_eff, effective V number of the core (no unit)\r\n" +
    "Horizontal: normalised wavelength lambda/Pitch (no unit, log scale, 0.1 to 1)";
            // 
            // pictureBox_Veff
            // 
            this.pictureBox_Veff.Location = new System.Drawing.Point(12, 327);
            this.pictureBox_Veff.Name = "pictureBox_Veff";
            this.pictureBox_Veff.Size = new System.Drawing.Size(500, 250);
            this.pictureBox_Veff.TabIndex = 3;
            this.pictureBox_Veff.TabStop = false;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 587);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 4;
            this.button_Done.Text = "OK";
            // 
            // PCF_Plots
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Done;
            this.ClientSize = new System.Drawing.Size(524, 636);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.pictureBox_Veff);
            this.Controls.Add(this.label_Veff);
            this.Controls.Add(this.pictureBox_nFSM);
            this.Controls.Add(this.label_nFSM);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "PCF_Plots";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "PCF: n_FSM and V_eff versus wavelength";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_nFSM)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Veff)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Computes n_FSM and V_eff at 51 wavelengths spaced logarithmically over lambda/Pitch =
        /// 0.1 to 1 and draws each curve. HoleRadius, Pitch and CoreRadius are in metres. 51 points
        /// give drawPlot an exact spacing of 400 / 50 = 8 pixels, so the curve spans the whole
        /// decade of its log axis. A wavelength where find_nFSM finds no root (it returns 0) is
        /// left out of both curves.
        /// </summary>
        public PCF_Plots(double Silica_Index, double HoleRadius, double Pitch, double CoreRadius)
        {
            InitializeComponent();

            const int N = 51;
            double Xmin = 0.1, Xmax = 1.0;
            double[] nFSM = new double[N];
            double[] Veff = new double[N];
            for (int i = 0; i < N; i++)
            {
                double lambda = Xmin * Math.Pow(10, (double)i / (N - 1)) * Pitch;
                nFSM[i] = MC.find_nFSM(lambda, Silica_Index, HoleRadius, Pitch, 1, 2000);
                if (nFSM[i] == 0) nFSM[i] = double.NaN;
                double NA = MC.findNAforPCF(Silica_Index, nFSM[i]);
                Veff[i] = MC.findVforPCF(lambda, CoreRadius, NA);
            }

            pictureBox_nFSM.Image = peak_I_versus_distance.Plot(new double[][] { nFSM }, new Color[] { Color.Blue }, Xmin, Xmax, true);
            pictureBox_Veff.Image = peak_I_versus_distance.Plot(new double[][] { Veff }, new Color[] { Color.Blue }, Xmin, Xmax, true);
        }
    }
}
