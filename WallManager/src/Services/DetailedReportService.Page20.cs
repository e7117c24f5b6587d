/*
 * Renders one page of a wall's detailed design report onto the Graphics of a PrintPage event. It
 * can list second-story gravity loads, then writes out the moment-magnification steps for the
 * controlling load combination: first or second span, concrete (δns) or masonry (ψ). Nearly every
 * number is read from values already stored in the WallModel; only the M2x minimum is worked out
 * here. Layout stacks TranslateTransform shifts, so their order decides where each fixed
 * coordinate lands. The page ends with the design-codes block, the footer, a request for another
 * page and disposal of the Graphics, so nothing can draw after that.
 */
using Combinations;
using System;
using System.Drawing;
using System.Drawing.Printing;
using WallManager.Models;

namespace WallManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws the whole page in one pass. The method only reads _wallModel and writes to e. Both
        /// ref parameters change the caller's variables: endCoord is lowered by 80 on entry and
        /// stays lowered, and page goes through Footer and is then set to 3. Every array lookup is
        /// indexed by Calculations.Mu_MaxIndex, so the model's result arrays must already be sized
        /// and filled for that combination; an index outside an array's bounds throws
        /// IndexOutOfRangeException and aborts the page.
        /// </summary>
        public void Page20(PrintPageEventArgs e, WallModel _wallModel, ref int page, ref int endCoord)
        {
            // Far alignment makes text end at the x it is drawn at, not start there. Every
            // code-clause label is drawn with this format at x = endCoord, so labels of different
            // lengths share one right edge.
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Far;
            // Center alignment is used only for the numerators and denominators of the hand-drawn
            // fractions, so each term sits centred over its fraction bar whatever its width.
            StringFormat stringFormatCenter = new StringFormat();
            stringFormatCenter.Alignment = StringAlignment.Center;
            // All three fonts share one face and size. Regular is used for labels and substituted
            // numbers, italic for the symbolic formula text, and bold only for the DESIGN CODES
            // heading.
            Font regularFont = new Font("Microsoft Sans Serif", 8.25f);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);

            // Offsets the +80 x shift applied on the next line. A label drawn at endCoord inside
            // the shifted space therefore lands at the caller's original right edge: with endCoord
            // 750 it becomes 670, and 670 + 80 puts the label's right edge back at 750. Because
            // the parameter is ref, the caller's variable holds 670 afterwards.
            endCoord -= 80;
            // Sets the body origin: an 80-pixel left indent, and a y offset that pulls the large
            // drawing coordinates up the page. With no second story, the later +220 gives a net
            // −40, so the heading drawn at y 240 lands at 200, relative to the transform on entry.
            e.Graphics.TranslateTransform(80, -260);
            // Only the exact, case-sensitive value "y" adds the second-story block; any other
            // value skips it entirely. The comparison is ordinal, so "Y" counts as a one-story
            // wall here.
            if (_wallModel.Geometry.TwoStory == "y")
            {
                // With this extra +180 the net shift is −80, so the rows drawn at 280–440 land at
                // 200–360. The later heading, at net +140, lands at 380, one row below the last
                // moment line. Without the shift, the heading and this block would overlap.
                e.Graphics.TranslateTransform(0, 180);
                // The section title is DarkRed like the other headings. Each load row below
                // follows one pattern: a regular label at x 20, the italic symbolic formula, then
                // the substituted numbers on the same y, with a 20-pixel row pitch.
                e.Graphics.DrawString("- Gravity At Second ", regularFont, Brushes.DarkRed, 20, 280);
                // The formula text's x positions are tuned to the width of the text before them.
                // Rewording a label means moving the next x by hand, or the pieces run into each
                // other.
                e.Graphics.DrawString("Total w dead = ", regularFont, Brushes.Black, 20, 300);
                e.Graphics.DrawString("w dead + P dead / Le + SW = ", italicFont, Brushes.Black, 100, 300);
                // Loads print with one decimal and the effective length with two. The total after
                // "=" is read from Uniform_Dead_Second, not recomputed from the terms shown. With
                // W 1.2, P 3.0 and Le 2.50 the text reads "1.2 + 3.0 / 2.50 = " followed by
                // whatever the model stored. A change to the calculation therefore shows up here
                // only through that stored value.
                e.Graphics.DrawString(_wallModel.Loads.W_Dead_Second.ToString("F1") + " + " + _wallModel.Loads.P_Dead_Second.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " = " + _wallModel.Calculations.Uniform_Dead_Second.ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 255, 300);
                e.Graphics.DrawString("Total w live = ", regularFont, Brushes.Black, 20, 320);
                e.Graphics.DrawString("w live + P live / Le = ", italicFont, Brushes.Black, 95, 320);
                // Same layout as the dead row, one row lower; the numbers start at x 210 because
                // the italic formula is shorter. The total shown comes from Uniform_Live_Second.
                e.Graphics.DrawString(_wallModel.Loads.W_Live_Second.ToString("F1") + " + " + _wallModel.Loads.P_Live_Second.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " = " + _wallModel.Calculations.Uniform_Live_Second.ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 210, 320);
                e.Graphics.DrawString("Total w Rlive = ", regularFont, Brushes.Black, 20, 340);
                e.Graphics.DrawString("w Rlive + P Rlive / Le = ", italicFont, Brushes.Black, 100, 340);
                // The roof-live row reuses the same effective length Le. Its total is read from
                // Uniform_RoofLive_Second.
                e.Graphics.DrawString(_wallModel.Loads.W_RoofLive_Second.ToString("F1") + " + " + _wallModel.Loads.P_RoofLive_Second.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " = " + _wallModel.Calculations.Uniform_RoofLive_Second.ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 230, 340);
                e.Graphics.DrawString("Total w snow = ", regularFont, Brushes.Black, 20, 360);
                e.Graphics.DrawString("w snow + P snow / Le = ", italicFont, Brushes.Black, 100, 360);
                // The snow row completes the four gravity totals. All four share
                // EffReactionLength, so a zero or tiny Le shows in every row's text alike.
                e.Graphics.DrawString(_wallModel.Loads.W_Snow_Second.ToString("F1") + " + " + _wallModel.Loads.P_Snow_Second.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " = " + _wallModel.Calculations.Uniform_Snow_Second.ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 230, 360);
                // The moment rows pair the uniform load with UniformEcc and the point load over Le
                // with ConcentratedEcc. The halving is shown only in the text; the result is read
                // from the model.
                e.Graphics.DrawString("M dead = ", regularFont, Brushes.Black, 20, 380);
                e.Graphics.DrawString("(w dead * Ecc + P dead / Le  * Ecc) / 2 = ", italicFont, Brushes.Black, 75, 380);
                // The unit is built from K_in, a slash and Feet, so the suffix follows whichever
                // unit system UnitsVariables holds. With W 1.2, Ecc 4.0, P 3.0, Le 2.50 and Ecc
                // 2.0 the text reads "(1.2 * 4.0 + 3.0 / 2.50 * 2.0) / 2 = " and then
                // M_Dead_Second.
                e.Graphics.DrawString("(" + _wallModel.Loads.W_Dead_Second.ToString("F1") + " * " + _wallModel.Loads.UniformEcc.ToString("F1") + " + " + _wallModel.Loads.P_Dead_Second.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " * " + _wallModel.Loads.ConcentratedEcc.ToString("F1") + ") / 2 = " + _wallModel.Calculations.M_Dead_Second.ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 285, 380);
                e.Graphics.DrawString("M live = ", regularFont, Brushes.Black, 20, 400);
                e.Graphics.DrawString("(w live * Ecc + P live / Le  * Ecc) / 2 = ", italicFont, Brushes.Black, 70, 400);
                // The live-load moment row repeats the dead row's pattern with the live values.
                // The numbers start at x 270 to follow the slightly shorter label.
                e.Graphics.DrawString("(" + _wallModel.Loads.W_Live_Second.ToString("F1") + " * " + _wallModel.Loads.UniformEcc.ToString("F1") + " + " + _wallModel.Loads.P_Live_Second.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " * " + _wallModel.Loads.ConcentratedEcc.ToString("F1") + ") / 2 = " + _wallModel.Calculations.M_Live_Second.ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 270, 400);
                e.Graphics.DrawString("M Rlive = ", regularFont, Brushes.Black, 20, 420);
                e.Graphics.DrawString("(w Rlive * Ecc + P Rlive / Le  * Ecc) / 2 = ", italicFont, Brushes.Black, 75, 420);
                // The roof-live moment row uses the same two eccentricities as the other rows. Its
                // result is read from M_RoofLive_Second.
                e.Graphics.DrawString("(" + _wallModel.Loads.W_RoofLive_Second.ToString("F1") + " * " + _wallModel.Loads.UniformEcc.ToString("F1") + " + " + _wallModel.Loads.P_RoofLive_Second.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " * " + _wallModel.Loads.ConcentratedEcc.ToString("F1") + ") / 2 = " + _wallModel.Calculations.M_RoofLive_Second.ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 290, 420);
                e.Graphics.DrawString("M snow = ", regularFont, Brushes.Black, 20, 440);
                e.Graphics.DrawString("(w snow * Ecc + P snow / Le  * Ecc) / 2 = ", italicFont, Brushes.Black, 75, 440);
                // The snow moment row is the last line of the second-story block. The next
                // transform shift applies to both one- and two-story walls.
                e.Graphics.DrawString("(" + _wallModel.Loads.W_Snow_Second.ToString("F1") + " * " + _wallModel.Loads.UniformEcc.ToString("F1") + " + " + _wallModel.Loads.P_Snow_Second.ToString("F1") + " / " + _wallModel.OutputVariables.EffReactionLength.ToString("F2") + " * " + _wallModel.Loads.ConcentratedEcc.ToString("F1") + ") / 2 = " + _wallModel.Calculations.M_Snow_Second.ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 290, 440);
            }

            // Applies to every wall; together with the earlier shifts it places the heading right
            // after whatever was drawn above. The heading joins ControllingComb and
            // Mu_MaxIndexSpan with their default ToString, so both print exactly as stored.
            e.Graphics.TranslateTransform(0, 220);
            e.Graphics.DrawString("- Controlling load combination:   " + _wallModel.OutputVariables.ControllingComb + "   ,    Span: " + _wallModel.Calculations.Mu_MaxIndexSpan, regularFont, Brushes.DarkRed, 20, 240);
            // Span 1 reads the first-span results: arrays without "_Second", a second index of 1
            // in the two-dimensional Calculations arrays, and a third index of 1 in WallMoment.
            // Any other span value, not only 2, takes the final else branch, which reads the
            // "_Second" arrays and index 2.
            if (_wallModel.Calculations.Mu_MaxIndexSpan == 1)
            {
                // Only the exact value "n" counts as one story here. Any other value, including
                // one the earlier "y" test also rejected, takes the two-story rows 4 and 5 of
                // WallAxial.
                if (_wallModel.Geometry.TwoStory == "n")
                {
                    // FactoredFactors is indexed by Mu_MaxIndex − 1, while Pu and the other
                    // AmplifiedVariables arrays use Mu_MaxIndex directly. With Mu_MaxIndex 2, the
                    // factors come from row 1 and the total from Pu[2]. Columns 0–5 pair, in
                    // order, with dead, live, roof live, snow, wind and seismic. The dead term is
                    // the mean of WallAxial rows 2 and 3: 10.0 and 14.0 print as "12.0". Factors
                    // use plain ToString, so their digits and decimal separator follow the current
                    // culture.
                    e.Graphics.DrawString("Axial load Pu = " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * " + ((_wallModel.Calculations.WallAxial[2, 1] + _wallModel.Calculations.WallAxial[3, 1]) / 2).ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 1].ToString() + " * " + _wallModel.Calculations.Uniform_Live_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 2].ToString() + " * " + _wallModel.Calculations.Uniform_RoofLive_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 3].ToString() + " * " + _wallModel.Calculations.Uniform_Snow_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 4].ToString() + " * " + _wallModel.Calculations.Uniform_Wind_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 5].ToString() + " * " + _wallModel.Calculations.Uniform_Seismic_Roof.ToString("F1") + " = " +
                        _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 20, 260);
                }
                else
                {
                    // For two stories, every load type comes from WallAxial: factor column k pairs
                    // with the mean of rows 4 and 5 in column k + 1. For example, factor column 3
                    // (snow) multiplies (WallAxial[4,4] + WallAxial[5,4]) / 2. The total is still
                    // read from Pu[Mu_MaxIndex], so the shown terms and the total agree only if
                    // the calculation used the same rows.
                    e.Graphics.DrawString("Axial load Pu = " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * " + ((_wallModel.Calculations.WallAxial[4, 1] + _wallModel.Calculations.WallAxial[5, 1]) / 2).ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 1].ToString() + " * " + ((_wallModel.Calculations.WallAxial[4, 2] + _wallModel.Calculations.WallAxial[5, 2]) / 2).ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 2].ToString() + " * " + ((_wallModel.Calculations.WallAxial[4, 3] + _wallModel.Calculations.WallAxial[5, 3]) / 2).ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 3].ToString() + " * " + ((_wallModel.Calculations.WallAxial[4, 4] + _wallModel.Calculations.WallAxial[5, 4]) / 2).ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 4].ToString() + " * " + ((_wallModel.Calculations.WallAxial[4, 5] + _wallModel.Calculations.WallAxial[5, 5]) / 2).ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 5].ToString() + " * " + ((_wallModel.Calculations.WallAxial[4, 6] + _wallModel.Calculations.WallAxial[5, 6]) / 2).ToString("F1") + " = " +
                        _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 20, 260);
                }
                // The mid-height gravity moment uses factor columns 0–3 against WallMoment[5, k,
                // 1] for k = 1..4. The last index 1 selects span 1 and k selects the load type,
                // matching the factor columns shifted by one. The total comes from BotMxGravity.
                e.Graphics.DrawString("Mu gravity mid = " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 1, 1].ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 1].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 2, 1].ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 2].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 3, 1].ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 3].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 4, 1].ToString("F1") + " = " +
                        _wallModel.AmplifiedVariables.BotMxGravity[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 280);
                // Wind and seismic, factor columns 4 and 5, are kept apart from gravity. The M1x
                // and M2x rows below split each moment into a gravity (ns) and a lateral (s) part,
                // and these two lines show where each part comes from.
                e.Graphics.DrawString("Mu lateral mid = " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 4].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 5, 1].ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 5].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 6, 1].ToString("F1") + " = " +
                        _wallModel.AmplifiedVariables.BotMxLateral[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 300);
                // The top gravity moment uses the roof moments M_*_Roof rather than WallMoment.
                // Its total is read from TopMxGravity.
                e.Graphics.DrawString("Mu gravity top = " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * " + _wallModel.Calculations.M_Dead_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 1].ToString() + " * " + _wallModel.Calculations.M_Live_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 2].ToString() + " * " + _wallModel.Calculations.M_RoofLive_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 3].ToString() + " * " + _wallModel.Calculations.M_Snow_Roof.ToString("F1") + " = " +
                        _wallModel.AmplifiedVariables.TopMxGravity[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 320);
                // The top lateral moment uses only the wind and seismic roof moments with factor
                // columns 4 and 5. It is the last line before the layout folds upward.
                e.Graphics.DrawString("Mu lateral top = " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 4].ToString() + " * " + _wallModel.Calculations.M_Wind_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 5].ToString() + " * " + _wallModel.Calculations.M_Seismic_Roof.ToString("F1") + " = " +
                        _wallModel.AmplifiedVariables.TopMxLateral[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 340);
                // Shifts up by 80 so that y 440 lands right below the previous row: for a
                // one-story wall, 340 sits at 300 and 440 at 320. This lets the M1x/M2x rows keep
                // their fixed y values whatever was drawn above.
                e.Graphics.TranslateTransform(0, -80);
                // Four side-by-side values on one row, at x 20, 180, 340 and 520, each followed by
                // its unit. The gravity parts come from the _ns arrays and the lateral parts from
                // the _s arrays.
                e.Graphics.DrawString("M1x grav = " + _wallModel.AmplifiedVariables.M1x_ns[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 440);
                e.Graphics.DrawString("M1x lat = " + _wallModel.AmplifiedVariables.M1x_s[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 180, 440);
                e.Graphics.DrawString("M2x grav = " + _wallModel.AmplifiedVariables.M2x_ns[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 340, 440);
                e.Graphics.DrawString("M2x lat = " + _wallModel.AmplifiedVariables.M2x_s[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 520, 440);
                // M1x is shown as its gravity part plus its lateral part. The sum after "=" is
                // read from M1x, so it comes from the model, not from adding the two printed,
                // rounded values.
                e.Graphics.DrawString("M1x = " + _wallModel.AmplifiedVariables.M1x_ns[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " + " + _wallModel.AmplifiedVariables.M1x_s[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + _wallModel.AmplifiedVariables.M1x[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 460);
                // M2x follows the same split, with its total read from M2x. The remark about M2
                // being positive is literal text attached to this line.
                e.Graphics.DrawString("M2x = " + _wallModel.AmplifiedVariables.M2x_ns[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " + " + _wallModel.AmplifiedVariables.M2x_s[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + _wallModel.AmplifiedVariables.M2x[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet + "  (M2 is always positive)", regularFont, Brushes.Black, 220, 460);

                // Only the exact string "Concrete" takes the δns derivation. Every other material
                // takes the masonry ψ derivation in the else branch.
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    // Shifts up another 40 so βdns at y 520 lands at 360 for a one-story wall, one
                    // row below the M1x/M2x line at 340.
                    e.Graphics.TranslateTransform(0, -40);
                    e.Graphics.DrawString("βdns = ", regularFont, Brushes.Black, 20, 520);
                    // The italic formula has the dead-load factor for the controlling combination
                    // inserted into it, so the symbolic line already carries a number.
                    e.Graphics.DrawString(_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * P dead / Pu = ", italicFont, Brushes.Black, 55, 520);
                    // βdns uses the same dead-load mean as Pu: rows 2 and 3 for one story, rows 4
                    // and 5 otherwise. For example, factor 1.2, mean 12.0 and Pu 20.0 print "1.2 *
                    // 12.0 / 20.0 = ", followed by Bdns with two decimals, here 0.72 if the model
                    // agrees.
                    if (_wallModel.Geometry.TwoStory == "n")
                    {
                        e.Graphics.DrawString(_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * " +
                            ((_wallModel.Calculations.WallAxial[2, 1] + _wallModel.Calculations.WallAxial[3, 1]) / 2).ToString("F1") + " / " +
                            _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " +
                             _wallModel.AmplifiedVariables.Bdns[_wallModel.Calculations.Mu_MaxIndex].ToString("F2"), regularFont, Brushes.Black, 150, 520);
                    }
                    else
                    {
                        e.Graphics.DrawString(_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * " +
                            ((_wallModel.Calculations.WallAxial[4, 1] + _wallModel.Calculations.WallAxial[5, 1]) / 2).ToString("F1") + " / " +
                             _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " +
                              _wallModel.AmplifiedVariables.Bdns[_wallModel.Calculations.Mu_MaxIndex].ToString("F2"), regularFont, Brushes.Black, 150, 520);
                    }
                    // Chooses the clause label by exact ConcreteCode text. For "CSA A23.3-19" an
                    // empty string is drawn, so nothing shows; "ACI 318-11" gets one label, and
                    // every other value gets the else label.
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI 10.10.6.2", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    else { e.Graphics.DrawString("ACI 6.6.4.4.4", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    // Moves back down 20, so β at y 520 lands at 380, the row after βdns. The
                    // −40/+20 pair puts two consecutive rows on the same drawing y of 520.
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("β = ", regularFont, Brushes.Black, 20, 520);
                    e.Graphics.DrawString("Max (1.0, 0.9 + 0.5 * βdns² - 12 * ρv) = ", italicFont, Brushes.Black, 40, 520);
                    // β's result is read from Beta; the text shows the inputs. With βdns 0.60 and
                    // ρv 0.0025: 0.9 + 0.18 − 0.03 = 1.05, above 1.0, so 1.05. ρv uses four
                    // decimals because two would print 0.0025 as "0.00".
                    e.Graphics.DrawString("Max (1.0, 0.9 + 0.5 * " + _wallModel.AmplifiedVariables.Bdns[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + "² - 12 * " + _wallModel.OutputVariables.VertRho.ToString("F4") + ") = " + _wallModel.AmplifiedVariables.Beta[_wallModel.Calculations.Mu_MaxIndex].ToString("F2"), regularFont, Brushes.Black, 235, 520);
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19") { e.Graphics.DrawString("ACI 6.6.4.4.4", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14") { e.Graphics.DrawString("ACI 6.6.4.4.4", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    else { e.Graphics.DrawString("ACI 10.10.6.2", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    // Exactly 2 curtains takes the steel-inertia formula; any other count, 1 or
                    // otherwise, takes the β-and-eccentricity formula. In both, the formula sits
                    // on y 540 and the numbers on 560, at 400 and 420 on the page for a one-story
                    // wall.
                    if (_wallModel.Geometry.Curtains == 2)
                    {
                        e.Graphics.DrawString("EIx = ", regularFont, Brushes.Black, 20, 540);
                        e.Graphics.DrawString("(0.2 * Ec * Icx + Es * Isx) / (1 + βdns)", italicFont, Brushes.Black, 50, 540);
                        // EI prints in "E2" exponential format: 1234567 shows as "1.23E+006". The
                        // unit joins Kip and In2 with a hyphen. Ec, InertiaGross and Es print with
                        // no decimals, so small values can show as "0".
                        e.Graphics.DrawString("= (0.2 * " + _wallModel.OutputVariables.Ec.ToString("F0") + " * " + _wallModel.OutputVariables.InertiaGross.ToString("F0") + " + " + _wallModel.OutputVariables.Es.ToString("F0") + " * " + _wallModel.OutputVariables.SteelInertiaSum.ToString("F1") + ") / (1 + " + _wallModel.AmplifiedVariables.Bdns[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + ") = " + _wallModel.AmplifiedVariables.EI[_wallModel.Calculations.Mu_MaxIndex].ToString("E2") + " " + _wallModel.UnitsVariables.Kip + "-" + _wallModel.UnitsVariables.In2, regularFont, Brushes.Black, 40, 560);
                        // The two-curtain formula gets an equation label for each code family:
                        // CSA, "ACI 318-11", and the else label for all other ACI values.
                        if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("CSA Eq. 10.19", regularFont, Brushes.DarkRed, endCoord, 540, stringFormat); }
                        else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI Eq. (10-14)", regularFont, Brushes.DarkRed, endCoord, 540, stringFormat); }
                        else { e.Graphics.DrawString("ACI Eq. (6.6.4.4.4b)", regularFont, Brushes.DarkRed, endCoord, 540, stringFormat); }
                    }
                    else
                    {
                        e.Graphics.DrawString("EIx = ", regularFont, Brushes.Black, 20, 540);
                        e.Graphics.DrawString("Ec * Icx / β * Min (0.4, Max (0.5 - Eff Ecc / Thick) ", italicFont, Brushes.Black, 50, 540);
                        // The single-curtain numbers use Beta, not Bdns, along with
                        // WeightedEccRoof and WallThickness. The result is read from EI, so the
                        // Min/Max shown is not evaluated here.
                        e.Graphics.DrawString("= " + _wallModel.OutputVariables.Ec.ToString("F0") + " * " + _wallModel.OutputVariables.InertiaGross.ToString("F0") + " / " + _wallModel.AmplifiedVariables.Beta[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + " * Min (0.4, Max (0.5 - " + _wallModel.OutputVariables.WeightedEccRoof.ToString("F1") + " / " + _wallModel.Geometry.WallThickness.ToString("F1") + ")) = " + _wallModel.AmplifiedVariables.EI[_wallModel.Calculations.Mu_MaxIndex].ToString("E2") + " " + _wallModel.UnitsVariables.Kip + "-" + _wallModel.UnitsVariables.In2, regularFont, Brushes.Black, 40, 560);
                        // Label choice again tests "ACI 318-19" and "ACI 318-14" by name. The CSA
                        // case draws an empty string.
                        if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("", regularFont, Brushes.DarkRed, endCoord, 540, stringFormat); }
                        else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19") { e.Graphics.DrawString("ACI 6.6.4.4.4", regularFont, Brushes.DarkRed, endCoord, 540, stringFormat); }
                        else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14") { e.Graphics.DrawString("ACI 6.6.4.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                        else { e.Graphics.DrawString("ACI 10.10.6.1", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                    }

                    // Shifts up 40, so Pcx at y 620 lands at 440 for a one-story wall, right after
                    // the EIx numbers at 420.
                    e.Graphics.TranslateTransform(0, -40);
                    e.Graphics.DrawString("Pcx = ", regularFont, Brushes.Black, 20, 620);
                    e.Graphics.DrawString("π² * EIx / (kx * L)² = ", italicFont, Brushes.Black, 55, 620);
                    // The buckling length uses WallHeight for a one-story wall and
                    // FirstStoryHeight otherwise. This matches span 1 being the lower story in the
                    // two-story case.
                    if (_wallModel.Geometry.TwoStory == "n")
                    {
                        // Kx prints with two decimals and EI in E2; UnitDivider is inserted with
                        // its default ToString. The result after "=" is read from Pc, not
                        // recomputed.
                        e.Graphics.DrawString("π² * " + _wallModel.AmplifiedVariables.EI[_wallModel.Calculations.Mu_MaxIndex].ToString("E2") + " / (" + _wallModel.Geometry.Kx.ToString("F2") + " * " + _wallModel.Geometry.WallHeight.ToString("F1") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.AmplifiedVariables.Pc[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 160, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("π² * " + _wallModel.AmplifiedVariables.EI[_wallModel.Calculations.Mu_MaxIndex].ToString("E2") + " / (" + _wallModel.Geometry.Kx.ToString("F2") + " * " + _wallModel.Geometry.FirstStoryHeight.ToString("F1") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.AmplifiedVariables.Pc[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 160, 620);
                    }
                    // Every code family has a Pcx equation label here, so this row always shows a
                    // label on the right.
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("CSA Eq. 10.18", regularFont, Brushes.DarkRed, endCoord, 620, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI Eq. (10-13)", regularFont, Brushes.DarkRed, endCoord, 620, stringFormat); }
                    else { e.Graphics.DrawString("ACI Eq. (6.6.4.4.2)", regularFont, Brushes.DarkRed, endCoord, 620, stringFormat); }
                    // Shifts up 20, so the Cmx row at y 660 lands at 460, the row after Pcx.
                    e.Graphics.TranslateTransform(0, -20);
                    // Only the exact "n" shows the moment-ratio formula; any other value prints
                    // the fixed "Cmx = 1.0" line. In the formula case, M1m2x −0.50 gives 0.6 −
                    // 0.20 = 0.40, and the value after "=" is read from Cmx.
                    if (_wallModel.AmplifiedVariables.TransverseLoad == "n")
                    {
                        e.Graphics.DrawString("Cmx = ", regularFont, Brushes.Black, 20, 660);
                        e.Graphics.DrawString("0.6 + 0.4 * M1x/M2x = ", italicFont, Brushes.Black, 55, 660);
                        e.Graphics.DrawString("0.6 + 0.4 * " + _wallModel.AmplifiedVariables.M1m2x[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + " = " + _wallModel.AmplifiedVariables.Cmx[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + "     (no transverse load)", regularFont, Brushes.Black, 170, 660);
                    }
                    else
                    {
                        e.Graphics.DrawString("Cmx = 1.0     (transverse load)", regularFont, Brushes.Black, 20, 660);
                    }
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("CSA Eq. 10.21", regularFont, Brushes.DarkRed, endCoord, 660, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI 10.10.6.4", regularFont, Brushes.DarkRed, endCoord, 660, stringFormat); }
                    else { e.Graphics.DrawString("ACI 6.6.4.5.3", regularFont, Brushes.DarkRed, endCoord, 660, stringFormat); }
                    // Shifts up 20, so the three-line δnsx fraction, drawn from y 700 to 740,
                    // lands at 480–520 for a one-story wall.
                    e.Graphics.TranslateTransform(0, -20);
                    // The label sits at y 708 to line up with the main fraction bar at 715. Cmx is
                    // centred at x 140 over a bar from 65 to 215. Below it, "1 - Min (0.95, "
                    // starts at 65, with a small Pu / (0.75 * Pcx) fraction centred at 172 and a
                    // ")" at 210. The whole picture reads Cmx / (1 − min(0.95, Pu / 0.75Pcx)) ≥
                    // 1.0.
                    e.Graphics.DrawString("δnsx = ", regularFont, Brushes.Black, 20, 700 + 8);
                    e.Graphics.DrawString("Cmx", italicFont, Brushes.Black, 140, 700, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(140 - 75, 700 + 15), new Point(140 + 75, 700 + 15));
                    e.Graphics.DrawString("Pu", italicFont, Brushes.Black, 140 + 32, 700 + 20, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(140, 700 + 15 + 20), new Point(140 + 65, 700 + 15 + 20));
                    e.Graphics.DrawString("0.75 * Pcx", italicFont, Brushes.Black, 140 + 32, 700 + 20 + 20, stringFormatCenter);
                    e.Graphics.DrawString("1 - Min (0.95, ", italicFont, Brushes.Black, 140 - 75, 700 + 30);
                    e.Graphics.DrawString(")", italicFont, Brushes.Black, 140 + 70, 700 + 30);
                    e.Graphics.DrawString(">= 1.0", italicFont, Brushes.Black, 140 + 85, 700 + 8);
                    // The clause label is drawn before the x shift that follows. Drawn after it,
                    // the label would land 215 pixels right of endCoord.
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("CSA Eq. 10.17", regularFont, Brushes.DarkRed, endCoord, 700 + 38, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI Eq. (10-12)", regularFont, Brushes.DarkRed, endCoord, 700 + 38, stringFormat); }
                    else { e.Graphics.DrawString("ACI Eq. (6.6.4.5.2)", regularFont, Brushes.DarkRed, endCoord, 700 + 38, stringFormat); }
                    // Moves right by 215 so the numeric copy of the fraction can reuse the same
                    // local coordinates and sit beside the symbolic one. The matching −215 shift
                    // below must stay paired with this one.
                    e.Graphics.TranslateTransform(140 + 75, 0);
                    e.Graphics.DrawString(" = ", regularFont, Brushes.Black, 20 + 25, 700 + 8);
                    e.Graphics.DrawString(_wallModel.AmplifiedVariables.Cmx[_wallModel.Calculations.Mu_MaxIndex].ToString("F2"), regularFont, Brushes.Black, 140 + 5, 700, stringFormatCenter);
                    // The numeric copy's main bar is 10 pixels longer (65 to 225), and its inner
                    // terms are centred at 177 instead of 172, to fit wider numbers such as "0.75
                    // * 1234.5".
                    e.Graphics.DrawLine(Pens.Black, new Point(140 - 75, 700 + 15), new Point(140 + 85, 700 + 15));
                    e.Graphics.DrawString(_wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1"), regularFont, Brushes.Black, 140 + 37, 700 + 20, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(140, 700 + 15 + 20), new Point(140 + 75, 700 + 15 + 20));
                    e.Graphics.DrawString("0.75 * " + _wallModel.AmplifiedVariables.Pc[_wallModel.Calculations.Mu_MaxIndex].ToString("F1"), regularFont, Brushes.Black, 140 + 37, 700 + 20 + 20, stringFormatCenter);
                    e.Graphics.DrawString("1 - Min (0.95, ", regularFont, Brushes.Black, 140 - 75, 700 + 30);
                    e.Graphics.DrawString(")", regularFont, Brushes.Black, 140 + 80, 700 + 30);
                    // The result is read from Delta_nsx, not evaluated from the drawn terms. For
                    // example, Cmx 1.00, Pu 20.0 and Pcx 200.0: 20 / 150 = 0.133, 1 − 0.133 =
                    // 0.867, and 1 / 0.867 prints as 1.15.
                    e.Graphics.DrawString(" = " + _wallModel.AmplifiedVariables.Delta_nsx[_wallModel.Calculations.Mu_MaxIndex].ToString("F2"), regularFont, Brushes.Black, 140 + 90, 700 + 8);
                    // A strict comparison: 1.15 shows "< 1.4 OK" in green, while exactly 1.40 or
                    // more shows NG in red. A NaN value also fails the comparison and lands in the
                    // NG branch.
                    if (_wallModel.AmplifiedVariables.Delta_nsx[_wallModel.Calculations.Mu_MaxIndex] < 1.4)
                    {
                        e.Graphics.DrawString(" < 1.4 ", regularFont, Brushes.Black, 140 + 130, 700 + 8);
                        e.Graphics.DrawString(" OK", regularFont, Brushes.Green, 140 + 160, 700 + 8);
                    }
                    else
                    {
                        e.Graphics.DrawString(" > 1.4 ", regularFont, Brushes.Black, 140 + 130, 700 + 8);
                        e.Graphics.DrawString(" NG", regularFont, Brushes.Red, 140 + 160, 700 + 8);
                    }
                    // Undoes the +215 shift. Without it, every later row and the design-codes
                    // block, whose final −80 assumes an x offset of 80, would be drawn 215 pixels
                    // too far right.
                    e.Graphics.TranslateTransform(-140 - 75, 0);
                    // Only the exact "us" uses the 0.6 constant; every other units value, not only
                    // "si", uses 1.5.
                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("M2x min = ", regularFont, Brushes.Black, 20, 760);
                        e.Graphics.DrawString("(0.6 + 0.03 * Thick) * Pu = ", italicFont, Brushes.Black, 75, 760);
                        // The only value on the page computed inline; it is displayed but not
                        // stored. With thickness 8.0 and Pu 20.0: 0.6 + 0.24 = 0.84, and 0.84 ×
                        // 20.0 prints "16.8".
                        e.Graphics.DrawString("(0.6 + 0.03 * " + _wallModel.Geometry.WallThickness.ToString("F1") + ") * " + _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + ((0.6 + 0.03 * _wallModel.Geometry.WallThickness) * _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex]).ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 215, 760);
                    }
                    else
                    {
                        e.Graphics.DrawString("M2x min = ", regularFont, Brushes.Black, 20, 760);
                        e.Graphics.DrawString("(1.5 + 0.03 * Thick) * Pu = ", italicFont, Brushes.Black, 75, 760);
                        // Same inline evaluation with the 1.5 constant. With thickness 200.0 and
                        // Pu 150.0: 1.5 + 6.0 = 7.5, and 7.5 × 150.0 prints "1125.0".
                        e.Graphics.DrawString("(1.5 + 0.03 * " + _wallModel.Geometry.WallThickness.ToString("F1") + ") * " + _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + ((1.5 + 0.03 * _wallModel.Geometry.WallThickness) * _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex]).ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 215, 760);
                    }
                    // The minimum-moment row has a label only for the ACI families; the CSA case
                    // draws an empty string.
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("", regularFont, Brushes.DarkRed, endCoord, 760, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI Eq. (10-17)", regularFont, Brushes.DarkRed, endCoord, 760, stringFormat); }
                    else { e.Graphics.DrawString("ACI Eq. (6.6.4.5.3a)", regularFont, Brushes.DarkRed, endCoord, 760, stringFormat); }
                    // Shifts up 20, so the Mcx row at y 800 lands at 560 for a one-story wall, two
                    // rows below the M2x minimum at 540.
                    e.Graphics.TranslateTransform(0, -20);
                    e.Graphics.DrawString("Amplified moment  Mcx = ", regularFont, Brushes.Black, 20, 800);
                    e.Graphics.DrawString("δnsx * M2x = ", italicFont, Brushes.Black, 155, 800);
                    // Mcx is shown as Delta_nsx times M2x, with the product read from Mcx. For
                    // example, 1.15 × 40.0 prints with the stored result, 46.0 if the model
                    // agrees. The M2x minimum above is not compared against M2x here.
                    e.Graphics.DrawString(_wallModel.AmplifiedVariables.Delta_nsx[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + " * " + _wallModel.AmplifiedVariables.M2x[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + _wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 225, 800);
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("CSA Eq. 10.17", regularFont, Brushes.DarkRed, endCoord, 800, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI Eq. (10-11)", regularFont, Brushes.DarkRed, endCoord, 800, stringFormat); }
                    else { e.Graphics.DrawString("ACI Eq. (6.6.4.5.1)", regularFont, Brushes.DarkRed, endCoord, 800, stringFormat); }
                }
                else
                {
                    // Masonry path. Shifts up 40, so the Icr formula at y 520 lands at 360 for a
                    // one-story wall, below the M1x/M2x row.
                    e.Graphics.TranslateTransform(0, -40);
                    // The three unit branches ("us", "si", anything else) differ only in the
                    // divisors written into the text: fy is shown as is, /10 or /1000, and frm as
                    // /1000, /10000 or /1000. The Icr and Mcr values themselves are read from the
                    // arrays at [Mu_MaxIndex, 1].
                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Icr = ", regularFont, Brushes.Black, 20, 520);
                        e.Graphics.DrawString("n * (As + Pu * Thick / (fy * 2* d)) * (d - c)² + b * c³ / 3 =", italicFont, Brushes.Black, 50, 520);
                        // The numbers line sits one row below the formula, at y 540. N prints with
                        // no decimals, areas and thickness with two, and UnitDivider with its
                        // default ToString. The result is read from Icr[Mu_MaxIndex, 1] and
                        // suffixed with In4_per_ft.
                        e.Graphics.DrawString(_wallModel.Calculations.N.ToString("F0") + " * (" + _wallModel.OutputVariables.VertWallAs_Masonry.ToString("F2") + " + " + _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.OutputVariables.BlockThickness.ToString("F2") + " / (" + _wallModel.Materials.Fy.ToString("F1") + " * 2 * " + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + ")) * (" + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + " - " + _wallModel.Calculations.C_Masonry[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + ")² + " + _wallModel.UnitsVariables.UnitDivider + " * " + _wallModel.Calculations.C_Masonry[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + "³ / 3 = " + _wallModel.Calculations.Icr[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 40, 540);
                        // Only the exact "TMS 402-16" gives TMS labels; every other MasonryCode
                        // value gets the MSJC labels. Both labels are right-aligned on the formula
                        // row at y 520.
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-30", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        else { e.Graphics.DrawString("MSJC Eq. 9-34", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        e.Graphics.DrawString("Mcr = ", regularFont, Brushes.Black, 20, 560);
                        e.Graphics.DrawString("(frm / 1000 + Pu * Spacing / b / An) * Sx =", italicFont, Brushes.Black, 50, 560);
                        // The Mcr numbers go on y 580 under the formula at 560.
                        // VertBarSpacing_Masonry prints with no decimals, and the result comes
                        // from Mcr[Mu_MaxIndex, 1].
                        e.Graphics.DrawString("(" + _wallModel.OutputVariables.Frm.ToString("F0") + " / 1000 + " + _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " / " + _wallModel.OutputVariables.An.ToString("F1") + ") * " + _wallModel.Calculations.Sx.ToString("F1") + " = " + _wallModel.Calculations.Mcr[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.K_in_per_ft, regularFont, Brushes.Black, 40, 580);
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                        else { e.Graphics.DrawString("MSJC 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                    }
                    else if (_wallModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Icr = ", regularFont, Brushes.Black, 20, 520);
                        e.Graphics.DrawString("n * (As + Pu * Thick / (fy / 10 * 2 * d)) * (d - c)² + b * c³ / 3 =", italicFont, Brushes.Black, 50, 520);
                        // The "si" form of the Icr numbers: the same terms, with "/ 10" after fy
                        // in the text only.
                        e.Graphics.DrawString(_wallModel.Calculations.N.ToString("F0") + " * (" + _wallModel.OutputVariables.VertWallAs_Masonry.ToString("F2") + " + " + _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.OutputVariables.BlockThickness.ToString("F2") + " / (" + _wallModel.Materials.Fy.ToString("F1") + " / 10 * 2 * " + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + ")) * (" + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + " - " + _wallModel.Calculations.C_Masonry[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + ")² + " + _wallModel.UnitsVariables.UnitDivider + " * " + _wallModel.Calculations.C_Masonry[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + "³ / 3 = " + _wallModel.Calculations.Icr[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 40, 540);
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-30", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        else { e.Graphics.DrawString("MSJC Eq. 9-34", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        e.Graphics.DrawString("Mcr = ", regularFont, Brushes.Black, 20, 560);
                        e.Graphics.DrawString("(frm / 10000 + Pu * Spacing / b / An) * Sx =", italicFont, Brushes.Black, 50, 560);
                        // The "si" form of the Mcr numbers shows frm divided by 10000. All other
                        // terms match the "us" line.
                        e.Graphics.DrawString("(" + _wallModel.OutputVariables.Frm.ToString("F0") + " / 10000 + " + _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " / " + _wallModel.OutputVariables.An.ToString("F1") + ") * " + _wallModel.Calculations.Sx.ToString("F1") + " = " + _wallModel.Calculations.Mcr[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.K_in_per_ft, regularFont, Brushes.Black, 40, 580);
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                        else { e.Graphics.DrawString("MSJC 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                    }
                    else
                    {
                        e.Graphics.DrawString("Icr = ", regularFont, Brushes.Black, 20, 520);
                        e.Graphics.DrawString("n * (As + Pu * Thick / (fy / 1000 * 2 * d)) * (d - c)² + b * c³ / 3 =", italicFont, Brushes.Black, 50, 520);
                        // Any units value other than "us" and "si" reaches this branch, which
                        // shows fy divided by 1000.
                        e.Graphics.DrawString(_wallModel.Calculations.N.ToString("F0") + " * (" + _wallModel.OutputVariables.VertWallAs_Masonry.ToString("F2") + " + " + _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.OutputVariables.BlockThickness.ToString("F2") + " / (" + _wallModel.Materials.Fy.ToString("F1") + " / 1000 * 2 * " + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + ")) * (" + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + " - " + _wallModel.Calculations.C_Masonry[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + ")² + " + _wallModel.UnitsVariables.UnitDivider + " * " + _wallModel.Calculations.C_Masonry[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + "³ / 3 = " + _wallModel.Calculations.Icr[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 40, 540);
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-30", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        else { e.Graphics.DrawString("MSJC Eq. 9-34", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        e.Graphics.DrawString("Mcr = ", regularFont, Brushes.Black, 20, 560);
                        e.Graphics.DrawString("(frm / 1000 + Pu * Spacing / b / An) * Sx =", italicFont, Brushes.Black, 50, 560);
                        e.Graphics.DrawString("(" + _wallModel.OutputVariables.Frm.ToString("F0") + " / 1000 + " + _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " / " + _wallModel.OutputVariables.An.ToString("F1") + ") * " + _wallModel.Calculations.Sx.ToString("F1") + " = " + _wallModel.Calculations.Mcr[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.K_in_per_ft, regularFont, Brushes.Black, 40, 580);
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                        else { e.Graphics.DrawString("MSJC 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                    }
                    // Chooses the effective inertia shown. If Mu_MaxAbs[idx, 1] is below Mcr[idx,
                    // 1], for example 30.0 against 45.0, the uncracked 0.75 × Inet line is drawn;
                    // equal or larger values take the Icr line. Either way the number after "=" is
                    // read from Ieff or Icr, not computed here.
                    if (_wallModel.Calculations.Mu_MaxAbs[_wallModel.Calculations.Mu_MaxIndex, 1] < _wallModel.Calculations.Mcr[_wallModel.Calculations.Mu_MaxIndex, 1])
                    {
                        e.Graphics.DrawString("Ieff = 0.75 * Inet = 0.75 * " + _wallModel.Calculations.Inet.ToString("F1") + " = " + _wallModel.Calculations.Ieff[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 20, 600);
                        // The reason text sits at x 300 after the longer Inet line, and at x 200
                        // in the else branch after the shorter Icr line.
                        e.Graphics.DrawString("since Mu < Mcr", regularFont, Brushes.Black, 300, 600);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ieff = Icr = " + _wallModel.Calculations.Icr[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 20, 600);
                        e.Graphics.DrawString("since Mu > Mcr", regularFont, Brushes.Black, 200, 600);
                    }
                    // One clause label serves both Ieff cases. It is drawn after the if/else so
                    // that it shows whichever branch ran.
                    if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS 9.3.5.4.3", regularFont, Brushes.DarkRed, endCoord, 600, stringFormat); }
                    else { e.Graphics.DrawString("MSJC 9.3.5.4.3", regularFont, Brushes.DarkRed, endCoord, 600, stringFormat); }

                    // Pe rows differ by units only in the Em divisor shown (none, /10, /1000).
                    // Within each units branch, the height is WallHeight for "n" and
                    // FirstStoryHeight otherwise. Kx prints with one decimal here, unlike the two
                    // decimals in the concrete Pcx line.
                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Pe = ", regularFont, Brushes.Black, 20, 620);
                        e.Graphics.DrawString("π² * Em * Ieff / (Kx * H)² = ", italicFont, Brushes.Black, 50, 620);
                        if (_wallModel.Geometry.TwoStory == "n")
                        {
                            // The result after "=" is read from Pe[Mu_MaxIndex, 1]. The height
                            // prints with two decimals and UnitDivider with its default ToString.
                            e.Graphics.DrawString("π² * " + _wallModel.OutputVariables.Em.ToString("F1") + " * " + _wallModel.Calculations.Ieff[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " / (" + _wallModel.Geometry.Kx.ToString("F1") + " * " + _wallModel.Geometry.WallHeight.ToString("F2") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.Calculations.Pe[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 620);
                        }
                        else
                        {
                            e.Graphics.DrawString("π² * " + _wallModel.OutputVariables.Em.ToString("F1") + " * " + _wallModel.Calculations.Ieff[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " / (" + _wallModel.Geometry.Kx.ToString("F1") + " * " + _wallModel.Geometry.FirstStoryHeight.ToString("F2") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.Calculations.Pe[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 620);
                        }
                    }
                    else if (_wallModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Pe = ", regularFont, Brushes.Black, 20, 620);
                        e.Graphics.DrawString("π² * Em * Ieff / (Kx * H)² = ", italicFont, Brushes.Black, 50, 620);
                        if (_wallModel.Geometry.TwoStory == "n")
                        {
                            // The "si" form inserts "/ 10" after Em in the text; the Pe value is
                            // still the stored one.
                            e.Graphics.DrawString("π² * " + _wallModel.OutputVariables.Em.ToString("F1") + " / 10 * " + _wallModel.Calculations.Ieff[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " / (" + _wallModel.Geometry.Kx.ToString("F1") + " * " + _wallModel.Geometry.WallHeight.ToString("F2") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.Calculations.Pe[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 620);
                        }
                        else
                        {
                            e.Graphics.DrawString("π² * " + _wallModel.OutputVariables.Em.ToString("F1") + " / 10 * " + _wallModel.Calculations.Ieff[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " / (" + _wallModel.Geometry.Kx.ToString("F1") + " * " + _wallModel.Geometry.FirstStoryHeight.ToString("F2") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.Calculations.Pe[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 620);
                        }
                    }
                    else
                    {
                        e.Graphics.DrawString("Pe = ", regularFont, Brushes.Black, 20, 620);
                        e.Graphics.DrawString("π² * Em * Ieff / (Kx * H)² = ", italicFont, Brushes.Black, 50, 620);
                        if (_wallModel.Geometry.TwoStory == "n")
                        {
                            // The fallback units form inserts "/ 1000" after Em, the same divisor
                            // the fallback Icr line shows for fy.
                            e.Graphics.DrawString("π² * " + _wallModel.OutputVariables.Em.ToString("F1") + " / 1000 * " + _wallModel.Calculations.Ieff[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " / (" + _wallModel.Geometry.Kx.ToString("F1") + " * " + _wallModel.Geometry.WallHeight.ToString("F2") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.Calculations.Pe[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 620);
                        }
                        else
                        {
                            e.Graphics.DrawString("π² * " + _wallModel.OutputVariables.Em.ToString("F1") + " / 1000 * " + _wallModel.Calculations.Ieff[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " / (" + _wallModel.Geometry.Kx.ToString("F1") + " * " + _wallModel.Geometry.FirstStoryHeight.ToString("F2") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.Calculations.Pe[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 620);
                        }
                    }
                    // The Pe label is drawn once after all three units branches, since it does not
                    // depend on units.
                    if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-29", regularFont, Brushes.DarkRed, endCoord, 620, stringFormat); }
                    else { e.Graphics.DrawString("MSJC Eq. 9-33", regularFont, Brushes.DarkRed, endCoord, 620, stringFormat); }

                    // Shifts up 60, so the ψ fraction at y 700 lands at 480 for a one-story wall,
                    // right after Pe at 460. The masonry path uses −60 where the concrete path
                    // uses two −20 shifts, because it has no Cmx row.
                    e.Graphics.TranslateTransform(0, -60);
                    // Draws 1 / (1 − min(1.0, Pu / Pe)) ≥ 1.0. "1" is centred at x 110 over a bar
                    // from 55 to 165, and the inner Pu over Pe fraction is centred at 140 with a
                    // bar from 125 to 155. The clamp here is 1.0, where the concrete δns uses
                    // 0.95.
                    e.Graphics.DrawString("ψ = ", regularFont, Brushes.Black, 20, 700 + 8);
                    e.Graphics.DrawString("1", italicFont, Brushes.Black, 110, 700, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(110 - 55, 700 + 15), new Point(110 + 55, 700 + 15));
                    e.Graphics.DrawString("Pu", italicFont, Brushes.Black, 110 + 30, 700 + 20, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(110 + 15, 700 + 15 + 20), new Point(110 + 45, 700 + 15 + 20));
                    e.Graphics.DrawString("Pe", italicFont, Brushes.Black, 110 + 30, 700 + 20 + 20, stringFormatCenter);
                    e.Graphics.DrawString("1 - Min (1.0, ", italicFont, Brushes.Black, 110 - 55, 700 + 30);
                    e.Graphics.DrawString(")", italicFont, Brushes.Black, 110 + 50, 700 + 30);
                    e.Graphics.DrawString(">= 1.0", italicFont, Brushes.Black, 110 + 65, 700 + 8);
                    // As in the concrete block, the clause label is drawn before the x shift, so
                    // endCoord still means the page's right edge.
                    if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-28", regularFont, Brushes.DarkRed, endCoord, 700 + 15, stringFormat); }
                    else { e.Graphics.DrawString("MSJC Eq. 9-32", regularFont, Brushes.DarkRed, endCoord, 700 + 15, stringFormat); }
                    // Moves right by 175 for the numeric copy; the matching −175 shift below must
                    // stay paired with it. The " = " at local x 35 therefore lands at 210 in the
                    // unshifted space.
                    e.Graphics.TranslateTransform(110 + 65, 0);
                    e.Graphics.DrawString(" = ", regularFont, Brushes.Black, 20 + 15, 700 + 8);
                    e.Graphics.DrawString("1", regularFont, Brushes.Black, 110, 700, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(110 - 55, 700 + 15), new Point(110 + 55, 700 + 15));
                    e.Graphics.DrawString(_wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString("F1"), regularFont, Brushes.Black, 110 + 30, 700 + 20, stringFormatCenter);
                    // The inner bar of the numeric copy is 5 pixels longer (125 to 160) so wider
                    // Pu and Pe values fit over and under it.
                    e.Graphics.DrawLine(Pens.Black, new Point(110 + 15, 700 + 15 + 20), new Point(110 + 50, 700 + 15 + 20));
                    e.Graphics.DrawString(_wallModel.Calculations.Pe[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F1"), regularFont, Brushes.Black, 110 + 30, 700 + 20 + 20, stringFormatCenter);
                    e.Graphics.DrawString("1 - Min (1.0, ", regularFont, Brushes.Black, 110 - 55, 700 + 30);
                    e.Graphics.DrawString(")", regularFont, Brushes.Black, 110 + 50, 700 + 30);
                    // ψ is read from MagnificationFactor[Mu_MaxIndex, 1]. With Pu 20.0 and Pe
                    // 100.0: 20 / 100 = 0.2, 1 − 0.2 = 0.8, and 1 / 0.8 prints as 1.25. If Pu
                    // reached Pe, the min caps the ratio at 1.0 and the denominator shown becomes
                    // zero.
                    e.Graphics.DrawString(" = " + _wallModel.Calculations.MagnificationFactor[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F2"), regularFont, Brushes.Black, 110 + 65, 700 + 8);
                    // Undoes the +175 shift before more rows are drawn, so the Mcx row and the
                    // final −80 start from the 80-pixel indent.
                    e.Graphics.TranslateTransform(-110 - 65, 0);

                    // Shifts up 40, so Mcx at y 800 lands at 540 for a one-story wall, right under
                    // the ψ fraction's bottom line at 520.
                    e.Graphics.TranslateTransform(0, -40);
                    e.Graphics.DrawString("Amplified moment  Mcx = ", regularFont, Brushes.Black, 20, 800);
                    e.Graphics.DrawString("ψ * M2x = ", italicFont, Brushes.Black, 155, 800);
                    // Shows ψ times M2x, with the product read from Mcx. For example, 1.25 × 40.0
                    // prints with the stored value, 50.0 if the model agrees.
                    e.Graphics.DrawString(_wallModel.Calculations.MagnificationFactor[_wallModel.Calculations.Mu_MaxIndex, 1].ToString("F2") + " * " + _wallModel.AmplifiedVariables.M2x[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + _wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 215, 800);
                    if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-27", regularFont, Brushes.DarkRed, endCoord, 800, stringFormat); }
                    else { e.Graphics.DrawString("MSJC Eq. 9-31", regularFont, Brushes.DarkRed, endCoord, 800, stringFormat); }
                }
            }
            else
            {
                // Second-span branch. It has no story test: the dead term is the mean of WallAxial
                // rows 2 and 3, and the other terms are the roof uniforms, as in the one-story
                // span-1 line. The total comes from Pu_Second.
                e.Graphics.DrawString("Axial load Pu = " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * " + ((_wallModel.Calculations.WallAxial[2, 1] + _wallModel.Calculations.WallAxial[3, 1]) / 2).ToString("F1") + " + " +
                    _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 1].ToString() + " * " + _wallModel.Calculations.Uniform_Live_Roof.ToString("F1") + " + " +
                    _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 2].ToString() + " * " + _wallModel.Calculations.Uniform_RoofLive_Roof.ToString("F1") + " + " +
                    _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 3].ToString() + " * " + _wallModel.Calculations.Uniform_Snow_Roof.ToString("F1") + " + " +
                    _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 4].ToString() + " * " + _wallModel.Calculations.Uniform_Wind_Roof.ToString("F1") + " + " +
                    _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 5].ToString() + " * " + _wallModel.Calculations.Uniform_Seismic_Roof.ToString("F1") + " = " +
                    _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 20, 260);
                // The mid-height moments now use WallMoment with third index 2 and the totals
                // ending in _Second. The factor-column pairing is the same as in span 1.
                e.Graphics.DrawString("Mu gravity mid = " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 1, 2].ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 1].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 2, 2].ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 2].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 3, 2].ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 3].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 4, 2].ToString("F1") + " = " +
                        _wallModel.AmplifiedVariables.BotMxGravity_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 280);
                e.Graphics.DrawString("Mu lateral mid = " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 4].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 5, 2].ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 5].ToString() + " * " + _wallModel.Calculations.WallMoment[5, 6, 2].ToString("F1") + " = " +
                        _wallModel.AmplifiedVariables.BotMxLateral_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 300);
                // The top gravity moment uses the same M_*_Roof values as span 1; only the total,
                // TopMxGravity_Second, differs.
                e.Graphics.DrawString("Mu gravity top = " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * " + _wallModel.Calculations.M_Dead_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 1].ToString() + " * " + _wallModel.Calculations.M_Live_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 2].ToString() + " * " + _wallModel.Calculations.M_RoofLive_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 3].ToString() + " * " + _wallModel.Calculations.M_Snow_Roof.ToString("F1") + " = " +
                        _wallModel.AmplifiedVariables.TopMxGravity_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 320);

                // The top lateral moment reuses the roof wind and seismic moments. Its total comes
                // from TopMxLateral_Second.
                e.Graphics.DrawString("Mu lateral top = " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 4].ToString() + " * " + _wallModel.Calculations.M_Wind_Roof.ToString("F1") + " + " +
                        _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 5].ToString() + " * " + _wallModel.Calculations.M_Seismic_Roof.ToString("F1") + " = " +
                        _wallModel.AmplifiedVariables.TopMxLateral_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 340);
                // The same −80 fold as in span 1, so the M1x/M2x rows land directly under the
                // moment rows.
                e.Graphics.TranslateTransform(0, -80);
                e.Graphics.DrawString("M1x grav = " + _wallModel.AmplifiedVariables.M1x_ns_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 440);
                e.Graphics.DrawString("M1x lat = " + _wallModel.AmplifiedVariables.M1x_s_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 180, 440);
                e.Graphics.DrawString("M2x grav = " + _wallModel.AmplifiedVariables.M2x_ns_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 340, 440);
                e.Graphics.DrawString("M2x lat = " + _wallModel.AmplifiedVariables.M2x_s_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 520, 440);
                // The split and totals come from the M1x_*_Second and M1x_Second arrays; the sum
                // is read from the model, not from adding the printed values.
                e.Graphics.DrawString("M1x = " + _wallModel.AmplifiedVariables.M1x_ns_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " + " + _wallModel.AmplifiedVariables.M1x_s_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + _wallModel.AmplifiedVariables.M1x_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 460);
                e.Graphics.DrawString("M2x = " + _wallModel.AmplifiedVariables.M2x_ns_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " + " + _wallModel.AmplifiedVariables.M2x_s_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + _wallModel.AmplifiedVariables.M2x_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet + "  (M2 is always positive)", regularFont, Brushes.Black, 220, 460);

                // Concrete path for span 2. It follows the span-1 layout and shifts row for row;
                // the differences are the _Second arrays, SecondStoryHeight, and no one/two-story
                // choice for the dead-load mean.
                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    e.Graphics.TranslateTransform(0, -40);
                    e.Graphics.DrawString("βdns = ", regularFont, Brushes.Black, 20, 520);
                    e.Graphics.DrawString(_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * P dead / Pu = ", italicFont, Brushes.Black, 55, 520);

                    // βdns always uses the mean of WallAxial rows 2 and 3 here, divided by
                    // Pu_Second. The result comes from Bdns_Second.
                    e.Graphics.DrawString(_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Calculations.Mu_MaxIndex - 1, 0].ToString() + " * " +
                        ((_wallModel.Calculations.WallAxial[2, 1] + _wallModel.Calculations.WallAxial[3, 1]) / 2).ToString("F1") + " / " +
                        _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " +
                         _wallModel.AmplifiedVariables.Bdns_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F2"), regularFont, Brushes.Black, 150, 520);
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI 10.10.6.2", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    else { e.Graphics.DrawString("ACI 6.6.4.4.4", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("β = ", regularFont, Brushes.Black, 20, 520);
                    e.Graphics.DrawString("Max (1.0, 0.9 + 0.5 * βdns² - 12 * ρv) = ", italicFont, Brushes.Black, 40, 520);
                    e.Graphics.DrawString("Max (1.0, 0.9 + 0.5 * " + _wallModel.AmplifiedVariables.Bdns_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + "² - 12 * " + _wallModel.OutputVariables.VertRho.ToString("F4") + ") = " + _wallModel.AmplifiedVariables.Beta_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F2"), regularFont, Brushes.Black, 235, 520);
                    // This β label chain tests only CSA and "ACI 318-11"; any other code gets "ACI
                    // 6.6.4.4.4". The span-1 β chain names 318-19 and 318-14 instead.
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI 10.10.6.2", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    else { e.Graphics.DrawString("ACI 6.6.4.4.4", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                    // Exactly 2 curtains takes the steel-inertia formula, as in span 1, with
                    // Bdns_Second and EI_Second.
                    if (_wallModel.Geometry.Curtains == 2)
                    {
                        e.Graphics.DrawString("EIx = ", regularFont, Brushes.Black, 20, 540);
                        e.Graphics.DrawString("(0.2 * Ec * Icx + Es * Isx) / (1 + βdns)", italicFont, Brushes.Black, 50, 540);
                        e.Graphics.DrawString("= (0.2 * " + _wallModel.OutputVariables.Ec.ToString("F0") + " * " + _wallModel.OutputVariables.InertiaGross.ToString("F0") + " + " + _wallModel.OutputVariables.Es.ToString("F0") + " * " + _wallModel.OutputVariables.SteelInertiaSum.ToString("F1") + ") / (1 + " + _wallModel.AmplifiedVariables.Bdns_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + ") = " + _wallModel.AmplifiedVariables.EI_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("E2") + " " + _wallModel.UnitsVariables.Kip + "-" + _wallModel.UnitsVariables.In2, regularFont, Brushes.Black, 40, 560);
                        if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("CSA Eq. 10.19", regularFont, Brushes.DarkRed, endCoord, 540, stringFormat); }
                        else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI Eq. (10-14)", regularFont, Brushes.DarkRed, endCoord, 540, stringFormat); }
                        else { e.Graphics.DrawString("ACI Eq. (6.6.4.4.4b)", regularFont, Brushes.DarkRed, endCoord, 540, stringFormat); }
                    }
                    else
                    {
                        e.Graphics.DrawString("EIx = ", regularFont, Brushes.Black, 20, 540);
                        e.Graphics.DrawString("Ec * Icx / β * Min (0.4, Max (0.5 - Eff Ecc / Thick) ", italicFont, Brushes.Black, 50, 540);
                        // The single-curtain numbers use Beta_Second, WeightedEccRoof and
                        // WallThickness; the result is read from EI_Second.
                        e.Graphics.DrawString("= " + _wallModel.OutputVariables.Ec.ToString("F0") + " * " + _wallModel.OutputVariables.InertiaGross.ToString("F0") + " / " + _wallModel.AmplifiedVariables.Beta_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + " * Min (0.4, Max (0.5 - " + _wallModel.OutputVariables.WeightedEccRoof.ToString("F1") + " / " + _wallModel.Geometry.WallThickness.ToString("F1") + ")) = " + _wallModel.AmplifiedVariables.EI_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("E2") + " " + _wallModel.UnitsVariables.Kip + "-" + _wallModel.UnitsVariables.In2, regularFont, Brushes.Black, 40, 560);
                        // In this single-curtain branch the labels are the same three as in the
                        // two-curtain branch above.
                        if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("CSA Eq. 10.19", regularFont, Brushes.DarkRed, endCoord, 540, stringFormat); }
                        else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI Eq. (10-14)", regularFont, Brushes.DarkRed, endCoord, 540, stringFormat); }
                        else { e.Graphics.DrawString("ACI Eq. (6.6.4.4.4b)", regularFont, Brushes.DarkRed, endCoord, 540, stringFormat); }
                    }

                    // Shifts up 40, matching span 1, so Pcx lands on the row after the EIx
                    // numbers.
                    e.Graphics.TranslateTransform(0, -40);
                    e.Graphics.DrawString("Pcx = ", regularFont, Brushes.Black, 20, 620);
                    e.Graphics.DrawString("π² * EIx / (kx * L)² = ", italicFont, Brushes.Black, 55, 620);

                    // Span 2 takes SecondStoryHeight as the length, with no story test. The result
                    // comes from Pc_Second.
                    e.Graphics.DrawString("π² * " + _wallModel.AmplifiedVariables.EI_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("E2") + " / (" + _wallModel.Geometry.Kx.ToString("F2") + " * " + _wallModel.Geometry.SecondStoryHeight.ToString("F1") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.AmplifiedVariables.Pc_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 160, 620);
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("CSA Eq. 10.18", regularFont, Brushes.DarkRed, endCoord, 620, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI Eq. (10-13)", regularFont, Brushes.DarkRed, endCoord, 620, stringFormat); }
                    else { e.Graphics.DrawString("ACI Eq. (6.6.4.4.2)", regularFont, Brushes.DarkRed, endCoord, 620, stringFormat); }
                    e.Graphics.TranslateTransform(0, -20);
                    // Only the exact "n" shows the moment-ratio formula, using M1m2x_Second and
                    // Cmx_Second; any other value prints Cmx = 1.0.
                    if (_wallModel.AmplifiedVariables.TransverseLoad == "n")
                    {
                        e.Graphics.DrawString("Cmx = ", regularFont, Brushes.Black, 20, 660);
                        e.Graphics.DrawString("0.6 + 0.4 * M1x/M2x = ", italicFont, Brushes.Black, 55, 660);
                        e.Graphics.DrawString("0.6 + 0.4 * " + _wallModel.AmplifiedVariables.M1m2x_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + " = " + _wallModel.AmplifiedVariables.Cmx_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + "     (no transverse load)", regularFont, Brushes.Black, 170, 660);
                    }
                    else
                    {
                        e.Graphics.DrawString("Cmx = 1.0     (transverse load)", regularFont, Brushes.Black, 20, 660);
                    }
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("CSA Eq. 10.21", regularFont, Brushes.DarkRed, endCoord, 660, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI 10.10.6.4", regularFont, Brushes.DarkRed, endCoord, 660, stringFormat); }
                    else { e.Graphics.DrawString("ACI 6.6.4.5.3", regularFont, Brushes.DarkRed, endCoord, 660, stringFormat); }
                    // Shifts up 20 for the δnsx fraction; its coordinates match span 1 exactly.
                    e.Graphics.TranslateTransform(0, -20);
                    e.Graphics.DrawString("δnsx = ", regularFont, Brushes.Black, 20, 700 + 8);
                    e.Graphics.DrawString("Cmx", italicFont, Brushes.Black, 140, 700, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(140 - 75, 700 + 15), new Point(140 + 75, 700 + 15));
                    e.Graphics.DrawString("Pu", italicFont, Brushes.Black, 140 + 32, 700 + 20, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(140, 700 + 15 + 20), new Point(140 + 65, 700 + 15 + 20));
                    e.Graphics.DrawString("0.75 * Pcx", italicFont, Brushes.Black, 140 + 32, 700 + 20 + 20, stringFormatCenter);
                    e.Graphics.DrawString("1 - Min (0.95, ", italicFont, Brushes.Black, 140 - 75, 700 + 30);
                    e.Graphics.DrawString(")", italicFont, Brushes.Black, 140 + 70, 700 + 30);
                    e.Graphics.DrawString(">= 1.0", italicFont, Brushes.Black, 140 + 85, 700 + 8);
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("CSA Eq. 10.17", regularFont, Brushes.DarkRed, endCoord, 700 + 38, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI Eq. (10-12)", regularFont, Brushes.DarkRed, endCoord, 700 + 38, stringFormat); }
                    else { e.Graphics.DrawString("ACI Eq. (6.6.4.5.2)", regularFont, Brushes.DarkRed, endCoord, 700 + 38, stringFormat); }
                    // The +215 shift for the numeric copy. The −215 below has to stay matched with
                    // it.
                    e.Graphics.TranslateTransform(140 + 75, 0);
                    e.Graphics.DrawString(" = ", regularFont, Brushes.Black, 20 + 25, 700 + 8);
                    e.Graphics.DrawString(_wallModel.AmplifiedVariables.Cmx_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F2"), regularFont, Brushes.Black, 140 + 5, 700, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(140 - 75, 700 + 15), new Point(140 + 85, 700 + 15));
                    e.Graphics.DrawString(_wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1"), regularFont, Brushes.Black, 140 + 37, 700 + 20, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(140, 700 + 15 + 20), new Point(140 + 75, 700 + 15 + 20));
                    e.Graphics.DrawString("0.75 * " + _wallModel.AmplifiedVariables.Pc_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1"), regularFont, Brushes.Black, 140 + 37, 700 + 20 + 20, stringFormatCenter);
                    e.Graphics.DrawString("1 - Min (0.95, ", regularFont, Brushes.Black, 140 - 75, 700 + 30);
                    e.Graphics.DrawString(")", regularFont, Brushes.Black, 140 + 80, 700 + 30);
                    // Reads Delta_nsx_Second. The 1.4 test below uses the same strict comparison
                    // as span 1, so 1.40 shows NG.
                    e.Graphics.DrawString(" = " + _wallModel.AmplifiedVariables.Delta_nsx_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F2"), regularFont, Brushes.Black, 140 + 90, 700 + 8);
                    if (_wallModel.AmplifiedVariables.Delta_nsx_Second[_wallModel.Calculations.Mu_MaxIndex] < 1.4)
                    {
                        e.Graphics.DrawString(" < 1.4 ", regularFont, Brushes.Black, 140 + 130, 700 + 8);
                        e.Graphics.DrawString(" OK", regularFont, Brushes.Green, 140 + 160, 700 + 8);
                    }
                    else
                    {
                        e.Graphics.DrawString(" > 1.4 ", regularFont, Brushes.Black, 140 + 130, 700 + 8);
                        e.Graphics.DrawString(" NG", regularFont, Brushes.Red, 140 + 160, 700 + 8);
                    }
                    // Undoes the +215 shift so later rows and the final −80 line up with the
                    // 80-pixel indent.
                    e.Graphics.TranslateTransform(-140 - 75, 0);
                    // The exact "us" uses 0.6, and anything else uses 1.5, now multiplied by
                    // Pu_Second. With thickness 8.0 and Pu_Second 20.0 the text ends "= 16.8".
                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("M2x min = ", regularFont, Brushes.Black, 20, 760);
                        e.Graphics.DrawString("(0.6 + 0.03 * Thick) * Pu = ", italicFont, Brushes.Black, 75, 760);
                        e.Graphics.DrawString("(0.6 + 0.03 * " + _wallModel.Geometry.WallThickness.ToString("F1") + ") * " + _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + ((0.6 + 0.03 * _wallModel.Geometry.WallThickness) * _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex]).ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 215, 760);
                    }
                    else
                    {
                        e.Graphics.DrawString("M2x min = ", regularFont, Brushes.Black, 20, 760);
                        e.Graphics.DrawString("(1.5 + 0.03 * Thick) * Pu = ", italicFont, Brushes.Black, 75, 760);
                        e.Graphics.DrawString("(1.5 + 0.03 * " + _wallModel.Geometry.WallThickness.ToString("F1") + ") * " + _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + ((1.5 + 0.03 * _wallModel.Geometry.WallThickness) * _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex]).ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 215, 760);
                    }
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("", regularFont, Brushes.DarkRed, endCoord, 760, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI Eq. (10-17)", regularFont, Brushes.DarkRed, endCoord, 760, stringFormat); }
                    else { e.Graphics.DrawString("ACI Eq. (6.6.4.5.3a)", regularFont, Brushes.DarkRed, endCoord, 760, stringFormat); }
                    // Shifts up 20, so Mcx lands two rows below the M2x minimum, as in span 1.
                    e.Graphics.TranslateTransform(0, -20);
                    e.Graphics.DrawString("Amplified moment  Mcx = ", regularFont, Brushes.Black, 20, 800);
                    e.Graphics.DrawString("δnsx * M2x = ", italicFont, Brushes.Black, 155, 800);
                    // Shows Delta_nsx_Second times M2x_Second, with the product read from
                    // Mcx_Second.
                    e.Graphics.DrawString(_wallModel.AmplifiedVariables.Delta_nsx_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F2") + " * " + _wallModel.AmplifiedVariables.M2x_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + _wallModel.AmplifiedVariables.Mcx_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 225, 800);
                    if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") { e.Graphics.DrawString("CSA Eq. 10.17", regularFont, Brushes.DarkRed, endCoord, 800, stringFormat); }
                    else if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11") { e.Graphics.DrawString("ACI Eq. (10-11)", regularFont, Brushes.DarkRed, endCoord, 800, stringFormat); }
                    else { e.Graphics.DrawString("ACI Eq. (6.6.4.5.1)", regularFont, Brushes.DarkRed, endCoord, 800, stringFormat); }
                }
                else
                {
                    // Masonry path for span 2. The rows match span 1, but every two-dimensional
                    // array uses column 2, and the neutral-axis term comes from C_Masonry_Second.
                    e.Graphics.TranslateTransform(0, -40);
                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Icr = ", regularFont, Brushes.Black, 20, 520);
                        e.Graphics.DrawString("n * (As + Pu * Thick / (fy * 2 * d)) * (d - c)² + b * c³ / 3 =", italicFont, Brushes.Black, 50, 520);
                        // Index 2 in Icr selects span 2. Pu_Second replaces Pu in the axial term
                        // shown.
                        e.Graphics.DrawString(_wallModel.Calculations.N.ToString("F0") + " * (" + _wallModel.OutputVariables.VertWallAs_Masonry.ToString("F2") + " + " + _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.OutputVariables.BlockThickness.ToString("F2") + " / (" + _wallModel.Materials.Fy.ToString("F1") + " * 2 * " + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + ")) * (" + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + " - " + _wallModel.Calculations.C_Masonry_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + ")² + " + _wallModel.UnitsVariables.UnitDivider + " * " + _wallModel.Calculations.C_Masonry_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + "³ / 3 = " + _wallModel.Calculations.Icr[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 40, 540);
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-30", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        else { e.Graphics.DrawString("MSJC Eq. 9-34", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        e.Graphics.DrawString("Mcr = ", regularFont, Brushes.Black, 20, 560);
                        e.Graphics.DrawString("(frm / 1000 + Pu * Spacing / b / An) * Sx =", italicFont, Brushes.Black, 50, 560);
                        // The Mcr numbers for span 2 use Pu_Second and Mcr[Mu_MaxIndex, 2].
                        e.Graphics.DrawString("(" + _wallModel.OutputVariables.Frm.ToString("F0") + " / 1000 + " + _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " / " + _wallModel.OutputVariables.An.ToString("F1") + ") * " + _wallModel.Calculations.Sx.ToString("F1") + " = " + _wallModel.Calculations.Mcr[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " " + _wallModel.UnitsVariables.K_in_per_ft, regularFont, Brushes.Black, 40, 580);
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                        else { e.Graphics.DrawString("MSJC 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                    }
                    else if (_wallModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Icr = ", regularFont, Brushes.Black, 20, 520);
                        e.Graphics.DrawString("n * (As + Pu * Thick / (fy / 10 * 2 * d)) * (d - c)² + b * c³ / 3 =", italicFont, Brushes.Black, 50, 520);
                        // The "si" form of the span-2 Icr numbers, with "/ 10" after fy in the
                        // text.
                        e.Graphics.DrawString(_wallModel.Calculations.N.ToString("F0") + " * (" + _wallModel.OutputVariables.VertWallAs_Masonry.ToString("F2") + " + " + _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.OutputVariables.BlockThickness.ToString("F2") + " / (" + _wallModel.Materials.Fy.ToString("F1") + " / 10 * 2 * " + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + ")) * (" + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + " - " + _wallModel.Calculations.C_Masonry_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + ")² + " + _wallModel.UnitsVariables.UnitDivider + " * " + _wallModel.Calculations.C_Masonry_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + "³ / 3 = " + _wallModel.Calculations.Icr[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 40, 540);
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-30", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        else { e.Graphics.DrawString("MSJC Eq. 9-34", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        e.Graphics.DrawString("Mcr = ", regularFont, Brushes.Black, 20, 560);
                        e.Graphics.DrawString("(frm / 10000 + Pu * Spacing / b / An) * Sx =", italicFont, Brushes.Black, 50, 560);
                        e.Graphics.DrawString("(" + _wallModel.OutputVariables.Frm.ToString("F0") + " / 10000 + " + _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " / " + _wallModel.OutputVariables.An.ToString("F1") + ") * " + _wallModel.Calculations.Sx.ToString("F1") + " = " + _wallModel.Calculations.Mcr[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " " + _wallModel.UnitsVariables.K_in_per_ft, regularFont, Brushes.Black, 40, 580);
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                        else { e.Graphics.DrawString("MSJC 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                    }
                    else
                    {
                        e.Graphics.DrawString("Icr = ", regularFont, Brushes.Black, 20, 520);
                        e.Graphics.DrawString("n * (As + Pu * Thick / (fy / 1000 * 2 * d)) * (d - c)² + b * c³ / 3 =", italicFont, Brushes.Black, 50, 520);
                        // The fallback units form of the span-2 Icr numbers, with "/ 1000" after
                        // fy.
                        e.Graphics.DrawString(_wallModel.Calculations.N.ToString("F0") + " * (" + _wallModel.OutputVariables.VertWallAs_Masonry.ToString("F2") + " + " + _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.OutputVariables.BlockThickness.ToString("F2") + " / (" + _wallModel.Materials.Fy.ToString("F1") + " / 1000 * 2 * " + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + ")) * (" + _wallModel.OutputVariables.BarDepth_Masonry.ToString("F1") + " - " + _wallModel.Calculations.C_Masonry_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + ")² + " + _wallModel.UnitsVariables.UnitDivider + " * " + _wallModel.Calculations.C_Masonry_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + "³ / 3 = " + _wallModel.Calculations.Icr[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 40, 540);
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-30", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        else { e.Graphics.DrawString("MSJC Eq. 9-34", regularFont, Brushes.DarkRed, endCoord, 520, stringFormat); }
                        e.Graphics.DrawString("Mcr = ", regularFont, Brushes.Black, 20, 560);
                        e.Graphics.DrawString("(frm / 1000 + Pu * Spacing / b / An) * Sx =", italicFont, Brushes.Black, 50, 560);
                        e.Graphics.DrawString("(" + _wallModel.OutputVariables.Frm.ToString("F0") + " / 1000 + " + _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " * " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " / " + _wallModel.OutputVariables.An.ToString("F1") + ") * " + _wallModel.Calculations.Sx.ToString("F1") + " = " + _wallModel.Calculations.Mcr[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " " + _wallModel.UnitsVariables.K_in_per_ft, regularFont, Brushes.Black, 40, 580);
                        if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                        else { e.Graphics.DrawString("MSJC 9.3.5.4.4", regularFont, Brushes.DarkRed, endCoord, 560, stringFormat); }
                    }
                    // Same rule as span 1, on column 2: below Mcr shows 0.75 × Inet, and equal or
                    // above shows Icr. Inet is a single value, shared by both spans' text.
                    if (_wallModel.Calculations.Mu_MaxAbs[_wallModel.Calculations.Mu_MaxIndex, 2] < _wallModel.Calculations.Mcr[_wallModel.Calculations.Mu_MaxIndex, 2])
                    {
                        e.Graphics.DrawString("Ieff = 0.75 * Inet = 0.75 * " + _wallModel.Calculations.Inet.ToString("F1") + " = " + _wallModel.Calculations.Ieff[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 20, 600);
                        e.Graphics.DrawString("since Mu < Mcr", regularFont, Brushes.Black, 300, 600);
                    }
                    else
                    {
                        e.Graphics.DrawString("Ieff = Icr = " + _wallModel.Calculations.Icr[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " " + _wallModel.UnitsVariables.In4_per_ft, regularFont, Brushes.Black, 20, 600);
                        e.Graphics.DrawString("since Mu > Mcr", regularFont, Brushes.Black, 200, 600);
                    }
                    if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS 9.3.5.4.3", regularFont, Brushes.DarkRed, endCoord, 600, stringFormat); }
                    else { e.Graphics.DrawString("MSJC 9.3.5.4.3", regularFont, Brushes.DarkRed, endCoord, 600, stringFormat); }

                    // Span 2 uses SecondStoryHeight in all three units forms, with no story test.
                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        e.Graphics.DrawString("Pe = ", regularFont, Brushes.Black, 20, 620);
                        e.Graphics.DrawString("π² * Em * Ieff / (Kx * H)² = ", italicFont, Brushes.Black, 50, 620);
                        e.Graphics.DrawString("π² * " + _wallModel.OutputVariables.Em.ToString("F1") + " * " + _wallModel.Calculations.Ieff[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " / (" + _wallModel.Geometry.Kx.ToString("F1") + " * " + _wallModel.Geometry.SecondStoryHeight.ToString("F2") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.Calculations.Pe[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 620);
                    }
                    else if (_wallModel.UnitsVariables.Units == "si")
                    {
                        e.Graphics.DrawString("Pe = ", regularFont, Brushes.Black, 20, 620);
                        e.Graphics.DrawString("π² * Em * Ieff / (Kx * H)² = ", italicFont, Brushes.Black, 50, 620);
                        // Shows Em divided by 10 for "si"; the result is Pe[Mu_MaxIndex, 2].
                        e.Graphics.DrawString("π² * " + _wallModel.OutputVariables.Em.ToString("F1") + " / 10 * " + _wallModel.Calculations.Ieff[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " / (" + _wallModel.Geometry.Kx.ToString("F1") + " * " + _wallModel.Geometry.SecondStoryHeight.ToString("F2") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.Calculations.Pe[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 620);
                    }
                    else
                    {
                        e.Graphics.DrawString("Pe = ", regularFont, Brushes.Black, 20, 620);
                        e.Graphics.DrawString("π² * Em * Ieff / (Kx * H)² = ", italicFont, Brushes.Black, 50, 620);
                        e.Graphics.DrawString("π² * " + _wallModel.OutputVariables.Em.ToString("F1") + " / 1000 * " + _wallModel.Calculations.Ieff[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " / (" + _wallModel.Geometry.Kx.ToString("F1") + " * " + _wallModel.Geometry.SecondStoryHeight.ToString("F2") + " * " + _wallModel.UnitsVariables.UnitDivider + ")² = " + _wallModel.Calculations.Pe[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1") + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 620);
                    }
                    if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-29", regularFont, Brushes.DarkRed, endCoord, 620, stringFormat); }
                    else { e.Graphics.DrawString("MSJC Eq. 9-33", regularFont, Brushes.DarkRed, endCoord, 620, stringFormat); }

                    // Shifts up 60 for the ψ fraction, the same offset as in span 1.
                    e.Graphics.TranslateTransform(0, -60);
                    e.Graphics.DrawString("ψ = ", regularFont, Brushes.Black, 20, 700 + 8);
                    e.Graphics.DrawString("1", italicFont, Brushes.Black, 110, 700, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(110 - 55, 700 + 15), new Point(110 + 55, 700 + 15));
                    e.Graphics.DrawString("Pu", italicFont, Brushes.Black, 110 + 30, 700 + 20, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(110 + 15, 700 + 15 + 20), new Point(110 + 45, 700 + 15 + 20));
                    e.Graphics.DrawString("Pe", italicFont, Brushes.Black, 110 + 30, 700 + 20 + 20, stringFormatCenter);
                    e.Graphics.DrawString("1 - Min (1.0, ", italicFont, Brushes.Black, 110 - 55, 700 + 30);
                    e.Graphics.DrawString(")", italicFont, Brushes.Black, 110 + 50, 700 + 30);
                    e.Graphics.DrawString(">= 1.0", italicFont, Brushes.Black, 110 + 65, 700 + 8);
                    if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-28", regularFont, Brushes.DarkRed, endCoord, 700 + 15, stringFormat); }
                    else { e.Graphics.DrawString("MSJC Eq. 9-32", regularFont, Brushes.DarkRed, endCoord, 700 + 15, stringFormat); }
                    // The +175 shift for the numeric copy; it is undone two steps below.
                    e.Graphics.TranslateTransform(110 + 65, 0);
                    e.Graphics.DrawString(" = ", regularFont, Brushes.Black, 20 + 15, 700 + 8);
                    e.Graphics.DrawString("1", regularFont, Brushes.Black, 110, 700, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(110 - 55, 700 + 15), new Point(110 + 55, 700 + 15));
                    e.Graphics.DrawString(_wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1"), regularFont, Brushes.Black, 110 + 30, 700 + 20, stringFormatCenter);
                    e.Graphics.DrawLine(Pens.Black, new Point(110 + 15, 700 + 15 + 20), new Point(110 + 50, 700 + 15 + 20));
                    e.Graphics.DrawString(_wallModel.Calculations.Pe[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F1"), regularFont, Brushes.Black, 110 + 30, 700 + 20 + 20, stringFormatCenter);
                    e.Graphics.DrawString("1 - Min (1.0, ", regularFont, Brushes.Black, 110 - 55, 700 + 30);
                    e.Graphics.DrawString(")", regularFont, Brushes.Black, 110 + 50, 700 + 30);
                    // Reads MagnificationFactor[Mu_MaxIndex, 2]. With Pu_Second 30.0 and Pe 150.0:
                    // 1 / (1 − 0.2) prints as 1.25.
                    e.Graphics.DrawString(" = " + _wallModel.Calculations.MagnificationFactor[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F2"), regularFont, Brushes.Black, 110 + 65, 700 + 8);
                    e.Graphics.TranslateTransform(-110 - 65, 0);

                    // Shifts up 40 so Mcx sits under the ψ fraction.
                    e.Graphics.TranslateTransform(0, -40);
                    e.Graphics.DrawString("Amplified moment  Mcx = ", regularFont, Brushes.Black, 20, 800);
                    e.Graphics.DrawString("ψ * M2x = ", italicFont, Brushes.Black, 155, 800);
                    // Shows ψ times M2x_Second, with the product read from Mcx_Second.
                    e.Graphics.DrawString(_wallModel.Calculations.MagnificationFactor[_wallModel.Calculations.Mu_MaxIndex, 2].ToString("F2") + " * " + _wallModel.AmplifiedVariables.M2x_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " = " + _wallModel.AmplifiedVariables.Mcx_Second[_wallModel.Calculations.Mu_MaxIndex].ToString("F1") + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 215, 800);
                    if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16") { e.Graphics.DrawString("TMS Eq. 9-27", regularFont, Brushes.DarkRed, endCoord, 800, stringFormat); }
                    else { e.Graphics.DrawString("MSJC Eq. 9-31", regularFont, Brushes.DarkRed, endCoord, 800, stringFormat); }
                }
            }
            // −80 cancels the body's indent, so the design-codes block uses x from the entry
            // origin. The +840 adds to the net y offset of whichever path ran. A one-story wall
            // ends at −240 on the concrete path and −260 on the masonry path, so the heading at y
            // 20 lands at 620 or 600. A two-story wall adds 180 to both.
            e.Graphics.TranslateTransform(-80, 840);
            // The heading is centred at x 250 with a double underline from 100 to 400, drawn at y
            // 35 and 37.
            e.Graphics.DrawString("DESIGN CODES", boldFont, Brushes.Green, 250, 20, stringFormatCenter);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));
            // The design-codes block uses the same exact "Concrete" test as the body. Other
            // materials print the masonry code.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                e.Graphics.DrawString("Concrete Design  ..................", regularFont, Brushes.Black, 100, 40);
                e.Graphics.DrawString(_wallModel.CriteriaVariables.ConcreteCode, regularFont, Brushes.Blue, 320, 40);
            }
            else
            {
                e.Graphics.DrawString("Masonry Design  ...................", regularFont, Brushes.Black, 100, 40);
                e.Graphics.DrawString(_wallModel.CriteriaVariables.MasonryCode, regularFont, Brushes.Blue, 320, 40);
                // Masonry walls with any opening polygons also list the concrete code, presumably
                // because openings involve concrete design. The +20 shift lets it reuse y 40 and
                // is never undone, so the Load Combinations line at y 60 lands at 80. Polygons
                // must not be null, since Count is read.
                if (_wallModel.Openings.Polygons.Count > 0)
                {
                    e.Graphics.TranslateTransform(0, 20);
                    e.Graphics.DrawString("Concrete Design  ..................", regularFont, Brushes.Black, 100, 40);
                    e.Graphics.DrawString(_wallModel.CriteriaVariables.ConcreteCode, regularFont, Brushes.Blue, 320, 40);
                }
            }
            // The last row of the block: the combinations code in blue at x 320, aligned with the
            // code names above.
            e.Graphics.DrawString("Load Combinations  ..............", regularFont, Brushes.Black, 100, 60);
            e.Graphics.DrawString(_wallModel.CriteriaVariables.CombinationsCode, regularFont, Brushes.Blue, 320, 60);

            // Footer receives the same Graphics and the page counter by ref. Whatever value it
            // leaves in page is replaced by 3 two lines later.
            Footer(e, _wallModel, ref page);

            // HasMorePages = true makes the PrintDocument raise PrintPage again. The caller's page
            // variable becomes 3 for that next event.
            e.HasMorePages = true;
            page = 3;
            // Disposes the event's Graphics. No drawing may follow this line in this method, and
            // nothing later may use e.Graphics for this page.
            e.Graphics.Dispose();
        }
    }
}
