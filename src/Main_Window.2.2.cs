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
        /// While true, radio button handlers return without changing any state.
        /// </summary>
        bool CheckButtonWithoutChange;
        bool SemiVectoral;
        double Acc_Z;
        System.ComponentModel.IContainer components = null;
    }
}
