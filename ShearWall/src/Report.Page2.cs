/*
 * Draws one printed report page onto the print event's Graphics: a table of interaction-diagram
 * points, a column-strength check with an OK or NG verdict per row, the scaled interaction, plan
 * and boundary images, a biaxial diagram when loads are biaxial, and the footer. Each block is
 * placed by TranslateTransform offsets chosen from "y"/"n" string flags on the model (SlenderCol,
 * SecondOrder, BiaxialColumn, PreCombined, Sway_X). The transform is reset between most blocks, so
 * each one works out its position from the page origin. Values come from the model's output fields
 * and are formatted with F1 or F2, while ϕPn, ϕMn, the Mu/ϕMn ratio and the verdict are computed
 * here. The method then settles totalPages, page and HasMorePages before disposing the Graphics.
 */
using System;
using System.Drawing;

namespace ShearWall
{
    internal partial class Report : ShearWall
    {
        /// <summary>
        /// This prints report page 2, which contains the interaction-point table, the
        /// column-strength check, the diagram images and the footer. The fonts and pen created here
        /// are not disposed in this method.
        /// </summary>
        public void Page2(System.Drawing.Printing.PrintPageEventArgs e)
        {
            //VERTICAL PRINT FORMAT
            StringFormat drawFormatCenter = new StringFormat { Alignment = StringAlignment.Center };

            // Arial 10 carries all table text and Arial 10 bold the green section headings.
            Font drawFontArial10 = new Font("Arial", 10);
            Font drawFontArial10Bold = new Font("Arial", 10, FontStyle.Bold);
            // The 7-point regular font prints only the circled combination numbers, and the bold
            // one prints only the biaxial caption.
            Font drawFontSans7 = new Font("Microsoft Sans Serif", 7);
            Font drawFontSans7Bold = new Font("Microsoft Sans Serif", 7, FontStyle.Bold);
            // This pen draws only the small circle around each combination number in the
            // multi-combination table.
            Pen darkRedPen = new Pen(Color.DarkRed);

            // The page is positioned by stacking TranslateTransform offsets chosen from the
            // slender, second-order, biaxial and precombined flags. These offsets must match how
            // far page 1 and this page's own sections grew, so changing one block's offset moves
            // everything drawn after it until the next reset.
            if (_shearWallModel.OutputVariables.SlenderCol == "y" && _shearWallModel.Loads.SecondOrder == "n" && _shearWallModel.Loads.BiaxialColumn == "y" && _shearWallModel.Loads.PreCombined == "n")
            {
                // This case also matches the PreCombined else-if below, which adds 180, so the
                // total is 540 and the heading drawn at y 20 lands at 560.
                e.Graphics.TranslateTransform(0, 360);
            }

            // Both branches of a Sway_X test below apply the same offset where the numbers are
            // equal; the split only matters where they differ.
            if (_shearWallModel.OutputVariables.SlenderCol == "n" || _shearWallModel.Loads.SecondOrder == "y")
            {
                // Non-slender or second-order runs get the largest offsets: 1540 with separate
                // combinations and 1420 with precombined loads, which puts the heading at 1560 or
                // 1440.
                if (_shearWallModel.Loads.PreCombined == "n") e.Graphics.TranslateTransform(0, 1200 + 340);
                else e.Graphics.TranslateTransform(0, 1120 + 300);
            }
            else if (_shearWallModel.Loads.PreCombined == "n")
            {
                    // Slender first-order runs with separate combinations shift by 180, so the
                    // heading lands at y 200, or at 560 when the 360 above also applied.
                    if (_shearWallModel.Geometry.Sway_X == "n") e.Graphics.TranslateTransform(0, 180);
                    else e.Graphics.TranslateTransform(0, 180);
            }
            else
            {
                // Only slender, first-order, precombined runs reach this branch, and the heading
                // sits at 1560 or 1580 depending on Sway_X.
                if (_shearWallModel.Geometry.Sway_X == "n") e.Graphics.TranslateTransform(0, 1540);
                else e.Graphics.TranslateTransform(0, 1560);
            }
            

            //***********************
            //INTERACTION DIAGRAM
            //***********************
            e.Graphics.DrawString("INTERACTION DIAGRAM", drawFontArial10Bold, Brushes.Green, 425, 20, drawFormatCenter);

            // Two rules 2 units apart form a double underline from x 100 to 750, the width of the
            // table below.
            e.Graphics.DrawLine(Pens.Black, new Point(100, +35), new Point(750, +35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, +37), new Point(750, +37));

            // Shifting up 200 lets the table rows use y values from 240 onward while the heading
            // sat at 20; the net offset of the table is therefore the block offset minus 200.
            e.Graphics.TranslateTransform(0, -200);

            // Row labels are centered at x 180, and the value columns that follow are centered 70
            // units apart, from 290 to 710. The header sits at 250 so that it lines up with the
            // two-line headers at 240 and 256.
            e.Graphics.DrawString("Condition", drawFontArial10, Brushes.DarkRed, 180, 250, drawFormatCenter);
            // This rule separates the headers from the eight condition rows, which run from y 280
            // to 420 in steps of 20.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));

            e.Graphics.DrawString("Pure Compression", drawFontArial10, Brushes.DarkRed, 180, 280, drawFormatCenter);
            e.Graphics.DrawString("Max. Usable Axial", drawFontArial10, Brushes.DarkRed, 180, 300, drawFormatCenter);
            e.Graphics.DrawString("Zero Steel Stress", drawFontArial10, Brushes.DarkRed, 180, 320, drawFormatCenter);
            e.Graphics.DrawString("Steel Stress = 0.5 fy", drawFontArial10, Brushes.DarkRed, 180, 340, drawFormatCenter);
            e.Graphics.DrawString("Balanced Condition", drawFontArial10, Brushes.DarkRed, 180, 360, drawFormatCenter);
            // Only the exact text "ACI 318-19" selects the first label, and any other value, null
            // included, gets the fixed 0.005 label. Either label heads the same row, which prints
            // the Es005 fields whatever the code is.
            if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                e.Graphics.DrawString("Steel Strain fy / Es + 0.005", drawFontArial10, Brushes.DarkRed, 180, 380, drawFormatCenter);
            }
            else
            {
                e.Graphics.DrawString("Steel Strain = 0.005", drawFontArial10, Brushes.DarkRed, 180, 380, drawFormatCenter);
            }
            e.Graphics.DrawString("Pure Bending", drawFontArial10, Brushes.DarkRed, 180, 400, drawFormatCenter);
            e.Graphics.DrawString("Pure Tension", drawFontArial10, Brushes.DarkRed, 180, 420, drawFormatCenter);

            // The k column uses two decimals, while every force and moment column uses one.
            e.Graphics.DrawString("k =", drawFontArial10, Brushes.DarkRed, 290, 240, drawFormatCenter);
            e.Graphics.DrawString("c/d", drawFontArial10, Brushes.DarkRed, 290, 257, drawFormatCenter);
            e.Graphics.DrawString("Inf.", drawFontArial10, Brushes.Black, 290, 280, drawFormatCenter);
            // The y value of each call ties it to a condition row; for example K_fs05 at 340 sits
            // beside "Steel Stress = 0.5 fy".
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_P08.ToString("F2"), drawFontArial10, Brushes.Black, 290, 300, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_fs0.ToString("F2"), drawFontArial10, Brushes.Black, 290, 320, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_fs05.ToString("F2"), drawFontArial10, Brushes.Black, 290, 340, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_Balanced.ToString("F2"), drawFontArial10, Brushes.Black, 290, 360, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_Es005.ToString("F2"), drawFontArial10, Brushes.Black, 290, 380, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_P0.ToString("F2"), drawFontArial10, Brushes.Black, 290, 400, drawFormatCenter);
            // Pure tension has k fixed at 0.00, and pure compression is shown as "Inf." instead of
            // a number.
            e.Graphics.DrawString(0.ToString("F2"), drawFontArial10, Brushes.Black, 290, 420, drawFormatCenter);

            e.Graphics.DrawString("Steel Fs", drawFontArial10, Brushes.DarkRed, 360, 240, drawFormatCenter);
            // Unit text from UnitsVariables is wrapped in parentheses and forms the second header
            // line under each force column.
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", drawFontArial10, Brushes.DarkRed, 360, 256, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_Po.ToString("F1"), drawFontArial10, Brushes.Black, 360, 280, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_P08.ToString("F1"), drawFontArial10, Brushes.Black, 360, 300, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_fs0.ToString("F1"), drawFontArial10, Brushes.Black, 360, 320, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_fs05.ToString("F1"), drawFontArial10, Brushes.Black, 360, 340, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_Balanced.ToString("F1"), drawFontArial10, Brushes.Black, 360, 360, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_Es005.ToString("F1"), drawFontArial10, Brushes.Black, 360, 380, drawFormatCenter);
            // Rows with no steel force or no moment at a given condition are printed as literal
            // zeros instead of model values.
            e.Graphics.DrawString(0.ToString("F1"), drawFontArial10, Brushes.Black, 360, 400, drawFormatCenter);
            // The pure tension row shows Pn_tension in the steel force column, the same value that
            // appears again in the Pn column at y 420.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_tension.ToString("F1"), drawFontArial10, Brushes.Black, 360, 420, drawFormatCenter);

            e.Graphics.DrawString("Steel Ms", drawFontArial10, Brushes.DarkRed, 430, 240, drawFormatCenter);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", drawFontArial10, Brushes.DarkRed, 430, 256, drawFormatCenter);
            // Steel moment is a literal 0.0 in the first and last rows (280 and 420), and only the
            // six middle rows read model values.
            e.Graphics.DrawString(0.ToString("F1"), drawFontArial10, Brushes.Black, 430, 280, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_P08.ToString("F1"), drawFontArial10, Brushes.Black, 430, 300, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_fs0.ToString("F1"), drawFontArial10, Brushes.Black, 430, 320, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_fs05.ToString("F1"), drawFontArial10, Brushes.Black, 430, 340, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_Balanced.ToString("F1"), drawFontArial10, Brushes.Black, 430, 360, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_Es005.ToString("F1"), drawFontArial10, Brushes.Black, 430, 380, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_P0.ToString("F1"), drawFontArial10, Brushes.Black, 430, 400, drawFormatCenter);
            e.Graphics.DrawString(0.ToString("F1"), drawFontArial10, Brushes.Black, 430, 420, drawFormatCenter);

            e.Graphics.DrawString("Conc Fc", drawFontArial10, Brushes.DarkRed, 500, 240, drawFormatCenter);
            // Concrete force uses the same kip unit label as steel force, taken from the same
            // UnitsVariables field.
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", drawFontArial10, Brushes.DarkRed, 500, 256, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_Po.ToString("F1"), drawFontArial10, Brushes.Black, 500, 280, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_P08.ToString("F1"), drawFontArial10, Brushes.Black, 500, 300, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_fs0.ToString("F1"), drawFontArial10, Brushes.Black, 500, 320, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_fs05.ToString("F1"), drawFontArial10, Brushes.Black, 500, 340, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_Balanced.ToString("F1"), drawFontArial10, Brushes.Black, 500, 360, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_Es005.ToString("F1"), drawFontArial10, Brushes.Black, 500, 380, drawFormatCenter);
            // Concrete force is 0.0 in both the pure bending and the pure tension rows.
            e.Graphics.DrawString(0.ToString("F1"), drawFontArial10, Brushes.Black, 500, 400, drawFormatCenter);
            e.Graphics.DrawString(0.ToString("F1"), drawFontArial10, Brushes.Black, 500, 420, drawFormatCenter);

            e.Graphics.DrawString("Conc Mc", drawFontArial10, Brushes.DarkRed, 570, 240, drawFormatCenter);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", drawFontArial10, Brushes.DarkRed, 570, 256, drawFormatCenter);
            // Concrete moment, like steel moment, is fixed at 0.0 in the first and last rows.
            e.Graphics.DrawString(0.ToString("F1"), drawFontArial10, Brushes.Black, 570, 280, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_P08.ToString("F1"), drawFontArial10, Brushes.Black, 570, 300, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_fs0.ToString("F1"), drawFontArial10, Brushes.Black, 570, 320, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_fs05.ToString("F1"), drawFontArial10, Brushes.Black, 570, 340, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_Balanced.ToString("F1"), drawFontArial10, Brushes.Black, 570, 360, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_Es005.ToString("F1"), drawFontArial10, Brushes.Black, 570, 380, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_P0.ToString("F1"), drawFontArial10, Brushes.Black, 570, 400, drawFormatCenter);
            e.Graphics.DrawString(0.ToString("F1"), drawFontArial10, Brushes.Black, 570, 420, drawFormatCenter);

            e.Graphics.DrawString("Pn", drawFontArial10, Brushes.DarkRed, 640, 240, drawFormatCenter);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", drawFontArial10, Brushes.DarkRed, 640, 256, drawFormatCenter);
            // The first row of the Pn column reads Po, whereas the force columns read fields
            // ending in _Po.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Po.ToString("F1"), drawFontArial10, Brushes.Black, 640, 280, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_P08.ToString("F1"), drawFontArial10, Brushes.Black, 640, 300, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_fs0.ToString("F1"), drawFontArial10, Brushes.Black, 640, 320, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_fs05.ToString("F1"), drawFontArial10, Brushes.Black, 640, 340, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_Balanced.ToString("F1"), drawFontArial10, Brushes.Black, 640, 360, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_Es005.ToString("F1"), drawFontArial10, Brushes.Black, 640, 380, drawFormatCenter);
            // The pure bending row prints Pn as 0.0, while its Mn in the last column comes from
            // Mn_P0.
            e.Graphics.DrawString(0.ToString("F1"), drawFontArial10, Brushes.Black, 640, 400, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_tension.ToString("F1"), drawFontArial10, Brushes.Black, 640, 420, drawFormatCenter);

            e.Graphics.DrawString("Mn", drawFontArial10, Brushes.DarkRed, 710, 240, drawFormatCenter);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", drawFontArial10, Brushes.DarkRed, 710, 256, drawFormatCenter);
            // Mn is 0.0 for pure compression and pure tension, and the middle rows follow the same
            // field suffixes as the Pn column.
            e.Graphics.DrawString(0.ToString("F1"), drawFontArial10, Brushes.Black, 710, 280, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_P08.ToString("F1"), drawFontArial10, Brushes.Black, 710, 300, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_fs0.ToString("F1"), drawFontArial10, Brushes.Black, 710, 320, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_fs05.ToString("F1"), drawFontArial10, Brushes.Black, 710, 340, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_Balanced.ToString("F1"), drawFontArial10, Brushes.Black, 710, 360, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_Es005.ToString("F1"), drawFontArial10, Brushes.Black, 710, 380, drawFormatCenter);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_P0.ToString("F1"), drawFontArial10, Brushes.Black, 710, 400, drawFormatCenter);
            e.Graphics.DrawString(0.ToString("F1"), drawFontArial10, Brushes.Black, 710, 420, drawFormatCenter);


            // Resetting discards the interaction-table offsets so the column-strength block can
            // compute its own position from the origin.
            e.Graphics.ResetTransform();
            // A base shift of -10 horizontally and -100 vertically applies to every
            // column-strength layout before the flag-dependent offsets are added.
            e.Graphics.TranslateTransform(-10, -100);
            //***********************
            //COLUMN STRENGTH
            //***********************
            if (_shearWallModel.OutputVariables.SlenderCol == "y" && _shearWallModel.Loads.SecondOrder == "n" && _shearWallModel.Loads.BiaxialColumn == "y" && _shearWallModel.Loads.PreCombined == "n")
            {
                // This 920 adds to the 340 from the else branch below and the 180 from the
                // PreCombined test, so with the -100 base the heading lands at y 1360.
                e.Graphics.TranslateTransform(0, 920);
            }

            // Unlike the interaction table, this block puts the Sway_X test inside both
            // PreCombined cases.
            if (_shearWallModel.OutputVariables.SlenderCol == "n" || _shearWallModel.Loads.SecondOrder == "y")
            {
                if (_shearWallModel.Loads.PreCombined == "n")
                {
                    // With the -100 base, this 100 and the 180 below, the heading drawn at y 20
                    // lands at 200.
                    if (_shearWallModel.Geometry.Sway_X == "n") e.Graphics.TranslateTransform(0, 100);
                    else e.Graphics.TranslateTransform(0, 100);
                }
                else
                {
                    // Sway_X "n" takes 1560 here and any other value takes 1540. With the -100
                    // base and the -60 in the single-load branch, the heading lands at 1420 or
                    // 1400.
                    if (_shearWallModel.Geometry.Sway_X == "n") e.Graphics.TranslateTransform(0, 1560);
                    else e.Graphics.TranslateTransform(0, 1540);
                }
            }
            else
            {
                // Slender first-order runs add 340. That gives a heading at 440 with separate
                // combinations (-100+340+180+20) or at 200 with precombined loads
                // (-100+340-60+20).
                e.Graphics.TranslateTransform(0, 340);
            }

            // When loads are not precombined, one row is printed per load combination; otherwise
            // the single user load is printed from index 0.
            if (_shearWallModel.Loads.PreCombined == "n")
            {
                // This shift comes after the flag block above, so the two vertical offsets add.
                if (_shearWallModel.Geometry.Sway_X == "n") e.Graphics.TranslateTransform(0, 180);
                else e.Graphics.TranslateTransform(0, 180);

                // After the -10 horizontal base, the heading centered at 435 lands at 425, the
                // same center as the interaction heading.
                e.Graphics.DrawString("COLUMN STRENGTH", drawFontArial10Bold, Brushes.Green, 435, 20, drawFormatCenter);
                // These rules reach 765, 15 units beyond the interaction table, so they also cover
                // the ratio column.
                e.Graphics.DrawLine(Pens.Black, new Point(100, +35), new Point(765, +35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, +37), new Point(765, +37));


                // As with the table above, the header and rows are drawn at y 240 and below after
                // pulling the origin up by 200.
                e.Graphics.TranslateTransform(0, -200);

                // "Comb" is centered at x 120, the center of the 16-unit circle drawn on each row
                // (112 + 8).
                e.Graphics.DrawString("Comb", drawFontArial10, Brushes.DarkRed, 120, 250, drawFormatCenter);
                e.Graphics.DrawString("Pu", drawFontArial10, Brushes.DarkRed, 170, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", drawFontArial10, Brushes.DarkRed, 170, 256, drawFormatCenter);
                e.Graphics.DrawString("Mu", drawFontArial10, Brushes.DarkRed, 230, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", drawFontArial10, Brushes.DarkRed, 230, 256, drawFormatCenter);
                e.Graphics.DrawString("k =", drawFontArial10, Brushes.DarkRed, 285, 240, drawFormatCenter);
                e.Graphics.DrawString("c/d", drawFontArial10, Brushes.DarkRed, 285, 257, drawFormatCenter);

                e.Graphics.DrawString("Steel Fs", drawFontArial10, Brushes.DarkRed, 345, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", drawFontArial10, Brushes.DarkRed, 345, 256, drawFormatCenter);
                e.Graphics.DrawString("Steel Ms", drawFontArial10, Brushes.DarkRed, 405, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", drawFontArial10, Brushes.DarkRed, 405, 256, drawFormatCenter);

                e.Graphics.DrawString("Conc Fc", drawFontArial10, Brushes.DarkRed, 465, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", drawFontArial10, Brushes.DarkRed, 465, 256, drawFormatCenter);
                e.Graphics.DrawString("Conc Mc", drawFontArial10, Brushes.DarkRed, 525, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", drawFontArial10, Brushes.DarkRed, 525, 256, drawFormatCenter);
                // Centers in this table are 50 to 60 units apart, tighter than the 70 used in the
                // interaction table, so that twelve columns fit before the verdict at 765.
                e.Graphics.DrawString("ϕ", drawFontArial10, Brushes.DarkRed, 580, 240, drawFormatCenter);
                e.Graphics.DrawString("Factor", drawFontArial10, Brushes.DarkRed, 580, 256, drawFormatCenter);
                e.Graphics.DrawString("ϕPn", drawFontArial10, Brushes.DarkRed, 635, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", drawFontArial10, Brushes.DarkRed, 635, 256, drawFormatCenter);
                e.Graphics.DrawString("ϕMn", drawFontArial10, Brushes.DarkRed, 690, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", drawFontArial10, Brushes.DarkRed, 690, 256, drawFormatCenter);
                e.Graphics.DrawString("Mu/ϕMn", drawFontArial10, Brushes.DarkRed, 740, 240, drawFormatCenter);
                e.Graphics.DrawString("Ratio", drawFontArial10, Brushes.DarkRed, 740, 256, drawFormatCenter);

                // Every row is drawn at y 280 just below this rule; the loop moves the transform
                // down rather than changing the y value.
                e.Graphics.DrawLine(Pens.Black, new Point(100, +275), new Point(765, +275));
                // Combinations are indexed from 1 to NumberOfCombs inclusive, so index 0 of the
                // per-combination arrays is never printed. Zero combinations leave only the header
                // row.
                for (int i = 1; i < _shearWallModel.Calculations.NumberOfCombs + 1; i++)
                {
                    // The circle spans x 112 to 128 and y 278 to 294, so it surrounds the 7-point
                    // number centered at x 120.
                    e.Graphics.DrawEllipse(darkRedPen, 112, 278, 16, 16);
                    // The printed number is the loop index i, so the first row shows 1.
                    e.Graphics.DrawString(i.ToString(), drawFontSans7, Brushes.DarkRed, 120, 280, drawFormatCenter);
                    // Every row reads loads at the same MomentStep column, so all combinations
                    // show the moment from one step.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Pu[i, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), drawFontArial10, Brushes.Black, 170, 280, drawFormatCenter);
                    // Mux is read at the same [i, MomentStep] position as Pu, so each row pairs an
                    // axial load and a moment from one step.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Mux[i, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), drawFontArial10, Brushes.Black, 230, 280, drawFormatCenter);
                    // The columns from here on use one-dimensional arrays indexed by i alone, with
                    // no MomentStep.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.K_atPu[i].ToString("F2"), drawFontArial10, Brushes.Black, 285, 280, drawFormatCenter);

                    // Steel and concrete forces and moments are read from the atPu arrays, one
                    // value per combination.
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Fs_atPu[i]).ToString("F1"), drawFontArial10, Brushes.Black, 345, 280, drawFormatCenter);
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Ms_atPu[i]).ToString("F1"), drawFontArial10, Brushes.Black, 405, 280, drawFormatCenter);

                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Fc_atPu[i]).ToString("F1"), drawFontArial10, Brushes.Black, 465, 280, drawFormatCenter);
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Mc_atPu[i]).ToString("F1"), drawFontArial10, Brushes.Black, 525, 280, drawFormatCenter);
                    // ϕ is printed with two decimals, and the same value multiplies Pn and Mn in
                    // the next two columns.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Phi_atPu[i].ToString("F2"), drawFontArial10, Brushes.Black, 580, 280, drawFormatCenter); 
                    // ϕPn is computed here rather than stored: for example, Pn_atPu 500.0 with ϕ
                    // 0.65 prints 325.0.
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Pn_atPu[i] * _shearWallModel.OutputVariables.Phi_atPu[i]).ToString("F1"), drawFontArial10, Brushes.Black, 635, 280, drawFormatCenter);
                    // ϕMn is formed the same way: Mn_atPu 200.0 with ϕ 0.90 prints 180.0.
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Mn_atPu[i] *  _shearWallModel.OutputVariables.Phi_atPu[i]).ToString("F1"), drawFontArial10, Brushes.Black, 690, 280, drawFormatCenter);
                    // The ratio divides by ϕMn without a guard; a zero Mn_atPu prints infinity or
                    // NaN rather than throwing, because the values are floating point.
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Mux[i, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Mn_atPu[i] * _shearWallModel.OutputVariables.Phi_atPu[i])).ToString("F2"), drawFontArial10, Brushes.Black, 740, 280, drawFormatCenter);
                    // The verdict compares Mu/ϕ with Mn instead of Mu/(ϕMn) with 1, so NG appears
                    // exactly when the printed ratio exceeds 1.00. If ϕ is zero, the division
                    // gives infinity or NaN and the ratio column shows that text.
                    if (_shearWallModel.OutputVariables.Mux[i, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Phi_atPu[i] > _shearWallModel.OutputVariables.Mn_atPu[i])
                    {
                        // Worked case with Mn_atPu 200.0 and ϕ 0.90: Mux 150.0 gives 150/0.90 =
                        // 166.7, which is not above 200.0, so the row shows ratio 0.83 and OK. Mux
                        // 190.0 gives 211.1 > 200.0, so the row shows ratio 1.06 and NG. The
                        // verdict has no StringFormat, so its left edge starts at x 765, where the
                        // rules end.
                        e.Graphics.DrawString("NG", drawFontArial10, Brushes.Red, 765, 280);
                    }
                    else
                    {
                        // OK in green and NG in red share one position, so each row shows exactly
                        // one verdict.
                        e.Graphics.DrawString("OK", drawFontArial10, Brushes.Green, 765, 280);
                    }

                    // Each row is drawn at the same coordinates and the transform advances 20
                    // units, so row i lands 20*(i-1) below the first; the shift accumulates until
                    // the next ResetTransform.
                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else
            {
                if (_shearWallModel.Geometry.Sway_X == "n")
                {
                    // The -60 lifts the single-load heading, whereas the separate-combination path
                    // adds 180 at this point.
                    e.Graphics.TranslateTransform(0, -60);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, -60);
                }
                // The heading is centered at 425 here, which lands at 415 after the -10 base, 10
                // units left of the other branch.
                e.Graphics.DrawString("COLUMN STRENGTH", drawFontArial10Bold, Brushes.Green, 425, 20, drawFormatCenter);
                e.Graphics.DrawLine(Pens.Black, new Point(100, +35), new Point(765, +35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, +37), new Point(765, +37));


                // In the single-load layout, each column group shifts the origin further left by
                // 5, so the x values written in the calls differ from where the text actually
                // lands. Keep the cumulative shifts in mind when moving a column.
                e.Graphics.TranslateTransform(-5, -200);

                // With the net -15 horizontal shift, "Comb" and "User" centered at 125 land at
                // 110.
                e.Graphics.DrawString("Comb", drawFontArial10, Brushes.DarkRed, 125, 250, drawFormatCenter);
                // This rule runs from 105 to 770 and lands at 90 to 755 after the -15 shift.
                e.Graphics.DrawLine(Pens.Black, new Point(105, +275), new Point(770, +275));
                // "User" takes the place of a circled number because only index 0 is printed.
                e.Graphics.DrawString("User", drawFontArial10, Brushes.Black, 125, 280, drawFormatCenter);

                // Each further leftward shift is cumulative with the -5 above and the -10 base.
                e.Graphics.TranslateTransform(-5, 0);

                e.Graphics.DrawString("Pu", drawFontArial10, Brushes.DarkRed, 180, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", drawFontArial10, Brushes.DarkRed, 180, 256, drawFormatCenter);
                // Index 0 of Pu and Mux holds the single precombined load, and the
                // multi-combination loop starts at 1 so it never reads this slot.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Pu[0, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), drawFontArial10, Brushes.Black, 180, 280, drawFormatCenter);

                e.Graphics.DrawString("Mu", drawFontArial10, Brushes.DarkRed, 240, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", drawFontArial10, Brushes.DarkRed, 240, 256, drawFormatCenter);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), drawFontArial10, Brushes.Black, 240, 280, drawFormatCenter);

                // After this shift the accumulated horizontal offset is -25, so "k =" at 300 lands
                // at 275.
                e.Graphics.TranslateTransform(-5, 0);

                e.Graphics.DrawString("k =", drawFontArial10, Brushes.DarkRed, 300, 240, drawFormatCenter);
                e.Graphics.DrawString("c/d", drawFontArial10, Brushes.DarkRed, 300, 257, drawFormatCenter);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.K_atPu[0].ToString("F2"), drawFontArial10, Brushes.Black, 300, 280, drawFormatCenter);

                // From here the offset is -30: for example, Steel Fs at 360 lands at 330 and ϕMn
                // at 705 lands at 675.
                e.Graphics.TranslateTransform(-5, 0);

                e.Graphics.DrawString("Steel Fs", drawFontArial10, Brushes.DarkRed, 360, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", drawFontArial10, Brushes.DarkRed, 360, 256, drawFormatCenter);
                // Each value is drawn at the same x as its header, so a header and its value move
                // together with the transform.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_atPu[0].ToString("F1"), drawFontArial10, Brushes.Black, 360, 280, drawFormatCenter);

                e.Graphics.DrawString("Steel Ms", drawFontArial10, Brushes.DarkRed, 420, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", drawFontArial10, Brushes.DarkRed, 420, 256, drawFormatCenter);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_atPu[0].ToString("F1"), drawFontArial10, Brushes.Black, 420, 280, drawFormatCenter);

                e.Graphics.DrawString("Conc Fc", drawFontArial10, Brushes.DarkRed, 480, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", drawFontArial10, Brushes.DarkRed, 480, 256, drawFormatCenter);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_atPu[0].ToString("F1"), drawFontArial10, Brushes.Black, 480, 280, drawFormatCenter);

                e.Graphics.DrawString("Conc Mc", drawFontArial10, Brushes.DarkRed, 540, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", drawFontArial10, Brushes.DarkRed, 540, 256, drawFormatCenter);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_atPu[0].ToString("F1"), drawFontArial10, Brushes.Black, 540, 280, drawFormatCenter);

                e.Graphics.DrawString("ϕ", drawFontArial10, Brushes.DarkRed, 595, 240, drawFormatCenter);
                e.Graphics.DrawString("Factor", drawFontArial10, Brushes.DarkRed, 595, 256, drawFormatCenter);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Phi_atPu[0].ToString("F2"), drawFontArial10, Brushes.Black, 595, 280, drawFormatCenter);


                e.Graphics.DrawString("ϕPn", drawFontArial10, Brushes.DarkRed, 650, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", drawFontArial10, Brushes.DarkRed, 650, 256, drawFormatCenter);
                // As in the loop, ϕPn and ϕMn are products of the stored index-0 Pn_atPu or
                // Mn_atPu and Phi_atPu.
                e.Graphics.DrawString((_shearWallModel.OutputVariables.Pn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0]).ToString("F1"), drawFontArial10, Brushes.Black, 650, 280, drawFormatCenter);

                e.Graphics.DrawString("ϕMn", drawFontArial10, Brushes.DarkRed, 705, 240, drawFormatCenter);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", drawFontArial10, Brushes.DarkRed, 705, 256, drawFormatCenter);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.Mn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0]).ToString("F1"), drawFontArial10, Brushes.Black, 708, 280, drawFormatCenter);

                // This shift of 45 moves the ratio and verdict to the right of ϕMn; the ratio then
                // lands at 710 plus the accumulated offset of 30, which is 740.
                e.Graphics.TranslateTransform(45, 0);

                // Adding 45 to the accumulated -30 gives +15, so the ratio header and value
                // centered at 710 land at 725.
                e.Graphics.DrawString("Mu/ϕMn", drawFontArial10, Brushes.DarkRed, 710, 240, drawFormatCenter);
                e.Graphics.DrawString("Ratio", drawFontArial10, Brushes.DarkRed, 710, 256, drawFormatCenter);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Mn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0])).ToString("F2"), drawFontArial10, Brushes.Black, 710, 280, drawFormatCenter);
                // The test compares unrounded values, so a ratio of 1.004 prints as 1.00 beside
                // NG.
                if (_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Phi_atPu[0] > _shearWallModel.OutputVariables.Mn_atPu[0])
                {
                    // The verdict is drawn left-aligned at 735, which starts at 750 with the +15
                    // offset.
                    e.Graphics.DrawString("NG", drawFontArial10, Brushes.Red, 735, 280);
                }
                else
                {
                    e.Graphics.DrawString("OK", drawFontArial10, Brushes.Green, 735, 280);
                }
            }
            // Reset so that the image blocks below start again from the page origin.
            e.Graphics.ResetTransform();

            // Bicubic interpolation is used because the diagrams below are scaled by factors such
            // as 0.7 to 1.1.
            e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;

            //***********************
            //INTERACTION DIAGRAM
            //***********************
            if (_shearWallModel.OutputVariables.SlenderCol == "y" && _shearWallModel.Loads.SecondOrder == "n" && _shearWallModel.Loads.BiaxialColumn == "y" && _shearWallModel.Loads.PreCombined == "n")
            {
                // For slender, first-order, biaxial runs with separate combinations, this 920
                // combines with the 2460 of the final else branch below, so the diagram top at y
                // 750 lands at 4130.
                e.Graphics.TranslateTransform(0, 920);
            }

            // Scaled sizes are clamped to at least 1 pixel so DrawImage never receives a zero-size
            // target, even for tiny images. For example, a 600×500 image at 0.7 is drawn at
            // 420×350.
            int width = (int)Math.Max((_shearWallModel.GraphImages.GraphImage3.Width *0.7), 1);
            // The 0.7 default survives only in the final else case (slender, first-order, separate
            // combinations), and every other branch rescales it.
            int height = (int)Math.Max((_shearWallModel.GraphImages.GraphImage3.Height * 0.7), 1);
            // The scale and vertical shift of the interaction-diagram image depend on the same
            // flags as the tables, so the image follows the table it sits below.
            if (_shearWallModel.OutputVariables.SlenderCol == "n" || _shearWallModel.Loads.SecondOrder == "y")
            {
                if (_shearWallModel.Loads.PreCombined == "n")
                {
                    // For example, a 500×400 diagram is drawn at 400×320.
                    width = (int)Math.Max((_shearWallModel.GraphImages.GraphImage3.Width * 0.8), 1);
                    height = (int)Math.Max((_shearWallModel.GraphImages.GraphImage3.Height * 0.8), 1);
                    // Without biaxial loads, the diagram top moves from 750 to 530; with them it
                    // moves to 2750.
                    e.Graphics.TranslateTransform(0, -220);
                    if (_shearWallModel.Loads.BiaxialColumn == "y")
                    {
                        // For a biaxial, non-slender case, the diagram is pushed 2220 down past
                        // the biaxial content; the same offset is repeated for the plan and
                        // boundary images so the three stay aligned.
                        e.Graphics.TranslateTransform(0, 1060 + 1160);
                    }
                }
                else
                {
                    width = (int)Math.Max((_shearWallModel.GraphImages.GraphImage3.Width * 0.8), 1);
                    height = (int)Math.Max((_shearWallModel.GraphImages.GraphImage3.Height * 0.8), 1);
                    // Precombined non-slender runs lift the diagram top to 210.
                    e.Graphics.TranslateTransform(0, -540);
                }
            }
            else if (_shearWallModel.Loads.PreCombined == "y")
            {
                width = (int)Math.Max((_shearWallModel.GraphImages.GraphImage3.Width * 0.8), 1);
                // The height uses 0.75 while the width uses 0.8, so a 500×400 image is drawn at
                // 400×300.
                height = (int)Math.Max((_shearWallModel.GraphImages.GraphImage3.Height * 0.75), 1);
                // The diagram top lands at 290.
                e.Graphics.TranslateTransform(0, -460);
            }
            else
            {
                // The diagram top lands at 3210, or at 4130 when the 920 above also applied.
                e.Graphics.TranslateTransform(0, 2460);
            }

            // The source rectangle covers the whole image in pixels, so only the destination size
            // scales it.
            e.Graphics.DrawImage(
                                 _shearWallModel.GraphImages.GraphImage3,
                                 new Rectangle(120, 750, width, height),
                                 new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage3.Width, _shearWallModel.GraphImages.GraphImage3.Height),
                                 GraphicsUnit.Pixel
                                );
            // Each image block builds its offset from the origin, so this reset keeps the
            // diagram's shift from adding to the plan's.
            e.Graphics.ResetTransform();

            //***************************
            //   Section Plan
            //***************************
            if (_shearWallModel.OutputVariables.SlenderCol == "y" && _shearWallModel.Loads.SecondOrder == "n" && _shearWallModel.Loads.BiaxialColumn == "y" && _shearWallModel.Loads.PreCombined == "n")
            {
                // The same 920 as for the diagram is applied, so the plan stays beside it.
                e.Graphics.TranslateTransform(0, 920);
            }
            // The plan is stretched unequally, with width at 0.9 and height at 1.1, so its aspect
            // ratio is not preserved.
            int width2 = (int)Math.Max((_shearWallModel.GraphImages.GraphImage_Plan.Width * 0.9), 1);
            // For example, a 500×300 plan image is drawn at 450×330.
            int height2 = (int)Math.Max((_shearWallModel.GraphImages.GraphImage_Plan.Height * 1.1), 1);

            // The plan offsets mirror the interaction-diagram offsets except for the precombined
            // non-slender case (-520 rather than -540), because the plan is positioned
            // independently at y 770.
            if (_shearWallModel.OutputVariables.SlenderCol == "n" || _shearWallModel.Loads.SecondOrder == "y")
            {
                if (_shearWallModel.Loads.PreCombined == "n")
                {
                    // The plan top moves from 770 to 550, or to 2770 when the biaxial shift
                    // follows.
                    e.Graphics.TranslateTransform(0, -220);
                    if (_shearWallModel.Loads.BiaxialColumn == "y")
                    {
                        e.Graphics.TranslateTransform(0, 1060 + 1160);
                    }
                }
                else
                {
                    // The plan top lands at 250, 40 below the diagram top of 210 in the same
                    // layout.
                    e.Graphics.TranslateTransform(0, -520);
                }
            }
            else if (_shearWallModel.Loads.PreCombined == "y")
            {
                // The plan top lands at 310, 20 below the diagram's 290, the same gap as between
                // their base y values of 750 and 770.
                e.Graphics.TranslateTransform(0, -460);
            }
            else
            {
                // The plan top lands at 3230, or at 4150 with the 920.
                e.Graphics.TranslateTransform(0, 2460);
            }
            // The plan's left edge is at x 460, to the right of the diagram, which starts at 120.
            e.Graphics.DrawImage(
                                 _shearWallModel.GraphImages.GraphImage_Plan,
                                 new Rectangle(460, 770, width2, height2),
                                 new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Plan.Width, _shearWallModel.GraphImages.GraphImage_Plan.Height),
                                 GraphicsUnit.Pixel
                                );
            // The transform is cleared again so the boundary block's offsets do not add to the
            // plan's.
            e.Graphics.ResetTransform();

            //***************
            //Boundary Diagram
            //***************
            if (_shearWallModel.OutputVariables.SlenderCol == "y" && _shearWallModel.Loads.SecondOrder == "n" && _shearWallModel.Loads.BiaxialColumn == "y" && _shearWallModel.Loads.PreCombined == "n")
            {
                // The 920 slender-biaxial shift applies to the boundary image as well.
                e.Graphics.TranslateTransform(0, 920);
            }

            if (_shearWallModel.OutputVariables.SlenderCol == "n" || _shearWallModel.Loads.SecondOrder == "y")
            {
                if (_shearWallModel.Loads.PreCombined == "n")
                {
                    // The boundary top moves from 800 to 580, or to 2800 with the biaxial shift.
                    e.Graphics.TranslateTransform(0, -220);
                    if (_shearWallModel.Loads.BiaxialColumn == "y")
                    {
                        e.Graphics.TranslateTransform(0, 1060 + 1160);
                    }
                }
                else
                {
                    // The boundary top lands at 280.
                    e.Graphics.TranslateTransform(0, -520);
                    // In precombined layouts, the boundary block clears HasMorePages early, but
                    // the final page-count check below overrides it.
                    e.HasMorePages = false;
                }
            }
            else if (_shearWallModel.Loads.PreCombined == "y")
            {
                // This branch uses -440, not the -460 given to the diagram and plan, so the
                // boundary top lands at 360.
                e.Graphics.TranslateTransform(0, -440);
                e.HasMorePages = false;
            }
            else
            {
                // The boundary top lands at 3260, or at 4180 with the 920.
                e.Graphics.TranslateTransform(0, 2460);
            }

            // Both dimensions scale by 0.9, so the boundary keeps its aspect ratio: a 200×300
            // image becomes 180×270.
            int width3 = (int)Math.Max((_shearWallModel.GraphImages.GraphImage_Boundary.Width * 0.9), 1);
            int height3 = (int)Math.Max((_shearWallModel.GraphImages.GraphImage_Boundary.Height * 0.9), 1);
            // The boundary's untransformed corner is x 580, y 800, the rightmost and lowest of the
            // three base positions.
            e.Graphics.DrawImage(
                                 _shearWallModel.GraphImages.GraphImage_Boundary,
                                 new Rectangle(580, 800, width3, height3),
                                 new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Boundary.Width, _shearWallModel.GraphImages.GraphImage_Boundary.Height),
                                 GraphicsUnit.Pixel
                                );
            e.Graphics.ResetTransform();

            //**************************************
            //Print Diagram Row 2 - if BiAxial
            //**************************************

            if (_shearWallModel.Loads.BiaxialColumn == "y")
            {
                // The nested BiaxialColumn test inside is always true here, since this whole block
                // runs only for biaxial loads.
                if (_shearWallModel.OutputVariables.SlenderCol == "n" || _shearWallModel.Loads.SecondOrder == "y")
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        // A zero translation leaves the transform unchanged, so in this path only
                        // the nested biaxial test moves anything.
                        e.Graphics.TranslateTransform(0, 0);
                        if (_shearWallModel.Loads.BiaxialColumn == "y")
                        {
                            // The 2220 shift moves the image top from 575 to 2795 and the caption
                            // from 970 to 3190.
                            e.Graphics.TranslateTransform(0, 2120 + 100);
                        }
                    }
                    else
                    {
                        // There is no shift here, so the image stays at 575 and the caption at
                        // 970.
                        e.Graphics.TranslateTransform(0, 0);
                        e.HasMorePages = false;
                    }
                }
                else if (_shearWallModel.Loads.PreCombined == "y")
                {
                    // The 40 shift puts the image top at 615 and the caption at 1010.
                    e.Graphics.TranslateTransform(0, 40);
                    e.HasMorePages = false;
                }
                else
                {
                    // The image top lands at 3035 and the caption at 3430; this block never adds
                    // the 920 used by the image blocks above.
                    e.Graphics.TranslateTransform(0, 2460);
                }

                // The biaxial diagram keeps its full width but is drawn at 0.9 height. Its caption
                // is drawn under the same transform, so it moves with the image.
                int width4 = (int)Math.Max((_shearWallModel.GraphImages.GraphImage3a.Width * 1), 1);
                // A 600×400 image is drawn at 600×360 and spans y 575 to 935 before any shift, so
                // the caption at 970 sits 35 below it.
                int height4 = (int)Math.Max((_shearWallModel.GraphImages.GraphImage3a.Height * 0.9), 1);

                e.Graphics.DrawImage(
                                     _shearWallModel.GraphImages.GraphImage3a,
                                     new Rectangle(120, 575, width4, height4),
                                     new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage3a.Width, _shearWallModel.GraphImages.GraphImage3a.Height),
                                     GraphicsUnit.Pixel
                                    );
                // The caption has no StringFormat, so its left edge starts at x 200, under the
                // same transform as the image.
                e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", drawFontSans7Bold, Brushes.Black, 200, 970);
            }

            //***************************
            //Footer
            //***************************
            if (_shearWallModel.OutputVariables.SlenderCol == "n" && _shearWallModel.Loads.PreCombined == "n" && _shearWallModel.Loads.BiaxialColumn == "n")
            {
                // Only this flag combination writes totalPages here, and in every other case the
                // field keeps the value it had when this method started.
                totalPages = 2;
            }
            // No ResetTransform comes before this call, so in biaxial runs the biaxial block's
            // offset still applies to anything Footer draws through e.Graphics.
            this.Footer(e);

            // Footer may read totalPages, so the page count is fixed before it runs. Page 3 is
            // requested only when more than two pages were counted; otherwise printing ends here
            // whatever earlier branches set.
            if (totalPages > 2)
            {
                // Another page is requested and page is set to 3, so the field holds the number of
                // the next page.
                e.HasMorePages = true;
                page = 3;
            }
            else
            {
                // With two or fewer counted pages, the print job ends after this page.
                e.HasMorePages = false;
            }

            // The Graphics belongs to the print event and is not reused after this call returns,
            // so it is disposed here; any drawing after this line would fail.
            e.Graphics.Dispose();
        }
    }
}
