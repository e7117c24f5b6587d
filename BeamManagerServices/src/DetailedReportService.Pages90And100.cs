/*
 * Prints two pages of a detailed beam report through System.Drawing's PrintPageEventArgs: Page90
 * places four graph images from the beam model at fixed page positions, and Page100 prints tables
 * of final loads grouped by span and cantilever. Page100 picks one of two layouts from
 * Loads.PreCombined: an unfactored table with six load-case columns, or a factored table with one
 * load column. Both layouts build each table by shifting the Graphics origin down 20 units per
 * printed line instead of computing row y values. Each method writes the next section into the ref
 * page bookmark, calls the shared Footer and disposes e.Graphics at the end, so nothing may draw
 * on that Graphics after they return.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the four graphs at their own pixel size at fixed offsets, requests another page
        /// and sets the bookmark to 11.
        /// </summary>
        public void Page90(BeamModel _beamModel, PrintPageEventArgs e, ref int page)
        {
      
            StringFormat Center = new StringFormat();
            Center.Alignment = StringAlignment.Center;
            Font sansSerif8 = new Font("Microsoft Sans Serif", 8.25f);
            Font sansSerif8Bold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font sansSerif8Italic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingdings12 = new Font("Wingdings", 12);
            Font sansSerif8Underline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font sansSerif8BoldUnderline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen myPen = new Pen(Color.Black);

            // Bicubic interpolation applies whenever DrawImage has to resize a source. That
            // happens here for images 12 and 13, whose destination widths are taken from image 14.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // The factors of 1 keep each image at its pixel size, and Math.Max floors every
            // dimension at 1 so the destination rectangle is never zero-sized. Width_small comes
            // from image 14 alone and is reused for images 12 and 13, so those two are stretched
            // or squeezed horizontally to image 14's width while keeping their own heights.
            int Width_small = Math.Max((int)(_beamModel.GraphImages.GraphImage14.Width * (1.0)), 1);
            int Height_small = Math.Max((int)(_beamModel.GraphImages.GraphImage14.Height * (1)), 1);
            int Height_mid = Math.Max((int)(_beamModel.GraphImages.GraphImage12.Height * (1)), 1);
            int Height_large = Math.Max((int)(_beamModel.GraphImages.GraphImage13.Height * (1)), 1);
            int Width_wide = Math.Max((int)(_beamModel.GraphImages.GraphImage15.Width * (1.0)), 1);
            int Height_wide = Math.Max((int)(_beamModel.GraphImages.GraphImage15.Height * (1.0)), 1);
            //applies
            e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage14, new Rectangle(90, 210, Width_small, Height_small), new Rectangle(0, 0, _beamModel.GraphImages.GraphImage14.Width, _beamModel.GraphImages.GraphImage14.Height), GraphicsUnit.Pixel);
            //reactions
            e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage12, new Rectangle(90, 350, Width_small, Height_mid), new Rectangle(0, 0, _beamModel.GraphImages.GraphImage12.Width, _beamModel.GraphImages.GraphImage12.Height), GraphicsUnit.Pixel);
            //shear
            e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage13, new Rectangle(90, 560, Width_small, Height_large), new Rectangle(0, 0, _beamModel.GraphImages.GraphImage13.Width, _beamModel.GraphImages.GraphImage13.Height), GraphicsUnit.Pixel);
            //bending
            e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage15, new Rectangle(105, 760, Width_wide, Height_wide), new Rectangle(0, 0, _beamModel.GraphImages.GraphImage15.Width, _beamModel.GraphImages.GraphImage15.Height), GraphicsUnit.Pixel);

            // HasMorePages true makes the print system raise another PrintPage event after this
            // one, which is how the report continues past this page.
            e.HasMorePages = true;
            // Returns the Graphics to the identity transform so Footer does not start from an
            // offset left by the drawing above.
            e.Graphics.ResetTransform();
            // Footer is given the incoming page value, because the bookmark is only advanced on
            // the next line; Page100 does these two steps in the opposite order.
            Footer(_beamModel, e, page);
            page = 11; //page print bookmark
            // Disposing e.Graphics ends all drawing for this page, so it must stay the last step.
            e.Graphics.Dispose();
        }

        /// <summary>
        /// Prints the final-load tables and chooses the next report section. Every data row is
        /// drawn at the same local y (260, or 260 and 280 for two-line rows) and the origin is then
        /// translated down. The running counters are therefore the only record of how far the page
        /// has moved.
        /// </summary>
        public void Page100(BeamModel _beamModel, PrintPageEventArgs e, ref int page)
        {
            StringFormat far = new StringFormat();
            far.Alignment = StringAlignment.Far;
            StringFormat Center = new StringFormat();
            Center.Alignment = StringAlignment.Center;
            Font sansSerif8 = new Font("Microsoft Sans Serif", 8.25f);
            Font sansSerif8Bold = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font sansSerif8Italic = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingdings12 = new Font("Wingdings", 12);
            Font sansSerif6Italic = new Font("Microsoft Sans Serif", 6.3f, FontStyle.Italic);
            Font sansSerif8Underline = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font sansSerif7 = new Font("Microsoft Sans Serif", 7.00f);

            // Shifts all tables 80 units right and 20 units up from the page origin; every later
            // fixed coordinate is relative to this shift plus the rows already printed.
            e.Graphics.TranslateTransform(80, -20);
            // i and q count the lines printed for the current span in the load table and in the
            // point/moment table. z counts every 20-unit step taken by the load table, span-label
            // lines included, and N does the same for the point/moment table.
            Int32 i = 0, q = 0, z = 0, N = 0;

            // PreCombined equal to "n" selects the unfactored layout with separate Dead, Live,
            // RLive, Snow, Wind and Seismic columns. Any other value, null included, selects the
            // factored layout with one combined Load column.
            if (_beamModel.Loads.PreCombined == "n")
            {  //merged was false for pre combined

                //left column
                //"HEADERS
                if (_beamModel.Loads.SelfWeightCalc == "y")
                {
                    // The centered title at x 295 sits midway across the ruled width from 20 to
                    // 570; the two branches differ only in the selfweight wording.
                    e.Graphics.DrawString("UNFACTORED FINAL LOADS (Selfweight calculated internally)  (" + _beamModel.UnitsVariables.Kip + ", " + _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", sansSerif8Bold, Brushes.Green, 295, 220, Center);
                }
                else
                {
                    e.Graphics.DrawString("UNFACTORED FINAL LOADS (Selfweight not calculated internally)  (" + _beamModel.UnitsVariables.Kip + ", " + _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", sansSerif8Bold, Brushes.Green, 295, 220, Center);
                }
                // Two rules two units apart form the double line under the title, and the rule at
                // 255 closes the header row.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                e.Graphics.DrawString("Start          End", sansSerif8, Brushes.DarkRed, 80, 240);
                e.Graphics.DrawString("Width           Dead           Live           RLive          Snow          Wind        Seismic", sansSerif8, Brushes.DarkRed, 180, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(570, 255));
                //grid vertical lines
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));
                //uniform
                for (int s = 1; s < 8; s++)
                {
                    // i restarts for each span so that span's label can be placed relative to its
                    // own first row.
                    i = 0; //row counter
                    // The loops start at 1, so index 0 of these arrays is not printed.
                    for (int n = 1; n < 7; n++)
                    {
                        // A uniform load is printed only when its end lies past its start and at
                        // least one of its six load cases is positive; a row whose cases are all
                        // zero or negative is hidden.
                        if (_beamModel.Loads.StartEnd[n, 2, s] > _beamModel.Loads.StartEnd[n, 1, s] &&
                           (_beamModel.Loads.Uniform[n, 1, s] > 0 ||
                            _beamModel.Loads.Uniform[n, 2, s] > 0 ||
                            _beamModel.Loads.Uniform[n, 3, s] > 0 ||
                            _beamModel.Loads.Uniform[n, 4, s] > 0 ||
                            _beamModel.Loads.Uniform[n, 5, s] > 0 ||
                            _beamModel.Loads.Uniform[n, 6, s] > 0))
                        {  //matched
                            // The vertical separators for this row run from 255 to 275, one
                            // 20-unit line, at the same x values as the header grid.
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                            //Data
                            e.Graphics.DrawString("w" + n, sansSerif8, Brushes.Black, 30, 260);
                            // Values are right-aligned through the far format, so 110, 160 and 210
                            // are the right edges of the Start, End and Width cells.
                            e.Graphics.DrawString(_beamModel.Loads.StartEnd[n, 1, s].ToString("F2"), sansSerif8, Brushes.Blue, 110, 260, far);
                            e.Graphics.DrawString(_beamModel.Loads.StartEnd[n, 2, s].ToString("F2"), sansSerif8, Brushes.Blue, 160, 260, far);
                            e.Graphics.DrawString(_beamModel.Loads.TribWidth[n, s].ToString("F2"), sansSerif8, Brushes.Blue, 210, 260, far);
                            // Each load case is drawn at x 270 and the origin is then shifted 60
                            // to the right, so case m lands at 270 + 60*(m-1): Dead at 270,
                            // Seismic at 570.
                            for (int m = 1; m < 7; m++)
                            {
                                e.Graphics.DrawString(_beamModel.Loads.Uniform[n, m, s].ToString("F2"), sansSerif8, Brushes.Blue, 270, 260, far);
                                e.Graphics.TranslateTransform(60, 0);
                            }
                            i = i + 1;
                            z = z + 1;
                            // After six 60-unit shifts the origin sits 360 to the right. The -360
                            // returns it to the column start, and the 20 moves it down one line.
                            e.Graphics.TranslateTransform(-360, 20); //move to next Column
                        }
                    }
                    //variable loads
                    for (int n = 1; n < 4; n++)
                    {
                        // Variable loads use slots 1 to 3 and take two lines: second index 1 holds
                        // the values printed on the start line and index 2 those on the end line.
                        // A row is shown when its end lies past its start and any of its twelve
                        // values is positive.
                        if (_beamModel.Loads.StartEndVariable[n, 2, s] > _beamModel.Loads.StartEndVariable[n, 1, s] &&
                           (_beamModel.Loads.Variable[n, 1, 1, s] > 0 ||
                            _beamModel.Loads.Variable[n, 1, 2, s] > 0 ||
                            _beamModel.Loads.Variable[n, 1, 3, s] > 0 ||
                            _beamModel.Loads.Variable[n, 1, 4, s] > 0 ||
                            _beamModel.Loads.Variable[n, 1, 5, s] > 0 ||
                            _beamModel.Loads.Variable[n, 1, 6, s] > 0 ||
                            _beamModel.Loads.Variable[n, 2, 1, s] > 0 ||
                            _beamModel.Loads.Variable[n, 2, 2, s] > 0 ||
                            _beamModel.Loads.Variable[n, 2, 3, s] > 0 ||
                            _beamModel.Loads.Variable[n, 2, 4, s] > 0 ||
                            _beamModel.Loads.Variable[n, 2, 5, s] > 0 ||
                            _beamModel.Loads.Variable[n, 2, 6, s] > 0))
                        {  //matched
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                            //Data
                            e.Graphics.DrawString("s" + n, sansSerif8, Brushes.Black, 30, 270);
                            // The start value goes on the first line (y 260) and the end value on
                            // the second (y 280), beside the matching load values; the s label at
                            // y 270 sits between the two lines.
                            e.Graphics.DrawString(_beamModel.Loads.StartEndVariable[n, 1, s].ToString("F2"), sansSerif8, Brushes.Blue, 110, 260, far);
                            e.Graphics.DrawString(_beamModel.Loads.StartEndVariable[n, 2, s].ToString("F2"), sansSerif8, Brushes.Blue, 160, 280, far);
                            e.Graphics.DrawString(_beamModel.Loads.TribWidthVariable[n, s].ToString("F2"), sansSerif8, Brushes.Blue, 210, 260, far);
                            for (int m = 1; m < 7; m++)
                            {
                                e.Graphics.DrawString(_beamModel.Loads.Variable[n, 1, m, s].ToString("F2"), sansSerif8, Brushes.Blue, 270, 260, far);
                                e.Graphics.DrawString(_beamModel.Loads.Variable[n, 2, m, s].ToString("F2"), sansSerif8, Brushes.Blue, 270, 280, far);
                                e.Graphics.TranslateTransform(60, 0);
                            }
                            // Two lines were used, so both counters grow by 2 and the origin drops
                            // 40 after the 360 sideways shift is undone.
                            i = i + 2;
                            z = z + 2;
                            e.Graphics.TranslateTransform(-360, 40); //move to next Column
                        }
                    }
                    //next span
                    if (i > 0)
                    {
                        // Spans 1 to 5 are labelled by number, index 6 as the left cantilever and
                        // index 7 as the right. A span with no printed rows gets no label and no
                        // extra line.
                        if (s < 6)
                        {
                            // The origin has already moved down i*20, so 240 - i*20 puts the label
                            // at local y 240 of where the span began, one line above its first row
                            // at 260. Example: three uniform rows give i = 3, and the label is
                            // drawn at 240 - 60 = 180 in current coordinates.
                            e.Graphics.DrawString("Span " + s, sansSerif8, Brushes.DarkRed, 20, 240 - i * 20);
                        }
                        else if (s == 6)
                        {
                            e.Graphics.DrawString("L Cant", sansSerif8, Brushes.DarkRed, 20, 240 - i * 20);
                        }
                        else if (s == 7)
                        {
                            e.Graphics.DrawString("R Cant", sansSerif8, Brushes.DarkRed, 20, 240 - i * 20);
                        }
                        // The separator sits at local 255 of the current origin, directly under
                        // the span's last row.
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(570, 255));
                        //grid vertical lines
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - i * 20), new Point(70, 255 - i * 20));
                        // The label line's vertical grid uses the same i*20 offset, so it covers
                        // 235 to 255 measured from the span's starting origin.
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - i * 20), new Point(170, 255 - i * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - i * 20), new Point(225, 255 - i * 20));
                        // This step reserves the line on which the next span's label is drawn, and
                        // z counts it so that the total drop stays equal to z*20. Span 1's label
                        // instead shares the header line, because its origin starts at the header
                        // position.
                        z = z + 1;
                        e.Graphics.TranslateTransform(0, 20); //move to next line
                    }
                }
                // With no load-table rows the origin has not moved, so this step puts the second
                // header 20 below the first instead of on top of it.
                if (z == 0)
                { //no uniform loads
                    e.Graphics.TranslateTransform(0, 20); //move to next Column
                }

                //RIGHT column
                e.Graphics.DrawString("Dist           Dead            Live           RLive          Snow           Wind         Seismic", sansSerif8, Brushes.DarkRed, 90, 240);
                // In the unfactored layout this header has no sideways shift and no return by z,
                // so the point and moment table is drawn below the last line of the load table
                // rather than beside it.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(480, 255)); //was 570 but not large enough for 7 data columns
                //grid vertical lines
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));
                //point and moments
                for (Int32 s = 1; s < 8; s++)
                {   //column
                    // q restarts for each span and places the span labels the same way i does.
                    q = 0; //row counter
                    for (Int32 n = 1; n < 7; n++)
                    {
                        // A point load is shown when any of its cases is nonzero, so negative
                        // values count here, unlike the positive-only test used for uniform loads.
                        if (_beamModel.Loads.Concentrated[n, 1, s] != 0 ||
                           _beamModel.Loads.Concentrated[n, 2, s] != 0 ||
                           _beamModel.Loads.Concentrated[n, 3, s] != 0 ||
                           _beamModel.Loads.Concentrated[n, 4, s] != 0 ||
                           _beamModel.Loads.Concentrated[n, 5, s] != 0 ||
                           _beamModel.Loads.Concentrated[n, 6, s] != 0)
                        {  //matched
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("P" + n, sansSerif8, Brushes.Black, 30, 260);
                            // Dist is right-aligned at 115 and the six cases follow from x 170 in
                            // 60-unit steps, ending at 470, inside the 480 rule.
                            e.Graphics.DrawString(_beamModel.Loads.Dist[n, s].ToString("F2"), sansSerif8, Brushes.Blue, 115, 260, far);
                            for (int m = 1; m < 7; m++)
                            {
                                e.Graphics.DrawString(_beamModel.Loads.Concentrated[n, m, s].ToString("F1"), sansSerif8, Brushes.Blue, 170, 260, far);
                                e.Graphics.TranslateTransform(60, 0);
                            }
                            q = q + 1;
                            N = N + 1;
                            // The -360 undoes the six sideways shifts, and the 20 moves down to
                            // the next line.
                            e.Graphics.TranslateTransform(-360, 20); //move to next line
                        }
                    }
                    //FEM All      
                    for (Int32 n = 1; n < 7; n++)
                    {
                        // Moments use the same nonzero test and the same layout as point loads,
                        // labelled M instead of P.
                        if (_beamModel.Loads.Moment[n, 1, s] != 0 ||
                           _beamModel.Loads.Moment[n, 2, s] != 0 ||
                           _beamModel.Loads.Moment[n, 3, s] != 0 ||
                           _beamModel.Loads.Moment[n, 4, s] != 0 ||
                           _beamModel.Loads.Moment[n, 5, s] != 0 ||
                           _beamModel.Loads.Moment[n, 6, s] != 0)
                        {  //matched
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("M" + n, sansSerif8, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(_beamModel.Loads.DistMoment[n, s].ToString("F2"), sansSerif8, Brushes.Blue, 115, 260, far);
                            for (int m = 1; m < 7; m++)
                            {
                                e.Graphics.DrawString(_beamModel.Loads.Moment[n, m, s].ToString("F1"), sansSerif8, Brushes.Blue, 170, 260, far);
                                e.Graphics.TranslateTransform(60, 0);
                            }
                            q = q + 1;
                            N = N + 1;
                            e.Graphics.TranslateTransform(-360, 20); //move to next line
                        }
                    }
                    //next span
                    if (q > 0)
                    {
                        // Labels and the grid use the same 240 - q*20 placement as the load table,
                        // so each span name sits one line above its first P or M row.
                        if (s < 6)
                        {
                            e.Graphics.DrawString("Span " + s, sansSerif8, Brushes.DarkRed, 20, 240 - q * 20);
                        }
                        else if (s == 6)
                        {
                            e.Graphics.DrawString("L Cant", sansSerif8, Brushes.DarkRed, 20, 240 - q * 20);
                        }
                        else if (s == 7)
                        {
                            e.Graphics.DrawString("R Cant", sansSerif8, Brushes.DarkRed, 20, 240 - q * 20);
                        }
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(480, 255));//was 570 but not large enough for 7 data columns
                        //grid vertical lines
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - q * 20), new Point(70, 255 - q * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - q * 20), new Point(130, 255 - q * 20));
                        N = N + 1;
                        // As in the load table, this step reserves the next span's label line.
                        e.Graphics.TranslateTransform(0, 20); //move to next line               
                    }
                }
            }
            else
            {  //Pre combined    
                // The factored title takes the same centered position; this layout has no
                // selfweight wording.
                e.Graphics.DrawString("FACTORED FINAL LOADS  (" + _beamModel.UnitsVariables.Kip + ", " + _beamModel.UnitsVariables.Feet + ", " + _beamModel.UnitsVariables.K_ft + ", " + _beamModel.UnitsVariables.Ksf + ")", sansSerif8Bold, Brushes.Green, 295, 220, Center);

                //left column
                //"HEADERS
                e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                e.Graphics.DrawString("Start          End", sansSerif8, Brushes.DarkRed, 80, 240);
                e.Graphics.DrawString("Width           Load", sansSerif8, Brushes.DarkRed, 180, 240);
                // The rules stop at 280 because only one Load column follows the Width column.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(280, 255));
                //grid vertical lines
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));
                // Spans are printed in the same order as the unfactored layout: 1 to 5, then left
                // cantilever 6, then right cantilever 7.
                for (Int32 s = 1; s < 8; s++)
                {   //column
                    i = 0; //row counter
                    //uniform
                    for (Int32 n = 1; n < 7; n++)
                    {
                        // One factored value per slot replaces the six cases. The row is printed
                        // only when that value is positive and the end lies past the start.
                        if (_beamModel.Loads.StartEnd_Precomb[n, 2, s] > _beamModel.Loads.StartEnd_Precomb[n, 1, s] &&
                           _beamModel.Loads.Uniform_Precomb[n, s] > 0)
                        {  //matched
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                            //Data
                            e.Graphics.DrawString("w" + n, sansSerif8, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(_beamModel.Loads.StartEnd_Precomb[n, 1, s].ToString("F2"), sansSerif8, Brushes.Blue, 110, 260, far);
                            e.Graphics.DrawString(_beamModel.Loads.StartEnd_Precomb[n, 2, s].ToString("F2"), sansSerif8, Brushes.Blue, 160, 260, far);
                            e.Graphics.DrawString(_beamModel.Loads.TribWidth_Precomb[n, s].ToString("F2"), sansSerif8, Brushes.Blue, 210, 260, far);
                            e.Graphics.DrawString(_beamModel.Loads.Uniform_Precomb[n, s].ToString("F2"), sansSerif8, Brushes.Blue, 270, 260, far);
                            i = i + 1;
                            z = z + 1;
                            // No sideways shifts were made, so only the 20-unit drop is needed; z
                            // still counts every step for the climb back before the right table.
                            e.Graphics.TranslateTransform(0, 20); //move to next Column
                        }
                    }
                    //variable loads
                    for (Int32 n = 1; n < 4; n++)
                    {
                        // A variable row needs its end past its start and either its start or end
                        // value positive; it takes two lines, as in the unfactored layout.
                        if (_beamModel.Loads.StartEndVariable_Precomb[n, 2, s] > _beamModel.Loads.StartEndVariable_Precomb[n, 1, s] &&
                           (_beamModel.Loads.Variable_Precomb[n, 1, s] > 0 || _beamModel.Loads.Variable_Precomb[n, 2, s] > 0))
                        {  //matched
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                            //Data
                            e.Graphics.DrawString("s" + n, sansSerif8, Brushes.Black, 30, 270);

                            e.Graphics.DrawString(_beamModel.Loads.StartEndVariable_Precomb[n, 1, s].ToString("F2"), sansSerif8, Brushes.Blue, 110, 260, far);
                            e.Graphics.DrawString(_beamModel.Loads.StartEndVariable_Precomb[n, 2, s].ToString("F2"), sansSerif8, Brushes.Blue, 160, 280, far);
                            e.Graphics.DrawString(_beamModel.Loads.TribWidthVariable_Precomb[n, s].ToString("F2"), sansSerif8, Brushes.Blue, 210, 260, far);

                            e.Graphics.DrawString(_beamModel.Loads.Variable_Precomb[n, 1, s].ToString("F2"), sansSerif8, Brushes.Blue, 270, 260, far);
                            e.Graphics.DrawString(_beamModel.Loads.Variable_Precomb[n, 2, s].ToString("F2"), sansSerif8, Brushes.Blue, 270, 280, far);
                            i = i + 2;
                            z = z + 2;
                            // The row took two lines, hence the 40-unit drop and 2 added to i and
                            // z.
                            e.Graphics.TranslateTransform(0, 40); //move to next Column
                        }
                    }
                    //next span
                    if (i > 0)
                    {
                        if (s < 6)
                        {
                            e.Graphics.DrawString("Span " + s, sansSerif8, Brushes.DarkRed, 20, 240 - i * 20);
                        }
                        else if (s == 6)
                        {
                            e.Graphics.DrawString("L Cant", sansSerif8, Brushes.DarkRed, 20, 240 - i * 20);
                        }
                        else if (s == 7)
                        {
                            e.Graphics.DrawString("R Cant", sansSerif8, Brushes.DarkRed, 20, 240 - i * 20);
                        }
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(280, 255));
                        //grid vertical lines
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - i * 20), new Point(70, 255 - i * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - i * 20), new Point(170, 255 - i * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - i * 20), new Point(225, 255 - i * 20));
                        z = z + 1;
                        // Reserves the next span's label line and counts it in z, so the right
                        // table can climb back by exactly the distance dropped.
                        e.Graphics.TranslateTransform(0, 20); //move to next line
                    }
                } //next column left column

                //RIGHT column
                e.Graphics.TranslateTransform(380, -z * 20);
                // The translate just above moves the origin 380 right and z*20 up, undoing every
                // vertical step of the load table so this header lines up with the first header.
                // Example: two spans with one uniform row each give z = 4 and a climb of 80.
                e.Graphics.DrawString("Dist           Load", sansSerif8, Brushes.DarkRed, 90, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(180, 255));
                //grid vertical lines
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));
                //point and moments
                for (Int32 s = 1; s < 8; s++)
                {   //column
                    q = 0; //row counter

                    for (Int32 n = 1; n < 7; n++)
                    {
                        // One nonzero factored value is enough to print a point-load row; the
                        // moment loop below applies the same test.
                        if (_beamModel.Loads.Concentrated_Precomb[n, s] != 0)
                        {  //matched
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("P" + n, sansSerif8, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(_beamModel.Loads.Dist_Precomb[n, s].ToString("F2"), sansSerif8, Brushes.Blue, 115, 260, far);
                            e.Graphics.DrawString(_beamModel.Loads.Concentrated_Precomb[n, s].ToString("F1"), sansSerif8, Brushes.Blue, 170, 260, far);
                            q = q + 1;
                            N = N + 1;
                            e.Graphics.TranslateTransform(0, 20); //move to next line
                        }
                    }
                    //FEM All      
                    for (Int32 n = 1; n < 7; n++)
                    {
                        if (_beamModel.Loads.Moment_Precomb[n, s] != 0)
                        {  //matched
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("M" + n, sansSerif8, Brushes.Black, 30, 260);
                            e.Graphics.DrawString(_beamModel.Loads.DistMoment_Precomb[n, s].ToString("F2"), sansSerif8, Brushes.Blue, 115, 260, far);
                            e.Graphics.DrawString(_beamModel.Loads.Moment_Precomb[n, s].ToString("F1"), sansSerif8, Brushes.Blue, 170, 260, far);
                            q = q + 1;
                            N = N + 1;
                            e.Graphics.TranslateTransform(0, 20); //move to next line
                        }
                    }
                    //next span
                    if (q > 0)
                    {
                        // Span labelling uses 240 - q*20, as in the other tables.
                        if (s < 6)
                        {
                            e.Graphics.DrawString("Span " + s, sansSerif8, Brushes.DarkRed, 20, 240 - q * 20);
                        }
                        else if (s == 6)
                        {
                            e.Graphics.DrawString("L Cant", sansSerif8, Brushes.DarkRed, 20, 240 - q * 20);
                        }
                        else if (s == 7)
                        {
                            e.Graphics.DrawString("R Cant", sansSerif8, Brushes.DarkRed, 20, 240 - q * 20);
                        }
                        // The rule stops at 180, which covers only the Dist and Load columns.
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(180, 255));
                        //grid vertical lines
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - q * 20), new Point(70, 255 - q * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - q * 20), new Point(130, 255 - q * 20));
                        N = N + 1;
                        e.Graphics.TranslateTransform(0, 20); //move to next line               
                    }
                }
            }
            // HasMorePages false tells the print system that no further PrintPage event follows
            // for this job.
            e.HasMorePages = false;
            // Clears every table offset before the footer is drawn.
            e.Graphics.ResetTransform();

            //advance page to next section
            if (_beamModel.OutputVariables.K_maxDeflectionLT > 5 || //on a cantilever
               Math.Abs(_beamModel.OutputVariables.M_Support[_beamModel.OutputVariables.K_maxDeflectionLT + 1, 1]) < .01 &&
               Math.Abs(_beamModel.OutputVariables.M_Support[_beamModel.OutputVariables.K_maxDeflectionLT, 1]) < .01)
            {
                // A K_maxDeflectionLT above 5 means a cantilever index; because || short-circuits,
                // the support-moment lookups at K and K+1 are then skipped. For other indices,
                // page 9 is chosen when both support moments of that span, at K and K+1, are under
                // .01 in magnitude.
                page = 9;
            }
            else if (_beamModel.OutputVariables.K_maxDeflectionLT >= 6 ||
                !(Math.Abs(_beamModel.OutputVariables.M_Support[_beamModel.OutputVariables.K_maxDeflectionLT, 1]) >
                .01) ||
              !(Math.Abs(_beamModel.OutputVariables.M_Support[_beamModel.OutputVariables.K_maxDeflectionLT + 1, 1]) >
              .01))
            {
                // This branch is reached only with K of 5 or less and not both moments under .01.
                // It chooses page 10 when either moment is at most .01 in magnitude. When both
                // exceed .01, neither branch matches and page keeps the value it came in with.
                page = 10;
            }

            // Unlike in Page90, Footer here receives the bookmark already updated for the next
            // section.
            Footer(_beamModel, e, page);
            // As in Page90, the Graphics is disposed last, after the footer.
            e.Graphics.Dispose();
        }
    }
}
