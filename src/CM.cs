using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Complex math helpers: the imaginary unit, the complex exponential and |z|².
    /// </summary>
    static class CM
    {
        public static readonly ComplexNumber i = new ComplexNumber(0.0, 1.0);

        /// <summary>
        /// exp(a + ib) = e^a (cos b + i sin b).
        /// </summary>
        public static ComplexNumber Exp(ComplexNumber z)
        {
            double m = Math.Exp(z.Re);
            return new ComplexNumber(m * Math.Cos(z.Im), m * Math.Sin(z.Im));
        }

        public static double Intensity(ComplexNumber z)
        {
            return z.Re * z.Re + z.Im * z.Im;
        }
    }
}
