/*
 * Builds the inputs for a run: the X and Y index matrices and the gain matrix for the chosen core
 * design, the reference index, the launch field and the step count along z. It also writes every
 * setting to a project file. generateGainAndIndexFiles fills IndexMatrix_X and GainMatrix, derives
 * IndexMatrix_Y from them and then applies the bend to both. generateInputField builds InputField
 * from Gaussians, computed modes or the previous output; AdjustInputPowerLevel then rescales it to
 * Power, and separateInputField splits it into InputField_X and InputField_Y by polarization. Mode
 * work goes through GetModes, whose core index, cladding index and core radius come from helpers
 * that classify the structure with isPCF, isSPCF, isLeaky and isMCF. All methods share the form's
 * fields rather than passing results, so a field such as Core_Rings changed by one method is seen
 * by the others.
 */
using System;
using System.IO;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        #region Input and Output Files
        /// <summary>
        /// Writes one "Label: value" line per setting in a fixed order. The labels, not the field
        /// names, identify each value, so a reader must match the same labels and order. Booleans
        /// are written as True or False, and strings such as CD, InputType and InputPolarization
        /// are written as stored.
        /// </summary>
        private void saveData(string fileName)
        {
            // new StreamWriter(fileName) replaces any existing file of that name rather than
            // appending, and the using block disposes the writer even if a write throws.
            using (StreamWriter write = new StreamWriter(fileName))
            {
                write.WriteLine("Title: Project file for FD Full Vectorial Waveguide Propagator");

                // Numbers go through ToString() with the current culture, so the decimal separator
                // in the file follows the machine's culture settings.
                write.WriteLine("Matrix Dimension: {0}", Nx.ToString());
                write.WriteLine("Wavelength: {0}", Wavelength.ToString());
                write.WriteLine("Bend_Radius: {0}", Bend_Radius.ToString());
                write.WriteLine("Impedance: {0}", Impedance.ToString());
                write.WriteLine("Display_Type: {0}", DisplayType);

                write.WriteLine("Rect_Width: {0}", Rect_Width.ToString());
                write.WriteLine("Rect_Height: {0}", Rect_Height.ToString());
                write.WriteLine("Rect_Index0: {0}", Rect_Index0.ToString());
                write.WriteLine("Silica Index: {0}", Silica_Index.ToString());
                write.WriteLine("Rect_Index1: {0}", Rect_Index1.ToString());
                write.WriteLine("Rect_Index2: {0}", Rect_Index2.ToString());
                write.WriteLine("Rect_Index3: {0}", Rect_Index3.ToString());

                write.WriteLine("D for Rectangular Waveguides: {0}", D_R.ToString());

                write.WriteLine("Max_Radius: {0}", Max_Radius.ToString());
                write.WriteLine("Manual Power Radius: {0}", ManualPowerRadius.ToString());
                write.WriteLine("Radius for Power: {0}", Max_Rad_for_Power.ToString());

                write.WriteLine("CD: {0}", CD);  // Circular, Concentric, Hexagonal, Rectangle, Segmented Hexagonal, Graded Index
                write.WriteLine("Core_Rings: {0}", Core_Rings.ToString()); // number of rings for Hex and Circular

                write.WriteLine("Segmented Hex Core Rings: {0}", Seg_Core_Rings.ToString());
                write.WriteLine("Pitch: {0}", Pitch.ToString());
                write.WriteLine("Hex Seg Pitch: {0}", Seg_Pitch.ToString());

                write.WriteLine("Silica_Loss: {0}", Silica_Loss.ToString());
                // Core_Ring_Radius and Cores_in_Ring are written for indices 1 to 5 only, while
                // Core_Radius, Core_Index and Core_Gain also include index 0, the center entry.
                for (int i = 1; i < 6; i++)
                {
                    write.WriteLine("Core_Ring_Radius_{0}: {1}", i.ToString(), Core_Ring_Radius[i].ToString());
                }
                for (int i = 0; i < 6; i++)
                {
                    write.WriteLine("Core_Radius_{0}: {1}", i.ToString(), Core_Radius[i].ToString());
                }
                for (int i = 0; i < 6; i++)
                {
                    write.WriteLine("Core_Index_{0}: {1}", i.ToString(), Core_Index[i].ToString());
                }
                for (int i = 0; i < 6; i++)
                {
                    write.WriteLine("Core_Gain_{0}: {1}", i.ToString(), Core_Gain[i].ToString());
                }

                for (int i = 1; i < 6; i++)
                {
                    write.WriteLine("Cores_in_Ring_{0}: {1}", i.ToString(), Cores_in_Ring[i].ToString());
                }

                // Indices below 10 get a leading zero, so the 19 labels run from Segment_Index_00
                // to Segment_Index_18 with equal width; for i = 3 the label is Segment_Index_03.
                for (int i = 0; i < 19; i++)
                {
                    if (i < 10)
                        write.WriteLine("Segment_Index_0{0}: {1}", i.ToString(), Seg_HexCoreIndex[i].ToString());
                    else
                        write.WriteLine("Segment_Index_{0}: {1}", i.ToString(), Seg_HexCoreIndex[i].ToString());
                }
                for (int i = 0; i < 19; i++)
                {
                    if (i < 10)
                        write.WriteLine("Segment_Gain_0{0}: {1}", i.ToString(), Seg_HexCoreGain[i].ToString());
                    else
                        write.WriteLine("Segment_Gain_{0}: {1}", i.ToString(), Seg_HexCoreGain[i].ToString());
                }

                write.WriteLine("Power: {0}", Power.ToString());   // total power in input field

                write.WriteLine("Input_Type: {0}", InputType);  // "Gaussian", "Cal_Mode" or "Current Output"
                write.WriteLine("Waist_Radius: {0}", Waist_Radius.ToString());
                write.WriteLine("Waist_Location: {0}", Waist_Location.ToString());
                write.WriteLine("X_Offset: {0}", X_Offset.ToString());
                write.WriteLine("Y_Offset: {0}", Y_Offset.ToString());
                write.WriteLine("Tilt_Angle_Z: {0}", Tilt_Angle_Z.ToString());
                write.WriteLine("Tilt_Angle_X: {0}", Tilt_Angle_X.ToString());
                write.WriteLine("Number of Gaussians: {0}", NumberOfGaussians.ToString());
                write.WriteLine("Gaussian Spacing: {0}", GaussianSpacing.ToString());
                write.WriteLine("EF_to_Propagate: {0}", EF_to_Propagate.ToString());

                write.WriteLine("Mode_to_Propagate: {0}", Mode_to_Propagate.ToString()); //int
                write.WriteLine("Mode_to_Propagate2: {0}", Mode_to_Propagate2.ToString()); //int

                // Here the label and the field name differ: Z is saved as Propagation_Distance,
                // Delta_z as Propagation_Step_Size and Acc_Z as Accumulated_Z.
                write.WriteLine("Propagation_Distance: {0}", Z.ToString());
                write.WriteLine("Propagation_Step_Size: {0}", Delta_z.ToString());
                write.WriteLine("Accumulated_Z: {0}", Acc_Z.ToString());

                write.WriteLine("Nonlinear Index: {0}", NI.ToString());
                write.WriteLine("n^2: {0}", nSquared.ToString());
                write.WriteLine("Gain Saturation: {0}", GS.ToString());
                write.WriteLine("Isat: {0}", Isat.ToString());
                write.WriteLine("Homogeneous: {0}", HGS.ToString());

                write.WriteLine("Save Images: {0}", SaveImages.ToString());
                write.WriteLine("Display Data on Images: {0}", DisplayDataOnImages.ToString());
                write.WriteLine("Save All Images: {0}", SaveAllImages.ToString());
                write.WriteLine("Auto Propagate: {0}", AutoPropagate.ToString());
                write.WriteLine("Auto Propagate Counts: {0}", AutoPropCounts.ToString());
                write.WriteLine("Auto Propagate To: {0}", AutoPropTo.ToString());

                write.WriteLine("Tapered Fiber: {0}", TaperedFiber.ToString());
                write.WriteLine("Max Core Radius: {0}", MaxCoreRadius.ToString());
                write.WriteLine("Min Core Radius: {0}", MinCoreRadius.ToString());
                write.WriteLine("Z1: {0}", Z1.ToString());
                write.WriteLine("Z2: {0}", Z2.ToString());
                write.WriteLine("Z3: {0}", Z3.ToString());
                write.WriteLine("Z4: {0}", Z4.ToString());
                write.WriteLine("n1: {0}", n1.ToString());
                write.WriteLine("n2: {0}", n2.ToString());
                write.WriteLine("n3.Real: {0}", n3.ToString());
                write.WriteLine("n4: {0}", n4.ToString());
                write.WriteLine("n5: {0}", n5.ToString());
                write.WriteLine("np: {0}", np.ToString());
                write.WriteLine("Ce: {0}", Ce.ToString());

                write.WriteLine("AP_InputIntensity_X: {0}", FirstPeakInputIntensity_X.ToString());
                write.WriteLine("AP_InputPower_X: {0}", FirstInputPower_X.ToString());
                write.WriteLine("AP_InputIntensity_Y: {0}", FirstPeakInputIntensity_Y.ToString());
                write.WriteLine("AP_InputPower_Y: {0}", FirstInputPower_Y.ToString());

                write.WriteLine("Imaginary Z Propagation: {0}", Imag_Z.ToString());
                write.WriteLine("Imag Z Prop Step Increment: {0}", ImagZStepIncrement.ToString());

                write.WriteLine("Effective Index: {0}", HP_neff.ToString());

                write.WriteLine("Adjust Phase for Re-imaging Waveguide: {0}", AdjustPhases.ToString());
                write.WriteLine("Linear Intensity: {0}", LinearIntensity.ToString());

                write.WriteLine("Input Polarization: {0}", InputPolarization);
                write.WriteLine("Birefringence: {0}", Birefringence.ToString());
                write.WriteLine("Birefringence Percentage: {0}", BiRef.ToString());

                write.WriteLine("Reference Index: {0}", ReferenceIndex.ToString());
                write.WriteLine("Manual Ref Index: {0}", ManualRefIndex.ToString());
                write.WriteLine("Temp Manual Ref Index: {0}", TempManualRefIndex.ToString());
                write.WriteLine("Temp Z: {0}", TempZ.ToString());
                write.WriteLine("Temp Delta_z: {0}", TempDelta_z.ToString());
                write.WriteLine("Temp Ref Index: {0}", TempReferenceIndex.ToString());

                write.WriteLine("Semi-vectoral: {0}", SemiVectoral.ToString());

                write.Close();
            }
        }
        #endregion
        #region Other Stuff

        /// <summary>
        /// Rebuilds IndexMatrix_X and GainMatrix for the current design, then derives IndexMatrix_Y
        /// and applies the bend. When a branch matches, each call therefore starts from freshly
        /// built matrices rather than compounding the bend factor of an earlier call.
        /// </summary>
        private void generateGainAndIndexFiles()
        {
            // TaperedFiber is tested before CD, so a tapered fiber uses the tapered builder
            // whatever CD holds. It is the only branch that passes Z, and it fills both matrices
            // in one call.
            if (TaperedFiber)
            {
                IndexDistributionCartesian.Tapered(Z, ref IndexMatrix_X, ref GainMatrix, Core_Index, Core_Gain,
                    Nx, Z1, Z2, Z3, Z4, n1, n2, n3, n4, n5, MaxCoreRadius, MinCoreRadius, delta);
            }
            else if(CD == "Rectangle")
            {
                IndexDistributionCartesian.Rectangle(ref IndexMatrix_X, Nx, delta, Rect_Width, Rect_Height, D_R,
                    Rect_Index0, Rect_Index1, Rect_Index2, Rect_Index3);
                GainDistributionCartesian.Rectangle(ref GainMatrix, Silica_Loss, Nx, Rect_Width, Rect_Height, 
                    Rect_Waveguide_Gain, delta);
            }
            else if(CD == "Circular")
            {
                IndexDistributionCartesian.Circular(Silica_Index, ref IndexMatrix_X, Core_Index, Core_Rings, Core_Radius, TaperedFiber, 
                    Cores_in_Ring, Core_Ring_Radius, Nx, delta);
                GainDistributionCartesian.Circular(ref GainMatrix, Silica_Loss, Nx, Core_Radius, Core_Gain, Core_Rings, TaperedFiber,
                    Cores_in_Ring, Core_Ring_Radius, delta);
            }
            else if(CD == "Hexagonal")
            {
                IndexDistributionCartesian.Hexagonal(Core_Rings, Silica_Index, Core_Index, ref IndexMatrix_X, Core_Radius, Pitch, 
                    Nx, CD, TaperedFiber, Cores_in_Ring, delta);
                GainDistributionCartesian.Hexagonal(ref GainMatrix, Silica_Loss, Core_Rings, CD, TaperedFiber, Cores_in_Ring,
                    Pitch, Nx, Core_Radius, Core_Gain, delta);
            }
            else if (CD == "Concentric")
            {
                IndexDistributionCartesian.Concentric(ref IndexMatrix_X, Silica_Index, Core_Index, Core_Rings, Core_Radius, Nx, delta);
                GainDistributionCartesian.Concentric(ref GainMatrix, Silica_Loss, Nx, Core_Radius, Core_Rings, Core_Gain, delta);
            }
            else if (CD == "Segmented Hexagonal")
            {
                IndexDistributionCartesian.SegHex(Seg_Pitch, Seg_HexCoreIndex, Seg_Core_Rings, Cores_in_Ring, ref IndexMatrix_X, Silica_Index,
                    Nx, delta);
                GainDistributionCartesian.SegHex(Seg_Pitch, Seg_HexCoreGain, Seg_Core_Rings, Cores_in_Ring, ref GainMatrix, Nx, delta);
            }
            else if (CD == "Graded Index")
            {
                IndexDistributionCartesian.Quadratic(Nx, delta, ref IndexMatrix_X, Silica_Index, Core_Radius[0], np, Ce);
                // Core_Rings is set to 0 on the form itself, so the gain builder uses only the
                // center entry. The zero remains for every later method that reads Core_Rings,
                // including saveData, Veff and CheckForIndexLessThanOne.
                Core_Rings = 0;
                GainDistributionCartesian.Circular(ref GainMatrix, Silica_Loss, Nx, Core_Radius, Core_Gain, Core_Rings, TaperedFiber, Cores_in_Ring, Core_Ring_Radius, delta);
            }

            // br stays 1.0 without birefringence; with it, BiRef is treated as a percentage, so
            // BiRef = 2 gives br = 1.02.
            double br = 1.0;
            if (Birefringence)
            {
                br = 1.0 + Convert.ToDouble(BiRef) / 100.0;
            }

            // IndexMatrix_Y comes from IndexMatrix_X and br through MM.Mult before the bend, and
            // AddBend then scales X and Y by the same factor at each grid point.
            IndexMatrix_Y = MM.Mult(IndexMatrix_X, br); // for birefringence

            AddBend(Bend_Radius);

        }

        /// <summary>
        /// Scales both index matrices in place by a factor that depends only on the row offset x
        /// from the center row. Every column iy in a row gets the same factor, and repeated calls
        /// on the same matrices compound.
        /// </summary>
        private void AddBend(double bendRadius)
        {
            // Integer division picks the center row: Nx = 101 gives center 50, so ix = 0 sits at x
            // = -50·delta; an even Nx = 100 gives 49, half a row short of the midpoint 49.5.
            int center = (Nx - 1) / 2;
            double x, ind_factor;
            for (int ix = 0; ix < Nx; ix++)
            {
                for (int iy = 0; iy < Nx; iy++)
                {
                    x = (ix - center) * delta;
                    // Index is scaled by sqrt(1 + 2x/R), which rises on the +x side and falls on
                    // the -x side. If x < -R/2 the argument is negative and the result is NaN.
                    // Example: x = 1e-6, R = 1e-2 gives a factor of about 1.0001.
                    ind_factor = Math.Sqrt(1.0 + 2.0 * x / bendRadius);
                    IndexMatrix_X[ix, iy] = IndexMatrix_X[ix, iy] * ind_factor;
                    IndexMatrix_Y[ix, iy] = IndexMatrix_Y[ix, iy] * ind_factor;
                }
            }
        }

        /// <summary>
        /// Sets ReferenceIndex from the structure type by testing isPCF, then isLeaky, then isMCF,
        /// and falls back to a Rectangle rule or Silica_Index; the first matching test wins.
        /// </summary>
        private void findRefIndex()
        {
            // ManualRefIndex is cleared and ReferenceIndex zeroed first, so calling this discards
            // any manually entered reference index.
            ManualRefIndex = false;
            ReferenceIndex = 0.0;
            if (isPCF())  // equation for FSM
            {
                ReferenceIndex = MC.find_nFSM(Wavelength, Silica_Index, Core_Radius[1], Pitch, 1, 5000);
            }
            else if (isLeaky())  // "extended core radius"
            {
                ReferenceIndex = 0.998 * Silica_Index;
            }
            else if (isMCF())
            {
                if (Imag_Z)
                    ReferenceIndex = 0.95 * Silica_Index;
                else
                    ReferenceIndex = Silica_Index;
            }
            else
            {
                if (CD == "Rectangle")
                {
                    // Takes the smallest of Rect_Index1, Rect_Index3 and Rect_Index2 and weights
                    // it 1 to 9 with Rect_Index0. With 1.44, 1.45, 1.0 and Rect_Index0 = 1.5, the
                    // minimum is 1.0 and the result is (1.0 + 13.5) / 10 = 1.45.
                    if (Rect_Index1 < Rect_Index3)
                        ReferenceIndex = Rect_Index1;
                    else
                        ReferenceIndex = Rect_Index3;
                    if (ReferenceIndex > Rect_Index2)
                        ReferenceIndex = Rect_Index2;
                    ReferenceIndex = (ReferenceIndex + 9.0 * Rect_Index0) / 10.0;
                }
                else
                {
                    ReferenceIndex = Silica_Index;
                }
            }
        }

        /// <summary>
        /// Fills InputField according to InputType. Every branch that produces a field finishes
        /// with AdjustInputPowerLevel, which also splits the field into InputField_X and
        /// InputField_Y. When no mode can be computed, or a chosen mode has no positive Beta, only
        /// a message is shown and the input fields keep their previous contents.
        /// </summary>
        private void generateInputField()
        {
            if (InputType == "Gaussian")
            {
                gaussianField(Waist_Radius, Waist_Location, X_Offset, Y_Offset, NumberOfGaussians, GaussianSpacing, AdjustPhases);
                // Tilting happens before the power is rescaled, and it is skipped entirely when
                // both tilt angles are exactly zero.
                if ((Tilt_Angle_X != 0.0) || (Tilt_Angle_Z != 0.0))
                    tiltInputField();
                AdjustInputPowerLevel();
            }
            else if (InputType == "Cal_Mode")  // one mode single or multimode input
            {
                if (canCalculateMode())
                {

                    GetModes();

                    // Both selected modes need a Beta above zero. After GetModes, a PCF or
                    // multicore fiber keeps Beta only at index 0, so choosing any other mode
                    // number for such a fiber ends in the message below.
                    if ((modes[Mode_to_Propagate].Beta > 0.0) && (modes[Mode_to_Propagate2].Beta > 0.0))  //must have non-zero eigenvalues
                    {
                        
                        InputField = MC.singleModeField(modes[Mode_to_Propagate], coreRadius(), V, coreIndex(), Wavelength, Impedance,
                            Power, Nx, delta);
                        // When the two mode numbers differ, the second mode's field is computed
                        // with the same arguments and combined through MM.Add; equal numbers give
                        // a single-mode input.
                        if (Mode_to_Propagate != Mode_to_Propagate2)
                        {
                            ComplexNumber[,] secondModeField = MC.singleModeField(modes[Mode_to_Propagate2], coreRadius(), V, coreIndex(),
                                Wavelength, Impedance, Power, Nx, delta);

                            InputField = MM.Add(InputField, secondModeField);
                        }
                        AdjustInputPowerLevel();
                    }
                    else
                    {
                        MessageBox.Show("The currently selected mode does not exist for this structure.");
                    }
                }
                else
                {
                    MessageBox.Show("I cannot calculate modes for this device. Try using imaginary z-axis propagation.");

                }
            }
            else
            {
                // Input Type = "Current Output"
                InputField = MM.Add(ref InputField_X,ref InputField_Y); // for vectorial
                // The previous X and Y inputs are first combined into InputField, then rescaled to
                // Power and split again by the current InputPolarization, so a polarization change
                // between runs reshapes a carried-over output.
                AdjustInputPowerLevel();
            }
        }

        /// <summary>
        /// Scales InputField so that its measured power, MM.PowerInBeam divided by 2·Impedance,
        /// becomes Power. It then records Power as InputPower and calls separateInputField, so the
        /// split fields carry the rescaled amplitude.
        /// </summary>
        private void AdjustInputPowerLevel()
        {
            double Power_Test = 0.0;
            Power_Test = MM.PowerInBeam(ref InputField, delta) / (2.0 * Impedance);
            // The factor is the square root of the power ratio: Power = 1 and a measured 4 give
            // P_ratio = 0.5.
            double P_ratio = Math.Sqrt(Power / Power_Test);
            InputField = MM.Mult(ref InputField, P_ratio);
            InputPower = Power;
            separateInputField();
        }

        /// <summary>
        /// Rescales each output polarization on its own to the full Power, so when both are
        /// nonzero, OutputPower_X and OutputPower_Y each equal Power rather than sharing it.
        /// OutputIntensity_X and OutputIntensity_Y are filled from the fields as they were before
        /// this rescale.
        /// </summary>
        private void AdjustOutputPowerLevel()
        {
            MM.Intensity(ref OutputField_X, ref OutputIntensity_X);
            double Power_Test = MM.PowerInBeam(ref OutputField_X, delta) / (2.0 * Impedance);
            // A polarization with no power is left unscaled and reported as 0, which avoids
            // dividing Power by zero; a purely horizontal run therefore shows OutputPower_Y = 0.
            if (Power_Test == 0.0)
                OutputPower_X = 0.0;
            else
            {
                OutputField_X = MM.Mult(ref OutputField_X, Math.Sqrt(Power / Power_Test));
                OutputPower_X = Power;
            }

            MM.Intensity(ref OutputField_Y, ref OutputIntensity_Y);
            Power_Test = MM.PowerInBeam(ref OutputField_Y, delta) / (2.0 * Impedance);
            if (Power_Test == 0.0)
                OutputPower_Y = 0.0;
            else
            {
                OutputField_Y = MM.Mult(ref OutputField_Y, Math.Sqrt(Power / Power_Test));
                OutputPower_Y = Power;
            }
        }

        /// <summary>
        /// "Horizontal" and "Vertical" put InputField into one component and pass the other
        /// component to MM.Initialize with zeros. Any string other than the three listed leaves
        /// both components unchanged.
        /// </summary>
        private void separateInputField()
        {
            if (InputPolarization == "Horizontal")
            {
                MM.Equals(ref InputField, ref InputField_X);
                MM.Initialize(ref InputField_Y, 0.0, 0.0);
            }
            else if (InputPolarization == "Vertical")
            {
                MM.Equals(ref InputField, ref InputField_Y);
                MM.Initialize(ref InputField_X, 0.0, 0.0);
            }
            else if (InputPolarization == "45Degrees")
            {
                // For 45Degrees, each component gets InputField scaled by 1/sqrt(2) ≈ 0.7071.
                InputField_X = MM.Mult(ref InputField, 1.0 / Math.Sqrt(2.0));
                MM.Equals(ref InputField_X, ref InputField_Y);
            }
        }

        /// <summary>
        /// Raises any core or segment index below 1.0 to exactly 1.0 for the Hexagonal, Circular,
        /// Concentric and Segmented Hexagonal designs. Other designs, including Rectangle, are not
        /// checked.
        /// </summary>
        private void CheckForIndexLessThanOne()
        {
            bool index_less_than_one = false;
            if ((CD == "Hexagonal") || (CD == "Circular") || (CD == "Concentric"))
            {
                // The bound is inclusive, so indices 0 through Core_Rings are checked: the center
                // plus one entry per ring.
                for (int i = 0; i <= Core_Rings; i++)
                {
                    if (Core_Index[i] < 1.0)
                    {
                        Core_Index[i] = 1.0;
                        index_less_than_one = true;
                    }
                }
            }
            else if (CD == "Segmented Hexagonal")
            {
                for (int i = 0; i < 19; i++)
                {
                    if (Seg_HexCoreIndex[i] < 1.0)
                    {
                        Seg_HexCoreIndex[i] = 1.0;
                        index_less_than_one = true;
                    }
                }
            }
            // However many values were raised, at most one message is shown.
            if (index_less_than_one)
                MessageBox.Show("You had at least one index that was less than one so I set it equal to 1.");
        }

        /// <summary>
        /// Clamps the step to [1e-9, 1e-5] (1e-9 to 10.0 with imaginary z), keeps z at least one
        /// step, stores the step in Delta_z and the step count in Nz, and returns Nz * Delta_z. It
        /// shows one message if anything was changed.
        /// </summary>
        private double CalculateZandDeltaZ(double z, double delta_z)
        {
            double MinDelta_z = 1.0e-9;
            double MaxDelta_z = 1.0e-5;
            if (Imag_Z)
                MaxDelta_z = 10.0;
            double z_temp;
            bool changed_something = false;
            // Example without imaginary z: z = 5e-6 and delta_z = 1e-4 clamp delta_z to 1e-5, then
            // z is raised to 1e-5. One message appears, Nz = 1, and 1e-5 is returned.
            if (delta_z < MinDelta_z)
            {
                delta_z = MinDelta_z;
                changed_something = true;
            }
            else if (delta_z > MaxDelta_z)
            {
                delta_z = MaxDelta_z;
                changed_something = true;
            }
            if (z < delta_z)
            {
                z = delta_z;
                changed_something = true;
            }
            z_temp = z;
            Delta_z = delta_z;

            if (changed_something)
                MessageBox.Show("I made some necessary changes.", "Information");

            // Truncation alone can put an exact multiple one step short (z = 7e-5, delta_z = 1e-8
            // divides to 6999.99…); the 1.0000001 factor lifts it to 7000. Example: z = 1e-3,
            // delta_z = 1e-6 gives Nz = 1000.
            Nz = Convert.ToInt32(Math.Truncate(z_temp * 1.0000001 / Delta_z)); //1.0000001 works to give 1 for case of z = delta_z

            // The returned length is rounded down to whole steps: z = 2.5e-5 with delta_z = 1e-5
            // gives Nz = 2 and returns 2e-5, not 2.5e-5.
            z_temp = Nz * Delta_z;

            // OnAxisIradSteps depends on the new Nz, so it is recomputed before returning.
            calculateOnAxisISteps();

            return z_temp;
        }

        /// <summary>
        /// Sets OnAxisIradSteps to Nz / 200 with a floor of 1.0: Nz = 1000 gives 5.0, and Nz = 150
        /// gives 0.75, which is raised to 1.0. The value is a double and is not rounded here.
        /// </summary>
        private void calculateOnAxisISteps()
        {
            OnAxisIradSteps = Nz / 200.0;
            if (OnAxisIradSteps < 1.0)
                OnAxisIradSteps = 1.0;
        }

        /// <summary>
        /// Shows textMessage in the status label and paints the status label, the auto-save label
        /// and the status group box with the background color.
        /// </summary>
        private void statusInfo(string textMessage, System.Drawing.Color foreground, System.Drawing.Color background)
        {
            label_Status.Text = textMessage;
            label_Status.ForeColor = foreground;
            label_Status.BackColor = background;
            label_AutoSaveON.BackColor = background;
            groupBox_Status_Info.BackColor = background;
            // The group box text turns white only on the named Red, Blue and Green backgrounds,
            // and black on any other color.
            if((background == System.Drawing.Color.Red) || (background == System.Drawing.Color.Blue) 
                || (background == System.Drawing.Color.Green))
                groupBox_Status_Info.ForeColor = System.Drawing.Color.White;
            else
                groupBox_Status_Info.ForeColor = System.Drawing.Color.Black;
        }
        #endregion
        #region Diagnostic Functions

        /// <summary>
        /// Computes 2π·(radius / Wavelength)·na, so radius and Wavelength must share units: radius
        /// 4e-6, Wavelength 1e-6 and na 0.1 give about 2.513.
        /// </summary>
        private double v(double na, double radius)
        {
            return (2.0 * Math.PI) * (radius / Wavelength) * na;  //number of modes = v^2 / 2 in SM propagation case
        }

        /// <summary>
        /// Sums one (Na·radius)² term for the center core and one per ring, and returns k0 times
        /// the square root of the sum. Each ring term is weighted by the difference of
        /// HC_Tools.findNumberOfCores between that ring and the one inside it. With Core_Rings = 0,
        /// the result reduces to k0·Na·Core_Radius[0], the same value v() gives.
        /// </summary>
        private double Veff()  //A.M. Rubenchik and S.K. Turitsyn, “The extremal property of a fiber laser mode,” Optics Express, vol. 19, no. 3, p. 2665, Jan. 2011.
        {
            double k0 = 2.0 * Math.PI / Wavelength;
            double sum = Math.Pow(Na(Core_Index[0], Silica_Index) * Core_Radius[0], 2.0);
            for (int ring = 1; ring <= Core_Rings; ring++)
            {
                sum += (HC_Tools.findNumberOfCores(ring, CD, TaperedFiber, Cores_in_Ring) -
                    HC_Tools.findNumberOfCores(ring - 1, CD, TaperedFiber, Cores_in_Ring)) * Math.Pow(Na(Core_Index[ring], Silica_Index)*Core_Radius[ring],2.0);
            }
            return k0 * Math.Sqrt(sum);
        }

        /// <summary>
        /// The absolute value keeps the result real when the core index is below the cladding
        /// index, so both orders give the same number: 1.45 and 1.44 give sqrt(2.1025 − 2.0736) =
        /// 0.17.
        /// </summary>
        private double Na(double coreIndex, double claddingIndex)
        {
            return Math.Sqrt(Math.Abs(Math.Pow(coreIndex, 2) - Math.Pow(claddingIndex, 2)));
        }

        /// <summary>
        /// Stores NA from the given indices. V comes from Veff for a multicore fiber, where
        /// coreRadius is not used, and from v() with the given radius otherwise.
        /// </summary>
        private void CalculateNAandV(double coreIndex, double cladIndex, double coreRadius)
        {
            NA = Na(coreIndex, cladIndex);
            if (isMCF())
            {
                V = Veff();
            }
            else
            {
                V = v(NA, coreRadius);
            }
        }

        /// <summary>
        /// True only for CD "Hexagonal" with at least two rings, a center index exactly equal to
        /// Silica_Index, and at least one ring whose index is exactly 1.0. The equality tests are
        /// exact floating-point comparisons.
        /// </summary>
        private bool isPCF()
        {
            bool val = false;  //default value
            if (TaperedFiber)
            {
                val = false;
            }
                
            if (CD == "Hexagonal")
            {
                if (Core_Index[0] == Silica_Index)
                {
                    if(Core_Rings > 1)  // 2 rings or more
                    {
                        for (int ring = 1; ring <= Core_Rings; ring++)
                        {
                            if (Core_Index[ring] == 1.0)
                                val = true;
                        }
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// Same test as isPCF, but for CD "Circular" and needing only one ring.
        /// </summary>
        private bool isSPCF()
        {
            bool val = false;
            if (TaperedFiber)
            {
                val = false;
            }

            if (CD == "Circular")
            {
                if (Core_Index[0] == Silica_Index)
                {
                    if (Core_Rings > 0)  // at least one ring
                    {
                        for (int ring = 1; ring <= Core_Rings; ring++)
                        {
                            if (Core_Index[ring] == 1.0)
                                val = true;
                        }
                    }
                }
            }
            return val;
        }

        /// <summary>
        /// True for Hexagonal or Circular designs that have exactly one ring and a center index
        /// equal to Silica_Index; the ring's own index is not examined.
        /// </summary>
        private bool isLeaky()
        {
            bool val = false;
            if (TaperedFiber)
            {
                val = false;
            }

            if ((CD == "Hexagonal") || (CD == "Circular"))
                if (Core_Index[0] == Silica_Index)
                {
                    if (Core_Rings == 1) // only one ring
                    {
                        val = true;
                    }
                }
            return val;
        }

        /// <summary>
        /// Starts true for a Hexagonal or Circular design with at least one ring where none of the
        /// indices 0 through Core_Rings is exactly 1.0.
        /// </summary>
        private bool isMCF()
        {
            bool val = false;
            if ((CD == "Hexagonal") || (CD == "Circular"))
            {
                if (Core_Rings > 0)
                {
                    val = true;
                    for(int i = 0; i <= Core_Rings; i++)
                    {
                        if (Core_Index[i] == 1.0)
                            val = false;
                    }
                }
            }
            // The later checks can only clear the result: a tapered fiber is never multicore, and
            // a Circular design also needs at least two cores in its outermost ring.
            if (TaperedFiber)
            {
                val = false;
            }
            if (CD == "Circular")
            {
                if (Core_Rings > 0)
                {
                    if (Cores_in_Ring[Core_Rings] < 2)
                        val = false;

                }
            }

            return val;
        }

        /// <summary>
        /// Decides whether GetModes may supply the input field. A Rectangle or Graded Index design,
        /// or any unlisted CD, returns true only when the fiber is tapered.
        /// </summary>
        private bool canCalculateMode()
        {
            bool val = false;
            // With a taper this stays true unless the segmented hexagonal branch below sets it
            // false.
            if (TaperedFiber)
            {
                val = true;
            }
            // A Concentric design passes with no rings or when the center index exceeds the first
            // ring's index; equal indices fail.
            if (CD == "Concentric")
            {
                if(Core_Rings == 0)
                    val = true;
                else if(Core_Index[0] > Core_Index[1])
                    val = true;
            }
            else if (CD == "Hexagonal")
            {
                if (Core_Rings == 0)  // single mode fiber
                    if (Core_Index[0] > Silica_Index)
                        val = true;
                // isPCF already requires Core_Index[0] to equal Silica_Index, so this branch in
                // effect needs Silica_Index above 1.0.
                if (isPCF())  //index on channel which means "outside" is < 1.<
                {
                    if (Core_Index[0] > 1.0)  // but it is > 1.0
                        val = true;
                }
                if (isMCF())
                    val = true; // simple MC fibers have already been tested
            }
            else if (CD == "Circular")
            {
                if (Core_Rings == 0)
                    if (Core_Index[0] > Silica_Index)
                        val = true;
                if (isSPCF())  //index on channel which means "outside" is < 1.<
                {
                    if (Core_Index[0] > 1.0)  // but it is > 1.0
                        val = true;
                }
                if (isMCF())
                    val = true;
            }
            else if (CD == "Segmented Hexagonal")
            {
                // A segmented hexagonal design passes unless one of segments 1 to 6 has a higher
                // index than center segment 0; equal indices still pass. Segments 7 to 18 are not
                // compared.
                val = true;
                for (int i = 1; i < 7; i++)
                {
                    if (Seg_HexCoreIndex[0] < Seg_HexCoreIndex[i])
                        val = false;
                }
            }
            return val;
        }

        /// <summary>
        /// Sets NA and V from coreIndex(), clad_index() and coreRadius(), then stores in modes the
        /// result of MC.findFiberModes, called with MaxModes, V and the same core index and radius.
        /// The helpers are evaluated again for that call, so they must give the same values both
        /// times.
        /// </summary>
        private void GetModes()
        {
            CalculateNAandV(coreIndex(), clad_index(), coreRadius());

            modes = MC.findFiberModes(Wavelength, MaxModes, coreIndex(), coreRadius(), V);

            // For a PCF or multicore fiber, every entry from index 1 upward gets Beta 0 and L 0,
            // leaving only modes[0] as returned; generateInputField then rejects the zeroed
            // entries.
            if ((isPCF() || isMCF()))
            {
                for (int i = 1; i < MaxModes; i++)
                {
                    modes[i].Beta = 0.0;
                    modes[i].L = 0;
                }
            }
        }

        /// <summary>
        /// Returns the cladding index paired with coreIndex() and coreRadius(). That is
        /// Silica_Index by default and for tapered fibers, the mean of ring 1 for segmented
        /// hexagonal designs, and the first ring's index for Concentric. Hexagonal PCFs get a value
        /// from MC.find_nFSM, and Circular designs that pass isSPCF get a fill-factor average.
        /// </summary>
        private double clad_index()  // Routine for any CD
        {
            double val = Silica_Index; //default value
            if (TaperedFiber)
            {
                val = Silica_Index;
            }
            else if (CD == "Segmented Hexagonal")
            {
                if (Seg_Core_Rings > 0)
                {
                    // With at least one segment ring, the mean index of ring 1 from indexOfSegRing
                    // serves as the cladding.
                    val = indexOfSegRing(1);  // this returns silica index for clad rings > 2
                }
            }
            else if (CD == "Concentric")
            {
                if (Core_Rings == 0)
                    val = Silica_Index;
                else
                    val = Core_Index[1];	// lower index for second regime
            }
            else if (CD == "Hexagonal")
            {
                if (Core_Rings > 0)
                {
                    if (isPCF())
                    {
                        if (!isLeaky())
                        {
                            // The last argument here is 2000, while findRefIndex passes 5000 for
                            // the same call.
                            val = MC.find_nFSM(Wavelength, Silica_Index, Core_Radius[1], Pitch, 1, 2000);
                        }
                        else
                            val = 0.94 * Silica_Index;
                    }
                    else
                    {
                        val = Silica_Index;
                    }
                }
            }
            else if (CD == "Circular")
            {
                if (isSPCF())
        	    {
                    // lastGoodRing moves outward from ring 1 while the ring index equals
                    // Silica_Index and stops at the first ring that differs; it stays 1 when ring
                    // 1 already differs. Ring indices Silica, Silica, 1.0 give lastGoodRing = 2.
                    int lastGoodRing = 1;
                    for (int ring = 1; ring <= Core_Rings; ring++)
                    {
                        if (Core_Index[ring] == Silica_Index)
                        {
                            lastGoodRing = ring;
                        }
                        else
                        {
                            break;
                        }
                    }
                    try
                    {
                        // The area is an annulus from three core radii inside lastGoodRing's ring
                        // radius to three core radii beyond the outermost ring's radius.
                        double tot_area = Math.PI * (Math.Pow(Core_Ring_Radius[Core_Rings] + 3.0 * Core_Radius[Core_Rings], 2.0) -
                            Math.Pow(Core_Ring_Radius[lastGoodRing] - 3.0 * Core_Radius[lastGoodRing], 2.0));

                        double sum = 0.0; 
                        // sum is the total area of all cores in rings 1 to Core_Rings: each core
                        // is a disk of its ring's Core_Radius, counted Cores_in_Ring times.
                        for(int ring = 1; ring <= Core_Rings; ring++)
                        {
                            sum += Math.Pow(Core_Radius[ring],2.0) * Math.PI * Cores_in_Ring[ring];
                        }
                        double FF = sum / tot_area;


                        // val still holds Silica_Index here, so this averages Silica_Index² and 1
                        // by the area fraction FF: Silica_Index = 1.45 and FF = 0.2 give
                        // sqrt(2.1025·0.8 + 0.2) ≈ 1.372.
                        val = Math.Sqrt(Math.Pow(val, 2.0) * (1.0 - FF) + FF);
                    }
                    catch (Exception ex)
                    {
                        // Any exception thrown inside the try block falls back to Silica_Index and
                        // shows the exception's message.
                        val = Silica_Index;
                        MessageBox.Show(ex.Message);
		            }
                }
                else
                {
                    val = Silica_Index;
                }
            }
            else
            {
                val = Silica_Index;
            }
            return val;
        }

        /// <summary>
        /// For more than one core on a non-tapered fiber, returns N·(2·Core_Radius[1]/Pitch)² /
        /// (2·Rings + 1)², with N from HC_Tools.findNumberOfCores; otherwise it returns 1.0.
        /// Example: N = 7, Core_Radius[1] = 1e-6, Pitch = 4e-6 and Rings = 1 give 7·0.25/9 ≈ 0.194.
        /// </summary>
        private double FillFactor(int Rings)
        {
            double val = 0.0;
            int number_of_cores = HC_Tools.findNumberOfCores(Rings, CD, TaperedFiber, Cores_in_Ring);
            if ((number_of_cores > 1) && (!TaperedFiber))
                val = number_of_cores * Math.Pow(2.0 * Core_Radius[1] / Pitch, 2.0) / Math.Pow(2 * Rings + 1, 2.0);
            // for multicore devices the single core fiber needs to be equal to one.
            else
                val = 1.0;
            return val;
        }

        /// <summary>
        /// Returns the index of segment ring Ring: the center value for 0, the plain mean over that
        /// ring's segments for 1 and 2, and Silica_Index beyond 2.
        /// </summary>
        private double indexOfSegRing(int Ring)
        {
            double val = Silica_Index;
            double index_sum = 0.0;
            if (Ring == 0)
                val = Seg_HexCoreIndex[0];
            else if (Ring <= 2)
            {
                int cores_through_ring = HC_Tools.findNumberOfCores(Ring, CD, TaperedFiber, Cores_in_Ring);
                int cores_through_prev_ring = HC_Tools.findNumberOfCores(Ring - 1, CD, TaperedFiber, Cores_in_Ring);
                int cores_in_this_ring = cores_through_ring - cores_through_prev_ring;
                // The ring's segments run from the count through the previous ring up to, but not
                // including, the count through this ring. If HC_Tools.findNumberOfCores gives 1
                // and 7 for rings 0 and 1, ring 1 averages positions 1 to 6.
                for (int i = cores_through_prev_ring; i < cores_through_ring; i++)
                    index_sum += Seg_HexCoreIndex[i];
                val = index_sum / cores_in_this_ring;
                        
            }
            else if (Ring > 2)
            {
                val = Silica_Index;
            }
            return val;
        }

        /// <summary>
        /// Returns the radius that coreIndex() and GetModes pair with: MaxCoreRadius when tapered,
        /// half of Seg_Pitch for segmented hexagonal designs, and Core_Radius[0] for a plain core.
        /// PCF, SPCF and multicore designs get larger radii derived from their structure.
        /// </summary>
        private double coreRadius() // maximum radius for a feature
        {
            double val = Core_Radius[0];
            if (TaperedFiber)
                val = MaxCoreRadius;
            else if (CD == "Segmented Hexagonal")
                val = Seg_Pitch / 2.0;
            else if (CD == "Hexagonal")
            {
                val = Core_Radius[0];
                if (isPCF())
                {
                    if (isLeaky())
                    {
                        if (CD == "Hexagonal")
                            val = Pitch - Core_Radius[1];
                        else if (CD == "Circular")
                            val = Core_Ring_Radius[1] - Core_Radius[1];
                    }
                    else
                    {
                        // The last i below Core_Rings whose index equals Silica_Index sets the
                        // radius to (i + 1)·Pitch: Core_Index values Silica, 1.0, 1.0 with
                        // Core_Rings = 2 and Pitch = 5e-6 give 5e-6.
                        for (int i = 0; i < Core_Rings; i++)
                            if (Core_Index[i] == Silica_Index)
                                val = (i + 1) * Pitch;
                    }
                }

                else if (isMCF())
                {
                    // A hexagonal multicore radius reaches the outer edge of the outermost ring:
                    // Pitch = 10e-6, Core_Rings = 2 and Core_Radius[2] = 3e-6 give 23e-6.
                    val = Pitch * Core_Rings + Core_Radius[Core_Rings];
                }
            }
            else if (CD == "Circular")
            {
                val = Core_Radius[0];
                if (isSPCF())
                {
                    for (int i = 0; i < Core_Rings; i++)
                        if (Core_Index[i] == Silica_Index)
                            val = Core_Ring_Radius[i + 1] - Core_Radius[i + 1];
                }
                else if (isMCF())
                {
                    // A Circular multicore radius is the outermost ring's radius plus its core
                    // radius.
                    val = Core_Ring_Radius[Core_Rings] + Core_Radius[Core_Rings];
                }
            }
            return val;
        }

        /// <summary>
        /// Returns the core index paired with coreRadius() and clad_index(): Rect_Index0 for a
        /// rectangle and Seg_HexCoreIndex[0] for segmented hexagonal designs. PCF and SPCF designs
        /// give Silica_Index, and multicore fibers get a value derived from Veff.
        /// </summary>
        private double coreIndex()  // maximum core index
        {
            double val = Core_Index[0];
            if (TaperedFiber)
                val = Core_Index[0];
            if (CD == "Segmented Hexagonal")
                val = Seg_HexCoreIndex[0];
            // For Rectangle and Segmented Hexagonal the PCF, SPCF and MCF checks below are false,
            // so the value set here stands.
            if (CD == "Rectangle")
                val = Rect_Index0;
            else if (isPCF() || isSPCF()) 
                val = Silica_Index;
            else if (isMCF())
            {
                // if MCF then core has to be calculated so
                // nCore = sqrt((Veff / (k0 * b))^2 + nClad^2)
                // where b is the effective core size
                double core_r = coreRadius();
                double veff = Veff();
                double k0 = 2.0 * Math.PI / Wavelength;
                // The index is chosen so that k0·core_r·Na(val, Silica_Index), the form used in
                // v(), equals Veff; a larger Veff or a smaller core_r raises it.
                val = Math.Sqrt(Math.Pow(veff / (k0 * core_r), 2.0) + Math.Pow(Silica_Index, 2.0));

            }
            return val;
        }

        #endregion
        #region UI Control

        /// <summary>
        /// Makes the latest output the next input. When both output fields are zero, only a message
        /// is shown, yet InputType still becomes "Current Output" and Acc_Z is still set. The next
        /// generateInputField then combines whatever InputField_X and InputField_Y already hold.
        /// </summary>
        private void SetInputToCurrentOutput(bool resetAcc_Z)
        {
            bool x_is_zero = MM.IsZero(ref OutputField_X);
            if (MM.IsZero(ref OutputField_Y) && x_is_zero)
            {
                MessageBox.Show("No output currently exists so one propagation will occur before the output will be used as input.", "Information");
            }
            else
            {
                // When InputType is already "Current Output", Nz, the on-axis steps, the MM.Equals
                // calls, the input images and the input powers are all left as they are; only
                // Acc_Z and the label below change.
                if(InputType != "Current Output")
                {
                    SetNz();

                    calculateOnAxisISteps();

                    MM.Equals(ref OutputField_X, ref InputField_X);
                    MM.Equals(ref OutputField_Y, ref InputField_Y);

                    DrawInputImages(false); 

                    InputPower_X = OutputPower_X;
                    InputPower_Y = OutputPower_Y;
                }
            }
            // Acc_Z is either reset to 0 or set to Nz·Delta_z, a single run's length, rather than
            // added to its earlier value.
            if (resetAcc_Z)
                Acc_Z = 0.0;
            else
                Acc_Z = Nz * Delta_z;
            InputType = "Current Output";
            label_Input_Type.Text = InputType;
        }

        /// <summary>
        /// Adds 1e-10 before truncating so that a Z that is a whole number of steps is not cut one
        /// short: Z = 1e-3 and Delta_z = 1e-6 give 1000.0001, so Nz = 1000. Unlike
        /// CalculateZandDeltaZ, no limits are applied to Delta_z.
        /// </summary>
        private void SetNz()
        {
            Nz = Convert.ToInt32(Math.Truncate((Z + 1.0e-10) / Delta_z));
        }

        /// <summary>
        /// Each double-click handler passes the image currently shown in its picture box to
        /// DI.saveImageBPM; this one uses PictureBox1.
        /// </summary>
        private void imageBox1_DoubleClick(object sender, System.EventArgs e)
        {
            DI.saveImageBPM(PictureBox1.Image);
        }

        private void imageBox2_DoubleClick(object sender, System.EventArgs e)
        {
            DI.saveImageBPM(PictureBox2.Image);
        }

        private void imageBox3_DoubleClick(object sender, System.EventArgs e)
        {
            DI.saveImageBPM(PictureBox_Input_X.Image);
        }

        private void PictureBox_Input_Y_DoubleClick(object sender, System.EventArgs e)
        {
            DI.saveImageBPM(PictureBox_Input_Y.Image);
        }

        private void PictureBox_OutX_DoubleClick_1(object sender, EventArgs e)
        {
            DI.saveImageBPM(PictureBox_OutX.Image);
        }

        private void PictureBox_OutY_DoubleClick_1(object sender, EventArgs e)
        {
            DI.saveImageBPM(PictureBox_OutY.Image);
        }

        /// <summary>
        /// button_Propagate is disabled while reDrawImages runs with the new DisplayType and is
        /// re-enabled after it returns.
        /// </summary>
        private void radioButton1_CheckedChanged(object sender, EventArgs e)
        {
            DisplayType = "Grayscale";
            button_Propagate.Enabled = false;
            reDrawImages();
            button_Propagate.Enabled = true;
        }

        private void radioButton2_CheckedChanged(object sender, EventArgs e)
        {
            DisplayType = "Color";
            button_Propagate.Enabled = false; 
            reDrawImages();
            button_Propagate.Enabled = true;
        }

        /// <summary>
        /// Disables Clear, Pause and Reset; nothing in this method enables them again.
        /// </summary>
        private void disableAutoPropPowerStuff()
        {
            button_Clear.Enabled = false;
            button_Pause.Enabled = false;
            button_Reset.Enabled = false;
        }

        /// <summary>
        /// Shows input power and peak irradiance for X and Y, and makes those labels and the two
        /// auto-propagate labels visible.
        /// </summary>
        private void displayInPowerStuff(bool useFirst)
        {
            double inputI_X, inputI_Y, inputP_X, inputP_Y;
            // The first-run values are used only when useFirst is true and either AutoPropagate is
            // on or the input is the previous output; otherwise the current input values are
            // shown.
            if ((AutoPropagate || (InputType == "Current Output")) && (useFirst == true))
            {
                inputP_X = FirstInputPower_X;
                inputP_Y = FirstInputPower_Y;

                inputI_X = FirstPeakInputIntensity_X;
                inputI_Y = FirstPeakInputIntensity_Y;
            }
            else
            {
                inputP_X = InputPower_X;
                inputP_Y = InputPower_Y;

                inputI_X = PeakInputIntensity_X;
                inputI_Y = PeakInputIntensity_Y;
            }

            // The format gives two decimals and an exponent with no padding: 0.00123 displays as
            // 1.23E-3.
            label_input_power_X.Text = string.Format("{0:0.00E0}", inputP_X);
            label_input_power_X.Visible = true;

            label_input_power_Y.Text = string.Format("{0:0.00E0}", inputP_Y);
            label_input_power_Y.Visible = true;
            label_IP_Auto_Prop.Visible = true;

            label_peak_input_irradiance_X.Text = string.Format("{0:0.00E0}", inputI_X);
            label_peak_input_irradiance_X.Visible = true;

            label_peak_input_irradiance_Y.Text = string.Format("{0:0.00E0}", inputI_Y);
            label_peak_input_irradiance_Y.Visible = true;
            label_IPI_Auto_Prop.Visible = true;
        }
        #endregion
    }
}
