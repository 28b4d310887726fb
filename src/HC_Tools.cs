/*
 * Lists the centre positions of cores laid out on a triangular grid with unit spacing, centre
 * first and then ring by ring. findNumberOfCores sizes the array: 1 + 6 × (1 + … + Rings) for the
 * two hexagonal layouts, 1 plus the counts in Cores_in_Ring for "Circular", 1 for a tapered fibre
 * with any other layout, and 0 otherwise. loadHexagonalCoord then fills hexagonal positions
 * whatever the layout. The array must therefore hold at least the hexagonal count, 19 for two
 * rings for example, or indexing fails.
 */
using System;

namespace WindowsFormsApplication1
{
    class HC_Tools
    {
        public static Hex_Coordinate[] loadHexagonalCoord(int rings, String CD, Boolean TaperedFiber, int[] Cores_in_Ring)
        {
            int number_of_cores = findNumberOfCores(rings, CD, TaperedFiber, Cores_in_Ring);
            Hex_Coordinate[] coords = new Hex_Coordinate[number_of_cores];
            double st3by2 = Math.Sin(Math.PI / 3.0);

            coords[0].Xc = 0.0;
            coords[0].Yc = 0.0;
            // With zero rings, only the centre core exists.
            if (rings == 0) return coords;

            // Ring 1 is listed clockwise from the upper-left neighbour, and each neighbour sits
            // one unit from the centre.
            coords[1].Xc = -0.5; coords[1].Yc = st3by2;
            coords[2].Xc = 0.5; coords[2].Yc = st3by2;
            coords[3].Xc = 1; coords[3].Yc = 0.0;
            coords[4].Xc = 0.5; coords[4].Yc = -st3by2;
            coords[5].Xc = -0.5; coords[5].Yc = -st3by2;
            coords[6].Xc = -1; coords[6].Yc = 0.0;

            if (rings > 1)
            {
                for (int r = 2; r <= rings; r++)
                {
                    int ringIndexSum = 0;
                    int k = 0;
                    int i = 0;
                    for (int kk = 0; kk < r; kk++) ringIndexSum += kk;
                    // Ring r starts at index 1 + 6 × (0 + … + r - 1), after the centre and the 6 ×
                    // k cores of each inner ring k. Example: r = 2 gives 7, and r = 3 gives 19.
                    k = 1 + 6 * ringIndexSum;

                    // The first core of ring r sits one row pair (2*sin 60°) directly above the
                    // last core of ring r-1, the entry just before this ring's start (k - 1).
                    coords[k].Xc = coords[k - 1].Xc;
                    coords[k].Yc = coords[k - 1].Yc + 2.0 * st3by2;
                    k++;
                    i = k;
                    // Each ring walks six sides clockwise from its upper-left corner, and each
                    // loop here runs r times. Example for r = 2: it starts at (-1, 1.73) and moves
                    // right to (0, 1.73) and (1, 1.73). It then goes down-right, down-left, left
                    // and up-left, and the last side needs only r - 1 steps, for 1 + 5 × 2 + 1 =
                    // 12 = 6r cores.
                    for (int j = i; j <= r - 1 + i; j++)
                    {
                        coords[k].Xc = coords[k - 1].Xc + 1;
                        coords[k].Yc = coords[k - 1].Yc + 0;
                        k++;
                    }
                    i = k;
                    for (int j = i; j <= r - 1 + i; j++)
                    {
                        coords[k].Xc = coords[k - 1].Xc + .5;
                        coords[k].Yc = coords[k - 1].Yc - st3by2;
                        k++;
                    }
                    i = k;
                    for (int j = i; j <= r - 1 + i; j++)
                    {
                        coords[k].Xc = coords[k - 1].Xc - .5;
                        coords[k].Yc = coords[k - 1].Yc - st3by2;
                        k++;
                    }
                    i = k;
                    for (int j = i; j <= r - 1 + i; j++)
                    {
                        coords[k].Xc = coords[k - 1].Xc - 1;
                        coords[k].Yc = coords[k - 1].Yc + 0;
                        k++;
                    }
                    i = k;
                    for (int j = i; j <= r - 1 + i; j++)
                    {
                        coords[k].Xc = coords[k - 1].Xc - .5;
                        coords[k].Yc = coords[k - 1].Yc + st3by2;
                        k++;
                    }
                    i = k;
                    // The final side stops one step short, ending at (-1.5, 0.87) for r = 2. The
                    // next ring's corner, (-1.5, 2.60), is placed directly above that point.
                    for (int j = i; j <= r - 2 + i; j++)
                    {
                        coords[k].Xc = coords[k - 1].Xc + .5;
                        coords[k].Yc = coords[k - 1].Yc + st3by2;
                        k++;
                    }
                }
            }

            return coords;
        }

        public static int findNumberOfCores(int Rings, String CD, Boolean TaperedFiber, int[] Cores_in_Ring)
        {
            int n = 0;
            int number_of_cores = 0;
            // This value lasts only when CD is none of the three layout names below, because both
            // branches overwrite it.
            if (TaperedFiber == true) { number_of_cores = 1; }
            // The names must match exactly, including case and spacing.
            if (CD == "Hexagonal" || CD == "Segmented Hexagonal")
            {
                for (int k = 0; k <= Rings; k++)
                {
                    n += k;
                }
                number_of_cores = 1 + 6 * n;
            }
            else if (CD == "Circular")
            {
                n = 1;
                for (int k = 1; k <= Rings; k++)
                {
                    // Cores_in_Ring[0] is never read, so the array needs more than Rings entries.
                    // Example: Rings 2 with counts 6 and 12 at indices 1 and 2 gives 19.
                    n += Cores_in_Ring[k];
                }
                number_of_cores = n;
            }

            return number_of_cores;
        }
    }
}
