using System;
using System.Numerics;

namespace WindowsFormsApplication1
{
    /// <summary>
    /// The full-vectorial finite-difference beam propagation method. The envelopes (Ex, Ey) of
    /// E = psi exp(i k0 n_ref z) follow the paraxial vector equations
    ///   dEx/dz = (i / 2 beta0) [Pxx Ex + Pxy Ey],  dEy/dz = (i / 2 beta0) [Pyx Ex + Pyy Ey],
    ///   Pxx Ex = d/dx[(1/n²) d(n² Ex)/dx] + d²Ex/dy² + k0²(n² - n_ref²) Ex,
    ///   Pyy Ey = d²Ey/dx² + d/dy[(1/n²) d(n² Ey)/dy] + k0²(n² - n_ref²) Ey,
    ///   Pxy Ey = d/dx[Ey d(ln n²)/dy],  Pyx Ex = d/dy[Ex d(ln n²)/dx],
    /// with beta0 = k0 n_ref and a power gain g that adds g/2 to the growth rate. Each step is a
    /// Crank-Nicolson step split into an x half and a y half (alternating directions, tridiagonal
    /// solves) for Pxx and Pyy, then the coupling terms over the same step in sub-steps small
    /// enough to be stable. The window's edges carry Hadley's transparent boundary condition.
    /// </summary>
    public class FD_BPM
    {
        int N;
        double delta;
        double[,] epsX, epsY;
        Complex[,] halfPotential;           // (k0²(n² - n_ref²) - i g beta0) / 2, one half to each direction
        Complex c0;                         // dpsi/dz = c0 * P psi
        Complex[] sub, diag, sup, rhs, line, solution, cWork, dWork;

        /// <summary>
        /// Propagates InputField_X/Y over Nz steps of Delta_z and leaves the result in
        /// OutputField_X/Y and the average over the steps in AveOutputField_X/Y. InputPolarization
        /// is not used: the window has already split the input into its two components.
        /// </summary>
        public void DriverFD_BPM(ref ComplexNumber[,] InputField_X, ref ComplexNumber[,] InputField_Y,
            ref ComplexNumber[,] OutputField_X, ref ComplexNumber[,] OutputField_Y,
            ref ComplexNumber[,] AveOutputField_X, ref ComplexNumber[,] AveOutputField_Y,
            double Wavelength, double Delta_z, int Nz, ref double[,] GainMatrix, ref double[,] IndexMatrix_X,
            ref double[,] IndexMatrix_Y, ref double[,] IndexMatrix2, ref double[,] GainMatrix2, double ReferenceIndex,
            double delta, string InputPolarization, ref ComplexNumber[] E_center_X, ref ComplexNumber[] E_center_Y,
            ref double[,] BeamProfileMatrix_X, ref double[,] BeamProfileMatrix_Y, bool RecordBeamProfile, bool Imag_Z,
            bool TaperedFiber, double Acc_Z, double[] Core_Index, double[] Core_Gain, double Z1, double Z2, double Z3,
            double Z4, double n1, double n2, double n3, double n4, double n5, double MaxCoreRadius, double MinCoreRadius,
            bool Birefringence, decimal BiRef, double OnAxisIradSteps, bool NI, bool GS, double Silica_Loss, bool SemiVectoral)
        {
            N = InputField_X.GetLength(0);
            this.delta = delta;
            double k0 = 2.0 * Math.PI / Wavelength;
            double beta0 = k0 * ReferenceIndex;
            // In imaginary distance (z = -i tau) every mode grows by exp((beta - beta0) tau).
            c0 = Imag_Z ? new Complex(1.0 / (2.0 * beta0), 0.0) : new Complex(0.0, 1.0 / (2.0 * beta0));
            int center = (N - 1) / 2;
            int skip = Math.Max(1, (N - 1) / 200);

            sub = new Complex[N]; diag = new Complex[N]; sup = new Complex[N]; rhs = new Complex[N];
            line = new Complex[N]; solution = new Complex[N]; cWork = new Complex[N]; dWork = new Complex[N];
            Complex[,] Ex = ToComplex(InputField_X), Ey = ToComplex(InputField_Y);
            Complex[,] sumX = new Complex[N, N], sumY = new Complex[N, N];

            int nextSample = 0;
            Record(Ex, Ey, ref nextSample, 0, OnAxisIradSteps, center, skip, E_center_X, E_center_Y,
                BeamProfileMatrix_X, BeamProfileMatrix_Y, RecordBeamProfile);

            for (int step = 0; step < Nz; step++)
            {
                if (TaperedFiber || step == 0)
                {
                    if (TaperedFiber)
                        BuildTaper(Acc_Z + step * Delta_z, ref IndexMatrix_X, ref IndexMatrix_Y, ref GainMatrix, Core_Index, Core_Gain,
                            Z1, Z2, Z3, Z4, n1, n2, n3, n4, n5, MaxCoreRadius, MinCoreRadius, Birefringence, BiRef, Silica_Loss);
                    SetMedium(IndexMatrix_X, IndexMatrix_Y, NI ? IndexMatrix2 : null, GainMatrix, GS ? GainMatrix2 : null,
                        k0, beta0, ReferenceIndex, Imag_Z);
                }

                double r = Delta_z / 2.0;
                // A component that is zero stays zero under its own step, so it is skipped.
                if (!IsZero(Ex)) AdiStep(Ex, epsX, true, r, Imag_Z);
                if (!IsZero(Ey)) AdiStep(Ey, epsY, false, r, Imag_Z);
                if (!SemiVectoral) Couple(Ex, Ey, Delta_z);

                for (int i = 0; i < N; i++)
                    for (int j = 0; j < N; j++)
                    {
                        sumX[i, j] += Ex[i, j];
                        sumY[i, j] += Ey[i, j];
                    }
                Record(Ex, Ey, ref nextSample, step + 1, OnAxisIradSteps, center, skip, E_center_X, E_center_Y,
                    BeamProfileMatrix_X, BeamProfileMatrix_Y, RecordBeamProfile);
            }

            OutputField_X = ToComplexNumber(Ex, 1.0);
            OutputField_Y = ToComplexNumber(Ey, 1.0);
            double norm = Nz > 0 ? 1.0 / Nz : 1.0;
            AveOutputField_X = Nz > 0 ? ToComplexNumber(sumX, norm) : ToComplexNumber(Ex, 1.0);
            AveOutputField_Y = Nz > 0 ? ToComplexNumber(sumY, norm) : ToComplexNumber(Ey, 1.0);
        }

        /// <summary>
        /// The tapered fibre's index and gain at distance z: the core from
        /// IndexDistributionCartesian.Tapered, -Silica_Loss outside the core as in the other gain
        /// maps, and the y index from the x index as generateGainAndIndexFiles makes it.
        /// </summary>
        private void BuildTaper(double z, ref double[,] IndexMatrix_X, ref double[,] IndexMatrix_Y, ref double[,] GainMatrix,
            double[] Core_Index, double[] Core_Gain, double Z1, double Z2, double Z3, double Z4, double n1, double n2,
            double n3, double n4, double n5, double MaxCoreRadius, double MinCoreRadius, bool Birefringence, decimal BiRef,
            double Silica_Loss)
        {
            double[,] inCore = new double[N, N];
            IndexDistributionCartesian.Tapered(z, ref IndexMatrix_X, ref inCore, Core_Index, new double[] { 1.0 }, N,
                Z1, Z2, Z3, Z4, n1, n2, n3, n4, n5, MaxCoreRadius, MinCoreRadius, delta);
            IndexDistributionCartesian.Tapered(z, ref IndexMatrix_X, ref GainMatrix, Core_Index, Core_Gain, N,
                Z1, Z2, Z3, Z4, n1, n2, n3, n4, n5, MaxCoreRadius, MinCoreRadius, delta);
            for (int i = 0; i < N; i++)
                for (int j = 0; j < N; j++)
                    if (inCore[i, j] == 0.0) GainMatrix[i, j] = -Silica_Loss;
            double br = Birefringence ? 1.0 + Convert.ToDouble(BiRef) / 100.0 : 1.0;
            IndexMatrix_Y = MM.Mult(IndexMatrix_X, br);
        }

        private void SetMedium(double[,] nX, double[,] nY, double[,] dn, double[,] gain, double[,] gainDrop,
            double k0, double beta0, double nRef, bool imagZ)
        {
            epsX = new double[N, N];
            epsY = new double[N, N];
            halfPotential = new Complex[N, N];
            for (int i = 0; i < N; i++)
                for (int j = 0; j < N; j++)
                {
                    double ax = nX[i, j] + (dn != null ? dn[i, j] : 0.0);
                    double ay = nY[i, j] + (dn != null ? dn[i, j] : 0.0);
                    epsX[i, j] = ax * ax;
                    epsY[i, j] = ay * ay;
                    double g = imagZ ? 0.0 : gain[i, j] - (gainDrop != null ? gainDrop[i, j] : 0.0);
                    // g/2 = c0 * (-i g beta0): the power grows as exp(g z). The x index sets the
                    // potential of both components here; the y index enters through epsY.
                    halfPotential[i, j] = new Complex(k0 * k0 * (epsX[i, j] - nRef * nRef), -g * beta0) / 2.0;
                }
        }

        /// <summary>
        /// One Crank-Nicolson step of one component, x direction implicit first, then y. The
        /// component's own index weights the derivative along its polarisation (x for Ex). After
        /// each half the edges across the other direction follow the transparent boundary too.
        /// </summary>
        private void AdiStep(Complex[,] E, double[,] eps, bool isX, double r, bool imagZ)
        {
            Complex a = c0 * r;
            double[,] px, mx, dx, py, my, dy;
            Coefficients(eps, true, isX, out px, out mx, out dx);
            Coefficients(eps, false, !isX, out py, out my, out dy);
            Complex[,] half = new Complex[N, N];
            // x implicit, y explicit
            for (int j = 0; j < N; j++)
            {
                for (int i = 0; i < N; i++)
                {
                    Complex ey = (dy[i, j] + halfPotential[i, j]) * E[i, j];
                    if (j + 1 < N) ey += py[i, j] * E[i, j + 1];
                    if (j > 0) ey += my[i, j] * E[i, j - 1];
                    rhs[i] = E[i, j] + a * ey;
                    sup[i] = -a * px[i, j];
                    sub[i] = -a * mx[i, j];
                    diag[i] = 1.0 - a * (dx[i, j] + halfPotential[i, j]);
                    line[i] = E[i, j];
                }
                Boundary(line, sub, diag, sup, rhs, imagZ);
                Solve();
                for (int i = 0; i < N; i++) half[i, j] = solution[i];
            }
            Edges(half, false, imagZ);
            // y implicit, x explicit
            for (int i = 0; i < N; i++)
            {
                for (int j = 0; j < N; j++)
                {
                    Complex ex = (dx[i, j] + halfPotential[i, j]) * half[i, j];
                    if (i + 1 < N) ex += px[i, j] * half[i + 1, j];
                    if (i > 0) ex += mx[i, j] * half[i - 1, j];
                    rhs[j] = half[i, j] + a * ex;
                    sup[j] = -a * py[i, j];
                    sub[j] = -a * my[i, j];
                    diag[j] = 1.0 - a * (dy[i, j] + halfPotential[i, j]);
                    line[j] = half[i, j];
                }
                Boundary(line, sub, diag, sup, rhs, imagZ);
                Solve();
                for (int j = 0; j < N; j++) E[i, j] = solution[j];
            }
            Edges(E, true, imagZ);
        }

        /// <summary>
        /// The second derivative along x (alongX) or y as weights of the next point (p), the
        /// previous point (m) and the point itself (d). Weighted, it is d/ds[(1/eps) d(eps E)/ds],
        /// otherwise d²E/ds². Points beyond the edge take the edge's eps.
        /// </summary>
        private void Coefficients(double[,] eps, bool alongX, bool weighted, out double[,] p, out double[,] m, out double[,] d)
        {
            double d2 = delta * delta;
            p = new double[N, N]; m = new double[N, N]; d = new double[N, N];
            for (int i = 0; i < N; i++)
                for (int j = 0; j < N; j++)
                {
                    if (!weighted)
                    {
                        p[i, j] = 1.0 / d2; m[i, j] = 1.0 / d2; d[i, j] = -2.0 / d2;
                        continue;
                    }
                    double e = eps[i, j];
                    double ep = alongX ? eps[Math.Min(i + 1, N - 1), j] : eps[i, Math.Min(j + 1, N - 1)];
                    double em = alongX ? eps[Math.Max(i - 1, 0), j] : eps[i, Math.Max(j - 1, 0)];
                    p[i, j] = 2.0 * ep / (e + ep) / d2;
                    m[i, j] = 2.0 * em / (e + em) / d2;
                    d[i, j] = -(2.0 * e / (e + ep) + 2.0 * e / (e + em)) / d2;
                }
        }

        /// <summary>
        /// Sets the edge lines across x (alongX) or across y from their neighbours by the same
        /// transparent boundary rule the implicit solves use.
        /// </summary>
        private void Edges(Complex[,] E, bool alongX, bool imagZ)
        {
            for (int k = 0; k < N; k++)
            {
                for (int l = 0; l < N; l++) line[l] = alongX ? E[l, k] : E[k, l];
                Boundary(line, sub, diag, sup, rhs, imagZ);
                Complex low = -sup[0] * line[1], high = -sub[N - 1] * line[N - 2];
                if (alongX) { E[0, k] = low; E[N - 1, k] = high; }
                else { E[k, 0] = low; E[k, N - 1] = high; }
            }
        }

        /// <summary>
        /// Hadley's transparent boundary condition: the first and last equations become
        /// E_edge = eta E_next, with eta taken from the field's own ratio next to the edge and its
        /// wave vector turned outward when it points in. In imaginary distance the edge is held at
        /// zero.
        /// </summary>
        private void Boundary(Complex[] line, Complex[] sub, Complex[] diag, Complex[] sup, Complex[] rhs, bool imagZ)
        {
            Complex etaLow = 0.0, etaHigh = 0.0;
            if (!imagZ)
            {
                // Low edge: line[1] / line[2] = exp(-i k delta); outgoing means Re k <= 0.
                if (line[2] != Complex.Zero && line[1] != Complex.Zero)
                {
                    Complex k = Complex.ImaginaryOne * Complex.Log(line[1] / line[2]) / delta;
                    if (k.Real > 0) k = new Complex(0.0, k.Imaginary);
                    etaLow = Complex.Exp(-Complex.ImaginaryOne * k * delta);
                }
                // High edge: line[N-2] / line[N-3] = exp(i k delta); outgoing means Re k >= 0.
                if (line[N - 3] != Complex.Zero && line[N - 2] != Complex.Zero)
                {
                    Complex k = -Complex.ImaginaryOne * Complex.Log(line[N - 2] / line[N - 3]) / delta;
                    if (k.Real < 0) k = new Complex(0.0, k.Imaginary);
                    etaHigh = Complex.Exp(Complex.ImaginaryOne * k * delta);
                }
            }
            diag[0] = 1.0; sup[0] = -etaLow; sub[0] = 0.0; rhs[0] = 0.0;
            diag[N - 1] = 1.0; sub[N - 1] = -etaHigh; sup[N - 1] = 0.0; rhs[N - 1] = 0.0;
        }

        /// <summary>
        /// The Thomas algorithm for sub[k] x[k-1] + diag[k] x[k] + sup[k] x[k+1] = rhs[k].
        /// </summary>
        private void Solve()
        {
            cWork[0] = sup[0] / diag[0];
            dWork[0] = rhs[0] / diag[0];
            for (int k = 1; k < N; k++)
            {
                Complex m = diag[k] - sub[k] * cWork[k - 1];
                cWork[k] = sup[k] / m;
                dWork[k] = (rhs[k] - sub[k] * dWork[k - 1]) / m;
            }
            solution[N - 1] = dWork[N - 1];
            for (int k = N - 2; k >= 0; k--)
                solution[k] = dWork[k] - cWork[k] * solution[k + 1];
        }

        /// <summary>
        /// The coupling dEx/dz = c0 Pxy Ey, dEy/dz = c0 Pyx Ex over one step, by fourth-order
        /// Runge-Kutta in as many sub-steps as keep each one well inside its stability limit.
        /// </summary>
        private void Couple(Complex[,] Ex, Complex[,] Ey, double dz)
        {
            double[,] lnX = new double[N, N], lnY = new double[N, N];
            double g = 0.0;
            for (int i = 0; i < N; i++)
                for (int j = 0; j < N; j++)
                {
                    lnX[i, j] = Math.Log(epsX[i, j]);
                    lnY[i, j] = Math.Log(epsY[i, j]);
                }
            for (int i = 1; i < N - 1; i++)
                for (int j = 1; j < N - 1; j++)
                {
                    g = Math.Max(g, Math.Abs(lnX[i + 1, j] - lnX[i - 1, j]));
                    g = Math.Max(g, Math.Abs(lnY[i, j + 1] - lnY[i, j - 1]));
                }
            if (g == 0.0) return;
            double rate = Complex.Abs(c0) * g / (2.0 * delta * delta);
            int steps = Math.Max(1, (int)Math.Ceiling(dz * rate / 0.5));
            double h = dz / steps;
            for (int s = 0; s < steps; s++)
            {
                Complex[,] k1x = CouplingX(Ey, lnY), k1y = CouplingY(Ex, lnX);
                Complex[,] k2x = CouplingX(Axpy(Ey, k1y, h / 2), lnY), k2y = CouplingY(Axpy(Ex, k1x, h / 2), lnX);
                Complex[,] k3x = CouplingX(Axpy(Ey, k2y, h / 2), lnY), k3y = CouplingY(Axpy(Ex, k2x, h / 2), lnX);
                Complex[,] k4x = CouplingX(Axpy(Ey, k3y, h), lnY), k4y = CouplingY(Axpy(Ex, k3x, h), lnX);
                for (int i = 0; i < N; i++)
                    for (int j = 0; j < N; j++)
                    {
                        Ex[i, j] += h / 6.0 * (k1x[i, j] + 2.0 * k2x[i, j] + 2.0 * k3x[i, j] + k4x[i, j]);
                        Ey[i, j] += h / 6.0 * (k1y[i, j] + 2.0 * k2y[i, j] + 2.0 * k3y[i, j] + k4y[i, j]);
                    }
            }
        }

        /// <summary>
        /// c0 Pxy Ey = c0 d/dx[Ey d(ln eps_y)/dy], central differences.
        /// </summary>
        private Complex[,] CouplingX(Complex[,] Ey, double[,] lnY)
        {
            Complex[,] q = new Complex[N, N], result = new Complex[N, N];
            for (int i = 0; i < N; i++)
                for (int j = 1; j < N - 1; j++)
                    q[i, j] = Ey[i, j] * ((lnY[i, j + 1] - lnY[i, j - 1]) / (2.0 * delta));
            for (int i = 1; i < N - 1; i++)
                for (int j = 0; j < N; j++)
                    result[i, j] = c0 * (q[i + 1, j] - q[i - 1, j]) / (2.0 * delta);
            return result;
        }

        /// <summary>
        /// c0 Pyx Ex = c0 d/dy[Ex d(ln eps_x)/dx], central differences.
        /// </summary>
        private Complex[,] CouplingY(Complex[,] Ex, double[,] lnX)
        {
            Complex[,] s = new Complex[N, N], result = new Complex[N, N];
            for (int i = 1; i < N - 1; i++)
                for (int j = 0; j < N; j++)
                    s[i, j] = Ex[i, j] * ((lnX[i + 1, j] - lnX[i - 1, j]) / (2.0 * delta));
            for (int i = 0; i < N; i++)
                for (int j = 1; j < N - 1; j++)
                    result[i, j] = c0 * (s[i, j + 1] - s[i, j - 1]) / (2.0 * delta);
            return result;
        }

        private Complex[,] Axpy(Complex[,] y, Complex[,] k, double h)
        {
            Complex[,] r = new Complex[N, N];
            for (int i = 0; i < N; i++)
                for (int j = 0; j < N; j++)
                    r[i, j] = y[i, j] + h * k[i, j];
            return r;
        }

        /// <summary>
        /// Sample k of the run is taken after k * OnAxisIradSteps steps: the field at the centre
        /// into E_center, and |E|² along the centre line (201 points) into row k of the beam
        /// profiles.
        /// </summary>
        private void Record(Complex[,] Ex, Complex[,] Ey, ref int next, int step, double OnAxisIradSteps, int center, int skip,
            ComplexNumber[] E_center_X, ComplexNumber[] E_center_Y, double[,] profileX, double[,] profileY, bool recordProfile)
        {
            while (next < E_center_X.Length && next * OnAxisIradSteps <= step + 1e-9)
            {
                E_center_X[next] = new ComplexNumber(Ex[center, center].Real, Ex[center, center].Imaginary);
                E_center_Y[next] = new ComplexNumber(Ey[center, center].Real, Ey[center, center].Imaginary);
                if (recordProfile)
                    for (int m = 0; m < profileX.GetLength(1) && m * skip < N; m++)
                    {
                        profileX[next, m] = Complex.Abs(Ex[m * skip, center]) * Complex.Abs(Ex[m * skip, center]);
                        profileY[next, m] = Complex.Abs(Ey[m * skip, center]) * Complex.Abs(Ey[m * skip, center]);
                    }
                next++;
            }
        }

        private static bool IsZero(Complex[,] E)
        {
            foreach (Complex c in E)
                if (c != Complex.Zero) return false;
            return true;
        }

        private Complex[,] ToComplex(ComplexNumber[,] f)
        {
            Complex[,] r = new Complex[N, N];
            for (int i = 0; i < N; i++)
                for (int j = 0; j < N; j++)
                    r[i, j] = new Complex(f[i, j].Re, f[i, j].Im);
            return r;
        }

        private ComplexNumber[,] ToComplexNumber(Complex[,] f, double scale)
        {
            ComplexNumber[,] r = new ComplexNumber[N, N];
            for (int i = 0; i < N; i++)
                for (int j = 0; j < N; j++)
                    r[i, j] = new ComplexNumber(f[i, j].Real * scale, f[i, j].Imaginary * scale);
            return r;
        }
    }
}
