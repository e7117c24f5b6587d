/*
 * Draws a one-page condensed summary of a wall design onto a GDI+ Graphics surface. Every value
 * comes from an already computed WallModel, and the only arithmetic done here is for display. The
 * single method draws its sections in a fixed order: geometry, slenderness, unfactored loads,
 * amplified factored loads, wall strength, interaction diagram, design codes, materials and, when
 * openings exist, opening design. Each section is positioned by stacked TranslateTransform calls,
 * including one per table row, so where a section lands depends on every translation made before
 * it. Wall material, story count, unit system and the presence of openings decide which rows
 * appear and how far later sections move.
 */
using System;
using System.Drawing;
using System.Linq;
using WallManager.Models;

namespace WallManager.Services
{
    /// <summary>
    /// Has no fields, so one instance can serve any number of paint calls; everything the drawing
    /// needs arrives through the Condensed parameters.
    /// </summary>
    public class CondensedService
    {
        /// <summary>
        /// Expects _wallModel to hold finished results. Combination arrays such as Pu, Mcx and
        /// K_atPu are read at indexes 1 through Calculations.NumberOfCombs, so each needs at least
        /// NumberOfCombs + 1 elements. Masonry tables also read columns 1 and 2 of the
        /// two-dimensional Calculations arrays. The transform is never reset at the end, so the
        /// Graphics is returned carrying every translation made below.
        /// </summary>
        public void Condensed(WallModel _wallModel,
            Graphics detail,
            int autoScrollPositionX, int autoScrollPositionY,
            int currentDPI)
        {
            // Clearing first wipes the surface. The scroll offsets then become the base
            // translation for every coordinate in the layout, so scrolling moves all sections
            // together.
            detail.Clear(Color.White);
            // TranslateTransform prepends by default, so each later call adds its offset inside
            // the already shifted space. None of the section offsets below are absolute positions;
            // each is relative to everything applied before it.
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);

            // Far alignment makes the x passed to DrawString the right edge of the text. Numbers
            // therefore line up on their last digit against a units label drawn just to their
            // right. Center alignment, set up next, makes x the midpoint and is used for titles
            // and table cells.
            StringFormat format_Far = new StringFormat();
            format_Far.Alignment = StringAlignment.Far;
            StringFormat format_Center = new StringFormat();
            format_Center.Alignment = StringAlignment.Center;
            // The em size is 11 × 72 / currentDPI points in floating point. At 96 DPI that is 8.25
            // points, which renders as 11 device pixels when the surface resolution equals
            // currentDPI; at 72 DPI it is 11 points. A currentDPI of zero gives an infinite size,
            // which the Font constructor rejects.
            Font font_Regular = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI));
            Font font_Bold = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI), FontStyle.Bold);
            Font font_Italic = new Font("Microsoft Sans Serif", (float)(11.0 * 72 / currentDPI), FontStyle.Italic);
            Font font_Special = new Font("Wingdings", (float)(11.0 * 72 / currentDPI));
            // Unlike the other font sizes, 672 / currentDPI is integer division before the cast.
            // So 96 DPI gives exactly 7 points and 144 DPI gives 4. This smaller font is only used
            // for the numbers inside the circled combination markers.
            Font font_Symbol_Small = new Font("Microsoft Sans Serif", (float)(672 / currentDPI));
            // One-pixel black outline for the circles drawn around the combination numbers in
            // every results table.
            Pen pen_Node = new Pen(Color.Black);

            //Column 1
            //Title
            detail.DrawString("GEOMETRY", font_Bold, Brushes.Green, 140, 20, format_Center);
            // Each section title is followed by two horizontal rules 2 pixels apart, forming a
            // double underline. The same 35/37 pair recurs after every title, always in that
            // section's local coordinates.
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            // Any WallMaterial other than exactly "Concrete" (case-sensitive) takes the masonry
            // branch below. The same rule holds for every later material test in this method.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                //Wall Thickness and KH / t
                detail.DrawString("Wall Thickness  .........", font_Regular, Brushes.Black, 20, 40);
                // Right-aligned at 170 so the number ends where the units label at 177 begins.
                detail.DrawString(_wallModel.Geometry.WallThickness.ToString("F1"), font_Regular, Brushes.Blue, 170, 40, format_Far);
                detail.DrawString(_wallModel.UnitsVariables.Inches, font_Regular, Brushes.Black, 177, 40);
                // KH/t is computed here as Kx × height × UnitDivider ÷ WallThickness and rounded
                // to a whole number. For example, Kx 0.8, height 15, UnitDivider 12 and thickness
                // 8 give 18. A two-story wall uses the taller of its two story heights instead of
                // WallHeight. Only the exact value "n" counts as one story; any other TwoStory
                // value takes the else branch.
                if (_wallModel.Geometry.TwoStory == "n")
                    detail.DrawString("=   KH / " + (_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider / _wallModel.Geometry.WallThickness).ToString("F0"), font_Regular, Brushes.Black, 255, 40, format_Far);
                else
                    detail.DrawString("=   KH / " + (_wallModel.Geometry.Kx * Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider / _wallModel.Geometry.WallThickness).ToString("F0"), font_Regular, Brushes.Black, 255, 40, format_Far);

                //Vertical Rebar
                if (_wallModel.UnitsVariables.Units == "us")
                    detail.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize + " @ "
                        + _wallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vertical Bars ,",
                        font_Italic, Brushes.Blue, 20, 60);
                else
                    detail.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize + " @ "
                        + _wallModel.Geometry.VertBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vert. Bars ,",
                        font_Italic, Brushes.Blue, 20, 60);
                // Concrete reads d' straight from OutputVariables, while the masonry branch
                // derives it. The right alignment at 260 keeps d' on the same row as the rebar
                // sentence above. The two unit variants of that sentence differ only in "Vertical
                // Bars" versus "Vert. Bars".
                detail.DrawString("d' = " + _wallModel.OutputVariables.DPrime.ToString("F1") + "   " + _wallModel.UnitsVariables.Inches, font_Regular, Brushes.Black, 260, 60, format_Far);

                //Vertical Rho
                detail.DrawString("Vertical ρ = " + _wallModel.OutputVariables.VertRho.ToString("F4"), font_Regular, Brushes.Black, 20, 80);
                // NG is drawn only when VertRho is strictly below VertRhoMin. Equal values fall to
                // the else branch and print OK with a ">" sign, for example 0.0015 against a
                // 0.0015 minimum. A value of 0.0012 against 0.0015 prints "<" and a red NG.
                if (_wallModel.OutputVariables.VertRho < _wallModel.OutputVariables.VertRhoMin)
                {
                    detail.DrawString("<   ρ min = " + _wallModel.OutputVariables.VertRhoMin.ToString("F4"), font_Regular, Brushes.Black, 125, 80);
                    detail.DrawString("NG", font_Regular, Brushes.Red, 240, 80);
                }
                else
                {
                    detail.DrawString(">   ρ min = " + _wallModel.OutputVariables.VertRhoMin.ToString("F4"), font_Regular, Brushes.Black, 125, 80);
                    detail.DrawString("OK", font_Regular, Brushes.Green, 240, 80);
                }

                //Horizontal Rebar
                detail.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.HorBarSize + " @ "
                    + _wallModel.Geometry.HorBarSpacing.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Horizontal Bars",
                        font_Italic, Brushes.Blue, 20, 100);

                //Horizontal Rho
                detail.DrawString("Horizontal ρ = " + _wallModel.OutputVariables.HorRho.ToString("F4"), font_Regular, Brushes.Black, 20, 120);
                // Uses the same strict comparison as the vertical check, applied to the horizontal
                // values. The "< ρ min" text starts at 135 instead of 125 because the "Horizontal
                // ρ" label is longer.
                if (_wallModel.OutputVariables.HorRho < _wallModel.OutputVariables.HorRhoMin)
                {
                    detail.DrawString("<   ρ min = " + _wallModel.OutputVariables.HorRhoMin.ToString("F4"), font_Regular, Brushes.Black, 135, 120);
                    detail.DrawString("NG", font_Regular, Brushes.Red, 240, 120);
                }
                else
                {
                    detail.DrawString(">   ρ min = " + _wallModel.OutputVariables.HorRhoMin.ToString("F4"), font_Regular, Brushes.Black, 135, 120);
                    detail.DrawString("OK", font_Regular, Brushes.Green, 240, 120);
                }
            }

            else
            {
                //Block thickness and KH / t
                detail.DrawString("Block Thickness  .....", font_Regular, Brushes.Black, 20, 40);
                // Masonry shows a preformatted string from Calculations rather than a number, so
                // no separate units label follows it. Its KH/t ratio divides by
                // OutputVariables.BlockThickness rather than Geometry.WallThickness.
                detail.DrawString(_wallModel.Calculations.BlockSizeString, font_Regular, Brushes.Blue, 170, 40, format_Far);
                if (_wallModel.Geometry.TwoStory == "n")
                    detail.DrawString("=   KH / " + (_wallModel.Geometry.Kx * _wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.BlockThickness).ToString("F0"), font_Regular, Brushes.Black, 255, 40, format_Far);
                else
                    detail.DrawString("=   KH / " + (_wallModel.Geometry.Kx * Math.Max(_wallModel.Geometry.FirstStoryHeight, _wallModel.Geometry.SecondStoryHeight) * _wallModel.UnitsVariables.UnitDivider / _wallModel.OutputVariables.BlockThickness).ToString("F0"), font_Regular, Brushes.Black, 255, 40, format_Far);

                //Vertical Rebar
                if (_wallModel.UnitsVariables.Units == "us")
                    detail.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize_Masonry + " @ "
                        + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vertical Bars ,",
                        font_Italic, Brushes.Blue, 20, 60);
                else
                    detail.DrawString("Use " + _wallModel.Geometry.Curtains.ToString() + "-" + _wallModel.Geometry.VertBarSize_Masonry + " @ "
                        + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F1") + " " + _wallModel.UnitsVariables.Inches + " Vert. Bars ,",
                        font_Italic, Brushes.Blue, 20, 60);
                // d' is derived here as BlockThickness minus BarDepth_Masonry. For example, 7.6
                // minus 3.8 prints 3.8, followed by the inches label.
                detail.DrawString("d' = " + (_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.BarDepth_Masonry).ToString("F1") + "   " + _wallModel.UnitsVariables.Inches, font_Regular, Brushes.Black, 260, 60, format_Far);

                //Vertical Rho
                detail.DrawString("Vertical ρ = " + _wallModel.OutputVariables.VertRho_Masonry.ToString("F4"), font_Regular, Brushes.Black, 20, 80);
                // Masonry has no minimum-ratio check. This row instead shows whatever string
                // Geometry.SolidGrouted holds, upper-cased.
                detail.DrawString("Solid Grouted  ....", font_Regular, Brushes.Black, 150, 80);
                detail.DrawString(_wallModel.Geometry.SolidGrouted.ToUpper(), font_Regular, Brushes.Blue, 245, 80);

                //Masonry Weight
                detail.DrawString("Masonry Weight  ....", font_Regular, Brushes.Black, 20, 100);
                // Any unit system other than exactly "si" multiplies BlockWeight by 1000 and
                // rounds to whole units beside the Psf label, so 0.065 prints 65. "si" keeps the
                // stored value to one decimal beside the Ksf label.
                if (_wallModel.UnitsVariables.Units != "si")
                {
                    detail.DrawString((_wallModel.OutputVariables.BlockWeight * 1000).ToString("F0"), font_Regular, Brushes.Blue, 120, 100);
                    detail.DrawString(_wallModel.UnitsVariables.Psf, font_Regular, Brushes.Black, 145, 100);
                }
                else
                {
                    detail.DrawString(_wallModel.OutputVariables.BlockWeight.ToString("F1"), font_Regular, Brushes.Blue, 120, 100);
                    detail.DrawString(_wallModel.UnitsVariables.Ksf, font_Regular, Brushes.Black, 145, 100);
                }
            }

            //Column 2
            //Title
            detail.TranslateTransform(300, 0);
            // After the 300-pixel shift, the slenderness column reuses the same 0–260 local x
            // range and 20/35/37 title rows as column 1, so it sits beside it.
            detail.DrawString("SLENDERNESS", font_Bold, Brushes.Green, 140, 20, format_Center);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));

            //Wall Height
            if (_wallModel.Geometry.TwoStory == "n")
            {
                // One-story walls show a single unsupported height. The two-story branch fits H₁
                // and H₂ on one row, each value right-aligned to end just before the next label or
                // the units.
                detail.DrawString("Unsupported Height  H  .........", font_Regular, Brushes.Black, 20, 40);
                detail.DrawString(_wallModel.Geometry.WallHeight.ToString("F2"), font_Regular, Brushes.Blue, 220, 40, format_Far);
                detail.DrawString(_wallModel.UnitsVariables.Feet, font_Regular, Brushes.Black, 230, 40);
            }
            else
            {
                detail.DrawString("Wall Height  H₁ = ", font_Regular, Brushes.Black, 20, 40);
                detail.DrawString("H₂ = ", font_Regular, Brushes.Black, 168, 40);
                detail.DrawString(_wallModel.Geometry.FirstStoryHeight.ToString("F2"), font_Regular, Brushes.Blue, 145, 40, format_Far);
                detail.DrawString(_wallModel.Geometry.SecondStoryHeight.ToString("F2"), font_Regular, Brushes.Blue, 230, 40, format_Far);
                detail.DrawString(_wallModel.UnitsVariables.Feet, font_Regular, Brushes.Black, 240, 40);
            }

            //K-factor
            detail.DrawString("Effective Height  K-factor  ......", font_Regular, Brushes.Black, 20, 60);
            // Kx is shown here and also used in the KH/t ratios of column 1, so the displayed
            // factor matches what those ratios were computed with.
            detail.DrawString(_wallModel.Geometry.Kx.ToString("F2"), font_Regular, Brushes.Blue, 220, 60, format_Far);

            //Parapet Height
            detail.DrawString("Parapet Height  .......................", font_Regular, Brushes.Black, 20, 80);
            detail.DrawString(_wallModel.Geometry.ParapetHeight.ToString("F2"), font_Regular, Brushes.Blue, 220, 80, format_Far);
            detail.DrawString(_wallModel.UnitsVariables.Feet, font_Regular, Brushes.Black, 230, 80);

            //Lateral Stability
            detail.DrawString("Lateral Stability  ............. ", font_Regular, Brushes.Black, 20, 100);
            // Fixed text; no model value stands behind this row.
            detail.DrawString("Non-sway Wall", font_Italic, Brushes.Black, 160, 100);

            //Slenderness Ratio
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                detail.DrawString($"Slenderness Ratio = { _wallModel.OutputVariables.SlendernessRatio.ToString("F0") }", font_Regular, Brushes.Black, 20, 120);
                // A ratio strictly below SlendernessLimit is labeled Short; equal or higher is
                // Slender. Both numbers are rounded only for display. A ratio of 33.6 against a
                // limit of 34.4 prints "34 < Limit = 34, Short".
                if (_wallModel.OutputVariables.SlendernessRatio < _wallModel.OutputVariables.SlendernessLimit)
                    detail.DrawString(" <  Limit = " + _wallModel.OutputVariables.SlendernessLimit.ToString("F0") + ",   Short", font_Regular, Brushes.Black, 145, 120);
                else
                    detail.DrawString(" >  Limit = " + _wallModel.OutputVariables.SlendernessLimit.ToString("F0") + ",   Slender", font_Regular, Brushes.Black, 145, 120);
            }
            else
            {
                // Masonry reports deflection instead of slenderness. DeflectionIndex and
                // DeflectionSpan pick one cell of the two-dimensional WallDsMax and
                // DeflectionRatio arrays, so both must lie within those arrays' bounds.
                detail.DrawString("Deflection = " + _wallModel.Calculations.WallDsMax[_wallModel.OutputVariables.DeflectionIndex, _wallModel.OutputVariables.DeflectionSpan].ToString("F2") + " " + _wallModel.UnitsVariables.Inches, font_Regular, Brushes.Black, 20, 120);
                // NG only when the stored ratio exceeds 1; exactly 1 prints OK. The allowable
                // value shown is 0.007 × DeflectionWallHeight × UnitDivider, so a height of 20
                // with UnitDivider 12 shows 1.68. The verdict comes from DeflectionRatio, not from
                // comparing the two printed numbers.
                if (_wallModel.OutputVariables.DeflectionRatio[_wallModel.OutputVariables.DeflectionIndex, _wallModel.OutputVariables.DeflectionSpan] > 1)
                {
                    detail.DrawString(">  Allow = " + (0.007 * _wallModel.OutputVariables.DeflectionWallHeight * _wallModel.UnitsVariables.UnitDivider).ToString("F2") + " " + _wallModel.UnitsVariables.Inches, font_Regular, Brushes.Black, 130, 120);
                    detail.DrawString("NG", font_Regular, Brushes.Red, 230, 120);
                }
                else
                {
                    detail.DrawString("<  Allow = " + (0.007 * _wallModel.OutputVariables.DeflectionWallHeight * _wallModel.UnitsVariables.UnitDivider).ToString("F2") + " " + _wallModel.UnitsVariables.Inches, font_Regular, Brushes.Black, 130, 120);
                    detail.DrawString("OK", font_Regular, Brushes.Green, 230, 120);
                }
            }

            // Resetting drops the +300 column shift. The scroll offset must then be applied again,
            // or everything below would ignore scrolling.
            detail.ResetTransform();
            detail.TranslateTransform(autoScrollPositionX, autoScrollPositionY);
            // The loads block is laid out with coordinates starting at y 240. The −80 shift places
            // its title at 160 from the scroll origin, below the first two columns, whose last
            // rows sit at 120.
            detail.TranslateTransform(0, -80);
            // In the one-story layout each load type has a fixed column x. Values are
            // right-aligned at 170, 210, 260, 310, 360 and 410 for Dead through Seismic,
            // eccentricities at 480 and spacing at 520. The embedded spaces of the DarkRed header
            // string line its words up with those positions, so changing either means adjusting
            // the other.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                detail.DrawString("UNFACTORED LOADS", font_Bold, Brushes.Green, 280, 240, format_Center);
                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(540, 255));
                detail.DrawLine(Pens.Black, new Point(20, 257), new Point(540, 257));
                detail.DrawString("Dead       Live       RLive       Snow         Wind      Seismic            Ecc.    Spacing", font_Regular, Brushes.DarkRed, 140, 260);
                detail.DrawLine(Pens.Black, new Point(145, 275), new Point(540, 275));
                detail.DrawString("Uniform Load  w  .........", font_Regular, Brushes.Black, 20, 280);
                detail.DrawString("Concentrated  P  .........", font_Regular, Brushes.Black, 20, 300);
                detail.DrawString("Pressure on Wall  .......", font_Regular, Brushes.Black, 20, 320);
                detail.DrawString("Pressure on Parapet  ..", font_Regular, Brushes.Black, 20, 340);

                // Rows are uniform load at 280, concentrated load at 300, wall pressure at 320 and
                // parapet pressure at 340. Pressure cells are filled only under Wind and Seismic;
                // the other load columns stay blank on those rows.
                detail.DrawString(_wallModel.Loads.W_Dead_Roof.ToString("F1"), font_Regular, Brushes.Blue, 170, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Dead_Roof.ToString("F1"), font_Regular, Brushes.Blue, 170, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_Live_Roof.ToString("F1"), font_Regular, Brushes.Blue, 210, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Live_Roof.ToString("F1"), font_Regular, Brushes.Blue, 210, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_RoofLive_Roof.ToString("F1"), font_Regular, Brushes.Blue, 260, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_RoofLive_Roof.ToString("F1"), font_Regular, Brushes.Blue, 260, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_Snow_Roof.ToString("F1"), font_Regular, Brushes.Blue, 310, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Snow_Roof.ToString("F1"), font_Regular, Brushes.Blue, 310, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_Wind_Roof.ToString("F1"), font_Regular, Brushes.Blue, 360, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Wind_Roof.ToString("F1"), font_Regular, Brushes.Blue, 360, 300, format_Far);
                detail.DrawString(_wallModel.Loads.Pressure_Wind_Wall.ToString("F1"), font_Regular, Brushes.Blue, 360, 320, format_Far);
                detail.DrawString(_wallModel.Loads.Pressure_Wind_Parapet.ToString("F1"), font_Regular, Brushes.Blue, 360, 340, format_Far);
                detail.DrawString(_wallModel.Loads.W_Seismic_Roof.ToString("F1"), font_Regular, Brushes.Blue, 410, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Seismic_Roof.ToString("F1"), font_Regular, Brushes.Blue, 410, 300, format_Far);
                detail.DrawString(_wallModel.Loads.Pressure_Seismic_Wall.ToString("F1"), font_Regular, Brushes.Blue, 410, 320, format_Far);
                detail.DrawString(_wallModel.Loads.Pressure_Seismic_Parapet.ToString("F1"), font_Regular, Brushes.Blue, 410, 340, format_Far);
                // Eccentricities fill the w and P rows of the Ecc. column, while LoadSpacing
                // appears only on the P row.
                detail.DrawString(_wallModel.Loads.UniformEcc.ToString("F1"), font_Regular, Brushes.Blue, 480, 280, format_Far);
                detail.DrawString(_wallModel.Loads.ConcentratedEcc.ToString("F1"), font_Regular, Brushes.Blue, 480, 300, format_Far);
                detail.DrawString(_wallModel.Loads.LoadSpacing.ToString("F1"), font_Regular, Brushes.Blue, 520, 300, format_Far);
                // Units sit in one column at 420, between the Seismic and Ecc. values, one label
                // per row: force per length, force, then pressure twice. The inch labels at 530
                // belong to the eccentricity and spacing values.
                detail.DrawString(_wallModel.UnitsVariables.K_per_ft, font_Regular, Brushes.Black, 420, 280);
                detail.DrawString(_wallModel.UnitsVariables.Kip, font_Regular, Brushes.Black, 420, 300);
                detail.DrawString(_wallModel.UnitsVariables.Psf, font_Regular, Brushes.Black, 420, 320);
                detail.DrawString(_wallModel.UnitsVariables.Psf, font_Regular, Brushes.Black, 420, 340);
                detail.DrawString(_wallModel.UnitsVariables.Inches, font_Regular, Brushes.Black, 530, 280);
                detail.DrawString(_wallModel.UnitsVariables.Inches, font_Regular, Brushes.Black, 530, 300);

                //Seismic Load
                detail.DrawString("Seismic Load = ", font_Regular, Brushes.Black, 20, 360);
                detail.DrawString("Max(0.1, 0.4 * I * Sds) * SW = ", font_Italic, Brushes.Black, 100, 360);
                // For "si" the self-weight prints as stored to one decimal. Otherwise it is
                // multiplied by 1000 and rounded, so 0.085 shows as 85.
                if (_wallModel.UnitsVariables.Units == "si")
                    detail.DrawString("Max(0.1, 0.4 * 1.0 * " + _wallModel.Loads.Sds.ToString("F2") + ") * " + _wallModel.Calculations.WallSelfweight.ToString("F1") + " = " + _wallModel.OutputVariables.Pressure_Seismic_Sds.ToString("F1") + " " + _wallModel.UnitsVariables.Psf, font_Regular, Brushes.Black, 250, 360);
                else
                    detail.DrawString("Max(0.1, 0.4 * 1.0 * " + _wallModel.Loads.Sds.ToString("F2") + ") * " + (_wallModel.Calculations.WallSelfweight * 1000).ToString("F0") + " = " + _wallModel.OutputVariables.Pressure_Seismic_Sds.ToString("F1") + " " + _wallModel.UnitsVariables.Psf, font_Regular, Brushes.Black, 250, 360);
                // Right-aligned at 550 so the reference ends at the table's right edge.
                detail.DrawString("ASCE 12.11.1", font_Regular, Brushes.DarkRed, 550, 360, format_Far);
                // Brings the one-story block's net vertical shift to −60 before the factored-loads
                // section. The two-story branch ends at −20, which makes room for its extra header
                // row and eccentricity row.
                detail.TranslateTransform(0, 20);
            }
            else  //2 story
            {
                // Two-story uses rules out to 565 and a title centered at 292. Twelve value
                // columns, second floor and roof for each of six load types, replace the one-story
                // columns.
                detail.DrawString("UNFACTORED LOADS", font_Bold, Brushes.Green, 292, 240, format_Center);
                detail.DrawLine(Pens.Black, new Point(20, 255), new Point(565, 255));
                detail.DrawLine(Pens.Black, new Point(20, 257), new Point(565, 257));
                detail.DrawString("    Dead                 Live                 RLive                Snow                Wind               Seismic", font_Regular, Brushes.DarkRed, 130, 260);
                // This second header row names the floor for each column pair. Values below are
                // right-aligned about every 38 pixels from 150 to 567, in 2nd-then-Roof order for
                // each load type.
                detail.DrawString("2nd      Roof      2nd     Roof      2nd     Roof      2nd      Roof      2nd     Roof      2nd     Roof", font_Regular, Brushes.DarkRed, 130, 280);
                // This shift comes after both header rows. Every element below it, from the rule
                // at 275 through the seismic line, therefore lands 20 lower than its literal
                // coordinate.
                detail.TranslateTransform(0, 20);
                detail.DrawLine(Pens.Black, new Point(125, 275), new Point(565, 275));
                detail.DrawString("Uniform Load  w  ....", font_Regular, Brushes.Black, 20, 280);
                detail.DrawString("Concentrated  P  ....", font_Regular, Brushes.Black, 20, 300);
                detail.DrawString("Pressure on Wall  ..", font_Regular, Brushes.Black, 20, 320);
                detail.DrawString("Pressure Parapet  ..", font_Regular, Brushes.Black, 20, 340);

                detail.DrawString(_wallModel.Loads.W_Dead_Second.ToString("F1"), font_Regular, Brushes.Blue, 150, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Dead_Second.ToString("F1"), font_Regular, Brushes.Blue, 150, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_Dead_Roof.ToString("F1"), font_Regular, Brushes.Blue, 188, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Dead_Roof.ToString("F1"), font_Regular, Brushes.Blue, 188, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_Live_Second.ToString("F1"), font_Regular, Brushes.Blue, 226, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Live_Second.ToString("F1"), font_Regular, Brushes.Blue, 226, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_Live_Roof.ToString("F1"), font_Regular, Brushes.Blue, 264, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Live_Roof.ToString("F1"), font_Regular, Brushes.Blue, 264, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_RoofLive_Second.ToString("F1"), font_Regular, Brushes.Blue, 301, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_RoofLive_Second.ToString("F1"), font_Regular, Brushes.Blue, 301, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_RoofLive_Roof.ToString("F1"), font_Regular, Brushes.Blue, 339, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_RoofLive_Roof.ToString("F1"), font_Regular, Brushes.Blue, 339, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_Snow_Second.ToString("F1"), font_Regular, Brushes.Blue, 377, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Snow_Second.ToString("F1"), font_Regular, Brushes.Blue, 377, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_Snow_Roof.ToString("F1"), font_Regular, Brushes.Blue, 415, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Snow_Roof.ToString("F1"), font_Regular, Brushes.Blue, 415, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_Wind_Second.ToString("F1"), font_Regular, Brushes.Blue, 453, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Wind_Second.ToString("F1"), font_Regular, Brushes.Blue, 453, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_Wind_Roof.ToString("F1"), font_Regular, Brushes.Blue, 491, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Wind_Roof.ToString("F1"), font_Regular, Brushes.Blue, 491, 300, format_Far);
                // Wind pressure is split by story, H1 under the 2nd column and H2 under Roof;
                // parapet pressure has only a Roof cell.
                detail.DrawString(_wallModel.Loads.Pressure_Wind_H1.ToString("F1"), font_Regular, Brushes.Blue, 453, 320, format_Far);
                detail.DrawString(_wallModel.Loads.Pressure_Wind_H2.ToString("F1"), font_Regular, Brushes.Blue, 491, 320, format_Far);
                detail.DrawString(_wallModel.Loads.Pressure_Wind_Parapet.ToString("F1"), font_Regular, Brushes.Blue, 491, 340, format_Far);
                detail.DrawString(_wallModel.Loads.W_Seismic_Second.ToString("F1"), font_Regular, Brushes.Blue, 529, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Seismic_Second.ToString("F1"), font_Regular, Brushes.Blue, 529, 300, format_Far);
                detail.DrawString(_wallModel.Loads.W_Seismic_Roof.ToString("F1"), font_Regular, Brushes.Blue, 567, 280, format_Far);
                detail.DrawString(_wallModel.Loads.P_Seismic_Roof.ToString("F1"), font_Regular, Brushes.Blue, 567, 300, format_Far);
                detail.DrawString(_wallModel.Loads.Pressure_Seismic_Wall.ToString("F1"), font_Regular, Brushes.Blue, 529, 320, format_Far);
                detail.DrawString(_wallModel.Loads.Pressure_Seismic_Wall.ToString("F1"), font_Regular, Brushes.Blue, 567, 320, format_Far);
                detail.DrawString(_wallModel.Loads.Pressure_Seismic_Parapet.ToString("F1"), font_Regular, Brushes.Blue, 567, 340, format_Far);
                detail.DrawString(_wallModel.UnitsVariables.K_per_ft, font_Regular, Brushes.Black, 577, 280);
                detail.DrawString(_wallModel.UnitsVariables.Kip, font_Regular, Brushes.Black, 577, 300);
                detail.DrawString(_wallModel.UnitsVariables.Psf, font_Regular, Brushes.Black, 577, 320);
                detail.DrawString(_wallModel.UnitsVariables.Psf, font_Regular, Brushes.Black, 577, 340);
                // Eccentricities and spacing get their own row at 360 because the twelve load
                // columns fill the width. Each value is right-aligned and followed 7 pixels later
                // by its inch label.
                detail.DrawString("w Eccentricity  ..", font_Regular, Brushes.Black, 20, 360);
                detail.DrawString("P Eccentricity  ..", font_Regular, Brushes.Black, 200, 360);
                detail.DrawString("P Spacing  ..", font_Regular, Brushes.Black, 400, 360);
                detail.DrawString(_wallModel.Loads.UniformEcc.ToString("F1"), font_Regular, Brushes.Blue, 130, 360, format_Far);
                detail.DrawString(_wallModel.Loads.ConcentratedEcc.ToString("F1"), font_Regular, Brushes.Blue, 310, 360, format_Far);
                detail.DrawString(_wallModel.Loads.LoadSpacing.ToString("F1"), font_Regular, Brushes.Blue, 500, 360, format_Far);
                detail.DrawString(_wallModel.UnitsVariables.Inches, font_Regular, Brushes.Black, 137, 360);
                detail.DrawString(_wallModel.UnitsVariables.Inches, font_Regular, Brushes.Black, 317, 360);
                detail.DrawString(_wallModel.UnitsVariables.Inches, font_Regular, Brushes.Black, 507, 360);

                //Seismic Load
                detail.DrawString("Seismic Load = ", font_Regular, Brushes.Black, 20, 380);
                // Same formula row as the one-story case, placed at 380 because the eccentricity
                // row takes 360.
                detail.DrawString("Max(0.1, 0.4 * I * Sds) * SW = ", font_Italic, Brushes.Black, 100, 380);
                if (_wallModel.UnitsVariables.Units == "si")
                    detail.DrawString("Max(0.1, 0.4 * 1.0 * " + _wallModel.Loads.Sds.ToString("F2") + ") * " + _wallModel.Calculations.WallSelfweight.ToString("F1") + " = " + _wallModel.OutputVariables.Pressure_Seismic_Sds.ToString("F1") + " " + _wallModel.UnitsVariables.Psf, font_Regular, Brushes.Black, 250, 380);
                else
                    detail.DrawString("Max(0.1, 0.4 * 1.0 * " + _wallModel.Loads.Sds.ToString("F2") + ") * " + (_wallModel.Calculations.WallSelfweight * 1000).ToString("F0") + " = " + _wallModel.OutputVariables.Pressure_Seismic_Sds.ToString("F1") + " " + _wallModel.UnitsVariables.Psf, font_Regular, Brushes.Black, 250, 380);
                detail.DrawString("ASCE 12.11.1", font_Regular, Brushes.DarkRed, 550, 380, format_Far);
                // Brings this branch's net shift to −20, against −60 for one story, so the
                // factored-loads section starts 40 pixels lower to clear the taller block.
                detail.TranslateTransform(0, 40);
            }

            // The amplified section's title is drawn at local 220. For one story it lands at −60 +
            // 160 + 220 = 320 from the scroll origin, 40 below the seismic line at 280. For two
            // stories it lands at 360, 40 below that seismic line at 320.
            detail.TranslateTransform(0, 160);
            detail.DrawString("AMPLIFIED FACTORED LOADS", font_Bold, Brushes.Green, 280, 220, format_Center);
            detail.DrawLine(Pens.Black, new Point(20, 235), new Point(550, 235));
            detail.DrawLine(Pens.Black, new Point(20, 237), new Point(550, 237));

            // Concrete tables show the moment magnification terms and check δnsx for each
            // combination. Masonry tables show cracking moment, effective inertia, critical load
            // and Ψ instead, and mark every row OK.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                // Column headers are either two stacked lines at 243 and 256 (name, then unit) or
                // a single line at 250 between them. All cell text below is centered on the
                // header's x.
                detail.DrawString("Load combination", font_Regular, Brushes.DarkRed, 80, 250, format_Center);
                detail.DrawString("Pu", font_Regular, Brushes.DarkRed, 195, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 195, 256, format_Center);
                detail.DrawString("M1x", font_Regular, Brushes.DarkRed, 245, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 245, 256, format_Center);
                detail.DrawString("M2x", font_Regular, Brushes.DarkRed, 295, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 295, 256, format_Center);
                detail.DrawString("M1x/", font_Regular, Brushes.DarkRed, 345, 243, format_Center);
                detail.DrawString("M2x", font_Regular, Brushes.DarkRed, 345, 256, format_Center);
                detail.DrawString("Cmx", font_Regular, Brushes.DarkRed, 390, 250, format_Center);
                detail.DrawString("δnsx *", font_Regular, Brushes.DarkRed, 435, 250, format_Center);
                detail.DrawString("Mcx", font_Regular, Brushes.DarkRed, 485, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 485, 256, format_Center);
                // Labels this as the first-story table; the second-story copy prints "2nd" in the
                // same spot.
                detail.DrawString("1st", font_Regular, Brushes.DarkRed, 520, 250);

                // This rule sits under the headers. Each data row is drawn at the same local y 280
                // and then moved down by a per-row translation, rather than having its y computed
                // from i.
                detail.DrawLine(Pens.Black, new Point(20, 275), new Point(550, 275));
                // Combinations are 1-based: i runs from 1 through NumberOfCombs inclusive, and
                // index 0 of each array is never read. With NumberOfCombs 0 the headers and both
                // rules still draw, but no rows.
                for (int i = 1; i < _wallModel.Calculations.NumberOfCombs + 1; i++)
                {
                    // The circle is 16 pixels across at x 22. Its number is centered at 31 for one
                    // digit and at 30 for two digits, nudging 10 and above one pixel left.
                    detail.DrawEllipse(pen_Node, 22, 278, 16, 16);
                    if (i < 10)
                        detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 31, 280, format_Center);
                    else
                        detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 30, 280, format_Center);
                    // Combo[i] supplies the combination label, so the name and its numbers come
                    // from the same index.
                    detail.DrawString($"{ _wallModel.CombinationsVariables.Combo[i] }", font_Regular, Brushes.Black, 100, 280, format_Center);
                    detail.DrawString($"{ _wallModel.AmplifiedVariables.Pu[i].ToString("F1") }", font_Regular, Brushes.Black, 195, 280, format_Center);
                    detail.DrawString($"{ _wallModel.AmplifiedVariables.M1x[i].ToString("F1") }", font_Regular, Brushes.Black, 245, 280, format_Center);
                    detail.DrawString($"{ _wallModel.AmplifiedVariables.M2x[i].ToString("F1") }", font_Regular, Brushes.Black, 295, 280, format_Center);
                    // Ratios and factors use two decimals while forces and moments use one, the
                    // same convention as every table here.
                    detail.DrawString($"{ _wallModel.AmplifiedVariables.M1m2x[i].ToString("F2") }", font_Regular, Brushes.Black, 345, 280, format_Center);
                    detail.DrawString($"{ _wallModel.AmplifiedVariables.Cmx[i].ToString("F2") }", font_Regular, Brushes.Black, 390, 280, format_Center);
                    detail.DrawString($"{ _wallModel.AmplifiedVariables.Delta_nsx[i].ToString("F2") }", font_Regular, Brushes.Black, 435, 280, format_Center);
                    detail.DrawString($"{ _wallModel.AmplifiedVariables.Mcx[i].ToString("F1") }", font_Regular, Brushes.Black, 485, 280, format_Center);
                    // NG is drawn only when δnsx is strictly above 1.4, matching the footnote
                    // drawn after the tables. A value of 1.40 prints OK and 1.41 prints NG.
                    if (_wallModel.AmplifiedVariables.Delta_nsx[i] > 1.4)
                        detail.DrawString("NG", font_Regular, Brushes.Red, 520, 280);
                    else
                        detail.DrawString("OK", font_Regular, Brushes.Green, 520, 280);
                    // The translation accumulates: after n rows the local origin sits 20n lower,
                    // and that offset carries into every later section.
                    detail.TranslateTransform(0, 20);
                }
                // Drawn at local 277 after the loop, this rule lands under the last row. With
                // three rows, the rows begin at 280, 300 and 320 and this rule falls at 337.
                detail.DrawLine(Pens.Black, new Point(20, 277), new Point(550, 277));
                // Only the exact value "y" adds the second-story table. Earlier story tests check
                // for "n", so the layout stays consistent only when TwoStory holds one of those
                // two values.
                if (_wallModel.Geometry.TwoStory == "y")
                {
                    // The 40-pixel gap places the repeated headers, whose coordinates start at
                    // 243, below the first table's closing rule.
                    detail.TranslateTransform(0, 40);
                    detail.DrawString("Load combination", font_Regular, Brushes.DarkRed, 80, 250, format_Center);
                    detail.DrawString("Pu", font_Regular, Brushes.DarkRed, 195, 243, format_Center);
                    detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 195, 256, format_Center);
                    detail.DrawString("M1x", font_Regular, Brushes.DarkRed, 245, 243, format_Center);
                    detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 245, 256, format_Center);
                    detail.DrawString("M2x", font_Regular, Brushes.DarkRed, 295, 243, format_Center);
                    detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 295, 256, format_Center);
                    detail.DrawString("M1x/", font_Regular, Brushes.DarkRed, 345, 243, format_Center);
                    detail.DrawString("M2x", font_Regular, Brushes.DarkRed, 345, 256, format_Center);
                    detail.DrawString("Cmx", font_Regular, Brushes.DarkRed, 390, 250, format_Center);
                    detail.DrawString("δnsx *", font_Regular, Brushes.DarkRed, 435, 250, format_Center);
                    detail.DrawString("Mcx", font_Regular, Brushes.DarkRed, 485, 243, format_Center);
                    detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 485, 256, format_Center);
                    detail.DrawString("2nd", font_Regular, Brushes.DarkRed, 520, 250);

                    detail.DrawLine(Pens.Black, new Point(20, 275), new Point(550, 275));
                    for (int i = 1; i < _wallModel.Calculations.NumberOfCombs + 1; i++)
                    {
                        detail.DrawEllipse(pen_Node, 22, 278, 16, 16);
                        if (i < 10)
                            detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 31, 280, format_Center);
                        else
                            detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 30, 280, format_Center);
                        detail.DrawString($"{ _wallModel.CombinationsVariables.Combo[i] }", font_Regular, Brushes.Black, 100, 280, format_Center);
                        // Same layout as the first-story table, reading the _Second arrays.
                        // Combo[i] labels are shared between stories.
                        detail.DrawString($"{ _wallModel.AmplifiedVariables.Pu_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 195, 280, format_Center);
                        detail.DrawString($"{ _wallModel.AmplifiedVariables.M1x_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 245, 280, format_Center);
                        detail.DrawString($"{ _wallModel.AmplifiedVariables.M2x_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 295, 280, format_Center);
                        detail.DrawString($"{ _wallModel.AmplifiedVariables.M1m2x_Second[i].ToString("F2") }", font_Regular, Brushes.Black, 345, 280, format_Center);
                        detail.DrawString($"{ _wallModel.AmplifiedVariables.Cmx_Second[i].ToString("F2") }", font_Regular, Brushes.Black, 390, 280, format_Center);
                        detail.DrawString($"{ _wallModel.AmplifiedVariables.Delta_nsx_Second[i].ToString("F2") }", font_Regular, Brushes.Black, 435, 280, format_Center);
                        detail.DrawString($"{ _wallModel.AmplifiedVariables.Mcx_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 485, 280, format_Center);
                        if (_wallModel.AmplifiedVariables.Delta_nsx_Second[i] > 1.4)
                            detail.DrawString("NG", font_Regular, Brushes.Red, 520, 280);
                        else
                            detail.DrawString("OK", font_Regular, Brushes.Green, 520, 280);
                        detail.TranslateTransform(0, 20);
                    }
                    detail.DrawLine(Pens.Black, new Point(20, 277), new Point(550, 277));
                }
                // The transform has already moved past every row, so this footnote at local 280
                // lands on the line after the last table, right-aligned at 515.
                detail.DrawString("* Per ACI 10.10.2.1, δns cannot be greater than 1.4", font_Regular, Brushes.Black, 515, 280, format_Far);
            }

            else
            {
                //1-story masonry wall
                detail.DrawString("Load combination", font_Regular, Brushes.DarkRed, 80, 250, format_Center);
                // The masonry table keeps Pu and Mcx but replaces the magnification columns. In
                // the Calculations arrays, second index 1 selects the first story and 2 the
                // second.
                detail.DrawString("Pu", font_Regular, Brushes.DarkRed, 195, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 195, 256, format_Center);
                detail.DrawString("M2x", font_Regular, Brushes.DarkRed, 245, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 245, 256, format_Center);
                detail.DrawString("Mcr", font_Regular, Brushes.DarkRed, 295, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 295, 256, format_Center);
                detail.DrawString("Ieff", font_Regular, Brushes.DarkRed, 345, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.In4 + ")", font_Regular, Brushes.DarkRed, 345, 256, format_Center);
                detail.DrawString("Pe", font_Regular, Brushes.DarkRed, 390, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 390, 256, format_Center);
                detail.DrawString("Ψ", font_Regular, Brushes.DarkRed, 435, 250, format_Center);
                detail.DrawString("Mcx", font_Regular, Brushes.DarkRed, 485, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 485, 256, format_Center);
                detail.DrawString("1st", font_Regular, Brushes.DarkRed, 520, 250);

                detail.DrawLine(Pens.Black, new Point(20, 275), new Point(550, 275));
                for (int i = 1; i < _wallModel.Calculations.NumberOfCombs + 1; i++)
                {
                    detail.DrawEllipse(pen_Node, 22, 278, 16, 16);
                    if (i < 10)
                        detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 31, 280, format_Center);
                    else
                        detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 30, 280, format_Center);
                    detail.DrawString($"{ _wallModel.CombinationsVariables.Combo[i] }", font_Regular, Brushes.Black, 100, 280, format_Center);
                    detail.DrawString($"{ _wallModel.AmplifiedVariables.Pu[i].ToString("F1") }", font_Regular, Brushes.Black, 195, 280, format_Center);
                    // M2x is not stored; it is recovered by dividing Mcx by the same row's
                    // MagnificationFactor. For example, Mcx 30 with Ψ 1.2 prints 25.0. A zero
                    // factor yields an infinite or NaN double, which is printed as text rather
                    // than throwing.
                    detail.DrawString($"{ (_wallModel.AmplifiedVariables.Mcx[i] / _wallModel.Calculations.MagnificationFactor[i,1]).ToString("F1") }", font_Regular, Brushes.Black, 245, 280, format_Center);
                    detail.DrawString($"{ _wallModel.Calculations.Mcr[i,1].ToString("F1") }", font_Regular, Brushes.Black, 295, 280, format_Center);
                    // Ieff and Pe are rounded to whole numbers, unlike the moments.
                    detail.DrawString($"{ _wallModel.Calculations.Ieff[i,1].ToString("F0") }", font_Regular, Brushes.Black, 345, 280, format_Center);
                    detail.DrawString($"{ _wallModel.Calculations.Pe[i,1].ToString("F0") }", font_Regular, Brushes.Black, 390, 280, format_Center);
                    detail.DrawString($"{ _wallModel.Calculations.MagnificationFactor[i,1].ToString("F2") }", font_Regular, Brushes.Black, 435, 280, format_Center);
                    detail.DrawString($"{ _wallModel.AmplifiedVariables.Mcx[i].ToString("F1") }", font_Regular, Brushes.Black, 485, 280, format_Center);
                    // Every masonry row prints OK; this table makes no comparison.
                    detail.DrawString("OK", font_Regular, Brushes.Green, 520, 280);
                    detail.TranslateTransform(0, 20);
                }
                detail.DrawLine(Pens.Black, new Point(20, 277), new Point(550, 277));
                if (_wallModel.Geometry.TwoStory == "y")
                {
                    detail.TranslateTransform(0, 40);
                    detail.DrawString("Load combination", font_Regular, Brushes.DarkRed, 80, 250, format_Center);
                    detail.DrawString("Pu", font_Regular, Brushes.DarkRed, 195, 243, format_Center);
                    detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 195, 256, format_Center);
                    detail.DrawString("M2x", font_Regular, Brushes.DarkRed, 245, 243, format_Center);
                    detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 245, 256, format_Center);
                    detail.DrawString("Mcr", font_Regular, Brushes.DarkRed, 295, 243, format_Center);
                    detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 295, 256, format_Center);
                    detail.DrawString("Ieff", font_Regular, Brushes.DarkRed, 345, 243, format_Center);
                    detail.DrawString("(" + _wallModel.UnitsVariables.In4 + ")", font_Regular, Brushes.DarkRed, 345, 256, format_Center);
                    detail.DrawString("Pe", font_Regular, Brushes.DarkRed, 390, 243, format_Center);
                    detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 390, 256, format_Center);
                    detail.DrawString("Ψ", font_Regular, Brushes.DarkRed, 435, 250, format_Center);
                    detail.DrawString("Mcx", font_Regular, Brushes.DarkRed, 485, 243, format_Center);
                    detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 485, 256, format_Center);
                    detail.DrawString("2nd", font_Regular, Brushes.DarkRed, 520, 250);

                    detail.DrawLine(Pens.Black, new Point(20, 275), new Point(550, 275));
                    for (int i = 1; i < _wallModel.Calculations.NumberOfCombs + 1; i++)
                    {
                        detail.DrawEllipse(pen_Node, 22, 278, 16, 16);
                        if (i < 10)
                            detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 31, 280, format_Center);
                        else
                            detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 30, 280, format_Center);
                        detail.DrawString($"{ _wallModel.CombinationsVariables.Combo[i] }", font_Regular, Brushes.Black, 100, 280, format_Center);
                        detail.DrawString($"{ _wallModel.AmplifiedVariables.Pu_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 195, 280, format_Center);
                        // Second-story M2x is recovered the same way, from Mcx_Second and column 2
                        // of MagnificationFactor.
                        detail.DrawString($"{ (_wallModel.AmplifiedVariables.Mcx_Second[i] / _wallModel.Calculations.MagnificationFactor[i,2]).ToString("F1") }", font_Regular, Brushes.Black, 245, 280, format_Center);
                        detail.DrawString($"{ _wallModel.Calculations.Mcr[i,2].ToString("F1") }", font_Regular, Brushes.Black, 295, 280, format_Center);
                        detail.DrawString($"{ _wallModel.Calculations.Ieff[i,2].ToString("F0") }", font_Regular, Brushes.Black, 345, 280, format_Center);
                        detail.DrawString($"{ _wallModel.Calculations.Pe[i,2].ToString("F0") }", font_Regular, Brushes.Black, 390, 280, format_Center);
                        detail.DrawString($"{ _wallModel.Calculations.MagnificationFactor[i,2].ToString("F2") }", font_Regular, Brushes.Black, 435, 280, format_Center);
                        detail.DrawString($"{ _wallModel.AmplifiedVariables.Mcx_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 485, 280, format_Center);
                        detail.DrawString("OK", font_Regular, Brushes.Green, 520, 280);
                        detail.TranslateTransform(0, 20);
                    }
                    detail.DrawLine(Pens.Black, new Point(20, 277), new Point(550, 277));
                }
            }

            //Column 3
            detail.TranslateTransform(0, 300);

            //Title
            detail.DrawString("WALL STRENGTH", font_Bold, Brushes.Green, 300, 20, format_Center);
            // This section's rules run from 20 to 580, wider than the earlier tables, to fit
            // twelve headed columns plus the status column.
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(580, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(580, 37));
            // Shifting up 200 lets this table reuse the 243/256 header and 280 row coordinates of
            // the factored-loads tables, placing its headers about 25 below the title. The −5 in x
            // stays in the transform for all later sections, so every position drawn afterwards
            // lands 5 pixels left of its literal value plus any later shifts.
            detail.TranslateTransform(-5, -200);
            detail.DrawString("Comb", font_Regular, Brushes.DarkRed, 40, 250, format_Center);
            detail.DrawString("Pu", font_Regular, Brushes.DarkRed, 80, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 80, 256, format_Center);
            detail.DrawString("Mu", font_Regular, Brushes.DarkRed, 127, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 127, 256, format_Center);
            detail.DrawString("k =", font_Regular, Brushes.DarkRed, 172, 243, format_Center);
            detail.DrawString("c/d", font_Regular, Brushes.DarkRed, 172, 257, format_Center);
            detail.DrawString("Steel Fs", font_Regular, Brushes.DarkRed, 217, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 217, 256, format_Center);
            detail.DrawString("Steel Ms", font_Regular, Brushes.DarkRed, 267, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 267, 256, format_Center);
            detail.DrawString("Conc Fc", font_Regular, Brushes.DarkRed, 317, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 317, 256, format_Center);
            detail.DrawString("Conc Mc", font_Regular, Brushes.DarkRed, 367, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 367, 256, format_Center);
            detail.DrawString("ϕ", font_Regular, Brushes.DarkRed, 412, 243, format_Center);
            detail.DrawString("Factor", font_Regular, Brushes.DarkRed, 412, 256, format_Center);
            detail.DrawString("ϕPn", font_Regular, Brushes.DarkRed, 452, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 452, 256, format_Center);
            detail.DrawString("ϕMn", font_Regular, Brushes.DarkRed, 492, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 492, 256, format_Center);
            detail.DrawString("Mu/ϕMn", font_Regular, Brushes.DarkRed, 532, 243, format_Center);
            detail.DrawString("Ratio", font_Regular, Brushes.DarkRed, 532, 256, format_Center);
            // Right-aligned at 585 so the story label ends at the table's right edge, above the
            // NG/OK verdicts at 567.
            detail.DrawString("1st", font_Regular, Brushes.DarkRed, 585, 250, format_Far);

            detail.DrawLine(Pens.Black, new Point(25, 275), new Point(585, 275));
            // Uses the same 1-based range and per-row translation as the factored-loads loops, so
            // each strength row matches the combination numbered the same there.
            for (int i = 1; i < _wallModel.Calculations.NumberOfCombs + 1; i++)
            {
                detail.DrawEllipse(pen_Node, 31, 278, 16, 16);
                if (i < 10)
                    detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 40, 280, format_Center);
                else
                    detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 39, 280, format_Center);

                // Pu and Mu are the amplified values shown in the factored tables. The remaining
                // columns come from the _atPu results in OutputVariables, one entry per
                // combination.
                detail.DrawString($"{ _wallModel.AmplifiedVariables.Pu[i].ToString("F1") }", font_Regular, Brushes.Black, 80, 280, format_Center);
                detail.DrawString($"{ _wallModel.AmplifiedVariables.Mcx[i].ToString("F1") }", font_Regular, Brushes.Black, 127, 280, format_Center);
                detail.DrawString($"{ _wallModel.OutputVariables.K_atPu[i].ToString("F2") }", font_Regular, Brushes.Black, 172, 280, format_Center);
                detail.DrawString($"{ _wallModel.OutputVariables.Fs_atPu[i].ToString("F1") }", font_Regular, Brushes.Black, 217, 280, format_Center);
                detail.DrawString($"{ _wallModel.OutputVariables.Ms_atPu[i].ToString("F1") }", font_Regular, Brushes.Black, 267, 280, format_Center);
                detail.DrawString($"{ _wallModel.OutputVariables.Fc_atPu[i].ToString("F1") }", font_Regular, Brushes.Black, 317, 280, format_Center);
                detail.DrawString($"{ _wallModel.OutputVariables.Mc_atPu[i].ToString("F1") }", font_Regular, Brushes.Black, 367, 280, format_Center);
                detail.DrawString($"{ _wallModel.OutputVariables.Phi_atPu[i].ToString("F2") }", font_Regular, Brushes.Black, 412, 280, format_Center);
                detail.DrawString($"{ _wallModel.AmplifiedVariables.Pu[i].ToString("F1") }", font_Regular, Brushes.Black, 452, 280, format_Center);
                // ϕMn is formed here as Mn_atPu × Phi_atPu, for example 60 × 0.9 = 54.0. The ratio
                // beside it divides Mcx by that product, so 50 / 54 prints 0.93. A zero Mn or ϕ
                // gives infinite or NaN text, since the arithmetic is in double.
                detail.DrawString($"{ (_wallModel.OutputVariables.Mn_atPu[i] * _wallModel.OutputVariables.Phi_atPu[i]).ToString("F1") }", font_Regular, Brushes.Black, 495, 280, format_Center);
                detail.DrawString($"{ (_wallModel.AmplifiedVariables.Mcx[i] / (_wallModel.OutputVariables.Mn_atPu[i] * _wallModel.OutputVariables.Phi_atPu[i])).ToString("F2") }", font_Regular, Brushes.Black, 538, 280, format_Center);

                // The verdict tests Mcx / ϕ > Mn instead of reading the printed ratio. For
                // positive ϕ and Mn this equals ratio > 1: 50 / 0.9 = 55.6 against Mn 60 is OK.
                // Exactly equal capacity prints OK.
                if (_wallModel.AmplifiedVariables.Mcx[i] / _wallModel.OutputVariables.Phi_atPu[i] > _wallModel.OutputVariables.Mn_atPu[i])
                    detail.DrawString("NG", font_Regular, Brushes.Red, 567, 280);
                else
                    detail.DrawString("OK", font_Regular, Brushes.Green, 567, 280);

                // Advances one row; together with the factored-loads rows, these shifts decide
                // where the interaction diagram starts.
                detail.TranslateTransform(0, 20);
            }

            // The second-story strength table follows only for exactly "y". After a 40-pixel gap,
            // the rule at local 237 separates it from the first table, and then the same header
            // coordinates are reused.
            if (_wallModel.Geometry.TwoStory == "y")
            {
                detail.TranslateTransform(0, 40);
                detail.DrawLine(Pens.Black, new Point(25, 237), new Point(585, 237));
                detail.DrawString("Comb", font_Regular, Brushes.DarkRed, 40, 250, format_Center);
                detail.DrawString("Pu", font_Regular, Brushes.DarkRed, 80, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 80, 256, format_Center);
                detail.DrawString("Mu", font_Regular, Brushes.DarkRed, 127, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 127, 256, format_Center);
                detail.DrawString("k =", font_Regular, Brushes.DarkRed, 172, 243, format_Center);
                detail.DrawString("c/d", font_Regular, Brushes.DarkRed, 172, 257, format_Center);
                detail.DrawString("Steel Fs", font_Regular, Brushes.DarkRed, 217, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 217, 256, format_Center);
                detail.DrawString("Steel Ms", font_Regular, Brushes.DarkRed, 267, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 267, 256, format_Center);
                detail.DrawString("Conc Fc", font_Regular, Brushes.DarkRed, 317, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 317, 256, format_Center);
                detail.DrawString("Conc Mc", font_Regular, Brushes.DarkRed, 367, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 367, 256, format_Center);
                detail.DrawString("ϕ", font_Regular, Brushes.DarkRed, 412, 243, format_Center);
                detail.DrawString("Factor", font_Regular, Brushes.DarkRed, 412, 256, format_Center);
                detail.DrawString("ϕPn", font_Regular, Brushes.DarkRed, 452, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 452, 256, format_Center);
                detail.DrawString("ϕMn", font_Regular, Brushes.DarkRed, 492, 243, format_Center);
                detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 492, 256, format_Center);
                detail.DrawString("Mu/ϕMn", font_Regular, Brushes.DarkRed, 532, 243, format_Center);
                detail.DrawString("Ratio", font_Regular, Brushes.DarkRed, 532, 256, format_Center);
                detail.DrawString("2nd", font_Regular, Brushes.DarkRed, 585, 250, format_Far);

                detail.DrawLine(Pens.Black, new Point(25, 275), new Point(585, 275));
                // Reads the _Second arrays throughout and applies the same Mcx / ϕ > Mn verdict.
                for (int i = 1; i < _wallModel.Calculations.NumberOfCombs + 1; i++)
                {
                    detail.DrawEllipse(pen_Node, 31, 278, 16, 16);
                    if (i < 10)
                        detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 40, 280, format_Center);
                    else
                        detail.DrawString($"{ i }", font_Symbol_Small, Brushes.DarkRed, 39, 280, format_Center);

                    detail.DrawString($"{ _wallModel.AmplifiedVariables.Pu_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 80, 280, format_Center);
                    detail.DrawString($"{ _wallModel.AmplifiedVariables.Mcx_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 127, 280, format_Center);
                    detail.DrawString($"{ _wallModel.OutputVariables.K_atPu_Second[i].ToString("F2") }", font_Regular, Brushes.Black, 172, 280, format_Center);
                    detail.DrawString($"{ _wallModel.OutputVariables.Fs_atPu_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 217, 280, format_Center);
                    detail.DrawString($"{ _wallModel.OutputVariables.Ms_atPu_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 267, 280, format_Center);
                    detail.DrawString($"{ _wallModel.OutputVariables.Fc_atPu_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 317, 280, format_Center);
                    detail.DrawString($"{ _wallModel.OutputVariables.Mc_atPu_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 367, 280, format_Center);
                    detail.DrawString($"{ _wallModel.OutputVariables.Phi_atPu_Second[i].ToString("F2") }", font_Regular, Brushes.Black, 412, 280, format_Center);
                    detail.DrawString($"{ _wallModel.AmplifiedVariables.Pu_Second[i].ToString("F1") }", font_Regular, Brushes.Black, 452, 280, format_Center);
                    detail.DrawString($"{ (_wallModel.OutputVariables.Mn_atPu_Second[i] * _wallModel.OutputVariables.Phi_atPu_Second[i]).ToString("F1") }", font_Regular, Brushes.Black, 495, 280, format_Center);
                    detail.DrawString($"{ (_wallModel.AmplifiedVariables.Mcx_Second[i] / (_wallModel.OutputVariables.Mn_atPu_Second[i] * _wallModel.OutputVariables.Phi_atPu_Second[i])).ToString("F2") }", font_Regular, Brushes.Black, 538, 280, format_Center);

                    if (_wallModel.AmplifiedVariables.Mcx_Second[i] / _wallModel.OutputVariables.Phi_atPu_Second[i] > _wallModel.OutputVariables.Mn_atPu_Second[i])
                        detail.DrawString("NG", font_Regular, Brushes.Red, 567, 280);
                    else
                        detail.DrawString("OK", font_Regular, Brushes.Green, 567, 280);

                    detail.TranslateTransform(0, 20);
                }
            }

            //Column 4
            detail.TranslateTransform(0, 280);

            //Title
            detail.DrawString("INTERACTION DIAGRAM", font_Bold, Brushes.Green, 280, 20, format_Center);
            // The +280 shift before this title puts it 40 pixels below the last strength row,
            // because the final row's own +20 has already been applied.
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(540, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(540, 37));
            // As in the strength table, −200 lets the headers at 243/256 and the rows at 280–420
            // use the shared coordinate scheme. These eight rows are written out directly, not
            // looped, so their y values are literal with no per-row translation.
            detail.TranslateTransform(0, -200);

            detail.DrawString("Condition", font_Regular, Brushes.DarkRed, 90, 250, format_Center);
            detail.DrawLine(Pens.Black, new Point(20, 275), new Point(540, 275));
            detail.DrawString("Pure Compression", font_Regular, Brushes.DarkRed, 90, 280, format_Center);
            detail.DrawString("Max. Usable Axial", font_Regular, Brushes.DarkRed, 90, 300, format_Center);
            detail.DrawString("Zero Steel Stress", font_Regular, Brushes.DarkRed, 90, 320, format_Center);
            detail.DrawString("Steel Stress = 0.5 fy", font_Regular, Brushes.DarkRed, 90, 340, format_Center);
            detail.DrawString("Balanced Condition", font_Regular, Brushes.DarkRed, 90, 360, format_Center);
            // The sixth row's label depends on the concrete code string. Only the exact text "ACI
            // 318-19" selects the fy / Es + 0.003 wording; any other value shows the 0.005 strain
            // label. The numbers in that row come from the _Es005 fields either way.
            if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
                detail.DrawString("Steel Strain fy / Es + 0.003", font_Regular, Brushes.DarkRed, 90, 380, format_Center);
            else
                detail.DrawString("Steel Strain = 0.005", font_Regular, Brushes.DarkRed, 90, 380, format_Center);
            detail.DrawString("Pure Bending", font_Regular, Brushes.DarkRed, 90, 400, format_Center);
            detail.DrawString("Pure Tension", font_Regular, Brushes.DarkRed, 90, 420, format_Center);

            detail.DrawString("k =", font_Regular, Brushes.DarkRed, 185, 243, format_Center);
            detail.DrawString("c/d", font_Regular, Brushes.DarkRed, 185, 257, format_Center);
            // The pure compression row has no finite k, so it shows the text "Inf.". Pure tension
            // shows 0.00, and every other row prints its stored k value.
            detail.DrawString("Inf.", font_Regular, Brushes.Black, 185, 280, format_Center);
            detail.DrawString(_wallModel.OutputVariables.K_P08.ToString("F2"), font_Regular, Brushes.Black, 185, 300, format_Center);
            detail.DrawString(_wallModel.OutputVariables.K_fs0.ToString("F2"), font_Regular, Brushes.Black, 185, 320, format_Center);
            detail.DrawString(_wallModel.OutputVariables.K_fs05.ToString("F2"), font_Regular, Brushes.Black, 185, 340, format_Center);
            detail.DrawString(_wallModel.OutputVariables.K_Balanced.ToString("F2"), font_Regular, Brushes.Black, 185, 360, format_Center);
            detail.DrawString(_wallModel.OutputVariables.K_Es005.ToString("F2"), font_Regular, Brushes.Black, 185, 380, format_Center);
            detail.DrawString(_wallModel.OutputVariables.K_P0.ToString("F2"), font_Regular, Brushes.Black, 185, 400, format_Center);
            detail.DrawString(0.ToString("F2"), font_Regular, Brushes.Black, 185, 420, format_Center);

            detail.DrawString("Steel Fs", font_Regular, Brushes.DarkRed, 240, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 240, 256, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fs_Po.ToString("F1"), font_Regular, Brushes.Black, 240, 280, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fs_P08.ToString("F1"), font_Regular, Brushes.Black, 240, 300, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fs_fs0.ToString("F1"), font_Regular, Brushes.Black, 240, 320, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fs_fs05.ToString("F1"), font_Regular, Brushes.Black, 240, 340, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fs_Balanced.ToString("F1"), font_Regular, Brushes.Black, 240, 360, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fs_Es005.ToString("F1"), font_Regular, Brushes.Black, 240, 380, format_Center);
            // In the pure bending row the steel force is Fs_Balanced and the concrete force is its
            // negative. The two forces in that row therefore sum to the zero printed in its Pn
            // column.
            detail.DrawString(_wallModel.OutputVariables.Fs_Balanced.ToString("F1"), font_Regular, Brushes.Black, 240, 400, format_Center);
            // Pure tension prints the negated Pn_tension both as the steel force and as Pn, with
            // zero moments and zero concrete force. For example, a Pn_tension of 120 prints -120.0
            // in both places.
            detail.DrawString((-_wallModel.OutputVariables.Pn_tension).ToString("F1"), font_Regular, Brushes.Black, 240, 420, format_Center);

            detail.DrawString("Steel Ms", font_Regular, Brushes.DarkRed, 295, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 295, 256, format_Center);
            // The pure compression row shows 0.0 in both moment columns and in Mn. The integer
            // literal is formatted with the same F1 pattern as the stored values.
            detail.DrawString(0.ToString("F1"), font_Regular, Brushes.Black, 295, 280, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Ms_P08.ToString("F1"), font_Regular, Brushes.Black, 295, 300, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Ms_fs0.ToString("F1"), font_Regular, Brushes.Black, 295, 320, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Ms_fs05.ToString("F1"), font_Regular, Brushes.Black, 295, 340, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Ms_Balanced.ToString("F1"), font_Regular, Brushes.Black, 295, 360, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Ms_Es005.ToString("F1"), font_Regular, Brushes.Black, 295, 380, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Ms_P0.ToString("F1"), font_Regular, Brushes.Black, 295, 400, format_Center);
            detail.DrawString(0.ToString("F1"), font_Regular, Brushes.Black, 295, 420, format_Center);

            detail.DrawString("Conc Fc", font_Regular, Brushes.DarkRed, 350, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 350, 256, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fc_Po.ToString("F1"), font_Regular, Brushes.Black, 350, 280, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fc_P08.ToString("F1"), font_Regular, Brushes.Black, 350, 300, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fc_fs0.ToString("F1"), font_Regular, Brushes.Black, 350, 320, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fc_fs05.ToString("F1"), font_Regular, Brushes.Black, 350, 340, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fc_Balanced.ToString("F1"), font_Regular, Brushes.Black, 350, 360, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Fc_Es005.ToString("F1"), font_Regular, Brushes.Black, 350, 380, format_Center);
            detail.DrawString((-_wallModel.OutputVariables.Fs_Balanced).ToString("F1"), font_Regular, Brushes.Black, 350, 400, format_Center);
            detail.DrawString(0.ToString("F1"), font_Regular, Brushes.Black, 350, 420, format_Center);

            detail.DrawString("Conc Mc", font_Regular, Brushes.DarkRed, 405, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 405, 256, format_Center);
            detail.DrawString(0.ToString("F1"), font_Regular, Brushes.Black, 405, 280, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mc_P08.ToString("F1"), font_Regular, Brushes.Black, 405, 300, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mc_fs0.ToString("F1"), font_Regular, Brushes.Black, 405, 320, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mc_fs05.ToString("F1"), font_Regular, Brushes.Black, 405, 340, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mc_Balanced.ToString("F1"), font_Regular, Brushes.Black, 405, 360, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mc_Es005.ToString("F1"), font_Regular, Brushes.Black, 405, 380, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mc_P0.ToString("F1"), font_Regular, Brushes.Black, 405, 400, format_Center);
            detail.DrawString(0.ToString("F1"), font_Regular, Brushes.Black, 405, 420, format_Center);

            detail.DrawString("Pn", font_Regular, Brushes.DarkRed, 460, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.Kip + ")", font_Regular, Brushes.DarkRed, 460, 256, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Po.ToString("F1"), font_Regular, Brushes.Black, 460, 280, format_Center);
            // The 0.8 row's axial value depends on material. Concrete prints its stored Pn_P08,
            // while masonry prints 0.8 × Po computed here, so Po 500 gives 400.0.
            if (_wallModel.Materials.WallMaterial == "Concrete")
                detail.DrawString(_wallModel.OutputVariables.Pn_P08.ToString("F1"), font_Regular, Brushes.Black, 460, 300, format_Center);
            else
                detail.DrawString((0.8 * _wallModel.OutputVariables.Po).ToString("F1"), font_Regular, Brushes.Black, 460, 300, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Pn_fs0.ToString("F1"), font_Regular, Brushes.Black, 460, 320, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Pn_fs05.ToString("F1"), font_Regular, Brushes.Black, 460, 340, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Pn_Balanced.ToString("F1"), font_Regular, Brushes.Black, 460, 360, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Pn_Es005.ToString("F1"), font_Regular, Brushes.Black, 460, 380, format_Center);
            detail.DrawString(0.ToString("F1"), font_Regular, Brushes.Black, 460, 400, format_Center);
            detail.DrawString((-_wallModel.OutputVariables.Pn_tension).ToString("F1"), font_Regular, Brushes.Black, 460, 420, format_Center);

            detail.DrawString("Mn", font_Regular, Brushes.DarkRed, 515, 243, format_Center);
            detail.DrawString("(" + _wallModel.UnitsVariables.K_in + ")", font_Regular, Brushes.DarkRed, 515, 256, format_Center);
            detail.DrawString(0.ToString("F1"), font_Regular, Brushes.Black, 515, 280, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mn_P08.ToString("F1"), font_Regular, Brushes.Black, 515, 300, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mn_fs0.ToString("F1"), font_Regular, Brushes.Black, 515, 320, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mn_fs05.ToString("F1"), font_Regular, Brushes.Black, 515, 340, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mn_Balanced.ToString("F1"), font_Regular, Brushes.Black, 515, 360, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mn_Es005.ToString("F1"), font_Regular, Brushes.Black, 515, 380, format_Center);
            detail.DrawString(_wallModel.OutputVariables.Mn_P0.ToString("F1"), font_Regular, Brushes.Black, 515, 400, format_Center);
            detail.DrawString(0.ToString("F1"), font_Regular, Brushes.Black, 515, 420, format_Center);

            //Column 5
            detail.TranslateTransform(-280, 440);

            //Title
            detail.DrawString("DESIGN CODES", font_Bold, Brushes.Green, 420, 20, format_Center);
            // The net x shift is now −285 (the −5 from the strength table plus −280), so this
            // section's literal x of 300–540 lands at 15–255 from the scroll origin. The +440 puts
            // its title 40 below the Pure Tension row.
            detail.DrawLine(Pens.Black, new Point(300, 35), new Point(540, 35));
            detail.DrawLine(Pens.Black, new Point(300, 37), new Point(540, 37));
            // Concrete lists only its concrete code. Masonry lists its masonry code and, when
            // openings exist, the concrete code as well on an extra line.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                detail.DrawString("Concrete Design  ..................", font_Regular, Brushes.Black, 300, 40);
                detail.DrawString(_wallModel.CriteriaVariables.ConcreteCode, font_Regular, Brushes.Blue, 470, 40);
            }
            else
            {
                detail.DrawString("Masonry Design  ...................", font_Regular, Brushes.Black, 300, 40);
                detail.DrawString(_wallModel.CriteriaVariables.MasonryCode, font_Regular, Brushes.Blue, 470, 40);

                // A nonzero polygon count means openings are present. The same test below decides
                // where MATERIALS goes and whether OPENING DESIGN is drawn.
                if (_wallModel.Openings.Polygons.Count > 0)
                {
                    // This 20-pixel shift is never undone, so the Load Combinations line at local
                    // 60 drops to the third row and everything drawn later in this call moves down
                    // with it.
                    detail.TranslateTransform(0, 20);
                    detail.DrawString("Concrete Design  ..................", font_Regular, Brushes.Black, 300, 40);
                    detail.DrawString(_wallModel.CriteriaVariables.ConcreteCode, font_Regular, Brushes.Blue, 470, 40);
                }
            }
            // Drawn for every material, on the row after the code lines.
            detail.DrawString("Load Combinations  ..............", font_Regular, Brushes.Black, 300, 60);
            detail.DrawString(_wallModel.CriteriaVariables.CombinationsCode, font_Regular, Brushes.Blue, 470, 60);

            //Column 6
            if (_wallModel.Openings.Polygons.Count > 0)
                detail.TranslateTransform(280, 80);
            else
                detail.TranslateTransform(580, 0);

            // Placement depends on openings. With openings, the +280/+80 shift returns x to a net
            // −5 and puts this title 40 below the Load Combinations line, stacking MATERIALS under
            // DESIGN CODES. Without openings, +580 makes the net x +295, so the title shares the
            // DESIGN CODES row, spanning 315–555 to its right.
            detail.DrawString("MATERIALS", font_Bold, Brushes.Green, 140, 20, format_Center);
            detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
            detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
            // Concrete shows Fc and the concrete strain limit; masonry shows Fm under an f'm label
            // and the masonry strain limit. The strain limits use default ToString rather than a
            // fixed-decimal pattern, so they print with as many digits as the value needs.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                detail.DrawString("Concrete Strength  f'c  .............", font_Regular, Brushes.Black, 20, 40);
                detail.DrawString("Rebar Steel Strength  fy  .........", font_Regular, Brushes.Black, 20, 60);
                detail.DrawString("Compression Strain Limit  ......", font_Regular, Brushes.Black, 20, 80);
                detail.DrawString(_wallModel.Materials.Fc.ToString("F1"), font_Regular, Brushes.Blue, 218, 40, format_Far);
                detail.DrawString(_wallModel.Materials.Fy.ToString("F1"), font_Regular, Brushes.Blue, 218, 60, format_Far);
                detail.DrawString(_wallModel.Materials.ConcreteStrainLimit.ToString(), font_Regular, Brushes.Blue, 218, 80, format_Far);
            }
            else
            {
                detail.DrawString("Concrete Strength  f'm  .............", font_Regular, Brushes.Black, 20, 40);
                detail.DrawString("Rebar Steel Strength  fy  .........", font_Regular, Brushes.Black, 20, 60);
                detail.DrawString("Compression Strain Limit  ......", font_Regular, Brushes.Black, 20, 80);
                detail.DrawString(_wallModel.Materials.Fm.ToString("F1"), font_Regular, Brushes.Blue, 218, 40, format_Far);
                detail.DrawString(_wallModel.Materials.Fy.ToString("F1"), font_Regular, Brushes.Blue, 218, 60, format_Far);
                detail.DrawString(_wallModel.Materials.MasonryStrainLimit.ToString(), font_Regular, Brushes.Blue, 218, 80, format_Far);
            }
            // The Ksi units label both strength rows for either material; the strain row has no
            // unit.
            detail.DrawString(_wallModel.UnitsVariables.Ksi, font_Regular, Brushes.Black, 228, 40);
            detail.DrawString(_wallModel.UnitsVariables.Ksi, font_Regular, Brushes.Black, 228, 60);

            //Column 7
            if (_wallModel.Openings.Polygons.Count > 0)
            {
                // With openings, +300 moves x to a net +295, right of MATERIALS. The −100 cancels
                // the earlier +80 and the masonry +20, so for a masonry wall the OPENING DESIGN
                // title shares the DESIGN CODES row.
                detail.TranslateTransform(300, -100);

                detail.DrawString("OPENING DESIGN", font_Bold, Brushes.Green, 140, 20, format_Center);
                detail.DrawLine(Pens.Black, new Point(20, 35), new Point(260, 35));
                detail.DrawLine(Pens.Black, new Point(20, 37), new Point(260, 37));
                detail.DrawString("Size ... ", font_Regular, Brushes.Black, 20, 40);
                // Width and height are multiplied by UnitDividerInches and rounded to whole
                // numbers. For example, 4 × 12 prints 48 when the factor is 12.
                detail.DrawString((_wallModel.Openings.OpeningWidth * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " x " + (_wallModel.Openings.OpeningHeight * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " " + _wallModel.UnitsVariables.Inches, font_Regular, Brushes.Blue, 58, 40);
                detail.DrawString("Press ... ", font_Regular, Brushes.Black, 152, 40);
                // OpeningType[0] selects the label: 1 prints Left & Right, 2 prints Top & Bottom,
                // and any other value prints Four Sides. Only the first element is read, so a
                // single label covers the whole opening design.
                if (_wallModel.Openings.OpeningType[0] == 1)
                    detail.DrawString("Left & Right", font_Regular, Brushes.Blue, 200, 40);
                else if (_wallModel.Openings.OpeningType[0] == 2)
                    detail.DrawString("Top & Bottom", font_Regular, Brushes.Blue, 200, 40);
                else
                    detail.DrawString("Four Sides", font_Regular, Brushes.Blue, 200, 40);
            }

            //Lintels
            for (int i = 0; i < _wallModel.Openings.Lintels.Count; i++)
            {
                // A lintel is listed only when its first vertex's Y is exactly 4 less than the
                // first vertex Y of polygon 0, or of polygon 1 when there are exactly two
                // polygons. && binds tighter than ||, so the count test guards only the second
                // comparison. Lintels that fail the test add no translation and leave no gap.
                if (_wallModel.Openings.Lintels[i][0].Y == _wallModel.Openings.Polygons[0][0].Y - 4 || _wallModel.Openings.Polygons.Count == 2 && _wallModel.Openings.Lintels[i][0].Y == _wallModel.Openings.Polygons[1][0].Y - 4)
                {
                    // Each line of a lintel block is preceded by a 20-pixel shift and drawn at
                    // local y 40. Lines therefore stack downward beneath the OPENING DESIGN row,
                    // and each further lintel continues below the previous one.
                    detail.TranslateTransform(0, 20);

                    detail.DrawString("Lintel size ... ", font_Regular, Brushes.Black, 20, 40);
                    // Thickness and height print as stored, rounded to whole units, without the
                    // UnitDividerInches scaling that the opening size gets.
                    detail.DrawString(_wallModel.Openings.LintelThick[i].ToString("F0") + " x " + _wallModel.Openings.LintelHeight[i].ToString("F0") + " " + _wallModel.UnitsVariables.Inches, font_Regular, Brushes.Blue, 90, 40);

                    // LintelBarCount is formatted with F0, so a fractional count is rounded for
                    // display.
                    detail.DrawString("Use " + _wallModel.Openings.LintelBarCount[i].ToString("F0") + " " + _wallModel.Openings.LintelBarSize[i] + " E.S.", font_Regular, Brushes.Blue, 190, 40);

                    detail.TranslateTransform(0, 20);
                    // LintelGravity_MuIndex[i] picks one column of the two-dimensional wu and Mu
                    // arrays for this lintel. The same index is used for the load and its moment,
                    // so the printed pair always comes from the same column.
                    detail.DrawString("Gravity wu =  " + _wallModel.Openings.LintelGravity_wu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F2") + " " + _wallModel.UnitsVariables.K_per_ft, font_Regular, Brushes.Black, 20, 40);
                    detail.DrawString("Mu =  " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, font_Regular, Brushes.Black, 260, 40, format_Far);

                    detail.TranslateTransform(0, 20);
                    // NG only when Mu strictly exceeds LintelGravityPhiMn. In that case the
                    // sentence reads, for example, ϕMn 12.0 < 15.3 with a red NG; otherwise,
                    // including equality, it shows ">" and OK.
                    if (_wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]] > _wallModel.Openings.LintelGravityPhiMn[i])
                    {
                        detail.DrawString("Gravity ϕMn =  " + _wallModel.Openings.LintelGravityPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   <   " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, font_Regular, Brushes.Black, 20, 40);
                        detail.DrawString("NG", font_Regular, Brushes.Red, 240, 40);
                    }
                    else
                    {
                        detail.DrawString("Gravity ϕMn =  " + _wallModel.Openings.LintelGravityPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   >   " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, font_Regular, Brushes.Black, 20, 40);
                        detail.DrawString("OK", font_Regular, Brushes.Green, 240, 40);
                    }

                    detail.TranslateTransform(0, 20);
                    // The lateral rows follow the gravity pattern, with LintelLateral_MuIndex
                    // selecting their column of wu and Mu.
                    detail.DrawString("Lateral wu =  " + _wallModel.Openings.LintelLateral_wu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F2") + " " + _wallModel.UnitsVariables.K_per_ft, font_Regular, Brushes.Black, 20, 40);
                    detail.DrawString("Mu =  " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, font_Regular, Brushes.Black, 260, 40, format_Far);

                    detail.TranslateTransform(0, 20);
                    // Same strict verdict as the gravity check: NG only when the indexed lateral
                    // Mu is greater than LintelLateralPhiMn.
                    if (_wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]] > _wallModel.Openings.LintelLateralPhiMn[i])
                    {
                        detail.DrawString("Lateral ϕMn =  " + _wallModel.Openings.LintelLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   <   " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, font_Regular, Brushes.Black, 20, 40);
                        detail.DrawString("NG", font_Regular, Brushes.Red, 240, 40);
                    }
                    else
                    {
                        detail.DrawString("Lateral ϕMn =  " + _wallModel.Openings.LintelLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   >   " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, font_Regular, Brushes.Black, 20, 40);
                        detail.DrawString("OK", font_Regular, Brushes.Green, 240, 40);
                    }
                }
            }

            //Jambs
            for (int i = 0; i < Math.Min(1, _wallModel.Openings.Jambs.Count); i++)
            {
                // Math.Min(1, count) limits this block to the first jamb at most, and with no
                // jambs nothing is drawn. JambMaterial[0] below therefore always refers to the
                // jamb at index i.
                detail.TranslateTransform(0, 20);

                detail.DrawString("Jamb size ... ", font_Regular, Brushes.Black, 20, 40);
                // Only exactly "Concrete" uses the thickness × width size and the bar-count
                // layout; any other material derives its width from cells.
                if (_wallModel.Openings.JambMaterial[0] == "Concrete")
                {
                    detail.DrawString(_wallModel.Openings.JambThick[i].ToString("F0") + " x " + _wallModel.Openings.JambWidth[i].ToString("F0") + " " + _wallModel.UnitsVariables.Inches, font_Regular, Brushes.Blue, 90, 40);

                    detail.DrawString("Use " + _wallModel.Openings.JambBarCount[i].ToString("F0") + " " + _wallModel.Openings.JambBarSize[i] + " E.S.", font_Regular, Brushes.Blue, 190, 40);
                }
                else
                {
                    // Masonry width is JambCells × 8 × UnitDividerInches, rounded, so 2 cells with
                    // a factor of 1 print 16. Reinforcement is stated as one bar of JambBarSize
                    // per cell, with no count.
                    detail.DrawString(_wallModel.Openings.JambThick[i].ToString("F0") + " x " + (_wallModel.Openings.JambCells[i] * 8 * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " " + _wallModel.UnitsVariables.Inches, font_Regular, Brushes.Blue, 90, 40);

                    detail.DrawString("Use 1-" + _wallModel.Openings.JambBarSize[i] + " each cell", font_Regular, Brushes.Blue, 190, 40);
                }

                detail.TranslateTransform(0, 20);
                // Same strict verdict as the lintels: NG only when the indexed Mu exceeds
                // JambLateralPhiMn, with the NG/OK marker placed at 260.
                if (_wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]] > _wallModel.Openings.JambLateralPhiMn[i])
                {
                    detail.DrawString("Lateral ϕMn =  " + _wallModel.Openings.JambLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   <   Mu =  " + _wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, font_Regular, Brushes.Black, 20, 40);
                    detail.DrawString("NG", font_Regular, Brushes.Red, 260, 40);
                }
                else
                {
                    detail.DrawString("Lateral ϕMn =  " + _wallModel.Openings.JambLateralPhiMn[i].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft + "   >   Mu =  " + _wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]].ToString("F1") + " " + _wallModel.UnitsVariables.K_ft, font_Regular, Brushes.Black, 20, 40);
                    detail.DrawString("OK", font_Regular, Brushes.Green, 260, 40);
                }
            }
        }
    }

}
