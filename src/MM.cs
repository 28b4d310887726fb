/*
 * Element-wise arithmetic, tests and power sums over 2-D complex field arrays and real double
 * arrays, plus fill helpers that overwrite arrays in place. The arithmetic overloads read their
 * inputs and return a new array, leaving the arguments unchanged; the overloads without ref exist
 * because a ref argument must be a variable, so callers can pass expressions. Equals is the one
 * method that may replace the caller's array through ref. The power, profile and index sums treat
 * an array as a grid of spacing delta centred on index (n - 1) / 2, and use CM.Intensity for each
 * point's value.
 */
using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Matrix and vector helpers for the field, index and gain maps. Arrays are square Nx x Nx
    /// with the centre at (Nx - 1) / 2; the methods that return an array return a new one.
    /// </summary>
    static class MM
    {
        #region Initialize

        /// <summary>
        /// Fills in place; the caller's array reference is never reassigned.
        /// </summary>
        public static void Initialize(ref double[,] m, double v)
        {
            for (int i = 0; i < m.GetLength(0); i++)
                for (int j = 0; j < m.GetLength(1); j++)
                    m[i, j] = v;
        }

        public static void Initialize(ref ComplexNumber[,] m, double re, double im)
        {
            for (int i = 0; i < m.GetLength(0); i++)
                for (int j = 0; j < m.GetLength(1); j++)
                    m[i, j] = new ComplexNumber(re, im);
        }

        public static void Initialize(ref ComplexNumber[] v, double re, double im)
        {
            for (int i = 0; i < v.Length; i++)
                v[i] = new ComplexNumber(re, im);
        }

        /// <summary>
        /// Mode is a struct, so m[i].L writes to the array element itself, not to a copy; every
        /// mode gets the same L and Beta, and a beta of 0 marks them all as nonexistent.
        /// </summary>
        public static void Initialize(ref Mode[] m, int L, double beta)
        {
            for (int i = 0; i < m.Length; i++)
            {
                m[i].L = L;
                m[i].Beta = beta;
            }
        }

        #endregion

        #region Arithmetic

        public static Hex_Coordinate[] Mult(Hex_Coordinate[] c, double f)
        {
            // The result is a new array of c's length; c is left unchanged.
            Hex_Coordinate[] r = new Hex_Coordinate[c.Length];
            for (int i = 0; i < c.Length; i++)
            {
                r[i].Xc = c[i].Xc * f;
                r[i].Yc = c[i].Yc * f;
            }
            return r;
        }

        /// <summary>
        /// Overload without ref so callers can pass an expression; it forwards to the ref version.
        /// </summary>
        public static double[,] Mult(double[,] m, double f)
        {
            return Mult(ref m, f);
        }

        /// <summary>
        /// m is only read: a 2 x 2 of all 3.0 with f = 0.5 returns a new 2 x 2 of 1.5.
        /// </summary>
        public static double[,] Mult(ref double[,] m, double f)
        {
            double[,] r = new double[m.GetLength(0), m.GetLength(1)];
            for (int i = 0; i < m.GetLength(0); i++)
                for (int j = 0; j < m.GetLength(1); j++)
                    r[i, j] = m[i, j] * f;
            return r;
        }

        public static ComplexNumber[,] Mult(ref ComplexNumber[,] m, double f)
        {
            ComplexNumber[,] r = new ComplexNumber[m.GetLength(0), m.GetLength(1)];
            for (int i = 0; i < m.GetLength(0); i++)
                for (int j = 0; j < m.GetLength(1); j++)
                    r[i, j] = m[i, j] * f;
            return r;
        }

        public static ComplexNumber[,] Add(ComplexNumber[,] a, ComplexNumber[,] b)
        {
            return Add(ref a, ref b);
        }

        /// <summary>
        /// The result takes a's size; b must be at least that large in both dimensions or indexing
        /// throws IndexOutOfRangeException.
        /// </summary>
        public static ComplexNumber[,] Add(ref ComplexNumber[,] a, ref ComplexNumber[,] b)
        {
            ComplexNumber[,] r = new ComplexNumber[a.GetLength(0), a.GetLength(1)];
            for (int i = 0; i < a.GetLength(0); i++)
                for (int j = 0; j < a.GetLength(1); j++)
                    r[i, j] = a[i, j] + b[i, j];
            return r;
        }

        public static double[,] Add(ref double[,] a, ref double[,] b)
        {
            double[,] r = new double[a.GetLength(0), a.GetLength(1)];
            for (int i = 0; i < a.GetLength(0); i++)
                for (int j = 0; j < a.GetLength(1); j++)
                    r[i, j] = a[i, j] + b[i, j];
            return r;
        }

        public static double[,] Add(ref double[,] a, double v)
        {
            double[,] r = new double[a.GetLength(0), a.GetLength(1)];
            for (int i = 0; i < a.GetLength(0); i++)
                for (int j = 0; j < a.GetLength(1); j++)
                    r[i, j] = a[i, j] + v;
            return r;
        }

        /// <summary>
        /// v - m, element by element.
        /// </summary>
        public static double[,] Sub(double v, ref double[,] m)
        {
            // Two passes, first negating m into a new array and then adding v, so v = 1 with
            // m[i,j] = 0.3 gives 0.7; m is untouched.
            double[,] negative = Mult(ref m, -1.0);
            return Add(ref negative, v);
        }

        /// <summary>
        /// There is no check on d: zero gives infinities, or NaN where v[i] is also zero, rather
        /// than an exception.
        /// </summary>
        public static double[] Div(ref double[] v, double d)
        {
            double[] r = new double[v.Length];
            for (int i = 0; i < v.Length; i++)
                r[i] = v[i] / d;
            return r;
        }

        public static double[,] Div(ref double[,] m, double d)
        {
            // Multiplies by the reciprocal; with d = 0 the factor is infinity, so zero elements
            // become NaN and the others become plus or minus infinity.
            return Mult(ref m, 1.0 / d);
        }

        public static double[,] MultEbyE(ref double[,] a, ref double[,] b)
        {
            double[,] r = new double[a.GetLength(0), a.GetLength(1)];
            for (int i = 0; i < a.GetLength(0); i++)
                for (int j = 0; j < a.GetLength(1); j++)
                    r[i, j] = a[i, j] * b[i, j];
            return r;
        }

        /// <summary>
        /// Same size precondition as Add; a zero in b gives infinity or NaN at that element.
        /// </summary>
        public static double[,] DivEbyE(ref double[,] a, ref double[,] b)
        {
            double[,] r = new double[a.GetLength(0), a.GetLength(1)];
            for (int i = 0; i < a.GetLength(0); i++)
                for (int j = 0; j < a.GetLength(1); j++)
                    r[i, j] = a[i, j] / b[i, j];
            return r;
        }

        public static double[,] DivEbyE(double v, ref double[,] b)
        {
            double[,] r = new double[b.GetLength(0), b.GetLength(1)];
            for (int i = 0; i < b.GetLength(0); i++)
                for (int j = 0; j < b.GetLength(1); j++)
                    r[i, j] = v / b[i, j];
            return r;
        }

        /// <summary>
        /// Math.Pow per element, so a negative base with a non-integer p gives NaN, as for
        /// (-4)^0.5.
        /// </summary>
        public static double[,] Pow(ref double[,] m, double p)
        {
            double[,] r = new double[m.GetLength(0), m.GetLength(1)];
            for (int i = 0; i < m.GetLength(0); i++)
                for (int j = 0; j < m.GetLength(1); j++)
                    r[i, j] = Math.Pow(m[i, j], p);
            return r;
        }

        /// <summary>
        /// Copies from into to; to is made anew when it does not have from's size.
        /// </summary>
        public static void Equals(ref ComplexNumber[,] from, ref ComplexNumber[,] to)
        {
            // A target of the right size is reused without allocation; the ref on to is what lets
            // a replacement array reach the caller.
            if (to == null || to.GetLength(0) != from.GetLength(0) || to.GetLength(1) != from.GetLength(1))
                to = new ComplexNumber[from.GetLength(0), from.GetLength(1)];
            // Array.Copy walks both arrays in row-major order, so equal dimensions make this an
            // element-for-element copy.
            Array.Copy(from, to, from.Length);
        }

        #endregion

        #region Tests

        public static bool IsZero(ref ComplexNumber[,] m)
        {
            // An empty array has no nonzero element and counts as zero.
            foreach (ComplexNumber c in m)
                if (c.Re != 0.0 || c.Im != 0.0) return false;
            return true;
        }

        public static bool IsZero(ref ComplexNumber[] v)
        {
            foreach (ComplexNumber c in v)
                if (c.Re != 0.0 || c.Im != 0.0) return false;
            return true;
        }

        public static bool IsNaN(ref ComplexNumber[,] m)
        {
            // Only NaN is detected; infinite parts pass, and an empty array returns false.
            foreach (ComplexNumber c in m)
                if (double.IsNaN(c.Re) || double.IsNaN(c.Im)) return true;
            return false;
        }

        #endregion

        #region Intensity and power

        /// <summary>
        /// Allocates the output and fills it through the in-place overload.
        /// </summary>
        public static double[,] Intensity(ref ComplexNumber[,] f)
        {
            double[,] r = new double[f.GetLength(0), f.GetLength(1)];
            Intensity(ref f, ref r);
            return r;
        }

        public static double[] Intensity(ref ComplexNumber[] f)
        {
            double[] r = new double[f.Length];
            for (int i = 0; i < f.Length; i++)
                r[i] = CM.Intensity(f[i]);
            return r;
        }

        /// <summary>
        /// Writes into a caller-owned array so it can be reused across calls; into must be at least
        /// f's size.
        /// </summary>
        public static void Intensity(ref ComplexNumber[,] f, ref double[,] into)
        {
            for (int i = 0; i < f.GetLength(0); i++)
                for (int j = 0; j < f.GetLength(1); j++)
                    into[i, j] = CM.Intensity(f[i, j]);
        }

        /// <summary>
        /// Sum of |E|² delta² over the whole window.
        /// </summary>
        public static double PowerInBeam(ref ComplexNumber[,] f, double delta)
        {
            // An infinite radius squared is still infinite, so the distance test in PowerInBucket
            // keeps every grid point.
            return PowerInBucket(ref f, delta, double.PositiveInfinity);
        }

        /// <summary>
        /// Sum of |E|² delta² over the grid points within radius of the centre.
        /// </summary>
        public static double PowerInBucket(ref ComplexNumber[,] f, double delta, double radius)
        {
            int n = f.GetLength(0);
            // Integer division puts the centre at 2 for n = 5, with offsets -2 to 2, and at 1 for
            // n = 4, with offsets -1 to 2.
            int c = (n - 1) / 2;
            double sum = 0.0;
            for (int i = 0; i < n; i++)
            {
                double x = (i - c) * delta;
                for (int j = 0; j < n; j++)
                {
                    double y = (j - c) * delta;
                    // With n = 5, delta = 0.1 and radius = 0.1, the centre and its four side
                    // neighbours (distance squared 0.01) are kept and the diagonals (0.02)
                    // dropped, so five points are summed.
                    if (x * x + y * y <= radius * radius)
                        sum += CM.Intensity(f[i, j]);
                }
            }
            // The delta squared factor turns the point sum into an area integral.
            return sum * delta * delta;
        }

        /// <summary>
        /// |E|² along the +x axis from the centre (entry 0) out to the window's edge.
        /// </summary>
        public static double[] getIVersusRadius(ref ComplexNumber[,] f)
        {
            int n = f.GetLength(0);
            int c = (n - 1) / 2;
            // Covers the centre to the last index: n = 5 gives c = 2 and three entries, from
            // f[2,2], f[3,2] and f[4,2].
            double[] r = new double[n - c];
            for (int i = c; i < n; i++)
                r[i - c] = CM.Intensity(f[i, c]);
            return r;
        }

        /// <summary>
        /// N in beta² = N / PowerInBeam: the sum of (k0² n² |E|² - |dE/dx|² - |dE/dy|²) delta²,
        /// with k0 = 2 pi / Wavelength and the derivatives as differences between neighbouring
        /// grid points.
        /// </summary>
        public static double EffectiveIndexNumerator(ref ComplexNumber[,] f, ref double[,] n, double delta, double Max_Radius, double Wavelength)
        {
            int N = f.GetLength(0);
            double k0 = 2.0 * Math.PI / Wavelength;
            double sum = 0.0;
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    // Each point adds the index-weighted term; the difference terms are forward
                    // differences, so the last row and column add none where the neighbour is
                    // missing.
                    sum += k0 * k0 * n[i, j] * n[i, j] * CM.Intensity(f[i, j]);
                    if (i + 1 < N)
                        sum -= Diff2(f[i + 1, j], f[i, j]) / (delta * delta);
                    if (j + 1 < N)
                        sum -= Diff2(f[i, j + 1], f[i, j]) / (delta * delta);
                }
            }
            return sum * delta * delta;
        }

        /// <summary>
        /// Squared modulus of a - b, computed directly from the parts.
        /// </summary>
        private static double Diff2(ComplexNumber a, ComplexNumber b)
        {
            double re = a.Re - b.Re, im = a.Im - b.Im;
            return re * re + im * im;
        }

        #endregion
    }
}
