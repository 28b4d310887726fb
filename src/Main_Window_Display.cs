/*
 * Refreshes the main window's labels and images from the form's simulation state.
 * displayTextOnMainWindow copies parameters and derived values into labels and shows only the
 * labels that apply to the current core design. The Draw methods turn index, gain and field
 * matrices into bitmaps through DI.DrawMatrix, and they measure input and output power and peak
 * irradiance by dividing |E|² sums by 2·Impedance. displayGain compares the output power with
 * either the first input of a chain or the current input. DrawImages sets the order of a full
 * rebuild: structure, NA and V, maps, input field, input images, and finally clearing the output.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        /// <summary>
        /// Refreshes the input-power display before the gain, since displayGain reads the input
        /// powers that panel reflects.
        /// </summary>
        private void displayAPStuffAndRecalculateGain()
        {
            displayInPowerStuff(true);
            displayGain();
        }
        private void displayGain()
        {
            double Pin_X, Pin_Y;
            // Chained runs (auto-propagation, or feeding the output back as input) measure gain
            // against the first input captured by DrawInputImages(true), so the gain covers the
            // whole chain rather than the last step alone.
            if (AutoPropagate || InputType == "Current Output")
            {
                Pin_X = FirstInputPower_X;
                Pin_Y = FirstInputPower_Y;
            }
            else
            {
                Pin_X = InputPower_X;
                Pin_Y = InputPower_Y;
            }

            // Gain in dB is 10·log10(Pout/Pin). For example, Pout = 2E-3 and Pin = 1E-3 give
            // 3.0103, shown as "3.01E0". With no positive input power the ratio has no meaning, so
            // the label is blanked.
            if (Pin_X > 0)
                label_power_gain_X.Text = String.Format("{0:0.00E0}", 10*Math.Log10(OutputPower_X / Pin_X));
            else
                label_power_gain_X.Text = "";

            // Same rule for the Y polarisation, using its own input reference.
            if (Pin_Y > 0)
                label_power_gain_Y.Text = String.Format("{0:0.00E0}", 10* Math.Log10(OutputPower_Y / Pin_Y));
            else
                label_power_gain_Y.Text = "";
        }
        /// <summary>
        /// Zeroes every output field, intensity, beam profile and power and redraws the blank
        /// outputs. Because the fields are now zero, PeakIEnable keeps the peak buttons off until a
        /// new run produces output.
        /// </summary>
        private void clearOutput()
        {
            MM.Initialize(ref OutputField_X, 0, 0);
            MM.Initialize(ref OutputIntensity_X, 0);
            MM.Initialize(ref OutputField_Y, 0, 0);
            MM.Initialize(ref OutputIntensity_Y, 0);
            MM.Initialize(ref BeamProfileMatrix_X, 0);
            MM.Initialize(ref BeamProfileMatrix_Y, 0);
            OutputPower_X = 0;
            OutputPower_Y = 0;
            // The zero intensities are drawn with a fixed 0 to 1 range, because the peak is zero
            // here.
            PictureBox_OutX.Image = DI.DrawMatrix(ref OutputIntensity_X, "", 0, 1, Max_Radius, DisplayType, 1, LinearIntensity);
            PictureBox_OutY.Image = DI.DrawMatrix(ref OutputIntensity_Y, "", 0, 1, Max_Radius, DisplayType, 1, LinearIntensity);
            button_Peak_I.Enabled = false;
            button_Peak_I_Y.Enabled = false;
            label_power_gain_Y.Text = "";
            label_power_gain_X.Text = "";
            label_Peak_I_X.Text = "";
            label_Peak_I_Y.Text = "";
            // With chained input the accumulated distance is kept, because the next run adds to
            // it. Every other input type restarts from zero.
            if (InputType != "Current Output")
            {
                Acc_Z = 0;
                label_Acc_Z.Text = "0";
            }
            label_output_power_X.Text = "";
            label_output_power_Y.Text = "";
            label_Mode_HP_eff_index.Text = "";
            label_Mode_VP_eff_index.Text = "";
            // E_center_X and E_center_Y feed the on-axis irradiance plot in the peak dialogs, so
            // they are cleared together with the fields.
            MM.Initialize(ref E_center_X, 0, 0);
            MM.Initialize(ref E_center_Y, 0, 0);
            DisplayTaperedFiberInfo();
            button_Clear.Enabled = false;
        }
        /// <summary>
        /// Shows the final core radius (MinCoreRadius) only for tapered fibres and hides both of
        /// its labels otherwise.
        /// </summary>
        private void DisplayTaperedFiberInfo()
        {
            if (TaperedFiber)
            {
                label_final_core_radius.Visible = true;
                label_FinalCoreRadius.Visible = true;
                label_FinalCoreRadius.Text = String.Format("{0:0.00E0}", MinCoreRadius);
            }
            else
            {
                label_final_core_radius.Visible = false;
                label_FinalCoreRadius.Visible = false;
            }
        }
        /// <summary>
        /// Hides every NA, V, d/pitch, nFSM and pitch/wavelength label, so that
        /// displayTextOnMainWindow can then reveal only the set that fits the current design.
        /// </summary>
        private void makeAllVandNALabelsInvisible()
        {
            label_NA.Visible = false;
            label_V.Visible = false;
            label_V_title.Visible = false;
            label_NA_title.Visible = false;
            label_NA_estimate.Visible = false;
            label_V_estimate.Visible = false;
            label_d_over_pitch.Visible = false;
            label_dOverPitch.Visible = false;
            label_nFSM.Visible = false;
            label_nSFM_value.Visible = false;
            label_NormalizeWavelength.Visible = false;
            label_pitchOverWavelength.Visible = false;
        }
        /// <summary>
        /// Pushes the current state into the labels and radio buttons. The only physics computed
        /// here are nFSM, NA and V for non-leaky photonic crystal designs. For Circular designs
        /// that branch also rewrites Pitch. It ends by refreshing the gain, the tapered-fibre info
        /// and the auto-save label.
        /// </summary>
        private void displayTextOnMainWindow()
        {
            // The grid spans ±Max_Radius, so the shown width is 2·Max_Radius. For example, 25E-6
            // is shown as "5.000E-5 m".
            label_dimension.Text = String.Format("{0:0.000E0}", 2 * Max_Radius) + " m";

            if (DisplayType == "Grayscale")
                radioButton1.Checked = true;
            else
                radioButton2.Checked = true;

            if (LinearIntensity)
                radioButton_LinearI.Checked = true;
            else
                radioButton_NonLinearI.Checked = true;

            // A nonzero output means a run has happened. Chained input shows the accumulated
            // Acc_Z; otherwise the label shows the length of one run, Nz·Delta_z.
            if (!MM.IsZero(ref OutputField_X))
            {
                if (InputType == "Current Output")
                {
                    label_Acc_Z.Text = String.Format("{0:0.000E0}", Acc_Z);
                }
                else
                {
                    label_Acc_Z.Text = String.Format("{0:0.000E0}", Nz * Delta_z);
                }
            }
            else
            {
                // With no output yet and chained input, the label keeps its previous text, just as
                // clearOutput keeps Acc_Z in that case.
                if(InputType != "Current Output")
                    label_Acc_Z.Text = "0";
            }
            label_Imag_Z.Text = Imag_Z.ToString();
            // A red propagation box marks imaginary-distance runs.
            if (Imag_Z)
            {
                groupBox_Prop.BackColor = Color.Red;
            }
            else
            {
                groupBox_Prop.BackColor = Color.PowderBlue;
            }
            label_Step_Size.Text = String.Format("{0:0.000E0}", Delta_z);
            label_distance.Text = String.Format("{0:0.000E0}", Nz * Delta_z);
            label_Steps.Text = Nz.ToString();
            label_wavelength.Text = String.Format("{0:0.000E0}", Wavelength);
            label_Bend_Radius.Text = String.Format("{0:0.000E0}", Bend_Radius);
            // Rectangle designs take their background index from Rect_Index1; all other designs
            // take it from Silica_Index.
            if (CD == "Rectangle")
                label_Silica_Index.Text = String.Format("{0:0.0000}", Rect_Index1);
            else
                label_Silica_Index.Text = String.Format("{0:0.0000}", Silica_Index);
            label_RefIndex.Text = String.Format("{0:0.0000}", ReferenceIndex);
            label_Mode_HP_eff_index.Text = String.Format("{0:0.000000}", HP_neff);
            label_Mode_VP_eff_index.Text = String.Format("{0:0.000000}", VP_neff);
            // Only these three grid sizes have a name. Any other Nx leaves the previous text in
            // place.
            if (Nx == 201)
                label_Res.Text = "Normal";
            else if (Nx == 401)
                label_Res.Text = "High";
            else if (Nx == 801)
                label_Res.Text = "Very High";
            if (InputType == "Cal_Mode")
                label_Input_Type.Text = "Calculated Mode";
            else label_Input_Type.Text = InputType;
            // The nonlinear index labels follow NI. The saturation labels follow GS, with "H" or
            // "I" showing HGS, which picks one of the two saturation formulas in
            // timer_Propagation_Tick.
            label_n2.Visible = NI;
            label_ni.Visible = NI;
            label_n2.Text = String.Format("{0:0.000E0}", nSquared);
            label_GS.Visible = GS;
            label_Isat.Visible = GS;
            if (GS)
            {
                label_IorH.Visible = true;
                if (HGS)
                    label_IorH.Text = "H";
                else
                    label_IorH.Text = "I";
            }
            else
            {
                label_IorH.Visible = false;
            }
            label_Isat.Text = String.Format("{0:0.000E0}", Isat);
            // A single core radius has no meaning for these designs, so its label is hidden. Its
            // text is still set from Core_Radius[0].
            if (CD == "Segmented Hexagonal" || CD == "Rectangle" || isPCF())
            {
                label_core_radius.Visible = false;
                label_CR.Visible = false;
            }
            else
            {
                label_core_radius.Visible = true;
                label_CR.Visible = true;
            }
            label_core_radius.Text = String.Format("{0:0.000E0}", Core_Radius[0]);
            
            // For these designs coreRadius() supplies an effective radius, which is shown in its
            // own label.
            if (isPCF() || CD == "Segmented Hexagonal" || isMCF())
            {
                label_ECR.Visible = true;
                label_effective_core_radius.Visible = true;
                label_effective_core_radius.Text = String.Format("{0:0.00E0}", coreRadius());
            }
            else
            {
                label_ECR.Visible = false;
                label_effective_core_radius.Visible = false;
            }
            // Each design family keeps its gain in a different field. Any design not listed shows
            // 0.
            if (CD == "Circular" || CD == "Hexagonal" || CD == "Concentric" || CD == "Tapered Fiber" || CD == "Graded Index")
                label_core_gain.Text = Core_Gain[0].ToString();
            else if (CD == "Rectangle")
                label_core_gain.Text = Rect_Waveguide_Gain.ToString();
            else if (CD == "Segmented Hexagonal")
                label_core_gain.Text = Seg_HexCoreGain[0].ToString();
            else
                label_core_gain.Text = "0";

            makeAllVandNALabelsInvisible();
            

            // Two exclusive branches. The first covers designs that canCalculateMode and are not
            // non-leaky PCFs; it shows the NA and V fields already set by CalculateNAandV. The
            // second covers non-leaky PCF or SPCF designs and computes NA and V here.
            if (canCalculateMode() && (!isPCF() || isLeaky()))
            {
                label_NA.Visible = true;
                label_V.Visible = true;
                label_V_title.Visible = true;
                label_NA_title.Visible = true;
                label_NA.Text = String.Format("{0:0.000}", NA);
                label_V.Text = String.Format("{0:0.000}", V);
                // Since && binds tighter than ||, this reads (Concentric with Core_Rings > 0) or
                // MCF or leaky.
                if (CD == "Concentric" && Core_Rings > 0 || isMCF() || isLeaky())
                {
                    label_V_estimate.Visible = true; label_NA_estimate.Visible = true;

                    if (isLeaky())
                    {
                        label_d_over_pitch.Visible = true;
                        label_dOverPitch.Visible = true;
                        // d/pitch is twice Core_Radius[1] divided by Pitch. For example, 1E-6 and
                        // 5E-6 give "0.400".
                        label_d_over_pitch.Text = String.Format("{0:0.000}", Core_Radius[1]*2 / Pitch);
                    }
                }
            }
            else if ((isPCF() || isSPCF()) && !isLeaky())
            {
                label_d_over_pitch.Visible = true;
                label_dOverPitch.Visible = true;
                label_nFSM.Visible = true;
                label_nSFM_value.Visible = true;
                label_NA.Visible = true;
                label_V.Visible = true;
                label_V_title.Visible = true;
                label_NA_title.Visible = true;
                label_NormalizeWavelength.Visible = true;
                label_pitchOverWavelength.Visible = true;

                // This assignment changes the Pitch field itself, not only what is displayed, and
                // the new value is then used by the calculations below.
                if (CD == "Circular")
                    Pitch = Core_Ring_Radius[1];
                label_d_over_pitch.Text = String.Format("{0:0.000}", (Core_Radius[1]*2) / Pitch);
                // nFSM comes from MC.find_nFSM. NA then follows from Silica_Index and nFSM, and V
                // from the wavelength, the effective core radius and that NA. These locals shadow
                // the NA and V fields, so the stored fields are left unchanged.
                double nFSM = MC.find_nFSM(Wavelength, Silica_Index, Core_Radius[1], Pitch, 1, 5000);
                label_nSFM_value.Text = String.Format("{0:0.00000}", nFSM);
                double NA = MC.findNAforPCF(Silica_Index, nFSM);
                label_NA.Text = String.Format("{0:0.000}", NA);
                
                double V = MC.findVforPCF(Wavelength, coreRadius(), NA);
                label_V.Text = String.Format("{0:0.000}", V);
                // Pitch/Wavelength. For example, 5E-6 / 1.06E-6 is shown as "4.717".
                label_NormalizeWavelength.Text = String.Format("{0:0.000}", Pitch / Wavelength);
            }
            label_CD.Text = CD.ToString();
            if (isPCF()) label_PCF.Text = "True";
            else label_PCF.Text = "False";
            if (isMCF()) label_MCF.Text = "True";
            else label_MCF.Text = "False";
            if (isLeaky()) label_Leaky.Text = "True";
            else label_Leaky.Text = "False";
            label_Birefringence.Text = Birefringence.ToString();
            // Outside auto mode, setting radioButton_Auto_No.Checked raises its CheckedChanged
            // handler if the state changes, and that handler resets the auto counters unless
            // CheckButtonWithoutChange is set.
            if (AutoPropagate)
            {
                displayAPStuffAndRecalculateGain();
                label_AutoProbCount.Text = AutoPropCounts.ToString();
            }
            else
            {
                disableAutoPropPowerStuff();
                radioButton_Auto_No.Checked = true;
            }
            label_Manual_Radius.Visible = ManualPowerRadius;
            displayGain();
            if (SemiVectoral)
                radioButton_SemiVectoral_Yes.Checked = true;
            else radioButton_SemiVectoral_No.Checked = true;
            DisplayTaperedFiberInfo();
            turnOnAutoSaveLabel();
        }

        /// <summary>
        /// Builds and draws the structure and the input on the current grid.
        /// </summary>
        private void DrawImages()
        {
            // The order matters. The gain and index files come first because the maps and
            // CalculateNAandV read them. The input field is generated before it is drawn, and
            // DrawInputImages(true) makes it the gain reference. clearOutput runs last so that no
            // output from the previous structure remains.
            generateGainAndIndexFiles();
            CalculateNAandV(coreIndex(), clad_index(), coreRadius());
            DrawGainIndexImages();
            generateInputField();
            DrawInputImages(true);
            clearOutput();
        }

        /// <summary>
        /// The index and gain maps, each between its own minimum and maximum.
        /// </summary>
        private void DrawGainIndexImages()
        {
            // Only the X index matrix is drawn. IndexMatrix_Y is used by the Y effective-index
            // calculation.
            PictureBox1.Image = DrawMap(IndexMatrix_X);
            PictureBox2.Image = DrawMap(GainMatrix);
        }

        /// <summary>
        /// Finds the smallest and largest value and draws the map across that range, always on a
        /// linear scale, unlike the irradiance images. For example, a map that is all 1.45 gives
        /// min = max = 1.45, so max becomes 2.45.
        /// </summary>
        private Bitmap DrawMap(double[,] map)
        {
            double min = double.MaxValue, max = double.MinValue;
            foreach (double v in map)
            {
                if (v < min) min = v;
                if (v > max) max = v;
            }
            // A uniform map would give DrawMatrix a zero range.
            if (max <= min) max = min + 1;
            return DI.DrawMatrix(ref map, "", min, max, Max_Radius, DisplayType, 1, true);
        }

        /// <summary>
        /// |E|² of a field drawn with full brightness at DisplayThreshold of its peak.
        /// </summary>
        private Bitmap DrawIrradiance(ComplexNumber[,] field, string text)
        {
            // The colour range is 0 to DisplayThreshold times the peak |E|². For example, with a
            // peak of 4.0 and a threshold of 0.5, every value above 2.0 draws at full brightness.
            double[,] I = MM.Intensity(ref field);
            double max = 0;
            foreach (double v in I) if (v > max) max = v;
            return DI.DrawMatrix(ref I, text, 0, DisplayThreshold * max, Max_Radius, DisplayType, 1, LinearIntensity);
        }

        /// <summary>
        /// Returns the largest |E|² on the grid. It starts from 0, so a zero field gives 0. Callers
        /// divide by 2·Impedance to turn the result into irradiance.
        /// </summary>
        private static double Peak(ComplexNumber[,] field)
        {
            double max = 0;
            foreach (ComplexNumber c in field) max = Math.Max(max, CM.Intensity(c));
            return max;
        }

        /// <summary>
        /// Draws the input irradiances and measures the input powers and peaks; a new input
        /// (newInput) also becomes the first input that chained runs measure gain against.
        /// </summary>
        private void DrawInputImages(bool newInput)
        {
            PictureBox_Input_X.Image = DrawIrradiance(InputField_X, "");
            PictureBox_Input_Y.Image = DrawIrradiance(InputField_Y, "");
            // The power counted is the power within Max_Rad_for_Power. Dividing by 2·Impedance
            // converts the |E|² sum into power, matching the output side.
            InputPower_X = MM.PowerInBucket(ref InputField_X, delta, Max_Rad_for_Power) / (2 * Impedance);
            InputPower_Y = MM.PowerInBucket(ref InputField_Y, delta, Max_Rad_for_Power) / (2 * Impedance);
            PeakInputIntensity_X = Peak(InputField_X) / (2 * Impedance);
            PeakInputIntensity_Y = Peak(InputField_Y) / (2 * Impedance);
            // Propagate passes false when it chains the previous output into the input, so the
            // first-input references stay fixed for the whole chain.
            if (newInput)
            {
                FirstInputPower_X = InputPower_X;
                FirstInputPower_Y = InputPower_Y;
                FirstPeakInputIntensity_X = PeakInputIntensity_X;
                FirstPeakInputIntensity_Y = PeakInputIntensity_Y;
            }
            displayInPowerStuff(true);
        }

        /// <summary>
        /// Draws the output irradiances and shows their peaks; with showPower also the output
        /// powers and the gain (imaginary-z runs pass false, their power having no meaning).
        /// </summary>
        private void DrawOutputImage(bool showPower)
        {
            // Stores the output intensities in OutputIntensity_X and OutputIntensity_Y.
            // DrawIrradiance computes its own intensity for drawing.
            MM.Intensity(ref OutputField_X, ref OutputIntensity_X);
            MM.Intensity(ref OutputField_Y, ref OutputIntensity_Y);
            string textX = "", textY = "";
            // The text on the image is the effective index in imaginary-distance runs; otherwise
            // it is the distance, using the same rule as the Acc_Z label.
            if (DisplayDataOnImages)
            {
                if (Imag_Z)
                {
                    textX = String.Format("{0:0.000000}", HP_neff);
                    textY = String.Format("{0:0.000000}", VP_neff);
                }
                else
                    textX = textY = String.Format("{0:0.000E0}", InputType == "Current Output" ? Acc_Z : Nz * Delta_z);
            }
            PictureBox_OutX.Image = DrawIrradiance(OutputField_X, textX);
            PictureBox_OutY.Image = DrawIrradiance(OutputField_Y, textY);
            label_Peak_I_X.Text = String.Format("{0:0.00E0}", Peak(OutputField_X) / (2 * Impedance));
            label_Peak_I_Y.Text = String.Format("{0:0.00E0}", Peak(OutputField_Y) / (2 * Impedance));
            if (showPower)
            {
                // Replaces the whole-beam power that calculateEffIndex stored with the power
                // within Max_Rad_for_Power. This must happen before displayGain reads
                // OutputPower_X and OutputPower_Y.
                OutputPower_X = MM.PowerInBucket(ref OutputField_X, delta, Max_Rad_for_Power) / (2 * Impedance);
                OutputPower_Y = MM.PowerInBucket(ref OutputField_Y, delta, Max_Rad_for_Power) / (2 * Impedance);
                label_output_power_X.Text = String.Format("{0:0.00E0}", OutputPower_X);
                label_output_power_Y.Text = String.Format("{0:0.00E0}", OutputPower_Y);
                displayGain();
            }
        }

        /// <summary>
        /// Redraws all six images with the current DisplayType and LinearIntensity.
        /// </summary>
        private void reDrawImages()
        {
            DrawGainIndexImages();
            reDrawIrradianceImages();
        }

        /// <summary>
        /// Reads the threshold scroll bar (percent of the peak) and redraws the four irradiance
        /// images with it.
        /// </summary>
        private void reDrawIrradianceImages()
        {
            // The scroll value is a percentage, so 75 becomes 0.75. Dividing by 100.0 avoids
            // integer division, which would give 0 for any value below 100.
            DisplayThreshold = hScrollBar_display_threshold.Value / 100.0;
            PictureBox_Input_X.Image = DrawIrradiance(InputField_X, "");
            PictureBox_Input_Y.Image = DrawIrradiance(InputField_Y, "");
            PictureBox_OutX.Image = DrawIrradiance(OutputField_X, "");
            PictureBox_OutY.Image = DrawIrradiance(OutputField_Y, "");
        }
    }
}
