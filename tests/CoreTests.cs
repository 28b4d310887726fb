using System;
using System.Drawing;
using Xunit;

namespace WindowsFormsApplication1.Tests
{
    /// <summary>
    /// The numeric core, mode solvers, maps and drawing that every job rests on.
    /// </summary>
    public class CoreTests
    {
        const int Nx = 201;
        const double Delta = 2e-7, Lambda = 1.4e-6;

        [Theory]
        [InlineData(0, 1.0, 0.7651976866)]
        [InlineData(1, 1.0, 0.4400505857)]
        [InlineData(2, 1.0, 0.1149034849)]
        [InlineData(0, 10.0, -0.2459357645)]
        [InlineData(1, 10.0, 0.0434727462)]
        public void BesselJMatchesTables(int n, double x, double expected)
        {
            Assert.Equal(expected, Bessel.Jn(n, x), 8);
        }

        [Fact]
        public void BesselYIKMatchTables()
        {
            Assert.Equal(0.0882569642, Bessel.Yn0(1.0), 8);
            Assert.Equal(-0.7812128213, Bessel.Yn1(1.0), 8);
            Assert.Equal(0.0556711673, Bessel.Yn0(10.0), 8);
            Assert.Equal(0.2490154242, Bessel.Yn1(10.0), 8);
            Assert.Equal(1.2660658778, Bessel.In0(1.0), 8);
            Assert.Equal(0.5651591040, Bessel.In1(1.0), 8);
            Assert.Equal(0.4210244382, Bessel.Kn(0, 1.0), 8);
            Assert.Equal(0.6019072302, Bessel.Kn(1, 1.0), 8);
            Assert.Equal(2.4270690247, Bessel.Kn(0, 0.1), 8);
            Assert.Equal(0.2537597546, Bessel.Kn(2, 2.0), 8);
        }

        /// <summary>
        /// Past the tables, the Wronskians J1 Y0 - J0 Y1 = 2/(pi x) and I0 K1 + I1 K0 = 1/x hold on
        /// both sides of the switch from series to asymptotic Y, and up to x = 60.
        /// </summary>
        [Theory]
        [InlineData(11.9)]
        [InlineData(12.1)]
        [InlineData(60.0)]
        public void BesselWronskiansHoldForLargeArguments(double x)
        {
            Assert.Equal(2 / (Math.PI * x), Bessel.Jn(1, x) * Bessel.Yn0(x) - Bessel.Jn(0, x) * Bessel.Yn1(x), 9);
            Assert.Equal(1.0, x * (Bessel.In0(x) * Bessel.Kn(1, x) + Bessel.In1(x) * Bessel.Kn(0, x)), 7);
        }

        [Fact]
        public void StepIndexFibreGainsItsSecondModeAtV2405()
        {
            double nCore = 1.46, nClad = 1.45, na = Math.Sqrt(nCore * nCore - nClad * nClad), k0 = 2 * Math.PI / Lambda;
            double belowRadius = 2.38 / (k0 * na), aboveRadius = 2.45 / (k0 * na);
            Mode[] below = MC.findFiberModes(Lambda, 10, nCore, belowRadius, 2.38);
            Mode[] above = MC.findFiberModes(Lambda, 10, nCore, aboveRadius, 2.45);
            Assert.Equal(0, below[0].L);
            Assert.InRange(below[0].Beta, k0 * nClad, k0 * nCore);
            Assert.Equal(0.0, below[1].Beta);
            Assert.Equal(1, above[1].L);
            Assert.InRange(above[1].Beta, k0 * nClad, above[0].Beta);
        }

        [Fact]
        public void SpaceFillingModeIndexLiesBelowSilicaAndFallsWithWavelength()
        {
            double shortWave = MC.find_nFSM(1e-6, 1.45, 0.5e-6, 2e-6, 1, 2000);
            double longWave = MC.find_nFSM(2e-6, 1.45, 0.5e-6, 2e-6, 1, 2000);
            Assert.InRange(shortWave, 1.0, 1.45);
            Assert.InRange(longWave, 1.0, shortWave - 1e-4);
        }

        static int Count(double[,] map, double value)
        {
            int n = 0;
            foreach (double v in map) if (v == value) n++;
            return n;
        }

        static int At(double x) { return (Nx - 1) / 2 + (int)Math.Round(x / Delta); }

        [Fact]
        public void CoreMapsHoldTheCoreAreaAndRingCoresWhereHCToolsPutsThem()
        {
            double[] radius = { 3e-6, 1e-6, 1e-6, 0, 0, 0 }, index = { 1.47, 1.46, 1.46, 1.45, 1.45, 1.45 }, gain = { 100, 50, 50, 0, 0, 0 };
            int[] cores = { 0, 4, 0, 0, 0, 0 };
            double[] ringRadius = { 0, 8e-6, 0, 0, 0, 0 };
            double[,] n = new double[Nx, Nx], g = new double[Nx, Nx];

            IndexDistributionCartesian.Circular(1.45, ref n, index, 0, radius, false, cores, ringRadius, Nx, Delta);
            double area = Math.PI * 3e-6 * 3e-6 / (Delta * Delta);
            Assert.InRange(Count(n, 1.47), 0.97 * area, 1.03 * area);

            IndexDistributionCartesian.Circular(1.45, ref n, index, 1, radius, false, cores, ringRadius, Nx, Delta);
            GainDistributionCartesian.Circular(ref g, 5, Nx, radius, gain, 1, false, cores, ringRadius, Delta);
            Assert.Equal(1.46, n[At(0), At(8e-6)], 10);
            Assert.Equal(50 - 5, g[At(-8e-6), At(0)], 10);
            Assert.Equal(1.45, n[At(5.7e-6), At(5.7e-6)], 10);
            Assert.Equal(-5, g[At(5.7e-6), At(5.7e-6)], 10);

            // hexagonal ring 2 starts 2 sin 60° pitches above ring 1's last core, (-1, 0)
            double pitch = 8e-6, y = 2 * Math.Sin(Math.PI / 3) * pitch;
            IndexDistributionCartesian.Hexagonal(2, 1.45, index, ref n, radius, pitch, Nx, "Hexagonal", false, cores, Delta);
            GainDistributionCartesian.Hexagonal(ref g, 5, 2, "Hexagonal", false, cores, pitch, Nx, radius, gain, Delta);
            Assert.Equal(1.46, n[At(pitch), At(0)], 10);
            Assert.Equal(1.46, n[At(-pitch), At(y)], 10);
            Assert.Equal(45, g[At(-pitch), At(y)], 10);
            Assert.Equal(1.45, n[At(0.5 * pitch), At(0)], 10);
        }

        static ComplexNumber[,] Gaussian(double a, double w)
        {
            ComplexNumber[,] f = new ComplexNumber[Nx, Nx];
            int c = (Nx - 1) / 2;
            for (int i = 0; i < Nx; i++)
                for (int j = 0; j < Nx; j++)
                {
                    double x = (i - c) * Delta, y = (j - c) * Delta;
                    f[i, j] = new ComplexNumber(a * Math.Exp(-(x * x + y * y) / (w * w)), 0);
                }
            return f;
        }

        /// <summary>
        /// E = A exp(-r²/w²): power A² pi w²/2, A² pi w²/2 (1 - e^-2) within w, gradient term A² pi.
        /// </summary>
        [Fact]
        public void PowerAndEffectiveIndexSumsMatchAGaussianByHand()
        {
            double a = 3.0, w = 3e-6, P = a * a * Math.PI * w * w / 2;
            ComplexNumber[,] f = Gaussian(a, w);
            double[,] n = new double[Nx, Nx];
            MM.Initialize(ref n, 1.45);
            Assert.Equal(1.0, MM.PowerInBeam(ref f, Delta) / P, 6);
            Assert.Equal(1.0, MM.PowerInBucket(ref f, Delta, w) / (P * (1 - Math.Exp(-2))), 1);
            double k0 = 2 * Math.PI / Lambda;
            double gradient = k0 * k0 * 1.45 * 1.45 * MM.PowerInBeam(ref f, Delta) - MM.EffectiveIndexNumerator(ref f, ref n, Delta, 20e-6, Lambda);
            Assert.Equal(1.0, gradient / (a * a * Math.PI), 2);
            double[] profile = MM.getIVersusRadius(ref f);
            Assert.Equal(101, profile.Length);
            Assert.Equal(a * a * Math.Exp(-2 * Math.Pow(10 * Delta / w, 2)), profile[10], 9);
        }

        [Fact]
        public void DrawMatrixScalesToAbout200PixelsAndMapsTheRange()
        {
            DrawImage di = new DrawImage();
            double[,] m = new double[401, 401];
            m[0, 0] = 1.0;
            m[2, 0] = 0.25;
            Bitmap gray = di.DrawMatrix(ref m, "", 0, 1, 20e-6, "Grayscale", 1, true);
            Assert.Equal(201, gray.Width);
            Assert.Equal(Color.FromArgb(255, 255, 255).ToArgb(), gray.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 0).ToArgb(), gray.GetPixel(5, 5).ToArgb());
            Bitmap root = di.DrawMatrix(ref m, "", 0, 1, 20e-6, "Grayscale", 1, false);
            Assert.Equal(128, root.GetPixel(1, 0).R);
            Bitmap colour = di.DrawMatrix(ref m, "", 0, 1, 20e-6, "Color", 1, true);
            Assert.Equal(Color.FromArgb(255, 0, 0).ToArgb(), colour.GetPixel(0, 0).ToArgb());
            Assert.Equal(Color.FromArgb(0, 0, 255).ToArgb(), colour.GetPixel(5, 5).ToArgb());
            double[,] small = new double[101, 101];
            Assert.Equal(101, di.DrawMatrix(ref small, "", 0, 1, 20e-6, "Grayscale", 1, true).Width);
        }

        [Fact]
        public void PlotsTakeAFlatCurveAndLeaveGapsAtMissingSamples()
        {
            DrawImage di = new DrawImage();
            Bitmap flat = new Bitmap(500, 250);
            di.drawPlot(new double[] { 2, 2, 2 }, 3, 60, 15, 400, 200, 1, Color.Red, ref flat, 2, 2, 1, 0, false);
            Assert.Equal(Color.Red.ToArgb(), flat.GetPixel(260, 215).ToArgb());
            Bitmap gaps = new Bitmap(500, 250);
            double[] data = { double.NaN, 0, double.NaN, 1 };
            di.PlotDataPoints(ref data, 4, 200, 400, 0, 1, 60, 15, 1, Color.Red, ref gaps);
            int drawn = 0;
            for (int x = 0; x < 500; x++)
                for (int y = 0; y < 250; y++)
                    if (gaps.GetPixel(x, y).A != 0) drawn++;
            Assert.InRange(drawn, 2, 18);   // the two dots, no line from the corner or across the gap
        }
    }
}
