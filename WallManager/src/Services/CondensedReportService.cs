/*
 * Turns a WallModel whose design results are already computed into printed report pages, drawing
 * each page with System.Drawing calls on the PrintPageEventArgs graphics. Every page method builds
 * its own string formats, fonts and pen, then reads geometry, loads, amplified loads, strength
 * results and graph images from the model. Few figures are computed here: KH/t, masonry d',
 * back-calculated M2x, ϕMn and Mu/ϕMn; everything else is formatted and placed. Which page gets
 * the codes block, the second-storey tables and the graphs depends on TwoStory and on whether
 * NumberOfCombs is above 8, so those tests must agree across all four methods. Each method ends
 * with the inherited Footer call, then sets HasMorePages and page, and disposes e.Graphics.
 */
using System;
using System.Drawing;
using WallManager.Models;

namespace WallManager.Services
{
    /// <summary>
    /// Prints the condensed design report one page per call. Page1 sets page to 2 and Page2 sets it
    /// to 3. Page3 goes on to Page4 only for a two-storey wall with more than 8 load combinations.
    /// Every method draws through cumulative TranslateTransform calls, so each block's coordinates
    /// are relative to wherever the blocks before it left the origin.
    /// </summary>
    public class CondensedReportService : ReportService
    {
        /// <summary>
        /// Draws geometry, slenderness, unfactored loads and first-storey magnified loads. For a
        /// one-storey wall, or a two-storey wall with more than 8 combinations, it also draws
        /// design codes and materials. endCoord is the x used to right-align the code reference. On
        /// return page is 2 and HasMorePages is true.
        /// </summary>
        public void Page1(System.Drawing.Printing.PrintPageEventArgs e, WallModel _wallModel, ref int page, ref int endCoord)
        {
            // These StringFormat objects set only horizontal alignment. With Center, the x given
            // to DrawString is the middle of the text. With Far, it is the right edge. That is why
            // value columns in this class are placed by their right-hand or centre x, while labels
            // are placed by their left x.
            StringFormat centerAlign = new StringFormat();
            centerAlign.Alignment = StringAlignment.Center;
            StringFormat rightAlign = new StringFormat();
            rightAlign.Alignment = StringAlignment.Far;
            // All body text uses 10-point Arial. Circled combination numbers use the 7-point
            // HLoadsFont. Combination labels in the concrete factored-load tables use the 8-point
            // CircleFont. These objects are created again on every page call.
            Font ReportFont = new Font("Arial", 10);
            Font HeaderFont = new Font("Arial", 10, FontStyle.Bold);
            Font ImageNoteFont = new Font("Arial", 10, FontStyle.Italic);
            Font WingdingsFont = new Font("Wingdings", 10);
            Font CircleFont = new Font("Arial", 8);
            Font HLoadsFont = new Font("Microsoft Sans Serif", 7, FontStyle.Regular);
            // This pen draws only the 16-unit circles around combination numbers. Ruled lines use
            // the shared Pens.Black instead.
            Pen pen = new Pen(Color.Black);

            // The heading is centred at x 250, the midpoint of the 100-to-400 double rule under
            // it. The left-hand blocks are therefore 300 units wide, and the right-hand blocks
            // reuse the same range after a 350-unit shift.
            e.Graphics.DrawString("GEOMETRY", HeaderFont, Brushes.Green, 250, 200, centerAlign);
            // Every block heading is followed by two rules two units apart, drawn a fixed distance
            // below the heading's y. Here the heading is at 200 and the rules are at 216 and 218.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 216), new Point(400, 216));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 218), new Point(400, 218));
            // Any material other than the exact string "Concrete" is reported as masonry, so a
            // misspelt or empty material takes the block branch.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                // The label starts at x 100. The value is right-aligned at 270 and the unit starts
                // at 280, so values of any width end at the same point, with a 10-unit gap before
                // the unit.
                e.Graphics.DrawString("Wall Thickness  .........", ReportFont, Brushes.Black, 100, 220);
                // F1 keeps one decimal. Example: a thickness of 8 prints as 8.0, and 7.25 prints
                // as 7.3 after rounding.
                e.Graphics.DrawString(_wallModel.Geometry.WallThickness.ToString("F1"), ReportFont, Brushes.Blue, 270, 220, rightAlign);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, ReportFont, Brushes.Black, 280, 220);
                // TwoStory is compared with the exact lowercase string "n". Any other value takes
                // the two-storey branch, which uses FirstStoryHeight and SecondStoryHeight instead
                // of WallHeight.
                if (_wallModel.Geometry.TwoStory == "n")
                // One story
                {
                    // Slenderness shown as Kx * H * UnitDivider / thickness, rounded to whole
                    // numbers. Example: Kx = 1.0, H = 12, UnitDivider = 12, thickness = 8 gives
                    // 144 / 8 = 18. A zero thickness prints "∞" or "NaN" rather than throwing,
                    // because the arithmetic is double.
                    e.Graphics.DrawString("=   KH / " + (_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider / _wallModel.Geometry.WallThickness).ToString("F0"), ReportFont, Brushes.Black, 380, 220, rightAlign);
                }
                else
                // Two story
                {
                    // A two-storey wall uses the taller of the two storey heights. Example: Kx =
                    // 1, H1 = 14, H2 = 10, UnitDivider 12, t = 10 gives 168 / 10 = 17.
                    e.Graphics.DrawString("=   KH / " + (_wallModel.Geometry.Kx * Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider / _wallModel.Geometry.WallThickness).ToString("F0"), ReportFont, Brushes.Black, 380, 220, rightAlign);
                }// EndIf One or Two story
                // Vertical reinforcing
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    // The US and SI branches differ only in the "Vertical" or "Vert." wording,
                    // which changes the line width before the d' value at x 400.
                    e.Graphics.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize + " @ " + _wallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vertical Bars ,", ImageNoteFont, Brushes.Blue, 100, 240);
                }
                else
                {
                    e.Graphics.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize + " @ " + _wallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vert. Bars ,", ImageNoteFont, Brushes.Blue, 100, 240);
                }
                // Concrete d' is read straight from OutputVariables.DPrime, while the masonry
                // branch derives it. The right alignment at x 400 lets the value and its unit end
                // at the block's right rule.
                e.Graphics.DrawString("d' = " + _wallModel.OutputVariables.DPrime.ToString("F1") + "   " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Black, 400, 240, rightAlign);
                // Steel ratios are printed with F4 because they are small fractions. Example:
                // 0.0025 prints as 0.0025, where F1 would show 0.0 and hide the value.
                e.Graphics.DrawString("Vertical ρ = " + _wallModel.OutputVariables.VertRho.ToString("F4"), ReportFont, Brushes.Black, 100, 260);
                // Equal values fall into the else branch and print "OK", so the check passes at
                // exactly the minimum ratio.
                if (_wallModel.OutputVariables.VertRho < _wallModel.OutputVariables.VertRhoMin)
                {
                    // The comparison text starts at x 225 and the verdict at 360. They are
                    // separate calls so that the verdict can take its own colour.
                    e.Graphics.DrawString("<   ρ min = " + _wallModel.OutputVariables.VertRhoMin.ToString("F4"), ReportFont, Brushes.Black, 225, 260);
                    // Every NG verdict in this class is drawn with Brushes.Red and every OK
                    // verdict with Brushes.Green. Changing one branch's brush would break that
                    // reading of the report.
                    e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 360, 260);
                }
                else
                {
                    // The ">" sign is printed whenever the ratio is not below the minimum, so a
                    // ratio exactly equal to the minimum is shown with ">".
                    e.Graphics.DrawString(">   ρ min = " + _wallModel.OutputVariables.VertRhoMin.ToString("F4"), ReportFont, Brushes.Black, 225, 260);
                    e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 360, 260);
                }
                // Horizontal reinforcing
                e.Graphics.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.HorBarSize + " @ " + _wallModel.Geometry.HorBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Horizontal Bars", ImageNoteFont, Brushes.Blue, 100, 280);
                // The horizontal ratio sits one row below the vertical one, at y 300. Its
                // comparison starts at 240 and its verdict at 365, 15 and 5 units right of the
                // vertical row, to clear the longer "Horizontal" label.
                e.Graphics.DrawString("Horizontal ρ = " + _wallModel.OutputVariables.HorRho.ToString("F4"), ReportFont, Brushes.Black, 100, 300);
                // Same rule as the vertical check: a horizontal ratio equal to the minimum prints
                // "OK".
                if (_wallModel.OutputVariables.HorRho < _wallModel.OutputVariables.HorRhoMin)
                {
                    // Both pieces use the same y as the ratio label, so the whole check reads as
                    // one line: ratio, comparison sign and minimum, then verdict.
                    e.Graphics.DrawString("<   ρ min = " + _wallModel.OutputVariables.HorRhoMin.ToString("F4"), ReportFont, Brushes.Black, 240, 300);
                    e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 365, 300);
                }
                else
                {
                    // HorRhoMin is printed with F4 in both branches, matching the format of the
                    // ratio it is compared with.
                    e.Graphics.DrawString(">   ρ min = " + _wallModel.OutputVariables.HorRhoMin.ToString("F4"), ReportFont, Brushes.Black, 240, 300);
                    e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 365, 300);
                }
            }// EndIf Concrete
            else
            {
                // For masonry the thickness comes as the text BlockSizeString rather than as a
                // number, so no numeric format is applied.
                e.Graphics.DrawString("Block Thickness  .....", ReportFont, Brushes.Black, 100, 220);
                // No separate unit string is drawn after the block size, unlike the concrete
                // thickness, which is followed by the Inches label at 280.
                e.Graphics.DrawString(_wallModel.Calculations.BlockSizeString, ReportFont, Brushes.Blue, 280, 220, rightAlign);
                // The masonry slenderness figure is right-aligned at 360, 20 units left of the
                // concrete figure, because the block label and size text are laid out differently.
                if (_wallModel.Geometry.TwoStory == "n")
                // One story
                {
                    // Masonry slenderness divides by OutputVariables.BlockThickness rather than
                    // Geometry.WallThickness. Example: Kx 1, H 16, UnitDivider 12, block 7.625
                    // gives 192 / 7.625 ≈ 25.
                    e.Graphics.DrawString("=   KH / " + (_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.BlockThickness).ToString("F0"), ReportFont, Brushes.Black, 360, 220, rightAlign);
                }
                else
                // Two story
                {
                    // In the two-storey masonry case the taller storey is divided by the block
                    // thickness. Example: Kx 1, H1 12, H2 14, UnitDivider 12 and block 7.625 give
                    // 168 / 7.625 ≈ 22.
                    e.Graphics.DrawString("=   KH / " + (_wallModel.Geometry.Kx * Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.BlockThickness).ToString("F0"), ReportFont, Brushes.Black, 360, 220, rightAlign);
                }// EndIf One or Two story
                // Vertical reinforcing
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    // Masonry reads VertBarSize_Masonry and VertBarSpacing_Masonry, which are
                    // separate from the concrete bar fields. Changing only the concrete fields
                    // leaves this line unchanged.
                    e.Graphics.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize_Masonry + " @ " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vertical Bars ,", ImageNoteFont, Brushes.Blue, 100, 240);
                }
                else
                {
                    e.Graphics.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize_Masonry + " @ " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vert. Bars ,", ImageNoteFont, Brushes.Blue, 100, 240);
                }
                // Masonry d' is derived as block thickness minus bar depth. Example: 7.625 - 3.81
                // = 3.8 after F1 rounding.
                e.Graphics.DrawString("d' = " + (_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.BarDepth_Masonry).ToString("F1") + "   " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Black, 400, 240, rightAlign);
                // The masonry vertical ratio is printed on its own, with no minimum-ratio check.
                // The rest of the row carries the solid-grouted flag instead.
                e.Graphics.DrawString("Vertical ρ = " + _wallModel.OutputVariables.VertRho_Masonry.ToString("F4"), ReportFont, Brushes.Black, 100, 260);
                // The grouting label starts at x 270, on the same y 260 row as the vertical ratio,
                // with its value at 390.
                e.Graphics.DrawString("Solid Grouted  ....", ReportFont, Brushes.Black, 270, 260);
                // SolidGrouted is uppercased before drawing. Example: a stored "yes" prints as
                // "YES".
                e.Graphics.DrawString(_wallModel.Geometry.SolidGrouted.ToUpper(), ReportFont, Brushes.Blue, 390, 260);
                // The block weight label sits at y 280. The number at x 230 and its unit at 260
                // are chosen by the units test that follows.
                e.Graphics.DrawString("Block Weight  ......", ReportFont, Brushes.Black, 100, 280);
                // Every units value other than "si" is scaled by 1000 and shown with the Psf
                // label. Example: 0.065 prints as 65. SI keeps one decimal with the Ksf label.
                if (_wallModel.UnitsVariables.Units != "si")
                {
                    e.Graphics.DrawString((_wallModel.OutputVariables.BlockWeight * 1000).ToString("F0"), ReportFont, Brushes.Blue, 230, 280);
                    // The Psf label goes with the value scaled by 1000. The SI branch pairs the
                    // unscaled value with Ksf.
                    e.Graphics.DrawString(_wallModel.UnitsVariables.Psf, ReportFont, Brushes.Black, 260, 280);
                }
                else
                {
                    e.Graphics.DrawString((_wallModel.OutputVariables.BlockWeight).ToString("F1"), ReportFont, Brushes.Blue, 230, 280);
                    // The Ksf label is drawn at the same x 260 as Psf, so both unit systems line
                    // up.
                    e.Graphics.DrawString(_wallModel.UnitsVariables.Ksf, ReportFont, Brushes.Black, 260, 280);
                }
            }// EndIf Concrete/CMU

            // Moves the right-hand column 350 units across so the slenderness block can reuse the
            // same x coordinates (100 to 400) as the geometry block. ResetTransform below undoes
            // this.
            e.Graphics.TranslateTransform(350, 0);

            // SLENDERNESS
            e.Graphics.DrawString("SLENDERNESS", HeaderFont, Brushes.Green, 250, 200, centerAlign);
            // Because of the 350-unit shift, these rules reuse the left block's 100-to-400 range
            // but appear on the page from 450 to 750.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 216), new Point(400, 216));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 218), new Point(400, 218));
            // Only the height row depends on the storey count. The K-factor, parapet and stability
            // rows below are the same for both layouts.
            if (_wallModel.Geometry.TwoStory == "n")
            // One story
            {
                // One-storey walls show a single unsupported height in feet with two decimals.
                e.Graphics.DrawString("Unsupported Height  H  .........", ReportFont, Brushes.Black, 100, 220);
                // The height is right-aligned at 355 and the feet unit starts at 365, the same
                // pair of x values used by the K-factor and parapet rows below.
                e.Graphics.DrawString(_wallModel.Geometry.WallHeight.ToString("F2"), ReportFont, Brushes.Blue, 355, 220, rightAlign);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Feet, ReportFont, Brushes.Black, 365, 220);
            }
            else
            // Two story
            {
                // Both storey heights share one row. H1 is right-aligned at 255 so it ends before
                // the H2 label at 295, and H2 is right-aligned at 372.
                e.Graphics.DrawString("Wall Height  H₁ = ", ReportFont, Brushes.Black, 100, 220);
                e.Graphics.DrawString("H₂ = ", ReportFont, Brushes.Black, 295, 220);
                e.Graphics.DrawString(_wallModel.Geometry.FirstStoryHeight.ToString("F2"), ReportFont, Brushes.Blue, 255, 220, rightAlign);
                e.Graphics.DrawString(_wallModel.Geometry.SecondStoryHeight.ToString("F2"), ReportFont, Brushes.Blue, 368, 220, rightAlign);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Feet, ReportFont, Brushes.Black, 375, 220);
            }// EndIf One or Two story
            // Kx is printed with two decimals. It is the same Kx used in the KH/t figure on the
            // geometry side.
            e.Graphics.DrawString("Effective Height  K-factor  .....", ReportFont, Brushes.Black, 100, 240);
            e.Graphics.DrawString(_wallModel.Geometry.Kx.ToString("F2"), ReportFont, Brushes.Blue, 355, 240, rightAlign);
            // The parapet height is shown in feet with two decimals, in the same columns as the
            // unsupported height.
            e.Graphics.DrawString("Parapet Height  ......................", ReportFont, Brushes.Black, 100, 260);
            e.Graphics.DrawString(_wallModel.Geometry.ParapetHeight.ToString("F2"), ReportFont, Brushes.Blue, 355, 260, rightAlign);
            e.Graphics.DrawString(_wallModel.UnitsVariables.Feet, ReportFont, Brushes.Black, 365, 260);
            // The stability text is a fixed "Non-sway Wall" label. No model field selects it.
            e.Graphics.DrawString("Lateral Stability  ..........", ReportFont, Brushes.Black, 100, 280);
            e.Graphics.DrawString("Non-sway Wall", ImageNoteFont, Brushes.Black, 275, 280);
            if (_wallModel.Materials.WallMaterial == "Concrete")
            // Concrete slenderness
            {
                // The concrete ratio is read from OutputVariables.SlendernessRatio rather than
                // recomputed from the geometry, and is printed as a whole number.
                e.Graphics.DrawString("Slenderness Ratio = " + _wallModel.OutputVariables.SlendernessRatio.ToString("F0"), ReportFont, Brushes.Black, 100, 300);
                // A ratio equal to the limit takes the else branch and is reported as "Slender".
                if (_wallModel.OutputVariables.SlendernessRatio < _wallModel.OutputVariables.SlendernessLimit)
                {
                    // This check prints the words "Short" or "Slender" in black rather than an OK
                    // or NG verdict.
                    e.Graphics.DrawString(" <  Limit = " + _wallModel.OutputVariables.SlendernessLimit.ToString("F0") + ",   Short", ReportFont, Brushes.Black, 253, 300);
                }
                else
                {
                    // The limit is printed with F0 in both branches, so a fractional limit is
                    // shown rounded.
                    e.Graphics.DrawString(" >  Limit = " + _wallModel.OutputVariables.SlendernessLimit.ToString("F0") + ",   Slender", ReportFont, Brushes.Black, 253, 300);
                }
            }
            else
            // Masonry slenderness
            {
                // DeflectionIndex and DeflectionSpan pick one cell of WallDsMax and
                // DeflectionRatio. Both indices must be within the array bounds, or this line
                // throws while printing.
                e.Graphics.DrawString("Deflection = " + _wallModel.Calculations.WallDsMax[_wallModel.OutputVariables.DeflectionIndex, _wallModel.OutputVariables.DeflectionSpan].ToString("F2") + " " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Black, 100, 300);
                // A ratio above 1 means the deflection exceeds the allowable. A ratio of exactly 1
                // is reported "OK".
                if (_wallModel.OutputVariables.DeflectionRatio[_wallModel.OutputVariables.DeflectionIndex, _wallModel.OutputVariables.DeflectionSpan] > 1)
                {
                    // Allowable deflection is 0.007 times the wall height converted by
                    // UnitDivider. Example: height 20, UnitDivider 12 gives 0.007 * 240 = 1.68.
                    e.Graphics.DrawString(">  Allow = " + (0.007 * _wallModel.OutputVariables.DeflectionWallHeight * _wallModel.UnitsVariables.UnitDivider).ToString("F2") + " " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Black, 240, 300);
                    // NG is placed at x 370, after the allowable-deflection text that starts at
                    // 240.
                    e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 370, 300);
                }
                else
                {
                    // The "<" sign is printed for any ratio not above 1, including exactly 1.
                    e.Graphics.DrawString("<  Allow = " + (0.007 * _wallModel.OutputVariables.DeflectionWallHeight * _wallModel.UnitsVariables.UnitDivider).ToString("F2") + " " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Black, 240, 300);
                    e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 370, 300);
                }
            }// EndIf Concrete or Masonry slenderness

            // Clears the 350-unit horizontal shift. Everything below is positioned from the page
            // origin again, then pushed down.
            e.Graphics.ResetTransform();

            // All later blocks on this page are placed relative to this 100-unit drop. Changing it
            // moves every following table together.
            e.Graphics.TranslateTransform(0, 100);       // Move subsequent graphics down by 100

            // Unfactored loads //
            if (_wallModel.Geometry.TwoStory == "n")
            // One story
            {
                // The heading is centred at x 425, the midpoint of the full-width 100-to-750
                // rules, because the loads table spans both columns.
                e.Graphics.DrawString("UNFACTORED LOADS", HeaderFont, Brushes.Green, 425, 240, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(750, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(750, 257));
                // The column headings are one spaced string. Its gaps have to line up with the
                // right-aligned value columns at x 285, 345, 410, 475, 540, 600, 680 and 730.
                e.Graphics.DrawString("Dead        Live        RLive       Snow        Wind     Seismic          Ecc.    Spacing", ReportFont, Brushes.DarkRed, 250, 257);
                // The single rule under the column headings starts at 250 rather than 100, so it
                // does not run under the row labels.
                e.Graphics.DrawLine(Pens.Black, new Point(250, 275), new Point(750, 275));
                // Four row labels: uniform load w and concentrated load P, then pressures on the
                // wall and the parapet. Their units are drawn once per row at x 610.
                e.Graphics.DrawString("Uniform Load  w  .........", ReportFont, Brushes.Black, 100, 280);
                e.Graphics.DrawString("Concentrated  P  .........", ReportFont, Brushes.Black, 100, 300);
                e.Graphics.DrawString("Pressure on Wall .........", ReportFont, Brushes.Black, 100, 320);
                e.Graphics.DrawString("Pressure on Parapet  ..", ReportFont, Brushes.Black, 100, 340);
                // Each load type has one right-aligned column: dead 285, live 345, roof live 410,
                // snow 475, wind 540, seismic 600. Each column holds the w row at y 280 and the P
                // row at y 300.
                e.Graphics.DrawString((_wallModel.Loads.W_Dead_Roof).ToString("F1"), ReportFont, Brushes.Blue, 285, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Dead_Roof).ToString("F1"), ReportFont, Brushes.Blue, 285, 300, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.W_Live_Roof).ToString("F1"), ReportFont, Brushes.Blue, 345, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Live_Roof).ToString("F1"), ReportFont, Brushes.Blue, 345, 300, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.W_RoofLive_Roof).ToString("F1"), ReportFont, Brushes.Blue, 410, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_RoofLive_Roof).ToString("F1"), ReportFont, Brushes.Blue, 410, 300, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.W_Snow_Roof).ToString("F1"), ReportFont, Brushes.Blue, 475, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Snow_Roof).ToString("F1"), ReportFont, Brushes.Blue, 475, 300, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.W_Wind_Roof).ToString("F1"), ReportFont, Brushes.Blue, 540, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Wind_Roof).ToString("F1"), ReportFont, Brushes.Blue, 540, 300, rightAlign);
                // Only the wind and seismic columns have wall and parapet pressure rows, at y 320
                // and 340. The other load columns leave those cells empty.
                e.Graphics.DrawString((_wallModel.Loads.Pressure_Wind_Wall).ToString("F1"), ReportFont, Brushes.Blue, 540, 320, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.Pressure_Wind_Parapet).ToString("F1"), ReportFont, Brushes.Blue, 540, 340, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.W_Seismic_Roof).ToString("F1"), ReportFont, Brushes.Blue, 600, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Seismic_Roof).ToString("F1"), ReportFont, Brushes.Blue, 600, 300, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.Pressure_Seismic_Wall).ToString("F1"), ReportFont, Brushes.Blue, 600, 320, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.Pressure_Seismic_Parapet).ToString("F1"), ReportFont, Brushes.Blue, 600, 340, rightAlign);

                // Eccentricities sit at x 680 on both the w and P rows. Spacing at 730 appears
                // only on the P row.
                e.Graphics.DrawString((_wallModel.Loads.UniformEcc).ToString("F1"), ReportFont, Brushes.Blue, 680, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.ConcentratedEcc).ToString("F1"), ReportFont, Brushes.Blue, 680, 300, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.LoadSpacing).ToString("F1"), ReportFont, Brushes.Blue, 730, 300, rightAlign);

                // One unit label per row, placed just right of the seismic column, covers all six
                // load values on that row.
                e.Graphics.DrawString(_wallModel.UnitsVariables.K_per_ft, ReportFont, Brushes.Black, 610, 280);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Kip, ReportFont, Brushes.Black, 610, 300);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Psf, ReportFont, Brushes.Black, 610, 320);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Psf, ReportFont, Brushes.Black, 610, 340);
                // These inch labels at 740 serve the eccentricity and spacing values. The w row
                // has no spacing value but still gets the label.
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, ReportFont, Brushes.Black, 740, 280);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, ReportFont, Brushes.Black, 740, 300);

                // The seismic row sits at y 360, below the four load rows, with the label, the
                // formula text and the value on one line.
                e.Graphics.DrawString("Seismic Load = ", ReportFont, Brushes.Black, 100, 360);
                // The printed formula is a label only. The value beside it comes from
                // Pressure_Seismic_Sds computed elsewhere.
                e.Graphics.DrawString("Max(0.1, 0.4 * I * Sds) * SW = ", ImageNoteFont, Brushes.Black, 200, 360);
                e.Graphics.DrawString(_wallModel.OutputVariables.Pressure_Seismic_Sds.ToString("F1") + " " + _wallModel.UnitsVariables.Psf, ReportFont, Brushes.Black, 400, 360);
                // endCoord comes from the caller. With right alignment, the code reference ends
                // exactly at that x.
                e.Graphics.DrawString("ASCE 12.11.1", ReportFont, Brushes.DarkRed, endCoord, 360, rightAlign);


                // This extra 20 units keeps the one-storey layout the same height as the
                // two-storey one, which also ends with a 20-unit shift.
                e.Graphics.TranslateTransform(0, 20);       // Move subsequent graphics down by 20
            }
            else
            // Two story
            {
                // Two-storey header: same heading and rules as one storey. The column layout below
                // differs, giving each load a pair of sub-columns.
                e.Graphics.DrawString("UNFACTORED LOADS", HeaderFont, Brushes.Green, 425, 240, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(750, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(750, 257));
                // Shifts the two-storey table 80 units right. The matching -80 below restores the
                // x origin before the seismic line.
                e.Graphics.TranslateTransform(80, 0);
                // The main headings are centred about 84 units apart, from 190 to 608. With the
                // 80-unit shift they land from 270 to 688 on the page, each above a 2nd/Roof pair.
                e.Graphics.DrawString("Dead", ReportFont, Brushes.DarkRed, 190, 260, centerAlign);
                e.Graphics.DrawString("Live", ReportFont, Brushes.DarkRed, 274, 260, centerAlign);
                e.Graphics.DrawString("RLive", ReportFont, Brushes.DarkRed, 358, 260, centerAlign);
                e.Graphics.DrawString("Snow", ReportFont, Brushes.DarkRed, 442, 260, centerAlign);
                e.Graphics.DrawString("Wind", ReportFont, Brushes.DarkRed, 526, 260, centerAlign);
                e.Graphics.DrawString("Seismic", ReportFont, Brushes.DarkRed, 608, 260, centerAlign);
                // Prints the "2nd" and "Roof" sub-headings under each of the six load columns.
                // Each pass shifts 84 units, so six passes add 504 in total.
                for (int i = 1; i <= 6; i++)
                {
                    // Within one pass, "2nd" is right-aligned at 180 and "Roof" at 222, 42 units
                    // apart. The value columns below use the same 42-unit pairing.
                    e.Graphics.DrawString("2nd", ReportFont, Brushes.DarkRed, 180, 280, rightAlign);
                    e.Graphics.DrawString("Roof", ReportFont, Brushes.DarkRed, 222, 280, rightAlign);
                    // The shift comes after both labels, so pass n draws at 180 + 84·(n−1).
                    // Example: pass 3 puts "2nd" at 348, where the roof-live second-storey values
                    // are printed.
                    e.Graphics.TranslateTransform(84, 0);
                }
                // -504 cancels the six 84-unit shifts from the loop, and 20 drops the rows below
                // the sub-headings. The 80-unit offset from above is still in force.
                e.Graphics.TranslateTransform(-504, 20);
                // This rule runs from 150 to 660 under the sub-headings. With the 80-unit offset
                // it covers page x 230 to 740.
                e.Graphics.DrawLine(Pens.Black, new Point(150, 275), new Point(660, 275));
                // The row labels start at x 20 because the 80-unit offset places them at page x
                // 100, in line with the other tables.
                e.Graphics.DrawString("Uniform Load  w  ...", ReportFont, Brushes.Black, 20, 280);
                e.Graphics.DrawString("Concentrated  P  ...", ReportFont, Brushes.Black, 20, 300);
                e.Graphics.DrawString("Pressure on Wall  ..", ReportFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString("Pressure Parapet  ..", ReportFont, Brushes.Black, 20, 340);
                // Values alternate second storey then roof for each load type: dead at 180 and
                // 222, live at 264 and 306, and so on, 42 units apart inside a pair and 84 between
                // pairs.
                e.Graphics.DrawString((_wallModel.Loads.W_Dead_Second).ToString("F1"), ReportFont, Brushes.Blue, 180, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Dead_Second).ToString("F1"), ReportFont, Brushes.Blue, 180, 300, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.W_Dead_Roof).ToString("F1"), ReportFont, Brushes.Blue, 222, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Dead_Roof).ToString("F1"), ReportFont, Brushes.Blue, 222, 300, rightAlign);

                e.Graphics.DrawString((_wallModel.Loads.W_Live_Second).ToString("F1"), ReportFont, Brushes.Blue, 264, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Live_Second).ToString("F1"), ReportFont, Brushes.Blue, 264, 300, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.W_Live_Roof).ToString("F1"), ReportFont, Brushes.Blue, 306, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Live_Roof).ToString("F1"), ReportFont, Brushes.Blue, 306, 300, rightAlign);

                // Roof-live pair at 348 and 390, under the third heading.
                e.Graphics.DrawString((_wallModel.Loads.W_RoofLive_Second).ToString("F1"), ReportFont, Brushes.Blue, 348, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_RoofLive_Second).ToString("F1"), ReportFont, Brushes.Blue, 348, 300, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.W_RoofLive_Roof).ToString("F1"), ReportFont, Brushes.Blue, 390, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_RoofLive_Roof).ToString("F1"), ReportFont, Brushes.Blue, 390, 300, rightAlign);

                // Snow pair at 432 and 474, under the fourth heading.
                e.Graphics.DrawString((_wallModel.Loads.W_Snow_Second).ToString("F1"), ReportFont, Brushes.Blue, 432, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Snow_Second).ToString("F1"), ReportFont, Brushes.Blue, 432, 300, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.W_Snow_Roof).ToString("F1"), ReportFont, Brushes.Blue, 474, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Snow_Roof).ToString("F1"), ReportFont, Brushes.Blue, 474, 300, rightAlign);

                // The wind second-storey values are at 516, the first slot of the fifth pair.
                e.Graphics.DrawString((_wallModel.Loads.W_Wind_Second).ToString("F1"), ReportFont, Brushes.Blue, 516, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Wind_Second).ToString("F1"), ReportFont, Brushes.Blue, 516, 300, rightAlign);

                e.Graphics.DrawString((_wallModel.Loads.W_Wind_Roof).ToString("F1"), ReportFont, Brushes.Blue, 558, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Wind_Roof).ToString("F1"), ReportFont, Brushes.Blue, 558, 300, rightAlign);
                // H1 and H2 wind pressures sit under the "2nd" and "Roof" sub-columns of the wind
                // heading, at x 516 and 558.
                e.Graphics.DrawString((_wallModel.Loads.Pressure_Wind_H1).ToString("F1"), ReportFont, Brushes.Blue, 516, 320, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.Pressure_Wind_H2).ToString("F1"), ReportFont, Brushes.Blue, 558, 320, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.Pressure_Wind_Parapet).ToString("F1"), ReportFont, Brushes.Blue, 558, 340, rightAlign);

                // Seismic second-storey values at 600, with roof values at 642 below.
                e.Graphics.DrawString((_wallModel.Loads.W_Seismic_Second).ToString("F1"), ReportFont, Brushes.Blue, 600, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Seismic_Second).ToString("F1"), ReportFont, Brushes.Blue, 600, 300, rightAlign);

                e.Graphics.DrawString((_wallModel.Loads.W_Seismic_Roof).ToString("F1"), ReportFont, Brushes.Blue, 642, 280, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.P_Seismic_Roof).ToString("F1"), ReportFont, Brushes.Blue, 642, 300, rightAlign);

                // The same wall seismic pressure is printed under both storeys, since only one
                // Pressure_Seismic_Wall value exists.
                e.Graphics.DrawString((_wallModel.Loads.Pressure_Seismic_Wall).ToString("F1"), ReportFont, Brushes.Blue, 600, 320, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.Pressure_Seismic_Wall).ToString("F1"), ReportFont, Brushes.Blue, 642, 320, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.Pressure_Seismic_Parapet).ToString("F1"), ReportFont, Brushes.Blue, 642, 340, rightAlign);

                // The unit labels sit at 652, just right of the last seismic column at 642, one
                // label per row.
                e.Graphics.DrawString(_wallModel.UnitsVariables.K_per_ft, ReportFont, Brushes.Black, 652, 280);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Kip, ReportFont, Brushes.Black, 652, 300);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Psf, ReportFont, Brushes.Black, 652, 320);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Psf, ReportFont, Brushes.Black, 652, 340);

                // Eccentricities and spacing move to their own row at y 360, because the column
                // space is taken by the storey pairs. Each value is right-aligned with its unit 7
                // units after it.
                e.Graphics.DrawString("w Eccentricity  ..", ReportFont, Brushes.Black, 20, 360);
                e.Graphics.DrawString("P Eccentricity  ..", ReportFont, Brushes.Black, 220, 360);
                e.Graphics.DrawString("P Spacing  ...", ReportFont, Brushes.Black, 440, 360);
                // Right edges at 160, 360 and 570 each sit just before the matching unit labels at
                // 167, 367 and 577.
                e.Graphics.DrawString((_wallModel.Loads.UniformEcc).ToString("F1"), ReportFont, Brushes.Blue, 160, 360, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.ConcentratedEcc).ToString("F1"), ReportFont, Brushes.Blue, 360, 360, rightAlign);
                e.Graphics.DrawString((_wallModel.Loads.LoadSpacing).ToString("F1"), ReportFont, Brushes.Blue, 570, 360, rightAlign);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, ReportFont, Brushes.Black, 167, 360);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, ReportFont, Brushes.Black, 367, 360);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Inches, ReportFont, Brushes.Black, 577, 360);

                // Removes the 80-unit horizontal offset and drops one more row, so the seismic
                // note lands at the same x as in the one-storey layout.
                e.Graphics.TranslateTransform(-80, 20);
                // The same seismic line as in the one-storey branch. The preceding 20-unit drop
                // puts it one row below the eccentricity row.
                e.Graphics.DrawString("Seismic Load = ", ReportFont, Brushes.Black, 100, 360);
                e.Graphics.DrawString("Max(0.1, 0.4 * I * Sds) * SW = ", ImageNoteFont, Brushes.Black, 200, 360);
                e.Graphics.DrawString(_wallModel.OutputVariables.Pressure_Seismic_Sds.ToString("F1") + " " + _wallModel.UnitsVariables.Psf, ReportFont, Brushes.Black, 400, 360);
                e.Graphics.DrawString("ASCE 12.11.1", ReportFont, Brushes.DarkRed, endCoord, 360, rightAlign);

                // After this line the two-storey branch has moved the origin 60 units down in all,
                // against 20 in the one-storey branch, so later tables start 40 units lower on
                // two-storey pages.
                e.Graphics.TranslateTransform(0, 20);
            }// EndIf One or Two story

            // Moves down past the loads block. The factored-load headings at y 220 to 256 are
            // relative to this accumulated offset.
            e.Graphics.TranslateTransform(0, 160);

            // Amplified factored loads //
            e.Graphics.DrawString("AMPLIFIED FACTORED LOADS", HeaderFont, Brushes.Green, 425, 220, centerAlign);
            // Rules at 235 and 237 sit under the heading at 220. The column headings then use y
            // 240 to 256 below them.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(750, 235));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 237), new Point(750, 237));
            if (_wallModel.Materials.WallMaterial == "Concrete")
            // Concrete
            {
                // Two-line headings put the name at y 240 and the unit at 256. Single-line
                // headings such as this one sit between them at 250.
                e.Graphics.DrawString("Load Combination", ReportFont, Brushes.DarkRed, 180, 250, centerAlign);
                e.Graphics.DrawString("Pu", ReportFont, Brushes.DarkRed, 320, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 320, 256, centerAlign);
                e.Graphics.DrawString("M1x", ReportFont, Brushes.DarkRed, 380, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 380, 256, centerAlign);
                e.Graphics.DrawString("M2x", ReportFont, Brushes.DarkRed, 440, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 440, 256, centerAlign);
                e.Graphics.DrawString("M1x/", ReportFont, Brushes.DarkRed, 500, 240, centerAlign);
                e.Graphics.DrawString("M2x", ReportFont, Brushes.DarkRed, 500, 256, centerAlign);
                e.Graphics.DrawString("Cmx", ReportFont, Brushes.DarkRed, 560, 250, centerAlign);
                // The asterisk refers to the footnote printed under the table, which gives the 1.4
                // limit checked in each row.
                e.Graphics.DrawString("δnsx *", ReportFont, Brushes.DarkRed, 620, 250, centerAlign);
                e.Graphics.DrawString("Mcx", ReportFont, Brushes.DarkRed, 680, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 680, 256, centerAlign);
                // The "1st" tag in the right margin marks this as the first-storey table. The
                // matching second-storey table uses "2nd" at the same place.
                e.Graphics.DrawString("1st", ReportFont, Brushes.DarkRed, 730, 250, centerAlign);

                // The rule at 275 separates the headings from the first row at 280. Each later row
                // lands on that same y after the loop's shifts.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));

                // Combinations are numbered from 1. Index 0 of Combo, Pu, M1x and the other arrays
                // is never printed, and each array needs at least NumberOfCombs + 1 entries. Each
                // row shifts the origin 20 units, so N rows leave the origin 20 * N lower.
                // Example: 6 combinations leave it 120 units lower.
                for (int i = 1; i <= _wallModel.Calculations.NumberOfCombs; i++)
                {
                    // The 16-by-16 circle starts at x 100 and y 278. Its number is centred at x
                    // 108, the circle's middle, and drawn at y 280.
                    e.Graphics.DrawEllipse(pen, 100, 278, 16, 16);
                    e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 108, 280, centerAlign);
                    // Combo[i] is the text label of combination i. It is drawn in the 8-point font
                    // centred at 210 so longer labels fit between the circle and the Pu column.
                    e.Graphics.DrawString(_wallModel.CombinationsVariables.Combo[i], CircleFont, Brushes.Black, 210, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu[i]).ToString("F1"), ReportFont, Brushes.Black, 320, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.M1x[i]).ToString("F1"), ReportFont, Brushes.Black, 380, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.M2x[i]).ToString("F1"), ReportFont, Brushes.Black, 440, 280, centerAlign);
                    // Ratio and factor columns (M1x/M2x, Cmx, δnsx) use two decimals. Loads and
                    // moments use one.
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.M1m2x[i]).ToString("F2"), ReportFont, Brushes.Black, 500, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Cmx[i]).ToString("F2"), ReportFont, Brushes.Black, 560, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Delta_nsx[i]).ToString("F2"), ReportFont, Brushes.Black, 620, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx[i]).ToString("F1"), ReportFont, Brushes.Black, 680, 280, centerAlign);
                    // δns above 1.4 prints "NG". Exactly 1.4 prints "OK", matching the footnote
                    // that δns cannot be greater than 1.4.
                    if (_wallModel.AmplifiedVariables.Delta_nsx[i] > 1.4)
                    {
                        e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 720, 280);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 720, 280);
                    }// EndIf
                    // The row shift comes last in each pass, so the next pass draws at the same y
                    // values one row lower.
                    e.Graphics.TranslateTransform(0, 20);
                }// next i

                // Drawn after the loop, so with the accumulated row shifts it closes the table
                // under the last row.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 277), new Point(750, 277));

                // A second-storey table is drawn on this page only when there are at most 8
                // combinations. With 9 or more, Page2 prints it instead, so both tables are never
                // drawn twice.
                if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs < 9)
                {
                    // Leaves a 40-unit gap before the second table's headings, which reuse the
                    // first table's y coordinates.
                    e.Graphics.TranslateTransform(0, 40);

                    // The second-storey headings repeat the first table's coordinates exactly. The
                    // 40-unit shift above is what places them lower.
                    e.Graphics.DrawString("Load Combination", ReportFont, Brushes.DarkRed, 180, 250, centerAlign);
                    e.Graphics.DrawString("Pu", ReportFont, Brushes.DarkRed, 320, 240, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 320, 256, centerAlign);
                    e.Graphics.DrawString("M1x", ReportFont, Brushes.DarkRed, 380, 240, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 380, 256, centerAlign);
                    e.Graphics.DrawString("M2x", ReportFont, Brushes.DarkRed, 440, 240, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 440, 256, centerAlign);
                    e.Graphics.DrawString("M1x/", ReportFont, Brushes.DarkRed, 500, 240, centerAlign);
                    e.Graphics.DrawString("M2x", ReportFont, Brushes.DarkRed, 500, 256, centerAlign);
                    e.Graphics.DrawString("Cmx", ReportFont, Brushes.DarkRed, 560, 250, centerAlign);
                    e.Graphics.DrawString("δnsx *", ReportFont, Brushes.DarkRed, 620, 250, centerAlign);
                    e.Graphics.DrawString("Mcx", ReportFont, Brushes.DarkRed, 680, 240, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 680, 256, centerAlign);
                    e.Graphics.DrawString("2nd", ReportFont, Brushes.DarkRed, 730, 250, centerAlign);

                    e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));

                    // This loop reads the _Second arrays, which must also hold at least
                    // NumberOfCombs + 1 entries, and shifts the origin another 20 units per row.
                    for (int i = 1; i <= _wallModel.Calculations.NumberOfCombs; i++)
                    {
                        e.Graphics.DrawEllipse(pen, 100, 278, 16, 16);
                        e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 108, 280, centerAlign);
                        e.Graphics.DrawString(_wallModel.CombinationsVariables.Combo[i], CircleFont, Brushes.Black, 210, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 320, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.M1x_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 380, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.M2x_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 440, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.M1m2x_Second[i]).ToString("F2"), ReportFont, Brushes.Black, 500, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Cmx_Second[i]).ToString("F2"), ReportFont, Brushes.Black, 560, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Delta_nsx_Second[i]).ToString("F2"), ReportFont, Brushes.Black, 620, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 680, 280, centerAlign);
                        // Same 1.4 test as the first storey, applied to Delta_nsx_Second.
                        if (_wallModel.AmplifiedVariables.Delta_nsx_Second[i] > 1.4)
                        {
                            e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 720, 280);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 720, 280);
                        }// EndIf
                        e.Graphics.TranslateTransform(0, 20);
                    }// next i
                }// EndIf Second story

                // This closing rule and the footnote below follow whichever table was drawn last,
                // the first-storey table or the second-storey one.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 278), new Point(750, 278));
                if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("* Per ACI 10.10.2.1, δns cannot be greater than 1.4", ReportFont, Brushes.Black, 715, 280, rightAlign);
                }
                else
                {
                    e.Graphics.DrawString("* Per ACI 6.2.6, δns cannot be greater than 1.4", ReportFont, Brushes.Black, 715, 280, rightAlign);
                }
            }// EndIf Concrete
            else
            // Masonry
            {
                // The masonry headings place two-line names at y 243 instead of 240, closer to
                // their unit lines at 256.
                e.Graphics.DrawString("Load combination", ReportFont, Brushes.DarkRed, 180, 250, centerAlign);
                e.Graphics.DrawString("Pu", ReportFont, Brushes.DarkRed, 320, 243, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 320, 256, centerAlign);
                e.Graphics.DrawString("M2x", ReportFont, Brushes.DarkRed, 380, 243, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 380, 256, centerAlign);
                e.Graphics.DrawString("Mcr", ReportFont, Brushes.DarkRed, 440, 243, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 440, 256, centerAlign);
                e.Graphics.DrawString("Ieff", ReportFont, Brushes.DarkRed, 500, 243, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.In4 + ")", ReportFont, Brushes.DarkRed, 500, 256, centerAlign);
                e.Graphics.DrawString("Pe", ReportFont, Brushes.DarkRed, 560, 243, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 560, 256, centerAlign);
                // The Ψ column is filled from Calculations.MagnificationFactor with storey index
                // 1.
                e.Graphics.DrawString("Ψ", ReportFont, Brushes.DarkRed, 620, 250, centerAlign);
                e.Graphics.DrawString("Mcx", ReportFont, Brushes.DarkRed, 680, 243, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 680, 256, centerAlign);
                // "1st" is left-aligned at 720 here. The concrete table centres its tag at 730.
                e.Graphics.DrawString("1st", ReportFont, Brushes.DarkRed, 720, 250);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));

                // The masonry table has no NG case: every row is printed "OK" whatever the values.
                for (int i = 1; i <= _wallModel.Calculations.NumberOfCombs; i++)
                {
                    e.Graphics.DrawEllipse(pen, 100, 278, 16, 16);
                    // Both branches draw the number at x 108, so numbers of 10 or more are centred
                    // the same way as single digits.
                    if (i < 10)
                    {
                        e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 108, 280, centerAlign);
                    }
                    else
                    {
                        e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 108, 280, centerAlign);
                    }
                    // Masonry rows draw Combo[i] in the 10-point report font, unlike the 8-point
                    // font in the concrete table.
                    e.Graphics.DrawString(_wallModel.CombinationsVariables.Combo[i], ReportFont, Brushes.Black, 210, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu[i]).ToString("F1"), ReportFont, Brushes.Black, 320, 280, centerAlign);
                    // The M2x column is back-calculated as the magnified moment divided by the
                    // magnification factor in column 1 (first storey). Example: Mcx 120 with Ψ 1.2
                    // gives 100.0. A zero factor would print "∞" or "NaN".
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx[i] / _wallModel.Calculations.MagnificationFactor[i, 1]).ToString("F1"), ReportFont, Brushes.Black, 380, 280, centerAlign);
                    // The second index of the Calculations arrays selects the storey: 1 for first,
                    // 2 for second. The first index is the combination.
                    e.Graphics.DrawString((_wallModel.Calculations.Mcr[i, 1]).ToString("F1"), ReportFont, Brushes.Black, 440, 280, centerAlign);
                    // Ieff and Pe are printed as whole numbers with F0. The other masonry columns
                    // keep one or two decimals.
                    e.Graphics.DrawString((_wallModel.Calculations.Ieff[i, 1]).ToString("F0"), ReportFont, Brushes.Black, 500, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.Calculations.Pe[i, 1]).ToString("F0"), ReportFont, Brushes.Black, 560, 280, centerAlign);
                    // Ψ is printed with two decimals. It is the same value used as the divisor in
                    // the M2x column.
                    e.Graphics.DrawString((_wallModel.Calculations.MagnificationFactor[i, 1]).ToString("F2"), ReportFont, Brushes.Black, 620, 280, centerAlign);

                    // The magnified moment itself goes in the Mcx column. M2x two columns to the
                    // left is derived from it.
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx[i]).ToString("F1"), ReportFont, Brushes.Black, 680, 280, centerAlign);
                    e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 720, 280);

                    e.Graphics.TranslateTransform(0, 20);
                }// next i

                // The closing rule at 277 sits under the last row, because the loop has already
                // shifted the origin past every row.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 277), new Point(750, 277));

                // Same page-split test as the concrete branch: the second-storey table appears
                // here only for two-storey walls with at most 8 combinations.
                if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs < 9)       // Print 2nd story magnified loads
                {
                    e.Graphics.TranslateTransform(0, 40);

                    e.Graphics.DrawString("Load combination", ReportFont, Brushes.DarkRed, 180, 250, centerAlign);
                    e.Graphics.DrawString("Pu", ReportFont, Brushes.DarkRed, 320, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 320, 256, centerAlign);
                    e.Graphics.DrawString("M2x", ReportFont, Brushes.DarkRed, 380, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 380, 256, centerAlign);
                    e.Graphics.DrawString("Mcr", ReportFont, Brushes.DarkRed, 440, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 440, 256, centerAlign);
                    e.Graphics.DrawString("Ieff", ReportFont, Brushes.DarkRed, 500, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.In4 + ")", ReportFont, Brushes.DarkRed, 500, 256, centerAlign);
                    e.Graphics.DrawString("Pe", ReportFont, Brushes.DarkRed, 560, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 560, 256, centerAlign);
                    e.Graphics.DrawString("Ψ", ReportFont, Brushes.DarkRed, 620, 250, centerAlign);
                    e.Graphics.DrawString("Mcx", ReportFont, Brushes.DarkRed, 680, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 680, 256, centerAlign);
                    // The second-storey tag is left-aligned at 720, matching the "1st" tag of the
                    // first masonry table.
                    e.Graphics.DrawString("2nd", ReportFont, Brushes.DarkRed, 720, 250);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));

                    for (int i = 1; i <= _wallModel.Calculations.NumberOfCombs; i++)
                    {
                        e.Graphics.DrawEllipse(pen, 100, 278, 16, 16);
                        if (i < 10)
                        {
                            e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 108, 280, centerAlign);
                        }
                        else
                        {
                            // For the second storey, numbers of 10 or more move one unit left so
                            // two digits stay centred in the 16-unit circle.
                            e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 107, 280, centerAlign);
                        }
                        e.Graphics.DrawString(_wallModel.CombinationsVariables.Combo[i], ReportFont, Brushes.Black, 210, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 320, 280, centerAlign);
                        // The second-storey M2x is back-calculated from Mcx_Second and
                        // MagnificationFactor with storey index 2.
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx_Second[i] / _wallModel.Calculations.MagnificationFactor[i, 2]).ToString("F1"), ReportFont, Brushes.Black, 380, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.Calculations.Mcr[i, 2]).ToString("F1"), ReportFont, Brushes.Black, 440, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.Calculations.Ieff[i, 2]).ToString("F0"), ReportFont, Brushes.Black, 500, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.Calculations.Pe[i, 2]).ToString("F0"), ReportFont, Brushes.Black, 560, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.Calculations.MagnificationFactor[i, 2]).ToString("F2"), ReportFont, Brushes.Black, 620, 280, centerAlign);

                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 680, 280, centerAlign);
                        // OK is drawn at x 730 here, 10 units right of the first-storey masonry
                        // table's 720.
                        e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 730, 280);

                        e.Graphics.TranslateTransform(0, 20);
                    }// next i
                    // This closing rule is drawn inside the second-storey branch. Without that
                    // branch, the rule at 277 above closes the masonry section.
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 277), new Point(750, 277));
                }// EndIf Print 2nd story factored loads

            }// EndIf Concrete or Masonry Amplified loads







            // Codes and materials go on page 1 for one-storey walls and for two-storey walls with
            // 9 or more combinations. Otherwise the second-storey tables take the space and Page3
            // prints this block. The && binds tighter than ||, which gives exactly these two
            // cases.
            if (_wallModel.Geometry.TwoStory == "n" ||
                _wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs > 8)
            {
                // Drops 300 units below the accumulated table offset. The headings then use small
                // y values (20 to 80) relative to that point.
                e.Graphics.TranslateTransform(0, 300);

                // Heading at relative y 20. Example, one storey with 6 combinations: the origin is
                // 100 + 20 + 160 + 120 = 400 after the tables, then 700 after the 300 drop, so the
                // heading prints at page y 720.
                e.Graphics.DrawString("DESIGN CODES", HeaderFont, Brushes.Green, 250, 20, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    e.Graphics.DrawString("Concrete Design  ..................", ReportFont, Brushes.Black, 100, 40);
                    // The code strings are printed as stored, left-aligned at x 320, without any
                    // formatting.
                    e.Graphics.DrawString(_wallModel.CriteriaVariables.ConcreteCode, ReportFont, Brushes.Blue, 320, 40);
                }
                else
                {
                    e.Graphics.DrawString("Masonry Design  ...................", ReportFont, Brushes.Black, 100, 40);
                    e.Graphics.DrawString(_wallModel.CriteriaVariables.MasonryCode, ReportFont, Brushes.Blue, 320, 40);
                    // With openings, a masonry wall also lists the concrete code. The 20-unit
                    // shift pushes the load-combination line down one row to make room.
                    if (_wallModel.Openings.Polygons.Count > 0)
                    {
                        // This shift also moves the materials block drawn after it, since the
                        // origin is not restored.
                        e.Graphics.TranslateTransform(0, 20);
                        e.Graphics.DrawString("Concrete Design  ..................", ReportFont, Brushes.Black, 100, 40);
                        e.Graphics.DrawString(_wallModel.CriteriaVariables.ConcreteCode, ReportFont, Brushes.Blue, 320, 40);
                    }
                }
                // The load-combination code sits at relative y 60. It lands one row lower when a
                // masonry wall with openings has added the concrete-code row.
                e.Graphics.DrawString("Load Combinations  ..............", ReportFont, Brushes.Black, 100, 60);
                e.Graphics.DrawString(_wallModel.CriteriaVariables.CombinationsCode, ReportFont, Brushes.Blue, 320, 60);
                // Moves the materials block 350 units right of design codes, reusing the same x
                // range from 100 to 400.
                e.Graphics.TranslateTransform(350, 0);
                // MATERIALS reuses the design-codes coordinates after the 350-unit shift, so both
                // headings share y 20 and rules at 35 and 37.
                e.Graphics.DrawString("MATERIALS", HeaderFont, Brushes.Green, 250, 20, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    // The concrete materials rows are f'c, fy and the strain limit, at y 40, 60
                    // and 80.
                    e.Graphics.DrawString("Concrete Strength  f'c  ..........", ReportFont, Brushes.Black, 100, 40);
                    e.Graphics.DrawString("Rebar Steel Strength  fy  ......", ReportFont, Brushes.Black, 100, 60);
                    e.Graphics.DrawString("Compression Strain Limit  .....", ReportFont, Brushes.Black, 100, 80);
                    // Strengths use F1. Example: 4 prints as 4.0, and 60 as 60.0.
                    e.Graphics.DrawString((_wallModel.Materials.Fc).ToString("F1"), ReportFont, Brushes.Blue, 350, 40, rightAlign);
                    e.Graphics.DrawString((_wallModel.Materials.Fy).ToString("F1"), ReportFont, Brushes.Blue, 350, 60, rightAlign);
                    // The strain limit is printed with the default ToString, not a fixed format,
                    // so it shows as many digits as the value holds.
                    e.Graphics.DrawString(_wallModel.Materials.ConcreteStrainLimit.ToString(), ReportFont, Brushes.Blue, 350, 80, rightAlign);
                }
                else
                {
                    // Masonry prints Fm on the first row with the label f'm, and fy and the strain
                    // limit on the next two rows.
                    e.Graphics.DrawString("Concrete Strength  f'm  ..........", ReportFont, Brushes.Black, 100, 40);
                    e.Graphics.DrawString("Rebar Steel Strength  fy  ......", ReportFont, Brushes.Black, 100, 60);
                    e.Graphics.DrawString("Compression Strain Limit  .....", ReportFont, Brushes.Black, 100, 80);
                    e.Graphics.DrawString(_wallModel.Materials.Fm.ToString("F1"), ReportFont, Brushes.Blue, 350, 40, rightAlign);
                    e.Graphics.DrawString(_wallModel.Materials.Fy.ToString("F1"), ReportFont, Brushes.Blue, 350, 60, rightAlign);
                    e.Graphics.DrawString(_wallModel.Materials.MasonryStrainLimit.ToString(), ReportFont, Brushes.Blue, 350, 80, rightAlign);
                }
                // Only the two strengths get a Ksi label. The strain limit is unitless.
                e.Graphics.DrawString(_wallModel.UnitsVariables.Ksi, ReportFont, Brushes.Black, 360, 40);
                // The unit labels start at x 360, just right of the values right-aligned at 350.
                e.Graphics.DrawString(_wallModel.UnitsVariables.Ksi, ReportFont, Brushes.Black, 360, 60);
            }// EndIf One Story or Two story load combos <= 8




            // Footer is drawn with whatever transform is still in effect at this point.
            Footer(e, _wallModel, ref page);

            // Page 1 always has a following page. page is set to 2 for the caller to dispatch the
            // next call.
            e.HasMorePages = true;
            // The page number is written after Footer is drawn, so Footer sees the value this page
            // was called with.
            page = 2;
            // Disposes the page's Graphics from PrintPageEventArgs. Nothing may draw on e.Graphics
            // after this call.
            e.Graphics.Dispose();
        }// End of Page1


        /// <summary>
        /// Draws, as needed, the second-storey magnified loads (two-storey walls with more than 8
        /// combinations), the wall strength tables, the interaction diagram points, and the opening
        /// lintel and jamb checks. On return page is 3 and HasMorePages is true.
        /// </summary>
        public void Page2(System.Drawing.Printing.PrintPageEventArgs e, WallModel _wallModel, ref int page)
        {
            // Same per-call setup as Page1. The transform starts at the identity, because the
            // Graphics object comes with a new page.
            StringFormat centerAlign = new StringFormat();
            centerAlign.Alignment = StringAlignment.Center;
            StringFormat rightAlign = new StringFormat();
            rightAlign.Alignment = StringAlignment.Far;
            Font ReportFont = new Font("Arial", 10);
            Font HeaderFont = new Font("Arial", 10, FontStyle.Bold);
            Font ImageNoteFont = new Font("Arial", 10, FontStyle.Italic);
            Font WingdingsFont = new Font("Wingdings", 10);
            Font CircleFont = new Font("Arial", 8);
            Font HLoadsFont = new Font("Microsoft Sans Serif", 7, FontStyle.Regular);
            Pen pen = new Pen(Color.Black);





            // The second-storey magnified loads overflow page 1 only when there are more than 8
            // combinations, so this block mirrors the Page1 condition in reverse.
            if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs > 8)
            {
                // Starts 20 units higher than page 1's factored-load table so the longer list
                // fits.
                e.Graphics.TranslateTransform(0, -20);
                // The 2nd-storey overflow table uses the same heading y 220 and rules as page 1's
                // factored table. The −20 shift above moves it all up one row.
                e.Graphics.DrawString("AMPLIFIED FACTORED LOADS (2nd)", HeaderFont, Brushes.Green, 425, 220, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 235), new Point(750, 235));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 237), new Point(750, 237));
                if (_wallModel.Materials.WallMaterial == "Concrete")
                // Concrete
                {
                    // The concrete overflow headers repeat the page 1 layout: names at 240, units
                    // at 256, single-line labels at 250.
                    e.Graphics.DrawString("Load Combination", ReportFont, Brushes.DarkRed, 180, 250, centerAlign);
                    e.Graphics.DrawString("Pu", ReportFont, Brushes.DarkRed, 320, 240, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 320, 256, centerAlign);
                    e.Graphics.DrawString("M1x", ReportFont, Brushes.DarkRed, 380, 240, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 380, 256, centerAlign);
                    e.Graphics.DrawString("M2x", ReportFont, Brushes.DarkRed, 440, 240, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 440, 256, centerAlign);
                    e.Graphics.DrawString("M1x/", ReportFont, Brushes.DarkRed, 500, 240, centerAlign);
                    e.Graphics.DrawString("M2x", ReportFont, Brushes.DarkRed, 500, 256, centerAlign);
                    e.Graphics.DrawString("Cmx", ReportFont, Brushes.DarkRed, 560, 250, centerAlign);
                    e.Graphics.DrawString("δnsx *", ReportFont, Brushes.DarkRed, 620, 250, centerAlign);
                    e.Graphics.DrawString("Mcx", ReportFont, Brushes.DarkRed, 680, 240, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 680, 256, centerAlign);
                    e.Graphics.DrawString("2nd", ReportFont, Brushes.DarkRed, 730, 250, centerAlign);

                    e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));

                    // With more than 8 combinations this table runs to at least 9 rows, or 180
                    // units, which is why it moved to this page.
                    for (int i = 1; i <= _wallModel.Calculations.NumberOfCombs; i++)
                    {
                        e.Graphics.DrawEllipse(pen, 100, 278, 16, 16);
                        // Numbers of any width are centred at x 108 in this table. The masonry
                        // overflow table moves two-digit numbers one unit left.
                        e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 108, 280, centerAlign);
                        e.Graphics.DrawString(_wallModel.CombinationsVariables.Combo[i], CircleFont, Brushes.Black, 210, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 320, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.M1x_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 380, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.M2x_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 440, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.M1m2x_Second[i]).ToString("F2"), ReportFont, Brushes.Black, 500, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Cmx_Second[i]).ToString("F2"), ReportFont, Brushes.Black, 560, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Delta_nsx_Second[i]).ToString("F2"), ReportFont, Brushes.Black, 620, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 680, 280, centerAlign);
                        // Same 1.4 limit as the first storey. A value equal to 1.4 is "OK".
                        if (_wallModel.AmplifiedVariables.Delta_nsx_Second[i] > 1.4)
                        {
                            // NG is drawn at x 720, the same verdict column as page 1.
                            e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 720, 280);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 720, 280);
                        }// EndIf
                        e.Graphics.TranslateTransform(0, 20);
                    }// next i
                    // The rule at 278 and the footnote at 280 close the table under the last
                    // shifted row.
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 278), new Point(750, 278));
                    if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                    {
                        e.Graphics.DrawString("* Per ACI 10.10.2.1, δns cannot be greater than 1.4", ReportFont, Brushes.Black, 715, 280, rightAlign);
                    }
                    else
                    {
                        e.Graphics.DrawString("* Per ACI 6.2.6, δns cannot be greater than 1.4", ReportFont, Brushes.Black, 715, 280, rightAlign);
                    }
                }// EndIf Concrete 2nd
                else
                // Masonry 2nd
                {
                    // Masonry overflow headers repeat page 1's masonry layout at y 243, 250 and
                    // 256.
                    e.Graphics.DrawString("Load combination", ReportFont, Brushes.DarkRed, 180, 250, centerAlign);
                    e.Graphics.DrawString("Pu", ReportFont, Brushes.DarkRed, 320, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 320, 256, centerAlign);
                    e.Graphics.DrawString("M2x", ReportFont, Brushes.DarkRed, 380, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 380, 256, centerAlign);
                    e.Graphics.DrawString("Mcr", ReportFont, Brushes.DarkRed, 440, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 440, 256, centerAlign);
                    e.Graphics.DrawString("Ieff", ReportFont, Brushes.DarkRed, 500, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.In4 + ")", ReportFont, Brushes.DarkRed, 500, 256, centerAlign);
                    e.Graphics.DrawString("Pe", ReportFont, Brushes.DarkRed, 560, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 560, 256, centerAlign);
                    e.Graphics.DrawString("Ψ", ReportFont, Brushes.DarkRed, 620, 250, centerAlign);
                    e.Graphics.DrawString("Mcx", ReportFont, Brushes.DarkRed, 680, 243, centerAlign);
                    e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 680, 256, centerAlign);
                    e.Graphics.DrawString("2nd", ReportFont, Brushes.DarkRed, 720, 250);
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));

                    // Each row reads storey index 2 of the Calculations arrays, so those arrays
                    // need a second-storey column for every combination.
                    for (int i = 1; i <= _wallModel.Calculations.NumberOfCombs; i++)
                    {
                        e.Graphics.DrawEllipse(pen, 100, 278, 16, 16);
                        if (i < 10)
                        {
                            e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 108, 280, centerAlign);
                        }
                        else
                        {
                            // Two-digit numbers move to x 107 so they stay centred in the circle.
                            e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 107, 280, centerAlign);
                        }
                        e.Graphics.DrawString(_wallModel.CombinationsVariables.Combo[i], ReportFont, Brushes.Black, 210, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 320, 280, centerAlign);
                        // Same back-calculation as page 1, using storey index 2. Example:
                        // Mcx_Second 90 with Ψ 1.5 gives 60.0.
                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx_Second[i] / _wallModel.Calculations.MagnificationFactor[i, 2]).ToString("F1"), ReportFont, Brushes.Black, 380, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.Calculations.Mcr[i, 2]).ToString("F1"), ReportFont, Brushes.Black, 440, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.Calculations.Ieff[i, 2]).ToString("F0"), ReportFont, Brushes.Black, 500, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.Calculations.Pe[i, 2]).ToString("F0"), ReportFont, Brushes.Black, 560, 280, centerAlign);
                        e.Graphics.DrawString((_wallModel.Calculations.MagnificationFactor[i, 2]).ToString("F2"), ReportFont, Brushes.Black, 620, 280, centerAlign);

                        e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 680, 280, centerAlign);
                        // Verdict at x 730, as in page 1's second-storey masonry table. There is
                        // no NG branch.
                        e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 730, 280);

                        e.Graphics.TranslateTransform(0, 20);
                    }// next i
                    // The closing rule sits under the last masonry row. The 120-unit drop below
                    // follows it.
                    e.Graphics.DrawLine(Pens.Black, new Point(100, 277), new Point(750, 277));
                }// EndIf Concrete or Masonry 2nd
                // The extra 120 units, together with the rows drawn above, push the wall strength
                // block below the second-storey table.
                e.Graphics.TranslateTransform(0, 120);

            }// EndIf Two story 2nd story load combos > 8;

            // The strength heading sits at y 20 after this 180-unit drop. The -200 shift below
            // then lets the column headings use y 240 to 257 on the same baseline as the other
            // tables.
            e.Graphics.TranslateTransform(0, 180);

            // "(1st)" is added only when the second storey gets its own strength table later on
            // Page3, which is the two-storey case with more than 8 combinations.
            if (_wallModel.Geometry.TwoStory == "n" || _wallModel.Calculations.NumberOfCombs < 9)
            {
                // The heading is centred at 435, the midpoint of the 100-to-765 rules. The
                // strength table is 15 units wider than the load tables, to make room for the
                // verdict column at 765.
                e.Graphics.DrawString("WALL STRENGTH", HeaderFont, Brushes.Green, 435, 20, centerAlign);
            }
            else
            {
                e.Graphics.DrawString("WALL STRENGTH (1st)", HeaderFont, Brushes.Green, 435, 20, centerAlign);
            }
            // The rules sit at relative y 35 and 37 under the heading at 20, before the −200
            // realignment.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(765, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(765, 37));
            // Pulls the origin back 200 so the shared table coordinates (headings at y 240, rows
            // from 280) land 20 units under the heading just drawn.
            e.Graphics.TranslateTransform(0, -200);


            // Wall strength
            e.Graphics.DrawString("Comb", ReportFont, Brushes.DarkRed, 120, 250, centerAlign);
            // The strength columns are centred from 120 to 740, roughly 55 to 60 units apart, with
            // the verdict at 765.
            e.Graphics.DrawString("Pu", ReportFont, Brushes.DarkRed, 170, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 170, 256, centerAlign);
            e.Graphics.DrawString("Mu", ReportFont, Brushes.DarkRed, 230, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 230, 256, centerAlign);
            // The k column prints c/d with two decimals for each combination.
            e.Graphics.DrawString("k =", ReportFont, Brushes.DarkRed, 285, 240, centerAlign);
            e.Graphics.DrawString("c/d", ReportFont, Brushes.DarkRed, 285, 257, centerAlign);
            e.Graphics.DrawString("Steel Fs", ReportFont, Brushes.DarkRed, 345, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 345, 256, centerAlign);
            e.Graphics.DrawString("Steel Ms", ReportFont, Brushes.DarkRed, 405, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 405, 256, centerAlign);
            e.Graphics.DrawString("Conc Fc", ReportFont, Brushes.DarkRed, 465, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 465, 256, centerAlign);
            e.Graphics.DrawString("Conc Mc", ReportFont, Brushes.DarkRed, 525, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 525, 256, centerAlign);
            // The ϕ header sits over the "Factor" line. Each row prints Phi_atPu with two
            // decimals.
            e.Graphics.DrawString("ϕ", ReportFont, Brushes.DarkRed, 580, 240, centerAlign);
            e.Graphics.DrawString("Factor", ReportFont, Brushes.DarkRed, 580, 256, centerAlign);
            e.Graphics.DrawString("ϕPn", ReportFont, Brushes.DarkRed, 635, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 635, 256, centerAlign);
            e.Graphics.DrawString("ϕMn", ReportFont, Brushes.DarkRed, 690, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 690, 256, centerAlign);
            e.Graphics.DrawString("Mu/ϕMn", ReportFont, Brushes.DarkRed, 740, 240, centerAlign);
            e.Graphics.DrawString("Ratio", ReportFont, Brushes.DarkRed, 740, 256, centerAlign);
            // The "1st" tag appears only when a second strength table follows on this page. In the
            // overflow case the heading carries "(1st)" instead.
            if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs < 9)
            {
                e.Graphics.DrawString("1st", ReportFont, Brushes.DarkRed, 765, 250);
            }
            // The header rule spans 100 to 765, matching the heading rules above.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(765, 275));


            // The ϕPn column shows Pu itself. Strength is evaluated at the factored axial load, so
            // only the moment capacity is compared.
            for (int i = 1; i <= _wallModel.Calculations.NumberOfCombs; i++)
            {
                // The strength table circle starts at x 112 and its number is centred at 120. The
                // load tables use 100 and 108.
                e.Graphics.DrawEllipse(pen, 112, 278, 16, 16);
                e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 120, 280, centerAlign);
                // Pu and Mu come from the first-storey amplified arrays. Mu here is the magnified
                // moment Mcx.
                e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu[i]).ToString("F1"), ReportFont, Brushes.Black, 170, 280, centerAlign);
                e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx[i]).ToString("F1"), ReportFont, Brushes.Black, 230, 280, centerAlign);
                // Each _atPu array holds section results at row i's Pu and is indexed from 1 like
                // the amplified arrays.
                e.Graphics.DrawString((_wallModel.OutputVariables.K_atPu[i]).ToString("F2"), ReportFont, Brushes.Black, 285, 280, centerAlign);
                e.Graphics.DrawString((_wallModel.OutputVariables.Fs_atPu[i]).ToString("F1"), ReportFont, Brushes.Black, 345, 280, centerAlign);
                e.Graphics.DrawString((_wallModel.OutputVariables.Ms_atPu[i]).ToString("F1"), ReportFont, Brushes.Black, 405, 280, centerAlign);
                e.Graphics.DrawString((_wallModel.OutputVariables.Fc_atPu[i]).ToString("F1"), ReportFont, Brushes.Black, 465, 280, centerAlign);
                e.Graphics.DrawString((_wallModel.OutputVariables.Mc_atPu[i]).ToString("F1"), ReportFont, Brushes.Black, 525, 280, centerAlign);
                e.Graphics.DrawString((_wallModel.OutputVariables.Phi_atPu[i]).ToString("F2"), ReportFont, Brushes.Black, 580, 280, centerAlign);
                e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu[i]).ToString("F1"), ReportFont, Brushes.Black, 635, 280, centerAlign);
                // ϕMn is formed here as Mn times ϕ. Example: Mn 100 and ϕ 0.9 print 90.0.
                e.Graphics.DrawString((_wallModel.OutputVariables.Mn_atPu[i] * _wallModel.OutputVariables.Phi_atPu[i]).ToString("F1"), ReportFont, Brushes.Black, 690, 280, centerAlign);
                // Ratio = Mu / (ϕ·Mn). Example: Mu 80 with Mn 100 and ϕ 0.9 gives 80 / 90 = 0.89.
                // A zero Mn or ϕ prints "∞" or "NaN".
                e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx[i] / (_wallModel.OutputVariables.Mn_atPu[i] * _wallModel.OutputVariables.Phi_atPu[i])).ToString("F2"), ReportFont, Brushes.Black, 740, 280, centerAlign);
                // Compares Mu/ϕ with Mn, which is the same test as ratio > 1. A ratio of exactly 1
                // prints "OK". With ϕ = 0 the division gives infinity and the row prints "NG" for
                // any positive Mu.
                if (_wallModel.AmplifiedVariables.Mcx[i] / _wallModel.OutputVariables.Phi_atPu[i] > _wallModel.OutputVariables.Mn_atPu[i])
                {
                    // NG sits at x 765, in the column after the ratio.
                    e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 765, 280);
                }
                else
                {
                    e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 765, 280);
                }

                // The row shift lets the next combination reuse y 280.
                e.Graphics.TranslateTransform(0, 20);
            }// next i


            // The second-storey strength table stays on page 2 only with at most 8 combinations.
            // With more, Page3 prints it.
            if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs < 9)       // Print 2nd story wall-strength
            {
                // The 40-unit gap plus a rule at y 237 separates the second table from the first,
                // whose rows have already shifted the origin.
                e.Graphics.TranslateTransform(0, 40);
                // This rule is drawn at 237, just above the repeated headers, and replaces the
                // double rule used under the first table's heading.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 237), new Point(765, 237));

                e.Graphics.DrawString("Comb", ReportFont, Brushes.DarkRed, 120, 250, centerAlign);
                e.Graphics.DrawString("Pu", ReportFont, Brushes.DarkRed, 170, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 170, 256, centerAlign);
                e.Graphics.DrawString("Mu", ReportFont, Brushes.DarkRed, 230, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 230, 256, centerAlign);
                e.Graphics.DrawString("k =", ReportFont, Brushes.DarkRed, 285, 240, centerAlign);
                e.Graphics.DrawString("c/d", ReportFont, Brushes.DarkRed, 285, 257, centerAlign);
                e.Graphics.DrawString("Steel Fs", ReportFont, Brushes.DarkRed, 345, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 345, 256, centerAlign);
                e.Graphics.DrawString("Steel Ms", ReportFont, Brushes.DarkRed, 405, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 405, 256, centerAlign);
                e.Graphics.DrawString("Conc Fc", ReportFont, Brushes.DarkRed, 465, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 465, 256, centerAlign);
                e.Graphics.DrawString("Conc Mc", ReportFont, Brushes.DarkRed, 525, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 525, 256, centerAlign);
                e.Graphics.DrawString("ϕ", ReportFont, Brushes.DarkRed, 580, 240, centerAlign);
                e.Graphics.DrawString("Factor", ReportFont, Brushes.DarkRed, 580, 256, centerAlign);
                e.Graphics.DrawString("ϕPn", ReportFont, Brushes.DarkRed, 635, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 635, 256, centerAlign);
                e.Graphics.DrawString("ϕMn", ReportFont, Brushes.DarkRed, 690, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 690, 256, centerAlign);
                e.Graphics.DrawString("Mu/ϕMn", ReportFont, Brushes.DarkRed, 740, 240, centerAlign);
                e.Graphics.DrawString("Ratio", ReportFont, Brushes.DarkRed, 740, 256, centerAlign);
                // Always true inside this block, so the "2nd" tag is printed every time.
                if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs < 9)
                {
                    e.Graphics.DrawString("2nd", ReportFont, Brushes.DarkRed, 765, 250);
                }
                e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(765, 275));

                // The second-storey rows read the _Second arrays of both AmplifiedVariables and
                // OutputVariables, all indexed from 1.
                for (int i = 1; i <= _wallModel.Calculations.NumberOfCombs; i++)
                {
                    e.Graphics.DrawEllipse(pen, 112, 278, 16, 16);
                    e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 120, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 170, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 230, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.K_atPu_Second[i]).ToString("F2"), ReportFont, Brushes.Black, 285, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Fs_atPu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 345, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Ms_atPu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 405, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Fc_atPu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 465, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Mc_atPu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 525, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Phi_atPu_Second[i]).ToString("F2"), ReportFont, Brushes.Black, 580, 280, centerAlign);
                    // The ϕPn column repeats Pu_Second, the same choice as the first-storey table.
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 635, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Mn_atPu_Second[i] * _wallModel.OutputVariables.Phi_atPu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 690, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx_Second[i] / (_wallModel.OutputVariables.Mn_atPu_Second[i] * _wallModel.OutputVariables.Phi_atPu_Second[i])).ToString("F2"), ReportFont, Brushes.Black, 740, 280, centerAlign);
                    // Same Mu/ϕ against Mn test as the first storey, with the second-storey
                    // arrays.
                    if (_wallModel.AmplifiedVariables.Mcx_Second[i] / _wallModel.OutputVariables.Phi_atPu_Second[i] > _wallModel.OutputVariables.Mn_atPu_Second[i])
                    {
                        e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 765, 280);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 765, 280);
                    }
                    e.Graphics.TranslateTransform(0, 20);
                }// next i
            }// EndIf Two story load combos <= 8






            // With two storeys and more than 8 combinations, this 1180-unit shift places the
            // interaction diagram and opening design far below the 280-unit position used
            // otherwise. Page3 uses 280 for that same case.
            if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs > 8)       // Print interaction diagram on next page
            {
                e.Graphics.TranslateTransform(0, 1180);
            }
            else
            {
                e.Graphics.TranslateTransform(0, 280);
            }

            // Interaction diagram //
            e.Graphics.DrawString("INTERACTION DIAGRAM", HeaderFont, Brushes.Green, 425, 20, centerAlign);
            // Interaction heading at relative y 20 with rules at 35 and 37, the same pattern as
            // the strength heading.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(750, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(750, 37));
            // Same -200 realignment as the strength table, so the rows start at y 280 under the
            // heading at y 20.
            e.Graphics.TranslateTransform(0, -200);
            // Eight fixed condition rows follow from y 280 to 420, 20 apart. Each later column
            // fills the same eight rows.
            e.Graphics.DrawString("Condition", ReportFont, Brushes.DarkRed, 180, 250, centerAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));
            // Row order is fixed: pure compression, 0.8 axial, zero steel stress, 0.5 fy,
            // balanced, tension strain, pure bending, pure tension. The value columns rely on this
            // order.
            e.Graphics.DrawString("Pure Compression", ReportFont, Brushes.DarkRed, 180, 280, centerAlign);
            e.Graphics.DrawString("Max. Usable Axial", ReportFont, Brushes.DarkRed, 180, 300, centerAlign);
            e.Graphics.DrawString("Zero Steel Stress", ReportFont, Brushes.DarkRed, 180, 320, centerAlign);
            e.Graphics.DrawString("Steel Stress = 0.5 fy", ReportFont, Brushes.DarkRed, 180, 340, centerAlign);
            e.Graphics.DrawString("Balanced Condition", ReportFont, Brushes.DarkRed, 180, 360, centerAlign);
            // Only the exact string "ACI 318-19" labels the tension-controlled row as fy / Es +
            // 0.003. Every other code value keeps the 0.005 strain label. The K_Es005 values are
            // printed either way.
            if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("Steel Strain fy / Es + 0.003", ReportFont, Brushes.DarkRed, 180, 380, centerAlign);
            }
            else
            {
                e.Graphics.DrawString("Steel Strain = 0.005", ReportFont, Brushes.DarkRed, 180, 380, centerAlign);
            }
            // Pure bending and pure tension occupy the last two rows at y 400 and 420.
            e.Graphics.DrawString("Pure Bending", ReportFont, Brushes.DarkRed, 180, 400, centerAlign);
            e.Graphics.DrawString("Pure Tension", ReportFont, Brushes.DarkRed, 180, 420, centerAlign);

            // The k column is at 290, and each later column is 70 units further right, through Mn
            // at 710.
            e.Graphics.DrawString("k =", ReportFont, Brushes.DarkRed, 290, 240, centerAlign);
            e.Graphics.DrawString("c/d", ReportFont, Brushes.DarkRed, 290, 257, centerAlign);
            // At pure compression the neutral axis depth is unbounded, so the c/d ratio is printed
            // as "Inf." rather than a number.
            e.Graphics.DrawString("Inf.", ReportFont, Brushes.Black, 290, 280, centerAlign);
            // Each condition has its own k field. These are printed with two decimals, like the
            // per-combination k values.
            e.Graphics.DrawString((_wallModel.OutputVariables.K_P08).ToString("F2"), ReportFont, Brushes.Black, 290, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.K_fs0).ToString("F2"), ReportFont, Brushes.Black, 290, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.K_fs05).ToString("F2"), ReportFont, Brushes.Black, 290, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.K_Balanced).ToString("F2"), ReportFont, Brushes.Black, 290, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.K_Es005).ToString("F2"), ReportFont, Brushes.Black, 290, 380, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.K_P0).ToString("F2"), ReportFont, Brushes.Black, 290, 400, centerAlign);
            // Pure tension has no compression zone, so k, both moments and concrete force are
            // fixed zeros.
            e.Graphics.DrawString((0).ToString("F2"), ReportFont, Brushes.Black, 290, 420, centerAlign);

            e.Graphics.DrawString("Steel Fs", ReportFont, Brushes.DarkRed, 360, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 360, 256, centerAlign);
            // The pure-compression row uses Fs_Po for steel force, with both moments printed as
            // literal zeros in their columns.
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_Po).ToString("F1"), ReportFont, Brushes.Black, 360, 280, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_P08).ToString("F1"), ReportFont, Brushes.Black, 360, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_fs0).ToString("F1"), ReportFont, Brushes.Black, 360, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_fs05).ToString("F1"), ReportFont, Brushes.Black, 360, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_Balanced).ToString("F1"), ReportFont, Brushes.Black, 360, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_Es005).ToString("F1"), ReportFont, Brushes.Black, 360, 380, centerAlign);
            // The pure bending row reuses Fs_Balanced for the steel force. The concrete force cell
            // below prints its negative, so the two forces sum to zero axial load.
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_Balanced).ToString("F1"), ReportFont, Brushes.Black, 360, 400, centerAlign);
            // Pure tension is printed as a negative force, the steel carrying -Pn_tension. The Pn
            // column below uses the same sign.
            e.Graphics.DrawString((-_wallModel.OutputVariables.Pn_tension).ToString("F1"), ReportFont, Brushes.Black, 360, 420, centerAlign);

            e.Graphics.DrawString("Steel Ms", ReportFont, Brushes.DarkRed, 430, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 430, 256, centerAlign);
            // Steel moment is a literal 0.0 for pure compression here and for pure tension at the
            // bottom of the column.
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 430, 280, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_P08).ToString("F1"), ReportFont, Brushes.Black, 430, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_fs0).ToString("F1"), ReportFont, Brushes.Black, 430, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_fs05).ToString("F1"), ReportFont, Brushes.Black, 430, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_Balanced).ToString("F1"), ReportFont, Brushes.Black, 430, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_Es005).ToString("F1"), ReportFont, Brushes.Black, 430, 380, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_P0).ToString("F1"), ReportFont, Brushes.Black, 430, 400, centerAlign);
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 430, 420, centerAlign);

            e.Graphics.DrawString("Conc Fc", ReportFont, Brushes.DarkRed, 500, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 500, 256, centerAlign);
            // The concrete forces for the first six conditions come from matching Fc_ fields. Pure
            // bending and pure tension are filled below without them.
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_Po).ToString("F1"), ReportFont, Brushes.Black, 500, 280, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_P08).ToString("F1"), ReportFont, Brushes.Black, 500, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_fs0).ToString("F1"), ReportFont, Brushes.Black, 500, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_fs05).ToString("F1"), ReportFont, Brushes.Black, 500, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_Balanced).ToString("F1"), ReportFont, Brushes.Black, 500, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_Es005).ToString("F1"), ReportFont, Brushes.Black, 500, 380, centerAlign);
            e.Graphics.DrawString((-_wallModel.OutputVariables.Fs_Balanced).ToString("F1"), ReportFont, Brushes.Black, 500, 400, centerAlign);
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 500, 420, centerAlign);

            e.Graphics.DrawString("Conc Mc", ReportFont, Brushes.DarkRed, 570, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 570, 256, centerAlign);
            // Concrete moment at pure compression is printed as a literal zero.
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 570, 280, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_P08).ToString("F1"), ReportFont, Brushes.Black, 570, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_fs0).ToString("F1"), ReportFont, Brushes.Black, 570, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_fs05).ToString("F1"), ReportFont, Brushes.Black, 570, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_Balanced).ToString("F1"), ReportFont, Brushes.Black, 570, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_Es005).ToString("F1"), ReportFont, Brushes.Black, 570, 380, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_P0).ToString("F1"), ReportFont, Brushes.Black, 570, 400, centerAlign);
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 570, 420, centerAlign);

            e.Graphics.DrawString("Pn", ReportFont, Brushes.DarkRed, 640, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 640, 256, centerAlign);
            // The Pn column starts with Po for pure compression.
            e.Graphics.DrawString((_wallModel.OutputVariables.Po).ToString("F1"), ReportFont, Brushes.Black, 640, 280, centerAlign);
            // Concrete uses the computed Pn_P08. Masonry prints 0.8 times Po directly. Example: Po
            // 500 gives 400.0.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                // The concrete branch shows the computed Pn_P08, so it can differ from 0.8·Po.
                e.Graphics.DrawString((_wallModel.OutputVariables.Pn_P08).ToString("F1"), ReportFont, Brushes.Black, 640, 300, centerAlign);
            }
            else
            {
                e.Graphics.DrawString((0.8 * _wallModel.OutputVariables.Po).ToString("F1"), ReportFont, Brushes.Black, 640, 300, centerAlign);
            }
            // The remaining Pn rows read stored fields for every material.
            e.Graphics.DrawString((_wallModel.OutputVariables.Pn_fs0).ToString("F1"), ReportFont, Brushes.Black, 640, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Pn_fs05).ToString("F1"), ReportFont, Brushes.Black, 640, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Pn_Balanced).ToString("F1"), ReportFont, Brushes.Black, 640, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Pn_Es005).ToString("F1"), ReportFont, Brushes.Black, 640, 380, centerAlign);
            // Pure bending has zero axial load in this row, printed as a literal 0.0.
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 640, 400, centerAlign);
            e.Graphics.DrawString((-_wallModel.OutputVariables.Pn_tension).ToString("F1"), ReportFont, Brushes.Black, 640, 420, centerAlign);

            e.Graphics.DrawString("Mn", ReportFont, Brushes.DarkRed, 710, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 710, 256, centerAlign);
            // Mn is zero at pure compression and at pure tension. The pure bending row reads
            // Mn_P0.
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 710, 280, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_P08).ToString("F1"), ReportFont, Brushes.Black, 710, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_fs0).ToString("F1"), ReportFont, Brushes.Black, 710, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_fs05).ToString("F1"), ReportFont, Brushes.Black, 710, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_Balanced).ToString("F1"), ReportFont, Brushes.Black, 710, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_Es005).ToString("F1"), ReportFont, Brushes.Black, 710, 380, centerAlign);
            // The pure bending moment reads the _P0 fields, the same suffix used for k, Ms and Mc
            // on this row.
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_P0).ToString("F1"), ReportFont, Brushes.Black, 710, 400, centerAlign);
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 710, 420, centerAlign);



            // Opening details print only when at least one opening polygon exists. They sit 80
            // right and 440 down from the interaction table's origin.
            if (_wallModel.Openings.Polygons.Count > 0)
            {
                // The 80-unit x shift means the block's x 20 lands at page x 100. Example, one
                // storey with 6 combinations: the origin goes from (0, 180) to (80, 620), so the
                // heading prints at page y 640.
                e.Graphics.TranslateTransform(80, 440);

                // The heading is centred at 170, the midpoint of the 20-to-320 rules, so the
                // opening block is 300 units wide.
                e.Graphics.DrawString("OPENING DESIGN", HeaderFont, Brushes.Green, 170, 20, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(320, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(320, 37));

                // Size and pressure share the y 40 row: size from x 58, pressure label at 182, its
                // value at 230.
                e.Graphics.DrawString("Size ... ", ReportFont, Brushes.Black, 20, 40);
                // Width and height are converted with UnitDividerInches and rounded to whole
                // numbers. Example: 3 by 4 with a divider of 12 prints "36 x 48".
                e.Graphics.DrawString((_wallModel.Openings.OpeningWidth * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " x " + (_wallModel.Openings.OpeningHeight * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Blue, 58, 40);
                // This label precedes the text chosen from OpeningType[0] below.
                e.Graphics.DrawString("Press ... ", ReportFont, Brushes.Black, 182, 40);
                // OpeningType[0] is 1 for Left & Right and 2 for Top & Bottom. Any other value,
                // including 0, prints "Four Sides". Only the first opening's type is shown.
                if (_wallModel.Openings.OpeningType[0] == 1)
                {
                    // "Left & Right" is drawn in blue at x 230, like the other two choices.
                    e.Graphics.DrawString("Left & Right", ReportFont, Brushes.Blue, 230, 40);
                }
                else if (_wallModel.Openings.OpeningType[0] == 2)
                {
                    e.Graphics.DrawString("Top & Bottom", ReportFont, Brushes.Blue, 230, 40);
                }
                else
                {
                    // Any value other than 1 or 2 lands here.
                    e.Graphics.DrawString("Four Sides", ReportFont, Brushes.Blue, 230, 40);
                }

            }// EndIf openings

            // Each lintel drawn adds five rows of 20 units to the offset, so each printed lintel
            // moves the jamb block 100 units lower.
            for (int i = 0; i < _wallModel.Openings.Lintels.Count; i++)
            {
                // A lintel is printed only when its first vertex is exactly 4 units above the
                // first vertex of opening polygon 0, or of polygon 1 when there are exactly two
                // polygons. Other lintels are skipped. This indexes Polygons[0], so any lintel
                // requires at least one polygon, or the line throws.
                if (_wallModel.Openings.Lintels[i][0].Y != _wallModel.Openings.Polygons[0][0].Y - 4)
                {
                    // The count test comes first, so Polygons[1] is read only when exactly two
                    // polygons exist.
                    if (_wallModel.Openings.Polygons.Count != 2 || _wallModel.Openings.Lintels[i][0].Y != _wallModel.Openings.Polygons[1][0].Y - 4)
                    {
                        // A skipped lintel adds no offset, so the next printed lintel or the jamb
                        // block takes its place.
                        continue;
                    }
                }

                // Rows are spaced by cumulative 20-unit shifts instead of changing y, so every
                // line of this block draws at y 40.
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Lintel size ... ", ReportFont, Brushes.Black, 20, 40);
                // Lintel thickness and height are printed as whole numbers in inches.
                e.Graphics.DrawString(_wallModel.Openings.LintelThick[i].ToString("F0") + " x " + _wallModel.Openings.LintelHeight[i].ToString("F0") + " " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Blue, 100, 40);
                // The bar count is printed with F0, followed by the bar size text and "E.S.".
                e.Graphics.DrawString("Use " + _wallModel.Openings.LintelBarCount[i].ToString("F0") + " " + _wallModel.Openings.LintelBarSize[i] + " E.S.", ReportFont, Brushes.Blue, 210, 40);

                e.Graphics.TranslateTransform(0, 20);
                // LintelGravity_MuIndex[i] picks the governing column of the wu and Mu tables. wu
                // and Mu are read at that same index, so they print as a matching pair.
                e.Graphics.DrawString("Gravity wu =  " + _wallModel.Openings.LintelGravity_wu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F2") + " " + _wallModel.UnitsVariables.K_per_ft, ReportFont, Brushes.Black, 20, 40);
                // Mu is right-aligned at 310, so it ends just inside the 320 end of the heading
                // rules.
                e.Graphics.DrawString("Mu =  " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 310, 40, rightAlign);

                e.Graphics.TranslateTransform(0, 20);
                // Mu greater than ϕMn prints "NG". Equal values print "OK" with the ">" sign.
                if (_wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]] > _wallModel.Openings.LintelGravityPhiMn[i])
                {
                    // The NG text reads ϕMn < Mu and the OK text reads ϕMn > Mu. The sign follows
                    // the branch, not a separate comparison.
                    e.Graphics.DrawString("Gravity ϕMn =  " + _wallModel.Openings.LintelGravityPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   <   " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 260, 40);
                }
                else
                {
                    e.Graphics.DrawString("Gravity ϕMn =  " + _wallModel.Openings.LintelGravityPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   >   " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 260, 40);
                }

                e.Graphics.TranslateTransform(0, 20);
                // Lateral wu and Mu use LintelLateral_MuIndex[i], which is separate from the
                // gravity index.
                e.Graphics.DrawString("Lateral wu =  " + _wallModel.Openings.LintelLateral_wu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F2") + " " + _wallModel.UnitsVariables.K_per_ft, ReportFont, Brushes.Black, 20, 40);
                e.Graphics.DrawString("Mu =  " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 310, 40, rightAlign);

                e.Graphics.TranslateTransform(0, 20);
                // The lateral check uses the same rule as the gravity check. Mu equal to ϕMn is
                // "OK".
                if (_wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]] > _wallModel.Openings.LintelLateralPhiMn[i])
                {
                    e.Graphics.DrawString("Lateral ϕMn =  " + _wallModel.Openings.LintelLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   <   " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 260, 40);
                }
                else
                {
                    // The lateral OK line uses the same x 260 verdict position as the gravity
                    // check.
                    e.Graphics.DrawString("Lateral ϕMn =  " + _wallModel.Openings.LintelLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   >   " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 260, 40);
                }
            }// Next i Lintel



            // Print the opening design for the first jamb only.
            for (int i = 0; i < Math.Min(1, _wallModel.Openings.Jambs.Count); i++)
            {
                // The jamb block starts one row below whatever the last printed lintel or the
                // opening header left.
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Jamb size ... ", ReportFont, Brushes.Black, 20, 40);
                // JambMaterial[0] selects the format. With i limited to 0, that is the material of
                // the jamb being printed.
                if (_wallModel.Openings.JambMaterial[0] == "Concrete")
                {
                    // A concrete jamb shows thickness by width and a bar count with "E.S.".
                    e.Graphics.DrawString(_wallModel.Openings.JambThick[i].ToString("F0") + " x " + _wallModel.Openings.JambWidth[i].ToString("F0") + " " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Blue, 100, 40);
                    e.Graphics.DrawString("Use " + _wallModel.Openings.JambBarCount[i].ToString("F0") + " " + _wallModel.Openings.JambBarSize[i] + " E.S.", ReportFont, Brushes.Blue, 210, 40);
                }
                else
                {
                    // Masonry jamb width is the cell count times 8 times UnitDividerInches.
                    // Example: 2 cells with a divider of 1 prints 16.
                    e.Graphics.DrawString(_wallModel.Openings.JambThick[i].ToString("F0") + " x " + ((double)_wallModel.Openings.JambCells[i] * 8 * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Blue, 100, 40);
                    // A masonry jamb reports one bar of JambBarSize in each cell.
                    e.Graphics.DrawString("Use 1-" + _wallModel.Openings.JambBarSize[i] + " each cell", ReportFont, Brushes.Blue, 210, 40);
                }

                e.Graphics.TranslateTransform(0, 20);
                // Mu above ϕMn is "NG". Equal values print "OK".
                if (_wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]] > _wallModel.Openings.JambLateralPhiMn[i])
                {
                    // The jamb verdict is at x 290, further right than the lintel verdicts at 260,
                    // to clear the added "Mu =" text.
                    e.Graphics.DrawString("Lateral ϕMn =  " + _wallModel.Openings.JambLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   <   Mu =  " + _wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 290, 40);
                }
                else
                {
                    e.Graphics.DrawString("Lateral ϕMn =  " + _wallModel.Openings.JambLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   >   Mu =  " + _wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 290, 40);
                }
            }// Next i Jamb





            // Footer uses whatever transform the tables left. The offsets accumulated above
            // therefore also affect the footer's placement.
            Footer(e, _wallModel, ref page);

            // Page 2 always leads to page 3, whatever the storey count.
            e.HasMorePages = true;
            page = 3;
            // The Graphics is disposed after Footer and the page flags are set. Nothing may draw
            // after this line.
            e.Graphics.Dispose();

        }// End of Page2

        /// <summary>
        /// Draws codes and materials (two-storey walls with at most 8 combinations), the
        /// second-storey strength table (more than 8), the interaction points, openings and, except
        /// in the overflow case, the result graphs. It continues to Page4 only in the two-storey
        /// case with more than 8 combinations.
        /// </summary>
        public void Page3(System.Drawing.Printing.PrintPageEventArgs e, WallModel _wallModel, ref int page)
        {
            // Same setup as the other pages. The transform starts fresh for this page.
            StringFormat centerAlign = new StringFormat();
            centerAlign.Alignment = StringAlignment.Center;
            StringFormat rightAlign = new StringFormat();
            rightAlign.Alignment = StringAlignment.Far;
            Font ReportFont = new Font("Arial", 10);
            Font HeaderFont = new Font("Arial", 10, FontStyle.Bold);
            Font ImageNoteFont = new Font("Arial", 10, FontStyle.Italic);
            Font WingdingsFont = new Font("Wingdings", 10);
            Font CircleFont = new Font("Arial", 8);
            Font HLoadsFont = new Font("Microsoft Sans Serif", 7, FontStyle.Regular);
            Pen pen = new Pen(Color.Black);



            // Codes and materials land here exactly when Page1 skipped them: a two-storey wall
            // whose second-storey tables took page 1's space.
            if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs < 9)
            {
                // The 300-unit drop places the codes heading at page y 320, since nothing else has
                // been drawn on this page before it.
                e.Graphics.TranslateTransform(0, 300);

                // This block repeats page 1's design-codes and materials layout with the same
                // coordinates.
                e.Graphics.DrawString("DESIGN CODES", HeaderFont, Brushes.Green, 250, 20, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    e.Graphics.DrawString("Concrete Design  ..................", ReportFont, Brushes.Black, 100, 40);
                    e.Graphics.DrawString(_wallModel.CriteriaVariables.ConcreteCode, ReportFont, Brushes.Blue, 320, 40);
                }
                else
                {
                    e.Graphics.DrawString("Masonry Design  ...................", ReportFont, Brushes.Black, 100, 40);
                    e.Graphics.DrawString(_wallModel.CriteriaVariables.MasonryCode, ReportFont, Brushes.Blue, 320, 40);
                    // A masonry wall with openings also lists the concrete code. The 20-unit shift
                    // pushes the combinations row and the materials block down one row.
                    if (_wallModel.Openings.Polygons.Count > 0)
                    {
                        e.Graphics.TranslateTransform(0, 20);
                        e.Graphics.DrawString("Concrete Design  ..................", ReportFont, Brushes.Black, 100, 40);
                        e.Graphics.DrawString(_wallModel.CriteriaVariables.ConcreteCode, ReportFont, Brushes.Blue, 320, 40);
                    }
                }
                e.Graphics.DrawString("Load Combinations  ..............", ReportFont, Brushes.Black, 100, 60);
                e.Graphics.DrawString(_wallModel.CriteriaVariables.CombinationsCode, ReportFont, Brushes.Blue, 320, 60);
                // The 350-unit shift puts MATERIALS beside DESIGN CODES, as on page 1.
                e.Graphics.TranslateTransform(350, 0);
                e.Graphics.DrawString("MATERIALS", HeaderFont, Brushes.Green, 250, 20, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    e.Graphics.DrawString("Concrete Strength  f'c  ..........", ReportFont, Brushes.Black, 100, 40);
                    e.Graphics.DrawString("Rebar Steel Strength  fy  ......", ReportFont, Brushes.Black, 100, 60);
                    e.Graphics.DrawString("Compression Strain Limit  .....", ReportFont, Brushes.Black, 100, 80);
                    e.Graphics.DrawString((_wallModel.Materials.Fc).ToString("F1"), ReportFont, Brushes.Blue, 350, 40, rightAlign);
                    e.Graphics.DrawString((_wallModel.Materials.Fy).ToString("F1"), ReportFont, Brushes.Blue, 350, 60, rightAlign);
                    // The strain limit uses the default ToString, as on page 1.
                    e.Graphics.DrawString(_wallModel.Materials.ConcreteStrainLimit.ToString(), ReportFont, Brushes.Blue, 350, 80, rightAlign);
                }
                else
                {
                    e.Graphics.DrawString("Concrete Strength  f'm  ..........", ReportFont, Brushes.Black, 100, 40);
                    e.Graphics.DrawString("Rebar Steel Strength  fy  ......", ReportFont, Brushes.Black, 100, 60);
                    e.Graphics.DrawString("Compression Strain Limit  .....", ReportFont, Brushes.Black, 100, 80);
                    e.Graphics.DrawString(_wallModel.Materials.Fm.ToString("F1"), ReportFont, Brushes.Blue, 350, 40, rightAlign);
                    e.Graphics.DrawString(_wallModel.Materials.Fy.ToString("F1"), ReportFont, Brushes.Blue, 350, 60, rightAlign);
                    e.Graphics.DrawString(_wallModel.Materials.MasonryStrainLimit.ToString(), ReportFont, Brushes.Blue, 350, 80, rightAlign);
                }
                // The Ksi labels follow the two strengths only.
                e.Graphics.DrawString(_wallModel.UnitsVariables.Ksi, ReportFont, Brushes.Black, 360, 40);
                e.Graphics.DrawString(_wallModel.UnitsVariables.Ksi, ReportFont, Brushes.Black, 360, 60);

            }// EndIf Two story load combos <= 8






            // The second-storey strength table spills to this page only with more than 8
            // combinations.
            if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs > 8)
            {
                // In the overflow case, nothing precedes this table on the page, so its heading
                // prints at page y 200.
                e.Graphics.TranslateTransform(0, 180);

                e.Graphics.DrawString("WALL STRENGTH (2nd)", HeaderFont, Brushes.Green, 435, 20, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(765, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(765, 37));
                // The −200 realignment puts the column headings at page y 220 and the first row at
                // 260.
                e.Graphics.TranslateTransform(0, -200);


                // Wall strength
                e.Graphics.DrawString("Comb", ReportFont, Brushes.DarkRed, 120, 250, centerAlign);
                e.Graphics.DrawString("Pu", ReportFont, Brushes.DarkRed, 170, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 170, 256, centerAlign);
                e.Graphics.DrawString("Mu", ReportFont, Brushes.DarkRed, 230, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 230, 256, centerAlign);
                e.Graphics.DrawString("k =", ReportFont, Brushes.DarkRed, 285, 240, centerAlign);
                e.Graphics.DrawString("c/d", ReportFont, Brushes.DarkRed, 285, 257, centerAlign);
                e.Graphics.DrawString("Steel Fs", ReportFont, Brushes.DarkRed, 345, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 345, 256, centerAlign);
                e.Graphics.DrawString("Steel Ms", ReportFont, Brushes.DarkRed, 405, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 405, 256, centerAlign);
                e.Graphics.DrawString("Conc Fc", ReportFont, Brushes.DarkRed, 465, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 465, 256, centerAlign);
                e.Graphics.DrawString("Conc Mc", ReportFont, Brushes.DarkRed, 525, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 525, 256, centerAlign);
                e.Graphics.DrawString("ϕ", ReportFont, Brushes.DarkRed, 580, 240, centerAlign);
                e.Graphics.DrawString("Factor", ReportFont, Brushes.DarkRed, 580, 256, centerAlign);
                e.Graphics.DrawString("ϕPn", ReportFont, Brushes.DarkRed, 635, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 635, 256, centerAlign);
                e.Graphics.DrawString("ϕMn", ReportFont, Brushes.DarkRed, 690, 240, centerAlign);
                e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 690, 256, centerAlign);
                e.Graphics.DrawString("Mu/ϕMn", ReportFont, Brushes.DarkRed, 740, 240, centerAlign);
                e.Graphics.DrawString("Ratio", ReportFont, Brushes.DarkRed, 740, 256, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(765, 275));

                // Second-storey rows with the same columns and NG test as page 2's strength
                // tables.
                for (int i = 1; i <= _wallModel.Calculations.NumberOfCombs; i++)
                {
                    e.Graphics.DrawEllipse(pen, 112, 278, 16, 16);
                    e.Graphics.DrawString(i.ToString(), HLoadsFont, Brushes.DarkRed, 120, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 170, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 230, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.K_atPu_Second[i]).ToString("F2"), ReportFont, Brushes.Black, 285, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Fs_atPu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 345, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Ms_atPu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 405, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Fc_atPu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 465, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Mc_atPu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 525, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Phi_atPu_Second[i]).ToString("F2"), ReportFont, Brushes.Black, 580, 280, centerAlign);
                    // The ϕPn column shows Pu_Second, matching the other strength tables.
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Pu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 635, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.OutputVariables.Mn_atPu_Second[i] * _wallModel.OutputVariables.Phi_atPu_Second[i]).ToString("F1"), ReportFont, Brushes.Black, 690, 280, centerAlign);
                    e.Graphics.DrawString((_wallModel.AmplifiedVariables.Mcx_Second[i] / (_wallModel.OutputVariables.Mn_atPu_Second[i] * _wallModel.OutputVariables.Phi_atPu_Second[i])).ToString("F2"), ReportFont, Brushes.Black, 740, 280, centerAlign);
                    // Mu/ϕ compared with Mn: a ratio exactly 1 prints OK.
                    if (_wallModel.AmplifiedVariables.Mcx_Second[i] / _wallModel.OutputVariables.Phi_atPu_Second[i] > _wallModel.OutputVariables.Mn_atPu_Second[i])
                    {
                        e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 765, 280);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 765, 280);
                    }
                    e.Graphics.TranslateTransform(0, 20);
                }// next i

            }// EndIf Two story load combos > 8;

            // With the strength table drawn above, 280 units follow it. Otherwise a 1280-unit
            // shift moves the interaction block far down from the codes block.
            if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs > 8)
            {
                e.Graphics.TranslateTransform(0, 280);
            }
            else
            {
                e.Graphics.TranslateTransform(0, 1280);
            }

            // Interaction diagram //
            e.Graphics.DrawString("INTERACTION DIAGRAM", HeaderFont, Brushes.Green, 425, 20, centerAlign);
            // The interaction heading on this page repeats page 2's layout exactly.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(750, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(750, 37));
            // The same −200 realignment as on page 2 puts the condition rows 260 units below the
            // heading.
            e.Graphics.TranslateTransform(0, -200);
            e.Graphics.DrawString("Condition", ReportFont, Brushes.DarkRed, 180, 250, centerAlign);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));
            e.Graphics.DrawString("Pure Compression", ReportFont, Brushes.DarkRed, 180, 280, centerAlign);
            e.Graphics.DrawString("Max. Usable Axial", ReportFont, Brushes.DarkRed, 180, 300, centerAlign);
            e.Graphics.DrawString("Zero Steel Stress", ReportFont, Brushes.DarkRed, 180, 320, centerAlign);
            e.Graphics.DrawString("Steel Stress = 0.5 fy", ReportFont, Brushes.DarkRed, 180, 340, centerAlign);
            e.Graphics.DrawString("Balanced Condition", ReportFont, Brushes.DarkRed, 180, 360, centerAlign);
            // This page always labels the row "Steel Strain = 0.005", whatever the concrete code.
            e.Graphics.DrawString("Steel Strain = 0.005", ReportFont, Brushes.DarkRed, 180, 380, centerAlign);
            e.Graphics.DrawString("Pure Bending", ReportFont, Brushes.DarkRed, 180, 400, centerAlign);
            e.Graphics.DrawString("Pure Tension", ReportFont, Brushes.DarkRed, 180, 420, centerAlign);

            e.Graphics.DrawString("k =", ReportFont, Brushes.DarkRed, 290, 240, centerAlign);
            e.Graphics.DrawString("c/d", ReportFont, Brushes.DarkRed, 290, 257, centerAlign);
            // Pure compression prints "Inf." for c/d, as on page 2.
            e.Graphics.DrawString("Inf.", ReportFont, Brushes.Black, 290, 280, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.K_P08).ToString("F2"), ReportFont, Brushes.Black, 290, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.K_fs0).ToString("F2"), ReportFont, Brushes.Black, 290, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.K_fs05).ToString("F2"), ReportFont, Brushes.Black, 290, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.K_Balanced).ToString("F2"), ReportFont, Brushes.Black, 290, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.K_Es005).ToString("F2"), ReportFont, Brushes.Black, 290, 380, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.K_P0).ToString("F2"), ReportFont, Brushes.Black, 290, 400, centerAlign);
            e.Graphics.DrawString((0).ToString("F2"), ReportFont, Brushes.Black, 290, 420, centerAlign);

            e.Graphics.DrawString("Steel Fs", ReportFont, Brushes.DarkRed, 360, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 360, 256, centerAlign);
            // The steel force column reads the same fields as page 2, row for row.
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_Po).ToString("F1"), ReportFont, Brushes.Black, 360, 280, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_P08).ToString("F1"), ReportFont, Brushes.Black, 360, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_fs0).ToString("F1"), ReportFont, Brushes.Black, 360, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_fs05).ToString("F1"), ReportFont, Brushes.Black, 360, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_Balanced).ToString("F1"), ReportFont, Brushes.Black, 360, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_Es005).ToString("F1"), ReportFont, Brushes.Black, 360, 380, centerAlign);
            // As on page 2, pure bending prints the Fs_Balanced steel force (its negative is the
            // concrete force) and pure tension prints -Pn_tension.
            e.Graphics.DrawString((_wallModel.OutputVariables.Fs_Balanced).ToString("F1"), ReportFont, Brushes.Black, 360, 400, centerAlign);
            e.Graphics.DrawString((-_wallModel.OutputVariables.Pn_tension).ToString("F1"), ReportFont, Brushes.Black, 360, 420, centerAlign);

            e.Graphics.DrawString("Steel Ms", ReportFont, Brushes.DarkRed, 430, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 430, 256, centerAlign);
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 430, 280, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_P08).ToString("F1"), ReportFont, Brushes.Black, 430, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_fs0).ToString("F1"), ReportFont, Brushes.Black, 430, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_fs05).ToString("F1"), ReportFont, Brushes.Black, 430, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_Balanced).ToString("F1"), ReportFont, Brushes.Black, 430, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_Es005).ToString("F1"), ReportFont, Brushes.Black, 430, 380, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Ms_P0).ToString("F1"), ReportFont, Brushes.Black, 430, 400, centerAlign);
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 430, 420, centerAlign);

            e.Graphics.DrawString("Conc Fc", ReportFont, Brushes.DarkRed, 500, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 500, 256, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_Po).ToString("F1"), ReportFont, Brushes.Black, 500, 280, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_P08).ToString("F1"), ReportFont, Brushes.Black, 500, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_fs0).ToString("F1"), ReportFont, Brushes.Black, 500, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_fs05).ToString("F1"), ReportFont, Brushes.Black, 500, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_Balanced).ToString("F1"), ReportFont, Brushes.Black, 500, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Fc_Es005).ToString("F1"), ReportFont, Brushes.Black, 500, 380, centerAlign);
            // Concrete force for pure bending is the negative of Fs_Balanced, mirroring the steel
            // force cell.
            e.Graphics.DrawString((-_wallModel.OutputVariables.Fs_Balanced).ToString("F1"), ReportFont, Brushes.Black, 500, 400, centerAlign);
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 500, 420, centerAlign);

            e.Graphics.DrawString("Conc Mc", ReportFont, Brushes.DarkRed, 570, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 570, 256, centerAlign);
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 570, 280, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_P08).ToString("F1"), ReportFont, Brushes.Black, 570, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_fs0).ToString("F1"), ReportFont, Brushes.Black, 570, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_fs05).ToString("F1"), ReportFont, Brushes.Black, 570, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_Balanced).ToString("F1"), ReportFont, Brushes.Black, 570, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_Es005).ToString("F1"), ReportFont, Brushes.Black, 570, 380, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mc_P0).ToString("F1"), ReportFont, Brushes.Black, 570, 400, centerAlign);
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 570, 420, centerAlign);

            e.Graphics.DrawString("Pn", ReportFont, Brushes.DarkRed, 640, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", ReportFont, Brushes.DarkRed, 640, 256, centerAlign);
            // Po fills the pure-compression row of the Pn column.
            e.Graphics.DrawString((_wallModel.OutputVariables.Po).ToString("F1"), ReportFont, Brushes.Black, 640, 280, centerAlign);
            // Both materials print 0.8 times Po here. Example: Po 500 gives 400.0.
            e.Graphics.DrawString((0.8 * _wallModel.OutputVariables.Po).ToString("F1"), ReportFont, Brushes.Black, 640, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Pn_fs0).ToString("F1"), ReportFont, Brushes.Black, 640, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Pn_fs05).ToString("F1"), ReportFont, Brushes.Black, 640, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Pn_Balanced).ToString("F1"), ReportFont, Brushes.Black, 640, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Pn_Es005).ToString("F1"), ReportFont, Brushes.Black, 640, 380, centerAlign);
            // Pure bending has zero axial load; pure tension follows as −Pn_tension.
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 640, 400, centerAlign);
            e.Graphics.DrawString((-_wallModel.OutputVariables.Pn_tension).ToString("F1"), ReportFont, Brushes.Black, 640, 420, centerAlign);

            e.Graphics.DrawString("Mn", ReportFont, Brushes.DarkRed, 710, 240, centerAlign);
            e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", ReportFont, Brushes.DarkRed, 710, 256, centerAlign);
            // Mn is zero for pure compression. The pure bending moment comes from Mn_P0 below.
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 710, 280, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_P08).ToString("F1"), ReportFont, Brushes.Black, 710, 300, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_fs0).ToString("F1"), ReportFont, Brushes.Black, 710, 320, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_fs05).ToString("F1"), ReportFont, Brushes.Black, 710, 340, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_Balanced).ToString("F1"), ReportFont, Brushes.Black, 710, 360, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_Es005).ToString("F1"), ReportFont, Brushes.Black, 710, 380, centerAlign);
            e.Graphics.DrawString((_wallModel.OutputVariables.Mn_P0).ToString("F1"), ReportFont, Brushes.Black, 710, 400, centerAlign);
            e.Graphics.DrawString((0).ToString("F1"), ReportFont, Brushes.Black, 710, 420, centerAlign);



            // The opening block is drawn only when at least one polygon exists, with the same
            // offsets as page 2.
            if (_wallModel.Openings.Polygons.Count > 0)
            {
                // This shift sets the opening block 440 units below the interaction origin and 80
                // to the right.
                e.Graphics.TranslateTransform(80, 440);

                e.Graphics.DrawString("OPENING DESIGN", HeaderFont, Brushes.Green, 170, 20, centerAlign);
                e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(320, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(320, 37));

                e.Graphics.DrawString("Size ... ", ReportFont, Brushes.Black, 20, 40);
                // Example: opening 3 by 4 with UnitDividerInches 12 prints "36 x 48".
                e.Graphics.DrawString((_wallModel.Openings.OpeningWidth * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " x " + (_wallModel.Openings.OpeningHeight * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Blue, 58, 40);
                e.Graphics.DrawString("Press ... ", ReportFont, Brushes.Black, 182, 40);
                // Only the first opening's type is shown: 1 Left & Right, 2 Top & Bottom, anything
                // else Four Sides.
                if (_wallModel.Openings.OpeningType[0] == 1)
                {
                    e.Graphics.DrawString("Left & Right", ReportFont, Brushes.Blue, 230, 40);
                }
                else if (_wallModel.Openings.OpeningType[0] == 2)
                {
                    e.Graphics.DrawString("Top & Bottom", ReportFont, Brushes.Blue, 230, 40);
                }
                else
                {
                    e.Graphics.DrawString("Four Sides", ReportFont, Brushes.Blue, 230, 40);
                }

            }// EndIf openings

            // Each printed lintel adds five 20-unit shifts, or 100 units, before the jamb block.
            for (int i = 0; i < _wallModel.Openings.Lintels.Count; i++)
            {
                // Same lintel filter as on page 2: the first vertex must be 4 units above polygon
                // 0, or above polygon 1 when there are exactly two polygons.
                if (_wallModel.Openings.Lintels[i][0].Y != _wallModel.Openings.Polygons[0][0].Y - 4)
                {
                    if (_wallModel.Openings.Polygons.Count != 2 || _wallModel.Openings.Lintels[i][0].Y != _wallModel.Openings.Polygons[1][0].Y - 4)
                    {
                        continue;
                    }
                }

                // The first shift drops the lintel block one row below the opening header or the
                // previous lintel.
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Lintel size ... ", ReportFont, Brushes.Black, 20, 40);
                e.Graphics.DrawString(_wallModel.Openings.LintelThick[i].ToString("F0") + " x " + _wallModel.Openings.LintelHeight[i].ToString("F0") + " " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Blue, 100, 40);
                e.Graphics.DrawString("Use " + _wallModel.Openings.LintelBarCount[i].ToString("F0") + " " + _wallModel.Openings.LintelBarSize[i] + " E.S.", ReportFont, Brushes.Blue, 210, 40);

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Gravity wu =  " + _wallModel.Openings.LintelGravity_wu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F2") + " " + _wallModel.UnitsVariables.K_per_ft, ReportFont, Brushes.Black, 20, 40);
                e.Graphics.DrawString("Mu =  " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 310, 40, rightAlign);

                e.Graphics.TranslateTransform(0, 20);
                // Mu at the governing index above ϕMn prints NG. Equal values print OK.
                if (_wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]] > _wallModel.Openings.LintelGravityPhiMn[i])
                {
                    e.Graphics.DrawString("Gravity ϕMn =  " + _wallModel.Openings.LintelGravityPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   <   " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 260, 40);
                }
                else
                {
                    e.Graphics.DrawString("Gravity ϕMn =  " + _wallModel.Openings.LintelGravityPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   >   " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 260, 40);
                }

                e.Graphics.TranslateTransform(0, 20);
                e.Graphics.DrawString("Lateral wu =  " + _wallModel.Openings.LintelLateral_wu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F2") + " " + _wallModel.UnitsVariables.K_per_ft, ReportFont, Brushes.Black, 20, 40);
                e.Graphics.DrawString("Mu =  " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 310, 40, rightAlign);

                e.Graphics.TranslateTransform(0, 20);
                // Lateral check with the same sign and colour rules as the gravity check.
                if (_wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]] > _wallModel.Openings.LintelLateralPhiMn[i])
                {
                    e.Graphics.DrawString("Lateral ϕMn =  " + _wallModel.Openings.LintelLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   <   " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 260, 40);
                }
                else
                {
                    e.Graphics.DrawString("Lateral ϕMn =  " + _wallModel.Openings.LintelLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   >   " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 260, 40);
                }
            }// Next i Lintel



            // Print the opening design for the first jamb only.
            for (int i = 0; i < Math.Min(1, _wallModel.Openings.Jambs.Count); i++)
            {
                // Only the first jamb is printed, one row below the lintels.
                e.Graphics.TranslateTransform(0, 20);

                e.Graphics.DrawString("Jamb size ... ", ReportFont, Brushes.Black, 20, 40);
                // JambMaterial[0] selects between the concrete and masonry formats.
                if (_wallModel.Openings.JambMaterial[0] == "Concrete")
                {
                    // A concrete jamb prints thickness by width, then a bar count and size with
                    // "E.S.".
                    e.Graphics.DrawString(_wallModel.Openings.JambThick[i].ToString("F0") + " x " + _wallModel.Openings.JambWidth[i].ToString("F0") + " " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Blue, 100, 40);
                    e.Graphics.DrawString("Use " + _wallModel.Openings.JambBarCount[i].ToString("F0") + " " + _wallModel.Openings.JambBarSize[i] + " E.S.", ReportFont, Brushes.Blue, 210, 40);
                }
                else
                {
                    e.Graphics.DrawString(_wallModel.Openings.JambThick[i].ToString("F0") + " x " + ((double)_wallModel.Openings.JambCells[i] * 8 * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " " + _wallModel.UnitsVariables.Inches, ReportFont, Brushes.Blue, 100, 40);
                    // For masonry, the count shown is the number of jamb cells followed by the bar
                    // size.
                    e.Graphics.DrawString("Use " + _wallModel.Openings.JambCells[i].ToString("F0") + " " + _wallModel.Openings.JambBarSize[i] + " E.S.", ReportFont, Brushes.Blue, 210, 40);
                }

                // The verdict row is one row below the jamb size.
                e.Graphics.TranslateTransform(0, 20);
                // Jamb Mu above ϕMn prints NG in red at x 290. Equal values print OK.
                if (_wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]] > _wallModel.Openings.JambLateralPhiMn[i])
                {
                    e.Graphics.DrawString("Lateral ϕMn =  " + _wallModel.Openings.JambLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   <   Mu =  " + _wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("NG", ReportFont, Brushes.Red, 290, 40);
                }
                else
                {
                    e.Graphics.DrawString("Lateral ϕMn =  " + _wallModel.Openings.JambLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   >   Mu =  " + _wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, ReportFont, Brushes.Black, 20, 40);
                    e.Graphics.DrawString("OK", ReportFont, Brushes.Green, 290, 40);
                }
            }// Next i Jamb








            // The graphs appear on this page only when the tables fit on pages 1 and 2. With two
            // storeys and more than 8 combinations they go to Page4 instead.
            if (_wallModel.Geometry.TwoStory == "n" || _wallModel.Calculations.NumberOfCombs < 9)
            {
                // Graphs
                e.Graphics.ResetTransform();
                // Bicubic interpolation is set before the first DrawImage, so the scaled-down
                // graphs are smoothed.
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // Two-storey pages that reach here have the codes block at the top of the page.
                if (_wallModel.Geometry.TwoStory == "y")
                {
                    // A two-storey page has the codes block at the top, so the graphs start 100
                    // units lower.
                    e.Graphics.TranslateTransform(60, 100);
                }
                else
                {
                    // One-storey pages have no codes block here, so only the 60-unit x shift is
                    // applied.
                    e.Graphics.TranslateTransform(60, 0);
                }
                // Images are scaled to 80 percent. Math.Max keeps each side at least 1 pixel so
                // the destination rectangle never collapses. Example: a 300 by 500 image is drawn
                // 240 by 400.
                int iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage4.Width * 0.8, 1);
                int iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage4.Height * 0.8, 1);
                // DrawImage maps the full source rectangle, in pixels, into the scaled
                // destination. The four upper images sit at x 120, 250, 380 and 510, 130 apart,
                // all at y 220.
                e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage4, new Rectangle(120, 220, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage4.Width, _wallModel.GraphImages.GraphImage4.Height), GraphicsUnit.Pixel);
                // The shear, moment and axial diagrams use the same 80 percent scale and 1-pixel
                // floor as GraphImage4.
                iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage_ShearDiagram.Width * 0.8, 1);
                iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage_ShearDiagram.Height * 0.8, 1);
                e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage_ShearDiagram, new Rectangle(250, 220, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage_ShearDiagram.Width, _wallModel.GraphImages.GraphImage_ShearDiagram.Height), GraphicsUnit.Pixel);
                iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage_MomentDiagram.Width * 0.8, 1);
                iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage_MomentDiagram.Height * 0.8, 1);
                e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage_MomentDiagram, new Rectangle(380, 220, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage_MomentDiagram.Width, _wallModel.GraphImages.GraphImage_MomentDiagram.Height), GraphicsUnit.Pixel);
                iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage_AxialDiagram.Width * 0.8, 1);
                iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage_AxialDiagram.Height * 0.8, 1);
                e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage_AxialDiagram, new Rectangle(510, 220, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage_AxialDiagram.Width, _wallModel.GraphImages.GraphImage_AxialDiagram.Height), GraphicsUnit.Pixel);
                // CombInGraphIndex selects the combination whose diagrams are shown. It must index
                // a valid entry of Combo.
                e.Graphics.DrawString("Comb (" + _wallModel.CombinationsVariables.Combo[_wallModel.OutputVariables.CombInGraphIndex] + ")", ReportFont, Brushes.Black, 420, 210, centerAlign);

                // Moves up 160 units, so the lower images at y 750 to 875 sit closer to the
                // diagrams.
                e.Graphics.TranslateTransform(0, -160);
                // The interpolation mode is set again before the lower images; it is the same mode
                // set above.
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // The lower images are scaled to 70 percent. Example: a 400 by 300 image is drawn
                // 280 by 210.
                iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage3.Width * 0.7, 1);
                iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage3.Height * 0.7, 1);
                e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage3, new Rectangle(120, 750, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage3.Width, _wallModel.GraphImages.GraphImage3.Height), GraphicsUnit.Pixel);
                iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage3a.Width * 0.7, 1);
                iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage3a.Height * 0.7, 1);
                // GraphImage3a is placed at 380, 875, right of and below GraphImage3 at 120, 750.
                e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage3a, new Rectangle(380, 875, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage3a.Width, _wallModel.GraphImages.GraphImage3a.Height), GraphicsUnit.Pixel);
                // The size is always taken from GraphImage5a, even when GraphImage5b is drawn for
                // masonry. The two images are drawn at the same scaled size.
                iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage5a.Width * 0.9, 1);
                iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage5a.Height * 0.9, 1);
                // The material selects the image at 420, 785: GraphImage5a for concrete,
                // GraphImage5b otherwise.
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage5a, new Rectangle(420, 785, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage5a.Width, _wallModel.GraphImages.GraphImage5a.Height), GraphicsUnit.Pixel);
                }
                else
                {
                    e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage5b, new Rectangle(420, 785, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage5b.Width, _wallModel.GraphImages.GraphImage5b.Height), GraphicsUnit.Pixel);
                }
            }// EndIf One Story or Two story load combos <= 8

            // Footer is drawn with the transform left by the graphs, or by the tables when no
            // graphs were drawn.
            Footer(e, _wallModel, ref page);
            // Only the overflow layout needs a fourth page for the graphs. Otherwise printing ends
            // here.
            if (_wallModel.Geometry.TwoStory == "y" && _wallModel.Calculations.NumberOfCombs > 8)
            {
                // Page 4 follows only for a two-storey wall with more than 8 combinations.
                e.HasMorePages = true;
                page = 4;
            }
            else
            {
                // All other layouts end printing on page 3.
                e.HasMorePages = false;
            }
            // The Graphics is disposed after the page flags are set.
            e.Graphics.Dispose();

        }// End of Page3

        /// <summary>
        /// Last page, used only for a two-storey wall with more than 8 combinations. It draws the
        /// result graphs at 90 percent scale and ends printing.
        /// </summary>
        public void Page4(System.Drawing.Printing.PrintPageEventArgs e, WallModel _wallModel, ref int page)
        {
            // Page4 draws only graphs, yet it builds the same setup as the other pages.
            StringFormat centerAlign = new StringFormat();
            centerAlign.Alignment = StringAlignment.Center;
            StringFormat rightAlign = new StringFormat();
            rightAlign.Alignment = StringAlignment.Far;
            Font ReportFont = new Font("Arial", 10);
            Font HeaderFont = new Font("Arial", 10, FontStyle.Bold);
            Font ImageNoteFont = new Font("Arial", 10, FontStyle.Italic);
            Font WingdingsFont = new Font("Wingdings", 10);
            Font CircleFont = new Font("Arial", 8);
            Font HLoadsFont = new Font("Microsoft Sans Serif", 7, FontStyle.Regular);
            Pen pen = new Pen(Color.Black);


            // Graphs
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            // Only a 60-unit x shift is applied. No blocks precede the graphs on this page, so
            // they start at y 220.
            e.Graphics.TranslateTransform(60, 0);
            // Scaled to 90 percent with a 1-pixel minimum. Example: a 300-wide image becomes 270.
            int iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage4.Width * 0.9, 1);
            int iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage4.Height * 0.9, 1);
            // GraphImage4 at 90 percent. Example: 300 by 500 becomes 270 by 450.
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage4, new Rectangle(120, 220, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage4.Width, _wallModel.GraphImages.GraphImage4.Height), GraphicsUnit.Pixel);

            iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage_ShearDiagram.Width * 0.9, 1);
            iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage_ShearDiagram.Height * 0.9, 1);
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage_ShearDiagram, new Rectangle(250, 220, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage_ShearDiagram.Width, _wallModel.GraphImages.GraphImage_ShearDiagram.Height), GraphicsUnit.Pixel);

            iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage_MomentDiagram.Width * 0.9, 1);
            iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage_MomentDiagram.Height * 0.9, 1);
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage_MomentDiagram, new Rectangle(380, 220, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage_MomentDiagram.Width, _wallModel.GraphImages.GraphImage_MomentDiagram.Height), GraphicsUnit.Pixel);

            iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage_AxialDiagram.Width * 0.9, 1);
            iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage_AxialDiagram.Height * 0.9, 1);
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage_AxialDiagram, new Rectangle(510, 220, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage_AxialDiagram.Width, _wallModel.GraphImages.GraphImage_AxialDiagram.Height), GraphicsUnit.Pixel);
            // The combination label uses CombInGraphIndex, as on page 3, centred at 420 above the
            // diagrams.
            e.Graphics.DrawString("Comb (" + _wallModel.CombinationsVariables.Combo[_wallModel.OutputVariables.CombInGraphIndex] + ")", ReportFont, Brushes.Black, 420, 210, centerAlign);

            // Same 160-unit lift as on Page3, so the lower graphs at y 770 to 920 move up the
            // page.
            e.Graphics.TranslateTransform(0, -160);
            // The interpolation mode is set again for the lower images.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
            iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage3.Width * 0.9, 1);
            iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage3.Height * 0.9, 1);
            // GraphImage3 is placed at x 60 here, left of page 3's 120, and scaled to 90 percent
            // rather than 70.
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage3, new Rectangle(60, 770, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage3.Width, _wallModel.GraphImages.GraphImage3.Height), GraphicsUnit.Pixel);
            iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage3a.Width * 0.9, 1);
            iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage3a.Height * 0.9, 1);
            // GraphImage3a sits at 390, 920, lower than page 3's 875.
            e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage3a, new Rectangle(390, 920, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage3a.Width, _wallModel.GraphImages.GraphImage3a.Height), GraphicsUnit.Pixel);
            // Both the concrete and masonry images take their size from GraphImage5a.
            iWidth = (int)Math.Max(_wallModel.GraphImages.GraphImage5a.Width * 0.9, 1);
            iHeight = (int)Math.Max(_wallModel.GraphImages.GraphImage5a.Height * 0.9, 1);
            // The same material test as page 3 selects GraphImage5a or GraphImage5b.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage5a, new Rectangle(420, 785, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage5a.Width, _wallModel.GraphImages.GraphImage5a.Height), GraphicsUnit.Pixel);
            }
            else
            {
                e.Graphics.DrawImage(_wallModel.GraphImages.GraphImage5b, new Rectangle(420, 785, iWidth, iHeight), new Rectangle(0, 0, _wallModel.GraphImages.GraphImage5b.Width, _wallModel.GraphImages.GraphImage5b.Height), GraphicsUnit.Pixel);
            }


            // Footer is drawn after the graphs, using the transform left by the 160-unit lift.
            Footer(e, _wallModel, ref page);
            // Nothing follows this page, so printing always stops here.
            e.HasMorePages = false;
            // The Graphics is disposed last, after HasMorePages is set to false.
            e.Graphics.Dispose();

        }// End of Page4



    }// End of Class

}// End of Namespace
