/*
 * Draws the second page of the detailed report onto the page's Graphics as three stacked sections,
 * each placed by a further TranslateTransform (180, then 310, then 240 units down), so every
 * section draws at the same local coordinates. All values are read from a ColumnModel that must
 * already hold computed outputs, units and amplified loads, and the two stress-strain images
 * appear only if they exist. After the footer it asks for another page and sets page to 3, so a
 * caller that switches on page calls Page30 next. It disposes the page Graphics before returning.
 */
using ColumnManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace ColumnManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Draws page 2, the page Page10 hands over to: materials with the two stress-strain
        /// graphs, the key points of the interaction diagram at the governing angle, and the
        /// strength check of every combination (a single "User" row for pre-combined loads).
        /// It then sets page 3 next, as Page30 follows.
        /// </summary>
        public void Page20(ColumnModel _columnModel, PrintPageEventArgs e, ref int page, ref int totalPages)
        {
            // With Far alignment the x passed to DrawString is the right edge of the text; with
            // Center it is the middle.
            var right = new StringFormat { Alignment = StringAlignment.Far };
            var center = new StringFormat { Alignment = StringAlignment.Center };
            Font normalFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular);
            Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            OutputVariables o = _columnModel.OutputVariables;
            UnitsVariables u = _columnModel.UnitsVariables;

            // Moves the origin below the header band, so the sections start under what Header
            // drew.
            e.Graphics.TranslateTransform(0, 180);

            // Materials
            e.Graphics.DrawString("MATERIALS", boldFont, Brushes.Green, (100 + endCoord) / 2, 20, center);
            // Each section title is underlined by a double rule two units apart, from x = 100 to
            // the right edge endCoord.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(endCoord, 37));
            // Each row holds two label/value pairs. Yield strain floors Es at 1e-9 so the division
            // never divides by zero; for example, fy = 60 ksi and Es = 29000 ksi print 0.00207.
            string[,] rows =
            {
                { "Concrete strength  f'c", _columnModel.Materials.Fc.ToString("F1") + " " + u.Ksi, "Steel yield strength  fy", _columnModel.Materials.Fy.ToString("F1") + " " + u.Ksi },
                { "Concrete modulus  Ec", o.Ec.ToString("F0") + " " + u.Ksi, "Steel modulus  Es", o.Es.ToString("F0") + " " + u.Ksi },
                { "Compression strain limit  εcu", _columnModel.Materials.ConcreteStrainLimit.ToString("F4"), "Yield strain  εy = fy / Es", (_columnModel.Materials.Fy / Math.Max(1e-9, o.Es)).ToString("F5") },
                { "Concrete stress distribution", _columnModel.Materials.ConcDistribution == 1 ? "Hognestad" : "Whitney", "Steel stress distribution", _columnModel.Materials.SteelDistribution == 1 ? "Elasto-plastic" : "Strain hardening" },
            };
            // Rows are 20 units apart from y = 40. Labels start at 100 and 440, and values are
            // right-aligned at 410 and at endCoord.
            for (int r = 0; r < rows.GetLength(0); r++)
            {
                e.Graphics.DrawString(rows[r, 0], normalFont, Brushes.Black, 100, 40 + 20 * r);
                e.Graphics.DrawString(rows[r, 1], normalFont, Brushes.Blue, 410, 40 + 20 * r, right);
                e.Graphics.DrawString(rows[r, 2], normalFont, Brushes.Black, 440, 40 + 20 * r);
                e.Graphics.DrawString(rows[r, 3], normalFont, Brushes.Blue, endCoord, 40 + 20 * r, right);
            }
            // Each image is scaled into a fixed rectangle below the table; a missing image leaves
            // its space blank.
            if (_columnModel.GraphImages.GraphImage != null)
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage, new Rectangle(100, 125, 280, 180));
            if (_columnModel.GraphImages.GraphImage2 != null)
                e.Graphics.DrawImage(_columnModel.GraphImages.GraphImage2, new Rectangle(410, 125, 340, 180));

            // Interaction diagram key points
            e.Graphics.TranslateTransform(0, 310);
            // The governing rotation angle is rounded to whole degrees in the title.
            e.Graphics.DrawString("INTERACTION DIAGRAM AT θ = " + o.RotationAngleMax.ToString("F0") + "°", boldFont, Brushes.Green, (100 + endCoord) / 2, 20, center);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(endCoord, 37));
            string[] heads = { "k = c/d", "Steel Fs (" + u.Kip + ")", "Steel Ms (" + u.K_ft + ")", "Conc Fc (" + u.Kip + ")", "Conc Mc (" + u.K_ft + ")", "Pn (" + u.Kip + ")", "Mn (" + u.K_ft + ")" };
            // Column centres, one per heading, 70 units apart; the condition names sit left of
            // them from x = 100.
            int[] x = { 290, 360, 430, 500, 570, 640, 710 };
            e.Graphics.DrawString("Condition", normalFont, Brushes.DarkRed, 100, 42);
            for (int c = 0; c < heads.Length; c++)
                e.Graphics.DrawString(heads[c], normalFont, Brushes.DarkRed, x[c], 42, center);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 58), new Point(endCoord, 58));
            // The sixth label depends on an exact match of the concrete code string; its row
            // always shows the K_Es005 values.
            string[] conditions = { "Pure Compression", "Max. Usable Axial", "Zero Steel Stress", "Steel Stress = 0.5 fy", "Balanced Condition",
                _columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19" ? "Steel fy / Es + 0.003" : "Steel Strain = 0.005", "Pure Bending", "Pure Tension" };
            // One row per condition, with columns in heading order. Pure compression has no
            // neutral axis depth, so its NaN k prints as "Inf."
            double[,] points =
            {
                { double.NaN, o.Fs_Po, 0, o.Fc_Po, 0, o.Po, 0 },
                { o.K_P08, o.Fs_P08, o.Ms_P08, o.Fc_P08, o.Mc_P08, o.Pn_P08, o.Mn_P08 },
                { o.K_fs0, o.Fs_fs0, o.Ms_fs0, o.Fc_fs0, o.Mc_fs0, o.Pn_fs0, o.Mn_fs0 },
                { o.K_fs05, o.Fs_fs05, o.Ms_fs05, o.Fc_fs05, o.Mc_fs05, o.Pn_fs05, o.Mn_fs05 },
                { o.K_Balanced, o.Fs_Balanced, o.Ms_Balanced, o.Fc_Balanced, o.Mc_Balanced, o.Pn_Balanced, o.Mn_Balanced },
                { o.K_Es005, o.Fs_Es005, o.Ms_Es005, o.Fc_Es005, o.Mc_Es005, o.Pn_Es005, o.Mn_Es005 },
                { o.K_P0, 0, o.Ms_P0, 0, o.Mc_P0, 0, o.Mn_P0 },
                { 0, o.Pn_tension, 0, 0, 0, o.Pn_tension, 0 },
            };
            for (int r = 0; r < conditions.Length; r++)
            {
                e.Graphics.DrawString(conditions[r], normalFont, Brushes.DarkRed, 100, 62 + 20 * r);
                // The k column is shown with two decimals and forces and moments with one.
                for (int c = 0; c < heads.Length; c++)
                    e.Graphics.DrawString(double.IsNaN(points[r, c]) ? "Inf." : points[r, c].ToString(c == 0 ? "F2" : "F1"), normalFont, Brushes.Black, x[c], 62 + 20 * r, center);
            }

            // Strength of each combination at its factored axial load
            e.Graphics.TranslateTransform(0, 240);
            e.Graphics.DrawString("COLUMN STRENGTH", boldFont, Brushes.Green, (100 + endCoord) / 2, 20, center);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(endCoord, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(endCoord, 37));
            string[] strengthHeads = { "Pu (" + u.Kip + ")", "Mu (" + u.K_ft + ")", "k = c/d", "ϕ", "ϕPn (" + u.Kip + ")", "ϕMn (" + u.K_ft + ")", "Mu / ϕMn" };
            int[] sx = { 260, 340, 410, 470, 540, 620, 690 };
            e.Graphics.DrawString("Combination", normalFont, Brushes.DarkRed, 100, 42);
            for (int c = 0; c < strengthHeads.Length; c++)
                e.Graphics.DrawString(strengthHeads[c], normalFont, Brushes.DarkRed, sx[c], 42, center);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 58), new Point(endCoord, 58));
            bool preCombined = _columnModel.Loads.PreCombined == "y";
            // Pre-combined loads give a single row; otherwise one row per combination, indexed
            // from 1.
            int combs = preCombined ? 1 : _columnModel.Calculations.NumberOfCombs;
            // Pu is read at the McStep column of the amplified axial loads.
            int step = _columnModel.Amplified_ns.McStep;
            for (int i = 1; i <= combs; i++)
            {
                double phiMn = o.Phi_atPu[i] * o.Mn_atPu[i];
                // For example, Mu = 150, ϕ = 0.65 and Mn = 300 give ϕMn = 195 and a ratio of 0.77,
                // shown as OK.
                double ratio = o.Mu[i] / phiMn;
                // The row of the governing combination, I_ratioMax, is drawn in dark red.
                Brush brush = i == o.I_ratioMax ? Brushes.DarkRed : Brushes.Black;
                // The row position 42 + 20·i puts the first combination at 62, just under the rule
                // at 58.
                e.Graphics.DrawString(preCombined ? "User" : i + ":  " + _columnModel.CombinationsVariables.Combo[i], normalFont, brush, 100, 42 + 20 * i);
                double[] values = { _columnModel.Amplified_ns.Pu[i, step], o.Mu[i], o.K_atPu[i], o.Phi_atPu[i], o.Phi_atPu[i] * o.Pn_atPu[i], phiMn, ratio };
                for (int c = 0; c < values.Length; c++)
                    e.Graphics.DrawString(values[c].ToString(c == 2 || c == 3 || c == 6 ? "F2" : "F1"), normalFont, brush, sx[c], 42 + 20 * i, center);
                // A ratio of exactly 1 still counts as OK.
                e.Graphics.DrawString(ratio > 1 ? "NG" : "OK", normalFont, ratio > 1 ? Brushes.Red : Brushes.Green, 720, 42 + 20 * i);
            }

            Footer(_columnModel, e, ref page, ref totalPages);
            // More pages are always requested here, whatever Footer did with page.
            e.HasMorePages = true;
            page = 3;
            e.Graphics.Dispose();
        }
    }
}
