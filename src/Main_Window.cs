/*
 * Menu handlers for the main simulation window. Each reads settings from a modal dialog, writes
 * them into the window's shared fields, and then rebuilds whatever depends on them: the fiber
 * structure, the input field, the propagation step settings, the nonlinear and gain options, video
 * frame saving, imaginary-z mode finding, or the power radius. Most handlers follow the same
 * order: refuse to run while auto-propagation is running, disable the Propagate button, show the
 * dialog, parse its values on OK, regenerate, and re-enable the button. Imaginary-z mode saves Z,
 * Delta_z and the input polarization when it is switched on, and turnOffImagZ puts them back.
 */
using System;
using System.Drawing;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        /// <summary>
        /// Opens the segmented hexagonal dialog with the current values. On OK it stores the
        /// cladding index, the loss, the ring count, the pitch, and 19 per-core indices and gains.
        /// It then clears the cores of unused rings back to cladding and rebuilds the structure and
        /// the input field.
        /// </summary>
        private void segmentedHexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // While auto-propagation is running and not paused, the click does nothing. If auto
            // mode is paused, the else-if below shows a notice instead of opening the dialog.
            if(AutoPropagate && !Pause){return;}
            
            if (AutoPropagate)
            {
                System.Windows.Forms.MessageBox.Show("Please turn off Auto Propagate first.", "Notice");
            }
            else
            {
                // The button is disabled before the dialog opens. It is enabled again at the end
                // whether the dialog is cancelled, accepted or fails to parse.
                button_Propagate.Enabled = false;
                SegmentedHexagonal SegHexForm = new SegmentedHexagonal(
                     Silica_Index, Seg_Core_Rings, Seg_Pitch, Seg_HexCoreIndex, Seg_HexCoreGain, Silica_Loss, Cores_in_Ring, Max_Radius, DisplayType, Nx, delta);

                if (SegHexForm.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // The values are assigned one by one. If a parse throws partway through,
                        // the fields assigned before it keep their new values, and none of the
                        // regeneration steps below run.
                        Silica_Index = double.Parse(SegHexForm.textBox_Cladding_Index.Text);
                        Silica_Loss = double.Parse(SegHexForm.textBox_Silica_Loss.Text);
                        Seg_Core_Rings = Convert.ToInt32(SegHexForm.numericUpDown_Rings.Value);
                        Seg_Pitch = double.Parse(SegHexForm.textBox_Pitch.Text);
                        // All 19 index entries (0 to 18) are read regardless of the ring count.
                        // The loop after CheckForIndexLessThanOne then overwrites the entries for
                        // rings that are not in use.
                        Seg_HexCoreIndex[0] = double.Parse(SegHexForm.textBox_Ref_Index_Core_0.Text);
                        Seg_HexCoreIndex[1] = double.Parse(SegHexForm.textBox_Ref_Index_Core_1.Text);
                        Seg_HexCoreIndex[2] = double.Parse(SegHexForm.textBox_Ref_Index_Core_2.Text);
                        Seg_HexCoreIndex[3] = double.Parse(SegHexForm.textBox_Ref_Index_Core_3.Text);
                        Seg_HexCoreIndex[4] = double.Parse(SegHexForm.textBox_Ref_Index_Core_4.Text);
                        Seg_HexCoreIndex[5] = double.Parse(SegHexForm.textBox_Ref_Index_Core_5.Text);
                        Seg_HexCoreIndex[6] = double.Parse(SegHexForm.textBox_Ref_Index_Core_6.Text);
                        Seg_HexCoreIndex[7] = double.Parse(SegHexForm.textBox_Ref_Index_Core_7.Text);
                        Seg_HexCoreIndex[8] = double.Parse(SegHexForm.textBox_Ref_Index_Core_8.Text);
                        Seg_HexCoreIndex[9] = double.Parse(SegHexForm.textBox_Ref_Index_Core_9.Text);
                        Seg_HexCoreIndex[10] = double.Parse(SegHexForm.textBox_Ref_Index_Core_10.Text);
                        Seg_HexCoreIndex[11] = double.Parse(SegHexForm.textBox_Ref_Index_Core_11.Text);
                        Seg_HexCoreIndex[12] = double.Parse(SegHexForm.textBox_Ref_Index_Core_12.Text);
                        Seg_HexCoreIndex[13] = double.Parse(SegHexForm.textBox_Ref_Index_Core_13.Text);
                        Seg_HexCoreIndex[14] = double.Parse(SegHexForm.textBox_Ref_Index_Core_14.Text);
                        Seg_HexCoreIndex[15] = double.Parse(SegHexForm.textBox_Ref_Index_Core_15.Text);
                        Seg_HexCoreIndex[16] = double.Parse(SegHexForm.textBox_Ref_Index_Core_16.Text);
                        Seg_HexCoreIndex[17] = double.Parse(SegHexForm.textBox_Ref_Index_Core_17.Text);
                        Seg_HexCoreIndex[18] = double.Parse(SegHexForm.textBox_Ref_Index_Core_18.Text);

                        // Gains are also read for all 19 entries. Unlike the indices, the gains of
                        // unused rings are not reset afterwards.
                        Seg_HexCoreGain[0] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_0.Text);
                        Seg_HexCoreGain[1] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_1.Text);
                        Seg_HexCoreGain[2] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_2.Text);
                        Seg_HexCoreGain[3] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_3.Text);
                        Seg_HexCoreGain[4] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_4.Text);
                        Seg_HexCoreGain[5] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_5.Text);
                        Seg_HexCoreGain[6] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_6.Text);
                        Seg_HexCoreGain[7] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_7.Text);
                        Seg_HexCoreGain[8] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_8.Text);
                        Seg_HexCoreGain[9] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_9.Text);
                        Seg_HexCoreGain[10] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_10.Text);
                        Seg_HexCoreGain[11] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_11.Text);
                        Seg_HexCoreGain[12] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_12.Text);
                        Seg_HexCoreGain[13] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_13.Text);
                        Seg_HexCoreGain[14] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_14.Text);
                        Seg_HexCoreGain[15] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_15.Text);
                        Seg_HexCoreGain[16] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_16.Text);
                        Seg_HexCoreGain[17] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_17.Text);
                        Seg_HexCoreGain[18] = double.Parse(SegHexForm.textbox_Gain_of_Cores_Ring_18.Text);
                        //***************************Check and Initial Values*******************************/
                        CheckForIndexLessThanOne();
                        // CD is set before the loop because findNumberOfCores receives it and uses
                        // it to choose how cores are counted.
                        CD = "Segmented Hexagonal";
                        // The loop runs only when Seg_Core_Rings is below 2. Each pass i resets
                        // ring i + 1's cores, from the count for i rings up to the count for one
                        // more ring, to the cladding index, so every unused ring is cladding.
                        for (int i = Seg_Core_Rings; i < 2; i++)
                        {
                            // TaperedFiber still holds the previous fiber's value here, because it
                            // is cleared only after this loop; findNumberOfCores ignores it for a
                            // segmented hexagonal layout.
                            int endCore = HC_Tools.findNumberOfCores(i + 1, CD, TaperedFiber, Cores_in_Ring);
                            // For i = 1 the range runs from the core count for one ring up to the
                            // count for two rings, so b covers only the second ring's cores.
                            int startCore = HC_Tools.findNumberOfCores(i, CD, TaperedFiber, Cores_in_Ring);
                            for (int b = startCore; b < endCore; b++)
                                Seg_HexCoreIndex[b] = Silica_Index;
                        }
                        // TaperedFiber is cleared only after the loop. This marks the structure as
                        // non-tapered for the regeneration calls that follow.
                        TaperedFiber = false;

                        /**********************End of Initializing Values******************/
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        // Rebuild order: the gain and index data, then NA and V from coreIndex(),
                        // clad_index() and coreRadius(), then the images, a new input field, and
                        // the input images. The tapered handler uses the same sequence.
                        generateGainAndIndexFiles();
                        CalculateNAandV(coreIndex(), clad_index(), coreRadius());          
                        DrawGainIndexImages();
                        generateInputField();
                        DrawInputImages(true);
                        // In imaginary-z mode, turnOffImagZ restores the saved Z and Delta_z,
                        // resets Acc_Z and clears the output. Otherwise those resets are done
                        // directly here. Either way the new structure starts from zero accumulated
                        // distance.
                        if (Imag_Z)
                            turnOffImagZ();
                        else
                        {
                            Acc_Z = 0.0; clearOutput(); ProjectSaved = false; 
                        }
                        // The reference index is recomputed for the new structure unless the user
                        // has fixed it by hand.
                        if (!ManualRefIndex) findRefIndex();
                        displayTextOnMainWindow();
                   
                    }
                    catch (FormatException err)
                    {
                        // Both catch blocks show the exception text in a message box and keep the
                        // window open. The fields parsed before the failure are not rolled back.
                        MessageBox.Show(err.Message);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }

                button_Propagate.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the tapered-fiber dialog. It stores the core index and gain, the two taper radii,
        /// four axial positions Z1 to Z4 and five indices n1 to n5. It forces Z1 to Z4 to be
        /// positive and strictly increasing, then rebuilds the structure as a single tapered core.
        /// </summary>
        private void taperedFiberToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AutoPropagate && !Pause){return;}
            
            if (AutoPropagate)
            {
                System.Windows.Forms.MessageBox.Show("Please turn off Auto Propagate first.", "Notice");
            }
            else
            {
                button_Propagate.Enabled = false;

                TaperedFiber taper_form = new TaperedFiber(Z1, Z2, Z3,Z4,
                    Core_Index[0], n1, n2, n3,n4,n5, MaxCoreRadius, MinCoreRadius, Core_Gain[0]);

                if (taper_form.ShowDialog() == DialogResult.OK)
                {
                    try
                    { 
                        Core_Index[0] = double.Parse(taper_form.textBox_CoreIndex.Text);
                        Core_Gain[0] = double.Parse(taper_form.textBox_CoreGain.Text);
                        MinCoreRadius = double.Parse(taper_form.textBox_FinalTaperedCoreRadius.Text);
                        MaxCoreRadius = double.Parse(taper_form.textBox_InitialTaperedCoreRadius.Text);
                        // The starting core radius is the initial (largest) taper radius. This is
                        // the value coreRadius() can return when NA and V are computed below.
                        Core_Radius[0] = MaxCoreRadius;
                        Z1 = double.Parse(taper_form.textBox_Z1.Text);
                        Z2 = double.Parse(taper_form.textBox_Z2.Text);
                        Z3 = double.Parse(taper_form.textBox_Z3.Text);
                        Z4 = double.Parse(taper_form.textBox_Z4.Text);
                        n1 = double.Parse(taper_form.textBox_n1.Text);
                        n2 = double.Parse(taper_form.textBox_n2.Text);
                        n3 = double.Parse(taper_form.textBox_n3_Re.Text);
                        n4 = double.Parse(taper_form.textBox_n4.Text);
                        n5 = double.Parse(taper_form.textBox_n5.Text);

                        // The checks run in order, so each correction feeds into the next. For
                        // example, Z1 = 0 and Z2 = Z3 = Z4 = 0 become Z1 = 0.0001, Z2 = 0.00015,
                        // Z3 = 0.000225 and Z4 = 0.0003375.
                        if (Z1 <= 0)
                        {
                            Z1 = 0.0001; 
                            System.Windows.Forms.MessageBox.Show("You had Z1 less than or equal to 0, so I changed it.", "Notice");
                        }
                        // Z2 is compared with the possibly corrected Z1. A valid user value is
                        // left alone only if it is strictly greater than Z1.
                        if (Z2 <= Z1)
                        {
                            Z2 = Z1 * 1.5; 
                            System.Windows.Forms.MessageBox.Show("You had Z2 less than or equal to Z1, so I changed it.", "Notice");
                        }
                        if (Z3 <= Z2)
                        {
                            Z3 = Z2 * 1.5; 
                            System.Windows.Forms.MessageBox.Show("You had Z3 less than or equal to Z2, so I changed it.", "Notice");
                        }
                        if (Z4 <= Z3)
                        {
                            Z4 = Z3 * 1.5; 
                            System.Windows.Forms.MessageBox.Show("You had Z4 less than or equal to Z3, so I changed it.", "Notice");
                        }


                        // n1 becomes the cladding (silica) index, so clad_index() and later
                        // reference index calculations see the taper's outer index.
                        Silica_Index = n1;
                        // Core_Rings is set to 0 and TaperedFiber to true so that the structure
                        // generation treats this as a single-core tapered device, not a ringed
                        // layout.
                        Core_Rings = 0;
                        CD = "Tapered Fiber";
                        TaperedFiber = true;

                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        generateGainAndIndexFiles();
                        CalculateNAandV(coreIndex(), clad_index(), coreRadius());

                        DrawGainIndexImages();
                        generateInputField();
                        DrawInputImages(true);
                        if (Imag_Z) turnOffImagZ();
                        else
                        {
                            Acc_Z = 0.0; clearOutput(); ProjectSaved = false; 
                        }
                        if (!ManualRefIndex) findRefIndex();
                        displayTextOnMainWindow();
                    
                    }
                    catch (FormatException err)
                    {
                        MessageBox.Show(err.Message);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }

                button_Propagate.Enabled = true;
            }
        }

        /// <summary>
        /// Opens the graded (quadratic) index dialog. It stores the peak value np, the curvature
        /// Ce, the cladding index, the core gain and radius, and the silica loss. It clamps Ce so
        /// the index change stays non-negative out to the core edge.
        /// </summary>
        private void quadraticIndexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AutoPropagate && !Pause){return;}
            
            if (AutoPropagate)
            {
                System.Windows.Forms.MessageBox.Show("Please turn off Auto Propagate first.", "Notice");
            }
            else
            {
                button_Propagate.Enabled = false;

                QuadraticIndex quad_form = new QuadraticIndex(np, Ce, Silica_Index, Core_Gain[0], Core_Radius[0],
                    Max_Radius, DisplayType, Silica_Loss, Nx, delta);

                if (quad_form.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        np = double.Parse(quad_form.textBox_np.Text);
                        Ce = double.Parse(quad_form.textBox_Ce.Text);
                        Silica_Index = double.Parse(quad_form.textBox_CladdingIndex.Text);
                        Core_Gain[0] = double.Parse(quad_form.textBox_CoreGain.Text);
                        Core_Radius[0] = double.Parse(quad_form.textBox_CoreRadius.Text);
                        // With the core radius r, Ce above 1/r^2 would make the index change
                        // np(1 - Ce r^2) negative at the core edge. For r = 5 the limit is
                        // 0.04, and a larger Ce is clamped to 0.0396.
                        double Ce_max = 1.0 / (Math.Pow(Core_Radius[0], 2.0)); //Max value that keeps the index change at the core edge non-negative
                        // Silica_Loss is parsed between computing Ce_max and using it. Ce_max
                        // depends only on the core radius parsed above, so this order does not
                        // affect the clamp.
                        Silica_Loss = double.Parse(quad_form.textBox_Silica_Loss.Text);
                        if (Ce > Ce_max)
                        {
                            // Clamping to 99% of the limit, not to the limit itself, keeps the
                            // index change at the core edge slightly above zero.
                            Ce = 0.99 * Ce_max;
                            System.Windows.Forms.MessageBox.Show("Ce was too large so I changed it.", "Notice");
                        } 


                        CD = "Graded Index";
                        // TaperedFiber must be cleared here. Otherwise a previously loaded tapered
                        // fiber would still be flagged while the structure is now graded index.
                        TaperedFiber = false;

                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        // As in the rectangular dialog, NA and V are not recalculated here.
                        generateGainAndIndexFiles();

                        DrawGainIndexImages();
                        generateInputField();
                        DrawInputImages(true);
                        if (Imag_Z) turnOffImagZ();
                        else
                        {
                            Acc_Z = 0.0; clearOutput(); ProjectSaved = false;
                        }
                        if (!ManualRefIndex) findRefIndex();
                        displayTextOnMainWindow();
                    
                    }
                    catch (FormatException err)
                    {
                        MessageBox.Show(err.Message);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }

                button_Propagate.Enabled = true;
            }
        }

        /// <summary>
        /// Only highlights the menu item by setting its background colour. Nothing else is changed.
        /// </summary>
        private void step3ToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            step3ToolStripMenuItem.BackColor = System.Drawing.Color.DarkGray;
        }

        /// <summary>
        /// Opens the Gaussian input dialog. It builds one or several Gaussian beams from the waist
        /// size, position, offsets and spacing, scales the power, optionally tilts the beam, and
        /// redraws the input.
        /// </summary>
        private void GaussianToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            if(AutoPropagate && !Pause){return;}
            
            if (AutoPropagate)
            {
                System.Windows.Forms.MessageBox.Show("Please turn off Auto Propagate first.", "Notice");
            }
            else
            {
                Gaussian_Input Gauss_input = new Gaussian_Input(
                    Power, Waist_Radius, Waist_Location, X_Offset, Y_Offset, Tilt_Angle_X, Tilt_Angle_Z,
                    GaussianSpacing, NumberOfGaussians, AdjustPhases);
                if (Gauss_input.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        // Here the button is disabled only after OK, inside the try. Cancelling
                        // therefore never disables it, and the line after the if always enables it
                        // again.
                        button_Propagate.Enabled = false;
                        Waist_Radius = double.Parse(Gauss_input.textBox_waist_radius.Text);
                        Waist_Location = double.Parse(Gauss_input.textBox_waist_location.Text);
                        X_Offset = double.Parse(Gauss_input.textBox_x_axis_waist_shift.Text);
                        Y_Offset = double.Parse(Gauss_input.textBox_y_axis_waist_shift.Text);
                        Tilt_Angle_X = double.Parse(Gauss_input.textBox_Tilt_Relative_to_x_axis.Text);
                        Tilt_Angle_Z = double.Parse(Gauss_input.textBox_Tilt_Relative_to_z_axis.Text);
                        GaussianSpacing = double.Parse(Gauss_input.textBox_Spacing.Text);
                        // If none of the radio buttons is checked, NumberOfGaussians keeps its
                        // previous value.
                        if (Gauss_input.radioButton_1.Checked) NumberOfGaussians = 1;
                        else if (Gauss_input.radioButton_4.Checked) NumberOfGaussians = 4;
                        else if (Gauss_input.radioButton_6.Checked) NumberOfGaussians = 6;
                        else if (Gauss_input.radioButton_9.Checked) NumberOfGaussians = 9;
                        else if (Gauss_input.radioButton_16.Checked) NumberOfGaussians = 16;

                        if (Gauss_input.radioButton_adjustPhases_Yes.Checked) AdjustPhases = true;
                        else AdjustPhases = false;
                        Acc_Z = 0.0;
                        InputType = "Gaussian";
                        // Loading a new input turns auto-propagation off, so the next propagation
                        // starts from this field at Acc_Z = 0.
                        AutoPropagate = false;

                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        gaussianField(Waist_Radius, Waist_Location, X_Offset, Y_Offset, NumberOfGaussians, GaussianSpacing,AdjustPhases);
                        // The power is scaled before any tilt is applied. tiltInputField then
                        // works on the field at its final power level.
                        AdjustInputPowerLevel();
                        // The tilt step is skipped when both angles are exactly zero, which leaves
                        // the untilted Gaussian unchanged.
                        if (Tilt_Angle_X != 0 || Tilt_Angle_Z != 0)
                            tiltInputField();
                        DrawInputImages(true); clearOutput(); ProjectSaved = false;
                        displayTextOnMainWindow();
                    
                    }
                    catch (FormatException err)
                    {
                        MessageBox.Show(err.Message);
                    }
                    catch (Exception err)
                    {
                        MessageBox.Show(err.Message);
                    }
                }

                button_Propagate.Enabled = true;
            }
        }

        /// <summary>
        /// Loads an input field from a saved field file. The file is accepted only when the
        /// matching project text file next to it records the same grid size Nx as the current
        /// simulation.
        /// </summary>
        private void FieldFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AutoPropagate && !Pause){return;}
            
            if (AutoPropagate)
            {
                System.Windows.Forms.MessageBox.Show("Please turn off Auto Propagate first.", "Notice");
            }
            else
            {
                // The status bar shows a message while the dialog is open. It is cleared at the
                // end whether or not a file was loaded.
                statusInfo("Opening File", Color.White, Color.Blue);
                OpenFileDialog OF = new OpenFileDialog();
                OF.Filter = "Field files (*.igx)|*.igx|Field files (*.ogx)|*.ogx|Field files (*.igy)|*.igy|Field files (*.ogy)|*.ogy";
                OF.CheckFileExists = true;
                OF.CheckPathExists = true;

                if (OF.ShowDialog() == DialogResult.OK)
                {
                    string line;

                    // The project file name is the field file name with its last extension
                    // replaced by ".txt". For example, run.igx becomes run.txt, and a.b.ogy
                    // becomes a.b.txt.
                    int FileNameEnd = OF.FileName.LastIndexOf('.');
                    string projectFileName = OF.FileName.Remove(FileNameEnd);
                    projectFileName += ".txt";

                    if (File.Exists(projectFileName))
                    {
                        button_Propagate.Enabled = false;
                        StreamReader IFR = new StreamReader(projectFileName);
                        try
                        {
                            // The first line of the project file is skipped. Nx is taken from the
                            // number found in the second line.
                            line = IFR.ReadLine();
                            line = IFR.ReadLine();
                            int fileNx = int.Parse(findNumberInString(line));
                            // The reader is closed as soon as Nx has been read. The field itself
                            // is read from the field file, not the project file, so the project
                            // file is not needed after this.
                            IFR.Close();

                            // The grid sizes must match exactly. The field array is read at fileNx
                            // points, and a different size could not be placed on the current
                            // grid.
                            if (fileNx == Nx)
                            {                        
                                InputType = "Field File";
                                AutoPropagate = false;

                                this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                                readInputField(OF.FileName, fileNx);

                                AdjustInputPowerLevel();

                                DrawInputImages(true); 
                                Acc_Z = 0.0; clearOutput(); ProjectSaved = false;
                                displayTextOnMainWindow();
                            }
                            else //tell the user what's wrong.
                            {
                                string resolutionName;
                                // Only the message depends on these sizes: 401 is reported as
                                // High, 801 as Very High, and any other mismatch as Normal.
                                // Nothing is loaded in any of these cases.
                                if (fileNx == 401) resolutionName = "High";
                                else if (fileNx == 801) resolutionName = "Very High";
                                else resolutionName = "Normal";
                                System.Windows.Forms.MessageBox.Show("This file has " + resolutionName + " resolution. You must change your resolution to match before opening it.", "Notice");
                            }
                        }
                        finally
                        {
                            // There is no catch block here. The finally disposes the reader after
                            // a mismatch, a success, or an exception from parsing or reading.
                            if (IFR != null) IFR.Dispose();
                        }
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("The field file does not exist.", "Notice");
                    }
                }

                // The button was disabled only when the project file existed. Enabling it here
                // covers that case and is harmless in the others.
                button_Propagate.Enabled = true;
                statusInfo("", Color.White, Color.Blue);
            }
        }

       
        /// <summary>
        /// Loads a calculated mode as the input field, using the current NA, V, core and cladding
        /// indices, radius and wavelength. This is offered only when canCalculateMode reports that
        /// the structure supports it.
        /// </summary>
        private void calculatedModeForSingleCoreSIFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AutoPropagate && !Pause){return;}
            
            if (AutoPropagate)
            {
                System.Windows.Forms.MessageBox.Show("Please turn off Auto Propagate first.", "Notice");
            }
            else
            {
                if (canCalculateMode())
                {
                    button_Propagate.Enabled = false;

                    SIF_Mode_Input SIFinput = new SIF_Mode_Input(Mode_to_Propagate, Mode_to_Propagate2,
                        NA, V, coreIndex(), Silica_Index, coreRadius(), Wavelength, isPCF(), isSPCF(), isMCF(), Max_Radius, Impedance, Power, CD,
                        Nx, delta);

                    if (SIFinput.ShowDialog() == DialogResult.OK)
                    {
                        try
                        {
                            Acc_Z = 0.0;
                            // The mode numbers come from NumericUpDown values, converted to text
                            // and parsed as integers. Both mode selections are stored before
                            // generateInputField builds the field.
                            Mode_to_Propagate = int.Parse(SIFinput.numericUpDown_Mode_to_Propagate.Value.ToString());
                            Mode_to_Propagate2 = int.Parse(SIFinput.numericUpDown_Mode_to_Propagate2.Value.ToString());
                            // InputType "Cal_Mode" selects the calculated-mode branch when
                            // generateInputField runs next.
                            InputType = "Cal_Mode";
                            AutoPropagate = false;

                            this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                            generateInputField();

                            DrawInputImages(true); clearOutput();
                            displayTextOnMainWindow();
                            ProjectSaved = false;
                        }
                        catch (FormatException err)
                        {
                            MessageBox.Show(err.Message);
                        }
                        catch (Exception err)
                        {
                            MessageBox.Show(err.Message);
                        }
                    }
                }
                else
                {
                    System.Windows.Forms.MessageBox.Show("I cannot calculate modes for this device. Try using imaginary z-axis propagation.");
                }

                button_Propagate.Enabled = true;
            }
        }

        /// <summary>
        /// Makes the current output field the new input, so propagation can continue from where it
        /// stopped.
        /// </summary>
        private void useExistingOutputForInputToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AutoPropagate && !Pause){return;}
            
            if (AutoPropagate)
            {
                System.Windows.Forms.MessageBox.Show("Please turn off Auto Propagate first.", "Notice");
            }
            else
            {
                button_Propagate.Enabled = false;
                // In imaginary-z mode, the output must be non-zero (X polarization checked). It is
                // then power-adjusted before it becomes the input. After that turnOffImagZ
                // restores the saved real-z settings, so the found mode is propagated normally.
                if (Imag_Z)
                {
                    if (!MM.IsZero(ref OutputField_X))
                    {
                        AdjustOutputPowerLevel();
                        SetInputToCurrentOutput(true);
                        turnOffImagZ();
                        clearOutput();
                        ProjectSaved = false;
                    }
                    else
                    {
                        System.Windows.Forms.MessageBox.Show("You must propagate the field first.", "Notice");
                    }
                }
                else if (InputType != "Current Output")
                {
                    SetInputToCurrentOutput(false);
                    ProjectSaved = false;
                    clearOutput();
                }

                button_Propagate.Enabled = true;
                displayTextOnMainWindow();
            }
        }

        /// <summary>
        /// Opens the propagation dialog for the total distance and step size. CalculateZandDeltaZ
        /// then turns them into the distance Z that is stored.
        /// </summary>
        private void step4ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // There is no Auto Propagate notice here, so the distance can be changed while auto
            // mode is paused.
            if(AutoPropagate && !Pause){return;}
            
            step4ToolStripMenuItem.BackColor = System.Drawing.Color.DarkGray;
            button_Propagate.Enabled = false;

            Propagate prop_form = new Propagate(Z, Delta_z);

            if (prop_form.ShowDialog() == DialogResult.OK)
            {
                try
                {                   
                    double stepSize = double.Parse(prop_form.textBox_Prop_Step_Size.Text);
                    Z = double.Parse(prop_form.textBox_Prop_Distance.Text);
                    // Z is overwritten with the value CalculateZandDeltaZ returns, not the number
                    // typed in the dialog.
                    Z = CalculateZandDeltaZ(Z, stepSize);

                    // The output is kept when auto-propagating or when continuing from the current
                    // output, because the new distance extends that run. Otherwise a stale output
                    // would not match the new settings.
                    if (!AutoPropagate && InputType != "Current Output") clearOutput();
                    displayTextOnMainWindow();
                    ProjectSaved = false;
                }
                catch (FormatException err)
                {
                    MessageBox.Show(err.Message);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            }

            button_Propagate.Enabled = true;
        }

        private void toolStripMenuItem_Advanced_Options_Click(object sender, EventArgs e)
        {
            toolStripMenuItem_Advanced_Options.BackColor = System.Drawing.Color.DarkGray;
        }

        /// <summary>
        /// Sets the nonlinear index coefficient and whether it is used. Turning it on also switches
        /// to auto-propagation with fixed step settings.
        /// </summary>
        private void nonlinearIndexToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AutoPropagate && !Pause){return;}
            
            Nonlinear_Index NLI_form = new Nonlinear_Index(nSquared, NI);
            if (NLI_form.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    button_Propagate.Enabled = false;

                    nSquared = double.Parse(NLI_form.textBox_n2.Text);
                    NI = NLI_form.radioButton_n2Yes.Checked;
                    if (NI)
                    {
                       // turnOffImagZ has to run before Z and Delta_z are set. It restores the
                       // saved Z and Delta_z and sets AutoPropagate to false, which would undo the
                       // assignments below if it ran after them.
                       if (Imag_Z) turnOffImagZ();
                       AutoPropagate = true;
                       // The fixed settings agree with each other: Nz = 50 steps of Delta_z =
                       // 0.5e-6 cover Z = 25e-6.
                       Z = 25e-6;
                       Nz = 50;
                       Delta_z = 0.5e-6;
                       // Checking the auto radio button shows on screen that auto-propagation, set
                       // on the line above, is now on.
                       radioButton_Auto_Yes.Checked = true; 
                    }
                   
                    displayTextOnMainWindow();
                    ProjectSaved = false;
                }
                catch (FormatException err)
                {
                    MessageBox.Show(err.Message);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            }

            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Sets the saturation intensity and whether gain saturation is on, and whether it is
        /// homogeneous. Turning it on forces auto-propagation with the same fixed step settings as
        /// the nonlinear index handler.
        /// </summary>
        private void gainSaturationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AutoPropagate && !Pause){return;}
            
            Gain_Saturation GS_form = new Gain_Saturation(Isat, GS, HGS);
            if (GS_form.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    button_Propagate.Enabled = false;

                    Isat = double.Parse(GS_form.textBox_Isat.Text);
                    GS = GS_form.radioButton_Isat_Yes.Checked;
                    HGS = GS_form.radioButton_Homo.Checked;
                    if (GS)
                    {
                        // As in the nonlinear index handler, imaginary-z mode is switched off
                        // before Z, Nz and Delta_z are set, so the restored values do not replace
                        // them.
                        if (Imag_Z) turnOffImagZ();
                        AutoPropagate = true;
                        Z = 25e-6;
                        Nz = 50;
                        Delta_z = 0.5e-6;
                        radioButton_Auto_Yes.Checked = true;
                    }
                    displayTextOnMainWindow();
                    ProjectSaved = false;
                }
                catch (FormatException err)
                {
                    MessageBox.Show(err.Message);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            }

            button_Propagate.Enabled = true;         
        }

        /// <summary>
        /// Sets the frame file name and the options for saving images and showing data on them. The
        /// auto-save label is updated even if the dialog is cancelled.
        /// </summary>
        private void videoFramesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AutoPropagate && !Pause){return;}
            
            Video_Frames VF_form = new Video_Frames(ImageFileName,SaveImages,DisplayDataOnImages,SaveAllImages);

            if (VF_form.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    ImageFileName = VF_form.FrameFileName;
                    SaveImages = VF_form.radioButton_Video_Yes.Checked;
                    DisplayDataOnImages = VF_form.radioButton_Dist_Yes.Checked;
                    SaveAllImages = VF_form.radioButton_SaveAll.Checked;
                    // Choosing to save all images also turns image saving on, so SaveAllImages
                    // never holds without SaveImages.
                    if (SaveAllImages) SaveImages = true;
                    if (SaveImages)
                    {
                        // A name of three characters or fewer is treated as not given. Auto mode
                        // is selected only when a longer name is present; otherwise a warning is
                        // shown and SaveImages stays true.
                        if (ImageFileName.Length > 3)
                        {
                            radioButton_Auto_Yes.Checked = true;
                        }
                        else
                        {
                            System.Windows.Forms.MessageBox.Show("You need to specify a directory and file name.", "Warning");
                        }
                    }
                    ProjectSaved = false;
                }
                catch (FormatException err)
                {
                    MessageBox.Show(err.Message);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            }
            turnOnAutoSaveLabel();
        }

        /// <summary>
        /// Opens the PCF plot dialog, but only for a PCF that is not leaky. Its dialog result is
        /// not used, so nothing in the main window changes.
        /// </summary>
        private void plotVeffAndNeffForPCFToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AutoPropagate && !Pause){return;}
            
            if (AutoPropagate)
            {
                System.Windows.Forms.MessageBox.Show("Please turn off Auto Propagate first.", "Notice");
            }
            else if (isPCF() && !isLeaky())
            {
                PCF_Plots PCF_Pl_f = new PCF_Plots(
                    Silica_Index, Core_Radius[1], Pitch, coreRadius());

                if (PCF_Pl_f.ShowDialog() == DialogResult.OK)
                {      }
            }
            else
            {
                System.Windows.Forms.MessageBox.Show("This fiber structure is not a non-leaky-channel PCF.", "Notice");
            }
        }

        /// <summary>
        /// Turns imaginary-z (mode finding) propagation on or off and sets its step increment. When
        /// switching on, it saves the real-z settings, disables the nonlinear options, and seeds a
        /// centred single Gaussian as the trial field.
        /// </summary>
        private void findFundamentalModeUsingImagZPropagationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if(AutoPropagate && !Pause){return;}
            
            // TempImagZ_Var records the mode as it was before the dialog. This tells an on-to-off
            // switch, which needs restoring, apart from an off-to-on switch, which needs saving.
            bool TempImagZ_Var = false;
            if (Imag_Z == true)
            {
                TempImagZ_Var = true;
            }

            Imaginary_Z ImagZ = new Imaginary_Z(Imag_Z, ImagZStepIncrement);
            if (ImagZ.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    button_Propagate.Enabled = false;
                    Imag_Z = ImagZ.radioButton_ImagZ_Yes.Checked;
                    // The absolute value is stored, so a negative entry such as -1e-6 becomes
                    // 1e-6.
                    ImagZStepIncrement = Math.Abs(double.Parse(ImagZ.textBox_StepIncrement.Text));

                    if (Imag_Z == false && TempImagZ_Var == true)
                    {
                        turnOffImagZ();
                    }
                    else if (Imag_Z == true)
                    {
                        // The warnings only advise. A value outside 5e-8 to 5e-6 is still kept as
                        // entered.
                        if (ImagZStepIncrement > 5e-6)
                        {
                            System.Windows.Forms.MessageBox.Show("With this large initial step size increment you may miss some modes.", "Warning");
                        }
                        if (ImagZStepIncrement < 5e-8)
                        {
                            System.Windows.Forms.MessageBox.Show("With this small initial step size increment it may take a long time to see multiple modes.", "Warning");
                        }
                        // Values are saved only on the off-to-on switch. If imaginary-z was
                        // already on, saving again would overwrite the real-z values with
                        // imaginary-z ones.
                        if (TempImagZ_Var == false)
                        {
                            //save current parameter values
                            TempDelta_z = Delta_z;
                            TempInputPol = InputPolarization;
                            TempReferenceIndex = ReferenceIndex;
                            TempManualRefIndex = ManualRefIndex;
                            TempZ = Z;

                            //********below prepares nonlinear parameters for imaginary z-axis propagation*******//
                            NI = false; GS = false; clearOutput();
                            // CalculateDeltaZ receives the cladding index as no and the core index
                            // as neig. The run length is then set to 20 steps of that size.
                            Delta_z = CalculateDeltaZ(clad_index(), coreIndex(), Wavelength);
                            Z = Delta_z * 20;
                        }
                        // The steps below run both when imaginary-z is first turned on and when it
                        // was already on. Each accepted dialog restarts the search from a fresh
                        // trial Gaussian.
                        SetNz();
                        if (!ManualRefIndex) findRefIndex();
                        InputType = "Gaussian";
                        // The trial beam is one Gaussian with its waist equal to the core radius,
                        // no offset and no tilt, centred on the core.
                        Waist_Radius = coreRadius();
                        Waist_Location = 0;
                        X_Offset = 0;
                        Y_Offset = 0;
                        Tilt_Angle_X = 0;
                        Tilt_Angle_Z = 0;
                        this.Cursor = System.Windows.Forms.Cursors.WaitCursor;

                        gaussianField(Waist_Radius, Waist_Location, X_Offset, Y_Offset, 1, 0, false);
                        AdjustInputPowerLevel(); DrawInputImages(true); clearOutput(); Acc_Z = 0.0;
                        // The neff trackers and the mode counters for both polarizations are
                        // zeroed, so the mode search counts from the start again.
                        HP_neff = 0; VP_neff = 0; HP_neff_last = 0; VP_neff_last = 0;
                        ModeCounterHP = 0; ModeCounterVP = 0;

                        //***********************above: prepares for imaginary z-propagation*********//
                    }
                    ProjectSaved = false;
                    
                }
                catch (FormatException err)
                {
                    MessageBox.Show(err.Message);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }

            }
            displayTextOnMainWindow();
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Leaves imaginary-z mode. It puts back the input polarization, Delta_z and Z saved when
        /// the mode was turned on, recomputes the reference index unless it is manual, resets the
        /// accumulated distance, and clears the output.
        /// </summary>
        private void turnOffImagZ()
        {
            Imag_Z = false;

            //restore saved parameter values
            InputPolarization = TempInputPol;
            Delta_z = TempDelta_z;
            Z = TempZ;
            if (!ManualRefIndex) findRefIndex();
            // The return value is discarded here. Z keeps the restored value while
            // CalculateZandDeltaZ updates its other settings.
            CalculateZandDeltaZ(Z, Delta_z);
            Acc_Z = 0;
            // Acc_Z is 0 at this point, so the label shows "0.000E0". A reference index of 1.4501
            // is shown as "1.4501".
            label_Acc_Z.Text = String.Format("{0:0.000E0}", Acc_Z);
            label_RefIndex.Text = String.Format("{0:0.0000}", ReferenceIndex);
            // AutoPropagate is cleared here. Callers that want auto mode, such as the nonlinear
            // index and gain saturation handlers, must set it after this call.
            this.Invalidate(); AutoPropagate = false; ProjectSaved = false;
            clearOutput();
        }

        /// <summary>
        /// Returns a step size from the wavelength field Wavelength, the grid spacing delta and the
        /// two indices. The wavelength argument is not read. When the indices are equal it returns
        /// 5e-6.
        /// </summary>
        private double CalculateDeltaZ(double no, double neig, double wavelength)
        {
            double Dz = 5.0e-6;
            double k_prime = 2 * Math.PI / Wavelength;
            // Worked example: Wavelength = 1e-6, no = 1.45, neig = 1.46 and delta = 1e-6 give k' ≈
            // 6.283e6, a numerator ≈ 3.644e8 and a denominator ≈ 5.744e11 − 2e12 ≈ −1.426e12. That
            // makes Dz ≈ −2.556e-4.
            if (neig != no) Dz = 10 * (4 * k_prime * no) / ((k_prime * k_prime) * ((neig * neig) - (no * no)) / 2.0 - (2.0 / (delta * delta)));
            // The sign depends on which term of the denominator is larger, so the absolute value
            // is taken to keep the step positive. In the example, Dz becomes 2.556e-4.
            Dz = Math.Abs(Dz);
            return Dz;
        }

        /// <summary>
        /// Sets whether the power calculations use a manual radius, then recomputes and redisplays
        /// the input and output powers and the gain within that radius.
        /// </summary>
        private void manualRadiusForPowerCalculationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (AutoPropagate && !Pause) { return; }
            PowerRadius PR_form = new PowerRadius(ManualPowerRadius, Max_Rad_for_Power);

            if (PR_form.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    button_Propagate.Enabled = false;

                    if (PR_form.radioButton_Yes.Checked)
                    {
                        Max_Rad_for_Power = double.Parse(PR_form.textBox_maxRadius.Text);
                        // A manual radius must be below the window radius Max_Radius. An equal or
                        // larger entry is replaced by Max_Radius itself, after a notice.
                        if (Max_Rad_for_Power >= Max_Radius)
                        {
                            System.Windows.Forms.MessageBox.Show("The max radius for power calculation must be less than the calculation window radius.", "Notice");
                            Max_Rad_for_Power = Max_Radius;
                        }
                        ManualPowerRadius = true;
                    }
                    else
                    {
                        // Without a manual radius, power is measured over the whole calculation
                        // window.
                        ManualPowerRadius = false; Max_Rad_for_Power = Max_Radius;
                    }
                    label_Manual_Radius.Visible = ManualPowerRadius;
                    ProjectSaved = false;

                    // Power in each polarization is the field's power within Max_Rad_for_Power
                    // divided by twice the impedance. The labels use two decimals in E notation,
                    // so 0.000123 is shown as "1.23E-4".
                    OutputPower_X = MM.PowerInBucket(ref OutputField_X, delta, Max_Rad_for_Power) / (2 * Impedance);
                    OutputPower_Y = MM.PowerInBucket(ref OutputField_Y, delta, Max_Rad_for_Power) / (2 * Impedance);
                    label_output_power_X.Text = String.Format("{0:0.00E0}", OutputPower_X);
                    label_output_power_Y.Text = String.Format("{0:0.00E0}", OutputPower_Y);

                    InputPower_X = MM.PowerInBucket(ref InputField_X, delta, Max_Rad_for_Power) / (2 * Impedance);
                    InputPower_Y = MM.PowerInBucket(ref InputField_Y, delta, Max_Rad_for_Power) / (2 * Impedance);
                    label_input_power_X.Text = String.Format("{0:0.00E0}", InputPower_X);
                    label_input_power_Y.Text = String.Format("{0:0.00E0}", InputPower_Y);

                    // The input and output powers are both recomputed before displayGain runs, so
                    // the gain is shown from the values for the same radius.
                    displayGain();
                }
                catch (FormatException err)
                {
                    MessageBox.Show(err.Message);
                }
                catch (Exception err)
                {
                    MessageBox.Show(err.Message);
                }
            }
            button_Propagate.Enabled = true;
        }
        
    }
}
