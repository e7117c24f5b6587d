/*
 * Draws two pages of a one-way slab report onto a print page: Page90 places four graph images from
 * the model, and Page100 tabulates the entered loads for each span and cantilever, either per load
 * case or as precombined factored values. Both methods draw through e.Graphics, set
 * e.HasMorePages, call the base Footer and dispose the Graphics at the end. Page90 always sets the
 * ref page value, and Page100 sets it in two of its cases. Page100 lays out its tables by shifting
 * the Graphics transform down one 20-unit row at a time and drawing every row at the same fixed
 * coordinates, so its row counters have to stay in step with those shifts.
 */
using OneWaySlabManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.Linq;

namespace OneWaySlabManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        #region PageCoding
        /// <summary>
        /// Draws graph images 14, 12, 13 and 15 at fixed page positions, then ends the page with
        /// the footer. The caller must supply a model whose four GraphImages are all non-null,
        /// because each image's Width and Height are read before drawing.
        /// </summary>
        public void Page90(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int endCoord, ref int page, StringFormat sf)
        {

            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;

            Font regularFont = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingdings = new Font("Wingdings", 12f);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font headingUnderlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            Pen blackPen = new Pen(Color.Black);
            e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
            // Both scale factors are 1, so each image is drawn at its own pixel size. Math.Max
            // below clamps each dimension to at least 1, so a zero-sized image still gets a 1-by-1
            // destination rectangle.
            const double graphResize = 1d;
            const double siResize = 1d;

            int graphImage14Width = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage14.Width * graphResize, 1);
            int graphImage14Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage14.Height * graphResize, 1);
            int graphImage12Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage12.Height * graphResize, 1);
            int graphImage13Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage13.Height * graphResize, 1);
            int graphImage15Width = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage15.Width * siResize, 1);
            int graphImage15Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage15.Height * siResize, 1);

            // The source rectangle is always the whole image and the destination is its scaled
            // size, with the top-left corner at (90, 210).
            e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage14, new Rectangle(90, 210, graphImage14Width, graphImage14Height), new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage14.Width, _oneWaySlabModel.GraphImages.GraphImage14.Height), GraphicsUnit.Pixel);
            // Graphs 12 and 13 use graph 14's width but their own heights, so they are stretched
            // or squeezed horizontally to line up with graph 14. For example, a 500-wide graph 14
            // makes a 400-wide graph 12 draw 500 wide.
            e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage12, new Rectangle(90, 350, graphImage14Width, graphImage12Height), new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage12.Width, _oneWaySlabModel.GraphImages.GraphImage12.Height), GraphicsUnit.Pixel);
            e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage13, new Rectangle(90, 560, graphImage14Width, graphImage13Height), new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage13.Width, _oneWaySlabModel.GraphImages.GraphImage13.Height), GraphicsUnit.Pixel);
            // Graph 15 is scaled by siResize rather than graphResize and keeps its own width. It
            // is indented to x = 105.
            e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage15, new Rectangle(105, 760, graphImage15Width, graphImage15Height), new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage15.Width, _oneWaySlabModel.GraphImages.GraphImage15.Height), GraphicsUnit.Pixel);
            // Setting HasMorePages makes the print system raise another PrintPage event after this
            // page.
            e.HasMorePages = true;
            // Clears any transform before the footer, so the footer draws in untranslated page
            // coordinates.
            e.Graphics.ResetTransform();
            base.Footer(e, _oneWaySlabModel, ref page, sf);
            // This runs after Footer, so whatever Footer does with page through its ref parameter,
            // the caller receives 10.
            page = 10;
            e.Graphics.Dispose();

        }
        /// <summary>
        /// Prints the load tables: first the distributed-load table (w and s rows), then the
        /// point-load and moment table (P and M rows), grouped under a label for Spans 1 to 5, "L
        /// Cant" and "R Cant". This is the last page of the job, and its ref page value is chosen
        /// from the support moments next to K_maxDeflectionLT.
        /// </summary>
        public void Page100(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int endCoord, ref int page)
        {

            // Right-aligned, so each number's right edge sits at the x passed to DrawString and
            // decimal columns line up.
            StringFormat farFormat = new StringFormat();
            farFormat.Alignment = StringAlignment.Far;

            StringFormat drawFormat = new StringFormat();
            drawFormat.Alignment = StringAlignment.Center;

            Font regularFont = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            Font wingdings = new Font("Wingdings", 12f);
            Font smallerFont = new Font("Microsoft Sans Serif", 6.3f, FontStyle.Italic);
            Font underlineFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            Font smallFont = new Font("Microsoft Sans Serif", 7f);

            // Every coordinate after this is offset by (80, -20), so a row drawn at y = 260 lands
            // at page y = 240 until further translations move it.
            e.Graphics.TranslateTransform(80, -20);

            // j and k count rows within the current span for the distributed and concentrated
            // tables. m and n accumulate rows over the whole table, and a span label adds one. In
            // the precombined branch, m times 20 equals the total downward shift of the first
            // table, which is later used to move back up.
            int j = 0;
            int k = 0;
            int m = 0;
            int n = 0;

            // Any value other than "n" takes the factored, precombined branch.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {

                if (_oneWaySlabModel.Loads.SelfWeightCalc == "y")
                {
                    // Centred on x = 295 by drawFormat. The unit labels come from UnitsVariables.
                    e.Graphics.DrawString("UNFACTORED FINAL LOADS (Selfweight calculated internally)  (" + _oneWaySlabModel.UnitsVariables.Kip + ", " + _oneWaySlabModel.UnitsVariables.Feet + ", " + _oneWaySlabModel.UnitsVariables.K_ft + ", " + _oneWaySlabModel.UnitsVariables.Ksf + ")", boldFont, Brushes.Green, 295, 220, drawFormat);
                }
                else
                {
                    e.Graphics.DrawString("UNFACTORED FINAL LOADS (Selfweight not calculated internally)  (" + _oneWaySlabModel.UnitsVariables.Kip + ", " + _oneWaySlabModel.UnitsVariables.Feet + ", " + _oneWaySlabModel.UnitsVariables.K_ft + ", " + _oneWaySlabModel.UnitsVariables.Ksf + ")", boldFont, Brushes.Green, 295, 220, drawFormat);
                }
                // A double rule above the column headers and a single rule below them. The grey
                // verticals at x = 70, 170 and 225 divide the label, start/end, width and load
                // columns.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                e.Graphics.DrawString("Start          End", regularFont, Brushes.DarkRed, 80, 240);
                e.Graphics.DrawString("Width           Dead           Live           RLive          Snow          Wind        Seismic", regularFont, Brushes.DarkRed, 180, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(570, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));

                // i indexes the span: 1 to 5 are spans, 6 is the left cantilever and 7 is the
                // right one. Index 0 is never read, so every load array needs its last dimension
                // to hold index 7.
                for (int i = 1; i < 8; i++)
                {
                    // j is reset per span because it positions that span's label and separators.
                    j = 0;
                    for (int l = 1; l < 7; l++)
                    {
                        // A uniform load row is shown only when its end position is greater than
                        // its start. A zero-length or reversed range is skipped even if it has
                        // values.
                        if (_oneWaySlabModel.Loads.StartEnd[l, 2, i] > _oneWaySlabModel.Loads.StartEnd[l, 1, i])
                        {
                            // At least one of the six load cases must be positive. A load whose
                            // case values are all zero or negative prints nothing.
                            if (_oneWaySlabModel.Loads.Uniform[l, 1, i] > 0 || _oneWaySlabModel.Loads.Uniform[l, 2, i] > 0 || _oneWaySlabModel.Loads.Uniform[l, 3, i] > 0 || _oneWaySlabModel.Loads.Uniform[l, 4, i] > 0 || _oneWaySlabModel.Loads.Uniform[l, 5, i] > 0 || _oneWaySlabModel.Loads.Uniform[l, 6, i] > 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                                e.Graphics.DrawString("w" + l.ToString(), regularFont, Brushes.Black, 30f, 260f);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.StartEnd[l, 1, i].ToString("F2"), regularFont, Brushes.Blue, 110f, 260f, farFormat);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.StartEnd[l, 2, i].ToString("F2"), regularFont, Brushes.Blue, 160f, 260f, farFormat);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.TribWidth[l, i].ToString("F2"), regularFont, Brushes.Blue, 210f, 260f, farFormat);
                                for (int u = 1; u < 7; u++)
                                {

                                    e.Graphics.DrawString(_oneWaySlabModel.Loads.Uniform[l, u, i].ToString("F1"), regularFont, Brushes.Blue, 270f, 260f, farFormat);
                                    e.Graphics.TranslateTransform(60, 0);
                                }
                                // One row was added, so the span row count and the table total
                                // both rise by 1.
                                j++;
                                m++;
                                e.Graphics.TranslateTransform(-360f, 20);
                            }
                        }
                    }
                    // Variable loads take two printed lines: the first-line values at y = 260 and
                    // the second-line values at y = 280.
                    for (int o = 1; o < 4; o++)
                    {
                        if (_oneWaySlabModel.Loads.StartEndVariable[o, 2, i] > _oneWaySlabModel.Loads.StartEndVariable[o, 1, i])
                        {
                            // The row is printed when any of the twelve values (two lines by six
                            // cases) is positive.
                            if (_oneWaySlabModel.Loads.Variable[o, 1, 1, i] > 0 ||
                            _oneWaySlabModel.Loads.Variable[o, 1, 2, i] > 0 ||
                            _oneWaySlabModel.Loads.Variable[o, 1, 3, i] > 0 ||
                            _oneWaySlabModel.Loads.Variable[o, 1, 4, i] > 0 ||
                            _oneWaySlabModel.Loads.Variable[o, 1, 5, i] > 0 ||
                            _oneWaySlabModel.Loads.Variable[o, 1, 6, i] > 0 ||
                            _oneWaySlabModel.Loads.Variable[o, 2, 1, i] > 0 ||
                            _oneWaySlabModel.Loads.Variable[o, 2, 2, i] > 0 ||
                            _oneWaySlabModel.Loads.Variable[o, 2, 3, i] > 0 ||
                            _oneWaySlabModel.Loads.Variable[o, 2, 4, i] > 0 ||
                            _oneWaySlabModel.Loads.Variable[o, 2, 5, i] > 0 ||
                            _oneWaySlabModel.Loads.Variable[o, 2, 6, i] > 0)
                            {
                                // The verticals span 40 units here, covering both lines of the
                                // row.
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                                // The s label sits at y = 270, halfway between the two value
                                // lines.
                                e.Graphics.DrawString("s" + o.ToString(), regularFont, Brushes.Black, 30f, 270f);
                                // The start value goes on the first line and the end value on the
                                // second line. The tributary width goes on the first line only.
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.StartEndVariable[o, 1, i].ToString("F2"), regularFont, Brushes.Blue, 110f, 260f, farFormat);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.StartEndVariable[o, 2, i].ToString("F2"), regularFont, Brushes.Blue, 160f, 280f, farFormat);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.TribWidthVariable[o, i].ToString("F2"), regularFont, Brushes.Blue, 210f, 260f, farFormat);
                                for (int q = 1; q < 7; q++)
                                {
                                    e.Graphics.DrawString(_oneWaySlabModel.Loads.Variable[o, 1, q, i].ToString("F1"), regularFont, Brushes.Blue, 270f, 260f, farFormat);
                                    e.Graphics.DrawString(_oneWaySlabModel.Loads.Variable[o, 2, q, i].ToString("F1"), regularFont, Brushes.Blue, 270f, 280f, farFormat);
                                    e.Graphics.TranslateTransform(60, 0);
                                }
                                // A two-line row counts as 2 in both counters, matching the
                                // 40-unit move below.
                                j += 2;
                                m += 2;
                                e.Graphics.TranslateTransform(-360f, 40);
                            }
                        }
                    }
                    // A span gets a label only if at least one of its rows was printed.
                    if (j > 0)
                    {
                        if (i < 6)
                        {
                            // The transform has moved down j * 20 since the span's first row, so y
                            // = 240 - j * 20 lands one row above that first row. For example, with
                            // j = 3 the label is drawn at y = 180, and after the 60-unit shift it
                            // sits at 240, just above the first row at 260.
                            e.Graphics.DrawString("Span " + i.ToString(), regularFont, Brushes.DarkRed, 20f, 240 - j * 20);
                        }
                        else if (i == 6)
                        {
                            e.Graphics.DrawString("L Cant", regularFont, Brushes.DarkRed, 20f, 240 - j * 20);
                        }
                        else if (i == 7)
                        {
                            e.Graphics.DrawString("R Cant", regularFont, Brushes.DarkRed, 20f, 240 - j * 20);
                        }
                        // Draws a rule under the span's last row and dividers on the label row
                        // above the span.
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(570, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - j * 20), new Point(70, 255 - j * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - j * 20), new Point(170, 255 - j * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - j * 20), new Point(225, 255 - j * 20));
                        // The label row counts in m, and the 20-unit move leaves a gap row before
                        // the next span.
                        m++;
                        e.Graphics.TranslateTransform(0, 20);
                    }

                }
                // With no distributed rows at all, the transform has not moved. This shift keeps
                // the second table's header from overprinting the first table's header at y = 240.
                if (m == 0)
                {
                    e.Graphics.TranslateTransform(0, 20);
                }
                // In this branch the point-load and moment table continues directly below the
                // distributed-load table.
                e.Graphics.DrawString("Dist           Dead            Live           RLive          Snow           Wind         Seismic", regularFont, Brushes.DarkRed, 90, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(480, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));
                // Same span loop and labelling scheme as above, with k and n as the counters.
                for (int i = 1; i < 8; i++)
                {
                    k = 0;
                    for (int r = 1; r < 7; r++)
                    {
                        // A point load is shown when any of its six case values is non-zero.
                        // Unlike the distributed loads, negative values also qualify, and no
                        // position check is made.
                        if (_oneWaySlabModel.Loads.Concentrated[r, 1, i] != 0 ||
                            _oneWaySlabModel.Loads.Concentrated[r, 2, i] != 0 ||
                            _oneWaySlabModel.Loads.Concentrated[r, 3, i] != 0 ||
                            _oneWaySlabModel.Loads.Concentrated[r, 4, i] != 0 ||
                            _oneWaySlabModel.Loads.Concentrated[r, 5, i] != 0 ||
                            _oneWaySlabModel.Loads.Concentrated[r, 6, i] != 0)
                        {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("P" + r.ToString(), regularFont, Brushes.Black, 30f, 260f);
                            e.Graphics.DrawString(_oneWaySlabModel.Loads.Dist[r, i].ToString("F2"), regularFont, Brushes.Blue, 115f, 260f, farFormat);
                            for (int v = 1; v < 7; v++)
                            {
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.Concentrated[r, v, i].ToString("F1"), regularFont, Brushes.Blue, 170f, 260f, farFormat);
                                e.Graphics.TranslateTransform(60, 0);
                            }
                            k++;
                            n++;
                            e.Graphics.TranslateTransform(-360f, 20);
                        }
                    }
                    // Moment rows use the same rule and layout as point loads, with the position
                    // taken from DistMoment.
                    for (int s = 1; s < 7; s++)
                    {
                        if (_oneWaySlabModel.Loads.Moment[s, 1, i] != 0 ||
                            _oneWaySlabModel.Loads.Moment[s, 2, i] != 0 ||
                            _oneWaySlabModel.Loads.Moment[s, 3, i] != 0 ||
                            _oneWaySlabModel.Loads.Moment[s, 4, i] != 0 ||
                            _oneWaySlabModel.Loads.Moment[s, 5, i] != 0 ||
                            _oneWaySlabModel.Loads.Moment[s, 6, i] != 0)
                        {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("M" + s.ToString(), regularFont, Brushes.Black, 30f, 260f);
                            e.Graphics.DrawString(_oneWaySlabModel.Loads.DistMoment[s, i].ToString("F2"), regularFont, Brushes.Blue, 115f, 260f, farFormat);
                            for (int t = 1; t < 7; t++)
                            {
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.Moment[s, t, i].ToString("F1"), regularFont, Brushes.Blue, 170f, 260f, farFormat);
                                e.Graphics.TranslateTransform(60, 0);
                            }
                            k++;
                            n++;
                            e.Graphics.TranslateTransform(-360f, 20);
                        }
                    }
                    // Places the span label and dividers with the same arithmetic as the
                    // distributed table, using k in place of j.
                    if (k > 0)
                    {
                        if (i < 6)
                        {
                            e.Graphics.DrawString("Span " + i.ToString(), regularFont, Brushes.DarkRed, 20f, 240 - k * 20);
                        }
                        else if (i == 6)
                        {
                            e.Graphics.DrawString("L Cant", regularFont, Brushes.DarkRed, 20f, 240 - k * 20);
                        }
                        else if (i == 7)
                        {
                            e.Graphics.DrawString("R Cant", regularFont, Brushes.DarkRed, 20f, 240 - k * 20);
                        }

                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(480, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - k * 20), new Point(70, 255 - k * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - k * 20), new Point(130, 255 - k * 20));
                        n++;
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }
            }
            else
            {
                //for precombed
                e.Graphics.DrawString("FACTORED FINAL LOADS  (" + _oneWaySlabModel.UnitsVariables.Kip + ", " + _oneWaySlabModel.UnitsVariables.Feet + ", " + _oneWaySlabModel.UnitsVariables.K_ft + ", " + _oneWaySlabModel.UnitsVariables.Ksf + ")", boldFont, Brushes.Green, 295, 220, drawFormat);
                // The precombined layout has a single load column, so its rules stop at x = 280
                // instead of 570.
                e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(570, 235));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(570, 237));
                e.Graphics.DrawString("Start          End", regularFont, Brushes.DarkRed, 80, 240);
                e.Graphics.DrawString("Width           Load", regularFont, Brushes.DarkRed, 180, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(280, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235), new Point(170, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235), new Point(225, 255));
                // Same span loop as the per-case branch. Each row moves down only 20, because no
                // column stepping is needed.
                for (int i = 1; i < 8; i++)
                {

                    j = 0;
                    for (int q = 1; q < 7; q++)
                    {

                        // Rows are again shown only for a positive length with a positive single
                        // load value.
                        if (_oneWaySlabModel.Loads.StartEnd_Precomb[q, 2, i] > _oneWaySlabModel.Loads.StartEnd_Precomb[q, 1, i])
                        {
                            if (_oneWaySlabModel.Loads.Uniform_Precomb[q, i] > 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 275));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 275));
                                e.Graphics.DrawString("w" + q.ToString(), regularFont, Brushes.Black, 30f, 260f);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.StartEnd_Precomb[q, 1, i].ToString("F2"), regularFont, Brushes.Blue, 110f, 260f, farFormat);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.StartEnd_Precomb[q, 2, i].ToString("F2"), regularFont, Brushes.Blue, 160f, 260f, farFormat);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.TribWidth_Precomb[q, i].ToString("F2"), regularFont, Brushes.Blue, 210f, 260f, farFormat);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.Uniform_Precomb[q, i].ToString("F1"), regularFont, Brushes.Blue, 270f, 260f, farFormat);
                                j++;
                                m++;
                                e.Graphics.TranslateTransform(0, 20);
                            }
                        }
                    }
                    // Variable precombined loads print two lines, with the value at index 1 on the
                    // first line and the value at index 2 on the second.
                    for (int r = 1; r < 4; r++)
                    {
                        if (_oneWaySlabModel.Loads.StartEndVariable_Precomb[r, 2, i] > _oneWaySlabModel.Loads.StartEndVariable_Precomb[r, 1, i])
                        {
                            // Either of the two values being positive is enough to print the row.
                            if (_oneWaySlabModel.Loads.Variable_Precomb[r, 1, i] > 0 ||
                                _oneWaySlabModel.Loads.Variable_Precomb[r, 2, i] > 0)
                            {
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 255), new Point(170, 295));
                                e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 255), new Point(225, 295));
                                e.Graphics.DrawString("s" + r.ToString(), regularFont, Brushes.Black, 30f, 270f);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.StartEndVariable_Precomb[r, 1, i].ToString("F2"), regularFont, Brushes.Blue, 110f, 260f, farFormat);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.StartEndVariable_Precomb[r, 2, i].ToString("F2"), regularFont, Brushes.Blue, 160f, 280f, farFormat);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.TribWidthVariable_Precomb[r, i].ToString("F2"), regularFont, Brushes.Blue, 210f, 260f, farFormat);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.Variable_Precomb[r, 1, i].ToString("F1"), regularFont, Brushes.Blue, 270f, 260f, farFormat);
                                e.Graphics.DrawString(_oneWaySlabModel.Loads.Variable_Precomb[r, 2, i].ToString("F1"), regularFont, Brushes.Blue, 270f, 280f, farFormat);
                                j += 2;
                                m += 2;
                                e.Graphics.TranslateTransform(0, 40);
                            }
                        }
                    }
                    // Places the span label and separator with the same arithmetic as the per-case
                    // branch, using the narrower 280-unit rules.
                    if (j > 0)
                    {
                        if (i < 6)
                        {
                            e.Graphics.DrawString("Span " + i.ToString(), regularFont, Brushes.DarkRed, 20f, 240 - j * 20);
                        }
                        else if (i == 6)
                        {
                            e.Graphics.DrawString("L Cant", regularFont, Brushes.DarkRed, 20f, 240 - j * 20);
                        }
                        else if (i == 7)
                        {
                            e.Graphics.DrawString("R Cant", regularFont, Brushes.DarkRed, 20f, 240 - j * 20);
                        }
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(280, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - j * 20), new Point(70, 255 - j * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(170, 235 - j * 20), new Point(170, 255 - j * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(225, 235 - j * 20), new Point(225, 255 - j * 20));
                        m++;
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }
                // m counts every 20-unit downward move in the distributed table, including label
                // rows. Translating by -m * 20 returns to the header row, and the 380 offset
                // places the concentrated table beside that table rather than below it.
                e.Graphics.TranslateTransform(380, -m * 20);
                e.Graphics.DrawString("Dist           Load", regularFont, Brushes.DarkRed, 90, 240);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 255), new Point(180, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235), new Point(70, 255));
                e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235), new Point(130, 255));
                // Precombined point loads and moments hold one value each. A row prints when that
                // value is non-zero.
                for (int i = 1; i < 8; i++)
                {
                    k = 0;
                    for (int s = 1; s < 7; s++)
                    {
                        if (_oneWaySlabModel.Loads.Concentrated_Precomb[s, i] != 0)
                        {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("P" + s.ToString(), regularFont, Brushes.Black, 30f, 260f);
                            e.Graphics.DrawString(_oneWaySlabModel.Loads.Dist_Precomb[s, i].ToString("F2"), regularFont, Brushes.Blue, 115f, 260f, farFormat);
                            e.Graphics.DrawString(_oneWaySlabModel.Loads.Concentrated_Precomb[s, i].ToString("F1"), regularFont, Brushes.Blue, 170f, 260f, farFormat);
                            k++;
                            n++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    for (int t = 1; t < 7; t++)
                    {
                        if (_oneWaySlabModel.Loads.Moment_Precomb[t, i] != 0)
                        {
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 255), new Point(70, 275));
                            e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 255), new Point(130, 275));
                            e.Graphics.DrawString("M" + t.ToString(), regularFont, Brushes.Black, 30f, 260f);
                            e.Graphics.DrawString(_oneWaySlabModel.Loads.DistMoment_Precomb[t, i].ToString("F2"), regularFont, Brushes.Blue, 115f, 260f, farFormat);
                            e.Graphics.DrawString(_oneWaySlabModel.Loads.Moment_Precomb[t, i].ToString("F1"), regularFont, Brushes.Blue, 170f, 260f, farFormat);
                            k++;
                            n++;
                            e.Graphics.TranslateTransform(0, 20);
                        }
                    }
                    // Places the label and dividers with the same arithmetic, using k, within the
                    // narrower 180-unit table.
                    if (k > 0)
                    {
                        if (i < 6)
                        {
                            e.Graphics.DrawString("Span " + i.ToString(), regularFont, Brushes.DarkRed, 20f, 240 - k * 20);
                        }
                        else if (i == 6)
                        {
                            e.Graphics.DrawString("L Cant", regularFont, Brushes.DarkRed, 20f, 240 - k * 20);
                        }
                        else if (i == 7)
                        {
                            e.Graphics.DrawString("R Cant", regularFont, Brushes.DarkRed, 20f, 240 - k * 20);
                        }

                        e.Graphics.DrawLine(Pens.DarkGray, new Point(20, 255), new Point(180, 255));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(70, 235 - k * 20), new Point(70, 255 - k * 20));
                        e.Graphics.DrawLine(Pens.DarkGray, new Point(130, 235 - k * 20), new Point(130, 255 - k * 20));
                        n++;
                        e.Graphics.TranslateTransform(0, 20);
                    }
                }

            }
            // Ends the print job after this page.
            e.HasMorePages = false;
            // Clears the table offsets so the footer is drawn in page coordinates.
            e.Graphics.ResetTransform();

            // The K_maxDeflectionLT > 5 test is evaluated first, so M_Support is only indexed at K
            // and K + 1 when K is 5 or less. Page becomes 8 when K exceeds 5 or when both
            // neighbouring support moments (column 1) are below 0.01 in magnitude.
            if ((_oneWaySlabModel.OutputVariables.K_maxDeflectionLT > 5) || ((Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) < .01) && (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) < .01)))
            {
                // Example: K = 2 with M_Support[2,1] = 0.004 and M_Support[3,1] = -0.002 gives
                // page 8.
                page = 8;
            }
            else if ((_oneWaySlabModel.OutputVariables.K_maxDeflectionLT >= 6) || !(Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) > .01) || !(Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) > .01))
            {
                // Reached when exactly one of the two support moments is within 0.01 of zero,
                // including exactly 0.01. For example, 0.005 and 0.5 give page 9. When both exceed
                // 0.01 in magnitude, page keeps the value it came in with.
                page = 9;
            }
            // Page is chosen before Footer here, so Footer receives the new value through its ref
            // parameter. This page passes farFormat as the footer's format.
            base.Footer(e, _oneWaySlabModel, ref page, farFormat);
            // The Graphics is disposed after the footer is drawn, so nothing can be drawn on this
            // page after this point.
            e.Graphics.Dispose();

        }
        #endregion
    }
}
