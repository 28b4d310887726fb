/*
 * Builds square gain maps on an Nx-by-Nx grid for several fiber cross-sections, writing into the
 * GainMatrix the caller passes by ref. Cell (i, j) sits at X = (i - k_m)·delta, Y = (j -
 * k_m)·delta, so the grid centre lies on the origin. Hexagonal, Concentric and Circular first hand
 * -Silica_Loss to MM.Initialize as the background. They then add the gain of every circular core
 * that covers a cell, using Circle as a polar point-in-disc test. Rectangle and SegHex write each
 * cell directly, and the hexagonal layouts take core positions from HC_Tools scaled through
 * MM.Mult. The caller must size GainMatrix at least Nx by Nx and give radius and gain arrays long
 * enough for every index a method reads.
 */
using System;

namespace WindowsFormsApplication1
{
    internal class GainDistributionCartesian
    {
        /// <summary>
        /// Converts both the point and the circle centre from polar to Cartesian and compares
        /// squared distance with squared radius, so no square root is taken and a point exactly on
        /// the rim counts as inside. Example: point (1, 0), centre at distance 1 and angle π/2,
        /// radius 1.5 gives distance² = 1 + 1 = 2 ≤ 2.25, so gainChange is returned; outside the
        /// disc the result is 0.
        /// </summary>
        public static double Circle(double pointRadius, double pointAngle, double radiusOfCircle, double circleDistanceFromOrigin,
            double circleAngleRelativeToXaxis, double gainChange)
        {

            var circleXcoord = circleDistanceFromOrigin * Math.Cos(circleAngleRelativeToXaxis);
            var circleYcoord = circleDistanceFromOrigin * Math.Sin(circleAngleRelativeToXaxis);
            var distanceSquared = Math.Pow(pointRadius * Math.Cos(pointAngle) - circleXcoord, 2) + Math.Pow(pointRadius * Math.Sin(pointAngle) - circleYcoord, 2);
            double result = 0;
            if (distanceSquared <= Math.Pow(radiusOfCircle, 2))
                result = gainChange;
            return result;
        }

        public static void Hexagonal(ref double[,] GainMatrix, double Silica_Loss, int Core_Rings, string CD, bool TaperedFiber,
            int[] Cores_in_Ring, double Pitch, int Nx, double[] Core_Radius, double[] Core_Gain, double delta)
        {
            // hexagonal
            MM.Initialize(ref GainMatrix, -Silica_Loss);
            var numberOfCores = HC_Tools.findNumberOfCores(Core_Rings, CD, TaperedFiber, Cores_in_Ring);
            Hex_Coordinate[] Core = new Hex_Coordinate[numberOfCores];
            Core = HC_Tools.loadHexagonalCoord(Core_Rings, CD, TaperedFiber, Cores_in_Ring);
            Core = MM.Mult(Core, Pitch);

            double Xi = 0;
            double Yi = 0;
            // Half-width index. Nx = 5 gives k_m = 2 and X runs from -2·delta to 2·delta. An even
            // Nx such as 4 gives k_m = 1 and X runs from -delta to 2·delta, so the grid is centred
            // only for odd Nx.
            int k_m = (Nx - 1) / 2;

            for (var i = 0; i < Nx; i++)
            {
                Xi = (i - k_m) * delta;

                for (var j = 0; j < Nx; j++)
                {
                    Yi = (j - k_m) * delta;

                    // define core0
                    GainMatrix[i, j] = GainMatrix[i, j]
                                       + Circle(Math.Sqrt(Xi * Xi + Yi * Yi),
                                           Math.Atan2(Yi, Xi), Core_Radius[0], 0, 0, Core_Gain[0]);

                    // define other cores in rings
                    if (Core_Rings > 0)
                    {
                        for (var l = 1; l <= Core_Rings; l++)
                        {
                            // nr_start and nr_stop bound the indices of ring l in Core, taking
                            // core 0 as the centre and ring l as 6·l cores stored ring by ring:
                            // nr_start = 1 + 3·l·(l-1), nr_stop = 3·l·(l+1). For l = 1 this is
                            // 1..6, for l = 2 it is 7..18, so Core needs 3·R·(R+1) + 1 entries for
                            // R = Core_Rings.
                            var sum1 = 0;
                            for (var a = 0; a < l; a++)
                                sum1 = sum1 + a;
                            var nr_start = 1 + 6 * sum1;

                            sum1 = 0;
                            for (var a = 0; a <= l; a++)
                                sum1 = sum1 + a;
                            var nr_stop = 6 * sum1;

                            // Every core of ring l shares Core_Radius[l] and Core_Gain[l].
                            // Overlapping discs add their gains rather than replacing each other.
                            for (var a = nr_start; a <= nr_stop; a++)
                            {
                                //Extracting the distance of the core from the center and the angle
                                double Core_Distance = Math.Sqrt(Math.Pow(Core[a].Xc, 2) + Math.Pow(Core[a].Yc, 2));
                                double Core_Angle = Math.Atan2(Core[a].Yc, Core[a].Xc);

                                GainMatrix[i, j] = GainMatrix[i, j]
                                                   + Circle(Math.Sqrt(Xi * Xi + Yi * Yi),
                                                       Math.Atan2(Yi, Xi), Core_Radius[l],
                                                       Core_Distance, Core_Angle,
                                                       Core_Gain[l]);
                            }
                        }
                    }
                }
            }
        }

        public static void Concentric(ref double[,] GainMatrix, double Silica_Loss, int Nx, double[] Core_Radius,
            int Core_Rings, double[] Core_Gain, double delta)
        {
            MM.Initialize(ref GainMatrix, -Silica_Loss);
            double Xi = 0;
            double Yi = 0;
            int k_m = (Nx - 1) / 2;

            for (var i = 0; i < Nx; i++)
            {
                Xi = (i - k_m) * delta;

                for (var j = 0; j < Nx; j++)
                {
                    Yi = (j - k_m) * delta;
                    // define outer core
                    GainMatrix[i, j] = GainMatrix[i, j]
                                       + Circle(Math.Sqrt(Xi * Xi + Yi * Yi),
                                           Math.Atan2(Yi, Xi), Core_Radius[Core_Rings], 0, 0,
                                           Core_Gain[Core_Rings]);
                    // define other cores in rings
                    if (Core_Rings > 0)
                    {
                        // Each inner disc adds the difference between its gain and the next outer
                        // one, so inside disc l the sum telescopes to Core_Gain[l] when radii grow
                        // with index. Example: Core_Rings = 1, radii {1, 2}, gains {5, 3}. At r =
                        // 1.5 the cell gets -Silica_Loss + 3, and at r = 0.5 it gets -Silica_Loss
                        // + 3 + (5 - 3). All discs are centred on the origin.
                        for (var l = Core_Rings - 1; l >= 0; l--)
                        {
                            GainMatrix[i, j] = GainMatrix[i, j]
                                               + Circle(Math.Sqrt(Xi * Xi + Yi * Yi),
                                                   Math.Atan2(Yi, Xi), Core_Radius[l], 0, 0,
                                                   Core_Gain[l] - Core_Gain[l + 1]);
                        }
                    }
                }
            }
        }

        public static void Circular(ref double[,] GainMatrix, double Silica_Loss, int Nx, double[] Core_Radius, double[] Core_Gain,
            int Core_Rings, bool TaperedFiber, int[] Cores_in_Ring, double[] Core_Ring_Radius, double delta)
        {
            // circular
            MM.Initialize(ref GainMatrix, -Silica_Loss);
            double Xi = 0;
            double Yi = 0;
            int k_m = (Nx - 1) / 2;

            for (var i = 0; i < Nx; i++)
            {
                Xi = (i - k_m) * delta;

                for (var j = 0; j < Nx; j++)
                {
                    Yi = (j - k_m) * delta;
                    // define core0
                    GainMatrix[i, j] = GainMatrix[i, j]
                                       + Circle(Math.Sqrt(Xi * Xi + Yi * Yi),
                                           Math.Atan2(Yi, Xi), Core_Radius[0], 0, 0, Core_Gain[0]);
                    // define other cores in rings
                    if ((Core_Rings > 0) && (TaperedFiber == false))
                    {
                        // Ring l places Cores_in_Ring[l] cores at radius Core_Ring_Radius[l],
                        // evenly spaced in angle and starting on the +X axis; 6 cores give angles
                        // 0, π/3, …, 5π/3. With TaperedFiber true only the centre core is drawn.
                        for (var l = 1; l <= Core_Rings; l++)
                        {
                            var a = 0;
                            while (a < Cores_in_Ring[l])
                            {
                                var Core_Angle = a * (2 * Math.PI / Cores_in_Ring[l]);
                                GainMatrix[i, j] = GainMatrix[i, j]
                                                   + Circle(Math.Sqrt(Xi * Xi + Yi * Yi),
                                                       Math.Atan2(Yi, Xi), Core_Radius[l],
                                                       Core_Ring_Radius[l], Core_Angle,
                                                       Core_Gain[l]);


                                a = a + 1;
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Sets each cell to -Silica_Loss itself instead of calling MM.Initialize. The test uses
        /// strict inequalities, so a cell exactly on the centred rectangle's edge gets no waveguide
        /// gain.
        /// </summary>
        public static void Rectangle(ref double[,] GainMatrix, double Silica_Loss, int Nx, double Rect_Width, double Rect_Height, 
            double Rect_Waveguide_Gain, double delta)
        {
            // rectangle
            var k_m = (Nx - 1) / 2;

            for (var i = 0; i < Nx; i++)
            {
                var X = (i - k_m) * delta;

                for (var j = 0; j < Nx; j++)
                {
                    var Y = (j - k_m) * delta;
                    GainMatrix[i, j] = -Silica_Loss;
                    if (Math.Abs(X) < Rect_Width / 2 && Math.Abs(Y) < Rect_Height / 2)
                        GainMatrix[i, j] = GainMatrix[i, j] + Rect_Waveguide_Gain;
                }
            }
        }

        /// <summary>
        /// Tiles hexagonal segments of flat-to-flat width d, centred on HC_Tools hexagonal
        /// coordinates scaled by d, each with its own gain SegHexGain[p] indexed by core. Cells
        /// outside every segment stay 0, with no silica loss applied.
        /// </summary>
        public static void SegHex(double d, double[] SegHexGain, int Seg_Core_Rings,  int[] Cores_in_Ring,
            ref double[,] GainMatrix, int Nx, double delta)
        {
            // d·tan(π/6) = d/√3 is the centre-to-vertex distance of a regular hexagon with
            // flat-to-flat width d, which in a regular hexagon also equals the side length; d = 2
            // gives about 1.155.
            var l = d * Math.Tan(Math.PI / 6);//the side length, centre to vertex
            var numberOfCores = HC_Tools.findNumberOfCores(Seg_Core_Rings, "Segmented Hexagonal", false, Cores_in_Ring);
            Hex_Coordinate[] Core = new Hex_Coordinate[numberOfCores];
            Core = HC_Tools.loadHexagonalCoord(Seg_Core_Rings, "Segmented Hexagonal", false, Cores_in_Ring);
            Core = MM.Mult(Core, d);

            double Xi = 0;
            double Yi = 0;
            double X = 0;
            double Y = 0;

            int k_m = (Nx - 1) / 2;

            for (var i = 0; i < Nx; i++)
            {
                Xi = (i - k_m) * delta;

                for (var j = 0; j < Nx; j++)
                {
                    Yi = (j - k_m) * delta;

                    GainMatrix[i, j] = 0; // Square area is zero except for hexagon

                    for (var p = 0; p < numberOfCores; p++)
                    {
                        X = Xi - Core[p].Xc;
                        Y = Yi - Core[p].Yc;

                        // A cell takes the gain of the first segment that gives it a nonzero
                        // value, and later segments are skipped, so shared edges are not counted
                        // twice. A segment whose gain is 0 leaves the cell open for the next one.
                        if (GainMatrix[i, j] == 0)
                        {
                            // Square area is zero, except for hexagon
                            GainMatrix[i, j] = GainMatrix[i, j] + gain_Segmented_Hex(X, Y, d, l, SegHexGain[p]);
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Tests (X, Y), relative to the segment centre, against a hexagon with vertices at (0,
        /// ±CR) and flat vertical sides at X = ±d/2. The allowed |Y| falls linearly from CR at X =
        /// 0 to CR/2 at |X| = d/2. Example: d = 2 and CR ≈ 1.155 at X = 0.5 allow |Y| ≤ 1.155·0.75
        /// ≈ 0.866. Boundary points count as inside.
        /// </summary>
        public static double gain_Segmented_Hex(double X, double Y, double d, double CR, double gainChange)
        // CR:cut radius
        {
            double result;

            if (Math.Abs(Y) <= CR * (1 - Math.Abs(X) / d) && Math.Abs(X) <= d / 2)
                result = gainChange;
            else
                result = 0;

            return (result);
        }
    }
}
