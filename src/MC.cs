/*
 * Root searches and field sampling for fiber modes. findFiberModes finds up to maxModes roots of f
 * for orders L = 0..3 and turns each into a propagation constant stored in a Mode. singleModeField
 * then samples one such Mode on a centred square grid. A separate group finds an effective index
 * by root search on fSFM and derives a numerical aperture and V number from it. Each search scans
 * a coarse grid for a sign change, rescans that interval with a finer step and keeps the midpoint
 * of the bracketing pair.
 */
using System;


namespace WindowsFormsApplication1
{
    static class MC
    {
        public static Mode[] findFiberModes(double wavelength, int maxModes, double coreIndex, double coreRadius, double v)
        {
            int max_L = 3; // max possible L mode
            int current_mode_index = 0;
            double u;
            double beta1;
            double k0 = 2 * Math.PI / wavelength;
            Mode[] mode = new Mode[maxModes];
            MM.Initialize(ref mode, 0, 0);
            int interval_resolution = 399;
            // delta_u = v/400 while only 399 coarse intervals are scanned, so u covers 0 to
            // 399·v/400 and stops short of v. Example: v = 4 gives coarse steps of 0.01 and, after
            // the 200-way split, fine steps of 0.00005, placing each u within 0.000025 of its
            // bracketed root.
            double delta_u = v / (interval_resolution + 1);

            // Modes are stored in order of L, then of increasing u within each L. Slots that no
            // root reaches keep the values set by MM.Initialize.
            for (int L = 0; L <= max_L; L++)
            {
                for (int i = 0; i < interval_resolution; i++)
                {

                    double x1, x2;
                    x1 = i * delta_u;
                    x2 = (i + 1) * delta_u;
                    if (f(x1, v, L) * f(x2, v, L) < 0)
                    {
                        double delta_u1 = (x2 - x1) / 200;
                        for (int j = 0; j <= 200 - 1; j++)
                        {
                            double x3, x4;
                            x3 = x1 + j * delta_u1;
                            x4 = x1 + (j + 1) * delta_u1;
                            if (f(x3, v, L) * f(x4, v, L) < 0)
                            {
                                u = (x3 + x4) / 2;
                                // beta = sqrt((k0·n)² - (u/a)²), so a larger u gives a smaller
                                // propagation constant.
                                beta1 = Math.Sqrt(Math.Pow(k0 * coreIndex, 2) - Math.Pow(u / coreRadius, 2));

                                mode[current_mode_index].L = L;
                                mode[current_mode_index].Beta = beta1;

                                current_mode_index++;
                            }

                            // These checks are chained up through every loop so that filling the
                            // last slot stops all three loops at once.
                            if (current_mode_index >= maxModes)
                            {
                                break;
                            }
                        }

                        if (current_mode_index >= maxModes)
                        {
                            break;
                        }
                    }

                    if (current_mode_index >= maxModes)
                    {
                        break;
                    }
                }

                if (current_mode_index >= maxModes)
                {
                    break;
                }
            }

            return mode;
        }

        /// <summary>
        /// With w = sqrt(v² - u²), roots are where u·Jn(l+1,u)·Kn(l,w) equals w·Kn(l+1,w)·Jn(l,u).
        /// The two sides are written as a difference of products, so nothing is divided by Jn(l,u)
        /// or Kn(l,w).
        /// </summary>
        private static double f(double u, double v, int l)
        {
            double result = 0;
            double w = 0;
            w = Math.Sqrt(Math.Pow(v, 2) - Math.Pow(u, 2));
            result = u * Bessel.Jn(l + 1, u) * Bessel.Kn(l, w) - w * Bessel.Kn(l + 1, w) * Bessel.Jn(l, u);
            return result;
        }
        #region PCF (Photonic/Holey crystal fiber) 3rd SMF HE11 mode

        // 3 PCF 4 Graph (SMF HE11 mode)
        public static double find_nFSM(double wavelength, double n_s, double a, double pitch, int mode, int Resolution)
        {
            // Scans neff downward from n_s towards n_a in Resolution steps, counting sign changes
            // of fSFM. The result is the midpoint of the mode-th root, or of the last root met if
            // fewer are found, or 0.0 if none. The coarse interval just above n_a (i = 0) is not
            // tested.
            double n_a = 1.0;
            double result = 0.0;//FSM
            double k0 = 2 * Math.PI / wavelength;
            double step = (n_s - n_a) / Resolution;
            // b is the radius of a circle whose area π·b² equals the hexagonal cell area
            // (√3/2)·pitch². For example, pitch = 1 gives b ≈ 0.525.
            double b = pitch * Math.Sqrt(Math.Sqrt(3) / (2 * Math.PI));
            int current = 0;
            double neff1 = n_s;

            for (int i = Resolution - 1; i > 0; i--)
            {
                double neff = n_a + i * step;

                if (fSFM(neff, n_s, n_a, k0, a, b) * fSFM(neff1, n_s, n_a, k0, a, b) < 0)
                {
                    double step1 = (neff1 - neff) / 500;
                    double neff2 = neff1;
                    // The fine pass walks from neff1 - step1 down to neff in 500 steps, comparing
                    // each point with the previous one held in neff2. Roots are therefore counted
                    // in decreasing neff order across both loops.
                    for (int j = 499; j >= 0; j--)
                    {
                        double neff3 = neff + j * step1;

                        if (fSFM(neff3, n_s, n_a, k0, a, b) * fSFM(neff2, n_s, n_a, k0, a, b) < 0)
                        {
                            result = (neff3 + neff2) / 2;

                            current++;
                        }

                        neff2 = neff3;

                        if (current == mode)
                        {
                            break;
                        }
                    }

                    if (current == mode)
                    {
                        break;
                    }
                }

                neff1 = neff;

                if (current == mode)
                {
                    break;
                }
            }

            return result;
        }

    private static double fSFM(double neff, double n_s, double n_a, double ko, double a, double b)
    {
            /*Eigenvalue function of the fundamental space-filling mode, given
             wavelength, effective indices, core radius, and core pitch*/

        double result = 0;
        double U, W, V;

        // n_s > neff, otherwise, U = 0;
        if (n_s > neff)
        {
            U = ko * a * Math.Sqrt(n_s * n_s - neff * neff);
            V = ko * b * Math.Sqrt(n_s * n_s - neff * neff);
        }
        else
        {
            U = 0;
            V = 0;
        }

        // neff > n_a, otherwise, W = 0;
        if (neff > n_a)
            W = ko * a * Math.Sqrt(neff * neff - n_a * n_a);
        else
            W = 0;

        // U and V share sqrt(n_s² - neff²) but scale it by the core radius a and the equal-area
        // radius b respectively, while W uses a with sqrt(neff² - n_a²). A, B and C combine the
        // Bessel terms at U and W, and find_nFSM tracks only the sign of the result.
        double A = U * (Bessel.Jn(1, U) * Bessel.Yn0(U) - Bessel.Jn(0, U) * Bessel.Yn1(U));
        double B = W * Bessel.In1(W) * Bessel.Jn(0, U) - U * Bessel.Jn(1, U) * Bessel.In0(W);
        double C = W * Bessel.In1(W) * Bessel.Jn(0, U) + U * Bessel.Jn(1, U) * Bessel.In0(W);
        result = Bessel.Jn(1, V) / Bessel.Jn(0, U) * (Bessel.In0(W) - B / A) + Bessel.Yn1(V) * C / A;

        return result;
    }

        #endregion PCF (Photonic/Holey crystal fiber) 3rd SMF HE11 mode

        #region PCF 2nd SMF HE11 mode

        /// <summary>
        /// NA = sqrt(silica_index² - nFSM²). For nFSM above silica_index, Math.Sqrt gets a negative
        /// argument and returns NaN.
        /// </summary>
        public static double findNAforPCF(double silica_index, double nFSM)
        {// 2 PCF 3 Graph
            return Math.Sqrt(Math.Pow(silica_index, 2) - Math.Pow(nFSM, 2));
        }

        /// <summary>
        /// V = (2π/wavelength)·coreRadius·NA. For example, wavelength 1e-6, radius 1e-6 and NA 0.1
        /// give V ≈ 0.628.
        /// </summary>
        public static double findVforPCF(double wavelength, double coreRadius, double NA)
        {// 2 PCF NA 2 Graph
            return 2 * Math.PI / wavelength * coreRadius * NA;
        }

        #endregion PCF 2nd SMF HE11 mode

        #region Most Calculator 3F LP Mode

        /// <summary>
        /// Each cell takes the real mode value from fieldFiberMode with imaginary part 0, then is
        /// scaled by sqrt(2·impedance·power/π)/coreRadius. Setting .Re and .Im on elements of a
        /// freshly allocated array relies on ComplexNumber being a value type.
        /// </summary>
        public static ComplexNumber[,] singleModeField(Mode mode, double coreRadius, double v, double coreIndex, double wavelength, double impedance, double power, int Rows, double delta)
        {
            ComplexNumber[,] FIELD = new ComplexNumber[Rows, Rows];
            int k_m = (Rows - 1) / 2;
            double X = 0;
            double Y = 0;
            double R = 0;
            double Theta = 0;
            for (int i = 0; i < Rows; i++)
            {
                X = (i - k_m) * delta;
                for (int j = 0; j < Rows; j++)
                {
                    Y = (j - k_m) * delta;
                    R = Math.Sqrt(X * X + Y * Y);
                    Theta = Math.Atan2(Y, X);

                    FIELD[i, j].Re = fieldFiberMode(mode, R, Theta,
                        v, coreRadius, coreIndex, wavelength);
                    FIELD[i, j].Im = 0;

                    FIELD[i, j] = FIELD[i, j] * (Math.Sqrt((2 * impedance * power) / Math.PI) / coreRadius);
                }
            }
            return FIELD;
        }

        private static double fieldFiberMode(Mode mode, double radius, double angle, double v,
            double coreRadius, double coreIndex, double wavelength)
        {
            double result, radialPart;

            int L = mode.L;
            double beta1 = mode.Beta;

            // Inside the core the radial part is Jn1 at r. Outside it is Jn1 at the core edge
            // times Kn1(r)/Kn1(a), which equals the inner value at r = coreRadius. The factor
            // cos(L·θ) is 1 everywhere for L = 0.
            if (radius <= coreRadius)
            {
                radialPart = Jn1(L, beta1, radius, coreIndex, wavelength);
            }
            else
            {
                radialPart = Jn1(L, beta1, coreRadius, coreIndex, wavelength) *
                    Kn1(L, beta1, v, radius, coreIndex, wavelength, coreRadius) /
                    Kn1(L, beta1, v, coreRadius, coreIndex, wavelength, coreRadius);
            }

            result = radialPart * Math.Cos(L * angle);
            return result;
        }

        private static double Jn1(int L, double beta1, double radius, double coreIndex, double wavelength)
        {
            // With beta from findFiberModes, sqrt((k0·n)² - beta²) equals u/coreRadius, so the
            // Bessel argument is u·r/a.
            double k0SquaredTimesCoreIndexSquared = Math.Pow(2 * Math.PI * coreIndex / wavelength, 2);
            double beta1Squared = Math.Pow(beta1, 2);
            return Bessel.Jn(L, Math.Sqrt(k0SquaredTimesCoreIndexSquared - beta1Squared) * radius);
        }

        private static double Kn1(int L, double beta1, double v, double radius, double coreIndex, double wavelength,
            double coreRadius)
        {
            double k0SquaredTimesCoreIndexSquared = Math.Pow(2 * Math.PI * coreIndex / wavelength, 2);
            double beta1Squared = Math.Pow(beta1, 2);
            // Under the same beta, beta² - (k0·n)² + (v/a)² equals (v² - u²)/a², so the argument
            // is w·r/a with w = sqrt(v² - u²) as in f.
            double vOveraSquared = Math.Pow(v / coreRadius, 2);
            return Bessel.Kn(L, Math.Sqrt(beta1Squared - k0SquaredTimesCoreIndexSquared + vOveraSquared) * radius);
        }

        #endregion Most Calculator 3F LP Mode
    }
}
