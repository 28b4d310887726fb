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

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }
    }
}
