using System;
using System.ComponentModel;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Dialog that plots the on-axis irradiance against propagation distance, the input and output
    /// irradiance against radius, and, when it was recorded, the side view of the beam.
    /// </summary>
    public class peak_I_versus_distance : Form
    {
        private System.Windows.Forms.Label label_OnAxis;
        private System.Windows.Forms.PictureBox pictureBox_OnAxis;
        private System.Windows.Forms.Label label_Radial;
        private System.Windows.Forms.Label label_Input;
        private System.Windows.Forms.Label label_Output;
        private System.Windows.Forms.PictureBox pictureBox_Radial;
        private System.Windows.Forms.Label label_BeamProfile;
        private System.Windows.Forms.PictureBox pictureBox_BeamProfile;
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
            this.label_OnAxis = new System.Windows.Forms.Label();
            this.pictureBox_OnAxis = new System.Windows.Forms.PictureBox();
            this.label_Radial = new System.Windows.Forms.Label();
            this.label_Input = new System.Windows.Forms.Label();
            this.label_Output = new System.Windows.Forms.Label();
            this.pictureBox_Radial = new System.Windows.Forms.PictureBox();
            this.label_BeamProfile = new System.Windows.Forms.Label();
            this.pictureBox_BeamProfile = new System.Windows.Forms.PictureBox();
            this.button_Done = new System.Windows.Forms.Button();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OnAxis)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Radial)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BeamProfile)).BeginInit();
            this.SuspendLayout();
            // 
            // label_OnAxis
            // 
            this.label_OnAxis.AutoSize = true;
            this.label_OnAxis.Location = new System.Drawing.Point(12, 9);
            this.label_OnAxis.Name = "label_OnAxis";
            this.label_OnAxis.Size = new System.Drawing.Size(330, 26);
            this.label_OnAxis.TabIndex = 0;
            this.label_OnAxis.Text = "Vertical: on-axis irradiance at the grid centre (W/m^2)\r\n" +
    "Horizontal: propagation distance z (m)";
            // 
            // pictureBox_OnAxis
            // 
            this.pictureBox_OnAxis.Location = new System.Drawing.Point(12, 38);
            this.pictureBox_OnAxis.Name = "pictureBox_OnAxis";
            this.pictureBox_OnAxis.Size = new System.Drawing.Size(500, 250);
            this.pictureBox_OnAxis.TabIndex = 1;
            this.pictureBox_OnAxis.TabStop = false;
            // 
            // label_Radial
            // 
            this.label_Radial.AutoSize = true;
            this.label_Radial.Location = new System.Drawing.Point(12, 298);
            this.label_Radial.Name = "label_Radial";
            this.label_Radial.Size = new System.Drawing.Size(330, 26);
            this.label_Radial.TabIndex = 2;
            this.label_Radial.Text = "Vertical: irradiance (W/m^2)\r\n" +
    "Horizontal: radius from the grid centre (m), out to the window radius";
            // 
            // label_Input
            // 
            this.label_Input.AutoSize = true;
            this.label_Input.ForeColor = System.Drawing.Color.Blue;
            this.label_Input.Location = new System.Drawing.Point(410, 298);
            this.label_Input.Name = "label_Input";
            this.label_Input.Size = new System.Drawing.Size(90, 13);
            this.label_Input.TabIndex = 3;
            this.label_Input.Text = "Blue: input field";
            // 
            // label_Output
            // 
            this.label_Output.AutoSize = true;
            this.label_Output.ForeColor = System.Drawing.Color.Red;
            this.label_Output.Location = new System.Drawing.Point(410, 311);
            this.label_Output.Name = "label_Output";
            this.label_Output.Size = new System.Drawing.Size(95, 13);
            this.label_Output.TabIndex = 4;
            this.label_Output.Text = "Red: output field";
            // 
            // pictureBox_Radial
            // 
            this.pictureBox_Radial.Location = new System.Drawing.Point(12, 327);
            this.pictureBox_Radial.Name = "pictureBox_Radial";
            this.pictureBox_Radial.Size = new System.Drawing.Size(500, 250);
            this.pictureBox_Radial.TabIndex = 5;
            this.pictureBox_Radial.TabStop = false;
            // 
            // label_BeamProfile
            // 
            this.label_BeamProfile.AutoSize = true;
            this.label_BeamProfile.Location = new System.Drawing.Point(530, 9);
            this.label_BeamProfile.Name = "label_BeamProfile";
            this.label_BeamProfile.Size = new System.Drawing.Size(220, 52);
            this.label_BeamProfile.TabIndex = 6;
            this.label_BeamProfile.Text = "Beam side view (irradiance):\r\n" +
    "z across, from the input (left);\r\n" +
    "transverse position down, from\r\n" +
    "-window radius (top) to +window radius";
            // 
            // pictureBox_BeamProfile
            // 
            this.pictureBox_BeamProfile.Location = new System.Drawing.Point(530, 70);
            this.pictureBox_BeamProfile.Name = "pictureBox_BeamProfile";
            this.pictureBox_BeamProfile.Size = new System.Drawing.Size(201, 201);
            this.pictureBox_BeamProfile.TabIndex = 7;
            this.pictureBox_BeamProfile.TabStop = false;
            // 
            // button_Done
            // 
            this.button_Done.DialogResult = System.Windows.Forms.DialogResult.OK;
            this.button_Done.Location = new System.Drawing.Point(12, 587);
            this.button_Done.Name = "button_Done";
            this.button_Done.Size = new System.Drawing.Size(64, 37);
            this.button_Done.TabIndex = 8;
            this.button_Done.Text = "OK";
            // 
            // peak_I_versus_distance
            // 
            this.AcceptButton = this.button_Done;
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.CancelButton = this.button_Done;
            this.ClientSize = new System.Drawing.Size(790, 636);
            this.Controls.Add(this.button_Done);
            this.Controls.Add(this.pictureBox_BeamProfile);
            this.Controls.Add(this.label_BeamProfile);
            this.Controls.Add(this.pictureBox_Radial);
            this.Controls.Add(this.label_Output);
            this.Controls.Add(this.label_Input);
            this.Controls.Add(this.label_Radial);
            this.Controls.Add(this.pictureBox_OnAxis);
            this.Controls.Add(this.label_OnAxis);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.MaximizeBox = false;
            this.MinimizeBox = false;
            this.Name = "peak_I_versus_distance";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterParent;
            this.Text = "Irradiance versus distance and radius";
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_OnAxis)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_Radial)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox_BeamProfile)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        /// <summary>
        /// Draws the plots. centerIrad holds the on-axis irradiance (W/m^2) at the input and after
        /// every OnAxisIradSteps steps of Delta_z; only the samples the run of length Z reached are
        /// plotted. inputIVersusRadius (input) and outputIVersusRadius (output) hold irradiance from the centre out to
        /// Max_Radius. BeamProfileMatrix (z sample, transverse position) is shown only when
        /// RecordBeamProfile is set, at full brightness from DisplayThreshold of its peak.
        /// InputField, OutputField and delta are not used.
        /// </summary>
        public peak_I_versus_distance(double Z, double Delta_z, double[] centerIrad, double[] outputIVersusRadius, double[] inputIVersusRadius,
            double Max_Radius, double OnAxisIradSteps, ref ComplexNumber[,] InputField, ref double[,] BeamProfileMatrix,
            ref ComplexNumber[,] OutputField, bool RecordBeamProfile, string DisplayType, double DisplayThreshold,
            bool LinearIntensity, double delta)
        {
            InitializeComponent();
            DrawImage DI = new DrawImage();

            // The small allowance keeps a run of exactly 200 samples from rounding down to 199.
            double samples = Z / Delta_z / OnAxisIradSteps + 1e-6;
            int last = 200;
            if (samples < 200) last = (int)samples;
            if (last > centerIrad.Length - 1) last = centerIrad.Length - 1;
            if (last < 1) last = 1;
            double[] onAxis = Resample(centerIrad, last + 1);
            double zMax = last * OnAxisIradSteps * Delta_z;
            pictureBox_OnAxis.Image = Plot(new double[][] { onAxis }, new Color[] { Color.Blue }, 0, zMax, false);

            double[] input = Resample(inputIVersusRadius, inputIVersusRadius.Length);
            double[] output = Resample(outputIVersusRadius, outputIVersusRadius.Length);
            pictureBox_Radial.Image = Plot(new double[][] { input, output }, new Color[] { Color.Blue, Color.Red }, 0, Max_Radius, false);

            // DrawMatrix reads [i, j] up to the row count in both indices.
            if (RecordBeamProfile && BeamProfileMatrix != null && BeamProfileMatrix.GetLength(1) >= BeamProfileMatrix.GetLength(0))
            {
                double max = 0;
                foreach (double v in BeamProfileMatrix)
                    if (v > max && !double.IsInfinity(v)) max = v;
                double Imax = max > 0 ? DisplayThreshold * max : 1;
                pictureBox_BeamProfile.Image = DI.DrawMatrix(ref BeamProfileMatrix, "", 0, Imax, Max_Radius, DisplayType, 1, LinearIntensity);
                label_BeamProfile.Text = string.Format("Beam side view (irradiance):\r\nz across, 0 (left) to {0:0.00E00} m (right);\r\n" +
                    "transverse position down, from\r\n{1:0.00E00} m (top) to {2:0.00E00} m (bottom)",
                    200 * OnAxisIradSteps * Delta_z, -Max_Radius, Max_Radius);
            }
            else
                label_BeamProfile.Text = "Beam side view: not recorded in this run";
        }

        /// <summary>
        /// Linearly interpolates the first count samples (a missing entry counts as NaN) onto 201
        /// evenly spaced points, or 401 when there are more than 201 samples. drawPlot spaces points
        /// by the integer 400 / (points - 1), so these counts make the curve fill its 400-pixel axis
        /// exactly; 201 samples come back unchanged.
        /// </summary>
        private static double[] Resample(double[] data, int count)
        {
            int points = count > 201 ? 401 : 201;
            double[] result = new double[points];
            for (int k = 0; k < points; k++)
            {
                double t = (double)k * (count - 1) / (points - 1);
                int i = (int)t;
                if (i >= count - 1) i = count - 2;
                if (i < 0) i = 0;
                double f = t - i;
                double a = i < data.Length ? data[i] : double.NaN;
                double b = i + 1 < data.Length && i + 1 < count ? data[i + 1] : a;
                result[k] = f == 0 ? a : a + f * (b - a);
            }
            return result;
        }

        /// <summary>
        /// Draws the curves with an x axis from Xmin to Xmax (one decade when logPlot) on a white
        /// 500 x 250 bitmap, in a 400 x 200 box at (60, 15), the size drawPlot's fixed label and
        /// tick offsets expect. The y range covers the finite values of all curves. The frame and
        /// labels are drawn in black by plotting an all-NaN curve, and each curve then in its own
        /// colour. PCF_Plots draws its curves with it too.
        /// </summary>
        internal static Bitmap Plot(double[][] curves, Color[] colors, double Xmin, double Xmax, bool logPlot)
        {
            double Ymin = double.PositiveInfinity, Ymax = double.NegativeInfinity;
            foreach (double[] curve in curves)
                foreach (double y in curve)
                {
                    if (double.IsNaN(y) || double.IsInfinity(y)) continue;
                    if (y < Ymin) Ymin = y;
                    if (y > Ymax) Ymax = y;
                }
            // drawPlot takes Log10 of the x range and rounds Ymin over a tenth of the y range to
            // an Int32, so the x range must be positive and finite and the y range not tiny next
            // to the values; a flat y range would get no ticks.
            double size = Math.Max(Math.Abs(Ymin), Math.Abs(Ymax));
            if (Ymin > Ymax || size == 0)
            {
                Ymin = 0;
                Ymax = 1;
            }
            else if (Ymax - Ymin < 1e-6 * size)
            {
                double middle = (Ymax + Ymin) / 2;
                Ymin = middle - 0.01 * size;
                Ymax = middle + 0.01 * size;
            }
            if (!(Xmax > Xmin) || double.IsInfinity(Xmax)) Xmax = Xmin + 1;

            Bitmap image = new Bitmap(500, 250);
            using (Graphics g = Graphics.FromImage(image))
                g.Clear(Color.White);
            DrawImage DI = new DrawImage();
            int points = curves[0].Length;
            double[] frame = new double[points];
            for (int i = 0; i < points; i++) frame[i] = double.NaN;
            DI.drawPlot(frame, points, 60, 15, 400, 200, 1, Color.Black, ref image, Ymax, Ymin, Xmax, Xmin, logPlot);
            for (int c = 0; c < curves.Length; c++)
                DI.PlotDataPoints(ref curves[c], curves[c].Length, 200, 400, Ymin, Ymax, 60, 15, 1, colors[c], ref image);
            return image;
        }
    }
}
