/*
 * Handles clicks on the Y output image and the polarization and semi-vectorial radio buttons. A
 * click reads the irradiance and phase of the OutputField_Y cell under the cursor. When a
 * polarization button becomes checked, its handler stores the choice, restarts Acc_Z, rebuilds and
 * redraws the input field and clears the output. setPolarizationButtons raises
 * CheckButtonWithoutChange while it checks a button, so the handlers return without doing that
 * work.
 */
using System;
using System.Windows.Forms;

namespace WindowsFormsApplication1
{
    public partial class Main_Window : Form
    {
        private void PictureBox_OutY_MouseClick_1(object sender, MouseEventArgs e)
        {
            int xx = 0, yy = 0;
            double PhasePointerValue = 0.0;
            double IntensityPointerValue = 0.0;
            // Grid cells per displayed pixel, as DrawMatrix takes them: with Nx = 401 this is 2,
            // and with Nx below 401 it is 1.
            int ResoReduction = Math.Max(1, (Nx - 1) / 200);

            // Cursor.Position is in screen coordinates. Subtracting the form, group box and
            // picture box locations and the fixed offsets gives the pixel inside the image.
            xx = System.Windows.Forms.Cursor.Position.X - PictureBox_OutY.Location.X - Location.X - groupBox_output.Location.X - 3;
            yy = System.Windows.Forms.Cursor.Position.Y - PictureBox_OutY.Location.Y - Location.Y - groupBox_output.Location.Y - 25;
            // Pixels become grid indices. For example, pixel 100 with Nx = 401 gives cell 200.
            xx = xx * ResoReduction;
            yy = yy * ResoReduction;

            // Clamping to 0..Nx-1 keeps a click on the border or the frame from indexing outside
            // the field arrays.
            if (xx < 0) xx = 0;
            if (xx > Nx - 1) xx = Nx - 1;
            if (yy < 0) yy = 0;
            if (yy > Nx - 1) yy = Nx - 1;

            // Atan2 gives a phase between -pi and pi, and it gives 0 where the field is zero.
            PhasePointerValue = Math.Atan2(OutputField_Y[xx, yy].Im, OutputField_Y[xx, yy].Re);
            IntensityPointerValue = CM.Intensity(OutputField_Y[xx, yy]);

            textBox_IandPhase_Y.Text = String.Format("{0:0.000E0}", IntensityPointerValue) + ",  " + String.Format("{0:0.000}", PhasePointerValue) + " radians";
        }

        private void radioButton_Vertical_CheckedChanged(object sender, EventArgs e)
        {
            // CheckedChanged also fires on the button being unchecked, so this check makes the
            // work run once per switch.
            if (radioButton_Vertical_Pol.Checked != true) return;
            if (CheckButtonWithoutChange) return;

            InputPolarization = "Vertical";
            // The input field is rebuilt, so the accumulated distance starts again from zero.
            Acc_Z = 0.0;
            generateInputField();
            DrawInputImages(true);
            displayInPowerStuff(false);
            if (CheckButtonWithoutChange == false) clearOutput();
            ProjectSaved = false;
        }

        private void radioButton_45Degrees_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_fortyFiveDeg.Checked != true) return;
            if (CheckButtonWithoutChange) return;

            InputPolarization = "45Degrees";
            Acc_Z = 0.0;
            generateInputField();
            DrawInputImages(true);
            displayInPowerStuff(false);
            if (CheckButtonWithoutChange == false) clearOutput();
            ProjectSaved = false;
        }

        private void radioButton_Horizontal_Pol_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_Horizontal_Pol.Checked != true) return;
            if (CheckButtonWithoutChange) return;

            InputPolarization = "Horizontal";
            Acc_Z = 0.0;
            generateInputField();
            DrawInputImages(true);
            displayInPowerStuff(false);
            if (CheckButtonWithoutChange == false) clearOutput();
            ProjectSaved = false;
        }

        void setPolarizationButtons()
        {
            // Setting Checked raises CheckedChanged on both the old button and the new one. If
            // InputPolarization matches no branch, no button changes.
            CheckButtonWithoutChange = true;

            if (InputPolarization == "Vertical") radioButton_Vertical_Pol.Checked = true;
            else if (InputPolarization == "45Degrees") radioButton_fortyFiveDeg.Checked = true;
            else if (InputPolarization == "Horizontal") radioButton_Horizontal_Pol.Checked = true;

            CheckButtonWithoutChange = false;
        }

        private void radioButton_SemiVectoral_Yes_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SemiVectoral_Yes.Checked != true) return;
            if (CheckButtonWithoutChange) return;

            // Only the flag and the saved state change here. The input and output fields stay as
            // they are.
            SemiVectoral = true;
            ProjectSaved = false;
        }

        private void radioButton_SemiVectoral_No_CheckedChanged(object sender, EventArgs e)
        {
            if (radioButton_SemiVectoral_No.Checked != true) return;
            if (CheckButtonWithoutChange) return;

            SemiVectoral = false;
            ProjectSaved = false;
        }
    }
}
