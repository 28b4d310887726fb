/*
 * Turns numeric data into bitmaps by setting pixels one at a time: DrawMatrix samples a square
 * array into a grayscale or colour image, and drawPlot frames a line plot, plots the samples and
 * adds axis ticks and numeric labels. Everything drawn goes down the same chain: drawString and
 * drawBox build shapes from drawLine, drawCircle and drawPoint, drawLine steps along a segment
 * placing drawPoint discs, and drawPoint ends in Bitmap.SetPixel. None of these check bounds, so
 * any stroke that falls outside the bitmap makes SetPixel throw. The bitmap is passed by ref and
 * changed in place, and the class keeps no state of its own.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WindowsFormsApplication1
{
    public class DrawImage
    {
        /// <summary>
        /// Builds a square bitmap from a square array, reading only the first dimension for its
        /// size. Only every interpolation-th row and column is sampled, which keeps the bitmap near
        /// 200 pixels across or fewer. Each sample is scaled into 0..1 against Imin and Imax and
        /// coloured by displayType. The label, if any, is then drawn near the bottom.
        /// </summary>
        public Bitmap DrawMatrix(ref double[,] XYImage, string TextLabel, double Imin, double Imax, double Max_Radius, string displayType, int Scale, bool linearIntensity)
        {
            int side = XYImage.GetLength(0);

            // Integer division; when Scale*(side-1) is under 200 every sample is taken, so a
            // side of 101 gives a 101 x 101 bitmap.
            int interpolation = Math.Max(1, Scale * (side - 1) / 200);
            // Samples kept per side, counting both ends. Example: side 401 and Scale 1 give
            // interpolation 400 / 200 = 2, so 400 / 2 + 1 = 201 samples and a 201 x 201 bitmap.
            int sizeInterpolation = (side - 1) / interpolation + 1;

            Bitmap binary = new Bitmap(sizeInterpolation, sizeInterpolation);
            // Handles the case where both bounds are zero by using a range of 1 instead of 0, so
            // the scaling below divides by a nonzero number. Equal nonzero bounds are left as they
            // are.
            if (Imax == 0 && Imin == 0) Imax = 1;

            double z, scale_z;//pixel color scaling parameters
            double range_I = Imax - Imin;
            int[] RGB = new int[3];
            color bmpColor = new color();
            for (int i = 0; i < sizeInterpolation; i++)
            {
                // save_i is the source row in XYImage, and i is its bitmap column. SetPixel(i, j)
                // below puts the array's first index along the bitmap's x axis and the second
                // along y.
                int save_i = i * interpolation;
                for (int j = 0; j < sizeInterpolation; j++)
                {
                    int save_j = j * interpolation;
                    try
                    {
                        z = XYImage[save_i, save_j];
                        // A skipped pixel keeps the colour a new Bitmap starts with.
                        if (Double.IsInfinity(z) || Double.IsNaN(z)) continue;  // skip this pixel if index is infinity or NAN
                        // Math.Abs folds values below Imin back upward. Example: with Imin 0 and
                        // Imax 10, z = -5 gives 0.5, the same as z = 5, and not 0.
                        scale_z = Math.Abs((z - Imin) / range_I);
                        // The square root lifts low values. Example: 0.25 becomes 0.5, while 0 and
                        // 1 stay where they are.
                        if (linearIntensity == false) scale_z = Math.Sqrt(scale_z); // square root intensity scaling
                        // Values past Imax are clamped. Example: z = 20 against 0..10 gives 2,
                        // then sqrt(2) ≈ 1.41 in square-root mode, and either way the result
                        // becomes 1.
                        if (scale_z > 1) scale_z = 1;   //set z value in range of 0 and 1
                        else if (scale_z < 0) scale_z = 0;

                        // The match is exact and case-sensitive. Any other displayType string,
                        // including an empty one, takes the colour path.
                        if (displayType == "Grayscale") RGB = bmpColor.calculateGrayscaleRGB(scale_z);
                        else RGB = bmpColor.calculateColorRGB(scale_z);

                        if (RGB[0] < 0 || RGB[1] < 0 || RGB[2] < 0) continue; // skip pixels with a negative color component
                        // Color.FromArgb throws ArgumentException when a component is above 255.
                        // The catch below shows that message once for each such pixel and then
                        // moves on to the next pixel.
                        Color bitColor = Color.FromArgb(RGB[0], RGB[1], RGB[2]);
                        binary.SetPixel(i, j, bitColor);// set the pixel number in color
                    }
                    catch (Exception ex)
                    {
                        MessageBox.Show(ex.Message);
                    }
                }
            }
            // With a scale of 0 each glyph is one pixel wide per unit and moves 6 pixels right, so
            // the label is 6 × length pixels wide. Starting at 101 - 3 × length centres it on x =
            // 101. The glyphs reach up 8 pixels from y = 190, so the bitmap must be at least 191
            // pixels tall, or SetPixel throws outside the catch.
            if (TextLabel.Length > 0)
            {
                int x = 101 - TextLabel.Length * 3;
                drawString(x, 190, TextLabel, 0, Color.White, ref binary);
            }

            return binary;
        }

        /// <summary>
        /// Draws the frame, the samples and the end labels, then the y ticks, then x ticks on a log
        /// or a linear scale. The frame, ticks and labels use scale - 1, so they come out one step
        /// thinner than the data. Tick maths uses a fixed 200-pixel height and a fixed 400-pixel
        /// width. The ticks line up with the data only when boxHeight is 200 and boxWidth is 400.
        /// </summary>
        public void drawPlot(double[] data, int DataPoints, int x_origin, int y_origin, int boxWidth, int boxHeight, int scale, Color color, ref Bitmap image, double Ymax, double Ymin, double Xmax, double Xmin, bool logPlot)
        {
            drawBox(x_origin, y_origin, boxWidth, boxHeight, scale - 1, Color.Black, ref image);

            // Plotted before the ticks and labels, so those are drawn on top of any data line they
            // cross.
            PlotDataPoints(ref data, DataPoints, boxHeight, boxWidth, Ymin, Ymax, x_origin, y_origin, scale, color, ref image);

            // "0.00E0" gives three significant digits. Example: 1234 becomes "1.23E3". drawString
            // draws only digits, '.', 'E', '-', '+' and space, which covers everything this format
            // can produce.
            drawString(x_origin - 15, y_origin + 215, string.Format("{0:0.00E0}", Xmin), scale - 1, color, ref image);
            drawString(x_origin + boxWidth - 25, y_origin + 215, string.Format("{0:0.00E0}", Xmax), scale - 1, color, ref image);
            // Ymin is drawn near the bottom of the box and Ymax near its top, both 50 pixels left
            // of the frame and both in black, whatever the data colour.
            drawString(x_origin - 50, y_origin + 200, string.Format("{0:0.00E0}", Ymin), scale - 1, Color.Black, ref image);
            drawString(x_origin - 50, y_origin + 5, string.Format("{0:0.00E0}", Ymax), scale - 1, Color.Black, ref image);

            // Tick step is one power of ten below the range's magnitude. Example: range 0.5 gives
            // log10 ≈ -0.3, rounded to 0, so the step is 0.1 and there are 5 candidate ticks. A
            // flat range has no ticks.
            int top_num_expo = Ymax > Ymin ? Convert.ToInt32(Math.Log10((Ymax - Ymin))) : 0;
            // This is the count of tick steps across the range. Example: a range of 0.5 with a
            // step of 0.1 gives 5.
            int num_yaxis_values = Ymax > Ymin ? Convert.ToInt32((Ymax - Ymin) / Math.Pow(10, top_num_expo - 1)) : 0;
            // This is Ymin measured in steps. Convert.ToInt32 rounds it to the nearest step, or to
            // even on a tie, and the ticks count on from there. Example: Ymin 0.23 with step 0.1
            // gives 2.3, rounded to 2, so tick j = 1 falls at 0.3.
            double intervalPerPixel_Yaxis = Ymin / Math.Pow(10, top_num_expo - 1);

            int pixel_y = 0;
            int intervalPixel_Yaxis = 0;
            string yaxisVal = "";
            for (int j = 1; j <= num_yaxis_values; j++)
            {
                // With many candidates, ticks are spread 2, 4 or 6 steps apart. The loop still
                // runs once per candidate, so ticks beyond Ymax land above the box and are dropped
                // by the pixel test below. Example: 35 candidates give ticks at steps 6, 12, 18
                // and so on.
                if (num_yaxis_values > 30) intervalPixel_Yaxis = 6 * j;
                else if (num_yaxis_values > 20) intervalPixel_Yaxis = 4 * j;
                else if (num_yaxis_values > 10) intervalPixel_Yaxis = 2 * j;
                else intervalPixel_Yaxis = j;

                double j_Yaxis = (Convert.ToInt32(intervalPerPixel_Yaxis) + intervalPixel_Yaxis) * Math.Pow(10, top_num_expo - 1);
                // Pixel rows count downward from the top. Ymin maps to row 200 and Ymax to row 0.
                // Example: with a range of 0 to 0.5, the value 0.1 maps to 200 - 40 = 160.
                pixel_y = 200 - Convert.ToInt32(200 * (j_Yaxis - Ymin) / (Ymax - Ymin));
                // Only ticks between rows 8 and 174 are drawn, so none land on the Ymin and Ymax
                // labels at the box edges. Example: with a range of 0 to 0.5, 0.5 maps to row 0
                // and is skipped, while 0.1 through 0.4 are drawn.
                if (pixel_y > 7 && pixel_y < 175)
                {
                    drawLine(x_origin, x_origin + 5, y_origin + pixel_y, y_origin + pixel_y, scale - 1, color, ref image);//draw y tics
                    yaxisVal = string.Format("{0:0.00E0}", j_Yaxis);
                    // Adding 3 moves the label's baseline just below the tick line, so the label
                    // sits beside it.
                    drawString(x_origin - 50, y_origin + pixel_y + 3, yaxisVal, scale - 1, color, ref image);//label y tics  
                }
            }

            int pixel_x;
            // The log axis spans one decade across the box. Each multiple i of Xmin sits log10(i)
            // of the way across. Example: with boxWidth 400, i = 2 lands at 120 pixels and i = 9
            // at 382. Only 2×, 3× and 4× Xmin get labels.
            if (logPlot)
            {
                //draw x axis in log scale
                for (int i = 2; i < 10; i++)
                {
                    pixel_x = Convert.ToInt32(Math.Log10(i) * boxWidth);
                    drawLine(x_origin + pixel_x, x_origin + pixel_x, y_origin + 194, y_origin + 199, scale - 1, color, ref image);
                    if (i < 5)
                    {
                        yaxisVal = string.Format("{0:0.0E0}", i * Xmin);
                        drawString(x_origin + pixel_x - 20, y_origin + 215, yaxisVal, scale - 1, color, ref image);
                    }
                }
            }
            else
            {
                //draw x axis in linear scale
                top_num_expo = Convert.ToInt32(Math.Log10((Xmax - Xmin)));
                // When Xmax equals Xmin, the exponent above comes from Log10(0), which is negative
                // infinity, and Convert.ToInt32 rejects that with an OverflowException. Otherwise
                // the step count and starting step follow the same rules as the y axis.
                num_yaxis_values = Convert.ToInt32((Xmax - Xmin) / Math.Pow(10, top_num_expo - 1));
                intervalPerPixel_Yaxis = Xmin / Math.Pow(10, top_num_expo - 1);

                pixel_x = 0;
                intervalPixel_Yaxis = 0;
                yaxisVal = "";
                for (int j = 1; j <= num_yaxis_values; j++)
                {
                    // The spreading thresholds here are lower than on the y axis: more than 5, 10
                    // or 15 candidates give ticks 2, 4 or 6 steps apart.
                    if (num_yaxis_values > 15) intervalPixel_Yaxis = 6 * j;
                    else if (num_yaxis_values > 10) intervalPixel_Yaxis = 4 * j;
                    else if (num_yaxis_values > 5) intervalPixel_Yaxis = 2 * j;
                    else intervalPixel_Yaxis = j;

                    double j_Yaxis = (Convert.ToInt32(intervalPerPixel_Yaxis) + intervalPixel_Yaxis) * Math.Pow(10, top_num_expo - 1);
                    // X positions map across a fixed 400 pixels, with Xmin at 0 and Xmax at 400.
                    pixel_x = Convert.ToInt32(400 * (j_Yaxis - Xmin) / (Xmax - Xmin));
                    // Ticks at 300 pixels or beyond are not drawn, which leaves the right part of
                    // the axis, where the Xmax label sits, without ticks.
                    if (pixel_x < 300)
                    {
                        drawLine(x_origin + pixel_x, x_origin + pixel_x, y_origin + 194, y_origin + 199, scale - 1, color, ref image);//draw x tics
                        yaxisVal = string.Format("{0:0.00E0}", j_Yaxis) ;
                        drawString(x_origin + pixel_x - 20, y_origin + 215, yaxisVal, scale - 1, color, ref image);//label x tics    
                    }
                }
            }
        }
        /// <summary>
        /// Plots each sample as a dot joined to the one before. Samples outside the box, NaN or
        /// infinite are not drawn, and the segment after them is left out so lines never reach
        /// back from off the plot or across a gap.
        /// </summary>
        public void PlotDataPoints(ref double[] data, int DataPoints, int boxHeight, int boxWidth, double Ymin, double Ymax, int x_origin, int y_origin, int scale, Color color, ref Bitmap image)
        {
            int x_axis_spacing;
            int x_pos;
            int y_pos;
            int x_pos_last = 1;
            int y_pos_last = 1;
            bool pointConnection = true;

            // Integer division, so DataPoints must be at least 2, or this divides by zero.
            // Example: boxWidth 400 with 101 points gives a spacing of 4. With 150 points the
            // spacing is 2, so the samples cover only 300 pixels.
            x_axis_spacing = boxWidth / (DataPoints - 1);
            for (int i = 0; i < DataPoints; i++)
            {
                if (Double.IsInfinity(data[i]) || Double.IsNaN(data[i])) { pointConnection = false; continue; }  // skip this pixel if index is infinity or NAN
                // A flat range puts every sample at offset 0, which becomes the bottom edge once
                // flipped below.
                if (Ymax > Ymin)
                    y_pos = Convert.ToInt32(boxHeight * (data[i] - Ymin) / (Ymax - Ymin));
                else
                    y_pos = 0;
                // Flips the offset, because bitmap rows grow downward. Ymax ends on the top edge
                // and Ymin on the bottom.
                y_pos = boxHeight - y_pos;

                x_pos = i * x_axis_spacing + x_origin;
                y_pos += y_origin;
                if (x_pos >= x_origin && x_pos <= x_origin + boxWidth && y_pos >= y_origin && y_pos <= y_origin + boxHeight)
                {
                    drawPoint(x_pos, y_pos, scale, color, ref image);
                    if (i > 0 && pointConnection)
                        drawLine(x_pos_last, x_pos_last + x_axis_spacing, y_pos_last, y_pos, scale, color, ref image);
                    pointConnection = true;
                }
                else
                    pointConnection = false;
                // The last position is stored even for a sample outside the box. pointConnection
                // is false then, so the next sample does not draw a line from it.
                x_pos_last = x_pos;
                y_pos_last = y_pos;
            }
        }

        /// <summary>
        /// Stamps a disc of radius scale made of rings at radius 1 to scale, with 20 points per
        /// ring 18 degrees apart. A scale of 0 or less sets only the centre pixel. Every point must
        /// fall inside the bitmap, or SetPixel throws.
        /// </summary>
        public void drawPoint(int x, int y, int scale, Color color, ref Bitmap image) //x,y coordinates of data point on linear x and y axis
        {
            image.SetPixel(x, y, color);
            for (int r = 1; r <= scale; r++)
            {
                for (int angle = 0; angle < 20; angle++)
                {
                    double theta = angle * Math.PI / 10;
                    // Convert.ToInt32 rounds each offset to the nearest whole pixel, and a tie
                    // goes to the even number. Example: at r = 1 the offsets are only -1, 0 or 1.
                    int x_pos = Convert.ToInt32(r * Math.Cos(theta));
                    int y_pos = Convert.ToInt32(r * Math.Sin(theta));
                    image.SetPixel(x + x_pos, y + y_pos, color);
                }
            }
        }

        /// <summary>
        /// Places 20 discs 18 degrees apart on the circle's edge, not a continuous outline.
        /// Example: at radius 4 the centres are about 1.3 pixels apart, so discs of scale 1 or more
        /// overlap into a ring.
        /// </summary>
        public void drawCircle(int x, int y, int radius, int scale, Color color, ref Bitmap image) //x,y coordinates of center of circle - radius of circle
        {
            for (int angle = 0; angle < 20; angle++)
            {
                double theta = angle * Math.PI / 10;
                int x_pos = Convert.ToInt32(radius * Math.Cos(theta));
                int y_pos = Convert.ToInt32(radius * Math.Sin(theta));
                drawPoint(x + x_pos, y + y_pos, scale, color, ref image);
            }
        }

        /// <summary>
        /// Note the argument order: both x values come first, then both y values. The line is drawn
        /// as discs stepped one pixel apart along the direction from atan2, with step + 1 discs
        /// counting both ends. A zero-length line draws a single disc at the start.
        /// </summary>
        public void drawLine(int x_coord1, int x_coord2, int y_coord1, int y_coord2, int scale, Color color, ref Bitmap image)
        {
            int y = y_coord2 - y_coord1;
            int x = x_coord2 - x_coord1;
            double angle = Math.Atan2(y, x);
            int step = Convert.ToInt32(Math.Sqrt(Math.Pow(x, 2) + Math.Pow(y, 2)));

            for (int length = 0; length <= step; length++)
            {
                drawPoint(x_coord1 + Convert.ToInt32(length * Math.Cos(angle)), y_coord1 + Convert.ToInt32(length * Math.Sin(angle)), scale, color, ref image);
            }
        }

        /// <summary>
        /// Draws each edge as one disc per pixel, including both corners. A width of w puts w + 1
        /// discs on each horizontal edge.
        /// </summary>
        public void drawBox(int xo, int yo, int width, int height, int scale, Color color, ref Bitmap image)
        {
            for (int i = xo; i <= xo + width; i++)
            {
                drawPoint(i, yo, scale, color, ref image);
                drawPoint(i, yo + height, scale, color, ref image);
            }
            for (int j = yo; j <= yo + height; j++)
            {
                drawPoint(xo, j, scale, color, ref image);
                drawPoint(xo + width, j, scale, color, ref image);
            }
        }

        /// <summary>
        /// Each glyph sits on a grid 5 units wide (0 to 4) and 8 units tall, rising from y_coord as
        /// its baseline, since y decreases upward. Each glyph moves the pen 6 units right. A unit
        /// is scale + 1 pixels, so a scale of 0 draws 1-pixel units. A character with no case, or
        /// with an empty case below, draws nothing and does not move the pen.
        /// </summary>
        public void drawString(int x_coord, int y_coord, string NumberString, int scale, Color color, ref Bitmap image)
        {
            int factor = scale + 1;
            int x1, x2, y1, y2;
            for (int i = 0; i < NumberString.Length; i++)
            {
                switch (NumberString[i])
                {
                    case ' ':
                        x_coord += 6 * factor;
                        break;
                    // '1' is built from a base 2 units wide, a stem up 8 units, and a short flag
                    // down to the left at the top.
                    case '1':
                        x1 = x_coord + 1 * factor;
                        x2 = x_coord + 3 * factor;
                        y1 = y_coord;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x_coord + 2 * factor;
                        x2 = x1;
                        y1 = y2;
                        y2 = y_coord - 8 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);


                        x1 = x2;
                        x2 = x1 - 1 * factor;
                        y1 = y2;
                        y2 = y1 + 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    // '2' starts on the left, 7 units up. It arcs over the top and down the right
                    // side, then runs diagonally to the left at the baseline and ends with a base
                    // 4 units wide.
                    case '2':
                        x1 = x_coord;
                        x2 = x1 + 1 * factor;
                        y1 = y_coord - 7 * factor;
                        y2 = y1 - 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 + 2 * factor;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 + 1 * factor;
                        y1 = y2;
                        y2 = y1 + 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        y1 = y2;
                        y2 = y1 + 2 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x_coord;
                        y1 = y2;
                        y2 = y1 + 4 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        y1 = y2;
                        y2 = y1 + 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 + 4 * factor;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    case '3':
                        x1 = x_coord;
                        x2 = x1 + 1 * factor;
                        y1 = y_coord - 7 * factor;
                        y2 = y1 - 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 + 2 * factor;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 + 1 * factor;
                        y1 = y2;
                        y2 = y1 + 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        y1 = y2;
                        y2 = y1 + 2 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 1 * factor;
                        y1 = y2;
                        y2 = y1 + 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 2 * factor;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);


                        // The second half of '3' starts a new stroke 3 units up on the right edge.
                        // It curves down to the baseline, mirroring the upper curve.
                        x1 = x_coord + 4 * factor;
                        x2 = x1;
                        y1 = y_coord - 3 * factor;
                        y2 = y1 + 2 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 1 * factor;
                        y1 = y2;
                        y2 = y1 + 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 2 * factor;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 1 * factor;
                        y1 = y2;
                        y2 = y1 - 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    case '4':
                        x1 = x_coord + 3 * factor;
                        x2 = x1;
                        y1 = y_coord;
                        y2 = y_coord - 8 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 3 * factor;
                        y1 = y2;
                        // From the top of the stem, this goes diagonally down-left to 3 units
                        // above the baseline. The crossbar then runs 4 units right from there.
                        y2 += 5 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 + 4 * factor;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    // '5' starts with a top bar drawn right to left. It drops 4 units down the
                    // left side, then curves round the right, and its last stroke ends at the
                    // baseline's left end.
                    case '5':
                        x1 = x_coord + 4 * factor;
                        x2 = x_coord + 0 * factor;
                        y1 = y_coord - 8 * factor;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        y1 = y2;
                        y2 += 4 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 + 3 * factor;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 + 1 * factor;
                        y1 = y2;
                        y2 = y1 + 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        y1 = y2;
                        y2 = y1 + 2 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 1 * factor;
                        y1 = y2;
                        y2 = y1 + 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x_coord + 0 * factor;
                        y1 = y2;
                        y2 = y_coord - 0 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    case '6':
                        x1 = x_coord + 4 * factor;
                        x2 = x1 - 1 * factor;
                        y1 = y_coord - 7 * factor;
                        y2 = y1 - 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 2 * factor;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 1 * factor;
                        y1 = y2;
                        y2 = y1 + 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        y1 = y2;
                        y2 = y1 + 6 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        // The bowl of '6' is a circle of radius 2 units centred 2 units up. It is
                        // drawn after the curved top and the left stem.
                        x1 = x_coord + 2 * factor;
                        y1 = y_coord - 2 * factor;
                        drawCircle(x1, y1, 2 * factor, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    case '7':
                        x1 = x_coord;
                        x2 = x1 + 4 * factor;
                        y1 = y_coord - 8 * factor;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x_coord;
                        y1 = y2;
                        y2 = y_coord - 0 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    // '8' is two circles of radius 2 units, centred 2 and 6 units above the
                    // baseline, so they touch at mid-height.
                    case '8':
                        x1 = x_coord + 2 * factor;
                        y1 = y_coord - 2 * factor;
                        drawCircle(x1, y1, 2 * factor, scale, color, ref image);

                        y1 -= 4 * factor;
                        drawCircle(x1, y1, 2 * factor, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    // '9' is a circle centred 6 units up, with a tail running down the right side
                    // and curving left just above the baseline.
                    case '9':
                        x1 = x_coord + 2 * factor;
                        y1 = y_coord - 6 * factor;
                        drawCircle(x1, y1, 2 * factor, scale, color, ref image);

                        x1 = x_coord + 4 * factor;
                        x2 = x1;
                        y1 = y_coord - 4 * factor;
                        y2 = y1 + 3 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 1 * factor;
                        y1 = y2;
                        y2 = y1 + 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 2 * factor;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 - 1 * factor;
                        y1 = y2;
                        y2 = y1 - 1 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    // '0' is four separate sides whose corners are left open: top and bottom bars
                    // 2 units wide, and left and right sides 6 units tall.
                    case '0':
                        x1 = x_coord + 1 * factor;
                        x2 = x1 + 2 * factor;
                        y1 = y_coord - 0 * factor;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x_coord + 4 * factor;
                        x2 = x1;
                        y1 = y_coord - 1 * factor;
                        y2 = y1 - 6 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x_coord + 1 * factor;
                        x2 = x1 + 2 * factor;
                        y1 = y_coord - 8 * factor;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x_coord + 0 * factor;
                        x2 = x1;
                        y1 = y_coord - 1 * factor;
                        y2 = y1 - 6 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    case 'E':
                        x1 = x_coord + 0 * factor;
                        x2 = x1;
                        y1 = y_coord - 0 * factor;
                        y2 = y1 - 8 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x2;
                        x2 = x1 + 4 * factor;
                        y1 = y2;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        // The middle bar of 'E' is 2 units long, half the length of the top and
                        // bottom bars.
                        x1 = x_coord + 0 * factor;
                        x2 = x1 + 2 * factor;
                        y1 = y_coord - 4 * factor;
                        y2 = y1 - 0 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x1 = x_coord + 0 * factor;
                        x2 = x1 + 4 * factor;
                        y1 = y_coord - 0 * factor;
                        y2 = y1 - 0 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    case '-':
                        x1 = x_coord + 0 * factor;
                        x2 = x1 + 4 * factor;
                        y1 = y_coord - 4 * factor;
                        y2 = y1;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    case '+':
                        x1 = x_coord + 0 * factor;
                        x2 = x1 + 4 * factor;
                        y1 = y_coord - 4 * factor;
                        y2 = y1 - 0 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        // The vertical stroke of '+' runs from 2 to 6 units up, crossing the
                        // horizontal bar at 4 units.
                        x1 = x_coord + 2 * factor;
                        x2 = x1;
                        y1 = y_coord - 2 * factor;
                        y2 = y1 - 4 * factor;
                        drawLine(x1, x2, y1, y2, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    case '.':
                        x1 = x_coord + 2 * factor;
                        y1 = y_coord - 0 * factor;
                        drawPoint(x1, y1, scale, color, ref image);

                        x_coord += 6 * factor;
                        break;
                    // These punctuation cases break without drawing and without moving the pen,
                    // the same as any character that has no case.
                    case '!':
                        break;
                    case '"':
                        break;
                    case '#':
                        break;
                    case '$':
                        break;
                    case '%':
                        break;
                    case '&':
                        break;
                    case '\'':
                        break;
                    case '(':
                        break;
                    case ')':
                        break;
                    case '*':
                        break;
                    case ',':
                        break;
                    case '/':
                        break;
                }
            }
        }
        /// <summary>
        /// Asks for a path and writes the image as a BMP; AddExtension with DefaultExt makes a bare
        /// name end in ".bmp".
        /// </summary>
        public void saveImageBPM(Image imageBox)
        {
            //save bmp file image
            SaveFileDialog save_dlg1 = new SaveFileDialog();
            save_dlg1.DefaultExt = "bmp";
            save_dlg1.AddExtension = true;
            save_dlg1.OverwritePrompt = true;
            save_dlg1.ValidateNames = true;
            save_dlg1.ShowDialog();
            // If the dialog is cancelled, FileName stays empty, so nothing is written. Errors from
            // Save are not caught here.
            if (save_dlg1.FileName.Length > 0)
            {
                imageBox.Save(save_dlg1.FileName, System.Drawing.Imaging.ImageFormat.Bmp);
            }
        }
    }
}
