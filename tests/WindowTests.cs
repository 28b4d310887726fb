/*
 * Drives the application's main window end to end, one test per feature. Each test opens a `Ui` in
 * a `using` block and clicks menus, radio buttons and buttons by control name. A callback fills in
 * the dialog that a click opens. Each test then reads the window's fields by name through `Get`
 * and checks index maps, fields, powers, label texts and written files. `At` turns a distance from
 * the centre into a grid index, and `Power` turns a stored field into a power. The class sits in
 * the "Window" xUnit collection, so it never runs in parallel with other classes in that
 * collection; this matters because some tests move the global cursor.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// One test a job, driven through the window's menus, buttons and dialogs.
    /// </summary>
    [Collection("Window")]
    public class WindowTests
    {
        /// <summary>
        /// `C` matches `At(ui, 0)` only while `Nx` is 201. After `HigherResolution` switches to 401
        /// points, the centre would be 200.
        /// </summary>
        const int C = 100;   // the centre of the 201 x 201 grid

        /// <summary>
        /// The grid centre `(Nx - 1) / 2` plus the offset rounded to whole cells. With `Nx` = 201
        /// and `delta` = 2.5e-7, `x` = 1e-6 gives 100 + 4 = 104, and `x` = -1e-6 gives 96. Negative
        /// offsets index the cells before the centre.
        /// </summary>
        static int At(Ui ui, double x) { return (ui.Get<int>("Nx") - 1) / 2 + (int)Math.Round(x / ui.Get<double>("delta")); }

        /// <summary>
        /// The power of the named field, so tests can compare it with 1e-3 for a normalised input
        /// or with fractions of that for outputs.
        /// </summary>
        static double Power(Ui ui, string field)
        {
            // `PowerInBeam` takes its array by `ref`, which needs a variable rather than a method
            // result, so the field is copied into a local first.
            ComplexNumber[,] f = ui.Get<ComplexNumber[,]>(field);
            // The divisor 2 * 377 = 754 is the same one `ManualRadiusForPower` uses with
            // `PowerInBucket`, so both tests measure on one scale.
            return MM.PowerInBeam(ref f, ui.Get<double>("delta")) / (2 * 377);
        }

        [Fact]
        public void StartsWithImagesAndPropagatesToAPoweredOutput()
        {
            using (Ui ui = new Ui())
            {
                Assert.NotNull(ui.Get<PictureBox>("PictureBox1").Image);
                Assert.NotNull(ui.Get<PictureBox>("PictureBox_Input_X").Image);
                // With no settings changed, a propagation with the window's defaults should keep
                // nearly all of the input power.
                ui.Click("button_Propagate");
                double power = ui.Get<double>("OutputPower_X");
                // The range allows a 5 % loss and a 1 % gain on the input power of 1e-3.
                Assert.InRange(power, 0.95e-3, 1.01e-3);
                // The label must show the same value the field holds, formatted with two decimals
                // in scientific form, e.g. 9.87E-4.
                Assert.Equal(string.Format("{0:0.00E0}", power), ui.Text("label_output_power_X"));
                Assert.Equal("Done", ui.Text("label_Status"));
            }
        }

        [Fact]
        public void Step1SetsWavelengthAndWindow()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("step1ToolStripMenuItem", f =>
                {
                    Initial_Values d = (Initial_Values)f;
                    d.textBox_wavelength.Text = "1.55E-6";
                    d.textBox_r_max.Text = "2.5E-5";
                });
                Assert.Equal(1.55e-6, ui.Get<double>("Wavelength"));
                // A `textBox_r_max` of 2.5e-5 gives a 5e-5 window, as the dimension label below
                // shows. Spread over the 200 intervals between 201 points, that is 2.5e-7 per
                // cell; the check allows 15 decimal places.
                Assert.Equal(5e-5 / 200, ui.Get<double>("delta"), 15);
                // Precision 6 rounds both values to six decimals, so the power must stay within
                // about 5e-7 of 1e-3 after the grid changes.
                Assert.Equal(1e-3, Power(ui, "InputField_X"), 6);
                Assert.Equal("1.550E-6", ui.Text("label_wavelength"));
                Assert.Equal("5.000E-5 m", ui.Text("label_dimension"));
            }
        }

        [Fact]
        public void RectangularWaveguide()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("rectangularToolStripMenuItem", f =>
                {
                    RectangularWaveguide d = (RectangularWaveguide)f;
                    d.textBox_X.Text = "1E-05"; d.textBox_Y.Text = "4E-06"; d.textBox_n0.Text = "1.5"; d.textBox_n3.Text = "1.4";
                });
                double[,] n = ui.Get<double[,]>("IndexMatrix_X");
                Assert.Equal("Rectangle", ui.Get<string>("CD"));
                // The centre cell lies inside the 10 µm by 4 µm core.
                Assert.Equal(1.5, n[C, C], 6);
                // Column 0 is the grid's edge, far outside the rectangle, so it holds the
                // `textBox_n3` index.
                Assert.Equal(1.4, n[C, 0], 6);
            }
        }

        [Fact]
        public void CircularMulticoreFibre()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("circularToolStripMenuItem", f =>
                {
                    CircularWaveguide d = (CircularWaveguide)f;
                    d.numericUpDown_Rings.Value = 1; d.textBox_Cores_in_Ring_1.Text = "4"; d.textBox_Radius_of_Ring_1.Text = "1E-05";
                    d.textBox_Ref_Index_Ring_1.Text = "1.47";
                });
                double[,] n = ui.Get<double[,]>("IndexMatrix_X");
                // The assertion expects one of the four cores on the axis at 10 µm from the
                // centre.
                Assert.Equal(1.47, n[C, At(ui, 10e-6)], 6);
                // The point (7, 7) µm is about 9.9 µm from the centre, close to the ring radius,
                // but at 45° it falls between cores. There the index is 1.45, the value these
                // tests expect wherever no structure is drawn.
                Assert.Equal(1.45, n[At(ui, 7e-6), At(ui, 7e-6)], 6);
                Assert.Equal("True", ui.Text("label_MCF"));
            }
        }

        /// <summary>
        /// Two rings at a 4 µm pitch with holes of 1 µm radius. Ring 0 is given 1.45, the
        /// background value, while rings 1 and 2 are given 1. Two tests share this setup.
        /// </summary>
        static void MakePcf(Ui ui)
        {
            ui.Click("hexagonalToolStripMenuItem", f =>
            {
                HexagonalWaveguide d = (HexagonalWaveguide)f;
                d.numericUpDown_Rings.Value = 2; d.textBox_Pitch.Text = "4E-06"; d.textBox_radius_of_remaining_cores.Text = "1E-06";
                d.textBox_Ref_Index_Ring_0.Text = "1.45"; d.textBox_Ref_Index_Ring_1.Text = "1"; d.textBox_Ref_Index_Ring_2.Text = "1";
            });
        }

        [Fact]
        public void HexagonalPhotonicCrystalFibre()
        {
            using (Ui ui = new Ui())
            {
                MakePcf(ui);
                double[,] n = ui.Get<double[,]>("IndexMatrix_X");
                // One pitch out along the first axis falls inside a ring-1 hole.
                Assert.Equal(1.0, n[At(ui, 4e-6), C], 6);
                // Halfway to that hole, 2 µm from the centre, is outside the 1 µm hole radius and
                // keeps 1.45.
                Assert.Equal(1.45, n[At(ui, 2e-6), C], 6);
                Assert.Equal("True", ui.Text("label_PCF"));
                // The reference index must come out below 1.45 but above 1.3.
                Assert.InRange(ui.Get<double>("ReferenceIndex"), 1.3, 1.4499);
            }
        }

        [Fact]
        public void PcfPlots()
        {
            using (Ui ui = new Ui())
            {
                MakePcf(ui);
                ui.Click("plotVeffAndNeffForPCFToolStripMenuItem");
                // `Single` fails unless exactly one `PCF_Plots` form was opened by the menu item.
                Form plots = ui.Dialogs.Single(f => f is PCF_Plots);
                Assert.NotNull(Ui.Of<PictureBox>(plots, "pictureBox_nFSM").Image);
                Assert.NotNull(Ui.Of<PictureBox>(plots, "pictureBox_Veff").Image);
            }
        }

        [Fact]
        public void ConcentricCores()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("concentricToolStripMenuItem", f =>
                {
                    ConcentricWaveguide d = (ConcentricWaveguide)f;
                    d.numericUpDown_Rings.Value = 1;
                    d.textBox_Radius_of_Cores_Ring_0.Text = "2E-06"; d.textBox_Ref_Index_Ring_0.Text = "1.47";
                    d.textBox_Radius_of_Cores_Ring_1.Text = "4E-06"; d.textBox_Ref_Index_Ring_1.Text = "1.455";
                });
                double[,] n = ui.Get<double[,]>("IndexMatrix_X");
                // The centre lies inside ring 0 (radius 2 µm, index 1.47).
                Assert.Equal(1.47, n[C, C], 6);
                // 3 µm is past ring 0's 2 µm but inside ring 1's 4 µm, so it takes ring 1's index.
                Assert.Equal(1.455, n[C, At(ui, 3e-6)], 6);
                // 5 µm is past the outer 4 µm radius.
                Assert.Equal(1.45, n[C, At(ui, 5e-6)], 6);
            }
        }

        [Fact]
        public void SegmentedHexagonalCore()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("segmentedHexToolStripMenuItem", f =>
                {
                    SegmentedHexagonal d = (SegmentedHexagonal)f;
                    d.numericUpDown_Rings.Value = 1; d.textBox_Pitch.Text = "4E-06";
                    d.textBox_Ref_Index_Core_0.Text = "1.47"; d.textBox_Ref_Index_Core_3.Text = "1.46";
                });
                double[,] n = ui.Get<double[,]>("IndexMatrix_X");
                // Core 0 sits at the centre.
                Assert.Equal(1.47, n[C, C], 6);
                // One pitch, 4 µm, out along the first axis is where the assertion expects core 3
                // and its 1.46.
                Assert.Equal(1.46, n[At(ui, 4e-6), C], 6);
                // 10 µm is beyond one ring at a 4 µm pitch.
                Assert.Equal(1.45, n[At(ui, 10e-6), C], 6);
                // The same menu is opened a second time with zero rings, while an index is still
                // typed for core 18.
                ui.Click("segmentedHexToolStripMenuItem", f =>
                {
                    SegmentedHexagonal d = (SegmentedHexagonal)f;
                    d.numericUpDown_Rings.Value = 0; d.textBox_Ref_Index_Core_18.Text = "1.47";
                });
                Assert.Equal(1.45, ui.Get<double[]>("Seg_HexCoreIndex")[18]);   // rings left out are cladding
            }
        }

        [Fact]
        public void TaperedFibreNarrowsAlongThePropagation()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("taperedFiberToolStripMenuItem", f =>
                {
                    TaperedFiber d = (TaperedFiber)f;
                    d.textBox_Z1.Text = "2E-06"; d.textBox_Z2.Text = "4E-06"; d.textBox_Z3.Text = "2E-05"; d.textBox_Z4.Text = "3E-05";
                    d.textBox_InitialTaperedCoreRadius.Text = "3E-06"; d.textBox_FinalTaperedCoreRadius.Text = "1E-06";
                });
                // At the start the core radius is 3 µm, so a point 2 µm from the centre is core,
                // at 1.46.
                Assert.Equal(1.46, ui.Get<double[,]>("IndexMatrix_X")[At(ui, 2e-6), C], 6);
                // The propagation reaches 10 µm, between `Z2` = 4 µm and `Z3` = 20 µm.
                ui.Propagate(10e-6, 1e-6);
                // the index map now holds the waist: 1 µm of core
                Assert.Equal(1.45, ui.Get<double[,]>("IndexMatrix_X")[At(ui, 2e-6), C], 6);
                // The centre is still inside the narrowed core.
                Assert.Equal(1.46, ui.Get<double[,]>("IndexMatrix_X")[C, C], 6);
                Assert.True(ui.Get<Label>("label_FinalCoreRadius").Visible);
            }
        }

        [Fact]
        public void GradedIndexFibre()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("quadraticIndexToolStripMenuItem", f =>
                {
                    QuadraticIndex d = (QuadraticIndex)f;
                    d.textBox_np.Text = "0.02"; d.textBox_Ce.Text = "1E10"; d.textBox_CoreRadius.Text = "5E-06";
                });
                double[,] n = ui.Get<double[,]>("IndexMatrix_X");
                // At the centre the profile gives 1.45 + 0.02 = 1.47.
                Assert.Equal(1.47, n[C, C], 6);
                // At r = 3 µm, r² = 9e-12 and `Ce`·r² = 0.09, so n = 1.45 + 0.02 × 0.91 = 1.4682.
                Assert.Equal(1.45 + 0.02 * (1 - 1e10 * 9e-12), n[C, At(ui, 3e-6)], 6);
            }
        }

        [Fact]
        public void FourGaussianBeams()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("GaussianToolStripMenuItem1", f =>
                {
                    Gaussian_Input d = (Gaussian_Input)f;
                    d.radioButton_4.Checked = true; d.textBox_Spacing.Text = "8E-06"; d.textBox_waist_radius.Text = "2E-06";
                });
                ComplexNumber[,] e = ui.Get<ComplexNumber[,]>("InputField_X");
                // One beam centre, at (4, -4) µm. Beams spaced 8 µm apart sit at ±4 µm from the
                // centre on both axes.
                double corner = CM.Intensity(e[At(ui, 4e-6), At(ui, -4e-6)]);
                // The opposite corner must match it to six decimals.
                Assert.Equal(corner, CM.Intensity(e[At(ui, -4e-6), At(ui, 4e-6)]), 6);
                // The grid centre is 4√2 ≈ 5.66 µm from every beam, almost three waists, so it
                // must stay below a thousandth of a beam peak.
                Assert.True(CM.Intensity(e[C, C]) < 1e-3 * corner);
                // The four beams together are scaled to the same total power as a single input.
                Assert.Equal(1e-3, Power(ui, "InputField_X"), 6);
            }
        }

        [Fact]
        public void FieldFileInput()
        {
            using (Ui ui = new Ui())
            {
                string file = Path.Combine(ui.Folder, "beam.igx");
                // A header naming a 201-point matrix is written beside the field file, under the
                // same base name.
                File.WriteAllText(Path.Combine(ui.Folder, "beam.txt"), "Title: field\nMatrix Dimension: 201\n");
                // The field file holds 201 × 201 `ComplexNumber`s, each written by its own
                // `Serialize` call, rows outer and columns inner. Only cell (120, 80) is nonzero.
                using (Stream s = File.Create(file))
                    for (int i = 0; i < 201; i++)
                        for (int j = 0; j < 201; j++)
                            new BinaryFormatter().Serialize(s, new ComplexNumber(i == 120 && j == 80 ? 1.0 : 0.0, 0));
                // The third argument is the path given to the file dialog the menu item opens.
                ui.Click("FieldFileToolStripMenuItem", null, file);
                Assert.Equal("Field File", ui.Get<string>("InputType"));
                // The single point is rescaled to the usual 1e-3 input power.
                Assert.Equal(1e-3, Power(ui, "InputField_X"), 6);
                // The point keeps its place and its sign, rather than being transposed or negated.
                Assert.True(ui.Get<ComplexNumber[,]>("InputField_X")[120, 80].Re > 0);
            }
        }

        [Fact]
        public void CalculatedModeInput()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("calculatedModeForSingleCoreSIFToolStripMenuItem");
                // The dialog opened by the menu item must be the only `SIF_Mode_Input` form seen.
                Assert.Single(ui.Dialogs.OfType<SIF_Mode_Input>());
                Assert.Equal("Calculated Mode", ui.Text("label_Input_Type"));
                ComplexNumber[,] e = ui.Get<ComplexNumber[,]>("InputField_X");
                // LP01 of the 3 µm core: J0 inside, K0 outside, no zero crossing
                Assert.True(e[C, C].Re > e[C, At(ui, 3e-6)].Re && e[C, At(ui, 3e-6)].Re > e[C, At(ui, 8e-6)].Re && e[C, At(ui, 8e-6)].Re > 0);
            }
        }

        [Fact]
        public void ExistingOutputBecomesTheInput()
        {
            using (Ui ui = new Ui())
            {
                // With no arguments, the propagation covers 10 µm; the `Acc_Z` check below depends
                // on that.
                ui.Propagate();
                ComplexNumber output = ui.Get<ComplexNumber[,]>("OutputField_X")[C, C];
                ui.Click("useExistingOutputForInputToolStripMenuItem");
                Assert.Equal("Current Output", ui.Get<string>("InputType"));
                // The centre sample is copied across unchanged.
                Assert.Equal(output, ui.Get<ComplexNumber[,]>("InputField_X")[C, C]);
                // The accumulated distance is kept rather than reset to zero when the output
                // becomes the input.
                Assert.Equal(10e-6, ui.Get<double>("Acc_Z"), 12);
            }
        }

        [Fact]
        public void Step4SetsDistanceAndStep()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("step4ToolStripMenuItem", f =>
                {
                    Propagate d = (Propagate)f;
                    d.textBox_Prop_Distance.Text = "2.5E-05"; d.textBox_Prop_Step_Size.Text = "2E-06";
                });
                // 25 µm in 2 µm steps is 12.5 steps, and the count is cut to a whole 12.
                Assert.Equal(12, ui.Get<int>("Nz"));
                // `Z` becomes 12 × 2 µm = 24 µm, not the 25 µm typed in.
                Assert.Equal(24e-6, ui.Get<double>("Z"), 12);
                Assert.Equal("12", ui.Text("label_Steps"));
            }
        }

        [Theory]
        [InlineData("radioButton_Vertical_Pol", "radioButton_SemiVectoral_Yes")]
        [InlineData("radioButton_fortyFiveDeg", "radioButton_SemiVectoral_No")]
        public void PropagatesEachPolarisation(string polarisation, string vectorial)
        {
            using (Ui ui = new Ui())
            {
                ui.Click(polarisation);
                ui.Click(vectorial);
                ui.Propagate();
                // Vertical polarisation with semi-vectorial on is expected to leave the X field
                // exactly empty. At 45° with semi-vectorial off, the power is expected to split
                // evenly between X and Y.
                double x = Power(ui, "OutputField_X"), y = Power(ui, "OutputField_Y");
                if (polarisation == "radioButton_Vertical_Pol") Assert.Equal(0.0, x);
                else Assert.Equal(x, y, 5);
                // The lower bound of 0.45e-3 fits the 45° case, where Y gets about half the input.
                // The upper bound of 1e-3 fits the vertical case, where Y gets all of it.
                Assert.InRange(y, 0.45e-3, 1.0e-3);
            }
        }

        [Fact]
        public void AutoPropagationCountsPausesResetsAndClears()
        {
            using (Ui ui = new Ui())
            {
                // Each automatic propagation now covers 5 µm.
                ui.Click("step4ToolStripMenuItem", f => { ((Propagate)f).textBox_Prop_Distance.Text = "5E-06"; });
                ui.Click("radioButton_Auto_Yes");
                double start = ui.Get<double>("Acc_Z");
                ui.Get<NumericUpDown>("numericUpDown_AutoPropTo").Value = 3;
                // Before any run the button reads "Start".
                Assert.Equal("Start", ui.Get<Button>("button_Pause").Text);
                // With the count set to 3, one click runs three propagations before returning.
                ui.Click("button_Pause");
                Assert.Equal(3, ui.Get<int>("AutoPropCounts"));
                // Three runs of 5 µm each add 15 µm to the accumulated distance.
                Assert.Equal(start + 15e-6, ui.Get<double>("Acc_Z"), 12);
                Assert.Equal("Restart", ui.Get<Button>("button_Pause").Text);
                ui.Click("button_Reset");
                // Reset zeroes the count shown, while the fields are kept until Clear.
                Assert.Equal("0", ui.Text("label_AutoProbCount"));
                ui.Click("button_Clear");
                ComplexNumber[,] output = ui.Get<ComplexNumber[,]>("OutputField_X");
                Assert.True(MM.IsZero(ref output));
                // Clear empties the output and also zeroes the accumulated distance.
                Assert.Equal(0.0, ui.Get<double>("Acc_Z"));
            }
        }

        [Fact]
        public void PeakIrradiancePlotsForXAndY()
        {
            using (Ui ui = new Ui())
            {
                // At 45° both X and Y carry power, so both peak plots have data.
                ui.Click("radioButton_fortyFiveDeg");
                ui.Propagate();
                ui.Click("button_Peak_I");
                ui.Click("button_Peak_I_Y");
                // One `peak_I_versus_distance` form is expected for each button.
                Assert.Equal(2, ui.Dialogs.OfType<peak_I_versus_distance>().Count());
                foreach (Form d in ui.Dialogs.OfType<peak_I_versus_distance>())
                    foreach (string box in new[] { "pictureBox_OnAxis", "pictureBox_Radial", "pictureBox_BeamProfile" })
                        Assert.NotNull(Ui.Of<PictureBox>(d, box).Image);
            }
        }

        [Fact]
        public void DisplayChoicesRedrawTheImages()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("radioButton2");
                // The colours are compared through `ToArgb` because `Color` equality also compares
                // how the colour was created, not only its channels.
                Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), ((Bitmap)ui.Get<PictureBox>("PictureBox1").Image).GetPixel(C, C).ToArgb());
                ui.Click("radioButton1");
                // The red channel 10 pixels from the centre on the linear scale, for comparison
                // with the nonlinear scale.
                int linear = ((Bitmap)ui.Get<PictureBox>("PictureBox_Input_X").Image).GetPixel(C, C + 10).R;
                ui.Click("radioButton_NonLinearI");
                Assert.True(((Bitmap)ui.Get<PictureBox>("PictureBox_Input_X").Image).GetPixel(C, C + 10).R > linear);
                ui.Get<HScrollBar>("hScrollBar_display_threshold").Value = 50;
                // Setting `Value` in code does not raise the `Scroll` event, so the handler is
                // called directly with a matching `ScrollEventArgs`.
                ui.Call("hScrollBar_display_threshold_Scroll", null, new ScrollEventArgs(ScrollEventType.ThumbPosition, 50));
                // A scroll position of 50 becomes a threshold of 0.5.
                Assert.Equal(0.5, ui.Get<double>("DisplayThreshold"));
                // With the threshold at 0.5, a pixel 5 from the centre is expected at full red.
                Assert.Equal(255, ((Bitmap)ui.Get<PictureBox>("PictureBox_Input_X").Image).GetPixel(C, C + 5).R);
            }
        }

        [Fact]
        public void ClickOnOutputImageShowsIrradianceAndPhase()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("radioButton_fortyFiveDeg");
                ui.Propagate();
                // The first click on the default 201-point grid is at its centre pixel.
                ClickBothOutputImages(ui, C);
                // a project with a 101-point grid: each pixel of its images is one cell
                string project = Path.Combine(ui.Folder, "small.txt");
                ui.Click("saveFileToolStripMenuItem", null, project);
                // Only the matrix dimension in the saved project text is rewritten before the
                // project is reopened.
                File.WriteAllText(project, File.ReadAllText(project).Replace("Matrix Dimension: 201", "Matrix Dimension: 101"));
                ui.Click("openToolStripMenuItem", null, project);
                // The reopened project's images are 101 pixels wide, so pixel 40 below is also
                // cell 40.
                Assert.Equal(101, ui.Get<PictureBox>("PictureBox1").Image.Width);
                ui.Propagate();
                ClickBothOutputImages(ui, 40);
            }
        }

        static void ClickBothOutputImages(Ui ui, int pixel)
        {
            // The window is moved to the screen's origin so the computed cursor point stays small.
            ui.W.Location = Point.Empty;   // the cursor stays on the screen
            foreach (string side in new[] { "X", "Y" })
            {
                PictureBox box = ui.Get<PictureBox>("PictureBox_Out" + side);
                Control group = ui.Get<Control>("groupBox_output");
                // the handlers take the screen position less the window, group and image offsets and 3, 25
                Cursor.Position = new Point(pixel + box.Location.X + ui.W.Location.X + group.Location.X + 3,
                    pixel + box.Location.Y + ui.W.Location.Y + group.Location.Y + 25);
                // The `MouseEventArgs` carry position 0, 0, so the pixel is given only by the
                // cursor position set above. The X and Y images have differently named handlers.
                ui.Call(side == "X" ? "PictureBox_OutX_MouseClick" : "PictureBox_OutY_MouseClick_1", box, new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                // The field is read at [pixel, pixel], so the clicked cell is on the diagonal,
                // where the order of the indices does not matter.
                ComplexNumber e = ui.Get<ComplexNumber[,]>("OutputField_" + side)[pixel, pixel];
                // The expected text has the irradiance in scientific form with three decimals, two
                // spaces, and the phase from `Atan2`, which lies in (-π, π].
                Assert.Equal(string.Format("{0:0.000E0},  {1:0.000} radians", CM.Intensity(e), Math.Atan2(e.Im, e.Re)), ui.Text("textBox_IandPhase_" + side));
            }
        }

        [Fact]
        public void HigherResolution()
        {
            using (Ui ui = new Ui())
            {
                // `radioButton2` in the `Resolution` dialog selects the 401-point grid.
                ui.Click("chooseResolutionToolStripMenuItem", f => { ((Resolution)f).radioButton2.Checked = true; });
                Assert.Equal(401, ui.Get<int>("Nx"));
                // The index map is rebuilt at the new size, not only `Nx`.
                Assert.Equal(401, ui.Get<double[,]>("IndexMatrix_X").GetLength(0));
                // The input is regenerated and renormalised to 1e-3 on the finer grid.
                Assert.Equal(1e-3, Power(ui, "InputField_X"), 6);
                Assert.Equal("High", ui.Text("label_Res"));
            }
        }

        [Fact]
        public void BirefringenceRaisesTheYIndex()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("birefringenceToolStripMenuItem", f =>
                {
                    Birefring d = (Birefring)f;
                    d.radioButton_Birefring_Yes.Checked = true; d.numericUpDown_PercentBirefringence.Value = 2;
                });
                // With 2 %, every Y index is 1.02 times the X index at the same cell; the centre
                // is checked to 12 decimals.
                Assert.Equal(1.02 * ui.Get<double[,]>("IndexMatrix_X")[C, C], ui.Get<double[,]>("IndexMatrix_Y")[C, C], 12);
                Assert.Equal("True", ui.Text("label_Birefringence"));
                // every index is 2 % higher for Y, so the Y mode index is about 2 % above X's
                ui.Click("radioButton_fortyFiveDeg");
                // A short 2 µm propagation in 1 µm steps is enough to fill the two mode-index
                // labels.
                ui.Propagate(2e-6, 1e-6);
                double hp = double.Parse(ui.Text("label_Mode_HP_eff_index")), vp = double.Parse(ui.Text("label_Mode_VP_eff_index"));
                // A 2 % rise would put `vp - hp` at 0.02·`hp`; the range allows 1.8 % to 2.2 %.
                Assert.InRange(vp - hp, 0.018 * hp, 0.022 * hp);
            }
        }

        [Fact]
        public void ManualReferenceIndex()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("setReferenceIndexToolStripMenuItem", f =>
                {
                    Reference_Index d = (Reference_Index)f;
                    d.radioButton_reference_index_Yes.Checked = true; d.textBox_reference_index.Text = "1.452";
                });
                Assert.Equal(1.452, ui.Get<double>("ReferenceIndex"));
                // The label shows the index with four decimals.
                Assert.Equal("1.4520", ui.Text("label_RefIndex"));
            }
        }

        [Fact]
        public void NonlinearIndexFeedsBackTheIrradiance()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("nonlinearIndexToolStripMenuItem", f => { ((Nonlinear_Index)f).radioButton_n2Yes.Checked = true; });
                // Turning the nonlinear index on also switches automatic propagation on, which the
                // `button_Pause` click relies on.
                Assert.True(ui.Get<bool>("AutoPropagate"));
                ui.Get<NumericUpDown>("numericUpDown_AutoPropTo").Value = 1;
                ui.Click("button_Pause");
                ComplexNumber[,] ave = ui.Get<ComplexNumber[,]>("AveOutputField_X");
                // The ratio is checked against 1 rather than the two values against each other.
                // Values this small would agree to 9 decimals even if they differed greatly.
                Assert.Equal(1.0, ui.Get<double[,]>("IndexMatrix2")[C, C] / (2.6e-20 * CM.Intensity(ave[C, C]) / (2 * 377)), 9);
                Assert.True(ui.Get<Label>("label_n2").Visible);
            }
        }

        [Fact]
        public void GainSaturationSettings()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("gainSaturationToolStripMenuItem", f =>
                {
                    Gain_Saturation d = (Gain_Saturation)f;
                    d.radioButton_Isat_Yes.Checked = true; d.radioButton_Homo.Checked = true; d.textBox_Isat.Text = "2E9";
                });
                // `radioButton_Isat_Yes` sets `GS` and `radioButton_Homo` sets `HGS`; both must be
                // true.
                Assert.True(ui.Get<bool>("GS") && ui.Get<bool>("HGS"));
                Assert.Equal(2e9, ui.Get<double>("Isat"));
                // The label shows "H" for the homogeneous choice.
                Assert.Equal("H", ui.Text("label_IorH"));
            }
        }

        [Fact]
        public void VideoFramesWriteFrameImages()
        {
            using (Ui ui = new Ui())
            {
                string frames = Path.Combine(ui.Folder, "frame");
                // Each frame's propagation covers 2 µm.
                ui.Click("step4ToolStripMenuItem", f => { ((Propagate)f).textBox_Prop_Distance.Text = "2E-06"; });
                ui.Click("videoFramesToolStripMenuItem", f =>
                {
                    Video_Frames d = (Video_Frames)f;
                    // the Save dialog it opens is answered by a second timer
                    ui.Do(() => Ui.Of<Button>(d, "button_Browse").PerformClick(), null, frames);
                    d.radioButton_Video_Yes.Checked = true;
                }, frames);
                // The name typed into the Save dialog is kept as the base name for the frame
                // files.
                Assert.Equal(frames, ui.Get<string>("ImageFileName"));
                ui.Get<NumericUpDown>("numericUpDown_AutoPropTo").Value = 2;
                ui.Click("button_Pause");
                // Frame files are named base + side + step number + ".bmp". Only the X file of
                // step 1 and the Y file of step 2 are checked.
                Assert.True(File.Exists(frames + "X1.bmp") && File.Exists(frames + "Y2.bmp"));
            }
        }

        [Fact]
        public void ImaginaryDistanceFindsTheFundamentalMode()
        {
            using (Ui ui = new Ui())
            {
                // Semi-vectorial propagation is switched on before the imaginary-distance mode is
                // set.
                ui.Click("radioButton_SemiVectoral_Yes");
                ui.Click("findFundamentalModeUsingImagZPropagationToolStripMenuItem", f => { ((Imaginary_Z)f).radioButton_ImagZ_Yes.Checked = true; });
                Assert.True(ui.Get<bool>("Imag_Z"));
                ui.Click("radioButton_Auto_Yes");
                ui.Get<NumericUpDown>("numericUpDown_AutoPropTo").Value = 5;
                // Five automatic steps are run before the mode index is read.
                ui.Click("button_Pause");
                double v = ui.Get<double>("V");
                // The first mode returned is taken as LP01. The wavelength 1.4e-6 is the window's
                // default, as the reopened project shows in
                // `SaveThenOpenRestoresTheProjectAndItsFields`.
                Mode lp01 = MC.findFiberModes(1.4e-6, 10, 1.46, 3e-6, v)[0];
                // β·λ/2π converts the propagation constant to an effective index, which must match
                // `HP_neff` to four decimals.
                Assert.Equal(lp01.Beta * 1.4e-6 / (2 * Math.PI), ui.Get<double>("HP_neff"), 4);
            }
        }

        [Fact]
        public void ManualRadiusForPower()
        {
            using (Ui ui = new Ui())
            {
                ui.Click("manualRadiusForPowerCalculationsToolStripMenuItem", f =>
                {
                    PowerRadius d = (PowerRadius)f;
                    d.radioButton_Yes.Checked = true; d.textBox_maxRadius.Text = "2E-06";
                });
                ComplexNumber[,] e = ui.Get<ComplexNumber[,]>("InputField_X");
                // The input power is now the power within 2 µm of the centre, scaled by the same
                // 754 as `Power`.
                Assert.Equal(MM.PowerInBucket(ref e, ui.Get<double>("delta"), 2e-6) / 754, ui.Get<double>("InputPower_X"), 12);
                // The 2 µm bucket holds between half and 60 % of the 1e-3 beam.
                Assert.InRange(ui.Get<double>("InputPower_X"), 0.5e-3, 0.6e-3);
                Assert.True(ui.Get<Label>("label_Manual_Radius").Visible);
            }
        }

        [Fact]
        public void SaveThenOpenRestoresTheProjectAndItsFields()
        {
            using (Ui ui = new Ui())
            {
                string project = Path.Combine(ui.Folder, "run.txt");
                ui.Propagate();
                ComplexNumber output = ui.Get<ComplexNumber[,]>("OutputField_X")[C, C];
                double delta = ui.Get<double>("delta");
                ui.Click("saveFileToolStripMenuItem", null, project);
                // Saving writes eight binary field files next to the project text, one per
                // extension, under the same base name.
                foreach (string ext in new[] { ".igx", ".igy", ".ogx", ".ogy", ".agx", ".agy", ".pgx", ".pgy" })
                    Assert.True(File.Exists(Path.ChangeExtension(project, ext)), ext);
                // The wavelength is changed after saving, so reopening must bring back 1.4e-6.
                ui.Click("step1ToolStripMenuItem", f => { ((Initial_Values)f).textBox_wavelength.Text = "1.55E-6"; });
                // `ProjectSaved` is forced to true after the change, so Open meets the same saved
                // state it had right after Save.
                ui.Set("ProjectSaved", true);
                ui.Click("openToolStripMenuItem", null, project);
                Assert.Equal(1.4e-6, ui.Get<double>("Wavelength"));
                Assert.Equal(delta, ui.Get<double>("delta"));
                Assert.Equal(output, ui.Get<ComplexNumber[,]>("OutputField_X")[C, C]);
                // The project name is the file name without its extension.
                Assert.Equal("run", ui.Get<TextBox>("textBox_Project_Name").Text);
                // The peak-irradiance button is enabled again because the reopened project has an
                // output.
                Assert.True(ui.Get<Button>("button_Peak_I").Enabled);
            }
        }

        [Fact]
        public void OpeningAProjectWithAdvancedOptionsShowsTheLicenceNotice()
        {
            using (Ui ui = new Ui())
            {
                string project = Path.Combine(ui.Folder, "nl.txt");
                // The project is saved with the nonlinear index switched on.
                ui.Click("nonlinearIndexToolStripMenuItem", f => { ((Nonlinear_Index)f).radioButton_n2Yes.Checked = true; });
                ui.Click("saveFileToolStripMenuItem", null, project);
                ui.Click("openToolStripMenuItem", null, project);
                // `ui.Messages` holds the texts of the message boxes shown; one of them must
                // mention the licence.
                Assert.Contains(ui.Messages, m => m.Contains("not yet licensed"));
                // After reopening, the nonlinear option is left off.
                Assert.False(ui.Get<bool>("NI"));
            }
        }

        [Fact]
        public void SaveImagesWritesAllSix()
        {
            using (Ui ui = new Ui())
            {
                string name = Path.Combine(ui.Folder, "pics");
                ui.Click("Save_Images_ToolStripMenuItem", null, name);
                // One bitmap is written for each of the six images, named base + "_" + part +
                // ".bmp".
                foreach (string part in new[] { "Index", "Gain", "InputX", "InputY", "OutputX", "OutputY" })
                    Assert.True(File.Exists(name + "_" + part + ".bmp"), part);
            }
        }
    }
}
