/*
 * Runs beam propagation from the main window as a chain of single-shot timers. A click arms
 * timer_pre_propagate, whose tick clears the intensity-dependent index and gain corrections and
 * calls Propagate. Propagate prepares the input and buttons and arms timer_Propagation, whose tick
 * runs Prop.DriverFD_BPM once. It then derives effective indices, powers and the next run's
 * nonlinear index and saturated gain, and updates the display. In auto mode it saves images and
 * re-arms timer_Auto_Propagate until AutoPropCounts reaches AutoPropTo or Pause is set. Because
 * each stage returns to the message loop before the next one starts, status text and button
 * changes are painted between stages.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        private void button_Propagate_Click(object sender, EventArgs e)
        {
            // When auto mode is on and images are saved automatically, a base file name is
            // required; without one nothing starts.
            if (ImageFileName == "" && SaveImages && AutoPropagate)
            {
                MessageBox.Show("You must select an image file location and base file name before continuing, or you must turn off Auto Image Save in the Advanced Options menu");
            }
            else
            {
                // A running auto batch refreshes the input-power panel, and manual mode hides the
                // auto-only power display. A paused auto batch changes neither. Pause is cleared
                // in every case.
                if (AutoPropagate && !Pause)
                {
                    displayInPowerStuff(true);
                }
                else if (!AutoPropagate)
                {
                    disableAutoPropPowerStuff();
                }
                Pause = false;
                timer_pre_propagate.Enabled = true;
            }
        }

        private void timer_pre_propagate_Tick(object sender, EventArgs e)
        {
            // Disabling the timer first means it fires only once for each arming.
            timer_pre_propagate.Enabled = false;
            // IndexMatrix2 and GainMatrix2 hold the intensity-dependent corrections left by the
            // previous run. A fresh click starts without them, while the auto loop calls Propagate
            // directly and keeps them.
            MM.Initialize(ref IndexMatrix2, 0);
            MM.Initialize(ref GainMatrix2, 0);
            Propagate();
        }

        private void Propagate()
        {
            // With chained input and an existing output, MM.Equals carries the previous output
            // into the input fields. These are redrawn with DrawInputImages(false), which keeps
            // the first-input gain reference.
            if (InputType == "Current Output" && !MM.IsZero(ref OutputField_X))
            {
                MM.Equals(ref OutputField_X, ref InputField_X);
                MM.Equals(ref OutputField_Y, ref InputField_Y);
                DrawInputImages(false);
            }
            if (InputType != "Current Output")
                Acc_Z = 0;
            // Manual runs clear the whole output. Auto runs reset only the beam profiles, so the
            // last output stays shown, and they lock the target count while running.
            if (!AutoPropagate)
            {
                clearOutput();
            }
            else
            {
                MM.Initialize(ref BeamProfileMatrix_X, 0);
                MM.Initialize(ref BeamProfileMatrix_Y, 0);
                numericUpDown_AutoPropTo.Enabled = false;
            }
            statusInfo("Processing--please wait.", Color.White, Color.Red);
            if (!AutoPropagate)
            {
                disableButtons();
            }
            else
            {
                button_Pause.Text = "Pause";
                button_Peak_I.Enabled = false;
                button_Peak_I_Y.Enabled = false;
                button_Propagate.Enabled = false;
            }
            // Nz must be set before the propagation tick uses it.
            SetNz();
            timer_Propagation.Enabled = true;
        }
        
        private void timer_Propagation_Tick(object sender, EventArgs e)
        {
            timer_Propagation.Enabled = false;
            try
            {
                // The reference index is recomputed before each run unless the user has fixed it.
                if (!ManualRefIndex) findRefIndex();
                DateTime t1 = System.DateTime.Now;
                // Milliseconds since midnight. For example, 10:00:01.250 gives 36001250. The
                // difference between the two readings is shown as the run time.
                double millisec1 = ((3600000 * t1.Hour) + (60000 * t1.Minute) + (1000 * t1.Second) + (t1.Millisecond));
                // Fills the output fields, the averaged fields used below for saturation, the
                // centre-field records and the beam profiles, using the index and gain maps plus
                // the IndexMatrix2 and GainMatrix2 corrections.
                Prop.DriverFD_BPM(ref InputField_X, ref InputField_Y, 
                    ref OutputField_X, ref OutputField_Y, ref AveOutputField_X, ref AveOutputField_Y,
                    Wavelength, Delta_z, Nz, ref GainMatrix, ref IndexMatrix_X, ref IndexMatrix_Y, 
                          ref IndexMatrix2, ref GainMatrix2,  ReferenceIndex, 
                          delta, InputPolarization, ref E_center_X, ref E_center_Y,
                          ref BeamProfileMatrix_X, ref BeamProfileMatrix_Y, RecordBeamProfile, Imag_Z, TaperedFiber, 
                          Acc_Z, Core_Index, Core_Gain, Z1, Z2, Z3, Z4, n1, n2, n3, n4, n5, MaxCoreRadius, MinCoreRadius,
                          Birefringence, BiRef, OnAxisIradSteps, NI, GS, Silica_Loss, SemiVectoral);
                DateTime t2 = System.DateTime.Now;
                double millisec2 = ((3600000 * t2.Hour) + (60000 * t2.Minute) + (1000 * t2.Second) + (t2.Millisecond));
                double millisec_diff = millisec2 - millisec1;
                label_Time.Text = millisec_diff.ToString() + " ms";
                // The count is incremented before the checks, so the run that brings
                // AutoPropCounts up to AutoPropTo is the one that shows "Done" and re-enables the
                // buttons.
                if (AutoPropagate) AutoPropCounts++;
                if(!AutoPropagate || (AutoPropagate && AutoPropCounts == AutoPropTo))
                    statusInfo("Done", Color.White, Color.Green);
                if (!AutoPropagate || (AutoPropagate && AutoPropCounts == AutoPropTo))
                    enableButtons();
                // In a chain, the peak input irradiance labels are set only on the first run,
                // while Acc_Z is still 0. Then Acc_Z grows by this run's length. For example, Nz =
                // 100 and Delta_z = 1E-6 add 1E-4.
                if (InputType == "Current Output")
                {
                    if (Acc_Z == 0)
                    {
                        label_peak_input_irradiance_X.Text = String.Format("{0:0.00E0}", PeakInputIntensity_X);
                        label_peak_input_irradiance_Y.Text = String.Format("{0:0.00E0}", PeakInputIntensity_Y);
                    }
                    Acc_Z += Nz * Delta_z;
                }
                // A field containing NaN is replaced by zeros, so the power, index and drawing
                // steps below work on a zero field.
                if (MM.IsNaN(ref OutputField_X))
                    MM.Initialize(ref OutputField_X, 0, 0);
                if (MM.IsNaN(ref OutputField_Y))
                    MM.Initialize(ref OutputField_Y, 0, 0);
                // calculateEffIndex sets OutputPower_X or OutputPower_Y as a side effect. The
                // division by 2·Impedance that follows converts that value, so it must come after
                // the call.
                HP_neff = calculateEffIndex(ref OutputField_X, true);
                OutputPower_X /= 2 * Impedance;
                VP_neff = calculateEffIndex(ref OutputField_Y, false);
                OutputPower_Y /= 2 * Impedance;
                if (Imag_Z)
                {
                    if (OutputPower_X > 1E200 && !AutoPropagate)
                    {
                        MessageBox.Show("The output power is too high. Please reduce the propagation distance and try again.", "Warning");
                    }
                    // During an auto imaginary-distance sweep, each run increases the step by
                    // ImagZStepIncrement. Z is halved after an overflowing power, but never below
                    // one step; otherwise Z is set to 20 steps. For example, Delta_z = 1E-6 with
                    // an increment of 1E-7 gives 1.1E-6 and Z = 2.2E-5, before CalculateZandDeltaZ
                    // adjusts Z.
                    if (AutoPropagate && (AutoPropCounts < AutoPropTo))
                    {

                        Delta_z += ImagZStepIncrement;
                        if (OutputPower_X > 1E200)
                        {
                            Z /= 2;
                            if (Z < Delta_z) Z = Delta_z;
                        }
                        else
                        {
                            Z = Delta_z * 20;
                        }
                        Z = CalculateZandDeltaZ(Z, Delta_z);

                    }
                    // Power and gain are not shown for imaginary-distance runs.
                    DrawOutputImage(false);
                }
                else
                {
                    DrawOutputImage(true);
                }
                // The sound plays after every manual run, but only after the last run of an auto
                // batch.
                if (!AutoPropagate)
                {
                    System.Media.SystemSounds.Exclamation.Play();
                }
                else
                {
                    if (AutoPropCounts == AutoPropTo)
                    {
                        System.Media.SystemSounds.Exclamation.Play();
                        displayAPStuffAndRecalculateGain();
                    }
                }

                // The combined irradiance is I = (|Ex_avg|² + |Ey_avg|²)/(2·Impedance), built from
                // the averaged fields. With NI on, the index correction for the next run is
                // nSquared·I.
                if ((NI || GS) && !Imag_Z)
                {
                    double[,] I1, I2, Isum, I, I_plus_Isat, D, Root_D, One_Minus;
                    I1 = MM.Intensity(ref AveOutputField_X);
                    I2 = MM.Intensity(ref AveOutputField_Y);
                    Isum = MM.Add(ref I1, ref I2);
                    I = MM.Div(ref Isum, 2 * Impedance);
                    if (NI)
                    {
                        IndexMatrix2 = MM.Mult(ref I, nSquared);
                    }
                    if (GS)
                    {
                        // HGS gives g·I/(I+Isat); otherwise the gain is g·(1 −
                        // sqrt(Isat/(I+Isat))). For example, at I = Isat the results are 0.5·g and
                        // about 0.293·g.
                        I_plus_Isat = MM.Add(ref I, Isat);
                        if (HGS)
                        {
                            D = MM.MultEbyE(ref GainMatrix, ref I);
                            GainMatrix2 = MM.DivEbyE(ref D, ref I_plus_Isat);
                        }
                        else
                        {
                            D = MM.DivEbyE(Isat, ref I_plus_Isat);
                            Root_D = MM.Pow(ref D, 0.5);
                            One_Minus = MM.Sub(1, ref Root_D);
                            GainMatrix2 = MM.MultEbyE(ref GainMatrix, ref One_Minus);
                        }
                    }
                    // Switching to chained input makes the next run continue from this output,
                    // using the corrections just computed.
                    InputType = "Current Output";
                }
                // The labels are refreshed only after all state for this run has been updated.
                displayTextOnMainWindow();
            }
            catch (Exception ex)
            {
                MessageBox.Show(ex.Message);
                if (!AutoPropagate) enableButtons();
            }
            // Auto mode updates the progress and count, saves images, then either re-arms the loop
            // or stops at the target.
            if (AutoPropagate)
            {
                progressBar1.Visible = true;
                SetProgressBarValue();
                label_AutoProbCount.Visible = true;
                label_AutoProbCount.Text = AutoPropCounts.ToString();
                if (AutoPropCounts <= AutoPropTo && SaveImages)
                {
                    try
                    {
                        if (Imag_Z)
                        {
                            // Save only the images with different mode shapes. Use the difference between
                            // the new and last new effective index. If the indices are close, then
                            // the mode shape is not much different.
                            double HPdiff = Math.Abs((HP_neff - HP_neff_last) / HP_neff) * 5E-6 / ImagZStepIncrement;
                            // The relative change in neff is scaled by 5E-6/ImagZStepIncrement.
                            // For example, 1.450000 against 1.449000 with an increment of 5E-8
                            // gives about 0.069, which is above the 1E-4 save threshold.
                            double VPdiff = Math.Abs((VP_neff - VP_neff_last) / VP_neff) * 5E-6 / ImagZStepIncrement;

                            // File names carry the step and the effective index. For example, base
                            // "run" gives "runX 1.000E-6 1.450000.bmp".
                            if (SaveAllImages)
                            {
                                // Save all of the images.
                                PictureBox_OutX.Image.Save(ImageFileName + "X " + string.Format("{0:0.000E0}", Delta_z) + " " + String.Format("{0:0.000000}", HP_neff) + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                                PictureBox_OutY.Image.Save(ImageFileName + "Y " + string.Format("{0:0.000E0}", Delta_z) + " " + string.Format("{0:0.000000}", VP_neff) + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                            }
                            else
                            {
                                // Save only when one of them has a different mode shape from last time
                                // or only every 10 times, whichever comes first (so we don't miss it if it
                                // neff keeps changing).  Also, only save if the neff is in a range that could
                                // be a mode (>clad and < core) AND the neff must change by a certain fraction.
                                // This fraction is related to both the precision of the neff calculation and 
                                // how sensitive the mode shape is to Z.  That's why we scale the difference.
                                if ((HP_neff > clad_index() && HP_neff < coreIndex() && HPdiff > 1E-4) || (ModeCounterHP == 10))
                                {
                                    PictureBox_OutX.Image.Save(ImageFileName + "X " + string.Format("{0:0.000E0}", Delta_z) + " " + String.Format("{0:0.000000}", HP_neff) + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                                    ModeCounterHP = 0;
                                }
                                    // In case it increases every time, just add to the counter
                                else if (HP_neff > clad_index() && HP_neff < coreIndex())
                                {
                                    // If neff stays in range without changing enough, this counter
                                    // climbs. When it reaches 10, the next run saves regardless
                                    // and the counter resets.
                                    ModeCounterHP++;
                                }

                                    // Now, repeat the same exact thing for the Y image
                                if ((VP_neff > clad_index() && VP_neff < coreIndex() && VPdiff > 1E-4) || (ModeCounterVP == 10))
                                {
                                    PictureBox_OutY.Image.Save(ImageFileName + "Y " + string.Format("{0:0.000E0}", Delta_z) + " " + String.Format("{0:0.000000}", VP_neff) + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                                    ModeCounterVP = 0;
                                }
                                else if (VP_neff > clad_index() && VP_neff < coreIndex())
                                {
                                    ModeCounterVP++;
                                }
                                // The last values are updated after every run in this branch,
                                // whether or not an image was saved.
                                HP_neff_last = HP_neff;
                                VP_neff_last = VP_neff;
                            }
                        }
                        else
                        {
                            // Real-distance runs are numbered by their count, for example
                            // "runX3.bmp".
                            PictureBox_OutX.Image.Save(ImageFileName + "X" + AutoPropCounts.ToString() + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                            PictureBox_OutY.Image.Save(ImageFileName + "Y" + AutoPropCounts.ToString() + ".bmp", System.Drawing.Imaging.ImageFormat.Bmp);
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                // Below the target, the loop continues through timer_Auto_Propagate. At the
                // target, the batch pauses, the button offers Restart, and the target and Clear
                // controls become available again.
                if (AutoPropCounts < AutoPropTo)
                {
                    timer_Auto_Propagate.Enabled = true;
                }
                else
                {
                    Pause = true;
                    button_Pause.Text = "Restart";
                    numericUpDown_AutoPropTo.Enabled = true;
                    button_Clear.Enabled = true;
                }
            }
            else
            {
                progressBar1.Visible = false;
                label_AutoProbCount.Visible = false;
            }
        }
        /// <summary>
        /// Effective index is n = sqrt(N/P)·λ/2π. This also writes the matching output power as a
        /// side effect, which the caller then rescales. Each polarisation uses its own index
        /// matrix.
        /// </summary>
        private double calculateEffIndex(ref ComplexNumber[,] field, bool X)
        {
            if (X) 
                OutputPower_X = MM.PowerInBeam(ref field, delta);
            else 
                OutputPower_Y = MM.PowerInBeam(ref field, delta);
            // The ref conditional picks IndexMatrix_X or IndexMatrix_Y by reference, so the
            // matching matrix for the polarisation is passed without copying.
            double N = MM.EffectiveIndexNumerator(ref field, ref X ? ref IndexMatrix_X : ref IndexMatrix_Y, 
                                                delta, Max_Radius, Wavelength);
            if (X) N /= OutputPower_X;
            else N /= OutputPower_Y;
            N = Math.Sqrt(N);
            N = N * Wavelength / (2.0 * Math.PI);
            return N;
        }
        /// <summary>
        /// The percentage uses integer division. For example, 3 of 8 gives 37. The guards avoid
        /// division by zero and keep the value from going above 100.
        /// </summary>
        private void SetProgressBarValue()
        {
            if (AutoPropTo > 0 && AutoPropCounts <= AutoPropTo)
                progressBar1.Value = 100 * AutoPropCounts / AutoPropTo;
        }
        /// <summary>
        /// Pause and Reset are re-enabled only in auto mode.
        /// </summary>
        private void enableButtons()
        {
            PeakIEnable();
            button_Propagate.Enabled = true;
            if (AutoPropagate)
            {
                button_Pause.Enabled = true;
                button_Reset.Enabled = true;
            }
        }
        /// <summary>
        /// Each peak button is enabled only when its output field is nonzero. Neither button is
        /// disabled here.
        /// </summary>
        private void PeakIEnable()
        {
            if (!MM.IsZero(ref OutputField_X))
                button_Peak_I.Enabled = true;
            if (!MM.IsZero(ref OutputField_Y))
                button_Peak_I_Y.Enabled = true;
        }
        private void disableButtons()
        {
            button_Peak_I.Enabled = false;
            button_Peak_I_Y.Enabled = false;
            button_Propagate.Enabled = false;
            button_Pause.Enabled = false;
            button_Reset.Enabled = false;
        }
        /// <summary>
        /// Builds the X data for the peak dialog: irradiance versus radius for the output and the
        /// input, and the on-axis irradiance at each recorded step, all divided by 2·Impedance.
        /// Propagate stays disabled while the modal dialog is open, and any error is shown. The
        /// dialog result is not used.
        /// </summary>
        private void button_Peak_I_Click(object sender, EventArgs e)
        {
            button_Propagate.Enabled = false;
            double[] outputIVersusRadius;
            outputIVersusRadius = MM.getIVersusRadius(ref OutputField_X);
            outputIVersusRadius = MM.Div(ref outputIVersusRadius, 2 * Impedance);
            double[] inputIVersusRadius;
            inputIVersusRadius = MM.getIVersusRadius(ref InputField_X);
            inputIVersusRadius = MM.Div(ref inputIVersusRadius, 2 * Impedance);
            double[] centerIrad;
            centerIrad = MM.Intensity(ref E_center_X);
            centerIrad = MM.Div(ref centerIrad, 2 * Impedance);
            try
            {
                peak_I_versus_distance peak_I_vs_dist = new peak_I_versus_distance(Z, Delta_z, centerIrad,
                        outputIVersusRadius, inputIVersusRadius, Max_Radius, OnAxisIradSteps,
                        ref InputField_X, ref BeamProfileMatrix_X, ref OutputField_X,
                        RecordBeamProfile, DisplayType, DisplayThreshold, LinearIntensity, delta);
                if (peak_I_vs_dist.ShowDialog() == DialogResult.OK)
                {
                }
            }
            catch (Exception ee)
            {
                MessageBox.Show(ee.Message);
            }
            button_Propagate.Enabled = true;
        }
        /// <summary>
        /// The Y-polarisation counterpart of button_Peak_I_Click, built from the Y fields, centre
        /// record and beam profile.
        /// </summary>
        private void button_Peak_I_Y_Click(object sender, EventArgs e)
        {
            button_Propagate.Enabled = false;
            double[] outputIVersusRadius;
            outputIVersusRadius = MM.getIVersusRadius(ref OutputField_Y);
            outputIVersusRadius = MM.Div(ref outputIVersusRadius, 2 * Impedance);
            double[] inputIVersusRadius;
            inputIVersusRadius = MM.getIVersusRadius(ref InputField_Y);
            inputIVersusRadius = MM.Div(ref inputIVersusRadius, 2 * Impedance);
            double[] centerIrad;
            centerIrad = MM.Intensity(ref E_center_Y);
            centerIrad = MM.Div(ref centerIrad, 2 * Impedance);
            try
            {
                peak_I_versus_distance peak_I_vs_dist = new peak_I_versus_distance(Z, Delta_z, centerIrad,
                        outputIVersusRadius, inputIVersusRadius, Max_Radius, OnAxisIradSteps,
                        ref InputField_Y, ref BeamProfileMatrix_Y, ref OutputField_Y,
                        RecordBeamProfile, DisplayType, DisplayThreshold, LinearIntensity, delta);
                if (peak_I_vs_dist.ShowDialog() == DialogResult.OK)
                {
                }
            }
            catch (Exception ee) { MessageBox.Show(ee.Message); }
            button_Propagate.Enabled = true;
        }
        private void timer_Auto_Propagate_Tick(object sender, EventArgs e)
        {
            // Each tick either starts the next auto run or, if Pause is set, stops the loop and
            // restores the Propagate button and the peak buttons.
            timer_Auto_Propagate.Enabled = false;
            if (Pause == false)
                Propagate();
            else
            {
                PeakIEnable();
                button_Propagate.Text = "Propagate";
                button_Propagate.Enabled = true;
            }
        }
        private void hScrollBar_display_threshold_Scroll(object sender, ScrollEventArgs e)
        {
            // Shows a wait cursor while the four irradiance images are redrawn.
            Cursor = Cursors.WaitCursor;
            reDrawIrradianceImages();
            Cursor = Cursors.Arrow;
        }

        private void numericUpDown_AutoPropTo_ValueChanged(object sender, EventArgs e)
        {
            AutoPropTo = Convert.ToInt32(numericUpDown_AutoPropTo.Value);
        }

        private void radioButton_Auto_No_CheckedChanged(object sender, EventArgs e)
        {
            // CheckButtonWithoutChange lets code set these radio buttons without running the
            // handlers' side effects.
            if (CheckButtonWithoutChange)
                return;
            if (radioButton_Auto_No.Checked)
            {
                // Leaving auto mode unlocks polarisation choice, clears the count and pause state,
                // and hides or disables the auto-only controls.
                groupBox_Polarization_Buttons.Enabled = true;
                AutoPropagate = false;
                Pause = false;
                numericUpDown_AutoPropTo.Enabled = true;
                AutoPropCounts = 0;
                label_AutoProbCount.Visible = false;
                label_Acc_Z.Text = String.Format("{0:0.000E0}", Acc_Z);
                progressBar1.Visible = false;
                disableAutoPropPowerStuff();
                button_Pause.Enabled = false;
                button_Reset.Enabled = false;
                button_Clear.Enabled = false;
            }
        }

        private void radioButton_Auto_Yes_CheckedChanged(object sender, EventArgs e)
        {
            if (CheckButtonWithoutChange)
                return;
            if (radioButton_Auto_Yes.Checked)
            {
                // Without a base file name while saving is on, the handler switches back to No,
                // which runs the No handler.
                if (ImageFileName == "" && SaveImages)
                {
                    MessageBox.Show("You must select an image file location and base file name before continuing, or you must turn off Auto Image Save in the Advanced Options menu");
                    radioButton_Auto_No.Checked = true;
                }
                else
                {
                    // Auto mode starts paused, with the button reading "Start", so the first run
                    // waits for a click. Polarisation choice is locked while it is on.
                    groupBox_Polarization_Buttons.Enabled = false;
                    AutoPropagate = true;
                    AutoPropCounts = 0;
                    label_AutoProbCount.Text = AutoPropCounts.ToString();
                    label_AutoProbCount.Visible = true;
                    button_Pause.Enabled = true;
                    Pause = true;
                    button_Pause.Text = "Start";
                    button_Reset.Enabled = true;
                    button_Clear.Enabled = true; //if they start before clearing the output may be unexpected
                    // A real-distance auto run needs chained input, so other input types are
                    // switched with SetInputToCurrentOutput(false).
                    if (!Imag_Z && InputType != "Current Output")
                    {
                        SetInputToCurrentOutput(false);
                    }

                    displayInPowerStuff(true);
                    progressBar1.Visible = true;
                    AutoPropTo = Convert.ToInt32(numericUpDown_AutoPropTo.Value);
                    SetProgressBarValue();
                }
            }
        }
        private void turnOnAutoSaveLabel()
        {
            // The label is visible only when auto mode is on and would actually save images, which
            // happens with chained input or in imaginary-distance runs.
            if (SaveImages && AutoPropagate && (InputType == "Current Output" || Imag_Z))
            {
                label_AutoSaveON.Visible = true;
            }
            else
            {
                label_AutoSaveON.Visible = false;
            }
        }
        private void button_Pause_Click(object sender, EventArgs e)
        {
            // Pausing only sets the flag, and the loop stops at its next tick. Resuming after a
            // finished batch (count equal to target) restarts the count. It then clears the
            // corrections and calls Propagate directly, without timer_pre_propagate.
            if (Pause == false)
            {
                Pause = true;
                button_Pause.Text = "Continue";
                numericUpDown_AutoPropTo.Enabled = true;
                button_Clear.Enabled = true;
            }
            else
            {
                if (ImageFileName == "" && SaveImages && AutoPropagate)
                {
                    MessageBox.Show("You must select an image file location and base file name before continuing, or you must turn off Auto Image Save in the Advanced Options menu");
                }
                else
                {
                    if (AutoPropCounts == AutoPropTo)
                    {
                        AutoPropCounts = 0;
                        label_AutoProbCount.Text = "0";
                        if (Pause)
                            button_Clear.Enabled = true;
                        progressBar1.Value = 0;
                    }
                    Pause = false;
                    numericUpDown_AutoPropTo.Enabled = false;
                    displayInPowerStuff(true);
                    MM.Initialize(ref IndexMatrix2, 0);
                    MM.Initialize(ref GainMatrix2, 0);
                    Propagate();
                }
            }
        }

        private void button_Reset_Click(object sender, EventArgs e)
        {
            // Only the auto count and progress are reset; the fields and distance are kept.
            AutoPropCounts = 0;
            label_AutoProbCount.Text = "0";
            if (Pause)
                button_Clear.Enabled = true;
            progressBar1.Value = 0;
        }

        /// <summary>
        /// Clear makes the current input power the reference for gain, clears the output and the
        /// distance, and for imaginary-distance solving recomputes the step from the cladding and
        /// core indices, with Z as 20 steps.
        /// </summary>
        private void button_Clear_Click(object sender, EventArgs e)
        { 

            statusInfo("", Color.White, Color.PowderBlue);

            // The current input powers become the new gain reference, so the gain of later chained
            // runs starts from here.
            FirstInputPower_X = InputPower_X;
            FirstInputPower_Y = InputPower_Y;
            Acc_Z = 0;
            label_Acc_Z.Text = "0";
            clearOutput();

            AutoPropCounts = 0;
            label_AutoProbCount.Text = "0";
            if (Imag_Z)
            {
                // For imaginary-distance solving, the step is recomputed from the cladding and
                // core indices and Z is set to 20 steps.
                Delta_z = CalculateDeltaZ(clad_index(), coreIndex(), Wavelength);
                Z = Delta_z * 20;
            }
            displayTextOnMainWindow();
        }

        private void button_Propagate_EnabledChanged(object sender, EventArgs e)
        {
            // Every change to Enabled, including the brief toggles around redraws, switches the
            // button's text, colour and cursor. The wait cursor appears only in manual mode.
            if (button_Propagate.Enabled)
            {
                Cursor = Cursors.Arrow;
                button_Propagate.BackColor = Color.Red;
                button_Propagate.Text = "Propagate or Solve";
                button_Propagate.Invalidate();
            }
            else
            {
                if(!AutoPropagate) Cursor = Cursors.WaitCursor;
                button_Propagate.BackColor = Color.White;
                button_Propagate.Text = "Wait";
                button_Propagate.Invalidate();
            }
        }

        private void radioButton_LinearI_CheckedChanged(object sender, EventArgs e)
        {
            // Sets the intensity scale and redraws all six images, with Propagate disabled during
            // the redraw.
            LinearIntensity = true;
            button_Propagate.Enabled = false;
            reDrawImages();
            button_Propagate.Enabled = true;
        }

        private void radioButton_NonLinearI_CheckedChanged(object sender, EventArgs e)
        {
            // Same as the linear handler, but for the non-linear intensity scale.
            LinearIntensity = false;
            button_Propagate.Enabled = false;
            reDrawImages();
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Converts the screen cursor position to a grid cell. As DrawMatrix draws the image, each
        /// pixel covers (Nx-1)/200 cells, or one below Nx = 401. For example, at Nx=401 pixel 50
        /// maps to cell 100. The fixed offsets of 3 and 25 stand in for the window border and
        /// title bar. The result is clamped to the grid.
        /// </summary>
        private void PictureBox_OutX_MouseClick(object sender, MouseEventArgs e)
        {
            int X = 0, Y = 0;
            double angle = 0.0, I = 0.0;
            // Pixel offsets are scaled by skipValue into grid cells. For example, at Nx = 801 each
            // pixel covers 4 cells.
            int skipValue = Math.Max(1, (Nx - 1) / 200);
            X = Cursor.Position.X - PictureBox_OutX.Location.X - Location.X - groupBox_output.Location.X - 3;
            Y = Cursor.Position.Y - PictureBox_OutX.Location.Y - Location.Y - groupBox_output.Location.Y - 25;
            X *= skipValue;
            Y *= skipValue;
            if (X < 0)
                X = 0;
            if (X > Nx - 1)
                X = Nx - 1;
            if (Y < 0)
                Y = 0;
            if (Y > Nx - 1)
                Y = Nx - 1;
            // The phase from Atan2 lies in (−π, π]; for example, Re = 0 and Im = 1 give 1.571
            // radians. The field is indexed [X, Y].
            angle = Math.Atan2(OutputField_X[X, Y].Im, OutputField_X[X, Y].Re);
            I = CM.Intensity(OutputField_X[X, Y]);

            textBox_IandPhase_X.Text = String.Format("{0:0.000E0}", I) + ",  " + String.Format("{0:0.000}", angle) + " radians";
        }

    }
}
