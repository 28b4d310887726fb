/*
 * Handles the main window's option menu items for grid resolution, birefringence and reference
 * index, plus the project menu for open, save, image export and exit. A project is a text file of
 * "name: value" lines, parsed by readData through findVariableInString and findNumberInString.
 * Binary companion files share the project's base name: .igx/.igy input fields, .ogx/.ogy output
 * fields, .agx/.agy centerline arrays and .pgx/.pgy beam profiles, written and read through the
 * shared formatter in the same row order. Opening resets option fields, reads the text file,
 * checks its title, resizes arrays when Nx changed, loads or initializes each companion array,
 * then rederives step count, grid spacing, reference index and images. Opening and resolution
 * changes are ignored while an unpaused auto-propagation run is active.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : System.Windows.Forms.Form
    {
        #region Options: resolution, birefringence and reference index

        /// <summary>
        /// Changes the grid size Nx to one of three fixed values picked in the Resolution dialog,
        /// and rebuilds arrays and images only when the confirmed value differs from the current
        /// one.
        /// </summary>
        private void chooseResolutionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // During an auto-propagation run that is not paused, the menu item does nothing, not
            // even a notice. A paused run gets past this line and is refused with the message just
            // below.
            if (AutoPropagate && !Pause)
                return;

            // The checks run in this order, so a paused auto run is reported before any input-type
            // problem. Resolution may change only when the input type is neither "Current Output"
            // nor "Field File".
            if (AutoPropagate)
                MessageBox.Show("Please turn off Auto Propagate first.", "Notice");
            else if (InputType == "Current Output")
                MessageBox.Show("You must change the input type to something besides Current Output before changing resolution.", "Notice");
            else if (InputType == "Field File")
                MessageBox.Show("You must change the input type to something besides Field File before changing resolution.", "Notice");
            else
            {
                statusInfo("Changing Resolution", Color.White, Color.DarkGray);

                // The dialog is seeded with the current Nx.
                Resolution resolution = new Resolution(Nx);

                if (resolution.ShowDialog() == DialogResult.OK)
                {
                    try
                    {
                        button_Propagate.Enabled = false;
                        Invalidate();

                        // Remembered so the expensive rebuild below can be skipped when the user
                        // confirms the size already in use.
                        int previousNx = Nx;


                        // Check to see which choice the user has made,
                        if (resolution.radioButton1.Checked == true)
                            Nx = 201;
                        else if (resolution.radioButton2.Checked == true)
                            Nx = 401;
                        else if (resolution.radioButton3.Checked == true)
                            Nx = 801;

                        // If no radio button was checked, Nx keeps its old value and this test is
                        // false, so nothing is rebuilt. When it is true, DimensionArrays runs
                        // first, then DrawImages, then displayTextOnMainWindow.
                        if (previousNx != Nx)
                        {
                            Cursor = Cursors.WaitCursor;
                            Invalidate();
                            DimensionArrays();
                            DrawImages();
                            displayTextOnMainWindow();
                        }

                    }
                    catch (FormatException fe)
                    {
                        MessageBox.Show(fe.Message);
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                // Runs whether the dialog was confirmed or cancelled. It resets the status bar and
                // re-enables Propagate, which only the confirmed path disabled.
                statusInfo("", Color.White, Color.PowderBlue);
                button_Propagate.Enabled = true;
            }
        }

        /// <summary>
        /// Reads the on/off choice and the percentage from a Birefring dialog seeded with the
        /// current Birefringence and BiRef. It then regenerates the gain and index data and updates
        /// the label.
        /// </summary>
        private void birefringenceToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            button_Propagate.Enabled = false;
            Birefring birefring   = new Birefring(Birefringence, BiRef);
            if (birefring.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Check to see which choice the user has made,

                    if (birefring.radioButton_Birefring_Yes.Checked == true)
                        Birefringence = true;
                    else
                        Birefringence = false;

                    // Stored as the decimal from the numeric control, whether birefringence is
                    // switched on or off.
                    BiRef = birefring.numericUpDown_PercentBirefringence.Value;
                    // Runs after both fields are set so the regenerated data reflects the new
                    // choice. If it throws, the catch shows the message and the label below keeps
                    // its old text, although both fields have already changed.
                    generateGainAndIndexFiles();
                    label_Birefringence.Text = Birefringence.ToString();
                }
                catch (FormatException fe)
                {
                    MessageBox.Show(fe.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            statusInfo("", Color.White, Color.PowderBlue);
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Sets ReferenceIndex either by hand from the dialog's text box, or through findRefIndex
        /// when manual entry is turned off.
        /// </summary>
        private void setReferenceIndexToolStripMenuItem_Click(object sender, System.EventArgs e)
        {
            button_Propagate.Enabled = false;
            Reference_Index reference_Index = new Reference_Index(ReferenceIndex, ManualRefIndex);

            if (reference_Index.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // Check to see which choice the user has made,
                    if (reference_Index.radioButton_reference_index_Yes.Checked == true)
                        ManualRefIndex = true;
                    else
                        ManualRefIndex = false;
                    // ManualRefIndex is stored before the parse runs. Text that is not a number
                    // therefore leaves ManualRefIndex true with the previous ReferenceIndex, and
                    // the FormatException message is shown. double.Parse follows the current
                    // culture's decimal separator.
                    if (ManualRefIndex == true)
                        ReferenceIndex = double.Parse(reference_Index.textBox_reference_index.Text);
                    else
                        findRefIndex();
                }
                catch (FormatException fe)
                {
                    MessageBox.Show(fe.Message);
                }
                catch (Exception ex)
                {
                    MessageBox.Show(ex.Message);
                }
            }
            // Runs on cancel and on failure too, so the window text always reflects the current
            // fields.
            displayTextOnMainWindow();
            statusInfo("", Color.White, Color.PowderBlue);
            button_Propagate.Enabled = true;
        }
        #endregion



        /// <summary>
        /// Shows the program's about text in a plain message box and changes no state.
        /// </summary>
        private void helpToolStripMenuItem_Click(object sender, EventArgs e)
        {
            MessageBox.Show("This full-vectoral wave-optics propagator (FvWoP) for waveguides, Version 1.0, was written by Dr. J. Sample (2014, Sample Optics Lab, contact@sampleoptics.example). All rights are reserved. You may use this software without payment to the author and you may share copies of this software with others, but you may not charge for the software. The author is not liable for any losses or damages incurred by users of this software. The manual for this software, other software, and books by this author are available on the web at www.sampleoptics.example.");

        }

        /// <summary>
        /// Points the user to the manual in a message box and changes no state.
        /// </summary>
        private void helpToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            MessageBox.Show("See electronic manual supplied with this software. Download a copy in PDF format from www.sampleoptics.example.");

        }
        /// <summary>
        /// Loads a project. It confirms discarding unsaved work, resets options to defaults, and
        /// reads the text file. It then loads each companion file or initializes its array, and
        /// rebuilds derived values, images and buttons.
        /// </summary>
        private void openToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Ignored during an unpaused auto-propagation run, the same guard as for resolution
            // changes.
            if (AutoPropagate && !Pause)
                return;

            // Defaults to Yes so a project that is already saved opens without a question.
            DialogResult result1 = DialogResult.Yes;
            if (!ProjectSaved)
                result1 = MessageBox.Show("You have not saved your current project. Are you sure you want to open a different one?", "Confirm", MessageBoxButtons.YesNo);
            if (result1 == DialogResult.Yes)
            {
                statusInfo("Opening File", Color.White, Color.Blue);
                OpenFileDialog openFileDialog1 = new OpenFileDialog();
                openFileDialog1.Filter = "Text files (*.txt)|*.txt";
                openFileDialog1.CheckFileExists = true;
                openFileDialog1.CheckPathExists = true;

                if (openFileDialog1.ShowDialog() == DialogResult.OK)
                {
                    // Set these precaution variables for a used fiber
                    NI = false;
                    // These defaults are assigned before readData, so an option the file does not
                    // mention keeps the value set here rather than the previous project's value.
                    GS = false;
                    AutoPropagate = false;
                    SaveImages = false;
                    Imag_Z = false;
                    ManualPowerRadius = false;
                    AdjustPhases = false;
                    LinearIntensity = true;

                    // Takes the Max_Radius still held from the previous project. A "Radius for
                    // Power" line in the file overwrites it.
                    Max_Rad_for_Power = Max_Radius;
                    NumberOfGaussians = 1;
                    ImageFileName = "";
                    HP_neff = 0;
                    // Cleared here and set true again further down when the file turns
                    // auto-propagation on.
                    Pause = false;
                    ManualRefIndex = false;
                    SemiVectoral = false;

                    try
                    {
                        button_Propagate.Enabled = false;
                        Invalidate();

                        // The displayed project name is the chosen file name without its last
                        // extension, e.g. "run1.txt" becomes "run1". A name without a dot gives
                        // -1, Remove(-1) throws, and the catch shows the message.
                        int i = openFileDialog1.SafeFileName.LastIndexOf('.');
                        textBox_Project_Name.Text = openFileDialog1.SafeFileName.Remove(i);
                        // Nx before reading, to tell whether the file's "Matrix Dimension"
                        // requires the arrays to be resized.
                        int previousNx = Nx;

                        // Assigns every recognized line to its field. Reading stops after the
                        // first line unless that line sets the expected title.
                        readData(openFileDialog1.FileName);
                        // Compared exactly and case-sensitively. On a mismatch nothing else is
                        // loaded, but the defaults above and whatever the file's first line
                        // assigned stay in place.
                        if (FileTitle != "Project file for FD Full Vectorial Waveguide Propagator")
                        {
                            MessageBox.Show("This is not a HEP project file. Please try another file.", "Notice");
                        }
                        else
                        {
                            // Resizing happens only when the file's grid size differs. Every
                            // companion read below uses this Nx.
                            if (previousNx != Nx)
                            {
                                DimensionArrays();
                            }
                            // Base path without extension, shared by every companion file, e.g.
                            // "run1.txt" gives "run1", so the output X field is looked for in
                            // "run1.ogx".
                            int j = openFileDialog1.FileName.LastIndexOf('.');
                            string filenameNoExtension = openFileDialog1.FileName.Remove(j);


                            // When a companion file is missing, its array goes through
                            // MM.Initialize instead of being read.
                            if (File.Exists(filenameNoExtension + ".ogx"))
                                readOutputField_X(filenameNoExtension + ".ogx", Nx);
                            else
                                MM.Initialize(ref OutputField_X, 0, 0);
                            if (File.Exists(filenameNoExtension + ".ogy"))
                                readOutputField_Y(filenameNoExtension + ".ogy", Nx);
                            else
                                MM.Initialize(ref OutputField_Y, 0, 0);

                            // One stream variable and one counter are reused for both centerline
                            // files.
                            Stream openFileStream;
                            int k;

                            //now read peak intensity profile
                            if (File.Exists(filenameNoExtension + ".agx"))
                            {
                                // Disabled before reading, so it stays off if the read throws or
                                // MM.IsZero reports the loaded array as zero.
                                button_Peak_I.Enabled = false;
                                // Exactly 201 entries are read whatever Nx is, matching the 201
                                // that saving writes. A shorter file makes Deserialize throw,
                                // which reaches the outer catch.
                                using (openFileStream = File.Open(filenameNoExtension + ".agx", System.IO.FileMode.Open))
                                    for (k = 0; k < 201; k++)
                                    {
                                        E_center_X[k] = (ComplexNumber)formatter.Deserialize(openFileStream);
                                    }

                                if (!MM.IsZero(ref E_center_X)) //profile is nonzero: a run recorded it, so the plot is meaningful
                                    button_Peak_I.Enabled = true;
                            }
                            else
                            {
                                // With no file the plot button stays off.
                                button_Peak_I.Enabled = false;
                                MM.Initialize(ref E_center_X, 0, 0);
                            }
                            if (File.Exists(filenameNoExtension + ".agy"))
                            {
                                // Same sequence for the Y array as for X above.
                                button_Peak_I_Y.Enabled = false;
                                using (openFileStream = File.Open(filenameNoExtension + ".agy", System.IO.FileMode.Open))
                                    for (k = 0; k < 201; k++)
                                    {
                                        E_center_Y[k] = (ComplexNumber)formatter.Deserialize(openFileStream);
                                    }

                                if (!MM.IsZero(ref E_center_Y)) //profile is nonzero: a run recorded it, so the plot is meaningful
                                    button_Peak_I_Y.Enabled = true;
                            }
                            else
                            {
                                button_Peak_I_Y.Enabled = false;
                                MM.Initialize(ref E_center_Y, 0, 0);
                            }

                            // Check the display-type button that matches the loaded DisplayType
                            if (DisplayType == "Grayscale")
                                radioButton1.Checked = true;
                            else radioButton2.Checked = true;

                            // CheckButtonWithoutChange is true only while setPolarizationButtons
                            // runs. Code that tests the flag can therefore tell these programmatic
                            // checks from user clicks.
                            CheckButtonWithoutChange = true;
                            setPolarizationButtons(); //the HEP code did not restore polarization due to checkchanged events -- this fixes it
                            CheckButtonWithoutChange = false;


                            // Step count is Z divided by Delta_z, truncated. The 1E-10 stops a
                            // quotient that floating point puts just below a whole number from
                            // losing a step, e.g. Z = 0.3 and Delta_z = 0.1 give
                            // 2.9999999999999996 alone but 3 with the offset. A zero Delta_z
                            // yields infinity or NaN, and Convert.ToInt32 throws OverflowException
                            // into the catch.
                            Nz = Convert.ToInt32(Math.Truncate((Z + 1E-10) / Delta_z));

                            // Nx samples across the full width 2 * Max_Radius leave Nx - 1 gaps,
                            // e.g. Max_Radius 50 and Nx 201 give a spacing of 0.5. The division is
                            // floating point because 2 * Max_Radius is a double.
                            delta = 2 * Max_Radius / (Nx - 1);
                            if (!ManualRefIndex) //when ManualRefIndex is false, we need to default the refindex to the cladindex
                                findRefIndex();

                            // Called after Nz, delta and ReferenceIndex have been rederived above.
                            calculateOnAxisISteps();


                            // Gain and index data are regenerated only once Nx, delta and
                            // ReferenceIndex are settled. This happens before the NA and V
                            // calculation and before drawing the gain and index maps.
                            generateGainAndIndexFiles();

                            CalculateNAandV(coreIndex(), clad_index(), coreRadius());
                            DrawGainIndexImages(); //draws the index and gain maps






                            #region Beam profiles and input field

                            // Beam profiles are always read as 201 by 201 doubles, the size saving
                            // writes. Saving writes them only while RecordBeamProfile is on, so a
                            // project saved with it off has no such files.
                            if (File.Exists(filenameNoExtension + ".pgx"))
                                readBeamProfile_X(filenameNoExtension + ".pgx", 201); //arbitrary size right now
                            else
                                MM.Initialize(ref BeamProfileMatrix_X, 0);

                            if (File.Exists(filenameNoExtension + ".pgy"))
                                readBeamProfile_Y(filenameNoExtension + ".pgy", 201); //arbitrary size right now
                            else
                                MM.Initialize(ref BeamProfileMatrix_Y, 0);

                            // A Gaussian input is rebuilt from the loaded parameters. A Cal_Mode
                            // input is rebuilt only when canCalculateMode allows it. Every other
                            // case, including Cal_Mode that cannot be calculated, loads the saved
                            // .igx and .igy files.
                            if (InputType == "Gaussian")
                                generateInputField();
                            else
                                if (InputType == "Cal_Mode" && canCalculateMode())
                                    generateInputField();
                                else
                                {
                                    if (File.Exists(filenameNoExtension + ".igx"))
                                        readInputFieldX(filenameNoExtension + ".igx", Nx);
                                    else
                                        MM.Initialize(ref InputField_X, 0, 0);
                                    if (File.Exists(filenameNoExtension + ".igy"))
                                        readInputFieldY(filenameNoExtension + ".igy", Nx);
                                    else
                                        MM.Initialize(ref InputField_Y, 0, 0);
                                }




                            // Drawn only after the output and input arrays have all been loaded or
                            // generated above.
                            DrawOutputImage(true);
                            DrawInputImages(false);
                            enableButtons();
                            #endregion


                            // AutoPropagate here is the value read from the file. A run is
                            // restored with its target and count, and Pause is set true, so the
                            // AutoPropagate && !Pause guards on the menus let the user keep
                            // working.
                            if (AutoPropagate == true)
                            {
                                // A target outside the numeric control's range throws, which lands
                                // in the catch below and skips the rest of the load.
                                numericUpDown_AutoPropTo.Value = Convert.ToDecimal(AutoPropTo);
                                // Raised only around this programmatic check, as for the
                                // polarization buttons above.
                                CheckButtonWithoutChange = true;
                                radioButton_Auto_Yes.Checked = true;
                                CheckButtonWithoutChange = false;
                                label_AutoProbCount.Text = AutoPropCounts.ToString();
                                label_AutoProbCount.Visible = true;
                                Pause = true;
                            }
                            else
                            {
                                radioButton_Auto_No.Checked = true;
                            }


                            // Effective indices are shown to six decimals, e.g. 1.4500123 is shown
                            // as "1.450012".
                            label_Mode_HP_eff_index.Text = string.Format("{0:0.000000}", HP_neff);
                            label_Mode_VP_eff_index.Text = string.Format("{0:0.000000}", VP_neff);
                            // Without Registered, these options are switched off after loading,
                            // and Isat and nSquared are zeroed. The notice appears only if at
                            // least one of NI, GS, Imag_Z, Birefringence or ManualRefIndex was on.
                            // findRefIndex then recomputes ReferenceIndex.
                            if (!Registered)
                            {
                                if (NI || GS || Imag_Z || Birefringence || ManualRefIndex) MessageBox.Show("I'm sorry. This file requires some advanced options that you are not yet licensed to use.", "Notice");
                                NI = false;
                                nSquared = 0;
                                GS = false;
                                Isat = 0;
                                Imag_Z = false;
                                SaveImages = false;
                                Birefringence = false;
                                findRefIndex();
                            }


                            progressBar1.Visible = false;
                            displayTextOnMainWindow();
                            // Reached only when every step above succeeded; an exception skips it
                            // and leaves ProjectSaved as the reset above left it.
                            ProjectSaved = true; //initially there were no extraneous effects to file, so it can be declared saved versus new
                        }
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
                // Runs whether or not a file was chosen or loaded.
                button_Propagate.Enabled = true;
                statusInfo("", Color.White, Color.PowderBlue);
            }
        }

        /// <summary>
        /// code to open filename to the dimensions of InputField[Nx, Nx]; dimensions of the Nx value as of the time of opening versus that when the file was saved may not match
        /// </summary>
        /// <param name="filename"></param>
        /// <param name="fileVectorLen"> is Nx when this filename and array were saved</param>
        private void readInputField(string filename, int fileVectorLen)
        {
            // Reads fileVectorLen squared records, ix outer and iy inner, the order saving writes,
            // e.g. 201 gives 40401 records. Too few records make Deserialize throw. A
            // fileVectorLen larger than the array throws IndexOutOfRangeException. Both reach the
            // caller.
            using (Stream openFileStream = File.Open(filename, System.IO.FileMode.Open))
                for (int ix = 0; ix < fileVectorLen; ix++)
                {
                    for (int iy = 0; iy < fileVectorLen; iy++)
                    {
                        InputField[ix, iy] = (ComplexNumber)formatter.Deserialize(openFileStream);
                    }
                }
        }
        /// <summary>
        /// Same layout as readInputField, filling InputField_X from the .igx file that saving
        /// writes with Nx by Nx entries.
        /// </summary>
        private void readInputFieldX(string filename, int fileVectorLen)
        {
            using (Stream openFileStream = File.Open(filename, System.IO.FileMode.Open))
                for (int ix = 0; ix < fileVectorLen; ix++)
                {
                    for (int iy = 0; iy < fileVectorLen; iy++)
                    {
                        InputField_X[ix, iy] = (ComplexNumber)formatter.Deserialize(openFileStream);
                    }
                }
        }
        /// <summary>
        /// Y counterpart filling InputField_Y from the .igy file, in the same record order.
        /// </summary>
        private void readInputFieldY(string filename, int fileVectorLen)
        {
            using (Stream openFileStream = File.Open(filename, System.IO.FileMode.Open))
                for (int ix = 0; ix < fileVectorLen; ix++)
                {
                    for (int iy = 0; iy < fileVectorLen; iy++)
                    {
                        InputField_Y[ix, iy] = (ComplexNumber)formatter.Deserialize(openFileStream);
                    }
                }
        }
        /// <summary>
        /// Fills OutputField_X from the .ogx file. Opening calls it only after Nx has been read
        /// from the same project, so the count matches what that save wrote.
        /// </summary>
        private void readOutputField_X(string filename, int fileVectorLen)
        {
            using (Stream openFileStream = File.Open(filename, System.IO.FileMode.Open))
                for (int ix = 0; ix < fileVectorLen; ix++)
                {
                    for (int iy = 0; iy < fileVectorLen; iy++)
                    {
                        OutputField_X[ix, iy] = (ComplexNumber)formatter.Deserialize(openFileStream);
                    }
                }
        }

        /// <summary>
        /// Y counterpart filling OutputField_Y from the .ogy file, in the same record order.
        /// </summary>
        private void readOutputField_Y(string filename, int fileVectorLen)
        {
            using (Stream openFileStream = File.Open(filename, System.IO.FileMode.Open))
                for (int ix = 0; ix < fileVectorLen; ix++)
                {
                    for (int iy = 0; iy < fileVectorLen; iy++)
                    {
                        OutputField_Y[ix, iy] = (ComplexNumber)formatter.Deserialize(openFileStream);
                    }
                }
        }

        /// <summary>
        /// Reads a fileLength by fileLength block of doubles, zSample outer and ix inner, matching
        /// the save loop; opening passes 201. A record that is not a double makes the cast throw
        /// InvalidCastException.
        /// </summary>
        private void readBeamProfile_X(string filename, int fileLength)
        {
            using (Stream openFileStream = File.Open(filename, System.IO.FileMode.Open))
                for (int zSample = 0; zSample < fileLength; zSample++)
                {
                    for (int ix = 0; ix < fileLength; ix++)
                        BeamProfileMatrix_X[zSample, ix] = (double)formatter.Deserialize(openFileStream);
                }
        }

        /// <summary>
        /// Y counterpart filling BeamProfileMatrix_Y from the .pgy file, with the same layout and
        /// size.
        /// </summary>
        private void readBeamProfile_Y(string filename, int fileLength)
        {
            using (Stream openFileStream = File.Open(filename, System.IO.FileMode.Open))
                for (int zSample = 0; zSample < fileLength; zSample++)
                {
                    for (int ix = 0; ix < fileLength; ix++)
                        BeamProfileMatrix_Y[zSample, ix] = (double)formatter.Deserialize(openFileStream);
                }
        }




        /// <summary>
        /// Writes the project text through saveData, then writes every companion binary file beside
        /// it under the same base name. This lets opening find the files by swapping the extension.
        /// </summary>
        private void saveFileToolStripMenuItem_Click(object sender, EventArgs e)
        {
            statusInfo("Saving File", Color.White, Color.Blue);
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.Filter = "Text files (*.txt)|*.txt";
            saveFileDialog1.DefaultExt = "txt";
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.ValidateNames = true;

            // Dots in the suggested name become underscores, e.g. "run.v2" becomes "run_v2". Once
            // the dialog adds .txt, the only dot is the one the base-name split below looks for.
            string projectName = textBox_Project_Name.Text;
            projectName = replaceCharacter(projectName, '.', '_');
            saveFileDialog1.FileName = projectName;

            if (saveFileDialog1.ShowDialog() == DialogResult.OK)
            {
                // Declared outside the try so finally can close a stream that a failed write left
                // open.
                Stream SaveFileStream = null;
                try
                {
                    button_Propagate.Enabled = false;

                    // The text file is written first. If saveData throws, no companion file is
                    // written and ProjectSaved keeps its old value.
                    saveData(saveFileDialog1.FileName);

                    //code to create files for the Input ,,, output fields and the centerline peak intensity
                    int i = saveFileDialog1.FileName.LastIndexOf('.');
                    // Cuts at the last dot, the one before the extension, e.g. "run1.txt" becomes
                    // "run1". The project name box is updated only when a backslash is found past
                    // the first character.
                    string filenameNoExtension = saveFileDialog1.FileName.Remove(i);
                    int j = filenameNoExtension.LastIndexOf('\\');
                    if (j > 0) textBox_Project_Name.Text = filenameNoExtension.Substring(j + 1);


                    //saving input_x profile file
                    SaveFileStream = File.Open(filenameNoExtension + ".igx", System.IO.FileMode.Create);
                    // Nx by Nx values in row-major order, k outer and m inner. This is the order
                    // readInputFieldX reads back, using the Nx that saveData stores in the text
                    // file.
                    for (int k = 0; k < Nx; k++)
                    {
                        for (int m = 0; m < Nx; m++)
                            formatter.Serialize(SaveFileStream, InputField_X[k, m]);
                    }
                    SaveFileStream.Close();

                    //saving input_y profile file
                    SaveFileStream = File.Open(filenameNoExtension + ".igy", System.IO.FileMode.Create);
                    for (int k = 0; k < Nx; k++)
                    {
                        for (int m = 0; m < Nx; m++)
                            formatter.Serialize(SaveFileStream, InputField_Y[k, m]);
                    }
                    SaveFileStream.Close();


                    //saving output_x profile file
                    SaveFileStream = File.Open(filenameNoExtension + ".ogx", System.IO.FileMode.Create);
                    for (int k = 0; k < Nx; k++)
                    {
                        for (int m = 0; m < Nx; m++)
                            formatter.Serialize(SaveFileStream, OutputField_X[k, m]);
                    }
                    SaveFileStream.Close();

                    //saving output_y profile file
                    SaveFileStream = File.Open(filenameNoExtension + ".ogy", System.IO.FileMode.Create);
                    for (int k = 0; k < Nx; k++)
                    {
                        for (int m = 0; m < Nx; m++)
                            formatter.Serialize(SaveFileStream, OutputField_Y[k, m]);
                    }
                    SaveFileStream.Close();


                    //saving AgX ProfileData
                    SaveFileStream = File.Open(filenameNoExtension + ".agx", System.IO.FileMode.Create);
                    // Always 201 entries, whatever Nx is, matching the fixed 201 that opening
                    // reads.
                    for (int k = 0; k < 201; k++)
                    {
                        formatter.Serialize(SaveFileStream, E_center_X[k]);
                    }
                    SaveFileStream.Close();

                    //saving AgY ProfileData
                    SaveFileStream = File.Open(filenameNoExtension + ".agy", System.IO.FileMode.Create);
                    for (int k = 0; k < 201; k++)
                    {
                        formatter.Serialize(SaveFileStream, E_center_Y[k]);
                    }
                    SaveFileStream.Close();

                    //saving beam profile data
                    if (RecordBeamProfile)
                    {
                        //save X-pol profile
                        SaveFileStream = File.Open(filenameNoExtension + ".pgx", System.IO.FileMode.Create);
                        // 201 by 201 values, k outer and m inner, the layout readBeamProfile_X
                        // reads back.
                        for (int k = 0; k < 201; k++)
                        {
                            for (int m = 0; m < 201; m++)
                                formatter.Serialize(SaveFileStream, BeamProfileMatrix_X[k, m]);
                        }
                        SaveFileStream.Close();

                        //save Y-pol profile
                        SaveFileStream = File.Open(filenameNoExtension + ".pgy", System.IO.FileMode.Create);
                        for (int k = 0; k < 201; k++)
                        {
                            for (int m = 0; m < 201; m++)
                                formatter.Serialize(SaveFileStream, BeamProfileMatrix_Y[k, m]);
                        }
                        SaveFileStream.Close();
                    }
                    //end of code to save file extras such as input, output, etc.

                    ProjectSaved = true;

                }
                catch (Exception ex)
                {
                    // Any failure shows its message. ProjectSaved is not set because the line
                    // after the last write is skipped.
                    MessageBox.Show(ex.Message);
                }
                finally
                {
                    // A failed write leaves its stream open; closing a closed one does nothing.
                    if (SaveFileStream != null) SaveFileStream.Close();
                }
            }
            // Runs on cancel and on failure alike.
            button_Propagate.Enabled = true;
            statusInfo("", Color.White, Color.PowderBlue);
        }

        /// <summary>
        /// Returns inputString with every oldChar replaced by newChar. It cuts the string at each
        /// found index, splices newChar in, then searches again from the start. newChar must differ
        /// from oldChar; otherwise each search finds the character just inserted and the loop never
        /// ends.
        /// </summary>
        private string replaceCharacter(string inputString, char oldChar, char newChar)
        {
            string returnString = inputString;
            int i;
            i = inputString.IndexOf(oldChar);
            if (i >= 0)
            {
                // Example: "a.b.c" with '.' and '_' finds index 1 and gives "a_b.c", then finds
                // index 3 and gives "a_b_c". The next search returns -1 and the loop ends.
                do
                {
                    string temp = returnString.Substring(i + 1);
                    returnString = returnString.Remove(i);
                    returnString = returnString + newChar + temp;
                    i = returnString.IndexOf(oldChar);
                }
                while (i >= 0);
            }
            return returnString;
        }

        /// <summary>
        /// Exports the six picture boxes as BMP files named from the chosen path plus a suffix,
        /// e.g. "run1" gives "run1_Index.bmp", "run1_Gain.bmp" and four more.
        /// </summary>
        private void Save_Images_ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            button_Propagate.Enabled = false;
            SaveFileDialog saveFileDialog1 = new SaveFileDialog();
            saveFileDialog1.AddExtension = true;
            saveFileDialog1.OverwritePrompt = true;
            saveFileDialog1.ValidateNames = true;
            // The dialog result is not checked. Only a non-empty FileName decides whether the
            // images are written.
            saveFileDialog1.ShowDialog();
            if (saveFileDialog1.FileName.Length > 0)
            {
                PictureBox1.Image.Save(saveFileDialog1.FileName + "_Index.bmp", ImageFormat.Bmp);
                PictureBox2.Image.Save(saveFileDialog1.FileName + "_Gain.bmp", ImageFormat.Bmp);
                PictureBox_Input_X.Image.Save(saveFileDialog1.FileName + "_InputX.bmp", ImageFormat.Bmp);
                PictureBox_Input_Y.Image.Save(saveFileDialog1.FileName + "_InputY.bmp", ImageFormat.Bmp);
                PictureBox_OutX.Image.Save(saveFileDialog1.FileName + "_OutputX.bmp", ImageFormat.Bmp);
                PictureBox_OutY.Image.Save(saveFileDialog1.FileName + "_OutputY.bmp", ImageFormat.Bmp);
            }
            button_Propagate.Enabled = true;
        }

        private void exitToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Application.Exit();
        }

        /// <summary>
        /// Parses a project text file line by line into fields. Each line is split at its first
        /// colon into a name and a value that starts two characters after the colon, e.g.
        /// "Wavelength: 1.064" sets Wavelength to 1.064.
        /// </summary>
        private void readData(string fileName)
        {
            FileTitle = "";   // a file without a title line must not pass with the last project's title
            // The loop ends when ReadLine returns null at the end of the file, or at the title
            // check below.
            using (StreamReader sr = new StreamReader(fileName))
            {
                while (fileName != null)
                {
                    string fileLine = sr.ReadLine();
                    if (fileLine == null)
                        break;
                    // A line with no colon, including a blank line, makes findVariableInString
                    // throw. That ends the read with earlier fields already set, and the exception
                    // reaches the caller.
                    string varName = findVariableInString(fileLine);
                    string numberFound = findNumberInString(fileLine);

                    // Names match exactly and case-sensitively. Unknown names pass through the
                    // switch untouched and reach the indexed checks below. A malformed value makes
                    // its Parse throw FormatException, ending the read.
                    switch (varName)
                    {
                        case ("Title"):
                            FileTitle = numberFound;
                            break;
                        case ("Matrix Dimension"):
                            Nx = int.Parse(numberFound);
                            break;
                        case ("Wavelength"):
                            Wavelength = double.Parse(numberFound);
                            break;
                        case ("Bend_Radius"):
                            Bend_Radius = double.Parse(numberFound);
                            break;
                        case ("Impedance"):
                            Impedance = int.Parse(numberFound);
                            break;
                        //*********************************** OLD VARIABLES FOR RECTANGULAR WAVEGUIDE ****** 
                        case ("Rect_Width"):
                            Rect_Width = double.Parse(numberFound);
                            break;
                        case ("Rect_Height"):
                            Rect_Height = double.Parse(numberFound);
                            break;
                        case ("Rect_Index0"):
                            Rect_Index0 = double.Parse(numberFound);
                            break;
                        case ("Silica Index"):
                            Silica_Index = double.Parse(numberFound);
                            break;
                        case ("Rect_Index1"):
                            Rect_Index1 = double.Parse(numberFound);
                            break;
                        case ("Rect_Index2"):
                            Rect_Index2 = double.Parse(numberFound);
                            break;
                        case ("Rect_Index3"):
                            Rect_Index3 = double.Parse(numberFound);
                            break;
                        case ("D for Rectangular Waveguides"):
                            D_R = double.Parse(numberFound);
                            break;
                        case ("Rect_Waveguide_Gain"):
                            Rect_Waveguide_Gain = double.Parse(numberFound);
                            break;
                        case ("Max_Radius"):
                            Max_Radius = double.Parse(numberFound);
                            break;
                        case ("Manual Power Radius"):
                            ManualPowerRadius = bool.Parse(numberFound);
                            break;
                        case ("Radius for Power"):
                            Max_Rad_for_Power = double.Parse(numberFound);
                            break;
                        case ("CD"):
                            CD = numberFound;
                            break;
                        case ("Core_Rings"):
                            Core_Rings = int.Parse(numberFound);
                            break;
                        case ("Segmented Hex Core Rings"):
                            Seg_Core_Rings = int.Parse(numberFound);
                            break;
                        case ("Pitch"):
                            Pitch = double.Parse(numberFound);
                            break;
                        case ("Hex Seg Pitch"):
                            Seg_Pitch = double.Parse(numberFound);
                            break;
                        case ("Silica_Loss"):
                            Silica_Loss = double.Parse(numberFound);
                            break;
                        case ("Input_Type"):
                            InputType = numberFound;
                            break;
                        case ("Power"):
                            Power = double.Parse(numberFound);
                            break;
                        case ("Waist_Radius"):
                            Waist_Radius = double.Parse(numberFound);
                            break;
                        case ("Waist_Location"):
                            Waist_Location = double.Parse(numberFound);
                            break;
                        case ("X_Offset"):
                            X_Offset = double.Parse(numberFound);
                            break;
                        case ("Y_Offset"):
                            Y_Offset = double.Parse(numberFound);
                            break;
                        case ("Tilt_Angle_Z"):
                            Tilt_Angle_Z = double.Parse(numberFound);
                            break;
                        case ("Tilt_Angle_X"):
                            Tilt_Angle_X = double.Parse(numberFound);
                            break;
                        case ("Number of Gaussians"):
                            NumberOfGaussians = int.Parse(numberFound);
                            break;
                        case ("Gaussian Spacing"):
                            GaussianSpacing = double.Parse(numberFound);
                            break;
                        case ("EF_to_Propagate"):
                            EF_to_Propagate = int.Parse(numberFound);
                            break;
                        case ("Display_Type"):
                            DisplayType = numberFound;
                            break;
                        // Setting Mode_to_Propagate2 here as well gives it the same value when the
                        // file has no Mode_to_Propagate2 line. A Mode_to_Propagate2 line that
                        // comes later overrides it.
                        case ("Mode_to_Propagate"):
                            Mode_to_Propagate = int.Parse(numberFound);
                            Mode_to_Propagate2 = Mode_to_Propagate;
                            break;
                        case ("Mode_to_Propagate2"):
                            Mode_to_Propagate2 = int.Parse(numberFound);
                            break;
                        case ("Propagation_Distance"):
                            Z = double.Parse(numberFound);
                            break;
                        case ("Propagation_Step_Size"):
                            Delta_z = double.Parse(numberFound);
                            break;
                        case ("Accumulated_Z"):
                            Acc_Z = double.Parse(numberFound);
                            break;
                        case ("Nonlinear Index"):
                            NI = bool.Parse(numberFound);
                            break;
                        case ("n^2"):
                            nSquared = double.Parse(numberFound);
                            break;
                        case ("Gain Saturation"):
                            GS = bool.Parse(numberFound);
                            break;
                        case ("Homogeneous"):
                            HGS = bool.Parse(numberFound);
                            break;
                        case ("Isat"):
                            Isat = double.Parse(numberFound);
                            break;
                        case ("Save Images"):
                            SaveImages = bool.Parse(numberFound);
                            break;
                        // This name and the next both set DisplayDataOnImages, so whichever of the
                        // two lines comes last in the file wins.
                        case ("Display Distance on Output"):
                            DisplayDataOnImages = bool.Parse(numberFound);
                            break;
                        case ("Display Data on Images"):
                            DisplayDataOnImages = bool.Parse(numberFound);
                            break;
                        case ("Save All Images"):
                            SaveAllImages = bool.Parse(numberFound);
                            break;
                        case ("Auto Propagate"):
                            AutoPropagate = bool.Parse(numberFound);
                            break;
                        case ("Auto Propagate Counts"):
                            AutoPropCounts = int.Parse(numberFound);
                            break;
                        case ("Auto Propagate To"):
                            AutoPropTo = int.Parse(numberFound);
                            break;
                        case ("Tapered Fiber"):
                            TaperedFiber = bool.Parse(numberFound);
                            break;
                        case ("Max Core Radius"):
                            MaxCoreRadius = double.Parse(numberFound);
                            break;
                        case ("Min Core Radius"):
                            MinCoreRadius = double.Parse(numberFound);
                            break;
                        case ("Z1"):
                            Z1 = double.Parse(numberFound);
                            break;
                        case ("Z2"):
                            Z2 = double.Parse(numberFound);
                            break;
                        case ("Z3"):
                            Z3 = double.Parse(numberFound);
                            break;
                        case ("Z4"):
                            Z4 = double.Parse(numberFound);
                            break;
                        case ("n1"):
                            n1 = double.Parse(numberFound);
                            break;
                        case ("n2"):
                            n2 = double.Parse(numberFound);
                            break;
                        case ("n3.Real"):
                            n3 = double.Parse(numberFound);
                            break;
                        case ("n4"):
                            n4 = double.Parse(numberFound);
                            break;
                        case ("n5"):
                            n5 = double.Parse(numberFound);
                            break;
                        case ("np"):
                            np = double.Parse(numberFound);
                            break;
                        case ("Ce"):
                            Ce = double.Parse(numberFound);
                            break;
                        case ("AP_InputIntensity_X"):
                            FirstPeakInputIntensity_X = double.Parse(numberFound);
                            break;
                        case ("AP_InputPower_X"):
                            FirstInputPower_X = double.Parse(numberFound);
                            break;
                        case ("AP_InputIntensity_Y"):
                            FirstPeakInputIntensity_Y = double.Parse(numberFound);
                            break;
                        case ("AP_InputPower_Y"):
                            FirstInputPower_Y = double.Parse(numberFound);
                            break;
                        case ("Imaginary Z Propagation"):
                            Imag_Z = bool.Parse(numberFound);
                            break;
                        case ("Imag Z Prop Step Increment"):
                            ImagZStepIncrement = double.Parse(numberFound);
                            break;
                        case ("Effective Index"):
                            HP_neff = double.Parse(numberFound);
                            break;
                        case ("Adjust Phase for Re-imaging Waveguide"):
                            AdjustPhases = bool.Parse(numberFound);
                            break;
                        case ("Linear Intensity"):
                            LinearIntensity = bool.Parse(numberFound);
                            break;
                        case ("Input Polarization"):
                            InputPolarization = numberFound;
                            break;
                        case ("Birefringence"):
                            Birefringence = bool.Parse(numberFound);
                            break;
                        case ("Birefringence Percentage"):
                            // Parsed as decimal, the type the birefringence dialog's numeric
                            // control uses.
                            BiRef = decimal.Parse(numberFound);
                            break;
                        case ("Reference Index"):
                            ReferenceIndex = double.Parse(numberFound);
                            break;
                        case ("Manual Ref Index"):
                            ManualRefIndex = bool.Parse(numberFound);
                            break;
                        case ("Temp Manual Ref Index"):
                            TempManualRefIndex = bool.Parse(numberFound);
                            break;
                        case ("Temp Z"):
                            TempZ = double.Parse(numberFound);
                            break;
                        case ("Temp Delta_z"):
                            TempDelta_z = double.Parse(numberFound);
                            break;
                        case ("Temp Ref Index"):
                            TempReferenceIndex = double.Parse(numberFound);
                            break;
                        case ("Semi-vectoral"):
                            SemiVectoral = bool.Parse(numberFound);
                            break;
                    }
                    // Runs after every line, so the title must be the first line. Any other first
                    // line leaves FileTitle empty and stops reading immediately.
                    if (FileTitle != "Project file for FD Full Vectorial Waveguide Propagator")
                    {
                        break;
                    }//no need to read the rest since the file is mangled
                    // Indexed entries carry their index as the single character just before the
                    // colon, so only 0 to 9 can be written, e.g. "Core_Radius3: 4.5" sets
                    // Core_Radius[3] to 4.5. The names are tested in this order and the first one
                    // contained in the line's name is the only one applied.
                    if (varName.Contains("Core_Ring_Radius")) //begin core-only search
                    {
                        int index = int.Parse(fileLine[(fileLine.IndexOf(':') - 1)].ToString());
                        Core_Ring_Radius[index] = double.Parse(numberFound);
                    }
                    else if (varName.Contains("Core_Radius"))
                    {
                        int index = int.Parse(fileLine[(fileLine.IndexOf(':') - 1)].ToString());
                        Core_Radius[index] = double.Parse(numberFound);
                    }
                    else if (varName.Contains("Core_Index"))
                    {
                        int index = int.Parse(fileLine[(fileLine.IndexOf(':') - 1)].ToString());
                        Core_Index[index] = double.Parse(numberFound);
                    }
                    else if (varName.Contains("Core_Gain"))
                    {
                        int index = int.Parse(fileLine[(fileLine.IndexOf(':') - 1)].ToString());
                        Core_Gain[index] = double.Parse(numberFound);
                    }
                    else if (varName.Contains("Cores_in_Ring"))
                    {
                        int index = int.Parse(fileLine[(fileLine.IndexOf(':') - 1)].ToString());
                        Cores_in_Ring[index] = int.Parse(numberFound);
                    } //hexcore begins
                    else if (varName.Contains("Segment_Index"))
                    {
                        // Segment entries take the two characters before the colon, so their index
                        // must be written with two digits. For example, "Segment_Index07: 1.45"
                        // sets Seg_HexCoreIndex[7], while "Segment_Index7: 1.45" yields "x7" and
                        // throws FormatException.
                        int index = int.Parse(fileLine[(fileLine.IndexOf(':') - 2)].ToString() + fileLine[(fileLine.IndexOf(':') - 1)].ToString());
                        Seg_HexCoreIndex[index] = double.Parse(numberFound);
                    }
                    else if (varName.Contains("Segment_Gain"))
                    {
                        int index = int.Parse(fileLine[(fileLine.IndexOf(':') - 2)].ToString() + fileLine[(fileLine.IndexOf(':') - 1)].ToString());
                        Seg_HexCoreGain[index] = double.Parse(numberFound);
                    }
                }
            }
        }

        /// <summary>
        /// Returns everything from two characters past the first colon, which skips the colon and
        /// the following space. A line that ends at its colon gives an empty string, and numeric
        /// parses of that throw. readData calls findVariableInString first, so a line without a
        /// colon never reaches here.
        /// </summary>
        private string findNumberInString(string fileLine)
        {
            string numberFound = "";
            int iColon = fileLine.IndexOf(':');
            for (int j = iColon + 2; j < fileLine.Length; j++)
            {
                numberFound += fileLine[j];
            }
            return numberFound;
        }

        /// <summary>
        /// Returns the text before the first colon. Without a colon, IndexOf gives -1 and
        /// String.Remove throws ArgumentOutOfRangeException.
        /// </summary>
        private string findVariableInString(string fileLine)
        {
            int iColon = fileLine.IndexOf(':');
            return fileLine.Remove(iColon);
        }


    }
}
