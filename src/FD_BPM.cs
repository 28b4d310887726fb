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
    /// with beta0 = k0 n_ref and a power gain g that adds g/2 to the growth rate; n is the x
    /// index for Ex and the y index for Ey. Each step is a Crank-Nicolson step split into an x
    /// half and a y half (alternating directions, tridiagonal solves) of the whole coupled
    /// operator: the x half holds the x derivatives of Pxx and Pyy and Pxy (a d/dx), the y half
    /// the y derivatives and Pyx (a d/dy). Each half is block triangular, so the coupling is
    /// implicit there at no extra cost: the x half solves Ey first and Ex with it, the y half Ex
    /// first and Ey with it. Where the coupling is strong (high index contrast) a step is cut into
    /// sub-steps. The window's edges carry Hadley's transparent boundary condition.
    /// </summary>
    public class FD_BPM
    {
        int N;
        double delta;
        double[,] epsX, epsY;
        Complex[,] halfPotentialX, halfPotentialY;  // (k0²(n² - n_ref²) - i g beta0) / 2, one half to each direction
        Complex c0;                         // dpsi/dz = c0 * P psi
        Complex a;                          // c0 * (Delta_z / subSteps) / 2
        Sweep exAlongX, exAlongY, eyAlongX, eyAlongY;
        double[,] gradX, gradY;
        bool coupled;
        int subSteps;
        double[,] exR, exI, eyR, eyI, hxR, hxI, hyR, hyI, qR, qI;
        Complex[] line;
        double[] subR, subI, diagR, diagI, supR, supI, rhsR, rhsI, cR, cI, dR, dI, xR, xI;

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

            line = new Complex[N];
            exR = new double[N, N]; exI = new double[N, N]; eyR = new double[N, N]; eyI = new double[N, N];
            hxR = new double[N, N]; hxI = new double[N, N]; hyR = new double[N, N]; hyI = new double[N, N];
            qR = new double[N, N]; qI = new double[N, N];
            subR = new double[N]; subI = new double[N]; diagR = new double[N]; diagI = new double[N];
            supR = new double[N]; supI = new double[N]; rhsR = new double[N]; rhsI = new double[N];
            cR = new double[N]; cI = new double[N]; dR = new double[N]; dI = new double[N]; xR = new double[N]; xI = new double[N];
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
                    double maxGrad = SemiVectoral ? 0.0 : Gradients();
                    coupled = maxGrad > 0.0;
                    // sub-steps that keep |a| maxGrad / delta, the coupling's size, at most 1
                    subSteps = Math.Max(1, (int)Math.Ceiling(Complex.Abs(c0) * Delta_z / 2.0 * maxGrad / delta));
                    a = c0 * (Delta_z / 2.0 / subSteps);
                    exAlongX = new Sweep(this, epsX, halfPotentialX, true, true);
                    exAlongY = new Sweep(this, epsX, halfPotentialX, false, false);
                    eyAlongX = new Sweep(this, epsY, halfPotentialY, true, false);
                    eyAlongY = new Sweep(this, epsY, halfPotentialY, false, true);
                }

                for (int s = 0; s < subSteps; s++)
                    AdiStep(Ex, Ey, Imag_Z);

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
            halfPotentialX = new Complex[N, N];
            halfPotentialY = new Complex[N, N];
            for (int i = 0; i < N; i++)
                for (int j = 0; j < N; j++)
                {
                    double indexX = nX[i, j] + (dn != null ? dn[i, j] : 0.0);
                    double indexY = nY[i, j] + (dn != null ? dn[i, j] : 0.0);
                    epsX[i, j] = indexX * indexX;
                    epsY[i, j] = indexY * indexY;
                    double g = imagZ ? 0.0 : gain[i, j] - (gainDrop != null ? gainDrop[i, j] : 0.0);
                    // g/2 = c0 * (-i g beta0): the power grows as exp(g z).
                    halfPotentialX[i, j] = new Complex(k0 * k0 * (epsX[i, j] - nRef * nRef), -g * beta0) / 2.0;
                    halfPotentialY[i, j] = new Complex(k0 * k0 * (epsY[i, j] - nRef * nRef), -g * beta0) / 2.0;
                }
        }

        /// <summary>
        /// a times the second derivative along one direction plus half the potential, for one
        /// component: the weights of the next point (P), the previous point (M) and the point
        /// itself (D), real and imaginary parts apart. Along the component's own polarisation
        /// (weighted) the derivative is d/ds[(1/eps) d(eps E)/ds], otherwise d²E/ds²; points beyond
        /// the edge take the edge's eps.
        /// </summary>
        class Sweep
        {
            public double[,] Pr, Pi, Mr, Mi, Dr, Di;

            public Sweep(FD_BPM bpm, double[,] eps, Complex[,] halfPotential, bool alongX, bool weighted)
            {
                Complex a = bpm.a;
                int N = bpm.N;
                double d2 = bpm.delta * bpm.delta;
                Pr = new double[N, N]; Pi = new double[N, N]; Mr = new double[N, N];
                Mi = new double[N, N]; Dr = new double[N, N]; Di = new double[N, N];
                for (int i = 0; i < N; i++)
                    for (int j = 0; j < N; j++)
                    {
                        double p = 1.0 / d2, m = 1.0 / d2, d = -2.0 / d2;
                        if (weighted)
                        {
                            double e = eps[i, j];
                            double ep = alongX ? eps[Math.Min(i + 1, N - 1), j] : eps[i, Math.Min(j + 1, N - 1)];
                            double em = alongX ? eps[Math.Max(i - 1, 0), j] : eps[i, Math.Max(j - 1, 0)];
                            p = 2.0 * ep / (e + ep) / d2;
                            m = 2.0 * em / (e + em) / d2;
                            d = -(2.0 * e / (e + ep) + 2.0 * e / (e + em)) / d2;
                        }
                        Complex diag = a * (d + halfPotential[i, j]);
                        Pr[i, j] = a.Real * p; Pi[i, j] = a.Imaginary * p;
                        Mr[i, j] = a.Real * m; Mi[i, j] = a.Imaginary * m;
                        Dr[i, j] = diag.Real; Di[i, j] = diag.Imaginary;
                    }
            }
        }

        /// <summary>
        /// One Crank-Nicolson step of both components, (1 - a Ax) E' = (1 + a Ay) E, then
        /// (1 - a Ay) E'' = (1 + a Ax) E', with Ax = [Lxx_x, Pxy; 0, Lyy_x] and
        /// Ay = [Lxx_y, 0; Pyx, Lyy_y]. Without coupling a component that is zero stays zero and
        /// is skipped.
        /// </summary>
        private void AdiStep(Complex[,] Ex, Complex[,] Ey, bool imagZ)
        {
            bool doX = coupled || !IsZero(Ex), doY = coupled || !IsZero(Ey);
            for (int i = 0; i < N; i++)
                for (int j = 0; j < N; j++)
                {
                    exR[i, j] = Ex[i, j].Real; exI[i, j] = Ex[i, j].Imaginary;
                    eyR[i, j] = Ey[i, j].Real; eyI[i, j] = Ey[i, j].Imaginary;
                }
            if (doY)
            {
                if (coupled) CouplingTerm(exR, exI, gradX, false);          // a Pyx Ex, explicit
                HalfStep(eyR, eyI, hyR, hyI, eyAlongX, eyAlongY, true, imagZ);
            }
            if (doX)
            {
                if (coupled) CouplingTerm(hyR, hyI, gradY, true);           // a Pxy Ey', in both halves
                HalfStep(exR, exI, hxR, hxI, exAlongX, exAlongY, true, imagZ);
                HalfStep(hxR, hxI, exR, exI, exAlongY, exAlongX, false, imagZ);
            }
            if (doY)
            {
                if (coupled) CouplingTerm(exR, exI, gradX, false);          // a Pyx Ex'', implicit
                HalfStep(hyR, hyI, eyR, eyI, eyAlongY, eyAlongX, false, imagZ);
            }
            for (int i = 0; i < N; i++)
                for (int j = 0; j < N; j++)
                {
                    if (doX) Ex[i, j] = new Complex(exR[i, j], exI[i, j]);
                    if (doY) Ey[i, j] = new Complex(eyR[i, j], eyI[i, j]);
                }
        }

        /// <summary>
        /// Solves (1 - a L_implicit) out = (1 + a L_explicit) in + q along x (alongX) or y, line
        /// by line, then sets the edges across the other direction. q is the coupling term when
        /// the step is coupled.
        /// </summary>
        private void HalfStep(double[,] inR, double[,] inI, double[,] outR, double[,] outI, Sweep imp, Sweep exp, bool alongX, bool imagZ)
        {
            for (int l = 0; l < N; l++)
            {
                for (int k = 0; k < N; k++)
                {
                    int i = alongX ? k : l, j = alongX ? l : k;
                    // explicit part across the line: neighbours at l + 1 and l - 1
                    double vr = inR[i, j], vi = inI[i, j];
                    double sr = vr + exp.Dr[i, j] * vr - exp.Di[i, j] * vi;
                    double si = vi + exp.Dr[i, j] * vi + exp.Di[i, j] * vr;
                    if (l + 1 < N)
                    {
                        double nr = alongX ? inR[i, j + 1] : inR[i + 1, j], ni = alongX ? inI[i, j + 1] : inI[i + 1, j];
                        sr += exp.Pr[i, j] * nr - exp.Pi[i, j] * ni;
                        si += exp.Pr[i, j] * ni + exp.Pi[i, j] * nr;
                    }
                    if (l > 0)
                    {
                        double nr = alongX ? inR[i, j - 1] : inR[i - 1, j], ni = alongX ? inI[i, j - 1] : inI[i - 1, j];
                        sr += exp.Mr[i, j] * nr - exp.Mi[i, j] * ni;
                        si += exp.Mr[i, j] * ni + exp.Mi[i, j] * nr;
                    }
                    if (coupled) { sr += qR[i, j]; si += qI[i, j]; }
                    rhsR[k] = sr; rhsI[k] = si;
                    supR[k] = -imp.Pr[i, j]; supI[k] = -imp.Pi[i, j];
                    subR[k] = -imp.Mr[i, j]; subI[k] = -imp.Mi[i, j];
                    diagR[k] = 1.0 - imp.Dr[i, j]; diagI[k] = -imp.Di[i, j];
                    line[k] = new Complex(vr, vi);
                }
                Complex etaLow, etaHigh;
                Boundary(line, imagZ, out etaLow, out etaHigh);
                diagR[0] = 1.0; diagI[0] = 0.0; supR[0] = -etaLow.Real; supI[0] = -etaLow.Imaginary; rhsR[0] = rhsI[0] = 0.0;
                diagR[N - 1] = 1.0; diagI[N - 1] = 0.0; subR[N - 1] = -etaHigh.Real; subI[N - 1] = -etaHigh.Imaginary;
                rhsR[N - 1] = rhsI[N - 1] = 0.0;
                Solve();
                for (int k = 0; k < N; k++)
                {
                    if (alongX) { outR[k, l] = xR[k]; outI[k, l] = xI[k]; }
                    else { outR[l, k] = xR[k]; outI[l, k] = xI[k]; }
                }
            }
            // the edges across the other direction
            for (int l = 0; l < N; l++)
            {
                for (int k = 0; k < N; k++)
                    line[k] = alongX ? new Complex(outR[l, k], outI[l, k]) : new Complex(outR[k, l], outI[k, l]);
                Complex etaLow, etaHigh;
                Boundary(line, imagZ, out etaLow, out etaHigh);
                Complex low = etaLow * line[1], high = etaHigh * line[N - 2];
                if (alongX)
                {
                    outR[l, 0] = low.Real; outI[l, 0] = low.Imaginary; outR[l, N - 1] = high.Real; outI[l, N - 1] = high.Imaginary;
                }
                else
                {
                    outR[0, l] = low.Real; outI[0, l] = low.Imaginary; outR[N - 1, l] = high.Real; outI[N - 1, l] = high.Imaginary;
                }
            }
        }

        /// <summary>
        /// Hadley's transparent boundary condition: the edge values are E_edge = eta E_next, with
        /// eta taken from the field's own ratio next to the edge and its wave vector turned outward
        /// when it points in. In imaginary distance the edge is held at zero.
        /// </summary>
        private void Boundary(Complex[] line, bool imagZ, out Complex etaLow, out Complex etaHigh)
        {
            etaLow = 0.0; etaHigh = 0.0;
            if (imagZ) return;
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

        /// <summary>
        /// The Thomas algorithm for sub[k] x[k-1] + diag[k] x[k] + sup[k] x[k+1] = rhs[k], in real
        /// and imaginary parts.
        /// </summary>
        private void Solve()
        {
            double mr = diagR[0], mi = diagI[0];
            for (int k = 0; k < N; k++)
            {
                if (k > 0)
                {
                    // m = diag - sub c[k-1]; d = rhs - sub d[k-1]
                    mr = diagR[k] - (subR[k] * cR[k - 1] - subI[k] * cI[k - 1]);
                    mi = diagI[k] - (subR[k] * cI[k - 1] + subI[k] * cR[k - 1]);
                    rhsR[k] -= subR[k] * dR[k - 1] - subI[k] * dI[k - 1];
                    rhsI[k] -= subR[k] * dI[k - 1] + subI[k] * dR[k - 1];
                }
                double q = 1.0 / (mr * mr + mi * mi), ir = mr * q, ii = -mi * q;
                cR[k] = supR[k] * ir - supI[k] * ii; cI[k] = supR[k] * ii + supI[k] * ir;
                dR[k] = rhsR[k] * ir - rhsI[k] * ii; dI[k] = rhsR[k] * ii + rhsI[k] * ir;
            }
            xR[N - 1] = dR[N - 1]; xI[N - 1] = dI[N - 1];
            for (int k = N - 2; k >= 0; k--)
            {
                xR[k] = dR[k] - (cR[k] * xR[k + 1] - cI[k] * xI[k + 1]);
                xI[k] = dI[k] - (cR[k] * xI[k + 1] + cI[k] * xR[k + 1]);
            }
        }

        /// <summary>
        /// d(ln eps_x)/dx and d(ln eps_y)/dy by central differences, zero on the edges; returns
        /// the largest size, zero when there is no coupling.
        /// </summary>
        private double Gradients()
        {
            gradX = new double[N, N]; gradY = new double[N, N];
            double maxGrad = 0.0;
            for (int i = 1; i < N - 1; i++)
                for (int j = 1; j < N - 1; j++)
                {
                    gradX[i, j] = (Math.Log(epsX[i + 1, j]) - Math.Log(epsX[i - 1, j])) / (2.0 * delta);
                    gradY[i, j] = (Math.Log(epsY[i, j + 1]) - Math.Log(epsY[i, j - 1])) / (2.0 * delta);
                    maxGrad = Math.Max(maxGrad, Math.Max(Math.Abs(gradX[i, j]), Math.Abs(gradY[i, j])));
                }
            return maxGrad;
        }

        /// <summary>
        /// q = a Pxy Ey = a d/dx[Ey d(ln eps_y)/dy] (alongX, grad = gradY) or
        /// q = a Pyx Ex = a d/dy[Ex d(ln eps_x)/dx] (grad = gradX), central differences, zero on
        /// the edges of the derivative's direction.
        /// </summary>
        private void CouplingTerm(double[,] eR, double[,] eI, double[,] grad, bool alongX)
        {
            double fr = a.Real / (2.0 * delta), fi = a.Imaginary / (2.0 * delta);
            for (int i = 0; i < N; i++)
                for (int j = 0; j < N; j++)
                {
                    int k = alongX ? i : j;
                    if (k == 0 || k == N - 1) { qR[i, j] = qI[i, j] = 0.0; continue; }
                    int ip = alongX ? i + 1 : i, jp = alongX ? j : j + 1, im = alongX ? i - 1 : i, jm = alongX ? j : j - 1;
                    double dr = eR[ip, jp] * grad[ip, jp] - eR[im, jm] * grad[im, jm];
                    double di = eI[ip, jp] * grad[ip, jp] - eI[im, jm] * grad[im, jm];
                    qR[i, j] = fr * dr - fi * di;
                    qI[i, j] = fr * di + fi * dr;
                }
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
