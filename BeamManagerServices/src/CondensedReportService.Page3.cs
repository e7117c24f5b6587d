/*
 * Draws one printed page of a condensed beam report onto the print event's Graphics, with two
 * possible contents. For beams with more than three supports, or on the call for page 2, it draws
 * a stack of tables: an optional deflection detail block, the reinforcement check ratios, the
 * maximum deflections, materials, design codes and, from four supports, the load combinations.
 * Otherwise it draws the torsion summary through TorsionReport. Sections are placed by successive
 * TranslateTransform calls, so every hard-coded coordinate is local to the offset left by the
 * sections before it, and the transform is reset before Footer runs. Values are read from the
 * BeamModel's geometry, output, calculation, criteria, material and unit groups; only
 * DeflectionCondensed and GraphImage16 are written, around the Graph16 call. At the end the ref
 * page counter and HasMorePages are set for the next print callback, and the Graphics object is
 * disposed.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using BeamManager.Models;
namespace BeamManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Draws the third page of the condensed report. All positions are in page units, relative
        /// to a transform that is moved section by section, so each section's local coordinates
        /// only hold if the earlier translations ran in the order shown. When it returns, the page
        /// counter is set to 4 (to 3 after page 2 of a beam with three supports or fewer, whose
        /// page 3 is the torsion summary) and another page is always requested.
        /// </summary>
        public void Page3(BeamModel _beamModel, PrintPageEventArgs e, int currentDPI, ref int page, StringFormat sf)
        {
            // Page 3

            StringFormat centerFormat = new StringFormat();
            // Alignment sets only the horizontal placement, so with centerFormat the x passed to
            // DrawString is the text's center while y stays its top edge. A title at x 250, for
            // example, sits centered between rules drawn from 100 to 400.
            centerFormat.Alignment = StringAlignment.Center;

            // Fonts and the pen are created anew on each call. NormalArial10 carries almost every
            // label and value, and BoldArial10 the green section titles.
            Font NormalArial10 = new Font("Arial", 10);
            Font BoldArial10 = new Font("Arial", 10, FontStyle.Bold);
            Font ItalicArial10 = new Font("Arial", 10, FontStyle.Italic);
            Font Wingdings12 = new Font("Wingdings", 12);
            // vSmallMicrosoft and tinyMicrosoft are both 7-point Microsoft Sans Serif.
            // tinyMicrosoft numbers the combination markers and circles, vSmallMicrosoft only the
            // single "1" of the pre-combined case, and the 8-point smallMicrosoft the combination
            // text.
            Font vSmallMicrosoft = new Font("Microsoft Sans Serif", 7);
            Font tinyMicrosoft = new Font("Microsoft Sans Serif", 7);
            Font smallMicrosoft = new Font("Microsoft Sans Serif", 8);
            // blackPen outlines the 16-unit circles of the factored combination numbers and the
            // 15-unit circle of the pre-combined case.
            Pen blackPen = new Pen(Color.Black);

            // Page 2 gets the stiffness, reinforcement, deflection, material and code blocks, and
            // from four supports on the combinations. Beams with three supports or fewer print
            // this page again as page 3 with TorsionReport in the else branch, and both paths
            // share the footer.
            if (_beamModel.Geometry.NumberOfSupports > 3 || page == 2)
            {
                //------------------------------------------------
                // Deflection
                if (_beamModel.Calculations.NumberOfFactoredCombs > 7)
                { // There is not enough room, start new page
                    // The detailed deflection block runs only with more than seven factored
                    // combinations. Everything inside it, including the image at y 20 and the rows
                    // from y 0 to 217, is local to an origin 200 below the one on entry.
                    e.Graphics.TranslateTransform(0, 200);
                    // DeflectionCondensed is raised to 1 only across the Graph16 call and the
                    // image draw, and put back to 0 right after, so any later reader of the flag
                    // sees 0.
                    _beamModel.OutputVariables.DeflectionCondensed = 1;
                    // The graph service is called with the current DPI, and its image replaces
                    // GraphImage16 on the model before that image is measured and drawn.
                    _beamModel.GraphImages.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
                    // The image is stretched to 1.19 times its width and keeps its height.
                    // Math.Max keeps both sizes at least 1 and the int cast truncates, so a
                    // 500-pixel-wide image gets W1 = 595 and a 0-pixel one gets 1.
                    int W1 = (int)Math.Max(_beamModel.GraphImages.GraphImage16.Width * 1.19, 1d);
                    int H1 = (int)Math.Max(_beamModel.GraphImages.GraphImage16.Height * 1d, 1d);
                    // The source rectangle covers the whole bitmap in pixels and the target starts
                    // at (150, 20) in the section's local units, so only the W1 and H1 sizes above
                    // scale the picture.
                    e.Graphics.DrawImage(_beamModel.GraphImages.GraphImage16, new Rectangle(150, 20, W1, H1), new Rectangle(0, 0, _beamModel.GraphImages.GraphImage16.Width, _beamModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);
                    _beamModel.OutputVariables.DeflectionCondensed = 0;
                    // The title and rules widen with the support count. Each added support moves
                    // the right end 116 further (400, 516, 632, 748), and the title's x is the
                    // midpoint between 100 and that end, e.g. (100 + 516) / 2 = 308 for four
                    // supports. Counts below 4 share the 400 width, and counts above 6 draw no
                    // title or rules here.
                    if (_beamModel.Geometry.NumberOfSupports < 4)
                    {
                        // The black rules at y 15 and 17 form the title's double underline. The
                        // light gray rules at 37, 137 and 217 mark off the header row and the
                        // value rows below it.
                        e.Graphics.DrawString("DEFLECTIONS", BoldArial10, Brushes.Green, 250, 0, centerFormat);
                        e.Graphics.DrawLine(Pens.Black, 100, 15, 400, 15);
                        e.Graphics.DrawLine(Pens.Black, 100, 17, 400, 17);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 37, 400, 37);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 137, 400, 137);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 217, 400, 217);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        // For four supports the rules run to 516 and the title is centered at 308,
                        // the same 116-unit step used by the unit labels further down.
                        e.Graphics.DrawString("DEFLECTIONS", BoldArial10, Brushes.Green, 308, 0, centerFormat);
                        e.Graphics.DrawLine(Pens.Black, 100, 15, 516, 15);
                        e.Graphics.DrawLine(Pens.Black, 100, 17, 516, 17);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 37, 516, 37);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 137, 516, 137);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 217, 516, 217);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        e.Graphics.DrawString("DEFLECTIONS", BoldArial10, Brushes.Green, 366, 0, centerFormat);
                        e.Graphics.DrawLine(Pens.Black, 100, 15, 632, 15);
                        e.Graphics.DrawLine(Pens.Black, 100, 17, 632, 17);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 37, 632, 37);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 137, 632, 137);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 217, 632, 217);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 6)
                    {
                        // For six supports the right end is 748. The title uses 425, one unit
                        // right of the exact midpoint 424.
                        e.Graphics.DrawString("DEFLECTIONS", BoldArial10, Brushes.Green, 425, 0, centerFormat);
                        e.Graphics.DrawLine(Pens.Black, 100, 15, 748, 15);
                        e.Graphics.DrawLine(Pens.Black, 100, 17, 748, 17);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 37, 748, 37);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 137, 748, 137);
                        e.Graphics.DrawLine(Pens.LightGray, 100, 217, 748, 217);
                    }
                    // Row labels sit at x 114 and start at y 40, 20 units apart, the same rows
                    // that the Ieff and λ values below use. "Comb" heads the column at y 22.
                    e.Graphics.DrawString("Comb", NormalArial10, Brushes.DarkRed, 100 + 3, 22);
                    e.Graphics.DrawString("D", NormalArial10, Brushes.Black, 100 + 14, 22 + 18);
                    e.Graphics.DrawString("L", NormalArial10, Brushes.Black, 100 + 14, 60);
                    e.Graphics.DrawString("Lr, S", NormalArial10, Brushes.Black, 100 + 14, 80);
                    e.Graphics.DrawString("LS", NormalArial10, Brushes.Black, 100 + 14, 100);
                    e.Graphics.DrawString("LT", NormalArial10, Brushes.Black, 100 + 14, 120);
                    // DeflectionCombsReport is given combination indices 1 and 2 here and 6, 7 and
                    // 8 in the next loop, so indices 3 to 5 are not passed from this block. Each
                    // call receives the same font and sf.
                    for (int i = 1; i <= 2; i++)
                    {
                        DeflectionCombsReport(_beamModel, e, NormalArial10, i, sf);
                    }

                    for (int i = 6; i <= 8; i++)
                    {
                        DeflectionCombsReport(_beamModel, e, NormalArial10, i, sf);
                    }
                    // The Ieff and λ labels share the rows at y 40, 60, 80 and 100 with the values
                    // drawn below them. The λ label sits 10 further right than the Ieff labels.
                    e.Graphics.DrawString("Ieff D", NormalArial10, Brushes.DarkRed, 100, 40);
                    e.Graphics.DrawString("Ieff L", NormalArial10, Brushes.DarkRed, 100, 60);
                    e.Graphics.DrawString("Ieff LS", NormalArial10, Brushes.DarkRed, 100, 80);
                    e.Graphics.DrawString("λ", NormalArial10, Brushes.DarkRed, 100 + 10, 100);


                    // The value grid is chosen by the two cantilever flags and then by the support
                    // count. Interior spans are read from indices 1 to NumberOfSupports − 1, the
                    // left cantilever from index 6 and the right one from index 7. The flags are
                    // compared with ordinal, case-sensitive ==, so only lowercase "y" and "n"
                    // reach a branch, and any other pair prints no values.
                    if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                    {
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // Each Ieff value uses "#,#", which groups thousands with the current
                            // culture's separator and rounds away the fraction, so 12345.6 prints
                            // as 12,346, and 0 prints as an empty string.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 185, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 185, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 185, 80, centerFormat);
                            // λ uses "F2", so 0.956 prints as 0.96. The single interior span of a
                            // two-support beam is centered at x 285 in every row.
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 185, 100, centerFormat);
                            // The unit label for the rows at 40, 60 and 80 starts at 400, the
                            // right end of the rules for this width. The λ row at 100 has no unit
                            // label.
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            // For three supports the two span columns are centered at 235 and 343,
                            // 108 apart. These first two positions are reused for four to six
                            // supports, where further columns follow at 450, 565 and 671.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 80, centerFormat);
                            // For every support count each column repeats its x across the four
                            // rows, so a span's Ieff D, Ieff L, Ieff LS and λ form one vertical
                            // column.
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 135, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 243, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 135, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 243, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 350, 100, centerFormat);
                            // The unit labels move with the rule width: x = 100 + 416 = 516 here,
                            // matching the rule end for four supports, and 632 and 748 for five
                            // and six supports.
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 416, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 416, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 416, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            // Five supports add the fourth span at 565, so the columns are 235,
                            // 343, 450 and 565, with units at 632.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 135, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 243, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 350, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[4].ToString("F2"), NormalArial10, Brushes.Black, 100 + 465, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 532, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 532, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 532, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            // A six-support beam prints all five interior spans, indices 1 to 5.
                            // Index 6 is read only when a left cantilever exists, so this branch
                            // never reads it.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 571, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 571, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 135, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 243, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 571, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 135, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 243, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 350, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[4].ToString("F2"), NormalArial10, Brushes.Black, 100 + 465, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[5].ToString("F2"), NormalArial10, Brushes.Black, 100 + 571, 100, centerFormat);
                            // The unit labels at 748 close the widest layout. The last value
                            // column is centered at 671, so the gap between the last value and the
                            // unit is 77.
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 648, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 648, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 648, 80);
                        }
                    }
                    else
                if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                    {
                        // The left-cantilever column (index 6) is placed with sf at 100 from the
                        // margin. Lambda for that column sits at 90, and the interior spans follow
                        // it, centered with centerFormat.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // Compared with the no-cantilever layout, the single interior column
                            // of a two-support beam moves from 285 to 305. This leaves the
                            // cantilever value at 200 clear of it.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 205, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 205, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 205, 80, centerFormat);
                            // The left cantilever's λ is drawn at 190, 10 left of the Ieff values
                            // above it. This holds for every support count of this branch and of
                            // the two-cantilever branch.
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[6].ToString("F2"), NormalArial10, Brushes.Black, 100 + 90, 100, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 205, 100, centerFormat);
                            // With only a left cantilever, the unit labels keep the no-cantilever
                            // positions: 400 for two and three supports.
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 40, sf);
                            // With a left cantilever and three or more supports, the interior
                            // columns sit at 250, 348, 450, 565 and 671. Only the first two shift
                            // compared with the no-cantilever layout (235, 343).
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[6].ToString("F2"), NormalArial10, Brushes.Black, 100 + 90, 100, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 150, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 248, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 300, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            // Four supports add the third span at 450, the same x as without a
                            // cantilever, and the unit labels move out to 516.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[6].ToString("F2"), NormalArial10, Brushes.Black, 100 + 90, 100, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 150, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 248, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 350, 100, centerFormat);
                            // From four supports the unit labels return to the width-dependent
                            // positions 516, 632 and 748 used without cantilevers, because the
                            // left cantilever adds no column at the right end.
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 416, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 416, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 416, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            // Five supports with a left cantilever print indices 6, 1, 2, 3 and 4
                            // in that order from left to right. The fourth span is at 565 and the
                            // units are at 632.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[6].ToString("F2"), NormalArial10, Brushes.Black, 100 + 90, 100, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 150, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 248, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 350, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[4].ToString("F2"), NormalArial10, Brushes.Black, 100 + 465, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 532, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 532, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 532, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            // Six supports give the widest left-cantilever row: the cantilever at
                            // 200 and the interior spans at 250, 348, 450, 565 and 671, with units
                            // at 748.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 571, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 571, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 150, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 248, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 350, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 465, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 571, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[6].ToString("F2"), NormalArial10, Brushes.Black, 100 + 90, 100, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 150, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 248, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 350, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[4].ToString("F2"), NormalArial10, Brushes.Black, 100 + 465, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[5].ToString("F2"), NormalArial10, Brushes.Black, 100 + 571, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 648, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 648, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 648, 80);
                        }
                    }
                else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                    {
                        // With only a right cantilever, its value is drawn with sf at 100 + 305 =
                        // 405 for two and three supports. The unit labels move 15 further right,
                        // to 415, to stay beyond it.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            // For two supports the interior span stays at 285, as without
                            // cantilevers. Only the extra right-hand column and the unit position
                            // change.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 185, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 185, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 185, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 185, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[7].ToString("F2"), NormalArial10, Brushes.Black, 100 + 305, 100, sf);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            // For three supports the interior columns sit at 225 and 320 here,
                            // closer together than the 235 and 343 used without cantilevers, so
                            // the right cantilever at 405 fits before the units.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 125, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 220, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[7].ToString("F2"), NormalArial10, Brushes.Black, 100 + 305, 100, sf);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 40, centerFormat);
                            // From four supports the right-cantilever column moves with the
                            // support count: 515, 631 and 747 for four, five and six supports. The
                            // unit labels follow 15 beyond it, at 530, 646 and 762.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 415, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 415, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 415, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 125, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 220, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 325, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[7].ToString("F2"), NormalArial10, Brushes.Black, 100 + 415, 100, sf);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 430, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 430, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 430, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            // The interior columns of this branch sit at 225, 320, 425, 525 and
                            // 635 for the first to fifth span. Each count uses as many of them as
                            // it has spans.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 531, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 531, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 531, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 125, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 220, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 325, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[4].ToString("F2"), NormalArial10, Brushes.Black, 100 + 425, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[7].ToString("F2"), NormalArial10, Brushes.Black, 100 + 531, 100, sf);
                            // For five supports the right cantilever is at 631 and the unit labels
                            // start at 646.
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 546, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 546, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 546, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            // The widest right-cantilever row puts five interior spans before
                            // index 7 at 747, with units at 762, the rightmost unit position of
                            // the four branches.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 535, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 647, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 535, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 647, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 125, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 535, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 647, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 125, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 220, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 325, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[4].ToString("F2"), NormalArial10, Brushes.Black, 100 + 425, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[5].ToString("F2"), NormalArial10, Brushes.Black, 100 + 535, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[7].ToString("F2"), NormalArial10, Brushes.Black, 100 + 647, 100, sf);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 662, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 662, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 662, 80);
                        }
                    }
                else
                if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                    {
                        // With both cantilevers, index 6 opens each row at 200 and index 7 closes
                        // it, both drawn with sf, and the interior spans sit between them. For two
                        // supports the positions are 200, 285 and 405, with units at 415.
                        if (_beamModel.Geometry.NumberOfSupports == 2)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 185, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 185, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 185, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[6].ToString("F2"), NormalArial10, Brushes.Black, 100 + 90, 100, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 185, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[7].ToString("F2"), NormalArial10, Brushes.Black, 100 + 305, 100, sf);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 3)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 40, sf);
                            // For three supports the interior columns are at 245 and 320, between
                            // the left cantilever at 200 and the right one at 405. The units stay
                            // at 415.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 145, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 145, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 145, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 220, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 305, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[6].ToString("F2"), NormalArial10, Brushes.Black, 100 + 90, 100, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 145, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 220, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[7].ToString("F2"), NormalArial10, Brushes.Black, 100 + 305, 100, sf);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 315, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 4)
                        {
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 40, sf);
                            // From four supports the interior columns are at 240, 328, 425, 525
                            // and 635, and the right cantilever at 515, 631 or 747 as in the
                            // right-only branch. The unit labels sit at 525, 641 and 757, 10
                            // beyond the cantilever rather than 15.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 140, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 228, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 415, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 140, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 228, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 415, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 140, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 228, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 415, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[6].ToString("F2"), NormalArial10, Brushes.Black, 100 + 90, 100, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 140, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 228, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 325, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[7].ToString("F2"), NormalArial10, Brushes.Black, 100 + 415, 100, sf);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 425, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 425, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 425, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 5)
                        {
                            // Five supports with both cantilevers print seven values per row: 6,
                            // 1, 2, 3, 4 and 7, each row ending at 631, followed by units at 641.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 140, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 228, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 531, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 140, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 228, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 531, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 140, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 228, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 531, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[6].ToString("F2"), NormalArial10, Brushes.Black, 100 + 90, 100, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 140, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 228, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 325, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[4].ToString("F2"), NormalArial10, Brushes.Black, 100 + 425, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[7].ToString("F2"), NormalArial10, Brushes.Black, 100 + 531, 100, sf);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 541, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 541, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 541, 80);
                        }
                        else if (_beamModel.Geometry.NumberOfSupports == 6)
                        {
                            // Six supports with both cantilevers give the longest row, indices 6
                            // and 1 to 5 and then 7, from x 200 to 747, with units at 757.
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 140, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 228, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 535, 40, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDead[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 647, 40, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 140, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 228, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 535, 60, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgDeadPlusLive[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 647, 60, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[6].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 100, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[1].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 140, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[2].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 228, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[3].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 325, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[4].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 425, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[5].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 535, 80, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.IeffAvgLiveSustained[7].ToString("#,#"), NormalArial10, Brushes.Black, 100 + 647, 80, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[6].ToString("F2"), NormalArial10, Brushes.Black, 100 + 90, 100, sf);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[1].ToString("F2"), NormalArial10, Brushes.Black, 100 + 140, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[2].ToString("F2"), NormalArial10, Brushes.Black, 100 + 228, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[3].ToString("F2"), NormalArial10, Brushes.Black, 100 + 325, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[4].ToString("F2"), NormalArial10, Brushes.Black, 100 + 425, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[5].ToString("F2"), NormalArial10, Brushes.Black, 100 + 535, 100, centerFormat);
                            e.Graphics.DrawString(_beamModel.OutputVariables.Lambda[7].ToString("F2"), NormalArial10, Brushes.Black, 100 + 647, 100, sf);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 657, 40);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 657, 60);
                            e.Graphics.DrawString(_beamModel.UnitsVariables.In4, NormalArial10, Brushes.Black, 100 + 657, 80);
                        }
                    }
                    // The LS factor is LiveContinuousPercent divided by 100 and shown with two
                    // decimals, so 25 prints "LS = 0.25(L+Lr)".
                    e.Graphics.DrawString("LS = " + ((_beamModel.Loads.LiveContinuousPercent) / 100D).ToString("F2") + "(L+Lr)", NormalArial10, Brushes.Black, 100 + 14, 120);
                    // The LT formula is a fixed string on the same row at y 120, starting at x
                    // 220.
                    e.Graphics.DrawString("LT = L+Lr+λ(D+LS)", NormalArial10, Brushes.Black, 100 + 120, 120);

                    // Pulling the origin up 60 gives the block a net advance of 140. Together with
                    // the 220 that follows, the reinforcement table lands 360 below the entry
                    // origin, or 220 below when this block is skipped.
                    e.Graphics.TranslateTransform(0, -60);
                } // end of Deflection
                  //------------------------------------------------
                e.Graphics.TranslateTransform(0, 220);

                // REINFORCEMENT
                e.Graphics.DrawString("REINFORCEMENT", BoldArial10, Brushes.Green, 250, 0, centerFormat);
                // The reinforcement rows share one pattern: a dotted label at x 100, the ratio
                // with two decimals at 370 using sf, and a marker at 390. The marker reads NG in
                // red when the unrounded ratio is above 1 and OK in green otherwise.
                e.Graphics.DrawLine(Pens.Black, 100, 15, 400, 15);
                e.Graphics.DrawLine(Pens.Black, 100, 17, 400, 17);
                e.Graphics.DrawString("Min. Steel Area  As min Ratio  ......", NormalArial10, Brushes.Black, 100, 20);
                // Because the test uses the stored value and the text uses "F2", a ratio of
                // exactly 1 gives OK, while 1.004 shows as 1.00 yet gives NG.
                e.Graphics.DrawString(_beamModel.OutputVariables.AsMinRatioMaximum.ToString("F2"), NormalArial10, Brushes.Black, 100 + 270, 20, sf);
                if (_beamModel.OutputVariables.AsMinRatioMaximum > 1)
                {
                    // The NG and OK markers have no unit and start at x 390, 20 beyond the value
                    // position, on the same row as their ratio.
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 390, 20);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 390, 20);
                }

                // Each row is 20 below the previous one, from y 20 for the minimum steel area to y
                // 160 for the stirrup legs.
                e.Graphics.DrawString("Max. Steel Area  As max Ratio  ....", NormalArial10, Brushes.Black, 100, 40);
                e.Graphics.DrawString(_beamModel.OutputVariables.AsMaxRatioMaximum.ToString("F2"), NormalArial10, Brushes.Black, 100 + 270, 40, sf);
                if (_beamModel.OutputVariables.AsMaxRatioMaximum > 1)
                {
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 390, 40);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 390, 40);
                }
                e.Graphics.DrawString("Rebars Min Spacing Smin Ratio  ..", NormalArial10, Brushes.Black, 100, 60);
                // The Smin, Smax and stirrup-leg ratios are each read as the array element at an
                // index stored by the calculations (SminIndex, SmaxIndex,
                // StirrupsLegSpacingIndex).
                e.Graphics.DrawString(_beamModel.Calculations.SminRatio[_beamModel.Calculations.SminIndex].ToString("F2"), NormalArial10, Brushes.Black, 100 + 270, 60, sf);
                // The element shown and the element tested are the same one, so the printed number
                // and its marker always agree about which entry governs.
                if (_beamModel.Calculations.SminRatio[_beamModel.Calculations.SminIndex] > 1)
                {
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 390, 60);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 390, 60);
                }
                e.Graphics.DrawString("Rebars Max Spacing Smax Ratio  ", NormalArial10, Brushes.Black, 100, 80);
                // SmaxRatio follows the same rule as SminRatio: one indexed element is printed and
                // compared with 1.
                e.Graphics.DrawString(_beamModel.Calculations.SmaxRatio[_beamModel.Calculations.SmaxIndex].ToString("F2"), NormalArial10, Brushes.Black, 100 + 270, 80, sf);
                if (_beamModel.Calculations.SmaxRatio[_beamModel.Calculations.SmaxIndex] > 1)
                {
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 390, 80);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 390, 80);
                }
                e.Graphics.DrawString("Shear Vs/Vs max Ratio  ................", NormalArial10, Brushes.Black, 100, 100);
                // VsMaxRatio, AvSMinRatio and StirrupsSpacingRatio are single values that are
                // printed and tested directly, with the same > 1 threshold as the steel-area rows.
                e.Graphics.DrawString(_beamModel.Calculations.VsMaxRatio.ToString("F2"), NormalArial10, Brushes.Black, 100 + 270, 100, sf);
                if (_beamModel.Calculations.VsMaxRatio > 1)
                {
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 390, 100);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 390, 100);
                }
                e.Graphics.DrawString("Min. Stirrups Area Av/s Ratio  .......", NormalArial10, Brushes.Black, 100, 120);
                e.Graphics.DrawString(_beamModel.Calculations.AvSMinRatio.ToString("F2"), NormalArial10, Brushes.Black, 100 + 270, 120, sf);
                if (_beamModel.Calculations.AvSMinRatio > 1)
                {
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 390, 120);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 390, 120);
                }
                e.Graphics.DrawString("Stirrups Spacing s max Ratio  .......", NormalArial10, Brushes.Black, 100, 140);
                // StirrupsSpacingRatio comes from OutputVariables, while the shear and
                // stirrup-area ratios above come from Calculations. All are tested the same way.
                e.Graphics.DrawString(_beamModel.OutputVariables.StirrupsSpacingRatio.ToString("F2"), NormalArial10, Brushes.Black, 100 + 270, 140, sf);
                if (_beamModel.OutputVariables.StirrupsSpacingRatio > 1)
                {
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 390, 140);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 390, 140);
                }
                e.Graphics.DrawString("Stirrups Min. # of Legs Ratio  ........", NormalArial10, Brushes.Black, 100, 160);
                // The leg ratio closes the seventh and last row at y 160.
                e.Graphics.DrawString(_beamModel.Calculations.StirrupsLegSpacingRatio[_beamModel.Calculations.StirrupsLegSpacingIndex].ToString("F2"), NormalArial10, Brushes.Black, 100 + 270, 160, sf);
                if (_beamModel.Calculations.StirrupsLegSpacingRatio[_beamModel.Calculations.StirrupsLegSpacingIndex] > 1)
                {
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 390, 160);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 390, 160);
                }
                // The maximum-deflection table starts 200 below the reinforcement table's origin,
                // below the seven check rows that end near y 175.
                e.Graphics.TranslateTransform(0, 200);
                // LDeltaControls picks the table's form: 0 gives absolute deflections in the unit
                // named by UnitsVariables.Inches, and any other value gives span-to-deflection
                // ratios L/δ.
                if (_beamModel.OutputVariables.LDeltaControls == 0)
                {
                    e.Graphics.DrawString("MAX. DEFLECTIONS (" + _beamModel.UnitsVariables.Inches + ")", BoldArial10, Brushes.Green, 250, 0, centerFormat);
                    e.Graphics.DrawLine(Pens.Black, 100, 15, 400, 15);
                    e.Graphics.DrawLine(Pens.Black, 100, 17, 400, 17);
                    // The header string spaces its column titles over the value columns at 270,
                    // 330 and 390, where each value is placed with sf, and the marker column at
                    // 400.
                    e.Graphics.DrawString("Type        Load             δ          Allow.     Ratio", NormalArial10, Brushes.DarkRed, 100, 20);
                    e.Graphics.DrawLine(Pens.Black, 100, 35, 400, 35);
                    e.Graphics.DrawString("A", NormalArial10, Brushes.Black, 100 + 10, 40);
                    e.Graphics.DrawString("Lr, S, W", NormalArial10, Brushes.Black, 100 + 82, 40, centerFormat);
                    // DeflectionInteriorControls == "y" selects the interior maxima and the
                    // Allow_delta limits. Any other value selects the cantilever results together
                    // with the AllowCantilever_delta limits.
                    if ((_beamModel.OutputVariables.DeflectionInteriorControls == "y"))
                    {
                        // MaxDeflectionLiveSnowWind and the limit are both shown with two
                        // decimals, so 0.4567 prints 0.46.
                        e.Graphics.DrawString(_beamModel.OutputVariables.MaxDeflectionLiveSnowWind.ToString("F2"), NormalArial10, Brushes.Black, 100 + 170, 40, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_delta_A.ToString("F2"), NormalArial10, Brushes.Black, 100 + 230, 40, sf);
                    }
                    else
                    {
                        // Row 6 of Deflection feeds row A, row 2 feeds row B, and row 8 feeds both
                        // long-term rows C and D. Columns 6 and 7 hold the left and right
                        // cantilever entries, and Math.Max shows the larger, e.g. 0.12 and 0.31
                        // print 0.31.
                        e.Graphics.DrawString((Math.Max(_beamModel.OutputVariables.Deflection[6, 6], _beamModel.OutputVariables.Deflection[6, 7])).ToString("F2"), NormalArial10, Brushes.Black, 100 + 170, 40, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_delta_A.ToString("F2"), NormalArial10, Brushes.Black, 100 + 230, 40, sf);
                    }
                    // Ratio 
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_A.ToString("F2"), NormalArial10, Brushes.Black, 100 + 290, 40, sf);
                    e.Graphics.DrawString("B", NormalArial10, Brushes.Black, 100 + 10, 60);
                    e.Graphics.DrawString("Live Load", NormalArial10, Brushes.Black, 100 + 82, 60, centerFormat);
                    if ((_beamModel.OutputVariables.DeflectionInteriorControls == "y"))
                    {
                        // Row B uses the live-load maximum and Allow_delta_B in the interior case.
                        e.Graphics.DrawString(_beamModel.OutputVariables.MaxDeflectionLive.ToString("F2"), NormalArial10, Brushes.Black, 100 + 170, 60, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_delta_B.ToString("F2"), NormalArial10, Brushes.Black, 100 + 230, 60, sf);
                    }
                    else
                    {
                        // In the cantilever case row B reads row 2 of Deflection, so a change to
                        // the row layout of that array affects A to D separately.
                        e.Graphics.DrawString((Math.Max(_beamModel.OutputVariables.Deflection[2, 6], _beamModel.OutputVariables.Deflection[2, 7])).ToString("F2"), NormalArial10, Brushes.Black, 100 + 170, 60, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_delta_B.ToString("F2"), NormalArial10, Brushes.Black, 100 + 230, 60, sf);
                    }
                    // The ratio comes from DeflectionRatio_B as stored, not from the two rounded
                    // numbers printed beside it.
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_B.ToString("F2"), NormalArial10, Brushes.Black, 100 + 290, 60, sf);
                    e.Graphics.DrawString("C", NormalArial10, Brushes.Black, 100 + 10, 80);
                    e.Graphics.DrawString("Long-Term", NormalArial10, Brushes.Black, 100 + 82, 80, centerFormat);
                    if ((_beamModel.OutputVariables.DeflectionInteriorControls == "y"))
                    {
                        // Rows C and D print the same long-term deflection, MaxDeflectionLT, and
                        // differ only in the limit: Allow_delta_C for C and Allow_delta_D for D.
                        e.Graphics.DrawString(_beamModel.OutputVariables.MaxDeflectionLT.ToString("F2"), NormalArial10, Brushes.Black, 100 + 170, 80, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_delta_C.ToString("F2"), NormalArial10, Brushes.Black, 100 + 230, 80, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString((Math.Max(_beamModel.OutputVariables.Deflection[8, 6], _beamModel.OutputVariables.Deflection[8, 7])).ToString("F2"), NormalArial10, Brushes.Black, 100 + 170, 80, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_delta_C.ToString("F2"), NormalArial10, Brushes.Black, 100 + 230, 80, sf);
                    }
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_C.ToString("F2"), NormalArial10, Brushes.Black, 100 + 290, 80, sf);
                    e.Graphics.DrawString("D", NormalArial10, Brushes.Black, 100 + 10, 100);
                    e.Graphics.DrawString("Long-Term", NormalArial10, Brushes.Black, 100 + 82, 100, centerFormat);
                    if ((_beamModel.OutputVariables.DeflectionInteriorControls == "y"))
                    {
                        e.Graphics.DrawString(_beamModel.OutputVariables.MaxDeflectionLT.ToString("F2"), NormalArial10, Brushes.Black, 100 + 170, 100, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_delta_D.ToString("F2"), NormalArial10, Brushes.Black, 100 + 230, 100, sf);
                    }
                    else
                    {
                        // The cantilever long-term value for row D repeats row C's Math.Max of
                        // Deflection[8, 6] and [8, 7]. Only the AllowCantilever_delta_D limit
                        // differs.
                        e.Graphics.DrawString((Math.Max(_beamModel.OutputVariables.Deflection[8, 6], _beamModel.OutputVariables.Deflection[8, 7])).ToString("F2"), NormalArial10, Brushes.Black, 100 + 170, 100, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_delta_D.ToString("F2"), NormalArial10, Brushes.Black, 100 + 230, 100, sf);
                    }
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_D.ToString("F2"), NormalArial10, Brushes.Black, 100 + 290, 100, sf);
                }
                else
                {
                    // MAX. DEFLECTIONS (L/δ)
                    e.Graphics.DrawString("MAX. DEFLECTIONS  L/δ", BoldArial10, Brushes.Green, 250, 0, centerFormat);
                    e.Graphics.DrawLine(Pens.Black, 100, 15, 400, 15);
                    e.Graphics.DrawLine(Pens.Black, 100, 17, 400, 17);
                    // In this form the δ column holds L/δ and the Allow. column its limit, both as
                    // whole numbers with "F0". The ratio keeps two decimals.
                    e.Graphics.DrawString("Type        Load            L/δ        Allow.     Ratio", NormalArial10, Brushes.DarkRed, 100, 20);
                    e.Graphics.DrawLine(Pens.Black, 100, 35, 400, 35);
                    e.Graphics.DrawString("A", NormalArial10, Brushes.Black, 100 + 10, 40);
                    e.Graphics.DrawString("Lr, S, W", NormalArial10, Brushes.Black, 100 + 82, 40, centerFormat);
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        // L/δ divides the span length at index K_maxDeflectionLiveSnowWind, times
                        // UnitDivider, by the interior maximum, and Math.Min caps the result at
                        // 9999. A length of 20, a divider of 12 and a deflection of 0.4 give 600,
                        // which prints as 600, while any quotient above 9999 prints 9999.
                        e.Graphics.DrawString(Math.Min(9999d, _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLiveSnowWind] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLiveSnowWind).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 40, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_LDelta_A.ToString("F0"), NormalArial10, Brushes.Black, 100 + 230, 40, sf);
                    }
                    else
                    {
                        // In the cantilever case with both cantilevers, the smaller L/δ of the two
                        // sides is shown, e.g. left 480 and right 350 print 350. A left-only beam
                        // uses span 6 with column 6, and every other case uses span 7 with column
                        // 7.
                        if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            e.Graphics.DrawString((Math.Min(9999d, Math.Min(_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 6], _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 7]))).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 40, sf);
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y")
                        {
                            e.Graphics.DrawString((Math.Min(9999d, _beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 6])).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 40, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString((Math.Min(9999d, _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[6, 7])).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 40, sf);
                        }
                        // The cantilever limit is printed once after whichever of the three
                        // cantilever formulas ran.
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_LDelta_A.ToString("F0"), NormalArial10, Brushes.Black, 100 + 230, 40, sf);
                    }
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_A.ToString("F2"), NormalArial10, Brushes.Black, 100 + 290, 40, sf);
                    e.Graphics.DrawString("B", NormalArial10, Brushes.Black, 100 + 10, 60);
                    e.Graphics.DrawString("Live Load", NormalArial10, Brushes.Black, 100 + 82, 60, centerFormat);
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        // This uses the same span-length formula as row A, but with
                        // K_maxDeflectionLive and MaxDeflectionLive from the live-load results.
                        e.Graphics.DrawString(Math.Min(9999d, _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLive] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLive).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 60, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_LDelta_B.ToString("F0"), NormalArial10, Brushes.Black, 100 + 230, 60, sf);
                    }
                    else
                    {
                        if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // For two cantilevers this row compares the two ratios only with each
                            // other, so the printed value is the smaller of them.
                            e.Graphics.DrawString(Math.Min(_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 6], _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 7]).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 60, sf);
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y")
                        {
                            // A left cantilever alone divides span 6 by Deflection[2, 6], row B's
                            // live-load entry for that side.
                            e.Graphics.DrawString(Math.Min(9999d, _beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 6]).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 60, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString(Math.Min(9999d, _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[2, 7]).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 60, sf);
                        }
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_LDelta_B.ToString("F0"), NormalArial10, Brushes.Black, 100 + 230, 60, sf);
                    }
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_B.ToString("F2"), NormalArial10, Brushes.Black, 100 + 290, 60, sf);
                    e.Graphics.DrawString("C", NormalArial10, Brushes.Black, 100 + 10, 80);
                    e.Graphics.DrawString("Long-Term", NormalArial10, Brushes.Black, 100 + 82, 80, centerFormat);
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        // Rows C and D both use K_maxDeflectionLT and MaxDeflectionLT, so their
                        // L/δ values are equal and only the limits Allow_LDelta_C and
                        // Allow_LDelta_D differ.
                        e.Graphics.DrawString(Math.Min(9999d, _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLT).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 80, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_LDelta_C.ToString("F0"), NormalArial10, Brushes.Black, 100 + 230, 80, sf);
                    }
                    else
                    {
                        if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // Long-term cantilever values come from row 8 of Deflection, for both
                            // row C and row D.
                            e.Graphics.DrawString(Math.Min(_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 6], _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 7]).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 80, sf);
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y")
                        {
                            e.Graphics.DrawString((Math.Min(9999d, _beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 6])).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 80, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString((Math.Min(9999d, _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 7])).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 80, sf);
                        }
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_LDelta_C.ToString("F0"), NormalArial10, Brushes.Black, 100 + 230, 80, sf);
                    }
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_C.ToString("F2"), NormalArial10, Brushes.Black, 100 + 290, 80, sf);
                    e.Graphics.DrawString("D", NormalArial10, Brushes.Black, 100 + 10, 100);
                    e.Graphics.DrawString("Long-Term", NormalArial10, Brushes.Black, 100 + 82, 100, centerFormat);
                    if (_beamModel.OutputVariables.DeflectionInteriorControls == "y")
                    {
                        e.Graphics.DrawString(Math.Min(9999d, _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.K_maxDeflectionLT] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.MaxDeflectionLT).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 100, sf);
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.Allow_LDelta_D.ToString("F0"), NormalArial10, Brushes.Black, 100 + 230, 100, sf);
                    }
                    else
                    {
                        if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                        {
                            // Row D repeats row C's cantilever computation with row 8 of
                            // Deflection, so the two rows show the same L/δ here too.
                            e.Graphics.DrawString(Math.Min(_beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 6], _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 7]).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 100, sf);
                        }
                        else if (_beamModel.Geometry.LeftCantExists == "y")
                        {
                            e.Graphics.DrawString((Math.Min(9999d, _beamModel.Geometry.SpanLength[6] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 6])).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 100, sf);
                        }
                        else
                        {
                            e.Graphics.DrawString((Math.Min(9999d, _beamModel.Geometry.SpanLength[7] * _beamModel.UnitsVariables.UnitDivider / _beamModel.OutputVariables.Deflection[8, 7])).ToString("F0"), NormalArial10, Brushes.Black, 100 + 170, 100, sf);
                        }
                        e.Graphics.DrawString(_beamModel.CriteriaVariables.AllowCantilever_LDelta_D.ToString("F0"), NormalArial10, Brushes.Black, 100 + 230, 100, sf);
                    }
                    e.Graphics.DrawString(_beamModel.OutputVariables.DeflectionRatio_D.ToString("F2"), NormalArial10, Brushes.Black, 100 + 290, 100, sf);
                }
                // The NG/OK markers at x 400 are shared by both table forms and test the stored
                // ratios, so the verdict does not depend on whether δ or L/δ was printed. A ratio
                // of exactly 1 reads OK.
                if (_beamModel.OutputVariables.DeflectionRatio_A > 1)
                {
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 400, 40);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 400, 40);
                }
                if (_beamModel.OutputVariables.DeflectionRatio_B > 1)
                {
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 400, 60);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 400, 60);
                }
                if (_beamModel.OutputVariables.DeflectionRatio_C > 1)
                {
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 400, 80);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 400, 80);
                }
                if (_beamModel.OutputVariables.DeflectionRatio_D > 1)
                {
                    e.Graphics.DrawString("NG", NormalArial10, Brushes.Red, 400, 100);
                }
                else
                {
                    e.Graphics.DrawString("OK", NormalArial10, Brushes.Green, 400, 100);
                }
                // A gray rule under row D separates the table from four legend lines for
                // categories A to D, at y 120 to 180.
                e.Graphics.DrawLine(Pens.Gray, 100, 115, 400, 115);
                e.Graphics.DrawString("A - Roofs not attached to non-structural elements.", NormalArial10, Brushes.Black, 100 + 0, 120);
                e.Graphics.DrawString("B - Floors not attached to non-structural elements.", NormalArial10, Brushes.Black, 100 + 0, 120 + 20);
                e.Graphics.DrawString("C - Attached to elements likely to be damaged.", NormalArial10, Brushes.Black, 100 + 0, 120 + 40);
                e.Graphics.DrawString("D - Attached to elements not likely to be damaged.", NormalArial10, Brushes.Black, 100 + 0, 120 + 60);

                // The materials and design-code blocks form a second column. The origin moves 350
                // right and 220 back up, so the MATERIALS title at local y 20 lands on the same
                // line as the REINFORCEMENT title, 350 to its right.
                e.Graphics.TranslateTransform(350, -220);

                e.Graphics.DrawString("MATERIALS", BoldArial10, Brushes.Green, 250, 20, centerFormat);
                // The double rule under MATERIALS is at y 35 and 37, 20 lower than under the other
                // titles, because this title is drawn at y 20.
                e.Graphics.DrawLine(Pens.Black, 100, 35, 400, 35);
                e.Graphics.DrawLine(Pens.Black, 100, 37, 400, 37);
                // Labels and values are on rows 40 to 140, 20 apart. Numeric values are placed
                // with sf at 360, the two distribution names at 380 and 390, and the unit labels
                // for rows 40, 80 and 120 start at 370.
                e.Graphics.DrawString("Concrete Strength  f'c  ............", NormalArial10, Brushes.Black, 100, 40);
                e.Graphics.DrawString("Compression Strain Limit  ......", NormalArial10, Brushes.Black, 100, 40 + 20);
                e.Graphics.DrawString("Concrete density  ...................", NormalArial10, Brushes.Black, 100, 40 + 40);
                e.Graphics.DrawString("Concrete Stress-Strain  ........", NormalArial10, Brushes.Black, 100, 40 + 60);
                e.Graphics.DrawString("Rebar Steel Strength  fy  .........", NormalArial10, Brushes.Black, 100, 40 + 80);
                e.Graphics.DrawString("Steel Stress-Strain  .........", NormalArial10, Brushes.Black, 100, 40 + 100);
                // f'c and fy use one decimal and the density none, so 4 prints 4.0 and 150.4
                // prints 150.
                e.Graphics.DrawString(_beamModel.Materials.Fc.ToString("F1"), NormalArial10, Brushes.Blue, 100 + 260, 0 + 40, sf);
                // ConcreteStrainLimit uses the plain ToString, so its digits follow the value's
                // default formatting for the current culture instead of a fixed number of
                // decimals.
                e.Graphics.DrawString(_beamModel.Materials.ConcreteStrainLimit.ToString(), NormalArial10, Brushes.Blue, 100 + 260, 0 + 60, sf);
                e.Graphics.DrawString(_beamModel.Materials.ConcreteDensity.ToString("F0"), NormalArial10, Brushes.Blue, 100 + 260, 0 + 80, sf);
                // ConcDistribution 1 names Hognestad and every other value Whitney. In the same
                // way, SteelDistribution 1 names Elasto-plastic and every other value Strain
                // hardening.
                if (_beamModel.Materials.ConcDistribution == 1)
                { // Hognestad
                    e.Graphics.DrawString("Hognestad", NormalArial10, Brushes.Blue, 100 + 280, 0 + 100, sf);
                }
                else
                { // Whitney
                    e.Graphics.DrawString("Whitney", NormalArial10, Brushes.Blue, 100 + 280, 0 + 100, sf);
                }

                e.Graphics.DrawString(_beamModel.Materials.Fy.ToString("F1"), NormalArial10, Brushes.Blue, 100 + 260, 0 + 120, sf);
                if (_beamModel.Materials.SteelDistribution == 1)
                {
                    e.Graphics.DrawString("Elasto-plastic", NormalArial10, Brushes.Blue, 100 + 290, 0 + 140, sf);
                }
                else
                {
                    e.Graphics.DrawString("Strain hardening", NormalArial10, Brushes.Blue, 100 + 290, 0 + 140, sf);
                }
                // Ksi is drawn for both strengths, on rows 40 and 120, and Pcf for the density on
                // row 80. The strain limit and the two distributions have no unit.
                e.Graphics.DrawString(_beamModel.UnitsVariables.Ksi, NormalArial10, Brushes.Black, 100 + 270, 0 + 40);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Pcf, NormalArial10, Brushes.Black, 100 + 270, 0 + 80);
                e.Graphics.DrawString(_beamModel.UnitsVariables.Ksi, NormalArial10, Brushes.Black, 100 + 270, 0 + 120);
                // DESIGN CODES sits 160 below the materials origin. Its rows at 40 and 60 hold the
                // concrete code and either the combinations code or "Pre-combined", both starting
                // at x 320.
                e.Graphics.TranslateTransform(0, 160);
                e.Graphics.DrawString("DESIGN CODES", BoldArial10, Brushes.Green, 250, 20, centerFormat);
                e.Graphics.DrawLine(Pens.Black, 100, 35, 400, 35);
                e.Graphics.DrawLine(Pens.Black, 100, 37, 400, 37);
                e.Graphics.DrawString("Concrete Design  ..................", NormalArial10, Brushes.Black, 100, 40);
                e.Graphics.DrawString("Load Combinations  ..............", NormalArial10, Brushes.Black, 100, 40 + 20);
                e.Graphics.DrawString(_beamModel.CriteriaVariables.ConcreteCode, NormalArial10, Brushes.Blue, 100 + 220, 0 + 40);
                // PreCombined is compared with "n" exactly. Only that value prints
                // CombinationsCode, and every other value prints "Pre-combined", the same split
                // used for the combination list below.
                if (_beamModel.Loads.PreCombined == "n")
                {
                    e.Graphics.DrawString(_beamModel.CriteriaVariables.CombinationsCode, NormalArial10, Brushes.Blue, 100 + 220, 0 + 60);
                }
                else
                {
                    e.Graphics.DrawString("Pre-combined", NormalArial10, Brushes.Blue, 100 + 220, 0 + 60);
                }
                // Page 1 already holds the load combinations of a beam with three supports or
                // fewer.
                if (_beamModel.Geometry.NumberOfSupports < 4) goto combinationsDone;
                // The load-combination block is placed 100 above the design-code origin, and its
                // own coordinates start at y 200. With no detailed deflection block the running
                // offset is (350, 260) from the entry origin, so the title at local (260, 200)
                // lands at (610, 460), or 140 lower when the deflection block ran.
                e.Graphics.TranslateTransform(0, -100);
                if (_beamModel.Geometry.NumberOfSupports == 3 && (_beamModel.Geometry.LeftCantExists == "y" || _beamModel.Geometry.RightCantExists == "y") || _beamModel.Geometry.NumberOfSupports == 2 && _beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                {
                    e.Graphics.TranslateTransform(-350, -240);
                }
                // The title is centered at 260, midway between the 100 and 420 ends of the double
                // rule drawn under it.
                e.Graphics.DrawString("LOAD COMBINATIONS", BoldArial10, Brushes.Green, 260, 200, centerFormat);

                e.Graphics.DrawLine(Pens.Black, 100, 215, 420, 215);
                e.Graphics.DrawLine(Pens.Black, 100, 217, 420, 217);
                // The SERVICE and FACTORED headings are centered at 170 and 350, over two short
                // rules at y 236, one from 100 to 240 and one from 280 to 420.
                e.Graphics.DrawString(" SERVICE", NormalArial10, Brushes.DarkRed, 170, 220, centerFormat);
                e.Graphics.DrawString("FACTORED", NormalArial10, Brushes.DarkRed, 350, 220, centerFormat);

                e.Graphics.DrawLine(Pens.Black, 100, 236, 240, 236);
                e.Graphics.DrawLine(Pens.Black, 280, 236, 420, 236);
                if (_beamModel.Loads.PreCombined == "n")
                {
                    // The service column is drawn 15 left of the block origin. The shift is undone
                    // before the factored column, which is drawn 10 to the right and shifted back
                    // at the end, so the transform leaves this branch as it entered.
                    e.Graphics.TranslateTransform(-15, 0);
                    // Service row n sits at y 238 + 20 × (n − 1), with the GraphImage6c bitmap
                    // drawn at its own size and the number drawn over it. One-digit numbers start
                    // at 107 and two-digit ones at 104, e.g. row 10 at y 418 with its number at
                    // (104, 421).
                    e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 238);
                    e.Graphics.DrawString("1", tinyMicrosoft, Brushes.DarkRed, 100 + 7, 0 + 241);
                    // A marker for row n is drawn only when NumberOfFactoredCombs is at least n,
                    // so a count of 5 draws markers 1 to 5. The service markers stop at 13 and the
                    // factored circles below at 12, whatever the count.
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 1)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 258);
                        e.Graphics.DrawString("2", tinyMicrosoft, Brushes.DarkRed, 100 + 7, 0 + 261);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 2)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 278);
                        e.Graphics.DrawString("3", tinyMicrosoft, Brushes.DarkRed, 100 + 7, 0 + 281);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 3)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 298);
                        e.Graphics.DrawString("4", tinyMicrosoft, Brushes.DarkRed, 100 + 7, 0 + 301);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 4)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 318);
                        e.Graphics.DrawString("5", tinyMicrosoft, Brushes.DarkRed, 100 + 7, 0 + 321);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 5)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 338);
                        e.Graphics.DrawString("6", tinyMicrosoft, Brushes.DarkRed, 100 + 7, 0 + 341);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 6)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 358);
                        e.Graphics.DrawString("7", tinyMicrosoft, Brushes.DarkRed, 100 + 7, 0 + 361);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 7)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 378);
                        e.Graphics.DrawString("8", tinyMicrosoft, Brushes.DarkRed, 100 + 7, 0 + 381);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 8)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 398);
                        e.Graphics.DrawString("9", tinyMicrosoft, Brushes.DarkRed, 100 + 7, 0 + 401);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 9)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 418);
                        // From row 10 on, the number starts 3 units further left than the
                        // one-digit numbers above.
                        e.Graphics.DrawString("10", tinyMicrosoft, Brushes.DarkRed, 100 + 4, 0 + 421);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 10)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 438);
                        e.Graphics.DrawString("11", tinyMicrosoft, Brushes.DarkRed, 100 + 4, 0 + 441);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 11)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 458);
                        e.Graphics.DrawString("12", tinyMicrosoft, Brushes.DarkRed, 100 + 4, 0 + 461);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 12)
                    {
                        e.Graphics.DrawImageUnscaled(_beamModel.GraphImages.GraphImage6c, 100 + 3, 0 + 478);
                        e.Graphics.DrawString("13", tinyMicrosoft, Brushes.DarkRed, 100 + 4, 0 + 481);
                    }
                    // All thirteen ComboService strings are drawn at x 127 beside the markers, on
                    // the same 20-unit rows, without a check against the combination count.
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[1], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 240);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[2], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 260);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[3], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 280);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[4], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 300);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[5], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 320);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[6], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 340);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[7], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 360);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[8], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 380);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[9], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 400);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[10], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 420);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[11], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 440);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[12], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 460);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.ComboService[13], smallMicrosoft, Brushes.Black, 100 + 27, 0 + 480);
                    // Both translations run back to back: +15 undoes the service shift and +10
                    // sets the factored column's offset, a net move of 25 from the service
                    // column's origin.
                    e.Graphics.TranslateTransform(15, 0);
                    e.Graphics.TranslateTransform(10, 0);
                    // Factored row n draws a 16 by 16 circle at (266, 239 + 20 × (n − 1)), with
                    // its number at x 270 (267 for two digits) and 3 units below the circle's top.
                    e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 239, 16, 16);
                    e.Graphics.DrawString("1", tinyMicrosoft, Brushes.Black, 100 + 170, 0 + 242);
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 1)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 259, 16, 16);
                        e.Graphics.DrawString("2", tinyMicrosoft, Brushes.Black, 100 + 170, 0 + 262);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 2)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 279, 16, 16);
                        e.Graphics.DrawString("3", tinyMicrosoft, Brushes.Black, 100 + 170, 0 + 282);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 3)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 299, 16, 16);
                        e.Graphics.DrawString("4", tinyMicrosoft, Brushes.Black, 100 + 170, 0 + 302);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 4)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 319, 16, 16);
                        e.Graphics.DrawString("5", tinyMicrosoft, Brushes.Black, 100 + 170, 0 + 322);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 5)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 339, 16, 16);
                        e.Graphics.DrawString("6", tinyMicrosoft, Brushes.Black, 100 + 170, 0 + 342);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 6)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 359, 16, 16);
                        e.Graphics.DrawString("7", tinyMicrosoft, Brushes.Black, 100 + 170, 0 + 362);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 7)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 379, 16, 16);
                        e.Graphics.DrawString("8", tinyMicrosoft, Brushes.Black, 100 + 170, 0 + 382);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 8)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 399, 16, 16);
                        e.Graphics.DrawString("9", tinyMicrosoft, Brushes.Black, 100 + 170, 0 + 402);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 9)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 419, 16, 16);
                        // As in the service column, two-digit numbers move 3 units left, here from
                        // 270 to 267.
                        e.Graphics.DrawString("10", tinyMicrosoft, Brushes.Black, 100 + 167, 0 + 422);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 10)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 439, 16, 16);
                        e.Graphics.DrawString("11", tinyMicrosoft, Brushes.Black, 100 + 167, 0 + 442);
                    }
                    if (_beamModel.Calculations.NumberOfFactoredCombs > 11)
                    {
                        e.Graphics.DrawEllipse(blackPen, 100 + 166, 0 + 459, 16, 16);
                        e.Graphics.DrawString("12", tinyMicrosoft, Brushes.Black, 100 + 167, 0 + 462);
                    }
                    // The twelve Combo strings are drawn at x 288 on the same rows as the circles,
                    // again without a check against the combination count.
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[1], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 240);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[2], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 260);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[3], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 280);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[4], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 300);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[5], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 320);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[6], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 340);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[7], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 360);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[8], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 380);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[9], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 400);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[10], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 420);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[11], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 440);
                    e.Graphics.DrawString(_beamModel.CombinationsVariables.Combo[12], smallMicrosoft, Brushes.Black, 100 + 188, 0 + 460);
                    // Shifting back by 10 restores the block origin before the shared reset at
                    // combinationsDone.
                    e.Graphics.TranslateTransform(-10, 0);
                }
                else
                {
                    // A pre-combined load set gets one legend line instead of the two lists. It
                    // has a 15-unit circle holding "1" in the 7-point font, at the position of the
                    // first factored row.
                    e.Graphics.DrawString("UD = User-defined", NormalArial10, Brushes.Black, 100 + 188, 240);
                    e.Graphics.DrawString("1", vSmallMicrosoft, Brushes.Black, 100 + 169, 0 + 242);
                    e.Graphics.DrawEllipse(blackPen, 100 + 166, 240, 15, 15);
                }
            // The goto for beams with fewer than four supports lands here, skipping the
            // combination list. The ResetTransform below then discards every translation made
            // since entry, so the footer draws in untranslated page coordinates.
            combinationsDone:
                e.Graphics.ResetTransform();
            }
            else
            {
                // Page 3 of a beam with three supports or fewer holds the torsion summary in
                // place of all the sections above.
                TorsionReport(_beamModel, e, currentDPI, sf);
            }
            //  Footer
            e.Graphics.ResetTransform();
            // The footer is drawn after a second reset, which also covers the torsion branch. It
            // receives the page number before the counter is advanced.
            Footer(_beamModel, e, page);
            // This page always asks for another page: page 3 (torsion) after page 2 of a beam
            // with three supports or fewer, else page 4.
            e.HasMorePages = true;
            // For a three-support beam, the call with page 2 draws the tables and sets page 3, and
            // the next call with page 3 takes the torsion branch and sets 4. A five-support beam
            // called with page 2 draws the tables and goes straight to 4.
            page = page == 2 && _beamModel.Geometry.NumberOfSupports < 4 ? 3 : 4;
            // The Graphics object is disposed as the last step, so nothing may draw on e.Graphics
            // for this page after the method returns.
            e.Graphics.Dispose();
        }   //Page3
    }
}
