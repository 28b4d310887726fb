using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        ComplexNumber[,] OutputField_Y;
        bool ProjectSaved;
        int Nx;
        string InputPolarization;
        /// <summary>
        /// While true, the polarization, semi-vectoral and auto-propagate radio button handlers return
        /// without changing any state.
        /// </summary>
        bool CheckButtonWithoutChange;
        bool SemiVectoral;
        double Acc_Z;
        System.ComponentModel.IContainer components = null;

        // Step 1: initial values
        double Wavelength, Bend_Radius, Max_Radius, Impedance, Power, delta;
        // Step 2: the structure ("Circular", "Hexagonal", "Concentric", "Rectangle", "Segmented Hexagonal",
        // "Tapered Fiber" or "Graded Index")
        string CD;
        double Silica_Index, Silica_Loss, Pitch, Seg_Pitch;
        int Core_Rings, Seg_Core_Rings;
        double[] Core_Radius = new double[6], Core_Index = new double[6], Core_Gain = new double[6], Core_Ring_Radius = new double[6];
        int[] Cores_in_Ring = new int[6];
        double[] Seg_HexCoreIndex = new double[19], Seg_HexCoreGain = new double[19];
        double Rect_Width, Rect_Height, D_R, Rect_Index0, Rect_Index1, Rect_Index2, Rect_Index3, Rect_Waveguide_Gain;
        bool TaperedFiber;
        double Z1, Z2, Z3, Z4, n1, n2, n3, n4, n5, MaxCoreRadius, MinCoreRadius;
        double np, Ce;
        bool Birefringence;
        decimal BiRef;
        double NA, V;
        // Step 3: the input ("Gaussian", "Field File", "Cal_Mode" or "Current Output")
        string InputType;
        double Waist_Radius, Waist_Location, X_Offset, Y_Offset, Tilt_Angle_X, Tilt_Angle_Z, GaussianSpacing;
        int NumberOfGaussians, Mode_to_Propagate, Mode_to_Propagate2, EF_to_Propagate;
        bool AdjustPhases;
        const int MaxModes = 10;   // SIF_Mode_Input offers modes 0 to MaxModes - 1
        Mode[] modes;
        // Step 4 and the run
        double Z, Delta_z, OnAxisIradSteps, ReferenceIndex;
        int Nz;
        bool ManualRefIndex, AutoPropagate, Pause;
        int AutoPropCounts, AutoPropTo;
        // Advanced options
        bool NI, GS, HGS, Imag_Z, SaveImages, SaveAllImages, DisplayDataOnImages, ManualPowerRadius;
        double nSquared, Isat, ImagZStepIncrement, Max_Rad_for_Power;
        string ImageFileName, FileTitle;
        // Real-z values kept while imaginary-z mode search runs
        double TempZ, TempDelta_z, TempReferenceIndex;
        bool TempManualRefIndex;
        string TempInputPol;
        // Results
        double InputPower, InputPower_X, InputPower_Y, OutputPower_X, OutputPower_Y;
        double FirstInputPower_X, FirstInputPower_Y, PeakInputIntensity_X, PeakInputIntensity_Y;
        double FirstPeakInputIntensity_X, FirstPeakInputIntensity_Y;
        double HP_neff, VP_neff, HP_neff_last, VP_neff_last;
        int ModeCounterHP, ModeCounterVP;
        // Fields and maps, Nx x Nx
        ComplexNumber[,] InputField, InputField_X, InputField_Y, OutputField_X, AveOutputField_X, AveOutputField_Y;
        double[,] IndexMatrix_X, IndexMatrix_Y, IndexMatrix2, GainMatrix, GainMatrix2, OutputIntensity_X, OutputIntensity_Y;
        // The on-axis field and the beam's side view, 201 samples a run
        ComplexNumber[] E_center_X, E_center_Y;
        double[,] BeamProfileMatrix_X, BeamProfileMatrix_Y;
        // Display
        string DisplayType;
        bool LinearIntensity;
        double DisplayThreshold;   // full brightness at this fraction of the peak
        bool RecordBeamProfile = true;
        // No registration scheme exists in this program, so the advanced options in a project stay off.
        bool Registered = false;

        DrawImage DI = new DrawImage();
        BinaryFormatter formatter = new BinaryFormatter();
        FD_BPM Prop = new FD_BPM();

        public Main_Window()
        {
            InitializeComponent();

            Wavelength = 1.4E-6; Bend_Radius = 10000; Max_Radius = 20E-6; Impedance = 377; Power = 0.001;
            Nx = 201;
            CD = "Circular"; Silica_Index = 1.45; Silica_Loss = 0; Core_Rings = 0; Pitch = 10E-6;
            for (int i = 0; i < 6; i++)
            {
                Core_Radius[i] = 3E-6; Core_Index[i] = 1.46; Core_Ring_Radius[i] = i * 10E-6; Cores_in_Ring[i] = 6 * i;
            }
            Seg_Core_Rings = 1; Seg_Pitch = 4E-6;
            for (int i = 0; i < 19; i++) Seg_HexCoreIndex[i] = 1.46;
            Rect_Width = 8E-6; Rect_Height = 4E-6; D_R = 2E-6;
            Rect_Index0 = 1.46; Rect_Index1 = 1.45; Rect_Index2 = 1.44; Rect_Index3 = 1.45;
            Z1 = 1E-4; Z2 = 2E-4; Z3 = 3E-4; Z4 = 4E-4; n1 = n2 = n3 = n4 = n5 = 1.45; MaxCoreRadius = 3E-6; MinCoreRadius = 1.5E-6;
            np = 0.01; Ce = 5E10;
            InputType = "Gaussian"; InputPolarization = "Horizontal";
            Waist_Radius = 3E-6; GaussianSpacing = 10E-6; NumberOfGaussians = 1;
            Z = 100E-6; Delta_z = 1E-6;
            nSquared = 2.6E-20; Isat = 1E9; ImagZStepIncrement = 1E-6; Max_Rad_for_Power = Max_Radius;
            ImageFileName = ""; FileTitle = "";
            DisplayType = "Grayscale"; LinearIntensity = true; DisplayThreshold = 1.0;
            AutoPropTo = 10;

            DimensionArrays();
            SetNz();
            calculateOnAxisISteps();
            findRefIndex();
            TempZ = Z; TempDelta_z = Delta_z; TempInputPol = InputPolarization; TempReferenceIndex = ReferenceIndex;
            DrawImages();
            displayTextOnMainWindow();
            ProjectSaved = true;
        }

        /// <summary>
        /// Makes the Nx x Nx arrays for the current Nx and sets the grid step as step 1 does; the
        /// 201-entry arrays and the mode list are made once.
        /// </summary>
        private void DimensionArrays()
        {
            delta = (2 * Max_Radius) / (Nx - 1);
            InputField = new ComplexNumber[Nx, Nx];
            InputField_X = new ComplexNumber[Nx, Nx];
            InputField_Y = new ComplexNumber[Nx, Nx];
            OutputField_X = new ComplexNumber[Nx, Nx];
            OutputField_Y = new ComplexNumber[Nx, Nx];
            AveOutputField_X = new ComplexNumber[Nx, Nx];
            AveOutputField_Y = new ComplexNumber[Nx, Nx];
            IndexMatrix_X = new double[Nx, Nx];
            IndexMatrix_Y = new double[Nx, Nx];
            IndexMatrix2 = new double[Nx, Nx];
            GainMatrix = new double[Nx, Nx];
            GainMatrix2 = new double[Nx, Nx];
            OutputIntensity_X = new double[Nx, Nx];
            OutputIntensity_Y = new double[Nx, Nx];
            if (E_center_X == null)
            {
                E_center_X = new ComplexNumber[201];
                E_center_Y = new ComplexNumber[201];
                BeamProfileMatrix_X = new double[201, 201];
                BeamProfileMatrix_Y = new double[201, 201];
                modes = new Mode[MaxModes];
            }
        }
    }
}
