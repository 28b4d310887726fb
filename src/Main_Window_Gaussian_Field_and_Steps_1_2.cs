using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : System.Windows.Forms.Form
    {
        #region Methods

        /// <summary>
        /// Fills InputField over an Nx×Nx grid with one Gaussian beam or a sum of 4, 9, 16 or 6
        /// beams.
        /// </summary>
        private void gaussianField(double waist_Radius, double waist_Location, double x_Offset, double y_Offset, int numberOfGaussians, double spacing, bool adjustPhases)
        {
            double phase = 0.0;
            // The multi-beam branch adds each beam into InputField, so it needs a zeroed start.
            // The single-beam branch overwrites every point and skips this.
            if (numberOfGaussians > 1) MM.Initialize(ref InputField, 0.0, 0.0);
            // Integer division puts the centre index in the middle of the grid. With Nx = 201,
            // center = 100 and x runs from -100·delta to +100·delta.
            int center = ((Nx - 1) / 2);
            double r = 0.0;
            double phi = 0.0;
            double x;
            double y;
            for (int i = 0; i < Nx; i++)
            {
                x = ((i - center) * delta);

                for (int j = 0; j < Nx; j++)
                {
                    y = ((j - center) * delta);
                    r = Math.Sqrt((x * x) + (y * y));
                    phi = Math.Atan2(y, x);
                    if (NumberOfGaussians == 1)
                    {
                        InputField[i, j] = gaussianFieldPoint(r, phi, waist_Radius, waist_Location, x_Offset, y_Offset);
                    }
                    else
                    {
                        for (int q = 0; q < numberOfGaussians; q++)
                        {
                            // Beams are numbered row by row, from the top row (positive y) down
                            // and from left to right. The phase table relies on this numbering.
                            // Any count other than 4, 9, 16 or 6 leaves the offsets as passed, so
                            // every term lands on the same spot.
                            double halfSpacing = spacing / 2.0;
                            if (numberOfGaussians == 4)
                            {
                                if (q == 0)
                                {
                                    // 2×2 pattern at ±spacing/2. It is centred on the axis, and
                                    // neighbours are one spacing apart.
                                    x_Offset = -1.0 * halfSpacing;
                                    y_Offset = halfSpacing;
                                }
                                if (q == 1)
                                {
                                    x_Offset = 1.0 * halfSpacing;
                                    y_Offset = halfSpacing;
                                }
                                if (q == 2)
                                {
                                    x_Offset = -1.0 * halfSpacing;
                                    y_Offset = -1.0 * halfSpacing;
                                }
                                if (q == 3)
                                {
                                    x_Offset = 1.0 * halfSpacing;
                                    y_Offset = -1.0 * halfSpacing;
                                }
                            }
                            else if (numberOfGaussians == 9)
                            {
                                // 3×3 pattern at -spacing, 0 and +spacing, with the centre beam on
                                // the axis.
                                if (q == 0 || q == 3 || q == 6) x_Offset = -1.0 * spacing;
                                if (q == 1 || q == 4 || q == 7) x_Offset = 0.0;
                                if (q == 2 || q == 5 || q == 8) x_Offset = spacing;
                                if (q == 0 || q == 1 || q == 2) y_Offset = spacing;
                                if (q == 3 || q == 4 || q == 5) y_Offset = 0.0;
                                if (q == 6 || q == 7 || q == 8) y_Offset = -1.0 * spacing;
                            }
                            else if (numberOfGaussians == 16)
                            {
                                // 4×4 pattern at ±spacing/2 and ±1.5·spacing, so no beam sits on
                                // the axis.
                                if (q == 0 || q == 1 || q == 2 || q == 3) y_Offset = spacing + halfSpacing;
                                if (q == 4 || q == 5 || q == 6 || q == 7) y_Offset = halfSpacing;
                                if (q == 8 || q == 9 || q == 10 || q == 11) y_Offset = -1.0 * halfSpacing;
                                if (q == 12 || q == 13 || q == 14 || q == 15) y_Offset = -1.0 * spacing - halfSpacing;
                                if (q == 0 || q == 4 || q == 8 || q == 12) x_Offset = -1.0 * spacing - halfSpacing;
                                if (q == 1 || q == 5 || q == 9 || q == 13) x_Offset = -1.0 * halfSpacing;
                                if (q == 2 || q == 6 || q == 10 || q == 14) x_Offset = halfSpacing;
                                if (q == 3 || q == 7 || q == 11 || q == 15) x_Offset = spacing + halfSpacing;
                            }
                            else if (numberOfGaussians == 6)
                            {
                                // Six beams on a circle of radius spacing, 60 degrees apart. Beam
                                // 0 sits on the +x axis.
                                x_Offset = spacing * Math.Cos(q * Math.PI / 3.0);
                                y_Offset = spacing * Math.Sin(q * Math.PI / 3.0);
                            }
                            // The six-beam pattern always gets zero phase. The other patterns take
                            // their phase per beam index.
                            if (AdjustPhases == true && numberOfGaussians != 6) phase = findPhaseForReImagingWaveguide(numberOfGaussians, 1, q);
                            else phase = 0.0;
                            // Multi-beam terms are evaluated at the waist, so waist_Location only
                            // affects the single-beam case.
                            InputField[i, j] = InputField[i, j] + (gaussianFieldPoint(r, phi, waist_Radius, 0.0, x_Offset, y_Offset) * CM.Exp(CM.i * phase));
                        }
                    }
                }
            }
        }
        /// <summary>
        /// Returns a phase for beam q of an N-beam grid, and 0 for any N or q not listed. For 9
        /// beams the corners get 0, the edges -π/3 and the centre -2π/3. For 16 beams the corners,
        /// the edge beams and the inner four each share one value.
        /// </summary>
        private double findPhaseForReImagingWaveguide(int N, int M, int q)
        {
            double p = 0.0;
            if (N == 4) p = 0.0;
            else if (N == 9)
            {
                if (q == 0 || q == 2 || q == 6 || q == 8) p = 0.0;
                else
                {
                    if (q == 1 || q == 3 | q == 5 || q == 7) p = -1.0 * Math.PI / 3.0;
                    else if (q == 4) p = -2.0 * Math.PI / 3.0;
                }
            }
            else if (N == 16)
            {
                if (q == 0 || q == 15 || q == 3 || q == 12) p = .144;
                else
                {
                    if (q == 1 || q == 14 || q == 2 || q == 13 || q == 4 || q == 11 || q == 8 || q == 7) p = -1.444;
                    else
                    {
                        if (q == 5 || q == 6 || q == 9 || q == 10) p = Math.PI;
                    }
                }
            }
            return p;
        }
        /// <summary>
        /// Returns the field of one beam at a point given in polar form. The result is always real,
        /// with no phase curvature.
        /// </summary>
        private ComplexNumber gaussianFieldPoint(double r, double phi, double waist_Radius, double waist_Location, double x_Offset, double y_Offset)
        {
            ComplexNumber Ez;
            Ez = new ComplexNumber(0, 0);
            double w;
            // Spot size grows with distance from the waist: w = w0·sqrt(1 + (λ·z / (π·w0²·n))²).
            // At z = 0 this gives w = w0. At z = π·w0²·n/λ it gives w = w0·√2.
            w = waist_Radius * Math.Sqrt(1 + Math.Pow(((Wavelength * waist_Location) / (Math.PI * Math.Pow(waist_Radius, 2) * Silica_Index)), 2));
            double A;
            // The amplitude is chosen so that the integral of |Ez|² = A²·exp(-2ρ²/w²) over the
            // plane is A²·π·w²/2 = Impedance·Power. Peak amplitude therefore falls as the spot
            // widens.
            A = Math.Sqrt((2 * Impedance * Power) / (Math.PI * Math.Pow(w, 2)));
            double exponent;
            // r and phi are turned back into Cartesian x and y so each beam can sit off-centre.
            // The divisor is w² rather than 2w², so irradiance falls as exp(-2ρ²/w²).
            exponent = (Math.Pow((r * Math.Cos(phi) - x_Offset), 2) + Math.Pow((r * Math.Sin(phi) - y_Offset), 2)) / Math.Pow(w, 2);
            Ez.Re = A * Math.Exp(-exponent);
            Ez.Im = 0.0;
            return Ez;
        }
        /// <summary>
        /// Multiplies the existing InputField in place, so it must run after the field is built.
        /// Applying it twice doubles the tilt.
        /// </summary>
        private void tiltInputField()
        {
            double Alpha_o;
            // Wavenumber in the cladding, 2π·n/λ. Tilt_Angle_Z gives the transverse share and
            // Tilt_Angle_X splits it between x and y. Tilt_Angle_Z = 0 leaves the field unchanged.
            Alpha_o = (2 * Math.PI * Silica_Index) / Wavelength;
            double Phi_X;
            double Phi_Y;
            Phi_X = Alpha_o * Math.Sin(Tilt_Angle_Z) * Math.Cos(Tilt_Angle_X);
            Phi_Y = Alpha_o * Math.Sin(Tilt_Angle_Z) * Math.Sin(Tilt_Angle_X);
            ComplexNumber Temp;
            Temp = new ComplexNumber(0.0, 0.0);
            double x;
            double y;
            int center;
            center = ((Nx - 1) / 2);
            for (int i = 0; i < Nx; i++)
            {
                x = ((i - center) * delta);

                for (int j = 0; j < Nx; j++)
                {
                    y = ((j - center) * delta);
                    // Re stays zero, so each point only gains the phase x·Phi_X + y·Phi_Y and its
                    // magnitude is unchanged.
                    Temp.Im = (x * Phi_X) + (y * Phi_Y);

                    InputField[i, j] = InputField[i, j] * CM.Exp(Temp);
                }
            }
        }

        private void step1ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // While auto propagation is running the click is ignored silently. When paused, the
            // user is told to switch it off.
            if (AutoPropagate && !Pause) return;
            if (AutoPropagate)
            {
                MessageBox.Show("Please turn off Auto Propagate first.", "Notice");
                return;
            }

            step1ToolStripMenuItem.BackColor = System.Drawing.Color.DarkGray;
            // Propagate stays disabled while values are edited. It is re-enabled below on every
            // path, including Cancel and parse errors.
            button_Propagate.Enabled = false;

            Initial_Values dlg = new Initial_Values(Wavelength, Bend_Radius, Max_Radius, Impedance, Power);

            if (dlg.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    // In "Current Output" mode these values are held fixed, and any new entry is
                    // put back with a message. Impedance is not held.
                    double old_r_max = Max_Radius;
                    double old_lambda = Wavelength;
                    double old_power = Power;
                    double old_impedance = Impedance;
                    // Fields are assigned as they are parsed. A bad entry leaves earlier fields
                    // updated, while later fields and the rebuild below are skipped.
                    Wavelength = System.Double.Parse(dlg.textBox_wavelength.Text);
                    if (Wavelength != old_lambda && InputType == "Current Output")
                    {
                        System.Windows.Forms.MessageBox.Show("Cannot change wavelength in this Input Mode");
                        Wavelength = old_lambda;
                    }
                    Bend_Radius = System.Double.Parse(dlg.textBox_Bend_Radius.Text);
                    Max_Radius = System.Double.Parse(dlg.textBox_r_max.Text);
                    if (Max_Radius != old_r_max && InputType == "Current Output")
                    {
                        System.Windows.Forms.MessageBox.Show("Cannot change Max Radius in this Input Mode");
                        Max_Radius = old_r_max;
                    }
                    Power = System.Double.Parse(dlg.textBox_Power.Text);
                    if (Power != old_power && InputType == "Current Output")
                    {
                        System.Windows.Forms.MessageBox.Show("Cannot change power in this Input Mode");
                        Power = old_power;
                    }
                    Impedance = System.Double.Parse(dlg.textBox_impedance.Text);

                    // delta must be recomputed before anything below builds grids, because every
                    // point sits at (i - center)·delta. Example: Max_Radius = 50e-6 and Nx = 201
                    // give delta = 0.5e-6, which puts the edge points at exactly ±Max_Radius.
                    delta = (2 * Max_Radius) / (Nx - 1);
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    // Order matters: the index and gain files come before NA, V and the images.
                    // The new input field is drawn before the old output is cleared.
                    generateGainAndIndexFiles();
                    CalculateNAandV(coreIndex(), clad_index(), coreRadius()); //calculating NA
                    DrawGainIndexImages();
                    generateInputField();
                    DrawInputImages(true);
                    clearOutput();
                    ProjectSaved = false;
                    displayTextOnMainWindow();
                }
                catch (FormatException fe) { System.Windows.Forms.MessageBox.Show(fe.Message); }
                catch (Exception exc) { System.Windows.Forms.MessageBox.Show(exc.Message); }
            }
            button_Propagate.Enabled = true;
        }
        private void step2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only marks the menu as visited. The structure dialogs hang off its sub-items.
            step2ToolStripMenuItem.BackColor = System.Drawing.Color.DarkGray;
        }
        private void rectangularToolStripMenuItem_Click(object sender, EventArgs e) //Configure Rectangular Waveguide
        {
            if (AutoPropagate && !Pause) return;
            if (AutoPropagate)
            {
                MessageBox.Show("Please turn off Auto Propagate first.", "Notice"); //Displays a message box when Menu 'Configure Rectangular Waveguide' is pressed during Auto Propagate e.g. A message will be shown saying that you have to switch it off.
                return;
            }
            button_Propagate.Enabled = false;
            RectangularWaveguide Rect = new RectangularWaveguide(Rect_Width, Rect_Height, D_R, Rect_Index0, Rect_Index1, Rect_Index2,
                Rect_Index3, Rect_Waveguide_Gain, Silica_Loss, DisplayType, Max_Radius, Nx, delta);
            if (Rect.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Rect_Width = System.Double.Parse(Rect.textBox_X.Text);
                    Rect_Height = System.Double.Parse(Rect.textBox_Y.Text);
                    Rect_Index0 = System.Double.Parse(Rect.textBox_n0.Text);
                    Rect_Waveguide_Gain = System.Double.Parse(Rect.textBox_Rect_Waveguide_Gain.Text);
                    Rect_Index1 = System.Double.Parse(Rect.textBox_n1.Text);
                    Rect_Index2 = System.Double.Parse(Rect.textBox_n2.Text);
                    Rect_Index3 = System.Double.Parse(Rect.textBox_n3.Text);
                    D_R = System.Double.Parse(Rect.textBox_D.Text);
                    Silica_Loss = System.Double.Parse(Rect.textBox_Silica_Loss.Text);
                    // CD records which structure is active. It is set before the files are
                    // regenerated.
                    CD = "Rectangle";
                    TaperedFiber = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    generateGainAndIndexFiles();
                    DrawGainIndexImages();
                    generateInputField();
                    DrawInputImages(true);
                    // Acc_Z and the output are reset here only when imaginary-z mode is off.
                    if (Imag_Z == true) turnOffImagZ();
                    else
                    {
                        Acc_Z = 0.0;
                        clearOutput();
                        ProjectSaved = false;
                    }
                    // The reference index is recomputed from the new structure after the files are
                    // regenerated, unless it was set by hand.
                    if (ManualRefIndex == false) findRefIndex();
                    displayTextOnMainWindow();
                }
                catch (FormatException fe) { System.Windows.Forms.MessageBox.Show(fe.Message); }
                catch (Exception exc) { System.Windows.Forms.MessageBox.Show(exc.Message); }
            }
            button_Propagate.Enabled = true;
        }
        private void circularToolStripMenuItem_Click(object sender, EventArgs e) //Configure Circular Waveguide
        {
            if (AutoPropagate && !Pause) return;
            if (AutoPropagate)
            {
                MessageBox.Show("Please turn off Auto Propagate first.", "Notice"); //Displays a message box when Menu 'Configure Circular Waveguide' is pressed during Auto Propagate e.g. A message will be shown saying that you have to switch it off.
                return;
            }
            button_Propagate.Enabled = false;
            CircularWaveguide Circ = new CircularWaveguide(Silica_Index, Core_Rings, Core_Ring_Radius, Core_Radius, Core_Index, Core_Gain, Cores_in_Ring, Silica_Loss, DisplayType, Max_Radius, Nx, delta);
            if (Circ.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Silica_Index = System.Double.Parse(Circ.textBox_CladdingIndex.Text);
                    Silica_Loss = System.Double.Parse(Circ.textBox_SilicaLoss.Text);
                    Core_Rings = System.Convert.ToInt32(Circ.numericUpDown_Rings.Value);
                    // Ring radii and core counts start at index 1, because entry 0 is the centre
                    // core.
                    Core_Ring_Radius[1] = System.Double.Parse(Circ.textBox_Radius_of_Ring_1.Text);
                    Core_Ring_Radius[2] = System.Double.Parse(Circ.textBox_Radius_of_Ring_2.Text);
                    Core_Ring_Radius[3] = System.Double.Parse(Circ.textBox_Radius_of_Ring_3.Text);
                    Core_Ring_Radius[4] = System.Double.Parse(Circ.textBox_Radius_of_Ring_4.Text);
                    Core_Ring_Radius[5] = System.Double.Parse(Circ.textBox_Radius_of_Ring_5.Text);
                    Core_Radius[0] = System.Double.Parse(Circ.textBox_Radius_of_Cores_Ring_0.Text);
                    Core_Radius[1] = System.Double.Parse(Circ.textBox_Radius_of_Cores_Ring_1.Text);
                    Core_Radius[2] = System.Double.Parse(Circ.textBox_Radius_of_Cores_Ring_2.Text);
                    Core_Radius[3] = System.Double.Parse(Circ.textBox_Radius_of_Cores_Ring_3.Text);
                    Core_Radius[4] = System.Double.Parse(Circ.textBox_Radius_of_Cores_Ring_4.Text);
                    Core_Radius[5] = System.Double.Parse(Circ.textBox_Radius_of_Cores_Ring_5.Text);
                    Core_Index[0] = System.Double.Parse(Circ.textBox_Ref_Index_Ring_0.Text);
                    Core_Index[1] = System.Double.Parse(Circ.textBox_Ref_Index_Ring_1.Text);
                    Core_Index[2] = System.Double.Parse(Circ.textBox_Ref_Index_Ring_2.Text);
                    Core_Index[3] = System.Double.Parse(Circ.textBox_Ref_Index_Ring_3.Text);
                    Core_Index[4] = System.Double.Parse(Circ.textBox_Ref_Index_Ring_4.Text);
                    Core_Index[5] = System.Double.Parse(Circ.textBox_Ref_Index_Ring_5.Text);
                    Core_Gain[0] = System.Double.Parse(Circ.textbox_Gain_of_Cores_Ring_0.Text);
                    Core_Gain[1] = System.Double.Parse(Circ.textbox_Gain_of_Cores_Ring_1.Text);
                    Core_Gain[2] = System.Double.Parse(Circ.textbox_Gain_of_Cores_Ring_2.Text);
                    Core_Gain[3] = System.Double.Parse(Circ.textbox_Gain_of_Cores_Ring_3.Text);
                    Core_Gain[4] = System.Double.Parse(Circ.textbox_Gain_of_Cores_Ring_4.Text);
                    Core_Gain[5] = System.Double.Parse(Circ.textbox_Gain_of_Cores_Ring_5.Text);
                    Cores_in_Ring[1] = Int32.Parse(Circ.textBox_Cores_in_Ring_1.Text);
                    Cores_in_Ring[2] = Int32.Parse(Circ.textBox_Cores_in_Ring_2.Text);
                    Cores_in_Ring[3] = Int32.Parse(Circ.textBox_Cores_in_Ring_3.Text);
                    Cores_in_Ring[4] = Int32.Parse(Circ.textBox_Cores_in_Ring_4.Text);
                    Cores_in_Ring[5] = Int32.Parse(Circ.textBox_Cores_in_Ring_5.Text);
                    CheckForIndexLessThanOne();
                    // The first ring must clear the centre core, so its radius must be at least
                    // Core_Radius[0] + Core_Radius[1]. Example: radii 4e-6 and 3e-6 with a ring
                    // radius of 5e-6 gives a new ring radius of 7.4e-6.
                    if (Core_Ring_Radius[1] < (Core_Radius[0] + Core_Radius[1]) && Core_Rings > 0)
                    {
                        Core_Ring_Radius[1] = (1.1 * Core_Radius[0]) + Core_Radius[1];
                        System.Windows.Forms.MessageBox.Show("1st ring radius was too small so I adjusted it.");
                    }
                    // The second ring must clear the first ring plus both core radii. Only rings 1
                    // and 2 are checked.
                    if (Core_Ring_Radius[2] < (Core_Ring_Radius[1] + Core_Radius[1] + Core_Radius[2]) && Core_Rings > 1)
                    {
                        Core_Ring_Radius[2] = (1.1 * Core_Ring_Radius[1]) + Core_Radius[1] + Core_Radius[2];
                        System.Windows.Forms.MessageBox.Show("2nd ring radius was too small so I adjusted it.");
                    }
                    CD = "Circular";
                    TaperedFiber = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    generateGainAndIndexFiles();
                    CalculateNAandV(coreIndex(), clad_index(), coreRadius()); //calculating NA
                    DrawGainIndexImages();
                    generateInputField();
                    DrawInputImages(true);
                    if (Imag_Z == true) turnOffImagZ();
                    else
                    {
                        Acc_Z = 0.0;
                        clearOutput();
                        ProjectSaved = false;
                    }
                    if (ManualRefIndex == false) findRefIndex();
                    displayTextOnMainWindow();
                }
                catch (FormatException fe) { System.Windows.Forms.MessageBox.Show(fe.Message); }
                catch (Exception exc) { System.Windows.Forms.MessageBox.Show(exc.Message); }
            }
            button_Propagate.Enabled = true;
        }
        private void hexagonalToolStripMenuItem_Click(object sender, EventArgs e) //Configure Hexagonal Waveguide
        {
            if (AutoPropagate && !Pause) return;
            if (AutoPropagate)
            {
                MessageBox.Show("Please turn off Auto Propagate first.", "Notice"); //Displays a message box when Menu 'Configure Hexagonal Waveguide' is pressed during Auto Propagate e.g. A message will be shown saying that you have to switch it off.
                return;
            }
            button_Propagate.Enabled = false;
            HexagonalWaveguide Hex = new HexagonalWaveguide(Silica_Index, Core_Rings, Pitch, Core_Radius, Core_Index, Core_Gain, 
                Silica_Loss, Max_Radius, DisplayType, Cores_in_Ring, Nx, delta);
            if (Hex.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Silica_Index = System.Double.Parse(Hex.textBox_Cladding_Index.Text);
                    Silica_Loss = System.Double.Parse(Hex.textBox_Silica_Loss.Text);
                    Core_Rings = System.Convert.ToInt32(Hex.numericUpDown_Rings.Value);
                    Pitch = System.Double.Parse(Hex.textBox_Pitch.Text);
                    Core_Radius[0] = System.Double.Parse(Hex.textBox_Radius_of_Cores_Ring_0.Text);
                    // One text box gives the radius for every ring from 1 to Core_Rings. Entries
                    // above that keep their old values.
                    for (int i = 1; i <= Core_Rings; i++)
                    {
                        Core_Radius[i] = System.Double.Parse(Hex.textBox_radius_of_remaining_cores.Text);
                    }
                    Core_Index[0] = System.Double.Parse(Hex.textBox_Ref_Index_Ring_0.Text);
                    Core_Index[1] = System.Double.Parse(Hex.textBox_Ref_Index_Ring_1.Text);
                    Core_Index[2] = System.Double.Parse(Hex.textBox_Ref_Index_Ring_2.Text);
                    Core_Index[3] = System.Double.Parse(Hex.textBox_Ref_Index_Ring_3.Text);
                    Core_Index[4] = System.Double.Parse(Hex.textBox_Ref_Index_Ring_4.Text);
                    Core_Index[5] = System.Double.Parse(Hex.textBox_Ref_Index_Ring_5.Text);
                    Core_Gain[0] = System.Double.Parse(Hex.textbox_Gain_of_Cores_Ring_0.Text);
                    Core_Gain[1] = System.Double.Parse(Hex.textbox_Gain_of_Cores_Ring_1.Text);
                    Core_Gain[2] = System.Double.Parse(Hex.textbox_Gain_of_Cores_Ring_2.Text);
                    Core_Gain[3] = System.Double.Parse(Hex.textbox_Gain_of_Cores_Ring_3.Text);
                    Core_Gain[4] = System.Double.Parse(Hex.textbox_Gain_of_Cores_Ring_4.Text);
                    Core_Gain[5] = System.Double.Parse(Hex.textbox_Gain_of_Cores_Ring_5.Text);
                    CheckForIndexLessThanOne();
                    // Trailing rings whose core index equals the cladding index are dropped from
                    // the count. The scan starts at the outermost ring and stops at the first ring
                    // that differs. Example: Core_Rings = 4, rings 3 and 4 match the cladding,
                    // ring 2 differs, so the count becomes 2. A matching ring inside a differing
                    // one is kept.
                    int usedRings = Core_Rings;
                    for (int i = Core_Rings; i > 0; i--)
                    {
                        if (Core_Index[i] == Silica_Index && i == usedRings)
                            usedRings--;
                    }
                    Core_Rings = usedRings;
                    // This check uses the trimmed ring count. The pitch must exceed one core
                    // diameter. Example: Core_Radius[1] = 2e-6 and Pitch = 3e-6 gives a new pitch
                    // of 4.2e-6.
                    if (Pitch < (2 * Core_Radius[1]) && Core_Rings > 0)
                    {
                        Pitch = 2.1 * Core_Radius[1];
                        System.Windows.Forms.MessageBox.Show("Core diameter was larger than the pitch so I adjusted the pitch.");
                    }
                    CD = "Hexagonal";
                    TaperedFiber = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    generateGainAndIndexFiles();
                    CalculateNAandV(coreIndex(), clad_index(), coreRadius()); //calculating NA
                    DrawGainIndexImages();
                    generateInputField();
                    DrawInputImages(true);
                    if (Imag_Z == true) turnOffImagZ();
                    else
                    {
                        Acc_Z = 0.0;
                        clearOutput();
                        ProjectSaved = false;
                    }
                    if (ManualRefIndex == false) findRefIndex();
                    displayTextOnMainWindow();
                }
                catch (FormatException fe) { System.Windows.Forms.MessageBox.Show(fe.Message); }
                catch (Exception exc) { System.Windows.Forms.MessageBox.Show(exc.Message); }
            }
            button_Propagate.Enabled = true;
        }
        private void concentricToolStripMenuItem_Click(object sender, EventArgs e) //Configure Concentric Waveguide
        {
            if (AutoPropagate && !Pause) return;
            if (AutoPropagate)
            {
                MessageBox.Show("Please turn off Auto Propagate first.", "Notice"); //Displays a message box when Menu 'Configure Concentric Waveguide' is pressed during Auto Propagate e.g. A message will be shown saying that you have to switch it off.
                return;
            }
            button_Propagate.Enabled = false;
            ConcentricWaveguide Con = new ConcentricWaveguide(Silica_Index, Core_Rings, Core_Radius, Core_Index, Core_Gain, 
                Silica_Loss, Max_Radius, DisplayType, Cores_in_Ring, Nx, delta);
            if (Con.ShowDialog() == DialogResult.OK)
            {
                try
                {
                    Silica_Index = System.Double.Parse(Con.textBox_Cladding_Index.Text);
                    Silica_Loss = System.Double.Parse(Con.textBox_Silica_Loss.Text);
                    Core_Rings = System.Convert.ToInt32(Con.numericUpDown_Rings.Value);
                    Core_Radius[0] = System.Double.Parse(Con.textBox_Radius_of_Cores_Ring_0.Text);
                    Core_Radius[1] = System.Double.Parse(Con.textBox_Radius_of_Cores_Ring_1.Text);
                    Core_Radius[2] = System.Double.Parse(Con.textBox_Radius_of_Cores_Ring_2.Text);
                    Core_Radius[3] = System.Double.Parse(Con.textBox_Radius_of_Cores_Ring_3.Text);
                    Core_Radius[4] = System.Double.Parse(Con.textBox_Radius_of_Cores_Ring_4.Text);
                    Core_Radius[5] = System.Double.Parse(Con.textBox_Radius_of_Cores_Ring_5.Text);
                    Core_Index[0] = System.Double.Parse(Con.textBox_Ref_Index_Ring_0.Text);
                    Core_Index[1] = System.Double.Parse(Con.textBox_Ref_Index_Ring_1.Text);
                    Core_Index[2] = System.Double.Parse(Con.textBox_Ref_Index_Ring_2.Text);
                    Core_Index[3] = System.Double.Parse(Con.textBox_Ref_Index_Ring_3.Text);
                    Core_Index[4] = System.Double.Parse(Con.textBox_Ref_Index_Ring_4.Text);
                    Core_Index[5] = System.Double.Parse(Con.textBox_Ref_Index_Ring_5.Text);
                    Core_Gain[0] = System.Double.Parse(Con.textbox_Gain_of_Cores_Ring_0.Text);
                    Core_Gain[1] = System.Double.Parse(Con.textbox_Gain_of_Cores_Ring_1.Text);
                    Core_Gain[2] = System.Double.Parse(Con.textbox_Gain_of_Cores_Ring_2.Text);
                    Core_Gain[3] = System.Double.Parse(Con.textbox_Gain_of_Cores_Ring_3.Text);
                    Core_Gain[4] = System.Double.Parse(Con.textbox_Gain_of_Cores_Ring_4.Text);
                    Core_Gain[5] = System.Double.Parse(Con.textbox_Gain_of_Cores_Ring_5.Text);
                    CheckForIndexLessThanOne();
                    // Radii must not shrink going outward. Each offending outer radius is raised
                    // to 1e-6 above the inner one. The loop runs inward to outward, so a raised
                    // radius is the one the next ring is compared with.
                    for (int ring = 0; ring < Core_Rings; ring++)
                    {
                        bool adjusted_core = false;
                        if (Core_Radius[ring] > Core_Radius[ring + 1])
                        {
                            Core_Radius[ring + 1] = Core_Radius[ring] + 0.000001;
                            adjusted_core = true;
                        }
                        if (adjusted_core == true)
                            System.Windows.Forms.MessageBox.Show("One outter core was smaller than an inner core so I adjusted it.", "Warning");
                    }
                    CD = "Concentric";
                    TaperedFiber = false;
                    this.Cursor = System.Windows.Forms.Cursors.WaitCursor;
                    generateGainAndIndexFiles();
                    CalculateNAandV(coreIndex(), clad_index(), coreRadius()); //calculating NA
                    DrawGainIndexImages();
                    generateInputField();
                    DrawInputImages(true);
                    if (Imag_Z == true) turnOffImagZ();
                    else
                    {
                        Acc_Z = 0.0;
                        clearOutput();
                        ProjectSaved = false;
                    }
                    if (ManualRefIndex == false) findRefIndex();
                    displayTextOnMainWindow();
                }
                catch (FormatException fe) { System.Windows.Forms.MessageBox.Show(fe.Message); }
                catch (Exception exc) { System.Windows.Forms.MessageBox.Show(exc.Message); }
            }
            button_Propagate.Enabled = true;
        }
        #endregion Methods 
    }
}
