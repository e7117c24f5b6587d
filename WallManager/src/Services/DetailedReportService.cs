/*
 * Draws one fixed-layout report page from a WallModel onto the print Graphics, placing every
 * label, value, rule and code reference at fixed coordinates. Most numbers are read straight from
 * the model's sub-objects (Geometry, Loads, Materials, OutputVariables, Calculations,
 * AmplifiedVariables, UnitsVariables, CriteriaVariables), and a few display values are computed
 * inline: the KH/t ratios, masonry d', the allowable deflection, and scaled f'c and weights.
 * Branches choose between concrete and other materials, single- and two-story walls, unit systems
 * and design-code strings, and each of these choices is an exact string comparison. The Graphics
 * transform is state shared across the whole page, so each section's position depends on every
 * translation and branch above it. The method ends by calling Footer, requesting another page,
 * setting page to 2 and disposing the Graphics.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using WallManager.Models;

namespace WallManager.Services
{

    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws report page 10 with five sections: geometry, slenderness, unfactored loads,
        /// material properties and amplified factored roof loads. Every section after the first
        /// places its rows by changing the Graphics transform, not by changing the y values. Any
        /// added or removed TranslateTransform moves everything drawn below it. endCoord is the x
        /// of the right edge, where code references are right-aligned. page is set before returning
        /// so the caller knows which page comes next.
        /// </summary>
        public void Page10(PrintPageEventArgs e, WallModel _wallModel, ref int page, ref int endCoord)
        {
            // Right-aligned numbers end at their x coordinate. This keeps decimals lined up in a
            // column whatever the number of digits.
            StringFormat alignRight = new StringFormat();
            alignRight.Alignment = StringAlignment.Far;
            // Center alignment anchors the middle of a string on its x. GEOMETRY at x 250 is
            // centered over its rules from x 100 to 400, since (100 + 400) / 2 = 250, and the
            // slenderness heading reuses these numbers under its x shift.
            StringFormat alignCenter = new StringFormat();
            alignCenter.Alignment = StringAlignment.Center;
            // Regular text uses the plain font, section headings the bold one, and formulas and
            // bar callouts the italic one.
            Font regularFont = new Font("Microsoft Sans Serif", 8.25F);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25F, FontStyle.Italic);
            Font fontSymbol = new Font("Wingdings", 8.25F);

            Pen penGraph = new Pen(Color.Black);




            // Geometry heading
            e.Graphics.DrawString("GEOMETRY", boldFont, Brushes.Green, 250, 200, alignCenter);
            // Two rules at y 216 and 218 form a double underline below the heading. The same pair
            // appears under every section heading, with only its x span changed.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 216), new Point(400, 216));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 218), new Point(400, 218));

            // Geometry Side A

            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                // Concrete rows run from y 220 to 300 in steps of 20: thickness with the KH/t
                // ratio, the vertical bar callout with d', the vertical ρ check, the horizontal
                // bar callout, then the horizontal ρ check.
                e.Graphics.DrawString("Wall Thickness  .........", regularFont, Brushes.Black, 100, 220);
                // The thickness ends at x 250 and its unit label starts at 260, so a longer number
                // grows leftward without running into the label.
                e.Graphics.DrawString((_wallModel.Geometry.WallThickness).ToString("F1"), regularFont, Brushes.Blue, 250, 220, alignRight);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 260, 220);
                // The single-story path needs TwoStory to equal the exact string "n". Any other
                // value, including "N" or null, takes the two-story branch, both here and at every
                // other TwoStory test on this page.
                if (_wallModel.Geometry.TwoStory == "n")
                {
                    // Shows the ratio Kx * H * UnitDivider / thickness, rounded to a whole number.
                    // Example: Kx 1.0, height 20, divider 12, thickness 8 gives 1.0 * 20 * 12 / 8
                    // = 30. A zero thickness gives an infinite or NaN string, not an exception,
                    // because this is double division.
                    e.Graphics.DrawString("=   KH / " + (_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider / _wallModel.Geometry.WallThickness).ToString("F0"), regularFont, Brushes.Black, 360, 220, alignRight);
                }
                else
                {
                    // For two-story walls the taller of the two story heights controls the ratio.
                    // Example: 14 and 12 use 14.
                    e.Graphics.DrawString("=   KH / " + (_wallModel.Geometry.Kx * Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider / _wallModel.Geometry.WallThickness).ToString("F0"), regularFont, Brushes.Black, 360, 220, alignRight);
                }


                // Only the wording differs between unit systems. "Vert. Bars" is shorter so the
                // metric bar size label still fits before d' at x 350.
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    // The callout is built by concatenation: curtains, a hyphen, bar size, spacing
                    // to one decimal, then the unit label. Example: curtains 2, size "5" and
                    // spacing 12 give "Use 2-5 @ 12.0", followed by the label and "Vertical Bars
                    // ,".
                    e.Graphics.DrawString("Use " + _wallModel.Geometry.Curtains + "-" + _wallModel.Geometry.VertBarSize + " @ " + _wallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vertical Bars ,", italicFont, Brushes.Blue, 100, 240);
                }
                else
                {
                    e.Graphics.DrawString("Use " + _wallModel.Geometry.Curtains + "-" + _wallModel.Geometry.VertBarSize + " @ " + _wallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vert. Bars ,", italicFont, Brushes.Blue, 100, 240);
                }
                // DPrime is a stored value. The whole string, unit label included, is
                // right-aligned so it ends at x 350, on the same row as the bar callout.
                e.Graphics.DrawString("d' = " + _wallModel.OutputVariables.DPrime.ToString("F1") + "   " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 350, 240, alignRight);
                // Ratios print to four decimals, so the two printed values can look equal while
                // the test below still tells them apart. Example: 0.00119 against a minimum of
                // 0.0012 prints 0.0012 on both sides yet takes the NG branch.
                e.Graphics.DrawString("Vertical ρ =   " + _wallModel.OutputVariables.VertRho.ToString("F4"), regularFont, Brushes.Black, 100, 260);
                // A value equal to the minimum takes the else branch and prints ">" and OK. Only a
                // strictly smaller ratio is NG.
                if (_wallModel.OutputVariables.VertRho < _wallModel.OutputVariables.VertRhoMin)
                {
                    e.Graphics.DrawString("<   ρ min = " + _wallModel.OutputVariables.VertRhoMin.ToString("F4"), regularFont, Brushes.Black, 225, 260);
                    // NG in red and OK in green share the fixed x 360 slot, and only one of them
                    // is drawn on this row.
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 360, 260);
                }
                else
                {
                    e.Graphics.DrawString(">   ρ min = " + _wallModel.OutputVariables.VertRhoMin.ToString("F4"), regularFont, Brushes.Black, 225, 260);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 360, 260);
                }

                // This row has no trailing comma, unlike the vertical callout, because nothing
                // else is drawn on y 280 in the concrete branch.
                e.Graphics.DrawString("Use " + _wallModel.Geometry.Curtains + "-" + _wallModel.Geometry.HorBarSize + " @ " + _wallModel.Geometry.HorBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Horizontal Bars", italicFont, Brushes.Blue, 100, 280);
                // Same layout as the vertical ρ row, 40 lower, with its comparison text starting
                // at x 240 instead of 225.
                e.Graphics.DrawString("Horizontal ρ =   " + _wallModel.OutputVariables.HorRho.ToString("F4"), regularFont, Brushes.Black, 100, 300);
                // Same rule as the vertical check. Equality passes. The NG/OK column here sits at
                // x 365, 5 units right of the vertical one.
                if (_wallModel.OutputVariables.HorRho < _wallModel.OutputVariables.HorRhoMin)
                {
                    e.Graphics.DrawString("<   ρ min = " + _wallModel.OutputVariables.HorRhoMin.ToString("F4"), regularFont, Brushes.Black, 240, 300);
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 365, 300);
                }
                else
                {
                    e.Graphics.DrawString(">   ρ min = " + _wallModel.OutputVariables.HorRhoMin.ToString("F4"), regularFont, Brushes.Black, 240, 300);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 365, 300);
                }
            }
            else
            {
                // Masonry rows run from y 220 to 280: block size with the KH/t ratio, the bar
                // callout with d', vertical ρ with the grouting flag, then block weight. There is
                // no horizontal bar row and no ρ minimum check.
                e.Graphics.DrawString("Block Thickness  .....", regularFont, Brushes.Black, 100, 220);
                // The block size is a ready-made string from Calculations, right-aligned to x 260.
                // Its precision and any unit text come from that string, not from a format set
                // here.
                e.Graphics.DrawString(_wallModel.Calculations.BlockSizeString, regularFont, Brushes.Blue, 260, 220, alignRight);
                if (_wallModel.Geometry.TwoStory == "n")
                {
                    // The masonry ratio divides by the computed block thickness from
                    // OutputVariables, not by the entered wall thickness. The concrete branch uses
                    // Geometry.WallThickness.
                    e.Graphics.DrawString("=   KH / " + (_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.BlockThickness).ToString("F0"), regularFont, Brushes.Black, 350, 220, alignRight);
                }
                else
                {
                    // Two-story masonry uses the taller story, as the concrete branch does, and
                    // divides by BlockThickness. A zero BlockThickness gives an infinite or NaN
                    // string rather than an exception.
                    e.Graphics.DrawString("=   KH / " + (_wallModel.Geometry.Kx * Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.BlockThickness).ToString("F0"), regularFont, Brushes.Black, 350, 220, alignRight);
                }
                // The masonry callout reads the _Masonry bar size and spacing fields, so concrete
                // and masonry reinforcement inputs stay separate.
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    e.Graphics.DrawString("Use " + _wallModel.Geometry.Curtains + "-" + _wallModel.Geometry.VertBarSize_Masonry + " @ " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vertical Bars ,", italicFont, Brushes.Blue, 100, 240);
                }
                else
                {
                    e.Graphics.DrawString("Use " + _wallModel.Geometry.Curtains + "-" + _wallModel.Geometry.VertBarSize_Masonry + " @ " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vert. Bars ,", italicFont, Brushes.Blue, 100, 240);
                }
                // For masonry, d' is derived here as block thickness minus bar depth. Example:
                // 7.63 - 3.81 prints 3.8. Concrete prints a stored DPrime instead.
                e.Graphics.DrawString("d' = " + (_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.BarDepth_Masonry).ToString("F1") + "   " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 360, 240, alignRight);
                e.Graphics.DrawString("Vertical ρ =   " + _wallModel.OutputVariables.VertRho_Masonry.ToString("F4"), regularFont, Brushes.Black, 100, 260);
                e.Graphics.DrawString("Solid Grouted  ....", regularFont, Brushes.Black, 240, 260);
                // ToUpper needs a non-null SolidGrouted. Example: "y" prints as "Y" in blue at x
                // 340.
                e.Graphics.DrawString(_wallModel.Geometry.SolidGrouted.ToUpper(), regularFont, Brushes.Blue, 340, 260);

                e.Graphics.DrawString("Block Weight  ......", regularFont, Brushes.Black, 100, 280);
                // Any units value other than "si" is treated as imperial here. Elsewhere the test
                // is == "us", so the two checks can disagree for a third units value.
                if (_wallModel.UnitsVariables.Units != "si")
                {
                    // The stored weight is multiplied by 1000 for display beside the Psf label.
                    // Example: 0.065 prints as 65. SI prints the stored value unchanged with the
                    // Ksf label.
                    e.Graphics.DrawString((_wallModel.OutputVariables.BlockWeight * 1000).ToString("F0"), regularFont, Brushes.Blue, 200, 280);
                    e.Graphics.DrawString(_wallModel.UnitsVariables.Psf, regularFont, Brushes.Black, 230, 280);
                }
                else
                {
                    // SI keeps one decimal of the stored weight. Example: 2.46 prints 2.5 beside
                    // the Ksf label.
                    e.Graphics.DrawString((_wallModel.OutputVariables.BlockWeight).ToString("F1"), regularFont, Brushes.Blue, 200, 280);
                    e.Graphics.DrawString(_wallModel.UnitsVariables.Ksf, regularFont, Brushes.Black, 230, 280);
                }
            }

            // Geometry Side B
            e.Graphics.TranslateTransform(350, 0);
            // These coordinates repeat those of the geometry side. Under the 350 shift, the
            // heading prints at page x 600 and its rules span 450 to 750.
            e.Graphics.DrawString("SLENDERNESS", boldFont, Brushes.Green, 250, 200, alignCenter);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 216), new Point(400, 216));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 218), new Point(400, 218));
            // Single-story shows one height H. Two-story shows H₁ and H₂ side by side on the same
            // row, with one feet label after H₂.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                e.Graphics.DrawString("Unsupported Height  H  .................", regularFont, Brushes.Black, 100, 220);
                // Heights use two decimals and are right-aligned to x 325, the same column as the
                // K-factor and parapet values below.
                e.Graphics.DrawString(_wallModel.Geometry.WallHeight.ToString("F2"), regularFont, Brushes.Blue, 325, 220, alignRight);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 335, 220);
            }
            else
            {
                e.Graphics.DrawString("Wall Height  H₁ = ", regularFont, Brushes.Black, 100, 220);
                e.Graphics.DrawString("H₂ = ", regularFont, Brushes.Black, 295, 220);
                // H₁ ends at x 245 and H₂ at x 368, each right-aligned after its own label.
                e.Graphics.DrawString(_wallModel.Geometry.FirstStoryHeight.ToString("F2"), regularFont, Brushes.Blue, 245, 220, alignRight);
                e.Graphics.DrawString(_wallModel.Geometry.SecondStoryHeight.ToString("F2"), regularFont, Brushes.Blue, 368, 220, alignRight);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 375, 220);
            }
            e.Graphics.DrawString("Effective Height  K-factor  ..............", regularFont, Brushes.Black, 100, 240);
            // The K-factor prints to two decimals in the height column but has no unit label.
            e.Graphics.DrawString(_wallModel.Geometry.Kx.ToString("F2"), regularFont, Brushes.Blue, 325, 240, alignRight);
            e.Graphics.DrawString("Parapet Height  ..............................", regularFont, Brushes.Black, 100, 260);
            e.Graphics.DrawString(_wallModel.Geometry.ParapetHeight.ToString("F2"), regularFont, Brushes.Blue, 325, 260, alignRight);
            e.Graphics.DrawString(_wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 335, 260);
            e.Graphics.DrawString("Lateral Stability  ...............", regularFont, Brushes.Black, 100, 280);
            // This text is fixed. Every report prints Non-sway Wall, whatever the model holds.
            e.Graphics.DrawString("Non-sway Wall", italicFont, Brushes.Black, 255, 280);
            // Concrete reports slenderness as a ratio against a limit. Any other material shows a
            // deflection check against an allowable instead.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                // Ratio and limit both print with no decimals. A ratio of 33.6 against a limit of
                // 34.0 prints 34 on both sides but still takes the Short branch.
                e.Graphics.DrawString("Slenderness Ratio =   " + _wallModel.OutputVariables.SlendernessRatio.ToString("F0"), regularFont, Brushes.Black, 100, 300);
                // A ratio equal to the limit prints as Slender here. Only a strictly smaller ratio
                // prints Short.
                if (_wallModel.OutputVariables.SlendernessRatio < _wallModel.OutputVariables.SlendernessLimit)
                {
                    // The comparison text starts at x 243, right after the ratio, and carries the
                    // Short or Slender word itself.
                    e.Graphics.DrawString(" <   Limit = " + _wallModel.OutputVariables.SlendernessLimit.ToString("F0") + ",   Short", regularFont, Brushes.Black, 243, 300);
                }
                else
                {
                    e.Graphics.DrawString(" >   Limit = " + _wallModel.OutputVariables.SlendernessLimit.ToString("F0") + ",   Slender", regularFont, Brushes.Black, 243, 300);
                }
            }
            else
            {
                // The deflection and its ratio are read from 2-D arrays at [DeflectionIndex,
                // DeflectionSpan]. Both indexes must be within the array bounds or this throws.
                e.Graphics.DrawString("Deflection = " + _wallModel.Calculations.WallDsMax[_wallModel.OutputVariables.DeflectionIndex, _wallModel.OutputVariables.DeflectionSpan].ToString("F2") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 100, 300);
                // A ratio above 1 means the deflection exceeds the allowable. Exactly 1 prints OK.
                if (_wallModel.OutputVariables.DeflectionRatio[_wallModel.OutputVariables.DeflectionIndex, _wallModel.OutputVariables.DeflectionSpan] > 1)
                {
                    // The allowable is 0.007 times the wall height times UnitDivider. Example:
                    // height 20, divider 12 gives 0.007 * 20 * 12 = 1.68.
                    e.Graphics.DrawString(">  Allow = " + (0.007 * _wallModel.OutputVariables.DeflectionWallHeight * _wallModel.UnitsVariables.UnitDivider).ToString("F2") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 240, 300);
                    // The status word sits at x 370, right of the allowable text that starts at
                    // 240.
                    e.Graphics.DrawString("NG", regularFont, Brushes.Red, 370, 300);
                }
                else
                {
                    e.Graphics.DrawString("<  Allow = " + (0.007 * _wallModel.OutputVariables.DeflectionWallHeight * _wallModel.UnitsVariables.UnitDivider).ToString("F2") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 240, 300);
                    e.Graphics.DrawString("OK", regularFont, Brushes.Green, 370, 300);
                }
            }
            // Clears the 350 shift, so the loads section starts again from the page origin.
            e.Graphics.ResetTransform();


            // Unfactored Loads
            e.Graphics.TranslateTransform(0, 100);

            // After ResetTransform and the (0, 100) shift, every y in this section prints 100
            // lower. The heading at y 240 lands at page y 340, and rows 280 to 360 land at 380 to
            // 460.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                // x 425 is the midpoint of the rules at 100 and 750, so the heading stays centered
                // over the table.
                e.Graphics.DrawString("UNFACTORED LOADS", boldFont, Brushes.Green, 425, 240, alignCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(750, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(750, 257));
                // The column headings are a single spaced string. Their positions only line up
                // with the value columns at x 285 to 730 for this font and size.
                e.Graphics.DrawString("Dead           Live            RLive           Snow            Wind         Seismic                 Ecc.    Spacing", regularFont, Brushes.DarkRed, 260, 257);
                // This single rule, starting at x 250, separates the column headings from the
                // values and begins right of the row labels.
                e.Graphics.DrawLine(Pens.Black, new Point(250, 275), new Point(750, 275));
                e.Graphics.DrawString("Uniform Load  w  .............", regularFont, Brushes.Black, 100, 280);
                e.Graphics.DrawString("Concentrated  P  .............", regularFont, Brushes.Black, 100, 300);
                e.Graphics.DrawString("Pressure on Wall ............", regularFont, Brushes.Black, 100, 320);
                e.Graphics.DrawString("Pressure on Parapet  .....", regularFont, Brushes.Black, 100, 340);
                // Values are right-aligned in fixed columns: Dead 285, Live 345, RLive 410, Snow
                // 475, Wind 540, Seismic 600, eccentricity 680 and spacing 730. The rows are w at
                // 280, P at 300, wall pressure at 320 and parapet pressure at 340.
                e.Graphics.DrawString(_wallModel.Loads.W_Dead_Roof.ToString("F1"), regularFont, Brushes.Blue, 285, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Dead_Roof.ToString("F1"), regularFont, Brushes.Blue, 285, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Live_Roof.ToString("F1"), regularFont, Brushes.Blue, 345, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Live_Roof.ToString("F1"), regularFont, Brushes.Blue, 345, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_RoofLive_Roof.ToString("F1"), regularFont, Brushes.Blue, 410, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_RoofLive_Roof.ToString("F1"), regularFont, Brushes.Blue, 410, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Snow_Roof.ToString("F1"), regularFont, Brushes.Blue, 475, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Snow_Roof.ToString("F1"), regularFont, Brushes.Blue, 475, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Wind_Roof.ToString("F1"), regularFont, Brushes.Blue, 540, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Wind_Roof.ToString("F1"), regularFont, Brushes.Blue, 540, 300, alignRight);
                // Only the wind and seismic columns have pressure rows. The gravity columns stay
                // empty on y 320 and 340.
                e.Graphics.DrawString(_wallModel.Loads.Pressure_Wind_Wall.ToString("F1"), regularFont, Brushes.Blue, 540, 320, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.Pressure_Wind_Parapet.ToString("F1"), regularFont, Brushes.Blue, 540, 340, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Seismic_Roof.ToString("F1"), regularFont, Brushes.Blue, 600, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Seismic_Roof.ToString("F1"), regularFont, Brushes.Blue, 600, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.Pressure_Seismic_Wall.ToString("F1"), regularFont, Brushes.Blue, 600, 320, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.Pressure_Seismic_Parapet.ToString("F1"), regularFont, Brushes.Blue, 600, 340, alignRight);
                // Both eccentricities share the x 680 column: uniform on the w row and
                // concentrated on the P row.
                e.Graphics.DrawString(_wallModel.Loads.UniformEcc.ToString("F1"), regularFont, Brushes.Blue, 680, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.ConcentratedEcc.ToString("F1"), regularFont, Brushes.Blue, 680, 300, alignRight);
                // There is no uniform-load spacing value, so only the concentrated row gets a
                // spacing entry.
                e.Graphics.DrawString(_wallModel.Loads.LoadSpacing.ToString("F1"), regularFont, Brushes.Blue, 730, 300, alignRight);
                // One unit label per row at x 610, just right of the seismic column, serves every
                // load column on that row: K_per_ft for w, Kip for P and Psf for both pressure
                // rows.
                e.Graphics.DrawString(_wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 610, 280);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 610, 300);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Psf, regularFont, Brushes.Black, 610, 320);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Psf, regularFont, Brushes.Black, 610, 340);
                // The inches labels at x 740 sit right of the spacing column on both the w and P
                // rows, although only the P row has a spacing value.
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 740, 280);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 740, 300);

                // The seismic line has three parts on y 360: a fixed label, the italic symbolic
                // formula at x 180, and the worked numbers from x 330.
                e.Graphics.DrawString("Seismic Load = ", regularFont, Brushes.Black, 100, 360);
                e.Graphics.DrawString("Max(0.1, 0.4 * I * Sds) * SW = ", italicFont, Brushes.Black, 180, 360);
                // Units is tested against "si" here, so "us" and any other value take the else
                // branch and print the self weight scaled by 1000.
                if (_wallModel.UnitsVariables.Units == "si")
                {
                    // The worked value is Max(0.1, 0.4 * 1.0 * Sds) * SW. Example: Sds 1.00 and SW
                    // 100 give Max(0.1, 0.4) * 100 = 40.0. For small Sds the 0.1 floor controls:
                    // Sds 0.20 gives 0.08, so 0.1 is used.
                    e.Graphics.DrawString("Max(0.1, 0.4 * 1.0 * " + _wallModel.Loads.Sds.ToString("F2") + ") * " + _wallModel.Calculations.WallSelfweight.ToString("F1") + " = " + _wallModel.OutputVariables.Pressure_Seismic_Sds.ToString("F1") + " " + _wallModel.UnitsVariables.Psf, regularFont, Brushes.Black, 330, 360);
                }
                else
                {
                    // For non-SI units the self weight is multiplied by 1000 so it reads in the
                    // same units as the Psf result.
                    e.Graphics.DrawString("Max(0.1, 0.4 * 1.0 * " + _wallModel.Loads.Sds.ToString("F2") + ") * " + (_wallModel.Calculations.WallSelfweight * 1000).ToString("F0") + " = " + _wallModel.OutputVariables.Pressure_Seismic_Sds.ToString("F1") + " " + _wallModel.UnitsVariables.Psf, regularFont, Brushes.Black, 330, 360);

                }
                // This frame has no x shift, so the reference ends at page endCoord. Rows drawn in
                // the 80-shifted frames use endCoord - 80 to reach the same edge.
                e.Graphics.DrawString("ASCE 12.11.1", regularFont, Brushes.DarkRed, endCoord, 360, alignRight);
                // Single-story ends 20 lower. Two-story ends a net 60 lower, because its table
                // takes an extra header row and the eccentricity row. Everything below shifts by
                // that difference.
                e.Graphics.TranslateTransform(0, 20);
            }
            else
            {
                e.Graphics.DrawString("UNFACTORED LOADS", boldFont, Brushes.Green, 425, 240, alignCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(750, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(750, 257));
                // Shifts the two-story table 80 right. Labels drawn at x 20 therefore land at page
                // x 100, matching the single-story layout.
                e.Graphics.TranslateTransform(80, 0);
                // The headings are centered 84 apart at 190, 274, 358, 442 and 526, matching the
                // loop's 84 step, and Seismic sits at 608. Under the 80 shift, Dead prints at page
                // x 270.
                e.Graphics.DrawString("Dead", regularFont, Brushes.DarkRed, 190, 260, alignCenter);
                e.Graphics.DrawString("Live", regularFont, Brushes.DarkRed, 274, 260, alignCenter);
                e.Graphics.DrawString("RLive", regularFont, Brushes.DarkRed, 358, 260, alignCenter);
                e.Graphics.DrawString("Snow", regularFont, Brushes.DarkRed, 442, 260, alignCenter);
                e.Graphics.DrawString("Wind", regularFont, Brushes.DarkRed, 526, 260, alignCenter);
                e.Graphics.DrawString("Seismic", regularFont, Brushes.DarkRed, 608, 260, alignCenter);
                // Each pass draws the same "2nd" and "Roof" pair at fixed coordinates, then moves
                // 84 right. This gives six pairs under the six load-type headings, 84 units apart,
                // matching the heading spacing.
                for (int i = 1; i < 7; i++)
                {
                    // In each pair, "2nd" ends at x 180 and "Roof" at 222. These are 42 apart,
                    // half the 84 pitch between pairs, and the data columns below keep the same 42
                    // step from 180 to 642.
                    e.Graphics.DrawString("2nd", regularFont, Brushes.DarkRed, 180, 280, alignRight);
                    e.Graphics.DrawString("Roof", regularFont, Brushes.DarkRed, 222, 280, alignRight);
                    e.Graphics.TranslateTransform(84, 0);
                }
                // Cancels the 6 * 84 = 504 shift from the loop and moves down 20 for the data
                // rows. The 80 column shift stays in force.
                e.Graphics.TranslateTransform(-504, 20);
                // The frame is now (80, 120). This rule prints at page y 395 from x 230 to 740,
                // between the 2nd/Roof row at page y 380 and the first data row at 400.
                e.Graphics.DrawLine(Pens.Black, new Point(150, 275), new Point(660, 275));
                e.Graphics.DrawString("Uniform Load  w  ........", regularFont, Brushes.Black, 20, 280);
                e.Graphics.DrawString("Concentrated  P  ........", regularFont, Brushes.Black, 20, 300);
                e.Graphics.DrawString("Pressure on Wall  ......", regularFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString("Pressure Parapet  ......", regularFont, Brushes.Black, 20, 340);
                // Each load type fills two adjacent columns: its _Second field under "2nd" and its
                // _Roof field under "Roof". Example: Dead uses 180 and 222, and Live uses 264 and
                // 306.
                e.Graphics.DrawString(_wallModel.Loads.W_Dead_Second.ToString("F1"), regularFont, Brushes.Blue, 180, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Dead_Second.ToString("F1"), regularFont, Brushes.Blue, 180, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Dead_Roof.ToString("F1"), regularFont, Brushes.Blue, 222, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Dead_Roof.ToString("F1"), regularFont, Brushes.Blue, 222, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Live_Second.ToString("F1"), regularFont, Brushes.Blue, 264, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Live_Second.ToString("F1"), regularFont, Brushes.Blue, 264, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Live_Roof.ToString("F1"), regularFont, Brushes.Blue, 306, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Live_Roof.ToString("F1"), regularFont, Brushes.Blue, 306, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_RoofLive_Second.ToString("F1"), regularFont, Brushes.Blue, 348, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_RoofLive_Second.ToString("F1"), regularFont, Brushes.Blue, 348, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_RoofLive_Roof.ToString("F1"), regularFont, Brushes.Blue, 390, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_RoofLive_Roof.ToString("F1"), regularFont, Brushes.Blue, 390, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Snow_Second.ToString("F1"), regularFont, Brushes.Blue, 432, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Snow_Second.ToString("F1"), regularFont, Brushes.Blue, 432, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Snow_Roof.ToString("F1"), regularFont, Brushes.Blue, 474, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Snow_Roof.ToString("F1"), regularFont, Brushes.Blue, 474, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Wind_Second.ToString("F1"), regularFont, Brushes.Blue, 516, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Wind_Second.ToString("F1"), regularFont, Brushes.Blue, 516, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Wind_Roof.ToString("F1"), regularFont, Brushes.Blue, 558, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Wind_Roof.ToString("F1"), regularFont, Brushes.Blue, 558, 300, alignRight);
                // Wind pressure is split by story (H1 and H2). Seismic wall pressure uses a single
                // value in both story columns.
                e.Graphics.DrawString(_wallModel.Loads.Pressure_Wind_H1.ToString("F1"), regularFont, Brushes.Blue, 516, 320, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.Pressure_Wind_H2.ToString("F1"), regularFont, Brushes.Blue, 558, 320, alignRight);
                // The parapet pressure row has entries only in the roof columns: wind at 558 and
                // seismic at 642.
                e.Graphics.DrawString(_wallModel.Loads.Pressure_Wind_Parapet.ToString("F1"), regularFont, Brushes.Blue, 558, 340, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Seismic_Second.ToString("F1"), regularFont, Brushes.Blue, 600, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Seismic_Second.ToString("F1"), regularFont, Brushes.Blue, 600, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.W_Seismic_Roof.ToString("F1"), regularFont, Brushes.Blue, 642, 280, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.P_Seismic_Roof.ToString("F1"), regularFont, Brushes.Blue, 642, 300, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.Pressure_Seismic_Wall.ToString("F1"), regularFont, Brushes.Blue, 600, 320, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.Pressure_Seismic_Wall.ToString("F1"), regularFont, Brushes.Blue, 642, 320, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.Pressure_Seismic_Parapet.ToString("F1"), regularFont, Brushes.Blue, 642, 340, alignRight);
                // The unit labels at x 652 (page x 732) follow the last seismic column at 642.
                e.Graphics.DrawString(_wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 652, 280);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 652, 300);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Psf, regularFont, Brushes.Black, 652, 320);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Psf, regularFont, Brushes.Black, 652, 340);
                // All table columns are taken by story pairs, so the eccentricities and load
                // spacing get their own row at y 360, which is page y 480.
                e.Graphics.DrawString("w Eccentricity  ........", regularFont, Brushes.Black, 20, 360);
                e.Graphics.DrawString("P Eccentricity  ........", regularFont, Brushes.Black, 220, 360);
                e.Graphics.DrawString("P Spacing  .........", regularFont, Brushes.Black, 440, 360);
                // Values are right-aligned at 160, 360 and 570, and each inches label starts 7
                // units to the right of its value.
                e.Graphics.DrawString(_wallModel.Loads.UniformEcc.ToString("F1"), regularFont, Brushes.Blue, 160, 360, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.ConcentratedEcc.ToString("F1"), regularFont, Brushes.Blue, 360, 360, alignRight);
                e.Graphics.DrawString(_wallModel.Loads.LoadSpacing.ToString("F1"), regularFont, Brushes.Blue, 570, 360, alignRight);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 167, 360);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 367, 360);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 577, 360);
                // Removes the 80 column shift and drops 20. The seismic line then sits at the same
                // x positions as in the single-story branch.
                e.Graphics.TranslateTransform(-80, 20);
                // The frame is now (0, 140), so this line prints at page y 500, one row below the
                // eccentricity row at 480. Its x positions match the single-story seismic line.
                e.Graphics.DrawString("Seismic Load = ", regularFont, Brushes.Black, 100, 360);
                e.Graphics.DrawString("Max(0.1, 0.4 * I * Sds) * SW = ", italicFont, Brushes.Black, 180, 360);
                if (_wallModel.UnitsVariables.Units == "si")
                {
                    e.Graphics.DrawString("Max(0.1, 0.4 * 1.0 * " + _wallModel.Loads.Sds.ToString("F2") + ") * " + _wallModel.Calculations.WallSelfweight.ToString("F1") + " = " + _wallModel.OutputVariables.Pressure_Seismic_Sds.ToString("F1") + " " + _wallModel.UnitsVariables.Psf, regularFont, Brushes.Black, 330, 360);
                }
                else
                {
                    e.Graphics.DrawString("Max(0.1, 0.4 * 1.0 * " + _wallModel.Loads.Sds.ToString("F2") + ") * " + (_wallModel.Calculations.WallSelfweight * 1000).ToString("F0") + " = " + _wallModel.OutputVariables.Pressure_Seismic_Sds.ToString("F1") + " " + _wallModel.UnitsVariables.Psf, regularFont, Brushes.Black, 330, 360);

                }
                e.Graphics.DrawString("ASCE 12.11.1", regularFont, Brushes.DarkRed, endCoord, 360, alignRight);
                // The loads frame ends at (0, 160), 40 lower than the single-story (0, 120), and
                // the properties section moves down by that difference.
                e.Graphics.TranslateTransform(0, 20);
            }
            // Moves the properties section down 100 more. Combined with the earlier shifts,
            // PROPERTIES lands below the loads table, whichever branch ran.
            e.Graphics.TranslateTransform(0, 100);


            // Properties
            e.Graphics.DrawString("PROPERTIES", boldFont, Brushes.Green, (100 + endCoord) / 2, 280, alignCenter);
            // The heading above is centered at (100 + endCoord) / 2 with integer division, the
            // midpoint of these rules; with endCoord 750 that is 425. The frame is (0, 220) for
            // single-story and (0, 260) for two-story, so the heading prints at page y 500 or 540.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 295), new Point(endCoord, 295));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 297), new Point(endCoord, 297));

            // WallMaterial must equal "Concrete" exactly. Any other value, including null, draws
            // the masonry properties.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                e.Graphics.DrawString("Concrete f'c = ", regularFont, Brushes.Black, 100, 300);
                e.Graphics.DrawString(_wallModel.Materials.Fc.ToString("F1") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Blue, 175, 300);
                e.Graphics.DrawString("Max. strain = ", regularFont, Brushes.Black, 280, 300);
                // The strain limit prints to four decimals. The OK or NG beside it at x 400
                // depends only on the concrete code string, not on units.
                e.Graphics.DrawString(_wallModel.Materials.ConcreteStrainLimit.ToString("F4"), regularFont, Brushes.Blue, 350, 300);
                if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // The strain limit is compared with == on doubles. OK only when the stored
                    // value is exactly 0.0035 for CSA A23.3-19, or exactly 0.003 for every other
                    // concrete code.
                    if (_wallModel.Materials.ConcreteStrainLimit == 0.0035)
                    {
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 400, 300);
                    }
                    else
                    {
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 400, 300);
                    }
                }
                else
                {
                    if (_wallModel.Materials.ConcreteStrainLimit == 0.003)
                    {
                        e.Graphics.DrawString("OK", regularFont, Brushes.Green, 400, 300);
                    }
                    else
                    {
                        e.Graphics.DrawString("NG", regularFont, Brushes.Red, 400, 300);
                    }
                }
                // Concrete takes its stress-strain label from OutputVariables. The masonry branch
                // prints the fixed text Whitney instead.
                e.Graphics.DrawString("Stress-strain = ", regularFont, Brushes.Black, 480, 300);
                e.Graphics.DrawString(_wallModel.OutputVariables.ConcDistributionLabel, regularFont, Brushes.Blue, 560, 300);
                // The Young's modulus and rupture rows are drawn shifted 80 right. Their labels at
                // x 20 appear at page x 100, and references at endCoord - 80 end at endCoord.
                e.Graphics.TranslateTransform(80, 0);

                // The label at x 20 prints at page x 100, and the formula at x 120 prints at page
                // x 200.
                e.Graphics.DrawString("Young's Modulus", regularFont, Brushes.Black, 20, 320);
                // Three unit branches: "us", "si" and any other value. Each uses its own
                // coefficient and formula layout. The printed Ec and Fr come from OutputVariables;
                // the coefficients here are only display text.
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        // The blank gap after the closing parenthesis leaves room for the "½"
                        // exponent. That exponent is drawn separately 5 units higher (y 315) to
                        // read as a superscript. Changing this text means moving the ½ x
                        // coordinates to match.
                        e.Graphics.DrawString("Ec = 55 * (f'c * 1000)    = ", italicFont, Brushes.Black, 120, 320);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 220, 315);
                        // f'c is multiplied by 1000 so the square root reads in the code's psi
                        // form. Example: 4.0 prints as 4000.
                        e.Graphics.DrawString("55 * (" + (_wallModel.Materials.Fc*1000).ToString("F0") + ")    = " + _wallModel.OutputVariables.Ec.ToString("F0") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 245, 320);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 296, 315);
                    }
                    else
                    {
                        // Non-CSA codes print 57 in place of 55 with the same layout, so the ½
                        // positions match the CSA line.
                        e.Graphics.DrawString("Ec = 57 * (f'c * 1000)    = ", italicFont, Brushes.Black, 120, 320);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 220, 315);
                        e.Graphics.DrawString("57 * (" + (_wallModel.Materials.Fc * 1000).ToString("F0") + ")    = " + _wallModel.OutputVariables.Ec.ToString("F0") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 245, 320);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 296, 315);
                    }


                    // The code references are chosen by matching the code string exactly. Any code
                    // not listed falls to the last else reference.
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 8.2", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        // ACI 318-19 and ACI 318-14 print the same reference text. Every code
                        // string in this chain is compared exactly.
                        e.Graphics.DrawString("ACI 19.2.2.1", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI 19.2.2.1", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 8.5.1", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }

                    // Drops 20 so the rupture row reuses y 320. The three unit branches each do
                    // this once, so the net drop is the same whichever branch runs.
                    e.Graphics.TranslateTransform(0, 20);
                    // The frame is now (80, 20) within this section. This y 320 row therefore
                    // prints where y 340 would print with no shift, one row below the modulus.
                    e.Graphics.DrawString("Rupture ", regularFont, Brushes.Black, 20, 320);
                    // The "/ 1000" converts the psi-form root back to the stored strength units
                    // before printing Fr with two decimals.
                    e.Graphics.DrawString("fr = 7.5 * (f'c * 1000)    / 1000 = ", italicFont, Brushes.Black, 70, 320);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 170, 315);
                    // Fr prints with two decimals here. The SI and other-unit rupture rows use one
                    // decimal.
                    e.Graphics.DrawString("7.5 * (" + (_wallModel.Materials.Fc * 1000).ToString("F0") + ")     / 1000 = " + _wallModel.OutputVariables.Fr.ToString("F2") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 225, 320);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 284, 315);

                    // The rupture references use their own chain with equation-style text, testing
                    // the same three code strings as the modulus chain.
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 8.3", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI Eq. (19.2.3.1)", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (19.2.3.1)", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (9-10)", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                }
                else if (_wallModel.UnitsVariables.Units == "si")
                {
                    // The SI formulas use f'c as stored, with no ×1000 scaling, and print it with
                    // no decimals. The coefficient text is 4500 for CSA and 4700 otherwise.
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("Ec = 4500 * (f'c)    = ", italicFont, Brushes.Black, 120, 320);
                        // The ½ moves left to x 201 because this formula text is shorter than the
                        // US one, and the worked numbers start at 225 rather than 245.
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 201, 315);
                        e.Graphics.DrawString("4500 * (" + (_wallModel.Materials.Fc).ToString("F0") + ")    = " + _wallModel.OutputVariables.Ec.ToString("F0") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 225, 320);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 277, 315);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ec = 4700 * (f'c)    = ", italicFont, Brushes.Black, 120, 320);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 201, 315);
                        e.Graphics.DrawString("4700 * (" + (_wallModel.Materials.Fc).ToString("F0") + ")    = " + _wallModel.OutputVariables.Ec.ToString("F0") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 225, 320);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 277, 315);
                    }

                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 8.2", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 19.2.2.1", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI 19.2.2.1", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 8.5.1", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Rupture ", regularFont, Brushes.Black, 20, 320);
                    // SI rupture prints the coefficient text 0.62 with no / 1000 term.
                    e.Graphics.DrawString("fr = 0.62 * (f'c)     = ", italicFont, Brushes.Black, 70, 320);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 143, 315);
                    e.Graphics.DrawString("0.62 * (" + (_wallModel.Materials.Fc).ToString("F0") + ")     = " + _wallModel.OutputVariables.Fr.ToString("F1") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 175, 320);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 228, 315);

                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 8.3", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI Eq. (19.2.3.1)", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (19.2.3.1)", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (9-10)", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                }
                else
                {
                    // This branch runs for any units value other than "us" and "si". It prints
                    // 14500 for CSA and 15100 otherwise, applied to unscaled f'c.
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("Ec = 14500 * (f'c)    = ", italicFont, Brushes.Black, 120, 320);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 206, 315);
                        e.Graphics.DrawString("14500 * (" + (_wallModel.Materials.Fc).ToString("F0") + ")    = " + _wallModel.OutputVariables.Ec.ToString("F0") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 225, 320);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 290, 315);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ec = 15100 * (f'c)    = ", italicFont, Brushes.Black, 120, 320);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 206, 315);
                        e.Graphics.DrawString("15100 * (" + (_wallModel.Materials.Fc).ToString("F0") + ")    = " + _wallModel.OutputVariables.Ec.ToString("F0") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 225, 320);
                        e.Graphics.DrawString("½", regularFont, Brushes.Black, 290, 315);
                    }


                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 8.2", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI 19.2.2.1", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI 19.2.2.1", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI 8.5.1", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }

                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Rupture ", regularFont, Brushes.Black, 20, 320);
                    // This rupture row prints the coefficient 2. Its worked numbers start further
                    // left, at x 160, because this formula string is the shortest.
                    e.Graphics.DrawString("fr = 2 * (f'c)     = ", italicFont, Brushes.Black, 70, 320);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 125, 315);
                    e.Graphics.DrawString("2 * (" + (_wallModel.Materials.Fc).ToString("F0") + ")     = " + _wallModel.OutputVariables.Fr.ToString("F1") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 160, 320);
                    e.Graphics.DrawString("½", regularFont, Brushes.Black, 204, 315);

                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        e.Graphics.DrawString("CSA Eq. 8.3", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                    {
                        e.Graphics.DrawString("ACI Eq. (19.2.3.1)", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                    {
                        e.Graphics.DrawString("ACI Eq. (19.2.3.1)", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                    else
                    {
                        e.Graphics.DrawString("ACI Eq. (9-10)", regularFont, Brushes.DarkRed, endCoord - 80, 320, alignRight);
                    }
                }

                // Removes the 80 shift. Net from this section so far is 20 down, so the steel
                // row's y 340 lands below the rupture row.
                e.Graphics.TranslateTransform(-80, 0);
                // The frame is (0, 20) within the properties section, so this row prints at y 360
                // there, one row below the rupture row.
                e.Graphics.DrawString("Steel fy = ", regularFont, Brushes.Black, 100, 340);
                e.Graphics.DrawString(_wallModel.Materials.Fy.ToString("F1") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Blue, 160, 340);
                e.Graphics.DrawString("Stress-strain = ", regularFont, Brushes.Black, 270, 340);
                e.Graphics.DrawString(_wallModel.OutputVariables.SteelDistributionLabel, regularFont, Brushes.Blue, 350, 340);
                // Es has no formula on the page, only the stored value with no decimals.
                e.Graphics.DrawString("Es = " + _wallModel.OutputVariables.Es.ToString("F0") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 470, 340);
                if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // The steel reference uses endCoord directly because the 80 x shift was
                    // removed above.
                    e.Graphics.DrawString("CSA Eq. 8.2", regularFont, Brushes.DarkRed, endCoord, 340, alignRight);
                }
                else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 20.2.2.2", regularFont, Brushes.DarkRed, endCoord, 340, alignRight);
                }
                else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 20.2.2.2", regularFont, Brushes.DarkRed, endCoord, 340, alignRight);
                }
                else
                {
                    e.Graphics.DrawString("ACI 8.5.2", regularFont, Brushes.DarkRed, endCoord, 340, alignRight);
                }

                // In the (0, 20) frame this rx row prints at y 380, one row below the steel row.
                e.Graphics.DrawString("Radius of gyration rx = ", regularFont, Brushes.Black, 100, 360);
                // The worked value is thickness / √12. Example: 12 / 3.464 prints 3.5.
                e.Graphics.DrawString("Thick / √12 = ", italicFont, Brushes.Black, 220, 360);
                // rx prints to one decimal here and again in the slenderness line, while the
                // printed ratio comes from SlendernessRatio. The shown division can therefore
                // differ slightly from the shown result; for example, rx 2.31 prints as 2.3.
                e.Graphics.DrawString(_wallModel.OutputVariables.GyrationRadius.ToString("F1") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 295, 360);
                // Moves 260 left and 20 down. The inertia formula drawn at x 360 to 535 then
                // starts at page x 100 to 275 on its own line. The +260 below restores the x but
                // keeps the 20 drop.
                e.Graphics.TranslateTransform(-260, 20);
                // With the frame at (-260, 40), this label at x 360 prints at page x 100 and y
                // 400, one row below rx.
                e.Graphics.DrawString("Inertia Icx = ", regularFont, Brushes.Black, 360, 360);
                e.Graphics.DrawString("Width * Thick³ / 12 = ", italicFont, Brushes.Black, 425, 360);
                // Inertia is UnitDivider * thickness³ / 12. Example: 12 * 8³ / 12 = 512.
                e.Graphics.DrawString(_wallModel.UnitsVariables.UnitDivider + " * " + _wallModel.Geometry.WallThickness.ToString("F1") + "³ / 12 = " + _wallModel.OutputVariables.InertiaGross.ToString("F0") + " " + _wallModel.UnitsVariables.In4, regularFont, Brushes.Black, 535, 360);

                // This restores x only. The frame becomes (0, 40), so the slenderness ratio at y
                // 380 prints at 420, one row below inertia.
                e.Graphics.TranslateTransform(260, 0);
                e.Graphics.DrawString("Slenderness ratio x = ", regularFont, Brushes.Black, 100, 380);
                e.Graphics.DrawString("kx * Lu / rx = ", italicFont, Brushes.Black, 210, 380);
                // The ratio is Kx * height * UnitDivider / rx. Example: 1.00 * 20 * 12 / 2.3 is
                // about 104.
                e.Graphics.DrawString(_wallModel.Geometry.Kx.ToString("F2") + " * " + _wallModel.Geometry.WallHeight.ToString("F2") + " * " + _wallModel.UnitsVariables.UnitDivider + " / " + _wallModel.OutputVariables.GyrationRadius.ToString("F1") + " = " + _wallModel.OutputVariables.SlendernessRatio.ToString("F0"), regularFont, Brushes.Black, 280, 380);
                if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // An empty reference string is drawn for CSA, so nothing appears in that
                    // column.
                    e.Graphics.DrawString("", regularFont, Brushes.DarkRed, endCoord, 380, alignRight);
                }
                else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    // This chain tests ACI 318-11 rather than 318-19 and 318-14. Those two, and
                    // every other non-CSA code, print the last reference.
                    e.Graphics.DrawString("ACI 10.10", regularFont, Brushes.DarkRed, endCoord, 380, alignRight);
                }
                else
                {
                    e.Graphics.DrawString("ACI 6.2.5", regularFont, Brushes.DarkRed, endCoord, 380, alignRight);
                }



                // The CSA limit depends on the larger of Pu[1] and Pu[2]. Both indexes must exist
                // in the array. It takes two lines, hence the extra shifts around it.
                if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    // Moves 80 right and 20 up, so this block's y 420/440 land one row below the
                    // slenderness ratio line, in the same x frame as the properties rows.
                    e.Graphics.TranslateTransform(80, -20);
                    // In the (80, 20) frame, the reference at endCoord - 80 ends at page endCoord,
                    // as in the modulus rows.
                    e.Graphics.DrawString("Slenderness limit = ", regularFont, Brushes.Black, 20, 420);
                    e.Graphics.DrawString("(25 - 10 * M1/M2 max) / √(Pu / (f'c * Ag)) ", italicFont, Brushes.Black, 120, 420);
                    e.Graphics.DrawString("CSA Eq. 10.16", regularFont, Brushes.DarkRed, endCoord - 80, 420, alignRight);
                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        // Worked limit: (25 - 10 * M1/M2) / √(Pu / (f'c * Ag)). For SI and other
                        // units the printed f'c is followed by "/ 10" or "/ 1000" so the displayed
                        // units agree.
                        e.Graphics.DrawString("= (25 - 10 * " + _wallModel.AmplifiedVariables.M1m2xMax.ToString("F2") + " / √(" + Math.Max(_wallModel.AmplifiedVariables.Pu[1], _wallModel.AmplifiedVariables.Pu[2]).ToString("F1") + " / (" + _wallModel.Materials.Fc.ToString("F1") + " * " + _wallModel.OutputVariables.WallArea.ToString("F1") + ")) = " + _wallModel.OutputVariables.SlendernessLimit.ToString("F0"), regularFont, Brushes.Black, 30, 440);
                        // Here a limit equal to the ratio falls to the else branch and prints
                        // Short. Only a ratio strictly above the limit is Slender.
                        if (_wallModel.OutputVariables.SlendernessLimit < _wallModel.OutputVariables.SlendernessRatio)
                        {
                            // The status text starts at x 260 here, at 310 for SI and at 330 for
                            // other units, following the longer SI and other-unit formula strings.
                            e.Graphics.DrawString("<  " + _wallModel.OutputVariables.SlendernessRatio.ToString("F0") + ",  Slender", regularFont, Brushes.Black, 260, 440);
                        }
                        else
                        {
                            e.Graphics.DrawString(">  " + _wallModel.OutputVariables.SlendernessRatio.ToString("F0") + ",  Short", regularFont, Brushes.Black, 260, 440);
                        }
                    }
                    else if (_wallModel.UnitsVariables.Units == "si")
                    {
                        // The limit printed at the end is read from SlendernessLimit. The worked
                        // text with "/ 10" only shows how it was formed.
                        e.Graphics.DrawString("= (25 - 10 * " + _wallModel.AmplifiedVariables.M1m2xMax.ToString("F2") + " / √(" + Math.Max(_wallModel.AmplifiedVariables.Pu[1], _wallModel.AmplifiedVariables.Pu[2]).ToString("F1") + " / (" + _wallModel.Materials.Fc.ToString("F1") + " / 10 * " + _wallModel.OutputVariables.WallArea.ToString("F1") + ")) = " + _wallModel.OutputVariables.SlendernessLimit.ToString("F0"), regularFont, Brushes.Black, 30, 440);
                        if (_wallModel.OutputVariables.SlendernessLimit < _wallModel.OutputVariables.SlendernessRatio)
                        {
                            e.Graphics.DrawString("<  " + _wallModel.OutputVariables.SlendernessRatio.ToString("F0") + ",  Slender", regularFont, Brushes.Black, 310, 440);
                        }
                        else
                        {
                            e.Graphics.DrawString(">  " + _wallModel.OutputVariables.SlendernessRatio.ToString("F0") + ",  Short", regularFont, Brushes.Black, 310, 440);
                        }
                    }
                    else
                    {
                        e.Graphics.DrawString("= (25 - 10 * " + _wallModel.AmplifiedVariables.M1m2xMax.ToString("F2") + " / √(" + Math.Max(_wallModel.AmplifiedVariables.Pu[1], _wallModel.AmplifiedVariables.Pu[2]).ToString("F1") + " / (" + _wallModel.Materials.Fc.ToString("F1") + " / 1000 * " + _wallModel.OutputVariables.WallArea.ToString("F1") + ")) = " + _wallModel.OutputVariables.SlendernessLimit.ToString("F0"), regularFont, Brushes.Black, 30, 440);
                        if (_wallModel.OutputVariables.SlendernessLimit < _wallModel.OutputVariables.SlendernessRatio)
                        {
                            e.Graphics.DrawString("<  " + _wallModel.OutputVariables.SlendernessRatio.ToString("F0") + ",  Slender", regularFont, Brushes.Black, 330, 440);
                        }
                        else
                        {
                            e.Graphics.DrawString(">  " + _wallModel.OutputVariables.SlendernessRatio.ToString("F0") + ",  Short", regularFont, Brushes.Black, 330, 440);
                        }
                    }

                    // Undoes the 80 shift and adds the 40 taken by the two CSA rows. The amplified
                    // section therefore starts below them.
                    e.Graphics.TranslateTransform(-80, 40);
                }
                else
                {
                    // The non-CSA limit fits on one row at y 400, which is offset 440 in this
                    // section. The CSA block uses two rows and ends 20 lower.
                    e.Graphics.DrawString("Slenderness limit = ", regularFont, Brushes.Black, 100, 400);
                    // Limit is Min(34 - 12 * M1/M2, 40). Example: ratio 0.50 gives Min(28, 40) =
                    // 28. A negative ratio such as -1 gives Min(46, 40) = 40.
                    e.Graphics.DrawString("Min (34 - 12 * M1/M2 max, 40) = ", italicFont, Brushes.Black, 205, 400);
                    e.Graphics.DrawString("Min (34 - 12 * " + _wallModel.AmplifiedVariables.M1m2xMax.ToString("F2") + ", 40) = " + _wallModel.OutputVariables.SlendernessLimit.ToString("F0"), regularFont, Brushes.Black, 375, 400);
                    if (_wallModel.OutputVariables.SlendernessLimit < _wallModel.OutputVariables.SlendernessRatio)
                    {
                        e.Graphics.DrawString("<  " + _wallModel.OutputVariables.SlendernessRatio.ToString("F0") + ",  Slender", regularFont, Brushes.Black, 520, 400);
                    }
                    else
                    {
                        e.Graphics.DrawString(">  " + _wallModel.OutputVariables.SlendernessRatio.ToString("F0") + ",  Short", regularFont, Brushes.Black, 520, 400);
                    }
                }
            }
            else
            {
                // Masonry rows start without any x shift, so their references align at endCoord
                // directly rather than at endCoord - 80.
                e.Graphics.DrawString("Masonry f'm = ", regularFont, Brushes.Black, 100, 300);
                e.Graphics.DrawString(_wallModel.Materials.Fm.ToString("F1") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Blue, 175, 300);
                e.Graphics.DrawString("Max. strain = ", regularFont, Brushes.Black, 280, 300);
                // The masonry strain limit is shown without an OK or NG check, unlike the concrete
                // one.
                e.Graphics.DrawString(_wallModel.Materials.MasonryStrainLimit.ToString("F4"), regularFont, Brushes.Blue, 350, 300);
                e.Graphics.DrawString("Stress-strain = ", regularFont, Brushes.Black, 480, 300);
                e.Graphics.DrawString("Whitney", regularFont, Brushes.Blue, 560, 300);
                // Masonry references use exact matching on "TMS 402-16". Any other masonry code
                // prints the MSJC references.
                if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16")
                {
                    e.Graphics.DrawString("TMS 9.3.2", regularFont, Brushes.DarkRed, endCoord, 300, alignRight);
                }
                else
                {
                    e.Graphics.DrawString("MSJC 9.3.2", regularFont, Brushes.DarkRed, endCoord, 300, alignRight);
                }
                e.Graphics.DrawString("Young's Modulus", regularFont, Brushes.Black, 100, 320);
                // Em is shown as 900 * f'm. Example: 1.5 gives 1350. The printed Em comes from
                // OutputVariables.
                e.Graphics.DrawString("Em = 900 * f'm = ", italicFont, Brushes.Black, 200, 320);
                e.Graphics.DrawString("900 * " + _wallModel.Materials.Fm.ToString("F1") + " = " + _wallModel.OutputVariables.Em.ToString("F0") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 295, 320);
                if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16")
                {
                    e.Graphics.DrawString("TMS 4.2.2", regularFont, Brushes.DarkRed, endCoord, 320, alignRight);
                }
                else
                {
                    e.Graphics.DrawString("MSJC 4.2.2.2.1", regularFont, Brushes.DarkRed, endCoord, 320, alignRight);
                }

                // This 20 drop applies to every later masonry row: rupture prints at y 340, and
                // the steel row's 340 prints at 360.
                e.Graphics.TranslateTransform(0, 20);
                // Masonry rupture is a single stored value, printed with no decimals beside the
                // Psi label and no formula.
                e.Graphics.DrawString("Rupture  fr = " + _wallModel.OutputVariables.Frm.ToString("F0") + "  " + _wallModel.UnitsVariables.Psi, regularFont, Brushes.Black, 100, 320);
                if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16")
                {
                    e.Graphics.DrawString("TMS 9.1.9.2", regularFont, Brushes.DarkRed, endCoord, 320, alignRight);
                }
                else
                {
                    e.Graphics.DrawString("MSJC 9.1.8.2", regularFont, Brushes.DarkRed, endCoord, 320, alignRight);
                }
                e.Graphics.DrawString("Steel fy = ", regularFont, Brushes.Black, 100, 340);
                e.Graphics.DrawString(_wallModel.Materials.Fy.ToString("F1") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Blue, 160, 340);
                e.Graphics.DrawString("Stress-strain = ", regularFont, Brushes.Black, 270, 340);
                e.Graphics.DrawString(_wallModel.OutputVariables.SteelDistributionLabel, regularFont, Brushes.Blue, 350, 340);
                e.Graphics.DrawString("Es = " + _wallModel.OutputVariables.Es.ToString("F0") + "  " + _wallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 470, 340);
                // The steel modulus reference on the masonry path is chosen by the concrete code
                // setting, as in the concrete branch.
                if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    e.Graphics.DrawString("CSA Eq. 8.2", regularFont, Brushes.DarkRed, endCoord, 340, alignRight);
                }
                else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                {
                    e.Graphics.DrawString("ACI 20.2.2.2", regularFont, Brushes.DarkRed, endCoord, 340, alignRight);
                }
                else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 20.2.2.2", regularFont, Brushes.DarkRed, endCoord, 340, alignRight);
                }
                else
                {
                    e.Graphics.DrawString("ACI 8.5.2", regularFont, Brushes.DarkRed, endCoord, 340, alignRight);
                }


                // In the (0, 20) frame this row prints at y 380.
                e.Graphics.DrawString("Radius of gyration rx = ", regularFont, Brushes.Black, 100, 360);
                e.Graphics.DrawString("Thick / √12 = ", italicFont, Brushes.Black, 220, 360);
                e.Graphics.DrawString(_wallModel.OutputVariables.GyrationRadius.ToString("F1") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 295, 360);
                // Same 260-left, 20-down shift as the concrete inertia row, so the inertia formula
                // starts at page x 100.
                e.Graphics.TranslateTransform(-260, 20);
                e.Graphics.DrawString("Inertia Inet = ", regularFont, Brushes.Black, 360, 360);

                // The solid-grouted test is the exact lower-case "y". Any other value uses the
                // face-shell formula.
                if (_wallModel.Geometry.SolidGrouted == "y")
                {
                    e.Graphics.DrawString("Width * Thick³ / 12 = ", italicFont, Brushes.Black, 425, 360);
                    // The solid inertia is UnitDivider * block thickness³ / 12. Example: 12 *
                    // 7.63³ / 12 is about 444.
                    e.Graphics.DrawString(_wallModel.UnitsVariables.UnitDivider + " * " + _wallModel.OutputVariables.BlockThickness.ToString("F1") + "³ / 12 = " + _wallModel.Calculations.Inet.ToString("F0") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 500, 360);
                    // The solid formula takes one row, so this moves back 40 and the net shift for
                    // the masonry section is 0. The hollow branch moves back 20 and keeps 20 for
                    // its second line.
                    e.Graphics.TranslateTransform(0, -40);
                }
                else
                {
                    // Hollow-unit inertia per bar spacing Sp: web term + two face shells (with
                    // parallel-axis term) + face-shell own inertia, scaled by UnitDivider / Sp. A
                    // zero spacing gives an infinite result.
                    e.Graphics.DrawString("(bw * (Thick - 2 fs)³ / 12 + 2 * Sp * fs * (Thick / 2 - fs / 2)² + Sp * fs³ / 12) * " + _wallModel.UnitsVariables.UnitDivider + " / Sp ", italicFont, Brushes.Black, 425, 360);
                    // The expanded line is drawn at (370, 380). In the (-260, 40) frame that is
                    // page x 110, y 420, one row below the formula and 10 units right of the
                    // label. Spacing prints with no decimals, and the result comes from
                    // Calculations.Inet.
                    e.Graphics.DrawString("= (" + _wallModel.OutputVariables.Bw.ToString("F1") + " * (" + _wallModel.OutputVariables.BlockThickness.ToString("F2") + " - 2 * " + _wallModel.OutputVariables.FaceShell.ToString("F1") + ")³ / 12 + 2 * "
                        + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F0") + " * " + _wallModel.OutputVariables.FaceShell.ToString("F1") + " * (" + _wallModel.OutputVariables.BlockThickness.ToString("F2") + " / 2 - " + _wallModel.OutputVariables.FaceShell.ToString("F1") + " / 2)² + "
                        + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F0") + " * " + _wallModel.OutputVariables.FaceShell.ToString("F1") + "³ / 12) * " + _wallModel.UnitsVariables.UnitDivider + " / " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F0")
                        + " = " + _wallModel.Calculations.Inet.ToString("F0") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 370, 380);
                    e.Graphics.TranslateTransform(0, -20);
                }
                // This restores x. Masonry ends the section at (0, 0) with solid grouting and at
                // (0, 20) otherwise. Concrete ends at (0, 40) for non-CSA codes and at (0, 60) for
                // CSA.
                e.Graphics.TranslateTransform(260, 0);
            }


            // Amplified Factored Loads
            e.Graphics.TranslateTransform(80, 220);
            // The added 80 x shift puts labels drawn at x 20 at page x 100, and right-aligned text
            // at endCoord - 80 ends at page endCoord.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                // The heading is centered at (20 + endCoord - 80) / 2, the midpoint of its rules.
                // With endCoord 750 that is 345, which prints at page x 425.
                e.Graphics.DrawString("AMPLIFIED FACTORED LOADS", boldFont, Brushes.Green, (20 + endCoord - 80) / 2, 220, alignCenter);
            }
            else
            {
                // Two-story adds "(1st Level)" to the heading. The rows below read the same _Roof
                // fields in both cases.
                e.Graphics.DrawString("AMPLIFIED FACTORED LOADS  (1st Level)", boldFont, Brushes.Green, (20 + endCoord - 80) / 2, 220, alignCenter);
            }
            e.Graphics.DrawLine(Pens.Black, new Point(20, 235), new Point(endCoord - 80, 235));
            e.Graphics.DrawLine(Pens.Black, new Point(20, 237), new Point(endCoord - 80, 237));
            e.Graphics.DrawString("Eff. reaction length Le = ", regularFont, Brushes.Black, 20, 240);
            // Imperial uses 4 + 4 * thickness. All other units use 10 + 4 * thickness. Either
            // result is capped by the load spacing and divided by UnitDivider. Example: thickness
            // 8, spacing 48 gives Min(36, 48) / 12 = 3.00.
            if (_wallModel.UnitsVariables.Units == "us")
            {
                e.Graphics.DrawString("Min (4 + 4 * Thick, Spacing) = ", italicFont, Brushes.Black, 145, 240);
                // The Le text shows WallThickness for concrete and BlockThickness for any other
                // material. The result printed is the stored EffReactionLength.
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    e.Graphics.DrawString("Min (4 + 4 * " + _wallModel.Geometry.WallThickness.ToString("F1") + ", " + _wallModel.Loads.LoadSpacing.ToString("F1") + ") / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " " + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 310, 240);
                }
                else
                {
                    e.Graphics.DrawString("Min (4 + 4 * " + _wallModel.OutputVariables.BlockThickness.ToString("F1") + ", " + _wallModel.Loads.LoadSpacing.ToString("F1") + ") / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " " + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 310, 240);
                }
            }
            else
            {
                e.Graphics.DrawString("Min (10 + 4 * Thick, Spacing) = ", italicFont, Brushes.Black, 145, 240);
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    e.Graphics.DrawString("Min (10 + 4 * " + _wallModel.Geometry.WallThickness.ToString("F1") + ", " + _wallModel.Loads.LoadSpacing.ToString("F1") + ") / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " " + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 310, 240);
                }
                else
                {
                    e.Graphics.DrawString("Min (10 + 4 * " + _wallModel.OutputVariables.BlockThickness.ToString("F1") + ", " + _wallModel.Loads.LoadSpacing.ToString("F1") + ") / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " " + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 310, 240);
                }
            }
            // CSA gets an empty reference string, so nothing is printed beside Le.
            if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                e.Graphics.DrawString("", regularFont, Brushes.DarkRed, endCoord - 80, 240, alignRight);
            }
            else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                // ACI 318-19 and 318-14 share one reference here as well.
                e.Graphics.DrawString("ACI 11.2.3.1", regularFont, Brushes.DarkRed, endCoord - 80, 240, alignRight);
            }
            else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
            {
                e.Graphics.DrawString("ACI 11.2.3.1", regularFont, Brushes.DarkRed, endCoord - 80, 240, alignRight);
            }
            else
            {
                e.Graphics.DrawString("ACI 14.2.4", regularFont, Brushes.DarkRed, endCoord - 80, 240, alignRight);
            }
            // Moves up 20 so the gravity block starts at y 280 in this frame, one row below the Le
            // line.
            e.Graphics.TranslateTransform(0, -20);



            // The gravity block lists roof loads only. No _Second load fields are printed in this
            // section, even for two-story walls.
            e.Graphics.DrawString("- Gravity At Roof ", regularFont, Brushes.DarkRed, 20, 280);
            e.Graphics.DrawString("Total w dead = ", regularFont, Brushes.Black, 20, 300);
            // The formula text includes the "+ Hp * SW" parapet self-weight term. The worked
            // numbers show only w + P / Le before the stored total, so the total may exceed the
            // two printed terms.
            e.Graphics.DrawString("w dead + P dead / Le  + Hp * SW = ", italicFont, Brushes.Black, 100, 300);
            // Each total spreads the concentrated load over Le. Example: w 1.0, P 6.0, Le 3.00
            // gives 1.0 + 2.0 = 3.0.
            e.Graphics.DrawString(_wallModel.Loads.W_Dead_Roof.ToString("F1") + " + " + _wallModel.Loads.P_Dead_Roof.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " = " + _wallModel.Calculations.Uniform_Dead_Roof.ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 285, 300);
            // The live, roof-live and snow totals use the same w + P / Le pattern without the
            // parapet term. Each worked string starts where its italic formula ends, which gives x
            // 210, 230 and 230.
            e.Graphics.DrawString("Total w live = ", regularFont, Brushes.Black, 20, 320);
            e.Graphics.DrawString("w live + P live / Le = ", italicFont, Brushes.Black, 95, 320);
            // Le prints with two decimals in every total, matching the Le row, so each division
            // can be checked against it.
            e.Graphics.DrawString(_wallModel.Loads.W_Live_Roof.ToString("F1") + " + " + _wallModel.Loads.P_Live_Roof.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " = " + _wallModel.Calculations.Uniform_Live_Roof.ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 210, 320);
            e.Graphics.DrawString("Total w Rlive = ", regularFont, Brushes.Black, 20, 340);
            e.Graphics.DrawString("w Rlive + P Rlive / Le = ", italicFont, Brushes.Black, 100, 340);
            e.Graphics.DrawString(_wallModel.Loads.W_RoofLive_Roof.ToString("F1") + " + " + _wallModel.Loads.P_RoofLive_Roof.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " = " + _wallModel.Calculations.Uniform_RoofLive_Roof.ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 230, 340);
            e.Graphics.DrawString("Total w snow = ", regularFont, Brushes.Black, 20, 360);
            e.Graphics.DrawString("w snow + P snow / Le = ", italicFont, Brushes.Black, 100, 360);
            e.Graphics.DrawString(_wallModel.Loads.W_Snow_Roof.ToString("F1") + " + " + _wallModel.Loads.P_Snow_Roof.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " = " + _wallModel.Calculations.Uniform_Snow_Roof.ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 230, 360);
            // The four moment rows combine w and P with UniformEcc and ConcentratedEcc. Their unit
            // is the K_in label over the feet label.
            e.Graphics.DrawString("M dead = ", regularFont, Brushes.Black, 20, 380);
            e.Graphics.DrawString("w dead * Ecc + P dead / Le  * Ecc = ", italicFont, Brushes.Black, 75, 380);
            // The moment uses separate eccentricities for uniform and concentrated loads. Example:
            // w 1.0, ecc 4.0, P 6.0 / Le 3.00, ecc 6.0 gives 4.0 + 12.0 = 16.0.
            e.Graphics.DrawString(_wallModel.Loads.W_Dead_Roof.ToString("F1") + " * " + _wallModel.Loads.UniformEcc.ToString("F1") + " + " + _wallModel.Loads.P_Dead_Roof.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " * " + _wallModel.Loads.ConcentratedEcc.ToString("F1") + " = " + _wallModel.Calculations.M_Dead_Roof.ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 260, 380);
            e.Graphics.DrawString("M live = ", regularFont, Brushes.Black, 20, 400);
            e.Graphics.DrawString("w live * Ecc + P live / Le  * Ecc = ", italicFont, Brushes.Black, 70, 400);
            e.Graphics.DrawString(_wallModel.Loads.W_Live_Roof.ToString("F1") + " * " + _wallModel.Loads.UniformEcc.ToString("F1") + " + " + _wallModel.Loads.P_Live_Roof.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " * " + _wallModel.Loads.ConcentratedEcc.ToString("F1") + " = " + _wallModel.Calculations.M_Live_Roof.ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 245, 400);
            e.Graphics.DrawString("M Rlive = ", regularFont, Brushes.Black, 20, 420);
            e.Graphics.DrawString("w Rlive * Ecc + P Rlive / Le  * Ecc = ", italicFont, Brushes.Black, 75, 420);
            e.Graphics.DrawString(_wallModel.Loads.W_RoofLive_Roof.ToString("F1") + " * " + _wallModel.Loads.UniformEcc.ToString("F1") + " + " + _wallModel.Loads.P_RoofLive_Roof.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " * " + _wallModel.Loads.ConcentratedEcc.ToString("F1") + " = " + _wallModel.Calculations.M_RoofLive_Roof.ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 265, 420);
            e.Graphics.DrawString("M snow = ", regularFont, Brushes.Black, 20, 440);
            e.Graphics.DrawString("w snow * Ecc + P snow / Le  * Ecc = ", italicFont, Brushes.Black, 75, 440);
            // The snow moment is the last drawn row, at y 440 in this frame; only the footer
            // follows it.
            e.Graphics.DrawString(_wallModel.Loads.W_Snow_Roof.ToString("F1") + " * " + _wallModel.Loads.UniformEcc.ToString("F1") + " + " + _wallModel.Loads.P_Snow_Roof.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " * " + _wallModel.Loads.ConcentratedEcc.ToString("F1") + " = " + _wallModel.Calculations.M_Snow_Roof.ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 265, 440);



            // Footer receives page by reference, so it can read and change the page number before
            // the assignment below.
            Footer(e, _wallModel, ref page);

            // Asks the print loop to raise another PrintPage event. page = 2 then selects which
            // page method the caller uses next.
            e.HasMorePages = true;
            page = 2;
            // The Graphics is disposed after the footer, so any drawing on e.Graphics after this
            // call would fail.
            e.Graphics.Dispose();
        }
    }
}
