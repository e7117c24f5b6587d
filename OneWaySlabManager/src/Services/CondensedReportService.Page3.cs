/*
 * Prints one page of a condensed slab report onto the print graphics. It chooses which blocks to
 * draw from three inputs: the support count, the number of factored combinations and the part
 * argument. Placement is relative: TranslateTransform calls shift the origin in steps, and each
 * block draws at small fixed coordinates. A block's position on paper is therefore the running sum
 * of every shift made before it. The deflection graph is generated here, while the other graphs
 * and the combination badge image are read ready-made from the model. Every path ends at the
 * footer label, which resets the transform, calls Footer and sets HasMorePages and the ref page
 * counter for the print loop's next call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using OneWaySlabManager.Models;

namespace OneWaySlabManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Prints page 3 of the condensed report. With more than three supports it draws, top to
        /// bottom, an optional deflection block, then reinforcement checks, deflection limits,
        /// materials, design codes and load combinations. With three or fewer supports it draws
        /// four result graphs instead. Every section is placed by shifting the origin with
        /// TranslateTransform, so the shifts add up. Moving or removing one shift moves every
        /// section drawn after it. The transform is reset before the footer.
        /// </summary>
        /// <remarks>
        /// With part 2 it draws page 2 instead: the deflection block that page 3 leaves out (fewer
        /// than eight combinations, or three supports or fewer) and, with three supports or fewer,
        /// the reinforcement, deflection limit, materials and code blocks (page 1 already holds
        /// their load combinations); page 3 follows.
        /// </remarks>
        public void Page3(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int page, StringFormat sf, int currentDPI, int part = 3)
        {
            // Centred format for headings and span columns. With it, the x passed to DrawString is
            // the middle of the text rather than its left edge. For example, "DEFLECTIONS" at x
            // 250 sits halfway along the rules drawn from 100 to 400. Text drawn with the caller's
            // sf instead follows whatever alignment that format carries.
            var sfc = new StringFormat();
            sfc.Alignment = StringAlignment.Center;

            // Ten-point body, bold-heading and italic fonts, plus a symbol font. printFont carries
            // every table value and label, and printFontB carries every green section title on
            // this page.
            var printFont = new Font("Arial", 10);
            var printFontB = new Font("Arial", 10, FontStyle.Bold);
            var printFontI = new Font("Arial", 10, FontStyle.Italic);
            var printSymbol = new Font("Wingdings", 12);
            var sFont = new Font("Microsoft Sans Serif", 7);
            var sFontS = new Font("Microsoft Sans Serif", 7);
            // Small fonts for the load-combination column. sFontS draws the badge numbers, sFontSS
            // draws the combination text, and sFont draws the single pre-combined badge.
            var sFontSS = new Font("Microsoft Sans Serif", 8);

            // Default black pen used only to outline the numbered circles beside the factored
            // combinations.
            var pWidths = new Pen(Color.Black);

            // The table-and-text layout runs for part 2 whatever the support count. It also runs
            // for the part 3 page when there are more than three supports. Part 3 with three or
            // fewer supports goes to the four-graph branch at the end instead.
            if (part == 2 || _oneWaySlabModel.Geometry.NumberOfSupports > 3)
            {
                // Decides which call draws the deflection block so that, with more than three
                // supports, it appears on exactly one page. For part 2 it is drawn when supports
                // are fewer than four or combinations are fewer than eight. For part 3 it is drawn
                // when combinations are eight or more. Example: 5 supports and 9 combinations fail
                // both part 2 tests, so part 3 draws it. 5 supports and 6 combinations are drawn
                // by part 2.
                if (part == 2 ? (_oneWaySlabModel.Geometry.NumberOfSupports < 4 || _oneWaySlabModel.Calculations.NumberOfFactoredCombs < 8) : _oneWaySlabModel.Calculations.NumberOfFactoredCombs > 7)
                {
                    // Moves the origin 200 units down for the whole deflection block. Every
                    // coordinate inside the block, including the graph at y 20 and the table rules
                    // at 37, 137 and 217, lands 200 units lower on paper.
                    e.Graphics.TranslateTransform(0, 200);

                    // The flag is set to 1 only around the Graph16 call and is reset to 0 right
                    // after the image is drawn. Anything that reads it later in the print run sees
                    // 0.
                    _oneWaySlabModel.OutputVariables.DeflectionCondensed = 1;


                    // The deflection graph is built at print time for the current DPI and stored
                    // back on the model, replacing any earlier GraphImage16. This is the only
                    // image on this page generated here rather than read ready-made.
                    _oneWaySlabModel.GraphImages.GraphImage16 = _graphServices.Graph16(_oneWaySlabModel, currentDPI);

                    // The graph is stretched to 1.19 times its width but kept at its own height,
                    // with Math.Max flooring both sizes at one pixel. Example: a 500 by 200 image
                    // is drawn into a 595 by 200 rectangle, and a zero-width image still gets a
                    // 1-pixel destination.
                    var width = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage16.Width * 1.19, 1);
                    var height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage16.Height * 1.0, 1);

                    // Copies the whole source bitmap in pixel units into the destination rectangle
                    // at (150, 20) in the shifted space, so the graph starts just under the block
                    // title.
                    e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage16,
                        new Rectangle(150, 20, width, height),
                        new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage16.Width, _oneWaySlabModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);

                    // Clears the flag set before Graph16 so later graph builds are not affected by
                    // the condensed setting.
                    _oneWaySlabModel.OutputVariables.DeflectionCondensed = 0;

                    #region Load Combinations

                    // Title and rules are sized to the table width. With fewer than four supports
                    // the table spans x 100 to 400, and each further support adds about 116 units:
                    // 516 for four, 632 for five and 748 for six. Support counts outside two to
                    // six draw no title or rules here.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
                    {
                        // Centred at 250, the midpoint of 100 and 400, so the title sits over the
                        // double rule below it.
                        e.Graphics.DrawString("DEFLECTIONS", printFontB, Brushes.Green, 250, 0, sfc);
                        // Two black lines two units apart form the double rule under each section
                        // title on this page.
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));

                        //Lines above and below table
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
                        // Light grey lines at 37, 137 and 217 bracket the rows of the table. They
                        // stay at the same heights for every support count; only their right end
                        // changes.
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 137), new Point(400, 137));
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 217), new Point(400, 217));

                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                    {
                        // 308 is the midpoint of 100 and 516, keeping the title centred over the
                        // wider four-support rule.
                        e.Graphics.DrawString("DEFLECTIONS", printFontB, Brushes.Green, 308, 0, sfc);
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));

                        //Lines above and below table
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 137), new Point(516, 137));
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 217), new Point(516, 217));

                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                    {
                        // 366 is the midpoint of 100 and 632 for the five-support width.
                        e.Graphics.DrawString("DEFLECTIONS", printFontB, Brushes.Green, 366, 0, sfc);
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));

                        //Lines above and below table
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 137), new Point(632, 137));
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 217), new Point(632, 217));

                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                    {
                        // 425 is about the midpoint of 100 and 748 for the six-support width.
                        e.Graphics.DrawString("DEFLECTIONS", printFontB, Brushes.Green, 425, 0, sfc);
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                        e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));

                        //Lines above and below table
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 137), new Point(748, 137));
                        e.Graphics.DrawLine(Pens.LightGray, new Point(100, 217), new Point(748, 217));
                    }

                    //Header
                    e.Graphics.DrawString("Comb", printFont, Brushes.DarkRed, 103, 22);
                    // Row labels for the load types, stacked 20 units apart from y 40 to 120 under
                    // the "Comb" header.
                    e.Graphics.DrawString("D", printFont, Brushes.Black, 114, 40);
                    e.Graphics.DrawString("L", printFont, Brushes.Black, 114, 60);
                    e.Graphics.DrawString("Lr, S", printFont, Brushes.Black, 114, 80);
                    e.Graphics.DrawString("LS", printFont, Brushes.Black, 114, 100);
                    e.Graphics.DrawString("LT", printFont, Brushes.Black, 114, 120);

                    // Calls DeflectionCombsReport for combination indices 1 and 2. The second loop
                    // covers 6 to 8, so indices 3 to 5 are not passed from this block.
                    for (var j = 1; j < 3; j++)
                    {
                        DeflectionCombsReport(e, printFont, j, _oneWaySlabModel, sf);
                    }
                    // Upper loop bound is exclusive, so j takes 6, 7 and 8.
                    for (var j = 6; j < 9; j++)
                    {
                        DeflectionCombsReport(e, printFont, j, _oneWaySlabModel, sf);
                    }

                    //Ieff Headers
                    e.Graphics.DrawString("Ieff D", printFont, Brushes.DarkRed, 100, 40);
                    e.Graphics.DrawString("Ieff L", printFont, Brushes.DarkRed, 100, 60);
                    e.Graphics.DrawString("Ieff LS", printFont, Brushes.DarkRed, 100, 80);
                    e.Graphics.DrawString("λ", printFont, Brushes.DarkRed, 110, 100);

                    // Values are chosen by the two cantilever flags, compared to exactly "n" or
                    // "y". Any other flag value matches none of the four branches, and no Ieff or
                    // λ numbers are printed. Inside each branch, index 1 up to NumberOfSupports
                    // minus 1 holds the interior spans. Index 6 is used only when a left
                    // cantilever exists and index 7 only when a right one does.
                    if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "n")
                    {
                        // Two supports give one interior span, so only index 1 is printed, centred
                        // at x 285.
                        if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                        {
                            // "#,#" groups thousands and drops decimals. For example, 12345.6
                            // prints as "12,346". A value of exactly zero prints nothing, because
                            // that custom format has no digit placeholder that forces a zero.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 285, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 285, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 285, 80, sfc);
                            // λ is printed with two decimals, so 1.5 shows as "1.50".
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 285, 100, sfc);

                            // The leading empty string makes the + a string concatenation, giving
                            // the unit text followed by a slash and the length unit. The same unit
                            // label is repeated for the three Ieff rows; the λ row gets none.
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 80, sf);



                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                        {
                            // Three supports give two interior spans, centred at x 235 and 343.
                            // These column centres are reused for the first two spans in every
                            // larger interior-only layout.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 235, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 343, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 235, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 343, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 235, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 343, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 235, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 343, 100, sfc);

                            // With two or three supports the unit labels stay at x 420, just past
                            // the 400 right edge of the table.
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                        {
                            // Four supports add a third span column at x 450, and the unit labels
                            // move right to 536.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 235, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 343, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 450, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 235, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 343, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 450, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 235, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 343, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 450, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 235, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 343, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 450, 100, sfc);

                            // The unit column moves about 116 units per added support, matching
                            // the rule ends: 420, 536, 652, 768.
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 536, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 536, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 536, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                        {
                            // Five supports add a fourth span column at x 565.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 235, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 343, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 450, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), printFont, Brushes.Black, 565, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 235, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 343, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 450, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), printFont, Brushes.Black, 565, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 235, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 343, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 450, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), printFont, Brushes.Black, 565, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 235, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 343, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 450, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[4].ToString("F2"), printFont, Brushes.Black, 565, 100, sfc);

                            // Unit labels for five supports at 652, past the 632 right edge of the
                            // table.
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 652, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 652, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 652, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                        {
                            // Six supports add a fifth span column at x 671, the largest span
                            // index printed here.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 235, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 343, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 450, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), printFont, Brushes.Black, 565, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[5].ToString("#,#"), printFont, Brushes.Black, 671, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 235, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 343, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 450, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), printFont, Brushes.Black, 565, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[5].ToString("#,#"), printFont, Brushes.Black, 671, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 235, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 343, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 450, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), printFont, Brushes.Black, 565, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[5].ToString("#,#"), printFont, Brushes.Black, 671, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 235, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 343, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 450, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[4].ToString("F2"), printFont, Brushes.Black, 565, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[5].ToString("F2"), printFont, Brushes.Black, 671, 100, sfc);

                            // Unit labels for six supports at 768, past the 748 rule end.
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 768, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 768, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 768, 80, sf);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "n")
                    {
                        // A left cantilever adds a first column from index 6 at x 200, before the
                        // interior spans.
                        if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                        {
                            // The left cantilever value is drawn with the caller's sf rather than
                            // the centred sfc, so its alignment follows whatever sf holds.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), printFont, Brushes.Black, 200, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 305, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), printFont, Brushes.Black, 200, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 305, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), printFont, Brushes.Black, 200, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 305, 80, sfc);
                            // λ for the left cantilever is drawn at x 190, ten units left of its
                            // Ieff values in the rows above.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[6].ToString("F2"), printFont, Brushes.Black, 190, 100, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 305, 100, sfc);

                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                        {
                            // With a left cantilever the interior span centres shift to 250 and
                            // 348, a little right of the interior-only layout, to make room for
                            // the cantilever column.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), printFont, Brushes.Black, 200, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 250, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 348, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), printFont, Brushes.Black, 200, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 250, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 348, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), printFont, Brushes.Black, 200, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 250, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 348, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[6].ToString("F2"), printFont, Brushes.Black, 190, 100, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 250, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 348, 100, sfc);

                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 420, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                        {
                            // Four supports with a left cantilever keep the third span at 450, the
                            // same as the interior-only layout.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), printFont, Brushes.Black, 200, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 250, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 348, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 450, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), printFont, Brushes.Black, 200, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 250, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 348, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 450, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), printFont, Brushes.Black, 200, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 250, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 348, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 450, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[6].ToString("F2"), printFont, Brushes.Black, 190, 100, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 250, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 348, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 450, 100, sfc);

                            // Unit labels are at the same x as the interior-only layout for the
                            // same support count, since the left column is added inside the table.
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 536, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 536, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 536, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                        {
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), printFont, Brushes.Black, 200, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 250, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 348, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 450, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), printFont, Brushes.Black, 565, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), printFont, Brushes.Black, 200, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 250, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 348, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 450, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), printFont, Brushes.Black, 565, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), printFont, Brushes.Black, 200, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 250, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 348, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 450, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), printFont, Brushes.Black, 565, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[6].ToString("F2"), printFont, Brushes.Black, 190, 100, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 250, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 348, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 450, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[4].ToString("F2"), printFont, Brushes.Black, 565, 100, sfc);

                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 652, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 652, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 652, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                        {
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), printFont, Brushes.Black, 200, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 250, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 348, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 450, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), printFont, Brushes.Black, 565, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[5].ToString("#,#"), printFont, Brushes.Black, 671, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), printFont, Brushes.Black, 200, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 250, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 348, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 450, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), printFont, Brushes.Black, 565, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[5].ToString("#,#"), printFont, Brushes.Black, 671, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), printFont, Brushes.Black, 200, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 250, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 348, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 450, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), printFont, Brushes.Black, 565, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[5].ToString("#,#"), printFont, Brushes.Black, 671, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[6].ToString("F2"), printFont, Brushes.Black, 190, 100, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 250, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 348, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 450, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[4].ToString("F2"), printFont, Brushes.Black, 565, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[5].ToString("F2"), printFont, Brushes.Black, 671, 100, sfc);

                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 768, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 768, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 768, 80, sf);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "y")
                    {
                        // A right cantilever adds index 7 as the last column, drawn with sf after
                        // the interior spans.
                        if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 285, 40, sfc);
                            // With two supports the right cantilever value sits at 405, just past
                            // the 400 right edge of the table.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), printFont, Brushes.Black, 405, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 285, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), printFont, Brushes.Black, 405, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 285, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), printFont, Brushes.Black, 405, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 285, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[7].ToString("F2"), printFont, Brushes.Black, 405, 100, sf);

                            // A right cantilever pushes the unit labels further right, from 420 to
                            // 435, to clear the added column.
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                        {
                            // With a right cantilever and three supports, the interior centres
                            // move left to 225 and 320, and index 7 is at 405.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 225, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 320, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), printFont, Brushes.Black, 405, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 225, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 320, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), printFont, Brushes.Black, 405, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 225, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 320, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), printFont, Brushes.Black, 405, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 225, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 320, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[7].ToString("F2"), printFont, Brushes.Black, 405, 100, sf);

                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                        {
                            // Four supports with a right cantilever place the spans at 225, 320
                            // and 425, and the cantilever at 515.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 225, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 320, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 425, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), printFont, Brushes.Black, 515, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 225, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 320, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 425, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), printFont, Brushes.Black, 515, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 225, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 320, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 425, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), printFont, Brushes.Black, 515, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 225, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 320, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 425, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[7].ToString("F2"), printFont, Brushes.Black, 515, 100, sf);

                            // Unit labels at 550, clear of the cantilever value at 515.
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 550, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 550, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 550, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                        {
                            // Five supports with a right cantilever put the fourth span at 525 and
                            // the cantilever at 631.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 225, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 320, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 425, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), printFont, Brushes.Black, 525, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), printFont, Brushes.Black, 631, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 225, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 320, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 425, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), printFont, Brushes.Black, 525, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), printFont, Brushes.Black, 631, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 225, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 320, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 425, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), printFont, Brushes.Black, 525, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), printFont, Brushes.Black, 631, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 225, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 320, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 425, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[4].ToString("F2"), printFont, Brushes.Black, 525, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[7].ToString("F2"), printFont, Brushes.Black, 631, 100, sf);

                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 666, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 666, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 666, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                        {
                            // Six supports with a right cantilever put the fifth span at 635 and
                            // the cantilever at 747.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 225, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 320, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 425, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), printFont, Brushes.Black, 525, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[5].ToString("#,#"), printFont, Brushes.Black, 635, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), printFont, Brushes.Black, 747, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 225, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 320, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 425, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), printFont, Brushes.Black, 525, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[5].ToString("#,#"), printFont, Brushes.Black, 635, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), printFont, Brushes.Black, 747, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 225, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 320, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 425, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), printFont, Brushes.Black, 525, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[5].ToString("#,#"), printFont, Brushes.Black, 635, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), printFont, Brushes.Black, 747, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 225, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 320, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 425, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[4].ToString("F2"), printFont, Brushes.Black, 525, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[5].ToString("F2"), printFont, Brushes.Black, 635, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[7].ToString("F2"), printFont, Brushes.Black, 747, 100, sf);

                            // Unit labels at 782, the furthest right on this page.
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 782, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 782, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 782, 80, sf);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "y")
                    {
                        // With both cantilevers, index 6 is printed first and index 7 last, with
                        // the interior spans between them.
                        if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                        {
                            // The left cantilever is at x 200 and the right one at 405 when there
                            // are two supports, matching the single-cantilever layouts.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), printFont, Brushes.Black, 200, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 285, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), printFont, Brushes.Black, 405, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), printFont, Brushes.Black, 200, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 285, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), printFont, Brushes.Black, 405, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), printFont, Brushes.Black, 200, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 285, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), printFont, Brushes.Black, 405, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[6].ToString("F2"), printFont, Brushes.Black, 190, 100, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 285, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[7].ToString("F2"), printFont, Brushes.Black, 405, 100, sf);

                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                        {
                            // Both cantilevers with three supports: spans are centred at 245 and
                            // 320, between the cantilever columns at 200 and 405.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), printFont, Brushes.Black, 200, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 245, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 320, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), printFont, Brushes.Black, 405, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), printFont, Brushes.Black, 200, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 245, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 320, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), printFont, Brushes.Black, 405, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), printFont, Brushes.Black, 200, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 245, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 320, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), printFont, Brushes.Black, 405, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[6].ToString("F2"), printFont, Brushes.Black, 190, 100, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 245, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 320, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[7].ToString("F2"), printFont, Brushes.Black, 405, 100, sf);

                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 435, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                        {
                            // Both cantilevers with four supports: spans at 240, 328 and 425, and
                            // the right cantilever at 515.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), printFont, Brushes.Black, 200, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 240, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 328, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 425, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), printFont, Brushes.Black, 515, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), printFont, Brushes.Black, 200, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 240, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 328, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 425, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), printFont, Brushes.Black, 515, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), printFont, Brushes.Black, 200, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 240, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 328, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 425, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), printFont, Brushes.Black, 515, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[6].ToString("F2"), printFont, Brushes.Black, 190, 100, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 240, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 328, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 425, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[7].ToString("F2"), printFont, Brushes.Black, 515, 100, sf);

                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 545, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 545, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 545, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                        {
                            // Both cantilevers with five supports: spans at 240, 328, 425 and 525,
                            // and the right cantilever at 631.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), printFont, Brushes.Black, 200, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 240, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 328, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 425, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), printFont, Brushes.Black, 525, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), printFont, Brushes.Black, 631, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), printFont, Brushes.Black, 200, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 240, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 328, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 425, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), printFont, Brushes.Black, 525, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), printFont, Brushes.Black, 631, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), printFont, Brushes.Black, 200, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 240, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 328, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 425, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), printFont, Brushes.Black, 525, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), printFont, Brushes.Black, 631, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[6].ToString("F2"), printFont, Brushes.Black, 190, 100, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 240, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 328, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 425, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[4].ToString("F2"), printFont, Brushes.Black, 525, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[7].ToString("F2"), printFont, Brushes.Black, 631, 100, sf);

                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 661, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 661, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 661, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                        {
                            // Both cantilevers with six supports: spans at 240, 328, 425, 525 and
                            // 635, and the right cantilever at 747.
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), printFont, Brushes.Black, 200, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), printFont, Brushes.Black, 240, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), printFont, Brushes.Black, 328, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), printFont, Brushes.Black, 425, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), printFont, Brushes.Black, 525, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[5].ToString("#,#"), printFont, Brushes.Black, 635, 40, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), printFont, Brushes.Black, 747, 40, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), printFont, Brushes.Black, 200, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), printFont, Brushes.Black, 240, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), printFont, Brushes.Black, 328, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), printFont, Brushes.Black, 425, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), printFont, Brushes.Black, 525, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[5].ToString("#,#"), printFont, Brushes.Black, 635, 60, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), printFont, Brushes.Black, 747, 60, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), printFont, Brushes.Black, 200, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), printFont, Brushes.Black, 240, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), printFont, Brushes.Black, 328, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), printFont, Brushes.Black, 425, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), printFont, Brushes.Black, 525, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[5].ToString("#,#"), printFont, Brushes.Black, 635, 80, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), printFont, Brushes.Black, 747, 80, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[6].ToString("F2"), printFont, Brushes.Black, 190, 100, sf);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[1].ToString("F2"), printFont, Brushes.Black, 240, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[2].ToString("F2"), printFont, Brushes.Black, 328, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[3].ToString("F2"), printFont, Brushes.Black, 425, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[4].ToString("F2"), printFont, Brushes.Black, 525, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[5].ToString("F2"), printFont, Brushes.Black, 635, 100, sfc);
                            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Lambda[7].ToString("F2"), printFont, Brushes.Black, 747, 100, sf);

                            // Unit labels at 777 for the six-support, two-cantilever table.
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 777, 40, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 777, 60, sf);
                            e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.In4 + "/" + _oneWaySlabModel.UnitsVariables.Feet, printFont, Brushes.Black, 777, 80, sf);
                        }
                    }

                    // Writes the sustained-live definition on the last row. The stored percentage
                    // is divided by 100 and shown with two decimals as the factor on L+Lr.
                    e.Graphics.DrawString("LS = " + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100).ToString("F2") + "(L+Lr)", printFont, Brushes.Black, 114, 120);
                    // The long-term definition is placed beside the LS text on the same row, at x
                    // 220.
                    e.Graphics.DrawString("LT = L+Lr+λ(D+LS)", printFont, Brushes.Black, 220, 120);

                    #endregion

                    // Pulls the origin back up 60 units. After the deflection block the net shift
                    // is +140, so the next block starts 140 units lower than it would have without
                    // it.
                    e.Graphics.TranslateTransform(0, -60);
                }

                // Part 2 with more than three supports prints only the deflection block, if any,
                // then jumps to the footer. The remaining blocks are left for part 3.
                if (part == 2 && _oneWaySlabModel.Geometry.NumberOfSupports > 3) goto footer;
                // Shifts down 220 units for the reinforcement block. Its title lands at 220 on
                // paper without a deflection block, or at 360 after one (200 − 60 + 220).
                e.Graphics.TranslateTransform(0, 220);

                // Section title centred at 250 over the 100-to-400 double rule, like the other
                // single-column blocks.
                e.Graphics.DrawString("REINFORCEMENT", printFontB, Brushes.Green, 250, 0, sfc);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));

                // The dotted labels run from x 100, with the value at x 380 and the status at x
                // 390 on the same row.
                e.Graphics.DrawString("Steel Area  As min Ratio  ...............", printFont, Brushes.Black, 100, 20);
                // Ratios are shown with two decimals. Because the status test below uses the
                // unrounded value, 1.004 prints as "1.00" yet is marked NG.
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.AsMinRatioMaximum.ToString("F2"), printFont, Brushes.Black, 380, 20, sf);
                // The pass mark is a ratio of at most 1. Exactly 1 gives a green OK, and anything
                // above 1 gives a red NG.
                if (_oneWaySlabModel.OutputVariables.AsMinRatioMaximum > 1)
                {
                    e.Graphics.DrawString("NG", printFont, Brushes.Red, 390, 20);
                }
                else
                {
                    e.Graphics.DrawString("OK", printFont, Brushes.Green, 390, 20);
                }

                // Maximum steel ratio row, one row below the minimum row, with the same
                // greater-than-1 NG rule.
                e.Graphics.DrawString("Steel Area  As max Ratio  ..............", printFont, Brushes.Black, 100, 40);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.AsMaxRatioMaximum.ToString("F2"), printFont, Brushes.Black, 380, 40, sf);
                if (_oneWaySlabModel.OutputVariables.AsMaxRatioMaximum > 1)
                {
                    e.Graphics.DrawString("NG", printFont, Brushes.Red, 390, 40);
                }
                else
                {
                    e.Graphics.DrawString("OK", printFont, Brushes.Green, 390, 40);
                }

                // Shifts down 20 units so the following rows reuse y 40 to 80 while printing one
                // row lower on paper. Later blocks inherit this extra 20.
                e.Graphics.TranslateTransform(0, 20);

                // The shrinkage row prints at y 40, which falls 20 units below the As max row
                // because of the shift above.
                e.Graphics.DrawString("Shrinkage  As S&T Ratio  ..............", printFont, Brushes.Black, 100, 40);
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.AsShrinkageRatioMaximum.ToString("F2"), printFont, Brushes.Black, 380, 40, sf);
                if (_oneWaySlabModel.OutputVariables.AsShrinkageRatioMaximum > 1)
                {
                    e.Graphics.DrawString("NG", printFont, Brushes.Red, 390, 40);
                }
                else
                {
                    e.Graphics.DrawString("OK", printFont, Brushes.Green, 390, 40);
                }

                // Minimum bar spacing row. Both the value and the test read the SminRatio entry
                // selected by SminIndex, so they refer to the same span or location.
                e.Graphics.DrawString("Rebars Min Spacing Smin Ratio  ...", printFont, Brushes.Black, 100, 60);
                // SminIndex must be a valid index of SminRatio; no bound check is made here.
                e.Graphics.DrawString(_oneWaySlabModel.Calculations.SminRatio[_oneWaySlabModel.Calculations.SminIndex].ToString("F2"), printFont, Brushes.Black, 380, 60, sf);
                if (_oneWaySlabModel.Calculations.SminRatio[_oneWaySlabModel.Calculations.SminIndex] > 1)
                {
                    e.Graphics.DrawString("NG", printFont, Brushes.Red, 390, 60);
                }
                else
                {
                    e.Graphics.DrawString("OK", printFont, Brushes.Green, 390, 60);
                }

                // Maximum spacing row, read through SmaxIndex in the same way as the minimum row.
                e.Graphics.DrawString("Rebars Max Spacing Smax Ratio  .", printFont, Brushes.Black, 100, 80);
                e.Graphics.DrawString(_oneWaySlabModel.Calculations.SmaxRatio[_oneWaySlabModel.Calculations.SmaxIndex].ToString("F2"), printFont, Brushes.Black, 380, 80, sf);
                if (_oneWaySlabModel.Calculations.SmaxRatio[_oneWaySlabModel.Calculations.SmaxIndex] > 1)
                {
                    e.Graphics.DrawString("NG", printFont, Brushes.Red, 390, 80);
                }
                else
                {
                    e.Graphics.DrawString("OK", printFont, Brushes.Green, 390, 80);
                }
                // Shifts down 120 units for the deflection-limits block. Its title lands at 360
                // without a deflection block, or at 500 after one.
                e.Graphics.TranslateTransform(0, 120);

                // When LDeltaControls is 0, the table lists deflections in length units. Any other
                // value lists span-over-deflection ratios. Both tables share the same four rows A
                // to D and the same NG and OK column.
                if (_oneWaySlabModel.OutputVariables.LDeltaControls == 0)
                {
                    // The title includes the inch unit text from the model, so the heading follows
                    // the current unit system.
                    e.Graphics.DrawString("MAX. DEFLECTIONS (" + _oneWaySlabModel.UnitsVariables.Inches + ")", printFontB, Brushes.Green, 250, 0, sfc);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));

                    // Column header; the spacing inside the string lines up with the value columns
                    // at 182, 270, 330 and 390.
                    e.Graphics.DrawString("Type        Load             δ          Allow.     Ratio", printFont, Brushes.DarkRed, 100, 20);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));

                    // Row A. Its value comes from the interior maxima when
                    // DeflectionInteriorControls is exactly "y", and from the cantilever entries
                    // otherwise, each with the matching allowable.
                    e.Graphics.DrawString("A", printFont, Brushes.Black, 110, 40);
                    e.Graphics.DrawString("Lr, S, W", printFont, Brushes.Black, 182, 40, sfc);
                    // Any flag value other than "y" takes the cantilever branch.
                    if (_oneWaySlabModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.MaxDeflectionLiveSnowWind.ToString("F2"), printFont, Brushes.Black, 270, 40, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.Allow_delta_A.ToString("F2"), printFont, Brushes.Black, 330, 40, sf);
                    }
                    else
                    {
                        // Deflection row 6 is used here. Columns 6 and 7 hold the left and right
                        // cantilever ends, and the larger of the two is shown. Example: 0.12 and
                        // 0.31 print "0.31".
                        e.Graphics.DrawString(Math.Max(_oneWaySlabModel.OutputVariables.Deflection[6, 6], _oneWaySlabModel.OutputVariables.Deflection[6, 7]).ToString("F2"), printFont, Brushes.Black, 270, 40, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A.ToString("F2"), printFont, Brushes.Black, 330, 40, sf);
                    }
                    // The ratio is read already computed from the model rather than derived from
                    // the two numbers beside it.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_A.ToString("F2"), printFont, Brushes.Black, 390, 40, sf);


                    // Row B uses MaxDeflectionLive for interior spans, or deflection row 2 for the
                    // cantilevers.
                    e.Graphics.DrawString("B", printFont, Brushes.Black, 110, 60);
                    e.Graphics.DrawString("Live Load", printFont, Brushes.Black, 182, 60, sfc);
                    if (_oneWaySlabModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.MaxDeflectionLive.ToString("F2"), printFont, Brushes.Black, 270, 60, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.Allow_delta_B.ToString("F2"), printFont, Brushes.Black, 330, 60, sf);
                    }
                    else
                    {
                        // The cantilever value for row B is the larger of the row 2 entries at the
                        // two cantilever columns.
                        e.Graphics.DrawString(Math.Max(_oneWaySlabModel.OutputVariables.Deflection[2, 6], _oneWaySlabModel.OutputVariables.Deflection[2, 7]).ToString("F2"), printFont, Brushes.Black, 270, 60, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B.ToString("F2"), printFont, Brushes.Black, 330, 60, sf);
                    }
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_B.ToString("F2"), printFont, Brushes.Black, 390, 60, sf);


                    // Row C uses the long-term maximum, or deflection row 8 for the cantilevers.
                    e.Graphics.DrawString("C", printFont, Brushes.Black, 110, 80);
                    e.Graphics.DrawString("Long-Term", printFont, Brushes.Black, 182, 80, sfc);
                    if (_oneWaySlabModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.MaxDeflectionLT.ToString("F2"), printFont, Brushes.Black, 270, 80, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.Allow_delta_C.ToString("F2"), printFont, Brushes.Black, 330, 80, sf);
                    }
                    else
                    {
                        // Cantilever long-term value: the larger of row 8 at columns 6 and 7.
                        e.Graphics.DrawString(Math.Max(_oneWaySlabModel.OutputVariables.Deflection[8, 6], _oneWaySlabModel.OutputVariables.Deflection[8, 7]).ToString("F2"), printFont, Brushes.Black, 270, 80, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C.ToString("F2"), printFont, Brushes.Black, 330, 80, sf);
                    }
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_C.ToString("F2"), printFont, Brushes.Black, 390, 80, sf);


                    // Row D shows the same long-term deflection as row C; only the allowable and
                    // ratio differ.
                    e.Graphics.DrawString("D", printFont, Brushes.Black, 110, 100);
                    e.Graphics.DrawString("Long-Term", printFont, Brushes.Black, 182, 100, sfc);
                    if (_oneWaySlabModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.MaxDeflectionLT.ToString("F2"), printFont, Brushes.Black, 270, 100, sf);
                        // Allowable D differs from C, so the same deflection can pass one row and
                        // fail the other.
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.Allow_delta_D.ToString("F2"), printFont, Brushes.Black, 330, 100, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(Math.Max(_oneWaySlabModel.OutputVariables.Deflection[8, 6], _oneWaySlabModel.OutputVariables.Deflection[8, 7]).ToString("F2"), printFont, Brushes.Black, 270, 100, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D.ToString("F2"), printFont, Brushes.Black, 330, 100, sf);
                    }
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_D.ToString("F2"), printFont, Brushes.Black, 390, 100, sf);

                }
                else
                {
                    // In the L/δ table, a larger number means less deflection relative to the
                    // span.
                    e.Graphics.DrawString("MAX. DEFLECTIONS  L/δ", printFontB, Brushes.Green, 250, 0, sfc);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));

                    e.Graphics.DrawString("Type        Load            L/δ        Allow.     Ratio", printFont, Brushes.DarkRed, 100, 20);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));

                    e.Graphics.DrawString("A", printFont, Brushes.Black, 110, 40);
                    e.Graphics.DrawString("Lr, S, W", printFont, Brushes.Black, 182, 40, sfc);
                    if (_oneWaySlabModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        // The governing span is picked by K_maxDeflectionLiveSnowWind. Its length
                        // is multiplied by UnitDivider, divided by the deflection, capped at 9999
                        // and rounded with F0. Example: 20 × 12 / 0.4 = 600 prints "600", while a
                        // quotient of 12000 prints "9999".
                        e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.MaxDeflectionLiveSnowWind).ToString("F0"), printFont, Brushes.Black, 270, 40, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.Allow_LDelta_A.ToString("F0"), printFont, Brushes.Black, 330, 40, sf);
                    }
                    else
                    {
                        // With both cantilevers, the smaller of the two L/δ values is shown, since
                        // that end deflects more for its length.
                        if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "y")
                        {
                            e.Graphics.DrawString(Math.Min(9999, Math.Min((_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[6, 6], (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[6, 7])).ToString("F0"), printFont, Brushes.Black, 270, 40, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                        {
                            // Only the left cantilever: span index 6 with deflection column 6.
                            e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[6, 6]).ToString("F0"), printFont, Brushes.Black, 270, 40, sf);
                        }
                        else
                        {
                            // The remaining case uses span index 7 with deflection column 7, the
                            // right cantilever.
                            e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[6, 7]).ToString("F0"), printFont, Brushes.Black, 270, 40, sf);
                        }
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A.ToString("F0"), printFont, Brushes.Black, 330, 40, sf);
                    }
                    // The same ratio field as the inch table, so the NG and OK marks below apply
                    // to both layouts.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_A.ToString("F2"), printFont, Brushes.Black, 390, 40, sf);


                    e.Graphics.DrawString("B", printFont, Brushes.Black, 110, 60);
                    e.Graphics.DrawString("Live Load", printFont, Brushes.Black, 182, 60, sfc);
                    if (_oneWaySlabModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        // Row B uses the span at K_maxDeflectionLive, with the same 9999 cap and
                        // F0 rounding.
                        e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLive] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.MaxDeflectionLive).ToString("F0"), printFont, Brushes.Black, 270, 60, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.Allow_LDelta_B.ToString("F0"), printFont, Brushes.Black, 330, 60, sf);
                    }
                    else
                    {
                        if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "y")
                        {
                            // Both cantilevers, row 2: the smaller of the two end L/δ values.
                            e.Graphics.DrawString(Math.Min(9999, Math.Min((_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[2, 6], (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[2, 7])).ToString("F0"), printFont, Brushes.Black, 270, 60, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                        {
                            e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[2, 6]).ToString("F0"), printFont, Brushes.Black, 270, 60, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[2, 7]).ToString("F0"), printFont, Brushes.Black, 270, 60, sf);
                        }
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B.ToString("F0"), printFont, Brushes.Black, 330, 60, sf);

                    }
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_B.ToString("F2"), printFont, Brushes.Black, 390, 60, sf);


                    e.Graphics.DrawString("C", printFont, Brushes.Black, 110, 80);
                    e.Graphics.DrawString("Long-Term", printFont, Brushes.Black, 182, 80, sfc);
                    if (_oneWaySlabModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        // Row C uses the span at K_maxDeflectionLT with the long-term maximum.
                        e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.MaxDeflectionLT).ToString("F0"), printFont, Brushes.Black, 270, 80, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.Allow_LDelta_C.ToString("F0"), printFont, Brushes.Black, 330, 80, sf);
                    }
                    else
                    {
                        if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "y")
                        {
                            e.Graphics.DrawString(Math.Min(9999, Math.Min((_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[8, 6], (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[8, 7])).ToString("F0"), printFont, Brushes.Black, 270, 80, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                        {
                            e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[8, 6]).ToString("F0"), printFont, Brushes.Black, 270, 80, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[8, 7]).ToString("F0"), printFont, Brushes.Black, 270, 80, sf);
                        }
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C.ToString("F0"), printFont, Brushes.Black, 330, 80, sf);
                    }
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_C.ToString("F2"), printFont, Brushes.Black, 390, 80, sf);


                    e.Graphics.DrawString("D", printFont, Brushes.Black, 110, 100);
                    e.Graphics.DrawString("Long-Term", printFont, Brushes.Black, 182, 100, sfc);
                    if (_oneWaySlabModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        // Row D repeats the long-term L/δ of row C against the D allowable.
                        e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.MaxDeflectionLT).ToString("F0"), printFont, Brushes.Black, 270, 100, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.Allow_LDelta_D.ToString("F0"), printFont, Brushes.Black, 330, 100, sf);
                    }
                    else
                    {
                        if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "y")
                        {
                            e.Graphics.DrawString(Math.Min(9999, Math.Min((_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[8, 6], (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[8, 7])).ToString("F0"), printFont, Brushes.Black, 270, 100, sf);
                        }
                        else if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
                        {
                            e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[6] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[8, 6]).ToString("F0"), printFont, Brushes.Black, 270, 100, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Math.Min(9999, (_oneWaySlabModel.Geometry.SpanLength[7] * _oneWaySlabModel.UnitsVariables.UnitDivider) / _oneWaySlabModel.OutputVariables.Deflection[8, 7]).ToString("F0"), printFont, Brushes.Black, 270, 100, sf);
                        }
                        e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D.ToString("F0"), printFont, Brushes.Black, 330, 100, sf);
                    }
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.DeflectionRatio_D.ToString("F2"), printFont, Brushes.Black, 390, 100, sf);

                }
                //Ratio
                if (_oneWaySlabModel.OutputVariables.DeflectionRatio_A > 1)
                {
                    // Status marks at x 400 are shared by both table layouts. A ratio above 1 is
                    // NG, and exactly 1 is OK.
                    e.Graphics.DrawString("NG", printFont, Brushes.Red, 400, 40);
                }
                else
                {
                    e.Graphics.DrawString("OK", printFont, Brushes.Green, 400, 40);
                }

                // Row B status, same rule.
                if (_oneWaySlabModel.OutputVariables.DeflectionRatio_B > 1)
                {
                    e.Graphics.DrawString("NG", printFont, Brushes.Red, 400, 60);
                }
                else
                {
                    e.Graphics.DrawString("OK", printFont, Brushes.Green, 400, 60);
                }

                if (_oneWaySlabModel.OutputVariables.DeflectionRatio_C > 1)
                {
                    e.Graphics.DrawString("NG", printFont, Brushes.Red, 400, 80);
                }
                else
                {
                    e.Graphics.DrawString("OK", printFont, Brushes.Green, 400, 80);
                }

                if (_oneWaySlabModel.OutputVariables.DeflectionRatio_D > 1)
                {
                    e.Graphics.DrawString("NG", printFont, Brushes.Red, 400, 100);
                }
                else
                {
                    e.Graphics.DrawString("OK", printFont, Brushes.Green, 400, 100);
                }

                // A grey rule under row D, followed by the legend for the letters A to D at
                // 20-unit steps.
                e.Graphics.DrawLine(Pens.Gray, new Point(100, 115), new Point(400, 115));
                // The legend lines stay inside the same translated space, so they move with the
                // deflection-limits block.
                e.Graphics.DrawString("A - Roofs not attached to non-structural elements.", printFont, Brushes.Black, 100, 120);
                e.Graphics.DrawString("B - Floors not attached to non-structural elements.", printFont, Brushes.Black, 100, 140);
                e.Graphics.DrawString("C - Attached to elements likely to be damaged.", printFont, Brushes.Black, 100, 160);
                e.Graphics.DrawString("D - Attached to elements not likely to be damaged.", printFont, Brushes.Black, 100, 180);

                // Moves 350 units right and 160 up to start the right-hand column. Materials then
                // lines up with the reinforcement block: its title at y 20 lands at 360 on paper
                // after a deflection block (500 − 160 + 20).
                e.Graphics.TranslateTransform(350, -160);

                // The title and rules here are 20 units lower in local space than the left blocks,
                // which offsets the 20 extra units of the 160-unit rise.
                e.Graphics.DrawString("MATERIALS", printFontB, Brushes.Green, 250, 20, sfc);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));

                // Fixed labels for the six material rows, from y 40 to 140.
                e.Graphics.DrawString("Concrete Strength  f'c  ............", printFont, Brushes.Black, 100, 40);
                e.Graphics.DrawString("Compression Strain Limit  ......", printFont, Brushes.Black, 100, 60);
                e.Graphics.DrawString("Concrete density  ...................", printFont, Brushes.Black, 100, 80);
                e.Graphics.DrawString("Concrete Stress-Strain  ........", printFont, Brushes.Black, 100, 100);

                e.Graphics.DrawString("Rebar Steel Strength  fy  .........", printFont, Brushes.Black, 100, 120);
                e.Graphics.DrawString("Steel Stress-Strain  .........", printFont, Brushes.Black, 100, 140);

                // Material values in blue, placed with sf at x 360. f'c uses one decimal; density
                // uses none.
                e.Graphics.DrawString(_oneWaySlabModel.Materials.Fc.ToString("F1"), printFont, Brushes.Blue, 360, 40, sf);
                // The strain limit uses the default ToString with no format, so its digits depend
                // on the stored value and the current culture.
                e.Graphics.DrawString((_oneWaySlabModel.Materials.ConcreteStrainLimit).ToString(), printFont, Brushes.Blue, 360, 60, sf);
                e.Graphics.DrawString((_oneWaySlabModel.Materials.ConcreteDensity).ToString("F0"), printFont, Brushes.Blue, 360, 80, sf);

                // A ConcDistribution of 1 prints Hognestad. Any other value, including 0, prints
                // Whitney.
                if (_oneWaySlabModel.Materials.ConcDistribution == 1)
                {
                    e.Graphics.DrawString("Hognestad", printFont, Brushes.Blue, 380, 100, sf);
                }
                else
                {
                    e.Graphics.DrawString("Whitney", printFont, Brushes.Blue, 380, 100, sf);
                }

                // fy uses one decimal, on the same ksi row layout as f'c.
                e.Graphics.DrawString(_oneWaySlabModel.Materials.Fy.ToString("F1"), printFont, Brushes.Blue, 360, 120, sf);

                // A SteelDistribution of 1 prints Elasto-plastic. Any other value prints Strain
                // hardening.
                if (_oneWaySlabModel.Materials.SteelDistribution == 1)
                {
                    e.Graphics.DrawString("Elasto-plastic", printFont, Brushes.Blue, 390, 140, sf);
                }
                else
                {
                    e.Graphics.DrawString("Strain hardening", printFont, Brushes.Blue, 390, 140, sf);
                }

                // Unit labels at x 370 sit to the right of the values at 360; the strain row and
                // both stress-strain rows have no unit.
                e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.Ksi, printFont, Brushes.Black, 370, 40);
                e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.Pcf, printFont, Brushes.Black, 370, 80);
                e.Graphics.DrawString("" + _oneWaySlabModel.UnitsVariables.Ksi, printFont, Brushes.Black, 370, 120);

                // Moves down 160 units in the right column, so Design Codes lines up beside the
                // deflection-limits title.
                e.Graphics.TranslateTransform(0, 160);

                // Title at local y 20 lands at 520 on paper after a deflection block, 20 below the
                // deflection-limits title.
                e.Graphics.DrawString("DESIGN CODES", printFontB, Brushes.Green, 250, 20, sfc);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));

                e.Graphics.DrawString("Concrete Design  ..................", printFont, Brushes.Black, 100, 40);
                e.Graphics.DrawString("Load Combinations  ..............", printFont, Brushes.Black, 100, 60);

                // Code names are printed as stored, left-aligned at x 320 without sf.
                e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.ConcreteCode, printFont, Brushes.Blue, 320, 40);
                // PreCombined exactly "n" prints the combinations code. Any other value prints
                // "Pre-combined".
                if (_oneWaySlabModel.Loads.PreCombined == "n")
                {
                    e.Graphics.DrawString(_oneWaySlabModel.CriteriaVariables.CombinationsCode, printFont, Brushes.Blue, 320, 60);
                }
                else
                {
                    e.Graphics.DrawString("Pre-combined", printFont, Brushes.Blue, 320, 60);
                }

                // Part 2 ends here, leaving load combinations to part 3, where page 1 already
                // shows them for small models.
                if (part == 2) goto footer;
                // Moves up 100 units. The LOAD COMBINATIONS title, at local y 200, then prints 600
                // units down on paper after a deflection block, or 460 without one, still in the
                // right column.
                e.Graphics.TranslateTransform(0, -100);

                if ((_oneWaySlabModel.Geometry.NumberOfSupports == 3 && (_oneWaySlabModel.Geometry.LeftCantExists == "y" || _oneWaySlabModel.Geometry.RightCantExists == "y")) || (_oneWaySlabModel.Geometry.NumberOfSupports == 2 && _oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "y"))
                {
                    e.Graphics.TranslateTransform(-350, -240);
                }

                //Load Combinations
                e.Graphics.DrawString("LOAD COMBINATIONS", printFontB, Brushes.Green, 260, 200, sfc);
                // The double rule spans 100 to 420, a little wider than the other blocks so both
                // sub-columns fit under it.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 215), new Point(420, 215));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 217), new Point(420, 217));

                // Sub-headings: SERVICE centred at 170 over the left half, FACTORED at 350 over
                // the right half.
                e.Graphics.DrawString(" SERVICE", printFont, Brushes.DarkRed, 170, 220, sfc);
                e.Graphics.DrawString("FACTORED", printFont, Brushes.DarkRed, 350, 220, sfc);

                // Separate underlines for the two sub-columns, with a gap between 240 and 280.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 236), new Point(240, 236));
                e.Graphics.DrawLine(Pens.Black, new Point(280, 236), new Point(420, 236));

                // PreCombined exactly "n" draws the full numbered lists. Anything else prints a
                // single pre-combined entry.
                if (_oneWaySlabModel.Loads.PreCombined == "n")
                {
                    // Shifts the service column 15 units left. This is undone by the +15 after the
                    // service text, so the factored column is unaffected.
                    e.Graphics.TranslateTransform(-15, 0);

                    //Service Combinations
                    e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 238);
                    // Badge 1 is drawn unconditionally. Badges 2 to 13 appear only while
                    // NumberOfFactoredCombs exceeds one less than their number; each row is 20
                    // units below the last.
                    e.Graphics.DrawString("1", sFontS, Brushes.DarkRed, 107, 241);
                    // The service badges are also counted against NumberOfFactoredCombs. Example:
                    // with 5 combinations, badges 1 to 5 are drawn at y 238 to 318.
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 1)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 258);
                        e.Graphics.DrawString("2", sFontS, Brushes.DarkRed, 107, 261);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 2)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 278);
                        e.Graphics.DrawString("3", sFontS, Brushes.DarkRed, 107, 281);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 3)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 298);
                        e.Graphics.DrawString("4", sFontS, Brushes.DarkRed, 107, 301);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 4)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 318);
                        e.Graphics.DrawString("5", sFontS, Brushes.DarkRed, 107, 321);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 5)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 338);
                        e.Graphics.DrawString("6", sFontS, Brushes.DarkRed, 107, 341);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 6)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 358);
                        e.Graphics.DrawString("7", sFontS, Brushes.DarkRed, 107, 361);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 7)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 378);
                        e.Graphics.DrawString("8", sFontS, Brushes.DarkRed, 107, 381);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 8)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 398);
                        e.Graphics.DrawString("9", sFontS, Brushes.DarkRed, 107, 401);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 9)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 418);
                        // Two-digit labels start at x 104 instead of 107, three units left, so
                        // "10" to "13" stay within the badge image.
                        e.Graphics.DrawString("10", sFontS, Brushes.DarkRed, 104, 421);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 10)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 438);
                        e.Graphics.DrawString("11", sFontS, Brushes.DarkRed, 104, 441);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 11)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 458);
                        e.Graphics.DrawString("12", sFontS, Brushes.DarkRed, 104, 461);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 12)
                    {
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 478);
                        e.Graphics.DrawString("13", sFontS, Brushes.DarkRed, 104, 481);
                    }

                    // The service texts 1 to 13 are drawn without checking the count; only the
                    // badges depend on NumberOfFactoredCombs.
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[1], sFontSS, Brushes.Black, 127, 240);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[2], sFontSS, Brushes.Black, 127, 260);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[3], sFontSS, Brushes.Black, 127, 280);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[4], sFontSS, Brushes.Black, 127, 300);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[5], sFontSS, Brushes.Black, 127, 320);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[6], sFontSS, Brushes.Black, 127, 340);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[7], sFontSS, Brushes.Black, 127, 360);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[8], sFontSS, Brushes.Black, 127, 380);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[9], sFontSS, Brushes.Black, 127, 400);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[10], sFontSS, Brushes.Black, 127, 420);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[11], sFontSS, Brushes.Black, 127, 440);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[12], sFontSS, Brushes.Black, 127, 460);
                    // Entry 13 at y 480 is the last service row, one beyond the last factored row.
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[13], sFontSS, Brushes.Black, 127, 480);

                    // Undoes the 15-unit left shift from the start of the service column.
                    e.Graphics.TranslateTransform(15, 0);

                    // Moves the factored column 10 units right; this is undone by the −10 after
                    // its text.
                    e.Graphics.TranslateTransform(10, 0);

                    //Reaction Factors
                    e.Graphics.DrawEllipse(pWidths, 266, 239, 16, 16);
                    // Each factored number sits inside a 16-unit circle outlined with pWidths, at
                    // the same 20-unit row pitch as the service list.
                    e.Graphics.DrawString("1", sFontS, Brushes.Black, 270, 242);
                    // Circles 2 to 12 depend on the count. Example: 8 combinations draw circles 1
                    // to 8 from y 239 to 379.
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 1)
                    {
                        e.Graphics.DrawEllipse(pWidths, 266, 259, 16, 16);
                        e.Graphics.DrawString("2", sFontS, Brushes.Black, 270, 262);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 2)
                    {
                        e.Graphics.DrawEllipse(pWidths, 266, 279, 16, 16);
                        e.Graphics.DrawString("3", sFontS, Brushes.Black, 270, 282);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 3)
                    {
                        e.Graphics.DrawEllipse(pWidths, 266, 299, 16, 16);
                        e.Graphics.DrawString("4", sFontS, Brushes.Black, 270, 302);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 4)
                    {
                        e.Graphics.DrawEllipse(pWidths, 266, 319, 16, 16);
                        e.Graphics.DrawString("5", sFontS, Brushes.Black, 270, 322);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 5)
                    {
                        e.Graphics.DrawEllipse(pWidths, 266, 339, 16, 16);
                        e.Graphics.DrawString("6", sFontS, Brushes.Black, 270, 342);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 6)
                    {
                        e.Graphics.DrawEllipse(pWidths, 266, 359, 16, 16);
                        e.Graphics.DrawString("7", sFontS, Brushes.Black, 270, 362);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 7)
                    {
                        e.Graphics.DrawEllipse(pWidths, 266, 379, 16, 16);
                        e.Graphics.DrawString("8", sFontS, Brushes.Black, 270, 382);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 8)
                    {
                        e.Graphics.DrawEllipse(pWidths, 266, 399, 16, 16);
                        e.Graphics.DrawString("9", sFontS, Brushes.Black, 270, 402);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 9)
                    {
                        e.Graphics.DrawEllipse(pWidths, 266, 419, 16, 16);
                        // Two-digit numbers start at 267 instead of 270 to stay centred in the
                        // circle.
                        e.Graphics.DrawString("10", sFontS, Brushes.Black, 267, 422);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 10)
                    {
                        e.Graphics.DrawEllipse(pWidths, 266, 439, 16, 16);
                        e.Graphics.DrawString("11", sFontS, Brushes.Black, 267, 442);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 11)
                    {
                        e.Graphics.DrawEllipse(pWidths, 266, 459, 16, 16);
                        e.Graphics.DrawString("12", sFontS, Brushes.Black, 267, 462);
                    }

                    // Factored texts 1 to 12 are drawn unconditionally, like the service list.
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[1], sFontSS, Brushes.Black, 288, 240);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[2], sFontSS, Brushes.Black, 288, 260);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[3], sFontSS, Brushes.Black, 288, 280);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[4], sFontSS, Brushes.Black, 288, 300);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[5], sFontSS, Brushes.Black, 288, 320);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[6], sFontSS, Brushes.Black, 288, 340);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[7], sFontSS, Brushes.Black, 288, 360);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[8], sFontSS, Brushes.Black, 288, 380);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[9], sFontSS, Brushes.Black, 288, 400);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[10], sFontSS, Brushes.Black, 288, 420);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[11], sFontSS, Brushes.Black, 288, 440);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[12], sFontSS, Brushes.Black, 288, 460);

                    // Removes the 10-unit shift, leaving only the block shifts before the reset
                    // below.
                    e.Graphics.TranslateTransform(-10, 0);
                }
                else
                {
                    // The pre-combined case prints one explanatory line where the factored list
                    // would start.
                    e.Graphics.DrawString("PC = Pre-combined", printFont, Brushes.Black, 288, 240);

                    //Reaction Factors
                    e.Graphics.DrawString("1", sFont, Brushes.Black, 269, 242);
                    // One 15-unit circle around the "1", drawn after its label in this branch.
                    e.Graphics.DrawEllipse(pWidths, 266, 240, 15, 15);
                }

                // Clears all accumulated shifts at the end of the table layout, before control
                // reaches the footer label.
                e.Graphics.ResetTransform();
            }
            else
            {
                // Bicubic interpolation applies to the scaled DrawImage calls below, where images
                // can be stretched to another image's width.
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

                // Each size is the image's own pixel size, floored at 1 by Math.Max. Graph 14 also
                // supplies the shared width for images 12 and 13.
                var graphImage14Width = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage14.Width * 1.0, 1);
                var graphImage14Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage14.Height * 1.0, 1);
                // Images 12 and 13 keep their own heights but take graph 14's width, so they are
                // stretched or shrunk horizontally. Example: a 500-wide image 12 under a 600-wide
                // image 14 is drawn 600 wide.
                var graphImage12Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage12.Height * 1.0, 1);
                var graphImage13Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage13.Height * 1.0, 1);
                var graphImage15Width = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage15.Width * 1.0, 1);
                var graphImage15Height = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage15.Height * 1.0, 1);

                // The four graphs are stacked at fixed page positions: y 210, 350, 560 and 760.
                // They are not translated, so a taller image can overlap the next one.
                e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage14,
                    new Rectangle(90, 210, graphImage14Width, graphImage14Height),
                    new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage14.Width, _oneWaySlabModel.GraphImages.GraphImage14.Height), GraphicsUnit.Pixel);


                // Graph 12 is drawn from its full source rectangle into the shared-width slot at y
                // 350.
                e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage12,
                    new Rectangle(90, 350, graphImage14Width, graphImage12Height),
                    new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage12.Width, _oneWaySlabModel.GraphImages.GraphImage12.Height), GraphicsUnit.Pixel);


                // Graph 13 is drawn the same way at y 560.
                e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage13,
                    new Rectangle(90, 560, graphImage14Width, graphImage13Height),
                    new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage13.Width, _oneWaySlabModel.GraphImages.GraphImage13.Height), GraphicsUnit.Pixel);


                // Graph 15 keeps its own width and height and starts at x 105, 15 units right of
                // the others.
                e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage15,
                    new Rectangle(105, 760, graphImage15Width, graphImage15Height),
                    new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage15.Width, _oneWaySlabModel.GraphImages.GraphImage15.Height), GraphicsUnit.Pixel);

            }

            // Reached from both goto jumps and by falling through. The jumps skip the reset at the
            // end of the table branch, so the reset here puts the footer back in page coordinates.
            footer:
            e.Graphics.ResetTransform();

            // Footer receives the page counter by ref. The assignments below then overwrite it in
            // the part 2 and more-than-three-supports cases.
            Footer(e, _oneWaySlabModel, ref page, sf);


            // Part 2 asks for another page and sets the counter to 3, so the print loop calls this
            // method next for part 3.
            if (part == 2)
            {
                // HasMorePages tells PrintDocument to raise another PrintPage event after this
                // one.
                e.HasMorePages = true;
                page = 3;
                // The page's Graphics is disposed before returning. The return keeps the part 3
                // logic below from replacing page 3 with 4 or ending the job.
                e.Graphics.Dispose();
                return;
            }
            // Part 3 with more than three supports continues to page 4. With three or fewer
            // supports this is the final page.
            if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
            {
                e.HasMorePages = true;
                page = 4;
                e.Graphics.Dispose();
            }
            else
            {
                // Ends the print job; no further PrintPage event follows.
                e.HasMorePages = false;
                e.Graphics.Dispose();
            }

        }
    }
}
