using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// A complex number with public real and imaginary parts. Serializable, because the field
    /// files (.igx, .ogx, .agx and the others) are written one ComplexNumber at a time with a
    /// BinaryFormatter.
    /// </summary>
    [Serializable]
    public struct ComplexNumber
    {
        public double Re;
        public double Im;

        public ComplexNumber(double re, double im)
        {
            Re = re;
            Im = im;
        }

        public static ComplexNumber operator +(ComplexNumber a, ComplexNumber b)
        {
            return new ComplexNumber(a.Re + b.Re, a.Im + b.Im);
        }

        public static ComplexNumber operator *(ComplexNumber a, ComplexNumber b)
        {
            return new ComplexNumber(a.Re * b.Re - a.Im * b.Im, a.Re * b.Im + a.Im * b.Re);
        }

        public static ComplexNumber operator *(ComplexNumber a, double b)
        {
            return new ComplexNumber(a.Re * b, a.Im * b);
        }
    }
}
