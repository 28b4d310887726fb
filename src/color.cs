using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Maps a value z in [0, 1] to red, green and blue components from 0 to 255.
    /// </summary>
    public class color
    {
        /// <summary>
        /// Black at 0 to white at 1.
        /// </summary>
        public int[] calculateGrayscaleRGB(double z)
        {
            int v = Convert.ToInt32(255.0 * z);
            return new int[] { v, v, v };
        }

        /// <summary>
        /// Blue at 0, through cyan (0.25), green (0.5) and yellow (0.75), to red at 1.
        /// </summary>
        public int[] calculateColorRGB(double z)
        {
            double r, g, b;
            if (z < 0.25) { r = 0; g = 4 * z; b = 1; }
            else if (z < 0.5) { r = 0; g = 1; b = 1 - 4 * (z - 0.25); }
            else if (z < 0.75) { r = 4 * (z - 0.5); g = 1; b = 0; }
            else { r = 1; g = 1 - 4 * (z - 0.75); b = 0; }
            return new int[] { Convert.ToInt32(255.0 * r), Convert.ToInt32(255.0 * g), Convert.ToInt32(255.0 * b) };
        }
    }
}
