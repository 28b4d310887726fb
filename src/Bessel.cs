using System;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// Bessel functions of integer order: J_n, K_n, Y_0, Y_1, I_0 and I_1.
    /// J and I come from their integral representations over one half period, where the
    /// trapezoidal rule converges exponentially; K from its integral over t of
    /// exp(-x cosh t) cosh(nt), which the trapezoidal rule also sums to machine precision;
    /// Y from its power series below x = 12 and from Hankel's asymptotic expansion above.
    /// </summary>
    static class Bessel
    {
        const double EulerGamma = 0.57721566490153286;

        /// <summary>
        /// J_n(x) = (1/pi) * integral over [0, pi] of cos(n t - x sin t); below |x| = 2 its power
        /// series, which keeps the sign of the tiny values near 0 (an exact 0 at x = 0 for n &gt; 0)
        /// that the mode search brackets roots with.
        /// </summary>
        public static double Jn(int n, double x)
        {
            if (Math.Abs(x) < 2.0)
            {
                double term = Math.Pow(x / 2.0, n) / Factorial(n), series = 0.0;
                for (int k = 0; k < 30 && term != 0.0; k++)
                {
                    series += term;
                    term *= -(x * x / 4.0) / ((k + 1) * (double)(n + k + 1));
                }
                return series;
            }
            int N = 64 + (int)Math.Abs(x) + Math.Abs(n);
            double h = Math.PI / N;
            double sum = 0.5 * (1.0 + Math.Cos(n * Math.PI));
            for (int k = 1; k < N; k++)
            {
                double t = k * h;
                sum += Math.Cos(n * t - x * Math.Sin(t));
            }
            return sum / N;
        }

        /// <summary>
        /// I_n(x) = (1/pi) * integral over [0, pi] of exp(x cos t) cos(n t).
        /// </summary>
        private static double In(int n, double x)
        {
            int N = 64 + (int)Math.Abs(x) + Math.Abs(n);
            double h = Math.PI / N;
            double sum = 0.5 * (Math.Exp(x) + Math.Exp(-x) * Math.Cos(n * Math.PI));
            for (int k = 1; k < N; k++)
            {
                double t = k * h;
                sum += Math.Exp(x * Math.Cos(t)) * Math.Cos(n * t);
            }
            return sum / N;
        }

        public static double In0(double x)
        {
            return In(0, x);
        }

        public static double In1(double x)
        {
            return In(1, x);
        }

        /// <summary>
        /// K_n(x) = integral over [0, infinity) of exp(-x cosh t) cosh(n t), for x &gt; 0; K_n
        /// diverges at 0, where this returns positive infinity.
        /// </summary>
        public static double Kn(int n, double x)
        {
            if (x <= 0) return double.PositiveInfinity;
            const double h = 0.05;
            double sum = 0.5 * Math.Exp(-x);
            for (int k = 1; k < 2000; k++)
            {
                double t = k * h;
                double term = Math.Exp(-x * Math.Cosh(t) + n * t) * 0.5 * (1.0 + Math.Exp(-2 * n * t));
                sum += term;
                if (term < 1e-18 * sum && x * Math.Cosh(t) > n * t) break;
            }
            return sum * h;
        }

        public static double Yn0(double x)
        {
            return Yn(0, x);
        }

        public static double Yn1(double x)
        {
            return Yn(1, x);
        }

        private static double Yn(int n, double x)
        {
            if (x < 12.0) return YnSeries(n, x);
            return YnAsymptotic(n, x);
        }

        /// <summary>
        /// Y_n(x) = -(1/pi) sum_{k&lt;n} (n-k-1)!/k! (x/2)^(2k-n) + (2/pi) ln(x/2) J_n(x)
        ///          - (1/pi) sum_{k&gt;=0} [psi(k+1) + psi(n+k+1)] (-x^2/4)^k (x/2)^n / (k!(n+k)!).
        /// </summary>
        private static double YnSeries(int n, double x)
        {
            double half = x / 2.0;
            double first = 0.0;
            for (int k = 0; k < n; k++)
                first += Factorial(n - k - 1) / Factorial(k) * Math.Pow(half, 2 * k - n);

            double q = -half * half;
            double term = Math.Pow(half, n) / Factorial(n);   // (-x^2/4)^k (x/2)^n / (k!(n+k)!) at k = 0
            double psiA = -EulerGamma;                          // psi(k + 1)
            double psiB = -EulerGamma;                          // psi(n + k + 1)
            for (int m = 1; m <= n; m++) psiB += 1.0 / m;
            double series = 0.0;
            for (int k = 0; k < 200; k++)
            {
                double add = (psiA + psiB) * term;
                series += add;
                if (k > 5 && Math.Abs(add) < 1e-17 * Math.Abs(series)) break;
                term *= q / ((k + 1) * (double)(n + k + 1));
                psiA += 1.0 / (k + 1);
                psiB += 1.0 / (n + k + 1);
            }
            return -first / Math.PI + 2.0 / Math.PI * Math.Log(half) * Jn(n, x) - series / Math.PI;
        }

        /// <summary>
        /// Y_n(x) = sqrt(2/(pi x)) (P sin chi + Q cos chi), chi = x - (n/2 + 1/4) pi, with P and Q
        /// Hankel's series, summed while their terms still fall.
        /// </summary>
        private static double YnAsymptotic(int n, double x)
        {
            double mu = 4.0 * n * n;
            double P = 0.0, Q = 0.0;
            double a = 1.0;                 // a_k / x^k with a_k = prod_{j<=k} (mu - (2j-1)^2) / (k! 8^k)
            double last = double.MaxValue;
            for (int k = 0; k < 60; k++)
            {
                if (k > 0) a *= (mu - (2 * k - 1) * (2 * k - 1)) / (k * 8.0 * x);
                if (Math.Abs(a) > last) break;
                last = Math.Abs(a);
                if (k % 2 == 0) P += ((k / 2) % 2 == 0 ? a : -a);
                else Q += (((k - 1) / 2) % 2 == 0 ? a : -a);
                if (a == 0.0) break;
            }
            double chi = x - (n / 2.0 + 0.25) * Math.PI;
            return Math.Sqrt(2.0 / (Math.PI * x)) * (P * Math.Sin(chi) + Q * Math.Cos(chi));
        }

        private static double Factorial(int n)
        {
            double f = 1.0;
            for (int i = 2; i <= n; i++) f *= i;
            return f;
        }
    }
}
