using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        RadioButton radioButton_fortyFiveDeg;
        RadioButton radioButton_Vertical_Pol;
        RadioButton radioButton_Horizontal_Pol;
        GroupBox groupBox_output;
        TextBox textBox_IandPhase_Y;
        public PictureBox PictureBox_OutY;
        RadioButton radioButton_SemiVectoral_No;
        RadioButton radioButton_SemiVectoral_Yes;
        private System.Windows.Forms.MenuStrip menuStrip1;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem openToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem saveFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Save_Images_ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem exitToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem step1ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem step2ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem rectangularToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem circularToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem hexagonalToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem concentricToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem segmentedHexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem taperedFiberToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem quadraticIndexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem step3ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem GaussianToolStripMenuItem1;
        private System.Windows.Forms.ToolStripMenuItem FieldFileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem calculatedModeForSingleCoreSIFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem useExistingOutputForInputToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem step4ToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem toolStripMenuItem_Advanced_Options;
        private System.Windows.Forms.ToolStripMenuItem chooseResolutionToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem birefringenceToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem setReferenceIndexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem nonlinearIndexToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem gainSaturationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem videoFramesToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem findFundamentalModeUsingImagZPropagationToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem manualRadiusForPowerCalculationsToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem plotVeffAndNeffForPCFToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpMenuToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem1;
        private System.Windows.Forms.Label label_caption_Index_Image;
        private System.Windows.Forms.PictureBox PictureBox1;
        private System.Windows.Forms.Label label_caption_Gain_Image;
        private System.Windows.Forms.PictureBox PictureBox2;
        private System.Windows.Forms.Label label_caption_Input_X;
        private System.Windows.Forms.PictureBox PictureBox_Input_X;
        private System.Windows.Forms.Label label_caption_Input_Y;
        private System.Windows.Forms.PictureBox PictureBox_Input_Y;
        private System.Windows.Forms.Label label_caption_Output_X;
        public System.Windows.Forms.PictureBox PictureBox_OutX;
        private System.Windows.Forms.Label label_caption_Output_Y;
        private System.Windows.Forms.Label label_caption_IandPhase_X;
        private System.Windows.Forms.TextBox textBox_IandPhase_X;
        private System.Windows.Forms.Label label_caption_IandPhase_Y;
        private System.Windows.Forms.Button button_Peak_I;
        private System.Windows.Forms.Button button_Peak_I_Y;
        private System.Windows.Forms.GroupBox groupBox_Prop;
        private System.Windows.Forms.Button button_Propagate;
        private System.Windows.Forms.GroupBox groupBox_Auto_Prop;
        private System.Windows.Forms.RadioButton radioButton_Auto_Yes;
        private System.Windows.Forms.RadioButton radioButton_Auto_No;
        private System.Windows.Forms.Label label_caption_AutoPropTo;
        private System.Windows.Forms.NumericUpDown numericUpDown_AutoPropTo;
        private System.Windows.Forms.Label label_AutoProbCount;
        private System.Windows.Forms.Button button_Pause;
        private System.Windows.Forms.Button button_Reset;
        private System.Windows.Forms.Button button_Clear;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.GroupBox groupBox_Polarization_Buttons;
        private System.Windows.Forms.GroupBox groupBox_SemiVectoral;
        private System.Windows.Forms.GroupBox groupBox_Display;
        private System.Windows.Forms.GroupBox groupBox_Colour;
        private System.Windows.Forms.RadioButton radioButton1;
        private System.Windows.Forms.RadioButton radioButton2;
        private System.Windows.Forms.GroupBox groupBox_Irradiance_Scale;
        private System.Windows.Forms.RadioButton radioButton_LinearI;
        private System.Windows.Forms.RadioButton radioButton_NonLinearI;
        private System.Windows.Forms.Label label_caption_Threshold;
        private System.Windows.Forms.HScrollBar hScrollBar_display_threshold;
        private System.Windows.Forms.GroupBox groupBox_Results;
        private System.Windows.Forms.Label label_caption_input_power_X;
        private System.Windows.Forms.Label label_input_power_X;
        private System.Windows.Forms.Label label_caption_input_power_Y;
        private System.Windows.Forms.Label label_input_power_Y;
        private System.Windows.Forms.Label label_IP_Auto_Prop;
        private System.Windows.Forms.Label label_caption_output_power_X;
        private System.Windows.Forms.Label label_output_power_X;
        private System.Windows.Forms.Label label_caption_output_power_Y;
        private System.Windows.Forms.Label label_output_power_Y;
        private System.Windows.Forms.Label label_Manual_Radius;
        private System.Windows.Forms.Label label_caption_power_gain_X;
        private System.Windows.Forms.Label label_power_gain_X;
        private System.Windows.Forms.Label label_caption_power_gain_Y;
        private System.Windows.Forms.Label label_power_gain_Y;
        private System.Windows.Forms.Label label_caption_peak_input_X;
        private System.Windows.Forms.Label label_peak_input_irradiance_X;
        private System.Windows.Forms.Label label_caption_peak_input_Y;
        private System.Windows.Forms.Label label_peak_input_irradiance_Y;
        private System.Windows.Forms.Label label_IPI_Auto_Prop;
        private System.Windows.Forms.Label label_caption_peak_output_X;
        private System.Windows.Forms.Label label_Peak_I_X;
        private System.Windows.Forms.Label label_caption_peak_output_Y;
        private System.Windows.Forms.Label label_Peak_I_Y;
        private System.Windows.Forms.Label label_caption_eff_index_X;
        private System.Windows.Forms.Label label_Mode_HP_eff_index;
        private System.Windows.Forms.Label label_caption_eff_index_Y;
        private System.Windows.Forms.Label label_Mode_VP_eff_index;
        private System.Windows.Forms.GroupBox groupBox_Parameters;
        private System.Windows.Forms.Label label_caption_CD;
        private System.Windows.Forms.Label label_CD;
        private System.Windows.Forms.Label label_caption_wavelength;
        private System.Windows.Forms.Label label_wavelength;
        private System.Windows.Forms.Label label_caption_dimension;
        private System.Windows.Forms.Label label_dimension;
        private System.Windows.Forms.Label label_caption_Res;
        private System.Windows.Forms.Label label_Res;
        private System.Windows.Forms.Label label_caption_Silica_Index;
        private System.Windows.Forms.Label label_Silica_Index;
        private System.Windows.Forms.Label label_caption_RefIndex;
        private System.Windows.Forms.Label label_RefIndex;
        private System.Windows.Forms.Label label_caption_core_gain;
        private System.Windows.Forms.Label label_core_gain;
        private System.Windows.Forms.Label label_caption_Bend_Radius;
        private System.Windows.Forms.Label label_Bend_Radius;
        private System.Windows.Forms.Label label_caption_Input_Type;
        private System.Windows.Forms.Label label_Input_Type;
        private System.Windows.Forms.Label label_caption_Step_Size;
        private System.Windows.Forms.Label label_Step_Size;
        private System.Windows.Forms.Label label_caption_distance;
        private System.Windows.Forms.Label label_distance;
        private System.Windows.Forms.Label label_caption_Steps;
        private System.Windows.Forms.Label label_Steps;
        private System.Windows.Forms.Label label_caption_Acc_Z;
        private System.Windows.Forms.Label label_Acc_Z;
        private System.Windows.Forms.Label label_caption_Imag_Z;
        private System.Windows.Forms.Label label_Imag_Z;
        private System.Windows.Forms.Label label_caption_Birefringence;
        private System.Windows.Forms.Label label_Birefringence;
        private System.Windows.Forms.Label label_caption_PCF;
        private System.Windows.Forms.Label label_PCF;
        private System.Windows.Forms.Label label_caption_MCF;
        private System.Windows.Forms.Label label_MCF;
        private System.Windows.Forms.Label label_caption_Leaky;
        private System.Windows.Forms.Label label_Leaky;
        private System.Windows.Forms.Label label_CR;
        private System.Windows.Forms.Label label_core_radius;
        private System.Windows.Forms.Label label_ECR;
        private System.Windows.Forms.Label label_effective_core_radius;
        private System.Windows.Forms.Label label_final_core_radius;
        private System.Windows.Forms.Label label_FinalCoreRadius;
        private System.Windows.Forms.Label label_NA_title;
        private System.Windows.Forms.Label label_NA;
        private System.Windows.Forms.Label label_NA_estimate;
        private System.Windows.Forms.Label label_V_title;
        private System.Windows.Forms.Label label_V;
        private System.Windows.Forms.Label label_V_estimate;
        private System.Windows.Forms.Label label_dOverPitch;
        private System.Windows.Forms.Label label_d_over_pitch;
        private System.Windows.Forms.Label label_nFSM;
        private System.Windows.Forms.Label label_nSFM_value;
        private System.Windows.Forms.Label label_pitchOverWavelength;
        private System.Windows.Forms.Label label_NormalizeWavelength;
        private System.Windows.Forms.Label label_ni;
        private System.Windows.Forms.Label label_n2;
        private System.Windows.Forms.Label label_GS;
        private System.Windows.Forms.Label label_Isat;
        private System.Windows.Forms.Label label_IorH;
        private System.Windows.Forms.Label label_caption_Project_Name;
        private System.Windows.Forms.TextBox textBox_Project_Name;
        private System.Windows.Forms.GroupBox groupBox_Status_Info;
        private System.Windows.Forms.Label label_Status;
        private System.Windows.Forms.Label label_caption_Time;
        private System.Windows.Forms.Label label_Time;
        private System.Windows.Forms.Label label_AutoSaveON;
        private System.Windows.Forms.Timer timer_pre_propagate;
        private System.Windows.Forms.Timer timer_Propagation;
        private System.Windows.Forms.Timer timer_Auto_Propagate;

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
            this.components = new System.ComponentModel.Container();
            this.menuStrip1 = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.openToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.saveFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Save_Images_ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.step1ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.step2ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.rectangularToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.circularToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.hexagonalToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.concentricToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.segmentedHexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.taperedFiberToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.quadraticIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.step3ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.GaussianToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.FieldFileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.calculatedModeForSingleCoreSIFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.useExistingOutputForInputToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.step4ToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripMenuItem_Advanced_Options = new System.Windows.Forms.ToolStripMenuItem();
            this.chooseResolutionToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.birefringenceToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.setReferenceIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.nonlinearIndexToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.gainSaturationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.videoFramesToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.findFundamentalModeUsingImagZPropagationToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.manualRadiusForPowerCalculationsToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.plotVeffAndNeffForPCFToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpMenuToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem1 = new System.Windows.Forms.ToolStripMenuItem();
            this.label_caption_Index_Image = new System.Windows.Forms.Label();
            this.PictureBox1 = new System.Windows.Forms.PictureBox();
            this.label_caption_Gain_Image = new System.Windows.Forms.Label();
            this.PictureBox2 = new System.Windows.Forms.PictureBox();
            this.label_caption_Input_X = new System.Windows.Forms.Label();
            this.PictureBox_Input_X = new System.Windows.Forms.PictureBox();
            this.label_caption_Input_Y = new System.Windows.Forms.Label();
            this.PictureBox_Input_Y = new System.Windows.Forms.PictureBox();
            this.groupBox_output = new System.Windows.Forms.GroupBox();
            this.label_caption_Output_X = new System.Windows.Forms.Label();
            this.PictureBox_OutX = new System.Windows.Forms.PictureBox();
            this.label_caption_Output_Y = new System.Windows.Forms.Label();
            this.PictureBox_OutY = new System.Windows.Forms.PictureBox();
            this.label_caption_IandPhase_X = new System.Windows.Forms.Label();
            this.textBox_IandPhase_X = new System.Windows.Forms.TextBox();
            this.label_caption_IandPhase_Y = new System.Windows.Forms.Label();
            this.textBox_IandPhase_Y = new System.Windows.Forms.TextBox();
            this.button_Peak_I = new System.Windows.Forms.Button();
            this.button_Peak_I_Y = new System.Windows.Forms.Button();
            this.groupBox_Prop = new System.Windows.Forms.GroupBox();
            this.button_Propagate = new System.Windows.Forms.Button();
            this.groupBox_Auto_Prop = new System.Windows.Forms.GroupBox();
            this.radioButton_Auto_Yes = new System.Windows.Forms.RadioButton();
            this.radioButton_Auto_No = new System.Windows.Forms.RadioButton();
            this.label_caption_AutoPropTo = new System.Windows.Forms.Label();
            this.numericUpDown_AutoPropTo = new System.Windows.Forms.NumericUpDown();
            this.label_AutoProbCount = new System.Windows.Forms.Label();
            this.button_Pause = new System.Windows.Forms.Button();
            this.button_Reset = new System.Windows.Forms.Button();
            this.button_Clear = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox_Polarization_Buttons = new System.Windows.Forms.GroupBox();
            this.radioButton_Horizontal_Pol = new System.Windows.Forms.RadioButton();
            this.radioButton_Vertical_Pol = new System.Windows.Forms.RadioButton();
            this.radioButton_fortyFiveDeg = new System.Windows.Forms.RadioButton();
            this.groupBox_SemiVectoral = new System.Windows.Forms.GroupBox();
            this.radioButton_SemiVectoral_Yes = new System.Windows.Forms.RadioButton();
            this.radioButton_SemiVectoral_No = new System.Windows.Forms.RadioButton();
            this.groupBox_Display = new System.Windows.Forms.GroupBox();
            this.groupBox_Colour = new System.Windows.Forms.GroupBox();
            this.radioButton1 = new System.Windows.Forms.RadioButton();
            this.radioButton2 = new System.Windows.Forms.RadioButton();
            this.groupBox_Irradiance_Scale = new System.Windows.Forms.GroupBox();
            this.radioButton_LinearI = new System.Windows.Forms.RadioButton();
            this.radioButton_NonLinearI = new System.Windows.Forms.RadioButton();
            this.label_caption_Threshold = new System.Windows.Forms.Label();
            this.hScrollBar_display_threshold = new System.Windows.Forms.HScrollBar();
            this.groupBox_Results = new System.Windows.Forms.GroupBox();
            this.label_caption_input_power_X = new System.Windows.Forms.Label();
            this.label_input_power_X = new System.Windows.Forms.Label();
            this.label_caption_input_power_Y = new System.Windows.Forms.Label();
            this.label_input_power_Y = new System.Windows.Forms.Label();
            this.label_IP_Auto_Prop = new System.Windows.Forms.Label();
            this.label_caption_output_power_X = new System.Windows.Forms.Label();
            this.label_output_power_X = new System.Windows.Forms.Label();
            this.label_caption_output_power_Y = new System.Windows.Forms.Label();
            this.label_output_power_Y = new System.Windows.Forms.Label();
            this.label_Manual_Radius = new System.Windows.Forms.Label();
            this.label_caption_power_gain_X = new System.Windows.Forms.Label();
            this.label_power_gain_X = new System.Windows.Forms.Label();
            this.label_caption_power_gain_Y = new System.Windows.Forms.Label();
            this.label_power_gain_Y = new System.Windows.Forms.Label();
            this.label_caption_peak_input_X = new System.Windows.Forms.Label();
            this.label_peak_input_irradiance_X = new System.Windows.Forms.Label();
            this.label_caption_peak_input_Y = new System.Windows.Forms.Label();
            this.label_peak_input_irradiance_Y = new System.Windows.Forms.Label();
            this.label_IPI_Auto_Prop = new System.Windows.Forms.Label();
            this.label_caption_peak_output_X = new System.Windows.Forms.Label();
            this.label_Peak_I_X = new System.Windows.Forms.Label();
            this.label_caption_peak_output_Y = new System.Windows.Forms.Label();
            this.label_Peak_I_Y = new System.Windows.Forms.Label();
            this.label_caption_eff_index_X = new System.Windows.Forms.Label();
            this.label_Mode_HP_eff_index = new System.Windows.Forms.Label();
            this.label_caption_eff_index_Y = new System.Windows.Forms.Label();
            this.label_Mode_VP_eff_index = new System.Windows.Forms.Label();
            this.groupBox_Parameters = new System.Windows.Forms.GroupBox();
            this.label_caption_CD = new System.Windows.Forms.Label();
            this.label_CD = new System.Windows.Forms.Label();
            this.label_caption_wavelength = new System.Windows.Forms.Label();
            this.label_wavelength = new System.Windows.Forms.Label();
            this.label_caption_dimension = new System.Windows.Forms.Label();
            this.label_dimension = new System.Windows.Forms.Label();
            this.label_caption_Res = new System.Windows.Forms.Label();
            this.label_Res = new System.Windows.Forms.Label();
            this.label_caption_Silica_Index = new System.Windows.Forms.Label();
            this.label_Silica_Index = new System.Windows.Forms.Label();
            this.label_caption_RefIndex = new System.Windows.Forms.Label();
            this.label_RefIndex = new System.Windows.Forms.Label();
            this.label_caption_core_gain = new System.Windows.Forms.Label();
            this.label_core_gain = new System.Windows.Forms.Label();
            this.label_caption_Bend_Radius = new System.Windows.Forms.Label();
            this.label_Bend_Radius = new System.Windows.Forms.Label();
            this.label_caption_Input_Type = new System.Windows.Forms.Label();
            this.label_Input_Type = new System.Windows.Forms.Label();
            this.label_caption_Step_Size = new System.Windows.Forms.Label();
            this.label_Step_Size = new System.Windows.Forms.Label();
            this.label_caption_distance = new System.Windows.Forms.Label();
            this.label_distance = new System.Windows.Forms.Label();
            this.label_caption_Steps = new System.Windows.Forms.Label();
            this.label_Steps = new System.Windows.Forms.Label();
            this.label_caption_Acc_Z = new System.Windows.Forms.Label();
            this.label_Acc_Z = new System.Windows.Forms.Label();
            this.label_caption_Imag_Z = new System.Windows.Forms.Label();
            this.label_Imag_Z = new System.Windows.Forms.Label();
            this.label_caption_Birefringence = new System.Windows.Forms.Label();
            this.label_Birefringence = new System.Windows.Forms.Label();
            this.label_caption_PCF = new System.Windows.Forms.Label();
            this.label_PCF = new System.Windows.Forms.Label();
            this.label_caption_MCF = new System.Windows.Forms.Label();
            this.label_MCF = new System.Windows.Forms.Label();
            this.label_caption_Leaky = new System.Windows.Forms.Label();
            this.label_Leaky = new System.Windows.Forms.Label();
            this.label_CR = new System.Windows.Forms.Label();
            this.label_core_radius = new System.Windows.Forms.Label();
            this.label_ECR = new System.Windows.Forms.Label();
            this.label_effective_core_radius = new System.Windows.Forms.Label();
            this.label_final_core_radius = new System.Windows.Forms.Label();
            this.label_FinalCoreRadius = new System.Windows.Forms.Label();
            this.label_NA_title = new System.Windows.Forms.Label();
            this.label_NA = new System.Windows.Forms.Label();
            this.label_NA_estimate = new System.Windows.Forms.Label();
            this.label_V_title = new System.Windows.Forms.Label();
            this.label_V = new System.Windows.Forms.Label();
            this.label_V_estimate = new System.Windows.Forms.Label();
            this.label_dOverPitch = new System.Windows.Forms.Label();
            this.label_d_over_pitch = new System.Windows.Forms.Label();
            this.label_nFSM = new System.Windows.Forms.Label();
            this.label_nSFM_value = new System.Windows.Forms.Label();
            this.label_pitchOverWavelength = new System.Windows.Forms.Label();
            this.label_NormalizeWavelength = new System.Windows.Forms.Label();
            this.label_ni = new System.Windows.Forms.Label();
            this.label_n2 = new System.Windows.Forms.Label();
            this.label_GS = new System.Windows.Forms.Label();
            this.label_Isat = new System.Windows.Forms.Label();
            this.label_IorH = new System.Windows.Forms.Label();
            this.label_caption_Project_Name = new System.Windows.Forms.Label();
            this.textBox_Project_Name = new System.Windows.Forms.TextBox();
            this.groupBox_Status_Info = new System.Windows.Forms.GroupBox();
            this.label_Status = new System.Windows.Forms.Label();
            this.label_caption_Time = new System.Windows.Forms.Label();
            this.label_Time = new System.Windows.Forms.Label();
            this.label_AutoSaveON = new System.Windows.Forms.Label();
            this.timer_pre_propagate = new System.Windows.Forms.Timer(this.components);
            this.timer_Propagation = new System.Windows.Forms.Timer(this.components);
            this.timer_Auto_Propagate = new System.Windows.Forms.Timer(this.components);
            this.menuStrip1.SuspendLayout();
            this.groupBox_output.SuspendLayout();
            this.groupBox_Prop.SuspendLayout();
            this.groupBox_Auto_Prop.SuspendLayout();
            this.groupBox_Polarization_Buttons.SuspendLayout();
            this.groupBox_SemiVectoral.SuspendLayout();
            this.groupBox_Display.SuspendLayout();
            this.groupBox_Colour.SuspendLayout();
            this.groupBox_Irradiance_Scale.SuspendLayout();
            this.groupBox_Results.SuspendLayout();
            this.groupBox_Parameters.SuspendLayout();
            this.groupBox_Status_Info.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Input_X)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Input_Y)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_OutX)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_OutY)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AutoPropTo)).BeginInit();
            this.SuspendLayout();
            // 
            // menuStrip1
            // 
            this.menuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.fileToolStripMenuItem,
            this.step1ToolStripMenuItem,
            this.step2ToolStripMenuItem,
            this.step3ToolStripMenuItem,
            this.step4ToolStripMenuItem,
            this.toolStripMenuItem_Advanced_Options,
            this.helpMenuToolStripMenuItem});
            this.menuStrip1.Location = new System.Drawing.Point(0, 0);
            this.menuStrip1.Name = "menuStrip1";
            this.menuStrip1.Size = new System.Drawing.Size(1300, 24);
            this.menuStrip1.TabIndex = 0;
            this.menuStrip1.Text = "menuStrip1";
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.openToolStripMenuItem,
            this.saveFileToolStripMenuItem,
            this.Save_Images_ToolStripMenuItem,
            this.exitToolStripMenuItem1});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Text = "File";
            // 
            // openToolStripMenuItem
            // 
            this.openToolStripMenuItem.Name = "openToolStripMenuItem";
            this.openToolStripMenuItem.Text = "Open project...";
            this.openToolStripMenuItem.Click += new System.EventHandler(this.openToolStripMenuItem_Click);
            // 
            // saveFileToolStripMenuItem
            // 
            this.saveFileToolStripMenuItem.Name = "saveFileToolStripMenuItem";
            this.saveFileToolStripMenuItem.Text = "Save project...";
            this.saveFileToolStripMenuItem.Click += new System.EventHandler(this.saveFileToolStripMenuItem_Click);
            // 
            // Save_Images_ToolStripMenuItem
            // 
            this.Save_Images_ToolStripMenuItem.Name = "Save_Images_ToolStripMenuItem";
            this.Save_Images_ToolStripMenuItem.Text = "Save images...";
            this.Save_Images_ToolStripMenuItem.Click += new System.EventHandler(this.Save_Images_ToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem1
            // 
            this.exitToolStripMenuItem1.Name = "exitToolStripMenuItem1";
            this.exitToolStripMenuItem1.Text = "Exit";
            this.exitToolStripMenuItem1.Click += new System.EventHandler(this.exitToolStripMenuItem1_Click);
            // 
            // step1ToolStripMenuItem
            // 
            this.step1ToolStripMenuItem.Name = "step1ToolStripMenuItem";
            this.step1ToolStripMenuItem.Text = "Step 1: Initial Values";
            this.step1ToolStripMenuItem.Click += new System.EventHandler(this.step1ToolStripMenuItem_Click);
            // 
            // step2ToolStripMenuItem
            // 
            this.step2ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.rectangularToolStripMenuItem,
            this.circularToolStripMenuItem,
            this.hexagonalToolStripMenuItem,
            this.concentricToolStripMenuItem,
            this.segmentedHexToolStripMenuItem,
            this.taperedFiberToolStripMenuItem,
            this.quadraticIndexToolStripMenuItem});
            this.step2ToolStripMenuItem.Name = "step2ToolStripMenuItem";
            this.step2ToolStripMenuItem.Text = "Step 2: Structure";
            this.step2ToolStripMenuItem.Click += new System.EventHandler(this.step2ToolStripMenuItem_Click);
            // 
            // rectangularToolStripMenuItem
            // 
            this.rectangularToolStripMenuItem.Name = "rectangularToolStripMenuItem";
            this.rectangularToolStripMenuItem.Text = "Rectangular waveguide";
            this.rectangularToolStripMenuItem.Click += new System.EventHandler(this.rectangularToolStripMenuItem_Click);
            // 
            // circularToolStripMenuItem
            // 
            this.circularToolStripMenuItem.Name = "circularToolStripMenuItem";
            this.circularToolStripMenuItem.Text = "Circular multicore fibre";
            this.circularToolStripMenuItem.Click += new System.EventHandler(this.circularToolStripMenuItem_Click);
            // 
            // hexagonalToolStripMenuItem
            // 
            this.hexagonalToolStripMenuItem.Name = "hexagonalToolStripMenuItem";
            this.hexagonalToolStripMenuItem.Text = "Hexagonal multicore / PCF";
            this.hexagonalToolStripMenuItem.Click += new System.EventHandler(this.hexagonalToolStripMenuItem_Click);
            // 
            // concentricToolStripMenuItem
            // 
            this.concentricToolStripMenuItem.Name = "concentricToolStripMenuItem";
            this.concentricToolStripMenuItem.Text = "Concentric cores";
            this.concentricToolStripMenuItem.Click += new System.EventHandler(this.concentricToolStripMenuItem_Click);
            // 
            // segmentedHexToolStripMenuItem
            // 
            this.segmentedHexToolStripMenuItem.Name = "segmentedHexToolStripMenuItem";
            this.segmentedHexToolStripMenuItem.Text = "Segmented hexagonal";
            this.segmentedHexToolStripMenuItem.Click += new System.EventHandler(this.segmentedHexToolStripMenuItem_Click);
            // 
            // taperedFiberToolStripMenuItem
            // 
            this.taperedFiberToolStripMenuItem.Name = "taperedFiberToolStripMenuItem";
            this.taperedFiberToolStripMenuItem.Text = "Tapered fibre";
            this.taperedFiberToolStripMenuItem.Click += new System.EventHandler(this.taperedFiberToolStripMenuItem_Click);
            // 
            // quadraticIndexToolStripMenuItem
            // 
            this.quadraticIndexToolStripMenuItem.Name = "quadraticIndexToolStripMenuItem";
            this.quadraticIndexToolStripMenuItem.Text = "Graded index (quadratic)";
            this.quadraticIndexToolStripMenuItem.Click += new System.EventHandler(this.quadraticIndexToolStripMenuItem_Click);
            // 
            // step3ToolStripMenuItem
            // 
            this.step3ToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.GaussianToolStripMenuItem1,
            this.FieldFileToolStripMenuItem,
            this.calculatedModeForSingleCoreSIFToolStripMenuItem,
            this.useExistingOutputForInputToolStripMenuItem});
            this.step3ToolStripMenuItem.Name = "step3ToolStripMenuItem";
            this.step3ToolStripMenuItem.Text = "Step 3: Input Field";
            this.step3ToolStripMenuItem.Click += new System.EventHandler(this.step3ToolStripMenuItem_Click_1);
            // 
            // GaussianToolStripMenuItem1
            // 
            this.GaussianToolStripMenuItem1.Name = "GaussianToolStripMenuItem1";
            this.GaussianToolStripMenuItem1.Text = "Gaussian beam(s)";
            this.GaussianToolStripMenuItem1.Click += new System.EventHandler(this.GaussianToolStripMenuItem1_Click);
            // 
            // FieldFileToolStripMenuItem
            // 
            this.FieldFileToolStripMenuItem.Name = "FieldFileToolStripMenuItem";
            this.FieldFileToolStripMenuItem.Text = "Field file...";
            this.FieldFileToolStripMenuItem.Click += new System.EventHandler(this.FieldFileToolStripMenuItem_Click);
            // 
            // calculatedModeForSingleCoreSIFToolStripMenuItem
            // 
            this.calculatedModeForSingleCoreSIFToolStripMenuItem.Name = "calculatedModeForSingleCoreSIFToolStripMenuItem";
            this.calculatedModeForSingleCoreSIFToolStripMenuItem.Text = "Calculated mode";
            this.calculatedModeForSingleCoreSIFToolStripMenuItem.Click += new System.EventHandler(this.calculatedModeForSingleCoreSIFToolStripMenuItem_Click);
            // 
            // useExistingOutputForInputToolStripMenuItem
            // 
            this.useExistingOutputForInputToolStripMenuItem.Name = "useExistingOutputForInputToolStripMenuItem";
            this.useExistingOutputForInputToolStripMenuItem.Text = "Use existing output as input";
            this.useExistingOutputForInputToolStripMenuItem.Click += new System.EventHandler(this.useExistingOutputForInputToolStripMenuItem_Click);
            // 
            // step4ToolStripMenuItem
            // 
            this.step4ToolStripMenuItem.Name = "step4ToolStripMenuItem";
            this.step4ToolStripMenuItem.Text = "Step 4: Distance";
            this.step4ToolStripMenuItem.Click += new System.EventHandler(this.step4ToolStripMenuItem_Click);
            // 
            // toolStripMenuItem_Advanced_Options
            // 
            this.toolStripMenuItem_Advanced_Options.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.chooseResolutionToolStripMenuItem,
            this.birefringenceToolStripMenuItem,
            this.setReferenceIndexToolStripMenuItem,
            this.nonlinearIndexToolStripMenuItem,
            this.gainSaturationToolStripMenuItem,
            this.videoFramesToolStripMenuItem,
            this.findFundamentalModeUsingImagZPropagationToolStripMenuItem,
            this.manualRadiusForPowerCalculationsToolStripMenuItem,
            this.plotVeffAndNeffForPCFToolStripMenuItem});
            this.toolStripMenuItem_Advanced_Options.Name = "toolStripMenuItem_Advanced_Options";
            this.toolStripMenuItem_Advanced_Options.Text = "Advanced Options";
            this.toolStripMenuItem_Advanced_Options.Click += new System.EventHandler(this.toolStripMenuItem_Advanced_Options_Click);
            // 
            // chooseResolutionToolStripMenuItem
            // 
            this.chooseResolutionToolStripMenuItem.Name = "chooseResolutionToolStripMenuItem";
            this.chooseResolutionToolStripMenuItem.Text = "Resolution...";
            this.chooseResolutionToolStripMenuItem.Click += new System.EventHandler(this.chooseResolutionToolStripMenuItem_Click);
            // 
            // birefringenceToolStripMenuItem
            // 
            this.birefringenceToolStripMenuItem.Name = "birefringenceToolStripMenuItem";
            this.birefringenceToolStripMenuItem.Text = "Birefringence...";
            this.birefringenceToolStripMenuItem.Click += new System.EventHandler(this.birefringenceToolStripMenuItem_Click);
            // 
            // setReferenceIndexToolStripMenuItem
            // 
            this.setReferenceIndexToolStripMenuItem.Name = "setReferenceIndexToolStripMenuItem";
            this.setReferenceIndexToolStripMenuItem.Text = "Reference index...";
            this.setReferenceIndexToolStripMenuItem.Click += new System.EventHandler(this.setReferenceIndexToolStripMenuItem_Click);
            // 
            // nonlinearIndexToolStripMenuItem
            // 
            this.nonlinearIndexToolStripMenuItem.Name = "nonlinearIndexToolStripMenuItem";
            this.nonlinearIndexToolStripMenuItem.Text = "Nonlinear index...";
            this.nonlinearIndexToolStripMenuItem.Click += new System.EventHandler(this.nonlinearIndexToolStripMenuItem_Click);
            // 
            // gainSaturationToolStripMenuItem
            // 
            this.gainSaturationToolStripMenuItem.Name = "gainSaturationToolStripMenuItem";
            this.gainSaturationToolStripMenuItem.Text = "Gain saturation...";
            this.gainSaturationToolStripMenuItem.Click += new System.EventHandler(this.gainSaturationToolStripMenuItem_Click);
            // 
            // videoFramesToolStripMenuItem
            // 
            this.videoFramesToolStripMenuItem.Name = "videoFramesToolStripMenuItem";
            this.videoFramesToolStripMenuItem.Text = "Video frames...";
            this.videoFramesToolStripMenuItem.Click += new System.EventHandler(this.videoFramesToolStripMenuItem_Click);
            // 
            // findFundamentalModeUsingImagZPropagationToolStripMenuItem
            // 
            this.findFundamentalModeUsingImagZPropagationToolStripMenuItem.Name = "findFundamentalModeUsingImagZPropagationToolStripMenuItem";
            this.findFundamentalModeUsingImagZPropagationToolStripMenuItem.Text = "Find modes (imaginary-z propagation)...";
            this.findFundamentalModeUsingImagZPropagationToolStripMenuItem.Click += new System.EventHandler(this.findFundamentalModeUsingImagZPropagationToolStripMenuItem_Click);
            // 
            // manualRadiusForPowerCalculationsToolStripMenuItem
            // 
            this.manualRadiusForPowerCalculationsToolStripMenuItem.Name = "manualRadiusForPowerCalculationsToolStripMenuItem";
            this.manualRadiusForPowerCalculationsToolStripMenuItem.Text = "Radius for power calculations...";
            this.manualRadiusForPowerCalculationsToolStripMenuItem.Click += new System.EventHandler(this.manualRadiusForPowerCalculationsToolStripMenuItem_Click);
            // 
            // plotVeffAndNeffForPCFToolStripMenuItem
            // 
            this.plotVeffAndNeffForPCFToolStripMenuItem.Name = "plotVeffAndNeffForPCFToolStripMenuItem";
            this.plotVeffAndNeffForPCFToolStripMenuItem.Text = "Plot V_eff and n_eff for PCF";
            this.plotVeffAndNeffForPCFToolStripMenuItem.Click += new System.EventHandler(this.plotVeffAndNeffForPCFToolStripMenuItem_Click);
            // 
            // helpMenuToolStripMenuItem
            // 
            this.helpMenuToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.helpToolStripMenuItem,
            this.helpToolStripMenuItem1});
            this.helpMenuToolStripMenuItem.Name = "helpMenuToolStripMenuItem";
            this.helpMenuToolStripMenuItem.Text = "Help";
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Text = "About";
            this.helpToolStripMenuItem.Click += new System.EventHandler(this.helpToolStripMenuItem_Click);
            // 
            // helpToolStripMenuItem1
            // 
            this.helpToolStripMenuItem1.Name = "helpToolStripMenuItem1";
            this.helpToolStripMenuItem1.Text = "Manual";
            this.helpToolStripMenuItem1.Click += new System.EventHandler(this.helpToolStripMenuItem1_Click);
            // 
            // label_caption_Index_Image
            // 
            this.label_caption_Index_Image.AutoSize = true;
            this.label_caption_Index_Image.Location = new System.Drawing.Point(12, 30);
            this.label_caption_Index_Image.Name = "label_caption_Index_Image";
            this.label_caption_Index_Image.TabIndex = 5;
            this.label_caption_Index_Image.Text = "Refractive index";
            // 
            // PictureBox1
            // 
            this.PictureBox1.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox1.Location = new System.Drawing.Point(12, 48);
            this.PictureBox1.Name = "PictureBox1";
            this.PictureBox1.Size = new System.Drawing.Size(201, 201);
            this.PictureBox1.TabIndex = 6;
            this.PictureBox1.TabStop = false;
            this.PictureBox1.DoubleClick += new System.EventHandler(this.imageBox1_DoubleClick);
            // 
            // label_caption_Gain_Image
            // 
            this.label_caption_Gain_Image.AutoSize = true;
            this.label_caption_Gain_Image.Location = new System.Drawing.Point(225, 30);
            this.label_caption_Gain_Image.Name = "label_caption_Gain_Image";
            this.label_caption_Gain_Image.TabIndex = 7;
            this.label_caption_Gain_Image.Text = "Gain";
            // 
            // PictureBox2
            // 
            this.PictureBox2.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox2.Location = new System.Drawing.Point(225, 48);
            this.PictureBox2.Name = "PictureBox2";
            this.PictureBox2.Size = new System.Drawing.Size(201, 201);
            this.PictureBox2.TabIndex = 8;
            this.PictureBox2.TabStop = false;
            this.PictureBox2.DoubleClick += new System.EventHandler(this.imageBox2_DoubleClick);
            // 
            // label_caption_Input_X
            // 
            this.label_caption_Input_X.AutoSize = true;
            this.label_caption_Input_X.Location = new System.Drawing.Point(438, 30);
            this.label_caption_Input_X.Name = "label_caption_Input_X";
            this.label_caption_Input_X.TabIndex = 9;
            this.label_caption_Input_X.Text = "Input irradiance X";
            // 
            // PictureBox_Input_X
            // 
            this.PictureBox_Input_X.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox_Input_X.Location = new System.Drawing.Point(438, 48);
            this.PictureBox_Input_X.Name = "PictureBox_Input_X";
            this.PictureBox_Input_X.Size = new System.Drawing.Size(201, 201);
            this.PictureBox_Input_X.TabIndex = 10;
            this.PictureBox_Input_X.TabStop = false;
            this.PictureBox_Input_X.DoubleClick += new System.EventHandler(this.imageBox3_DoubleClick);
            // 
            // label_caption_Input_Y
            // 
            this.label_caption_Input_Y.AutoSize = true;
            this.label_caption_Input_Y.Location = new System.Drawing.Point(651, 30);
            this.label_caption_Input_Y.Name = "label_caption_Input_Y";
            this.label_caption_Input_Y.TabIndex = 11;
            this.label_caption_Input_Y.Text = "Input irradiance Y";
            // 
            // PictureBox_Input_Y
            // 
            this.PictureBox_Input_Y.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox_Input_Y.Location = new System.Drawing.Point(651, 48);
            this.PictureBox_Input_Y.Name = "PictureBox_Input_Y";
            this.PictureBox_Input_Y.Size = new System.Drawing.Size(201, 201);
            this.PictureBox_Input_Y.TabIndex = 12;
            this.PictureBox_Input_Y.TabStop = false;
            this.PictureBox_Input_Y.DoubleClick += new System.EventHandler(this.PictureBox_Input_Y_DoubleClick);
            // 
            // groupBox_output
            // 
            this.groupBox_output.Controls.Add(this.label_caption_Output_X);
            this.groupBox_output.Controls.Add(this.PictureBox_OutX);
            this.groupBox_output.Controls.Add(this.label_caption_Output_Y);
            this.groupBox_output.Controls.Add(this.PictureBox_OutY);
            this.groupBox_output.Controls.Add(this.label_caption_IandPhase_X);
            this.groupBox_output.Controls.Add(this.textBox_IandPhase_X);
            this.groupBox_output.Controls.Add(this.label_caption_IandPhase_Y);
            this.groupBox_output.Controls.Add(this.textBox_IandPhase_Y);
            this.groupBox_output.Controls.Add(this.button_Peak_I);
            this.groupBox_output.Controls.Add(this.button_Peak_I_Y);
            this.groupBox_output.Location = new System.Drawing.Point(12, 256);
            this.groupBox_output.Name = "groupBox_output";
            this.groupBox_output.Size = new System.Drawing.Size(434, 320);
            this.groupBox_output.TabIndex = 3;
            this.groupBox_output.TabStop = false;
            this.groupBox_output.Text = "Output";
            // 
            // label_caption_Output_X
            // 
            this.label_caption_Output_X.AutoSize = true;
            this.label_caption_Output_X.Location = new System.Drawing.Point(10, 18);
            this.label_caption_Output_X.Name = "label_caption_Output_X";
            this.label_caption_Output_X.TabIndex = 0;
            this.label_caption_Output_X.Text = "Output irradiance X";
            // 
            // PictureBox_OutX
            // 
            this.PictureBox_OutX.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox_OutX.Location = new System.Drawing.Point(10, 36);
            this.PictureBox_OutX.Name = "PictureBox_OutX";
            this.PictureBox_OutX.Size = new System.Drawing.Size(201, 201);
            this.PictureBox_OutX.TabIndex = 1;
            this.PictureBox_OutX.TabStop = false;
            this.PictureBox_OutX.DoubleClick += new System.EventHandler(this.PictureBox_OutX_DoubleClick_1);
            this.PictureBox_OutX.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PictureBox_OutX_MouseClick);
            // 
            // label_caption_Output_Y
            // 
            this.label_caption_Output_Y.AutoSize = true;
            this.label_caption_Output_Y.Location = new System.Drawing.Point(223, 18);
            this.label_caption_Output_Y.Name = "label_caption_Output_Y";
            this.label_caption_Output_Y.TabIndex = 2;
            this.label_caption_Output_Y.Text = "Output irradiance Y";
            // 
            // PictureBox_OutY
            // 
            this.PictureBox_OutY.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.PictureBox_OutY.Location = new System.Drawing.Point(223, 36);
            this.PictureBox_OutY.Name = "PictureBox_OutY";
            this.PictureBox_OutY.Size = new System.Drawing.Size(201, 201);
            this.PictureBox_OutY.TabIndex = 3;
            this.PictureBox_OutY.TabStop = false;
            this.PictureBox_OutY.DoubleClick += new System.EventHandler(this.PictureBox_OutY_DoubleClick_1);
            this.PictureBox_OutY.MouseClick += new System.Windows.Forms.MouseEventHandler(this.PictureBox_OutY_MouseClick_1);
            // 
            // label_caption_IandPhase_X
            // 
            this.label_caption_IandPhase_X.AutoSize = true;
            this.label_caption_IandPhase_X.Location = new System.Drawing.Point(10, 243);
            this.label_caption_IandPhase_X.Name = "label_caption_IandPhase_X";
            this.label_caption_IandPhase_X.TabIndex = 4;
            this.label_caption_IandPhase_X.Text = "Click image: irradiance, phase";
            // 
            // textBox_IandPhase_X
            // 
            this.textBox_IandPhase_X.Location = new System.Drawing.Point(10, 260);
            this.textBox_IandPhase_X.Name = "textBox_IandPhase_X";
            this.textBox_IandPhase_X.ReadOnly = true;
            this.textBox_IandPhase_X.Size = new System.Drawing.Size(201, 20);
            this.textBox_IandPhase_X.TabIndex = 5;
            // 
            // label_caption_IandPhase_Y
            // 
            this.label_caption_IandPhase_Y.AutoSize = true;
            this.label_caption_IandPhase_Y.Location = new System.Drawing.Point(223, 243);
            this.label_caption_IandPhase_Y.Name = "label_caption_IandPhase_Y";
            this.label_caption_IandPhase_Y.TabIndex = 6;
            this.label_caption_IandPhase_Y.Text = "Click image: irradiance, phase";
            // 
            // textBox_IandPhase_Y
            // 
            this.textBox_IandPhase_Y.Location = new System.Drawing.Point(223, 260);
            this.textBox_IandPhase_Y.Name = "textBox_IandPhase_Y";
            this.textBox_IandPhase_Y.ReadOnly = true;
            this.textBox_IandPhase_Y.Size = new System.Drawing.Size(201, 20);
            this.textBox_IandPhase_Y.TabIndex = 7;
            // 
            // button_Peak_I
            // 
            this.button_Peak_I.Enabled = false;
            this.button_Peak_I.Location = new System.Drawing.Point(10, 286);
            this.button_Peak_I.Name = "button_Peak_I";
            this.button_Peak_I.Size = new System.Drawing.Size(90, 26);
            this.button_Peak_I.TabIndex = 8;
            this.button_Peak_I.Text = "Peak I X";
            this.button_Peak_I.Click += new System.EventHandler(this.button_Peak_I_Click);
            // 
            // button_Peak_I_Y
            // 
            this.button_Peak_I_Y.Enabled = false;
            this.button_Peak_I_Y.Location = new System.Drawing.Point(223, 286);
            this.button_Peak_I_Y.Name = "button_Peak_I_Y";
            this.button_Peak_I_Y.Size = new System.Drawing.Size(90, 26);
            this.button_Peak_I_Y.TabIndex = 9;
            this.button_Peak_I_Y.Text = "Peak I Y";
            this.button_Peak_I_Y.Click += new System.EventHandler(this.button_Peak_I_Y_Click);
            // 
            // groupBox_Prop
            // 
            this.groupBox_Prop.Controls.Add(this.button_Propagate);
            this.groupBox_Prop.Controls.Add(this.groupBox_Auto_Prop);
            this.groupBox_Prop.Controls.Add(this.label_caption_AutoPropTo);
            this.groupBox_Prop.Controls.Add(this.numericUpDown_AutoPropTo);
            this.groupBox_Prop.Controls.Add(this.label_AutoProbCount);
            this.groupBox_Prop.Controls.Add(this.button_Pause);
            this.groupBox_Prop.Controls.Add(this.button_Reset);
            this.groupBox_Prop.Controls.Add(this.button_Clear);
            this.groupBox_Prop.Controls.Add(this.progressBar1);
            this.groupBox_Prop.Controls.Add(this.groupBox_Polarization_Buttons);
            this.groupBox_Prop.Controls.Add(this.groupBox_SemiVectoral);
            this.groupBox_Prop.BackColor = System.Drawing.Color.PowderBlue;
            this.groupBox_Prop.Location = new System.Drawing.Point(452, 256);
            this.groupBox_Prop.Name = "groupBox_Prop";
            this.groupBox_Prop.Size = new System.Drawing.Size(400, 232);
            this.groupBox_Prop.TabIndex = 1;
            this.groupBox_Prop.TabStop = false;
            this.groupBox_Prop.Text = "Propagation";
            // 
            // button_Propagate
            // 
            this.button_Propagate.BackColor = System.Drawing.Color.Red;
            this.button_Propagate.Location = new System.Drawing.Point(10, 20);
            this.button_Propagate.Name = "button_Propagate";
            this.button_Propagate.Size = new System.Drawing.Size(150, 45);
            this.button_Propagate.TabIndex = 0;
            this.button_Propagate.Text = "Propagate or Solve";
            this.button_Propagate.Click += new System.EventHandler(this.button_Propagate_Click);
            this.button_Propagate.EnabledChanged += new System.EventHandler(this.button_Propagate_EnabledChanged);
            // 
            // groupBox_Auto_Prop
            // 
            this.groupBox_Auto_Prop.Controls.Add(this.radioButton_Auto_Yes);
            this.groupBox_Auto_Prop.Controls.Add(this.radioButton_Auto_No);
            this.groupBox_Auto_Prop.Location = new System.Drawing.Point(170, 14);
            this.groupBox_Auto_Prop.Name = "groupBox_Auto_Prop";
            this.groupBox_Auto_Prop.Size = new System.Drawing.Size(104, 66);
            this.groupBox_Auto_Prop.TabIndex = 1;
            this.groupBox_Auto_Prop.TabStop = false;
            this.groupBox_Auto_Prop.Text = "Auto propagate";
            // 
            // radioButton_Auto_Yes
            // 
            this.radioButton_Auto_Yes.AutoSize = true;
            this.radioButton_Auto_Yes.Location = new System.Drawing.Point(10, 18);
            this.radioButton_Auto_Yes.Name = "radioButton_Auto_Yes";
            this.radioButton_Auto_Yes.TabIndex = 0;
            this.radioButton_Auto_Yes.Text = "Yes";
            this.radioButton_Auto_Yes.CheckedChanged += new System.EventHandler(this.radioButton_Auto_Yes_CheckedChanged);
            // 
            // radioButton_Auto_No
            // 
            this.radioButton_Auto_No.AutoSize = true;
            this.radioButton_Auto_No.Checked = true;
            this.radioButton_Auto_No.Location = new System.Drawing.Point(10, 40);
            this.radioButton_Auto_No.Name = "radioButton_Auto_No";
            this.radioButton_Auto_No.TabIndex = 1;
            this.radioButton_Auto_No.TabStop = true;
            this.radioButton_Auto_No.Text = "No";
            this.radioButton_Auto_No.CheckedChanged += new System.EventHandler(this.radioButton_Auto_No_CheckedChanged);
            // 
            // label_caption_AutoPropTo
            // 
            this.label_caption_AutoPropTo.AutoSize = true;
            this.label_caption_AutoPropTo.Location = new System.Drawing.Point(280, 20);
            this.label_caption_AutoPropTo.Name = "label_caption_AutoPropTo";
            this.label_caption_AutoPropTo.TabIndex = 2;
            this.label_caption_AutoPropTo.Text = "Steps to run";
            // 
            // numericUpDown_AutoPropTo
            // 
            this.numericUpDown_AutoPropTo.Location = new System.Drawing.Point(280, 38);
            this.numericUpDown_AutoPropTo.Maximum = new decimal(new int[] {
            10000,
            0,
            0,
            0});
            this.numericUpDown_AutoPropTo.Minimum = new decimal(new int[] {
            1,
            0,
            0,
            0});
            this.numericUpDown_AutoPropTo.Name = "numericUpDown_AutoPropTo";
            this.numericUpDown_AutoPropTo.Size = new System.Drawing.Size(65, 20);
            this.numericUpDown_AutoPropTo.TabIndex = 3;
            this.numericUpDown_AutoPropTo.Value = new decimal(new int[] {
            10,
            0,
            0,
            0});
            this.numericUpDown_AutoPropTo.ValueChanged += new System.EventHandler(this.numericUpDown_AutoPropTo_ValueChanged);
            // 
            // label_AutoProbCount
            // 
            this.label_AutoProbCount.AutoSize = true;
            this.label_AutoProbCount.Location = new System.Drawing.Point(350, 40);
            this.label_AutoProbCount.Name = "label_AutoProbCount";
            this.label_AutoProbCount.TabIndex = 4;
            this.label_AutoProbCount.Text = "0";
            this.label_AutoProbCount.Visible = false;
            // 
            // button_Pause
            // 
            this.button_Pause.Enabled = false;
            this.button_Pause.Location = new System.Drawing.Point(10, 88);
            this.button_Pause.Name = "button_Pause";
            this.button_Pause.Size = new System.Drawing.Size(75, 26);
            this.button_Pause.TabIndex = 5;
            this.button_Pause.Text = "Pause";
            this.button_Pause.Click += new System.EventHandler(this.button_Pause_Click);
            // 
            // button_Reset
            // 
            this.button_Reset.Enabled = false;
            this.button_Reset.Location = new System.Drawing.Point(92, 88);
            this.button_Reset.Name = "button_Reset";
            this.button_Reset.Size = new System.Drawing.Size(75, 26);
            this.button_Reset.TabIndex = 6;
            this.button_Reset.Text = "Reset";
            this.button_Reset.Click += new System.EventHandler(this.button_Reset_Click);
            // 
            // button_Clear
            // 
            this.button_Clear.Enabled = false;
            this.button_Clear.Location = new System.Drawing.Point(174, 88);
            this.button_Clear.Name = "button_Clear";
            this.button_Clear.Size = new System.Drawing.Size(75, 26);
            this.button_Clear.TabIndex = 7;
            this.button_Clear.Text = "Clear";
            this.button_Clear.Click += new System.EventHandler(this.button_Clear_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(260, 90);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(130, 22);
            this.progressBar1.TabIndex = 8;
            this.progressBar1.Visible = false;
            // 
            // groupBox_Polarization_Buttons
            // 
            this.groupBox_Polarization_Buttons.Controls.Add(this.radioButton_Horizontal_Pol);
            this.groupBox_Polarization_Buttons.Controls.Add(this.radioButton_Vertical_Pol);
            this.groupBox_Polarization_Buttons.Controls.Add(this.radioButton_fortyFiveDeg);
            this.groupBox_Polarization_Buttons.Location = new System.Drawing.Point(10, 122);
            this.groupBox_Polarization_Buttons.Name = "groupBox_Polarization_Buttons";
            this.groupBox_Polarization_Buttons.Size = new System.Drawing.Size(185, 98);
            this.groupBox_Polarization_Buttons.TabIndex = 9;
            this.groupBox_Polarization_Buttons.TabStop = false;
            this.groupBox_Polarization_Buttons.Text = "Input polarisation";
            // 
            // radioButton_Horizontal_Pol
            // 
            this.radioButton_Horizontal_Pol.AutoSize = true;
            this.radioButton_Horizontal_Pol.Checked = true;
            this.radioButton_Horizontal_Pol.Location = new System.Drawing.Point(10, 20);
            this.radioButton_Horizontal_Pol.Name = "radioButton_Horizontal_Pol";
            this.radioButton_Horizontal_Pol.TabIndex = 0;
            this.radioButton_Horizontal_Pol.TabStop = true;
            this.radioButton_Horizontal_Pol.Text = "Horizontal";
            this.radioButton_Horizontal_Pol.CheckedChanged += new System.EventHandler(this.radioButton_Horizontal_Pol_CheckedChanged);
            // 
            // radioButton_Vertical_Pol
            // 
            this.radioButton_Vertical_Pol.AutoSize = true;
            this.radioButton_Vertical_Pol.Location = new System.Drawing.Point(10, 44);
            this.radioButton_Vertical_Pol.Name = "radioButton_Vertical_Pol";
            this.radioButton_Vertical_Pol.TabIndex = 1;
            this.radioButton_Vertical_Pol.Text = "Vertical";
            this.radioButton_Vertical_Pol.CheckedChanged += new System.EventHandler(this.radioButton_Vertical_CheckedChanged);
            // 
            // radioButton_fortyFiveDeg
            // 
            this.radioButton_fortyFiveDeg.AutoSize = true;
            this.radioButton_fortyFiveDeg.Location = new System.Drawing.Point(10, 68);
            this.radioButton_fortyFiveDeg.Name = "radioButton_fortyFiveDeg";
            this.radioButton_fortyFiveDeg.TabIndex = 2;
            this.radioButton_fortyFiveDeg.Text = "45 degrees";
            this.radioButton_fortyFiveDeg.CheckedChanged += new System.EventHandler(this.radioButton_45Degrees_CheckedChanged);
            // 
            // groupBox_SemiVectoral
            // 
            this.groupBox_SemiVectoral.Controls.Add(this.radioButton_SemiVectoral_Yes);
            this.groupBox_SemiVectoral.Controls.Add(this.radioButton_SemiVectoral_No);
            this.groupBox_SemiVectoral.Location = new System.Drawing.Point(205, 122);
            this.groupBox_SemiVectoral.Name = "groupBox_SemiVectoral";
            this.groupBox_SemiVectoral.Size = new System.Drawing.Size(185, 98);
            this.groupBox_SemiVectoral.TabIndex = 10;
            this.groupBox_SemiVectoral.TabStop = false;
            this.groupBox_SemiVectoral.Text = "Semi-vectorial";
            // 
            // radioButton_SemiVectoral_Yes
            // 
            this.radioButton_SemiVectoral_Yes.AutoSize = true;
            this.radioButton_SemiVectoral_Yes.Location = new System.Drawing.Point(10, 20);
            this.radioButton_SemiVectoral_Yes.Name = "radioButton_SemiVectoral_Yes";
            this.radioButton_SemiVectoral_Yes.TabIndex = 0;
            this.radioButton_SemiVectoral_Yes.Text = "Yes";
            this.radioButton_SemiVectoral_Yes.CheckedChanged += new System.EventHandler(this.radioButton_SemiVectoral_Yes_CheckedChanged);
            // 
            // radioButton_SemiVectoral_No
            // 
            this.radioButton_SemiVectoral_No.AutoSize = true;
            this.radioButton_SemiVectoral_No.Checked = true;
            this.radioButton_SemiVectoral_No.Location = new System.Drawing.Point(10, 44);
            this.radioButton_SemiVectoral_No.Name = "radioButton_SemiVectoral_No";
            this.radioButton_SemiVectoral_No.TabIndex = 1;
            this.radioButton_SemiVectoral_No.TabStop = true;
            this.radioButton_SemiVectoral_No.Text = "No";
            this.radioButton_SemiVectoral_No.CheckedChanged += new System.EventHandler(this.radioButton_SemiVectoral_No_CheckedChanged);
            // 
            // groupBox_Display
            // 
            this.groupBox_Display.Controls.Add(this.groupBox_Colour);
            this.groupBox_Display.Controls.Add(this.groupBox_Irradiance_Scale);
            this.groupBox_Display.Controls.Add(this.label_caption_Threshold);
            this.groupBox_Display.Controls.Add(this.hScrollBar_display_threshold);
            this.groupBox_Display.Location = new System.Drawing.Point(452, 494);
            this.groupBox_Display.Name = "groupBox_Display";
            this.groupBox_Display.Size = new System.Drawing.Size(400, 82);
            this.groupBox_Display.TabIndex = 2;
            this.groupBox_Display.TabStop = false;
            this.groupBox_Display.Text = "Display";
            // 
            // groupBox_Colour
            // 
            this.groupBox_Colour.Controls.Add(this.radioButton1);
            this.groupBox_Colour.Controls.Add(this.radioButton2);
            this.groupBox_Colour.Location = new System.Drawing.Point(8, 16);
            this.groupBox_Colour.Name = "groupBox_Colour";
            this.groupBox_Colour.Size = new System.Drawing.Size(120, 58);
            this.groupBox_Colour.TabIndex = 0;
            this.groupBox_Colour.TabStop = false;
            this.groupBox_Colour.Text = "Image colours";
            // 
            // radioButton1
            // 
            this.radioButton1.AutoSize = true;
            this.radioButton1.Checked = true;
            this.radioButton1.Location = new System.Drawing.Point(8, 16);
            this.radioButton1.Name = "radioButton1";
            this.radioButton1.TabIndex = 0;
            this.radioButton1.TabStop = true;
            this.radioButton1.Text = "Grayscale";
            this.radioButton1.CheckedChanged += new System.EventHandler(this.radioButton1_CheckedChanged);
            // 
            // radioButton2
            // 
            this.radioButton2.AutoSize = true;
            this.radioButton2.Location = new System.Drawing.Point(8, 36);
            this.radioButton2.Name = "radioButton2";
            this.radioButton2.TabIndex = 1;
            this.radioButton2.Text = "Colour";
            this.radioButton2.CheckedChanged += new System.EventHandler(this.radioButton2_CheckedChanged);
            // 
            // groupBox_Irradiance_Scale
            // 
            this.groupBox_Irradiance_Scale.Controls.Add(this.radioButton_LinearI);
            this.groupBox_Irradiance_Scale.Controls.Add(this.radioButton_NonLinearI);
            this.groupBox_Irradiance_Scale.Location = new System.Drawing.Point(136, 16);
            this.groupBox_Irradiance_Scale.Name = "groupBox_Irradiance_Scale";
            this.groupBox_Irradiance_Scale.Size = new System.Drawing.Size(120, 58);
            this.groupBox_Irradiance_Scale.TabIndex = 1;
            this.groupBox_Irradiance_Scale.TabStop = false;
            this.groupBox_Irradiance_Scale.Text = "Irradiance scale";
            // 
            // radioButton_LinearI
            // 
            this.radioButton_LinearI.AutoSize = true;
            this.radioButton_LinearI.Checked = true;
            this.radioButton_LinearI.Location = new System.Drawing.Point(8, 16);
            this.radioButton_LinearI.Name = "radioButton_LinearI";
            this.radioButton_LinearI.TabIndex = 0;
            this.radioButton_LinearI.TabStop = true;
            this.radioButton_LinearI.Text = "Linear";
            this.radioButton_LinearI.CheckedChanged += new System.EventHandler(this.radioButton_LinearI_CheckedChanged);
            // 
            // radioButton_NonLinearI
            // 
            this.radioButton_NonLinearI.AutoSize = true;
            this.radioButton_NonLinearI.Location = new System.Drawing.Point(8, 36);
            this.radioButton_NonLinearI.Name = "radioButton_NonLinearI";
            this.radioButton_NonLinearI.TabIndex = 1;
            this.radioButton_NonLinearI.Text = "Square root";
            this.radioButton_NonLinearI.CheckedChanged += new System.EventHandler(this.radioButton_NonLinearI_CheckedChanged);
            // 
            // label_caption_Threshold
            // 
            this.label_caption_Threshold.Location = new System.Drawing.Point(264, 16);
            this.label_caption_Threshold.Name = "label_caption_Threshold";
            this.label_caption_Threshold.Size = new System.Drawing.Size(128, 30);
            this.label_caption_Threshold.TabIndex = 2;
            this.label_caption_Threshold.Text = "Brightness threshold (% of peak)";
            // 
            // hScrollBar_display_threshold
            // 
            this.hScrollBar_display_threshold.LargeChange = 10;
            this.hScrollBar_display_threshold.Location = new System.Drawing.Point(264, 50);
            this.hScrollBar_display_threshold.Maximum = 109;
            this.hScrollBar_display_threshold.Minimum = 1;
            this.hScrollBar_display_threshold.Name = "hScrollBar_display_threshold";
            this.hScrollBar_display_threshold.Size = new System.Drawing.Size(128, 17);
            this.hScrollBar_display_threshold.SmallChange = 1;
            this.hScrollBar_display_threshold.TabIndex = 3;
            this.hScrollBar_display_threshold.Value = 100;
            this.hScrollBar_display_threshold.Scroll += new System.Windows.Forms.ScrollEventHandler(this.hScrollBar_display_threshold_Scroll);
            // 
            // groupBox_Results
            // 
            this.groupBox_Results.Controls.Add(this.label_caption_input_power_X);
            this.groupBox_Results.Controls.Add(this.label_input_power_X);
            this.groupBox_Results.Controls.Add(this.label_caption_input_power_Y);
            this.groupBox_Results.Controls.Add(this.label_input_power_Y);
            this.groupBox_Results.Controls.Add(this.label_IP_Auto_Prop);
            this.groupBox_Results.Controls.Add(this.label_caption_output_power_X);
            this.groupBox_Results.Controls.Add(this.label_output_power_X);
            this.groupBox_Results.Controls.Add(this.label_caption_output_power_Y);
            this.groupBox_Results.Controls.Add(this.label_output_power_Y);
            this.groupBox_Results.Controls.Add(this.label_Manual_Radius);
            this.groupBox_Results.Controls.Add(this.label_caption_power_gain_X);
            this.groupBox_Results.Controls.Add(this.label_power_gain_X);
            this.groupBox_Results.Controls.Add(this.label_caption_power_gain_Y);
            this.groupBox_Results.Controls.Add(this.label_power_gain_Y);
            this.groupBox_Results.Controls.Add(this.label_caption_peak_input_X);
            this.groupBox_Results.Controls.Add(this.label_peak_input_irradiance_X);
            this.groupBox_Results.Controls.Add(this.label_caption_peak_input_Y);
            this.groupBox_Results.Controls.Add(this.label_peak_input_irradiance_Y);
            this.groupBox_Results.Controls.Add(this.label_IPI_Auto_Prop);
            this.groupBox_Results.Controls.Add(this.label_caption_peak_output_X);
            this.groupBox_Results.Controls.Add(this.label_Peak_I_X);
            this.groupBox_Results.Controls.Add(this.label_caption_peak_output_Y);
            this.groupBox_Results.Controls.Add(this.label_Peak_I_Y);
            this.groupBox_Results.Controls.Add(this.label_caption_eff_index_X);
            this.groupBox_Results.Controls.Add(this.label_Mode_HP_eff_index);
            this.groupBox_Results.Controls.Add(this.label_caption_eff_index_Y);
            this.groupBox_Results.Controls.Add(this.label_Mode_VP_eff_index);
            this.groupBox_Results.Location = new System.Drawing.Point(12, 582);
            this.groupBox_Results.Name = "groupBox_Results";
            this.groupBox_Results.Size = new System.Drawing.Size(840, 156);
            this.groupBox_Results.TabIndex = 13;
            this.groupBox_Results.TabStop = false;
            this.groupBox_Results.Text = "Results";
            // 
            // label_caption_input_power_X
            // 
            this.label_caption_input_power_X.AutoSize = true;
            this.label_caption_input_power_X.Location = new System.Drawing.Point(8, 20);
            this.label_caption_input_power_X.Name = "label_caption_input_power_X";
            this.label_caption_input_power_X.TabIndex = 0;
            this.label_caption_input_power_X.Text = "Input power X (W)";
            // 
            // label_input_power_X
            // 
            this.label_input_power_X.AutoSize = true;
            this.label_input_power_X.Location = new System.Drawing.Point(200, 20);
            this.label_input_power_X.Name = "label_input_power_X";
            this.label_input_power_X.TabIndex = 1;
            this.label_input_power_X.Text = "-";
            // 
            // label_caption_input_power_Y
            // 
            this.label_caption_input_power_Y.AutoSize = true;
            this.label_caption_input_power_Y.Location = new System.Drawing.Point(320, 20);
            this.label_caption_input_power_Y.Name = "label_caption_input_power_Y";
            this.label_caption_input_power_Y.TabIndex = 2;
            this.label_caption_input_power_Y.Text = "Input power Y (W)";
            // 
            // label_input_power_Y
            // 
            this.label_input_power_Y.AutoSize = true;
            this.label_input_power_Y.Location = new System.Drawing.Point(512, 20);
            this.label_input_power_Y.Name = "label_input_power_Y";
            this.label_input_power_Y.TabIndex = 3;
            this.label_input_power_Y.Text = "-";
            // 
            // label_IP_Auto_Prop
            // 
            this.label_IP_Auto_Prop.AutoSize = true;
            this.label_IP_Auto_Prop.Location = new System.Drawing.Point(640, 20);
            this.label_IP_Auto_Prop.Name = "label_IP_Auto_Prop";
            this.label_IP_Auto_Prop.TabIndex = 4;
            this.label_IP_Auto_Prop.Text = "(first input)";
            this.label_IP_Auto_Prop.Visible = false;
            // 
            // label_caption_output_power_X
            // 
            this.label_caption_output_power_X.AutoSize = true;
            this.label_caption_output_power_X.Location = new System.Drawing.Point(8, 42);
            this.label_caption_output_power_X.Name = "label_caption_output_power_X";
            this.label_caption_output_power_X.TabIndex = 5;
            this.label_caption_output_power_X.Text = "Output power X (W)";
            // 
            // label_output_power_X
            // 
            this.label_output_power_X.AutoSize = true;
            this.label_output_power_X.Location = new System.Drawing.Point(200, 42);
            this.label_output_power_X.Name = "label_output_power_X";
            this.label_output_power_X.TabIndex = 6;
            this.label_output_power_X.Text = "-";
            // 
            // label_caption_output_power_Y
            // 
            this.label_caption_output_power_Y.AutoSize = true;
            this.label_caption_output_power_Y.Location = new System.Drawing.Point(320, 42);
            this.label_caption_output_power_Y.Name = "label_caption_output_power_Y";
            this.label_caption_output_power_Y.TabIndex = 7;
            this.label_caption_output_power_Y.Text = "Output power Y (W)";
            // 
            // label_output_power_Y
            // 
            this.label_output_power_Y.AutoSize = true;
            this.label_output_power_Y.Location = new System.Drawing.Point(512, 42);
            this.label_output_power_Y.Name = "label_output_power_Y";
            this.label_output_power_Y.TabIndex = 8;
            this.label_output_power_Y.Text = "-";
            // 
            // label_Manual_Radius
            // 
            this.label_Manual_Radius.AutoSize = true;
            this.label_Manual_Radius.Location = new System.Drawing.Point(640, 42);
            this.label_Manual_Radius.Name = "label_Manual_Radius";
            this.label_Manual_Radius.TabIndex = 9;
            this.label_Manual_Radius.Text = "(manual radius)";
            this.label_Manual_Radius.Visible = false;
            // 
            // label_caption_power_gain_X
            // 
            this.label_caption_power_gain_X.AutoSize = true;
            this.label_caption_power_gain_X.Location = new System.Drawing.Point(8, 64);
            this.label_caption_power_gain_X.Name = "label_caption_power_gain_X";
            this.label_caption_power_gain_X.TabIndex = 10;
            this.label_caption_power_gain_X.Text = "Gain X (dB)";
            // 
            // label_power_gain_X
            // 
            this.label_power_gain_X.AutoSize = true;
            this.label_power_gain_X.Location = new System.Drawing.Point(200, 64);
            this.label_power_gain_X.Name = "label_power_gain_X";
            this.label_power_gain_X.TabIndex = 11;
            this.label_power_gain_X.Text = "-";
            // 
            // label_caption_power_gain_Y
            // 
            this.label_caption_power_gain_Y.AutoSize = true;
            this.label_caption_power_gain_Y.Location = new System.Drawing.Point(320, 64);
            this.label_caption_power_gain_Y.Name = "label_caption_power_gain_Y";
            this.label_caption_power_gain_Y.TabIndex = 12;
            this.label_caption_power_gain_Y.Text = "Gain Y (dB)";
            // 
            // label_power_gain_Y
            // 
            this.label_power_gain_Y.AutoSize = true;
            this.label_power_gain_Y.Location = new System.Drawing.Point(512, 64);
            this.label_power_gain_Y.Name = "label_power_gain_Y";
            this.label_power_gain_Y.TabIndex = 13;
            this.label_power_gain_Y.Text = "-";
            // 
            // label_caption_peak_input_X
            // 
            this.label_caption_peak_input_X.AutoSize = true;
            this.label_caption_peak_input_X.Location = new System.Drawing.Point(8, 86);
            this.label_caption_peak_input_X.Name = "label_caption_peak_input_X";
            this.label_caption_peak_input_X.TabIndex = 14;
            this.label_caption_peak_input_X.Text = "Peak input irradiance X (W/m^2)";
            // 
            // label_peak_input_irradiance_X
            // 
            this.label_peak_input_irradiance_X.AutoSize = true;
            this.label_peak_input_irradiance_X.Location = new System.Drawing.Point(200, 86);
            this.label_peak_input_irradiance_X.Name = "label_peak_input_irradiance_X";
            this.label_peak_input_irradiance_X.TabIndex = 15;
            this.label_peak_input_irradiance_X.Text = "-";
            // 
            // label_caption_peak_input_Y
            // 
            this.label_caption_peak_input_Y.AutoSize = true;
            this.label_caption_peak_input_Y.Location = new System.Drawing.Point(320, 86);
            this.label_caption_peak_input_Y.Name = "label_caption_peak_input_Y";
            this.label_caption_peak_input_Y.TabIndex = 16;
            this.label_caption_peak_input_Y.Text = "Peak input irradiance Y (W/m^2)";
            // 
            // label_peak_input_irradiance_Y
            // 
            this.label_peak_input_irradiance_Y.AutoSize = true;
            this.label_peak_input_irradiance_Y.Location = new System.Drawing.Point(512, 86);
            this.label_peak_input_irradiance_Y.Name = "label_peak_input_irradiance_Y";
            this.label_peak_input_irradiance_Y.TabIndex = 17;
            this.label_peak_input_irradiance_Y.Text = "-";
            // 
            // label_IPI_Auto_Prop
            // 
            this.label_IPI_Auto_Prop.AutoSize = true;
            this.label_IPI_Auto_Prop.Location = new System.Drawing.Point(640, 86);
            this.label_IPI_Auto_Prop.Name = "label_IPI_Auto_Prop";
            this.label_IPI_Auto_Prop.TabIndex = 18;
            this.label_IPI_Auto_Prop.Text = "(first input)";
            this.label_IPI_Auto_Prop.Visible = false;
            // 
            // label_caption_peak_output_X
            // 
            this.label_caption_peak_output_X.AutoSize = true;
            this.label_caption_peak_output_X.Location = new System.Drawing.Point(8, 108);
            this.label_caption_peak_output_X.Name = "label_caption_peak_output_X";
            this.label_caption_peak_output_X.TabIndex = 19;
            this.label_caption_peak_output_X.Text = "Peak output irradiance X (W/m^2)";
            // 
            // label_Peak_I_X
            // 
            this.label_Peak_I_X.AutoSize = true;
            this.label_Peak_I_X.Location = new System.Drawing.Point(200, 108);
            this.label_Peak_I_X.Name = "label_Peak_I_X";
            this.label_Peak_I_X.TabIndex = 20;
            this.label_Peak_I_X.Text = "-";
            // 
            // label_caption_peak_output_Y
            // 
            this.label_caption_peak_output_Y.AutoSize = true;
            this.label_caption_peak_output_Y.Location = new System.Drawing.Point(320, 108);
            this.label_caption_peak_output_Y.Name = "label_caption_peak_output_Y";
            this.label_caption_peak_output_Y.TabIndex = 21;
            this.label_caption_peak_output_Y.Text = "Peak output irradiance Y (W/m^2)";
            // 
            // label_Peak_I_Y
            // 
            this.label_Peak_I_Y.AutoSize = true;
            this.label_Peak_I_Y.Location = new System.Drawing.Point(512, 108);
            this.label_Peak_I_Y.Name = "label_Peak_I_Y";
            this.label_Peak_I_Y.TabIndex = 22;
            this.label_Peak_I_Y.Text = "-";
            // 
            // label_caption_eff_index_X
            // 
            this.label_caption_eff_index_X.AutoSize = true;
            this.label_caption_eff_index_X.Location = new System.Drawing.Point(8, 130);
            this.label_caption_eff_index_X.Name = "label_caption_eff_index_X";
            this.label_caption_eff_index_X.TabIndex = 23;
            this.label_caption_eff_index_X.Text = "Effective index X";
            // 
            // label_Mode_HP_eff_index
            // 
            this.label_Mode_HP_eff_index.AutoSize = true;
            this.label_Mode_HP_eff_index.Location = new System.Drawing.Point(200, 130);
            this.label_Mode_HP_eff_index.Name = "label_Mode_HP_eff_index";
            this.label_Mode_HP_eff_index.TabIndex = 24;
            this.label_Mode_HP_eff_index.Text = "-";
            // 
            // label_caption_eff_index_Y
            // 
            this.label_caption_eff_index_Y.AutoSize = true;
            this.label_caption_eff_index_Y.Location = new System.Drawing.Point(320, 130);
            this.label_caption_eff_index_Y.Name = "label_caption_eff_index_Y";
            this.label_caption_eff_index_Y.TabIndex = 25;
            this.label_caption_eff_index_Y.Text = "Effective index Y";
            // 
            // label_Mode_VP_eff_index
            // 
            this.label_Mode_VP_eff_index.AutoSize = true;
            this.label_Mode_VP_eff_index.Location = new System.Drawing.Point(512, 130);
            this.label_Mode_VP_eff_index.Name = "label_Mode_VP_eff_index";
            this.label_Mode_VP_eff_index.TabIndex = 26;
            this.label_Mode_VP_eff_index.Text = "-";
            // 
            // groupBox_Parameters
            // 
            this.groupBox_Parameters.Controls.Add(this.label_caption_CD);
            this.groupBox_Parameters.Controls.Add(this.label_CD);
            this.groupBox_Parameters.Controls.Add(this.label_caption_wavelength);
            this.groupBox_Parameters.Controls.Add(this.label_wavelength);
            this.groupBox_Parameters.Controls.Add(this.label_caption_dimension);
            this.groupBox_Parameters.Controls.Add(this.label_dimension);
            this.groupBox_Parameters.Controls.Add(this.label_caption_Res);
            this.groupBox_Parameters.Controls.Add(this.label_Res);
            this.groupBox_Parameters.Controls.Add(this.label_caption_Silica_Index);
            this.groupBox_Parameters.Controls.Add(this.label_Silica_Index);
            this.groupBox_Parameters.Controls.Add(this.label_caption_RefIndex);
            this.groupBox_Parameters.Controls.Add(this.label_RefIndex);
            this.groupBox_Parameters.Controls.Add(this.label_caption_core_gain);
            this.groupBox_Parameters.Controls.Add(this.label_core_gain);
            this.groupBox_Parameters.Controls.Add(this.label_caption_Bend_Radius);
            this.groupBox_Parameters.Controls.Add(this.label_Bend_Radius);
            this.groupBox_Parameters.Controls.Add(this.label_caption_Input_Type);
            this.groupBox_Parameters.Controls.Add(this.label_Input_Type);
            this.groupBox_Parameters.Controls.Add(this.label_caption_Step_Size);
            this.groupBox_Parameters.Controls.Add(this.label_Step_Size);
            this.groupBox_Parameters.Controls.Add(this.label_caption_distance);
            this.groupBox_Parameters.Controls.Add(this.label_distance);
            this.groupBox_Parameters.Controls.Add(this.label_caption_Steps);
            this.groupBox_Parameters.Controls.Add(this.label_Steps);
            this.groupBox_Parameters.Controls.Add(this.label_caption_Acc_Z);
            this.groupBox_Parameters.Controls.Add(this.label_Acc_Z);
            this.groupBox_Parameters.Controls.Add(this.label_caption_Imag_Z);
            this.groupBox_Parameters.Controls.Add(this.label_Imag_Z);
            this.groupBox_Parameters.Controls.Add(this.label_caption_Birefringence);
            this.groupBox_Parameters.Controls.Add(this.label_Birefringence);
            this.groupBox_Parameters.Controls.Add(this.label_caption_PCF);
            this.groupBox_Parameters.Controls.Add(this.label_PCF);
            this.groupBox_Parameters.Controls.Add(this.label_caption_MCF);
            this.groupBox_Parameters.Controls.Add(this.label_MCF);
            this.groupBox_Parameters.Controls.Add(this.label_caption_Leaky);
            this.groupBox_Parameters.Controls.Add(this.label_Leaky);
            this.groupBox_Parameters.Controls.Add(this.label_CR);
            this.groupBox_Parameters.Controls.Add(this.label_core_radius);
            this.groupBox_Parameters.Controls.Add(this.label_ECR);
            this.groupBox_Parameters.Controls.Add(this.label_effective_core_radius);
            this.groupBox_Parameters.Controls.Add(this.label_final_core_radius);
            this.groupBox_Parameters.Controls.Add(this.label_FinalCoreRadius);
            this.groupBox_Parameters.Controls.Add(this.label_NA_title);
            this.groupBox_Parameters.Controls.Add(this.label_NA);
            this.groupBox_Parameters.Controls.Add(this.label_NA_estimate);
            this.groupBox_Parameters.Controls.Add(this.label_V_title);
            this.groupBox_Parameters.Controls.Add(this.label_V);
            this.groupBox_Parameters.Controls.Add(this.label_V_estimate);
            this.groupBox_Parameters.Controls.Add(this.label_dOverPitch);
            this.groupBox_Parameters.Controls.Add(this.label_d_over_pitch);
            this.groupBox_Parameters.Controls.Add(this.label_nFSM);
            this.groupBox_Parameters.Controls.Add(this.label_nSFM_value);
            this.groupBox_Parameters.Controls.Add(this.label_pitchOverWavelength);
            this.groupBox_Parameters.Controls.Add(this.label_NormalizeWavelength);
            this.groupBox_Parameters.Controls.Add(this.label_ni);
            this.groupBox_Parameters.Controls.Add(this.label_n2);
            this.groupBox_Parameters.Controls.Add(this.label_GS);
            this.groupBox_Parameters.Controls.Add(this.label_Isat);
            this.groupBox_Parameters.Controls.Add(this.label_IorH);
            this.groupBox_Parameters.Location = new System.Drawing.Point(864, 30);
            this.groupBox_Parameters.Name = "groupBox_Parameters";
            this.groupBox_Parameters.Size = new System.Drawing.Size(424, 610);
            this.groupBox_Parameters.TabIndex = 14;
            this.groupBox_Parameters.TabStop = false;
            this.groupBox_Parameters.Text = "Parameters";
            // 
            // label_caption_CD
            // 
            this.label_caption_CD.AutoSize = true;
            this.label_caption_CD.Location = new System.Drawing.Point(8, 20);
            this.label_caption_CD.Name = "label_caption_CD";
            this.label_caption_CD.TabIndex = 0;
            this.label_caption_CD.Text = "Structure";
            // 
            // label_CD
            // 
            this.label_CD.AutoSize = true;
            this.label_CD.Location = new System.Drawing.Point(170, 20);
            this.label_CD.Name = "label_CD";
            this.label_CD.TabIndex = 1;
            this.label_CD.Text = "-";
            // 
            // label_caption_wavelength
            // 
            this.label_caption_wavelength.AutoSize = true;
            this.label_caption_wavelength.Location = new System.Drawing.Point(8, 41);
            this.label_caption_wavelength.Name = "label_caption_wavelength";
            this.label_caption_wavelength.TabIndex = 2;
            this.label_caption_wavelength.Text = "Wavelength (m)";
            // 
            // label_wavelength
            // 
            this.label_wavelength.AutoSize = true;
            this.label_wavelength.Location = new System.Drawing.Point(170, 41);
            this.label_wavelength.Name = "label_wavelength";
            this.label_wavelength.TabIndex = 3;
            this.label_wavelength.Text = "-";
            // 
            // label_caption_dimension
            // 
            this.label_caption_dimension.AutoSize = true;
            this.label_caption_dimension.Location = new System.Drawing.Point(8, 62);
            this.label_caption_dimension.Name = "label_caption_dimension";
            this.label_caption_dimension.TabIndex = 4;
            this.label_caption_dimension.Text = "Window width";
            // 
            // label_dimension
            // 
            this.label_dimension.AutoSize = true;
            this.label_dimension.Location = new System.Drawing.Point(170, 62);
            this.label_dimension.Name = "label_dimension";
            this.label_dimension.TabIndex = 5;
            this.label_dimension.Text = "-";
            // 
            // label_caption_Res
            // 
            this.label_caption_Res.AutoSize = true;
            this.label_caption_Res.Location = new System.Drawing.Point(8, 83);
            this.label_caption_Res.Name = "label_caption_Res";
            this.label_caption_Res.TabIndex = 6;
            this.label_caption_Res.Text = "Resolution";
            // 
            // label_Res
            // 
            this.label_Res.AutoSize = true;
            this.label_Res.Location = new System.Drawing.Point(170, 83);
            this.label_Res.Name = "label_Res";
            this.label_Res.TabIndex = 7;
            this.label_Res.Text = "-";
            // 
            // label_caption_Silica_Index
            // 
            this.label_caption_Silica_Index.AutoSize = true;
            this.label_caption_Silica_Index.Location = new System.Drawing.Point(8, 104);
            this.label_caption_Silica_Index.Name = "label_caption_Silica_Index";
            this.label_caption_Silica_Index.TabIndex = 8;
            this.label_caption_Silica_Index.Text = "Cladding index";
            // 
            // label_Silica_Index
            // 
            this.label_Silica_Index.AutoSize = true;
            this.label_Silica_Index.Location = new System.Drawing.Point(170, 104);
            this.label_Silica_Index.Name = "label_Silica_Index";
            this.label_Silica_Index.TabIndex = 9;
            this.label_Silica_Index.Text = "-";
            // 
            // label_caption_RefIndex
            // 
            this.label_caption_RefIndex.AutoSize = true;
            this.label_caption_RefIndex.Location = new System.Drawing.Point(8, 125);
            this.label_caption_RefIndex.Name = "label_caption_RefIndex";
            this.label_caption_RefIndex.TabIndex = 10;
            this.label_caption_RefIndex.Text = "Reference index";
            // 
            // label_RefIndex
            // 
            this.label_RefIndex.AutoSize = true;
            this.label_RefIndex.Location = new System.Drawing.Point(170, 125);
            this.label_RefIndex.Name = "label_RefIndex";
            this.label_RefIndex.TabIndex = 11;
            this.label_RefIndex.Text = "-";
            // 
            // label_caption_core_gain
            // 
            this.label_caption_core_gain.AutoSize = true;
            this.label_caption_core_gain.Location = new System.Drawing.Point(8, 146);
            this.label_caption_core_gain.Name = "label_caption_core_gain";
            this.label_caption_core_gain.TabIndex = 12;
            this.label_caption_core_gain.Text = "Core gain (1/m)";
            // 
            // label_core_gain
            // 
            this.label_core_gain.AutoSize = true;
            this.label_core_gain.Location = new System.Drawing.Point(170, 146);
            this.label_core_gain.Name = "label_core_gain";
            this.label_core_gain.TabIndex = 13;
            this.label_core_gain.Text = "-";
            // 
            // label_caption_Bend_Radius
            // 
            this.label_caption_Bend_Radius.AutoSize = true;
            this.label_caption_Bend_Radius.Location = new System.Drawing.Point(8, 167);
            this.label_caption_Bend_Radius.Name = "label_caption_Bend_Radius";
            this.label_caption_Bend_Radius.TabIndex = 14;
            this.label_caption_Bend_Radius.Text = "Bend radius (m)";
            // 
            // label_Bend_Radius
            // 
            this.label_Bend_Radius.AutoSize = true;
            this.label_Bend_Radius.Location = new System.Drawing.Point(170, 167);
            this.label_Bend_Radius.Name = "label_Bend_Radius";
            this.label_Bend_Radius.TabIndex = 15;
            this.label_Bend_Radius.Text = "-";
            // 
            // label_caption_Input_Type
            // 
            this.label_caption_Input_Type.AutoSize = true;
            this.label_caption_Input_Type.Location = new System.Drawing.Point(8, 188);
            this.label_caption_Input_Type.Name = "label_caption_Input_Type";
            this.label_caption_Input_Type.TabIndex = 16;
            this.label_caption_Input_Type.Text = "Input type";
            // 
            // label_Input_Type
            // 
            this.label_Input_Type.AutoSize = true;
            this.label_Input_Type.Location = new System.Drawing.Point(170, 188);
            this.label_Input_Type.Name = "label_Input_Type";
            this.label_Input_Type.TabIndex = 17;
            this.label_Input_Type.Text = "-";
            // 
            // label_caption_Step_Size
            // 
            this.label_caption_Step_Size.AutoSize = true;
            this.label_caption_Step_Size.Location = new System.Drawing.Point(8, 209);
            this.label_caption_Step_Size.Name = "label_caption_Step_Size";
            this.label_caption_Step_Size.TabIndex = 18;
            this.label_caption_Step_Size.Text = "Step size (m)";
            // 
            // label_Step_Size
            // 
            this.label_Step_Size.AutoSize = true;
            this.label_Step_Size.Location = new System.Drawing.Point(170, 209);
            this.label_Step_Size.Name = "label_Step_Size";
            this.label_Step_Size.TabIndex = 19;
            this.label_Step_Size.Text = "-";
            // 
            // label_caption_distance
            // 
            this.label_caption_distance.AutoSize = true;
            this.label_caption_distance.Location = new System.Drawing.Point(8, 230);
            this.label_caption_distance.Name = "label_caption_distance";
            this.label_caption_distance.TabIndex = 20;
            this.label_caption_distance.Text = "Distance (m)";
            // 
            // label_distance
            // 
            this.label_distance.AutoSize = true;
            this.label_distance.Location = new System.Drawing.Point(170, 230);
            this.label_distance.Name = "label_distance";
            this.label_distance.TabIndex = 21;
            this.label_distance.Text = "-";
            // 
            // label_caption_Steps
            // 
            this.label_caption_Steps.AutoSize = true;
            this.label_caption_Steps.Location = new System.Drawing.Point(8, 251);
            this.label_caption_Steps.Name = "label_caption_Steps";
            this.label_caption_Steps.TabIndex = 22;
            this.label_caption_Steps.Text = "Steps";
            // 
            // label_Steps
            // 
            this.label_Steps.AutoSize = true;
            this.label_Steps.Location = new System.Drawing.Point(170, 251);
            this.label_Steps.Name = "label_Steps";
            this.label_Steps.TabIndex = 23;
            this.label_Steps.Text = "-";
            // 
            // label_caption_Acc_Z
            // 
            this.label_caption_Acc_Z.AutoSize = true;
            this.label_caption_Acc_Z.Location = new System.Drawing.Point(8, 272);
            this.label_caption_Acc_Z.Name = "label_caption_Acc_Z";
            this.label_caption_Acc_Z.TabIndex = 24;
            this.label_caption_Acc_Z.Text = "Accumulated z (m)";
            // 
            // label_Acc_Z
            // 
            this.label_Acc_Z.AutoSize = true;
            this.label_Acc_Z.Location = new System.Drawing.Point(170, 272);
            this.label_Acc_Z.Name = "label_Acc_Z";
            this.label_Acc_Z.TabIndex = 25;
            this.label_Acc_Z.Text = "-";
            // 
            // label_caption_Imag_Z
            // 
            this.label_caption_Imag_Z.AutoSize = true;
            this.label_caption_Imag_Z.Location = new System.Drawing.Point(8, 293);
            this.label_caption_Imag_Z.Name = "label_caption_Imag_Z";
            this.label_caption_Imag_Z.TabIndex = 26;
            this.label_caption_Imag_Z.Text = "Imaginary z";
            // 
            // label_Imag_Z
            // 
            this.label_Imag_Z.AutoSize = true;
            this.label_Imag_Z.Location = new System.Drawing.Point(170, 293);
            this.label_Imag_Z.Name = "label_Imag_Z";
            this.label_Imag_Z.TabIndex = 27;
            this.label_Imag_Z.Text = "-";
            // 
            // label_caption_Birefringence
            // 
            this.label_caption_Birefringence.AutoSize = true;
            this.label_caption_Birefringence.Location = new System.Drawing.Point(8, 314);
            this.label_caption_Birefringence.Name = "label_caption_Birefringence";
            this.label_caption_Birefringence.TabIndex = 28;
            this.label_caption_Birefringence.Text = "Birefringence";
            // 
            // label_Birefringence
            // 
            this.label_Birefringence.AutoSize = true;
            this.label_Birefringence.Location = new System.Drawing.Point(170, 314);
            this.label_Birefringence.Name = "label_Birefringence";
            this.label_Birefringence.TabIndex = 29;
            this.label_Birefringence.Text = "-";
            // 
            // label_caption_PCF
            // 
            this.label_caption_PCF.AutoSize = true;
            this.label_caption_PCF.Location = new System.Drawing.Point(8, 335);
            this.label_caption_PCF.Name = "label_caption_PCF";
            this.label_caption_PCF.TabIndex = 30;
            this.label_caption_PCF.Text = "PCF";
            // 
            // label_PCF
            // 
            this.label_PCF.AutoSize = true;
            this.label_PCF.Location = new System.Drawing.Point(170, 335);
            this.label_PCF.Name = "label_PCF";
            this.label_PCF.TabIndex = 31;
            this.label_PCF.Text = "-";
            // 
            // label_caption_MCF
            // 
            this.label_caption_MCF.AutoSize = true;
            this.label_caption_MCF.Location = new System.Drawing.Point(8, 356);
            this.label_caption_MCF.Name = "label_caption_MCF";
            this.label_caption_MCF.TabIndex = 32;
            this.label_caption_MCF.Text = "Multicore";
            // 
            // label_MCF
            // 
            this.label_MCF.AutoSize = true;
            this.label_MCF.Location = new System.Drawing.Point(170, 356);
            this.label_MCF.Name = "label_MCF";
            this.label_MCF.TabIndex = 33;
            this.label_MCF.Text = "-";
            // 
            // label_caption_Leaky
            // 
            this.label_caption_Leaky.AutoSize = true;
            this.label_caption_Leaky.Location = new System.Drawing.Point(8, 377);
            this.label_caption_Leaky.Name = "label_caption_Leaky";
            this.label_caption_Leaky.TabIndex = 34;
            this.label_caption_Leaky.Text = "Leaky";
            // 
            // label_Leaky
            // 
            this.label_Leaky.AutoSize = true;
            this.label_Leaky.Location = new System.Drawing.Point(170, 377);
            this.label_Leaky.Name = "label_Leaky";
            this.label_Leaky.TabIndex = 35;
            this.label_Leaky.Text = "-";
            // 
            // label_CR
            // 
            this.label_CR.AutoSize = true;
            this.label_CR.Location = new System.Drawing.Point(8, 398);
            this.label_CR.Name = "label_CR";
            this.label_CR.TabIndex = 36;
            this.label_CR.Text = "Core radius (m)";
            this.label_CR.Visible = false;
            // 
            // label_core_radius
            // 
            this.label_core_radius.AutoSize = true;
            this.label_core_radius.Location = new System.Drawing.Point(170, 398);
            this.label_core_radius.Name = "label_core_radius";
            this.label_core_radius.TabIndex = 37;
            this.label_core_radius.Text = "-";
            this.label_core_radius.Visible = false;
            // 
            // label_ECR
            // 
            this.label_ECR.AutoSize = true;
            this.label_ECR.Location = new System.Drawing.Point(8, 419);
            this.label_ECR.Name = "label_ECR";
            this.label_ECR.TabIndex = 38;
            this.label_ECR.Text = "Effective core radius (m)";
            this.label_ECR.Visible = false;
            // 
            // label_effective_core_radius
            // 
            this.label_effective_core_radius.AutoSize = true;
            this.label_effective_core_radius.Location = new System.Drawing.Point(170, 419);
            this.label_effective_core_radius.Name = "label_effective_core_radius";
            this.label_effective_core_radius.TabIndex = 39;
            this.label_effective_core_radius.Text = "-";
            this.label_effective_core_radius.Visible = false;
            // 
            // label_final_core_radius
            // 
            this.label_final_core_radius.AutoSize = true;
            this.label_final_core_radius.Location = new System.Drawing.Point(8, 440);
            this.label_final_core_radius.Name = "label_final_core_radius";
            this.label_final_core_radius.TabIndex = 40;
            this.label_final_core_radius.Text = "Final core radius (m)";
            this.label_final_core_radius.Visible = false;
            // 
            // label_FinalCoreRadius
            // 
            this.label_FinalCoreRadius.AutoSize = true;
            this.label_FinalCoreRadius.Location = new System.Drawing.Point(170, 440);
            this.label_FinalCoreRadius.Name = "label_FinalCoreRadius";
            this.label_FinalCoreRadius.TabIndex = 41;
            this.label_FinalCoreRadius.Text = "-";
            this.label_FinalCoreRadius.Visible = false;
            // 
            // label_NA_title
            // 
            this.label_NA_title.AutoSize = true;
            this.label_NA_title.Location = new System.Drawing.Point(8, 461);
            this.label_NA_title.Name = "label_NA_title";
            this.label_NA_title.TabIndex = 42;
            this.label_NA_title.Text = "NA";
            this.label_NA_title.Visible = false;
            // 
            // label_NA
            // 
            this.label_NA.AutoSize = true;
            this.label_NA.Location = new System.Drawing.Point(170, 461);
            this.label_NA.Name = "label_NA";
            this.label_NA.TabIndex = 43;
            this.label_NA.Text = "-";
            this.label_NA.Visible = false;
            // 
            // label_NA_estimate
            // 
            this.label_NA_estimate.AutoSize = true;
            this.label_NA_estimate.Location = new System.Drawing.Point(300, 461);
            this.label_NA_estimate.Name = "label_NA_estimate";
            this.label_NA_estimate.TabIndex = 44;
            this.label_NA_estimate.Text = "(estimate)";
            this.label_NA_estimate.Visible = false;
            // 
            // label_V_title
            // 
            this.label_V_title.AutoSize = true;
            this.label_V_title.Location = new System.Drawing.Point(8, 482);
            this.label_V_title.Name = "label_V_title";
            this.label_V_title.TabIndex = 45;
            this.label_V_title.Text = "V";
            this.label_V_title.Visible = false;
            // 
            // label_V
            // 
            this.label_V.AutoSize = true;
            this.label_V.Location = new System.Drawing.Point(170, 482);
            this.label_V.Name = "label_V";
            this.label_V.TabIndex = 46;
            this.label_V.Text = "-";
            this.label_V.Visible = false;
            // 
            // label_V_estimate
            // 
            this.label_V_estimate.AutoSize = true;
            this.label_V_estimate.Location = new System.Drawing.Point(300, 482);
            this.label_V_estimate.Name = "label_V_estimate";
            this.label_V_estimate.TabIndex = 47;
            this.label_V_estimate.Text = "(estimate)";
            this.label_V_estimate.Visible = false;
            // 
            // label_dOverPitch
            // 
            this.label_dOverPitch.AutoSize = true;
            this.label_dOverPitch.Location = new System.Drawing.Point(8, 503);
            this.label_dOverPitch.Name = "label_dOverPitch";
            this.label_dOverPitch.TabIndex = 48;
            this.label_dOverPitch.Text = "d / pitch";
            this.label_dOverPitch.Visible = false;
            // 
            // label_d_over_pitch
            // 
            this.label_d_over_pitch.AutoSize = true;
            this.label_d_over_pitch.Location = new System.Drawing.Point(170, 503);
            this.label_d_over_pitch.Name = "label_d_over_pitch";
            this.label_d_over_pitch.TabIndex = 49;
            this.label_d_over_pitch.Text = "-";
            this.label_d_over_pitch.Visible = false;
            // 
            // label_nFSM
            // 
            this.label_nFSM.AutoSize = true;
            this.label_nFSM.Location = new System.Drawing.Point(8, 524);
            this.label_nFSM.Name = "label_nFSM";
            this.label_nFSM.TabIndex = 50;
            this.label_nFSM.Text = "n_FSM";
            this.label_nFSM.Visible = false;
            // 
            // label_nSFM_value
            // 
            this.label_nSFM_value.AutoSize = true;
            this.label_nSFM_value.Location = new System.Drawing.Point(170, 524);
            this.label_nSFM_value.Name = "label_nSFM_value";
            this.label_nSFM_value.TabIndex = 51;
            this.label_nSFM_value.Text = "-";
            this.label_nSFM_value.Visible = false;
            // 
            // label_pitchOverWavelength
            // 
            this.label_pitchOverWavelength.AutoSize = true;
            this.label_pitchOverWavelength.Location = new System.Drawing.Point(8, 545);
            this.label_pitchOverWavelength.Name = "label_pitchOverWavelength";
            this.label_pitchOverWavelength.TabIndex = 52;
            this.label_pitchOverWavelength.Text = "pitch / wavelength";
            this.label_pitchOverWavelength.Visible = false;
            // 
            // label_NormalizeWavelength
            // 
            this.label_NormalizeWavelength.AutoSize = true;
            this.label_NormalizeWavelength.Location = new System.Drawing.Point(170, 545);
            this.label_NormalizeWavelength.Name = "label_NormalizeWavelength";
            this.label_NormalizeWavelength.TabIndex = 53;
            this.label_NormalizeWavelength.Text = "-";
            this.label_NormalizeWavelength.Visible = false;
            // 
            // label_ni
            // 
            this.label_ni.AutoSize = true;
            this.label_ni.Location = new System.Drawing.Point(8, 566);
            this.label_ni.Name = "label_ni";
            this.label_ni.TabIndex = 54;
            this.label_ni.Text = "n2 (m^2/W)";
            this.label_ni.Visible = false;
            // 
            // label_n2
            // 
            this.label_n2.AutoSize = true;
            this.label_n2.Location = new System.Drawing.Point(170, 566);
            this.label_n2.Name = "label_n2";
            this.label_n2.TabIndex = 55;
            this.label_n2.Text = "-";
            this.label_n2.Visible = false;
            // 
            // label_GS
            // 
            this.label_GS.AutoSize = true;
            this.label_GS.Location = new System.Drawing.Point(8, 587);
            this.label_GS.Name = "label_GS";
            this.label_GS.TabIndex = 56;
            this.label_GS.Text = "Isat (W/m^2)";
            this.label_GS.Visible = false;
            // 
            // label_Isat
            // 
            this.label_Isat.AutoSize = true;
            this.label_Isat.Location = new System.Drawing.Point(170, 587);
            this.label_Isat.Name = "label_Isat";
            this.label_Isat.TabIndex = 57;
            this.label_Isat.Text = "-";
            this.label_Isat.Visible = false;
            // 
            // label_IorH
            // 
            this.label_IorH.AutoSize = true;
            this.label_IorH.Location = new System.Drawing.Point(300, 587);
            this.label_IorH.Name = "label_IorH";
            this.label_IorH.TabIndex = 58;
            this.label_IorH.Text = "I";
            this.label_IorH.Visible = false;
            // 
            // label_caption_Project_Name
            // 
            this.label_caption_Project_Name.AutoSize = true;
            this.label_caption_Project_Name.Location = new System.Drawing.Point(864, 651);
            this.label_caption_Project_Name.Name = "label_caption_Project_Name";
            this.label_caption_Project_Name.TabIndex = 15;
            this.label_caption_Project_Name.Text = "Project name";
            // 
            // textBox_Project_Name
            // 
            this.textBox_Project_Name.Location = new System.Drawing.Point(950, 648);
            this.textBox_Project_Name.Name = "textBox_Project_Name";
            this.textBox_Project_Name.Size = new System.Drawing.Size(338, 20);
            this.textBox_Project_Name.TabIndex = 4;
            this.textBox_Project_Name.Text = "Untitled";
            // 
            // groupBox_Status_Info
            // 
            this.groupBox_Status_Info.Controls.Add(this.label_Status);
            this.groupBox_Status_Info.Controls.Add(this.label_caption_Time);
            this.groupBox_Status_Info.Controls.Add(this.label_Time);
            this.groupBox_Status_Info.Controls.Add(this.label_AutoSaveON);
            this.groupBox_Status_Info.Location = new System.Drawing.Point(864, 674);
            this.groupBox_Status_Info.Name = "groupBox_Status_Info";
            this.groupBox_Status_Info.Size = new System.Drawing.Size(424, 64);
            this.groupBox_Status_Info.TabIndex = 16;
            this.groupBox_Status_Info.TabStop = false;
            this.groupBox_Status_Info.Text = "Status";
            // 
            // label_Status
            // 
            this.label_Status.Location = new System.Drawing.Point(8, 16);
            this.label_Status.Name = "label_Status";
            this.label_Status.Size = new System.Drawing.Size(408, 20);
            this.label_Status.TabIndex = 0;
            this.label_Status.Text = "";
            // 
            // label_caption_Time
            // 
            this.label_caption_Time.AutoSize = true;
            this.label_caption_Time.Location = new System.Drawing.Point(8, 40);
            this.label_caption_Time.Name = "label_caption_Time";
            this.label_caption_Time.TabIndex = 1;
            this.label_caption_Time.Text = "Run time";
            // 
            // label_Time
            // 
            this.label_Time.AutoSize = true;
            this.label_Time.Location = new System.Drawing.Point(70, 40);
            this.label_Time.Name = "label_Time";
            this.label_Time.TabIndex = 2;
            this.label_Time.Text = "-";
            // 
            // label_AutoSaveON
            // 
            this.label_AutoSaveON.AutoSize = true;
            this.label_AutoSaveON.Location = new System.Drawing.Point(300, 40);
            this.label_AutoSaveON.Name = "label_AutoSaveON";
            this.label_AutoSaveON.TabIndex = 3;
            this.label_AutoSaveON.Text = "Auto save ON";
            this.label_AutoSaveON.Visible = false;
            // 
            // timer_pre_propagate
            // 
            this.timer_pre_propagate.Interval = 10;
            this.timer_pre_propagate.Tick += new System.EventHandler(this.timer_pre_propagate_Tick);
            // 
            // timer_Propagation
            // 
            this.timer_Propagation.Interval = 10;
            this.timer_Propagation.Tick += new System.EventHandler(this.timer_Propagation_Tick);
            // 
            // timer_Auto_Propagate
            // 
            this.timer_Auto_Propagate.Interval = 100;
            this.timer_Auto_Propagate.Tick += new System.EventHandler(this.timer_Auto_Propagate_Tick);
            // 
            // Main_Window
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 748);
            this.Controls.Add(this.menuStrip1);
            this.Controls.Add(this.label_caption_Index_Image);
            this.Controls.Add(this.PictureBox1);
            this.Controls.Add(this.label_caption_Gain_Image);
            this.Controls.Add(this.PictureBox2);
            this.Controls.Add(this.label_caption_Input_X);
            this.Controls.Add(this.PictureBox_Input_X);
            this.Controls.Add(this.label_caption_Input_Y);
            this.Controls.Add(this.PictureBox_Input_Y);
            this.Controls.Add(this.groupBox_output);
            this.Controls.Add(this.groupBox_Prop);
            this.Controls.Add(this.groupBox_Display);
            this.Controls.Add(this.groupBox_Results);
            this.Controls.Add(this.groupBox_Parameters);
            this.Controls.Add(this.label_caption_Project_Name);
            this.Controls.Add(this.textBox_Project_Name);
            this.Controls.Add(this.groupBox_Status_Info);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MainMenuStrip = this.menuStrip1;
            this.MaximizeBox = false;
            this.Name = "Main_Window";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "FD Full Vectorial Waveguide Propagator";
            this.menuStrip1.ResumeLayout(false);
            this.menuStrip1.PerformLayout();
            this.groupBox_output.ResumeLayout(false);
            this.groupBox_output.PerformLayout();
            this.groupBox_Prop.ResumeLayout(false);
            this.groupBox_Prop.PerformLayout();
            this.groupBox_Auto_Prop.ResumeLayout(false);
            this.groupBox_Auto_Prop.PerformLayout();
            this.groupBox_Polarization_Buttons.ResumeLayout(false);
            this.groupBox_Polarization_Buttons.PerformLayout();
            this.groupBox_SemiVectoral.ResumeLayout(false);
            this.groupBox_SemiVectoral.PerformLayout();
            this.groupBox_Display.ResumeLayout(false);
            this.groupBox_Display.PerformLayout();
            this.groupBox_Colour.ResumeLayout(false);
            this.groupBox_Colour.PerformLayout();
            this.groupBox_Irradiance_Scale.ResumeLayout(false);
            this.groupBox_Irradiance_Scale.PerformLayout();
            this.groupBox_Results.ResumeLayout(false);
            this.groupBox_Results.PerformLayout();
            this.groupBox_Parameters.ResumeLayout(false);
            this.groupBox_Parameters.PerformLayout();
            this.groupBox_Status_Info.ResumeLayout(false);
            this.groupBox_Status_Info.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Input_X)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_Input_Y)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_OutX)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.PictureBox_OutY)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.numericUpDown_AutoPropTo)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
