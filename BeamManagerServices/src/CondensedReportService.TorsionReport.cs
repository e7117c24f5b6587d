/*
 * Prints the torsion summary from values already stored in Calculations and OutputVariables,
 * computing nothing beyond the check ratios. For each side, the span k of the largest torsion
 * selects the governing combination j. The pair [j, k] then indexes every design array read
 * afterwards. A running y offset stacks the rows, and Ratio draws each check row in one shared
 * layout of text, value and OK/NG flag.
 */
using System.Drawing;
using System.Drawing.Printing;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Torsion summary of the condensed report, in page coordinates from y = 200: the section
        /// values, the threshold and cracking torsion, and for the largest torsion at the left
        /// (positive) and right (negative) critical sections the checks of the detailed torsion
        /// page as ratios, a ratio above 1 being NG. currentDPI is kept for the callers' shape.
        /// </summary>
        public void TorsionReport(BeamModel _beamModel, PrintPageEventArgs e, int currentDPI, StringFormat sf)
        {
            Calculations c = _beamModel.Calculations;
            UnitsVariables u = _beamModel.UnitsVariables;
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
            Font normal = new Font("Arial", 10);
            Font bold = new Font("Arial", 10, FontStyle.Bold);
            e.Graphics.ResetTransform();
            // The origin shift makes every coordinate below relative to the block's top; it must
            // be cleared at the end so later drawing on the page is not offset.
            e.Graphics.TranslateTransform(0, 200);
            e.Graphics.DrawString("TORSION", bold, Brushes.Green, 425, 0, center);
            e.Graphics.DrawLine(Pens.Black, 100, 15, 750, 15);
            e.Graphics.DrawLine(Pens.Black, 100, 17, 750, 17);
            e.Graphics.DrawString("Acp = " + c.Acp.ToString("F1") + " " + u.In2 + "   Pcp = " + c.Pcp.ToString("F1") + " " + u.Inches
                + "   Aoh = " + c.Aoh.ToString("F1") + " " + u.In2 + "   Ph = " + c.Ph.ToString("F1") + " " + u.Inches, normal, Brushes.Black, 100, 20);
            e.Graphics.DrawString("Threshold torsion  ϕTth = " + c.PhiTth.ToString("F1") + " " + u.K_ft + "   Cracking torsion  ϕTcr = " + c.PhiTcr.ToString("F1") + " " + u.K_ft, normal, Brushes.Black, 100, 40);

            // Rows start below the two section lines drawn at 20 and 40.
            int y = 70;
            for (int side = 0; side < 2; side++)
            {
                int k = side == 0 ? c.K_TmaxPos : c.K_TmaxNeg;
                int j = side == 0 ? c.J_TmaxPos[k] : c.J_TmaxNeg[k];
                double tu = side == 0 ? c.TuLeft[k] : c.TuRight[k];
                // Combo[j] names the combination only for separate load cases; pre-combined loads
                // form a single set with no combination name.
                string comb = _beamModel.Loads.PreCombined == "n" ? _beamModel.CombinationsVariables.Combo[j] : "Pre-combined";
                e.Graphics.DrawString((side == 0 ? "Max. positive torsion  Tu = " : "Max. negative torsion  Tu = ") + tu.ToString("F1") + " " + u.K_ft + "   (" + comb + ", span " + k + ")", bold, Brushes.Black, 100, y);
                y += 20;
                // A zero torsion is also skipped, even when PhiTth is zero or less. The skip still
                // advances y by 30, so both sides keep the same spacing.
                if (tu < c.PhiTth || tu == 0)
                {
                    e.Graphics.DrawString("Tu < ϕTth: torsional effects can be neglected", normal, Brushes.Black, 120, y);
                    y += 30;
                    continue;
                }

                double useTu = side == 0 ? c.Tu_Use_Left[j, k] : c.Tu_Use_Right[j, k];
                double atS = side == 0 ? c.At_s_Left[j, k] : c.At_s_Right[j, k];
                double alUse = side == 0 ? c.Al_Use_Left[j, k] : c.Al_Use_Right[j, k];
                Ratio(e, "Design torsion Tu = " + useTu.ToString("F1") + " " + u.K_ft + ",  At/s = " + atS.ToString("F4") + " " + u.In2 + "/" + u.Inches + "  Combined stress ratio", side == 0 ? c.CombinedStress_Left_Ratio[j, k] : c.CombinedStress_Right_Ratio[j, k], y, normal, sf);
                y += 20;
                // Only the left side prints the transverse reinforcement and stirrup spacing rows,
                // so the right block is two rows shorter.
                if (side == 0)
                {
                    Ratio(e, "Min. transverse reinforcement ratio", c.At_s_Total_Left_Ratio[j, k], y, normal, sf);
                    y += 20;
                    Ratio(e, "Stirrups spacing s / s max ratio", _beamModel.Reinforcement.StirrupsBarSpacingLeft[k] / _beamModel.OutputVariables.StirrupsMaxSpacingTotal_Left[k], y, normal, sf);
                    y += 20;
                }

                // With no longitudinal steel provided, any required Al gives the ratio 99 and so
                // NG, e.g. Al req 1.20 with Al prov 0; none required gives 0, which is OK.
                Ratio(e, "Longitudinal Al req = " + alUse.ToString("F2") + " " + u.In2 + ",  Al prov = " + c.Al_prov[k].ToString("F2") + " " + u.In2 + "  ratio", c.Al_prov[k] > 0 ? alUse / c.Al_prov[k] : (alUse > 0 ? 99.0 : 0.0), y, normal, sf);
                y += 30;
            }

            // Clears the 200 offset so the caller's later drawing uses page coordinates again.
            e.Graphics.ResetTransform();
        }

        /// <summary>One check row: the text, the ratio right-aligned at x = 680 and OK/NG after it.</summary>
        private static void Ratio(PrintPageEventArgs e, string text, double ratio, int y, Font font, StringFormat sf)
        {
            // Text starts at x = 120, indented under the bold headings at 100.
            e.Graphics.DrawString(text, font, Brushes.Black, 120, y);
            e.Graphics.DrawString(ratio.ToString("F2"), font, Brushes.Black, 690, y, sf);
            // A ratio of exactly 1 counts as OK; only values above 1 are flagged NG, in red.
            e.Graphics.DrawString(ratio > 1 ? "NG" : "OK", font, ratio > 1 ? Brushes.Red : Brushes.Green, 700, y);
        }
    }
}
