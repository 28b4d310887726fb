using System;

namespace WindowsFormsApplication1
{
    class IndexDistributionCartesian
    {
        public static void Circular(double Cladding_Index, ref double[,] IndexMatrix, double[] Core_Index, int Core_Rings, double[] Core_Radius, bool TaperedFiber, int[] Cores_in_Ring, double[] Core_Ring_Radius, int Nx, double delta)
        {
            // ***REFRACTIVE INDEX DISTRIBUTION ***
            // resulting in IndexMatrix

            double indexChange = 0, xDelta, yDelta, coreAngle;
            int Nx0;

            // Nx0 is the centre pixel. With an odd Nx the grid is symmetric about the origin; with
            // an even Nx it sits half a pixel off, e.g. Nx=4 gives offsets -1,0,1,2 times delta.
            Nx0 = (Nx - 1) / 2;

            //set refractive index of cladding to n2 everywhere, then change points inside datacore circles to Core_Index

            for (int m = 0; m < Nx; m++)
            {
                xDelta = (m - Nx0) * (delta);
                for (int n = 0; n < Nx; n++)
                {
                    yDelta = (n - Nx0) * (delta);

                    IndexMatrix[m, n] = Cladding_Index; //make matrix of cladding index

                    //put core in center
                    indexChange = Core_Index[0] - Cladding_Index;
                    IndexMatrix[m, n] = IndexMatrix[m, n] + IndexCircle(Math.Sqrt((xDelta * xDelta) + (yDelta * yDelta)), Math.Atan2(yDelta, xDelta), Core_Radius[0], 0, 0, indexChange);

                    //put in rest of cores and cladding
                    if (Core_Rings > 0)
                    {
                        if (!TaperedFiber)
                        {
                            // Tapered fibres get only the centre core here. Their cross-section is
                            // built by Tapered, which works out the radius for each z.
                            for (int i = 1; i <= Core_Rings; i++)
                            {
                                for (int j = 0; j < Cores_in_Ring[i]; j++)
                                {
                                    // Cores are spaced evenly on the ring starting on the +x axis.
                                    // With 6 cores they sit every 60 degrees.
                                    coreAngle = j * ((2 * Math.PI) / Cores_in_Ring[i]);

                                    indexChange = Core_Index[i] - Cladding_Index;
                                    // Offsets add up, so where two cores overlap their changes sum
                                    // instead of one replacing the other.
                                    IndexMatrix[m, n] = IndexMatrix[m, n] + IndexCircle(Math.Sqrt((xDelta * xDelta) + (yDelta * yDelta)), Math.Atan2(yDelta, xDelta), Core_Radius[i], Core_Ring_Radius[i], coreAngle, indexChange);
                                }

                            }
                        }
                    }
                    
                }
            }
        }

        
        public static void Hexagonal(int Core_Rings, double Cladding_Index, double[] Core_Index, ref double[,] IndexMatrix, double[] Core_Radius, double Pitch, int Nx, string CD, bool TaperedFiber, int[] Cores_in_Ring, double delta)
        {
            // ***REFRACTIVE INDEX DISTRIBUTION ***
            // resulting in IndexMatrix

            int n_cores = HC_Tools.findNumberOfCores(Core_Rings, CD, TaperedFiber, Cores_in_Ring);
            Hex_Coordinate[] HexCoord = new Hex_Coordinate[n_cores];
            double indexChange = 0, pointRadius, xDelta, yDelta, pointAngle;
            int Nx0;

            Nx0 = (Nx - 1) / 2;

            HexCoord = HC_Tools.loadHexagonalCoord(Core_Rings, CD, TaperedFiber, Cores_in_Ring);            
            // The unit-spaced lattice is scaled by Pitch to real distances.
            HexCoord = MM.Mult(HexCoord, Pitch);

            for (int m = 0; m < Nx; m++)
            {
                xDelta = (m - Nx0) * (delta);
                for (int n = 0; n < Nx; n++)
                {
                    yDelta = (n - Nx0) * (delta);
                    IndexMatrix[m, n] = Cladding_Index; //make matrix of cladding index

                    //put core in center
                    indexChange = Core_Index[0] - Cladding_Index;
                    IndexMatrix[m, n] = IndexMatrix[m, n] + IndexCircle(Math.Sqrt((xDelta * xDelta) + (yDelta * yDelta)), Math.Atan2(yDelta, xDelta), Core_Radius[0], 0, 0, indexChange);

                    //put in rest of cores and cladding
                    if (Core_Rings > 0)
                    {
                        for (int i = 1; i <= Core_Rings; i++)
                        {
                            int lVal = 0;
                            int lVal2 = 0;
                            for (int l = 0; l < i; l++)
                            {
                                lVal = lVal + l;
                            }
                            int startVal = 1 + (6 * lVal);
                            // Ring i of the hexagon holds cores startVal..endVal: lVal is i(i-1)/2
                            // and lVal2 is i(i+1)/2, so ring i spans indices 3i(i-1)+1 to 3i(i+1),
                            // six per ring step. For i=2 that is 7..18. HexCoord must be laid out
                            // ring by ring with index 0 at the centre.
                            for (int l = 0; l <= i; l++)
                            {
                                lVal2 = lVal2 + l;
                            }
                            int endVal = (6 * lVal2);

                            for (int j = startVal; j <= endVal; j++) //using Hex_coords index value instead of j
                            {
                                pointRadius = Math.Sqrt(Math.Pow(HexCoord[j].Xc, 2) + Math.Pow(HexCoord[j].Yc, 2));
                                pointAngle = Math.Atan2(HexCoord[j].Yc, HexCoord[j].Xc);

                                //the same index change is applied at every core of ring i

                                indexChange = Core_Index[i] - Cladding_Index;
                                IndexMatrix[m, n] = IndexMatrix[m, n] + IndexCircle(Math.Sqrt((xDelta * xDelta) + (yDelta * yDelta)), Math.Atan2(yDelta, xDelta), Core_Radius[i], pointRadius, pointAngle, indexChange);
                            }
                        }
                    }
                }
            }
        }

        /// <summary>
        /// Returns indexChange if the point, given in polar form, lies inside a circle of
        /// radiusOfCircle whose centre is at the given distance and angle, and zero otherwise.
        /// Callers add the result to whatever is already in the matrix.
        /// </summary>
        private static double IndexCircle(double pointRadius, double pointAngle, double radiusOfCircle, double circleDistanceFromOrigin, double circleAngleRelativeToXaxis, double indexChange)
        {
            //creates the normalized index distribution for one circle within an index matrix
            //usually the center point is the origin, checking a grid relative to that

            //"IndexCircle" returns the index offset for a circular core
            //when used with loops, the functions build a normalized core and cladding refractive index matrix
            //"IndexCircle" is used to create a single circle within the matrix

            double circleCenterX, circleCenterY, distanceArgument, resultOfCircle = 0;
            //convert inputs to x and y and use them as coordinates for circle's center
            circleCenterX = circleDistanceFromOrigin * Math.Cos(circleAngleRelativeToXaxis);
            circleCenterY = circleDistanceFromOrigin * Math.Sin(circleAngleRelativeToXaxis);

            //check if the point source is within the circle
            distanceArgument = Math.Pow((pointRadius * Math.Cos(pointAngle) - circleCenterX), 2) + Math.Pow((pointRadius * Math.Sin(pointAngle) - circleCenterY), 2);
            // Points exactly on the boundary count as inside.
            if (distanceArgument <= Math.Pow(radiusOfCircle, 2))
            {
                //if the indexList value is within the circle, gain some index offset value
                resultOfCircle = indexChange;
            }
            //else it doesn't change
            return resultOfCircle;
        }

        public static void Concentric(ref double[,] IndexMatrix, double Cladding_Index, double[] Core_Index, int Core_Rings, double[] Core_Radius, int Nx, double delta)
        {
            // ***REFRACTIVE INDEX DISTRIBUTION ***
            // resulting in IndexMatrix

            double indexChange = 0, xDelta, yDelta;
            int Nx0;

            Nx0 = (Nx - 1) / 2;

            //set refractive index of cladding to n2 everywhere, then change points inside datacore circles to Core_Index

            for (int m = 0; m < Nx; m++)
            {
                xDelta = (m - Nx0) * (delta);
                for (int n = 0; n < Nx; n++)
                {
                    yDelta = (n - Nx0) * (delta);

                    IndexMatrix[m, n] = Cladding_Index; //make matrix of cladding index

                    //put background core in center
                    indexChange = Core_Index[Core_Rings] - Cladding_Index;
                    // The outermost entry, Core_Rings, is the background disc. Core_Index and
                    // Core_Radius need Core_Rings+1 entries.
                    IndexMatrix[m, n] = IndexMatrix[m, n] + IndexCircle(Math.Sqrt((xDelta * xDelta) + (yDelta * yDelta)), Math.Atan2(yDelta, xDelta), Core_Radius[Core_Rings], 0, 0, indexChange);

                    //put in rest of cores and cladding
                    if (Core_Rings > 0)
                    {                        
                        for (int i = Core_Rings - 1; i >= 0; i--)
                        {
                            // Rings are stacked from the outside in, so each inner disc adds only
                            // the step from the ring outside it. The sum inside radius i then
                            // equals Core_Index[i], provided Core_Radius falls as i falls.
                            indexChange = Core_Index[i] - Core_Index[i + 1];
                            IndexMatrix[m, n] = IndexMatrix[m, n] + IndexCircle(Math.Sqrt((xDelta * xDelta) + (yDelta * yDelta)), Math.Atan2(yDelta, xDelta), Core_Radius[i], 0, 0, indexChange);
                        }                        
                    }              
                }
            }
        }
        
        public static void Quadratic(int Nx, double delta, ref double[,] IndexMatrix, double Cladding_Index, double Core_Radius, double np, double Ce)
        {
            // ***REFRACTIVE INDEX DISTRIBUTION ***
            // resulting in IndexMatrix

            double indexChange = 0, pointRadius, xDelta, yDelta;
            int Nx0;

            Nx0 = (Nx - 1) / 2;

            //set refractive index of cladding to cladding index everywhere, then change points inside datacore circles to Core_Index
            for (int m = 0; m < Nx; m++)
            {
                xDelta = (m - Nx0) * (delta);
                for (int n = 0; n < Nx; n++)
                {
                    yDelta = (n - Nx0) * (delta);

                    pointRadius = Math.Sqrt((xDelta * xDelta) + (yDelta * yDelta));

                    IndexMatrix[m, n] = Cladding_Index; //make matrix of cladding index

                    //calculate index change needed t give quadractic effect within core
                    indexChange = np * (1 - Ce * pointRadius * pointRadius);

                    //put core in center
                    IndexMatrix[m, n] = IndexMatrix[m, n] + IndexCircle(pointRadius, Math.Atan2(yDelta, xDelta), Core_Radius, 0, 0, indexChange);

                }
            }
        }

        public static void Rectangle(ref double[,] IndexMatrix, int Nx, double delta, double X_R, double Y_R, double D, double n0, double n1, double n2, double n3)
        {
            //X_R = Core X Distance
            //Y_R = Core Y Distance
            //D   = Middle Core Distance
            //n0  = Core Index Value
            //n1  = Cladding Index Value
            //n2  = Middle Cladding Index Value
            //n3  = Outter Cladding index Value

            int Nx0;
            double x_delta, y_delta;

            Nx0 = (Nx - 1) / 2;

            for (int m = 0; m < Nx; m++)
            {
                x_delta = (m - Nx0) * (delta);
                for (int n = 0; n < Nx; n++)
                {
                    y_delta = (n - Nx0) * (delta);

                    // Strict inequality, so points exactly on the core edge fall into the cladding
                    // layers.
                    if (Math.Abs(x_delta) < (X_R / 2) && Math.Abs(y_delta) < (Y_R / 2))
                    {
                        IndexMatrix[m, n] = n0;
                    }
                    else
                    {
                        // Outside the core the y position alone sets the layer: the outer cladding
                        // lies at or below -Y_R/2-D, the middle cladding between that line and the
                        // core's lower edge, and the cladding above that edge. The x position does
                        // not matter here.
                        if (y_delta <= (-Y_R / 2) - D)
                            IndexMatrix[m, n] = n3;
                        else if (y_delta > (-Y_R / 2))
                            IndexMatrix[m, n] = n1;
                        else
                            IndexMatrix[m, n] = n2;
                    }
                }
            }
        }

        public static void SegHex(double hex_pitch, double[] HexCoreIndex, int Seg_Core_Rings, int[] Cores_in_Ring, ref double[,] IndexMatrix, double Cladding_Index, int Nx, double delta)
        {
            // Seg Hexagonal Cores
            // Not Rotated
            double CR, x_delta_hex, y_delta_hex, indexChange, x_delta, y_delta;
            int Nx0;

            // CR = pitch*tan(30 degrees), the half-height used by index_Segmented_Hex. For pitch
            // 1, CR is about 0.577.
            CR = hex_pitch * Math.Tan(Math.PI / 6);

            // load matrix of hex core center coordinates
            int n_cores = HC_Tools.findNumberOfCores(Seg_Core_Rings, "Segmented Hexagonal", false, Cores_in_Ring);
            Hex_Coordinate[] HexCoord = new Hex_Coordinate[n_cores];
            HexCoord = HC_Tools.loadHexagonalCoord(Seg_Core_Rings, "Segmented Hexagonal", false, Cores_in_Ring);
            HexCoord = MM.Mult(HexCoord, hex_pitch);

            Nx0 = (Nx - 1) / 2;

            for (int i = 0; i < Nx; i++)
            {
                x_delta = (i - Nx0) * (delta);
                for (int j = 0; j < Nx; j++)
                {
                    y_delta = (j - Nx0) * (delta);
                    IndexMatrix[i, j] = Cladding_Index; //make matrix of cladding index

                    for (int k = 0; k < n_cores; k++)
                    {
                        x_delta_hex = x_delta - HexCoord[k].Xc;
                        y_delta_hex = y_delta - HexCoord[k].Yc;

                        // each core k gets its own index change, HexCoreIndex[k] - Cladding_Index
                        indexChange = HexCoreIndex[k] - Cladding_Index;
                        double seg = index_Segmented_Hex(x_delta_hex, y_delta_hex, hex_pitch, CR, indexChange);
                        // Only pixels still at cladding index take a segment, so the first core in
                        // index order that covers a pixel wins and overlaps never add up. Because
                        // of this the segment must never bring a value back to exactly
                        // Cladding_Index.
                        if (IndexMatrix[i, j] == Cladding_Index)
                            IndexMatrix[i, j] = IndexMatrix[i, j] + seg;
                    }
                }
            }
        }

        public static double index_Segmented_Hex(double X, double Y, double d, double CR, double indexChange)
        {
            double resultOfCalc;
            // The shape tapers in |Y| from CR at X=0 down to CR/2 at |X|=d/2, and is cut off there
            // in X.
            if (Math.Abs(Y) <= CR*(1 - (Math.Abs(X) / d)) && Math.Abs(X) <= d / 2)
            {
                resultOfCalc = indexChange;
            }
            else
            {
                resultOfCalc = 0d;
            }
            return resultOfCalc;
        }

        public static void Tapered(double z, ref double [,] IndexMatrix, ref double [,] GainMatrix, double[] Core_Index, double[] Core_Gain, int Nx, double Z1, double Z2, double Z3, double Z4, double n1, double n2, double n3, double n4, double n5, double MaxCoreRadius, double MinCoreRadius, double delta)
        {
            double radius = 0, cladIndex = 0;            
            // Radius and cladding index depend on which z zone we are in; see findRadiusIndex.
            findRadiusIndex(z, ref cladIndex, ref radius, Z1, Z2, Z3, Z4, n1, n2, n3, n4, n5, MaxCoreRadius, MinCoreRadius);

            double indexChange = 0;
            indexChange = Core_Index[0] - cladIndex;
            int Nx0 = (Nx - 1) / 2;

            for (int i = 0; i < Nx; i++)
            {
                double x_delta = (i - Nx0) * (delta);
                for (int j = 0; j < Nx; j++)
                {
                    double y_delta = (j - Nx0) * (delta);
                    IndexMatrix[i, j] = cladIndex + IndexCircle(Math.Sqrt((x_delta * x_delta) + (y_delta * y_delta)), Math.Atan2(y_delta, x_delta), radius, 0, 0, indexChange);
                    // Gain is given only inside the current core radius, so it narrows along with
                    // the index core.
                    GainMatrix[i,j] = GainDistributionCartesian.Circle(Math.Sqrt((x_delta * x_delta) + (y_delta * y_delta)), Math.Atan2(y_delta, x_delta), radius, 0, 0, Core_Gain[0]);
                }
            }
        }

        /// <summary>
        /// This is a piecewise taper: full radius up to Z1, a linear narrowing to MinCoreRadius by
        /// Z2, a constant waist to Z3, a linear widening back by Z4, then full radius again. Each
        /// zone has its own cladding index n1..n5. It expects Z1&lt;Z2&lt;Z3&lt;Z4; equal
        /// neighbours would divide by zero in the sloped zones.
        /// </summary>
        private static void findRadiusIndex(double z, ref double cladIndex, ref double radius, double Z1, double Z2, double Z3, double Z4, double n1, double n2, double n3, double n4, double n5, double MaxCoreRadius, double MinCoreRadius)
        {
            if (z <= Z1)
            {                
                radius = MaxCoreRadius;
                cladIndex = n1;                
            }
            else if (z > Z1 && z <= Z2)
            {                
                // For example, with Max 10, Min 4, Z1 0, Z2 100 and z 25, the radius is 10-6*0.25
                // = 8.5.
                radius = MaxCoreRadius - (MaxCoreRadius - MinCoreRadius) * (z - Z1) / (Z2 - Z1);
                cladIndex = n2;
            }
            else if (z > Z2 && z <= Z3)
            {
                radius = MinCoreRadius;
                cladIndex = n3;
            }
            else if (z > Z3 && z <= Z4)
            {
                radius = MinCoreRadius + (MaxCoreRadius - MinCoreRadius) * (z - Z3) / (Z4 - Z3);
                cladIndex = n4;
            }
            else if (z > Z4)
            {
                radius = MaxCoreRadius;
                cladIndex = n5;
            }
        }
    }
}
