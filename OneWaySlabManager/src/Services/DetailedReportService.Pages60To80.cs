using OneWaySlabManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;

namespace OneWaySlabManager.Services
{
    public partial class DetailedReportService : ReportService
    {
        /// <summary>
        /// Continues the deflection section. Page 5 holds the first cross-section the deflection is
        /// worked out at (left support, mid-span, right support: those with a support moment);
        /// each further section gets a page of its own, and the average Ie and the deflection
        /// checks close the section. With one section (a simple span or a cantilever) this page
        /// closes it and the diagram page (9) follows; with two, this page shows the second and
        /// page 8 closes; with three, page 7 shows the third.
        /// </summary>
        public void Page60(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int endCoord, ref int deflectionPoints, ref int page, StringFormat sf)
        {
            // The count is taken from the model again on each call, as Page70 also does. The page
            // sent next and the section Page70 draws therefore follow the same tests. Indexes 0 to
            // 5 give 1 to 3, and indexes 6 and 7 give 0 or 1.
            int sections = DeflectionSections(_oneWaySlabModel);
            // A count of 0 is handled the same as 1. The results go on this page, and pages 7 and
            // 8 are never set on this path.
            if (sections < 2)
            {
                DeflectionResults(e, _oneWaySlabModel, ref endCoord, sf);
                // DeflectionResults returns with its translations still applied: x + 80, and y -
                // 480, -460 or -440 depending on how many wrapped rows it shifted. Resetting here
                // lets Footer draw in page coordinates.
                e.Graphics.ResetTransform();
                // Footer runs before page is set to 9, so it still gets this page's number. Any
                // value it leaves in page is overwritten on the next line.
                Footer(e, _oneWaySlabModel, ref page, sf);
                // 9 is the page that follows the results. Page80 sets the same value, and the two
                // must change together if the page order changes.
                page = 9;
                // PrintDocument raises PrintPage again as long as HasMorePages is true, so page 9
                // is printed next.
                e.HasMorePages = true;
                // e.Graphics is disposed here, so no drawing can be added after this line on this
                // path.
                e.Graphics.Dispose();
                // The return ends this call before the Page50 call below, so the one-section path
                // never draws a further cross-section.
                return;
            }
            int points = 0;
            // Page50 draws the next cross-section. Its last argument is 2 here, and Page70 passes
            // 3 when there are three sections. Page50 starts from a counter of 0 on each of these
            // pages.
            Page50(e, _oneWaySlabModel, ref endCoord, ref points, ref page, sf, 2);
            // With three sections, page 7 comes next so Page70 can draw the third. Two sections go
            // straight to page 8, which closes the section. For example, a span whose two support
            // moments are both at least 0.01 counts 1 + 1 + 1 = 3 and gets page 7.
            page = sections == 3 ? 7 : 8;
            // More pages always follow on this path, either page 7 or page 8.
            e.HasMorePages = true;
        }

        /// <summary>
        /// The last deflection cross-section: the third of three, or the second when page 6 was
        /// not needed (a support moment only at the left end). Page 8 follows.
        /// </summary>
        public void Page70(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int endCoord, ref int page, StringFormat sf)
        {
            int points = 0;
            // The count is recomputed here and not carried over from Page60. Page60 sets page 7
            // only for three sections, so on that route the argument is 3 and this page shows the
            // third section.
            Page50(e, _oneWaySlabModel, ref endCoord, ref points, ref page, sf, DeflectionSections(_oneWaySlabModel) == 3 ? 3 : 2);
            // Page 8 follows in every case, so the closing results always get a page after the
            // last cross-section.
            page = 8;
            e.HasMorePages = true;
        }

        /// <summary>
        /// Closes the deflection section of a span with more than one cross-section: average Ie,
        /// immediate and long-term deflections and the limits. The diagram page (9) follows.
        /// </summary>
        public void Page80(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int endCoord, ref int page, StringFormat sf)
        {
            // These steps repeat Page60's one-section path in the same order: results, reset,
            // footer, page 9 and dispose.
            DeflectionResults(e, _oneWaySlabModel, ref endCoord, sf);
            // This clears the shifts DeflectionResults leaves behind, before Footer draws.
            e.Graphics.ResetTransform();
            // Footer sees this page's number, and the value is replaced by 9 right after.
            Footer(e, _oneWaySlabModel, ref page, sf);
            page = 9;
            e.HasMorePages = true;
            // Nothing may draw on e.Graphics once it is disposed.
            e.Graphics.Dispose();
        }

        /// <summary>
        /// The number of cross-sections Page50 reports, by its own tests: the left support and the
        /// right support when their dead-load moment is at least 0.01, mid-span for spans 1 to 5.
        /// </summary>
        private static int DeflectionSections(OneWaySlabModel _oneWaySlabModel)
        {
            // k picks the span that every row of DeflectionResults reports. The index ranges
            // tested here (0 to 5, 6 and 7) are the same ranges DeflectionResults branches on.
            int k = _oneWaySlabModel.OutputVariables.K_maxDeflectionLT;
            int sections = 0;
            // Math.Abs makes the sign irrelevant, so a support moment of -12.3 counts the same as
            // +12.3. The test is >=, so a moment of exactly 0.01 counts. For k = 7 this reads
            // M_Support[7, 1].
            if (k != 6 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[k, 1]) >= 0.01) sections++;
            // Indexes 0 to 5 always add the mid-span section, so they never return 0. Indexes 6
            // and 7 skip it, and so return only 0 or 1.
            if (k < 6) sections++;
            // The k != 7 guard means index 8 of M_Support is never read. For k = 6 this is the
            // only test, and it reads M_Support[7, 1], the same entry that k = 7 reads in the
            // first test. For example, k = 2 with M_Support[2, 1] = -12.3 and M_Support[3, 1] =
            // 0.004 gives 1 + 1 + 0 = 2.
            if (k != 7 && Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[k + 1, 1]) >= 0.01) sections++;
            // The result is 0 to 3. Page60 handles anything below 2 on a single page, sends 2 to
            // page 8 and 3 to page 7.
            return sections;
        }

        /// <summary>
        /// Average effective moment of inertia of span K_maxDeflectionLT (the averaging rule
        /// follows which ends carry a support moment), the immediate deflections under dead, dead
        /// plus live and sustained loads, the long-term deflection and its limits for member types
        /// A to D, from the results already stored on the model.
        /// </summary>
        private void DeflectionResults(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int endCoord, StringFormat sf)
        {
            var centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;

            // The formula labels use ft10i and the substituted values use ft10, both at 8.25 pt.
            // The x position of each value string below is set by hand to clear its label at this
            // size, so a font change moves every label edge and can make the two overlap.
            var ft10 = new Font("Microsoft Sans Serif", 8.25f);
            var ft10b = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
            var ft10i = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
            var ft12 = new Font("Wingdings", 12f);
            var ft10u = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Underline);
            var ft10bu = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold | FontStyle.Underline);
            var blackPen = new Pen(Color.Black);

            // Every y below is written 440 above where it prints, and every x 80 to its left, so
            // the heading at (20, 640) lands at (100, 200). endCoord goes through the same shift,
            // so the references land at endCoord + 80 on the page. None of the shifts in this
            // method are undone before it returns, and the callers reset them.
            e.Graphics.TranslateTransform(80, -440);
            // The heading and the clause reference share a row. The reference is drawn at
            // endCoord with the caller's StringFormat, so its alignment follows sf.
            e.Graphics.DrawString("Average Ie and deflections", ft10u, Brushes.DarkRed, 20, 640);
            // The clause label is picked by exact string match on ConcreteCode. Any code
            // string not listed here gets the last label.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") {
                // endCoord is passed by ref but is only read in this method. The same ConcreteCode
                // test appears again for the λ reference and for the limit table. A new code
                // string must be added in all three places, or those rows take the last labels.
                e.Graphics.DrawString("CSA 9.8.2.4", ft10, Brushes.DarkRed, endCoord, 640, sf);
            } else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19") {
                // ACI 318-19 and ACI 318-14 print the same clause here, and they also share the
                // equation and table references further down.
                e.Graphics.DrawString("ACI 24.2.3.6", ft10, Brushes.DarkRed, endCoord, 640, sf);
            } else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14") {
                e.Graphics.DrawString("ACI 24.2.3.6", ft10, Brushes.DarkRed, endCoord, 640, sf);
            } else {
                // A null ConcreteCode compares unequal to every listed string, so it also takes
                // this label.
                e.Graphics.DrawString("ACI 9.5.2.4", ft10, Brushes.DarkRed, endCoord, 640, sf);
            }
            // Moves every following row down one line. Together with the first shift, y =
            // 640 now prints at 200 + 20 = 220, so the Ie rows start one line below the
            // heading.
            e.Graphics.TranslateTransform(0, 20);
            // The test on K_maxDeflectionLT and on the support moments picks the Ie
            // averaging rule that is printed. Each rule prints its three rows, dead (D),
            // dead plus live (D+L) and live sustained (LS), at y 640, 660 and 680.
            if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT < 6) {
                // The 0.01 threshold matches the outer test, so here both ends are treated
                // as restrained.
                if ((Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) > 0.01) &&
                    (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) > 0.01)) {
                    // The first index of the Ieff arrays is the location along the span,
                    // as the labels print them: 0 left, 1 centre, 2 right. The weights add
                    // to 1, for example 0.70 * 1000 + 0.15 * (800 + 600) = 700 + 210 =
                    // 910. The printed result is the stored IeffAvgDead value and is not
                    // recomputed here.
                    e.Graphics.DrawString("Ie Avg D = 0.70 * Ie D ctr + 0.15 (Ie D lft + Ie D rgt)", ft10i, Brushes.Black, 20, 640);
                    // Values are printed with F0, so the three terms are whole numbers.
                    // The result shown can differ by one from doing the sum on the printed
                    // figures.
                    e.Graphics.DrawString(
                        "= 0.70 * "
                        + _oneWaySlabModel.OutputVariables.IeffDead[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " + 0.15 ("
                        + _oneWaySlabModel.OutputVariables.IeffDead[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " + "
                        + _oneWaySlabModel.OutputVariables.IeffDead[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + ") = "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.In4,
                        ft10, Brushes.Black, 273, 640);

                    // The D+L row uses the same weights, applied to IeffDeadPlusLive.
                    e.Graphics.DrawString("Ie Avg D+L = 0.70 * Ie D+L ctr + 0.15 (Ie D+L lft + Ie D+L rgt)", ft10i, Brushes.Black, 20, 660);
                    // Each value string starts at an x set by hand just past its own label: 273
                    // for D, 323 for the longer D+L label and 293 for LS. Changing a label's text
                    // means moving its x.
                    e.Graphics.DrawString(
                        "= 0.70 * "
                        + _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " + 0.15 ("
                        + _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " + "
                        + _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + ") = "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.In4,
                        ft10, Brushes.Black, 323, 660);

                    // The LS row uses the same weights, applied to IeffLiveSustained.
                    e.Graphics.DrawString("Ie Avg LS = 0.70 * Ie LS ctr + 0.15 (Ie LS lft + Ie LS rgt)", ft10i, Brushes.Black, 20, 680);
                    e.Graphics.DrawString(
                        "= 0.70 * "
                        + _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " + 0.15 ("
                        + _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " + "
                        + _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + ") = "
                        + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.In4,
                        ft10, Brushes.Black, 293, 680);
                } else if ((Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) < 0.01) &&
                    (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) > 0.01)) {
                        // This is the one-sided rule with the right end taken as
                        // restrained. The weights are 0.85 + 0.15 = 1, and only the centre
                        // and right values (indexes 1 and 2) are printed.
                        e.Graphics.DrawString("Ie Avg D = 0.85 * Ie D ctr + 0.15 * Ie D right", ft10i, Brushes.Black, 20, 640);
                        // The one-sided labels are shorter, so the values move left to 240, 275
                        // and 255. Only two Ieff entries appear in each row, but the result shown
                        // is still the stored IeffAvg value.
                        e.Graphics.DrawString(
                            "= 0.85 * "
                            + _oneWaySlabModel.OutputVariables.IeffDead[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " + 0.15 * "
                            + _oneWaySlabModel.OutputVariables.IeffDead[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.In4,
                            ft10, Brushes.Black, 240, 640);

                        e.Graphics.DrawString("Ie Avg D+L = 0.85 * Ie D+L ctr + 0.15 * Ie D+L right", ft10i, Brushes.Black, 20, 660);
                        e.Graphics.DrawString(
                            "= 0.85 * "
                            + _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " + 0.15 * "
                            + _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.In4,
                            ft10, Brushes.Black, 275, 660);

                        e.Graphics.DrawString("Ie Avg LS = 0.85 * Ie LS ctr + 0.15 * Ie LS right", ft10i, Brushes.Black, 20, 680);
                        e.Graphics.DrawString(
                            "= 0.85 * "
                            + _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " + 0.15 * "
                            + _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.In4,
                            ft10, Brushes.Black, 255, 680);

                } else if ((Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) > 0.01) &&
                    (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) < 0.01)) {
                        // This is the one-sided rule with the left end taken as
                        // restrained. It uses the centre and left values (indexes 1 and
                        // 0).
                        e.Graphics.DrawString("Ie Avg D = 0.85 * Ie D ctr + 0.15 * Ie D left", ft10i, Brushes.Black, 20, 640);
                        // This mirrors the right-restrained branch, with index 0 in place of 2.
                        // Its values start at 235, 270 and 250.
                        e.Graphics.DrawString(
                            "= 0.85 * "
                            + _oneWaySlabModel.OutputVariables.IeffDead[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " + 0.15 * "
                            + _oneWaySlabModel.OutputVariables.IeffDead[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.In4,
                            ft10, Brushes.Black, 235, 640);

                        e.Graphics.DrawString("Ie Avg D+L = 0.85 * Ie D+L ctr + 0.15 * Ie D+L left", ft10i, Brushes.Black, 20, 660);
                        e.Graphics.DrawString(
                            "= 0.85 * "
                            + _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " + 0.15 * "
                            + _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.In4,
                            ft10, Brushes.Black, 270, 660);

                        e.Graphics.DrawString("Ie Avg LS = 0.85 * Ie LS ctr + 0.15 * Ie LS left", ft10i, Brushes.Black, 20, 680);
                        e.Graphics.DrawString(
                            "= 0.85 * "
                            + _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " + 0.15 * "
                            + _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.In4,
                            ft10, Brushes.Black, 250, 680);


                } else if ((Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT, 1]) < 0.01) &&
                    (Math.Abs(_oneWaySlabModel.OutputVariables.M_Support[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT + 1, 1]) < 0.01)) {
                        // With neither end restrained, the printed average is just the
                        // centre value at index 1.
                        e.Graphics.DrawString("Ie Avg D = Ie D center", ft10i, Brushes.Black, 20, 640);
                        // These rows print the index 1 entries of IeffDead, IeffDeadPlusLive and
                        // IeffLiveSustained directly, not the IeffAvg arrays. The Delta rows
                        // further down show the IeffAvg values in their divisors.
                        e.Graphics.DrawString(
                            "= " + _oneWaySlabModel.OutputVariables.IeffDead[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " " + _oneWaySlabModel.UnitsVariables.In4,
                            ft10, Brushes.Black, 140, 640);

                        e.Graphics.DrawString("Ie Avg D+L = Ie D+L center", ft10i, Brushes.Black, 20, 660);
                        e.Graphics.DrawString(
                            "= " + _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " " + _oneWaySlabModel.UnitsVariables.In4, ft10, Brushes.Black, 165, 660);

                        e.Graphics.DrawString("Ie Avg LS = Ie LS center", ft10i, Brushes.Black, 20, 680);
                        e.Graphics.DrawString(
                            "= " + _oneWaySlabModel.OutputVariables.IeffLiveSustained[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " " + _oneWaySlabModel.UnitsVariables.In4,
                            ft10, Brushes.Black, 150, 680);
                }
            } else if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT == 6) {
                // For K_maxDeflectionLT equal to 6, only the right value (index 2) is
                // printed.
                e.Graphics.DrawString("Ie Avg D = Ie D right", ft10i, Brushes.Black, 20, 640);
                // As in the unrestrained branch, the stored Ieff entry is printed directly. The
                // IeffAvg arrays appear only in the Delta rows.
                e.Graphics.DrawString(
                    "= " + _oneWaySlabModel.OutputVariables.IeffDead[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " " + _oneWaySlabModel.UnitsVariables.In4,
                    ft10, Brushes.Black, 135, 640);

                e.Graphics.DrawString("Ie Avg D+L = Ie D+L right", ft10i, Brushes.Black, 20, 660);
                e.Graphics.DrawString(
                    "= " + _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " " + _oneWaySlabModel.UnitsVariables.In4,
                    ft10, Brushes.Black, 155, 660);

                e.Graphics.DrawString("Ie Avg LS = Ie LS right", ft10i, Brushes.Black, 20, 680);
                e.Graphics.DrawString(
                    "= " + _oneWaySlabModel.OutputVariables.IeffLiveSustained[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " " + _oneWaySlabModel.UnitsVariables.In4,
                    ft10, Brushes.Black, 140, 680);
            } else if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT == 7) {
                // For K_maxDeflectionLT equal to 7, only the left value (index 0) is
                // printed.
                e.Graphics.DrawString("Ie Avg D = Ie D left", ft10i, Brushes.Black, 20, 640);
                // An index above 7 matches none of the three outer tests, so no Ie rows are drawn
                // and rows 640 to 680 stay blank.
                e.Graphics.DrawString(
                    "= " + _oneWaySlabModel.OutputVariables.IeffDead[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " " + _oneWaySlabModel.UnitsVariables.In4,
                    ft10, Brushes.Black, 125, 640);

                e.Graphics.DrawString("Ie Avg D+L = Ie D+L left", ft10i, Brushes.Black, 20, 660);
                e.Graphics.DrawString(
                    "= " + _oneWaySlabModel.OutputVariables.IeffDeadPlusLive[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " " + _oneWaySlabModel.UnitsVariables.In4,
                    ft10, Brushes.Black, 150, 660);

                e.Graphics.DrawString("Ie Avg LS = Ie LS left", ft10i, Brushes.Black, 20, 680);
                e.Graphics.DrawString(
                    "= " + _oneWaySlabModel.OutputVariables.IeffLiveSustained[0, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " " + _oneWaySlabModel.UnitsVariables.In4,
                    ft10, Brushes.Black, 130, 680);
            }
            // The unit system picks the divisor shown in the stiffness term: 12 for "us",
            // 1000 for "si", and 100000 for any other value. Only the printed text
            // changes. Each result on the right of "=" is read from Deflection and is not
            // recomputed with that divisor.
            if (_oneWaySlabModel.UnitsVariables.Units == "us") {
                // Each unit system splits on the same index ranges. Indexes 0 to 5 have no slope
                // term. Index 6 adds a SlopeLeft term times the span, and 7 and above subtract a
                // SlopeRight term times the span. Within each range, PreCombined picks raw or
                // scaled rows.
                if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT < 6) {
                    // When PreCombined is "n", the raw MaxDelta terms are printed as
                    // stored. Any other value prints them scaled by the load percentages,
                    // and shows DeflectionFactor as an extra multiplier on the D+L and
                    // D+LS rows.
                    if (_oneWaySlabModel.Loads.PreCombined == "n") {
                        // The first index of MaxDelta and of Deflection is the load case,
                        // as this page uses it. 1 is dead and 2 is live. 3 is added in the
                        // sustained sum. 7 is the sustained-live increment. 6 and 8 are
                        // used only in the limit checks further down.
                        e.Graphics.DrawString("Delta D =  Deflection D / (Ec * Ie Avg D / 12)", ft10i, Brushes.Black, 20, 700);
                        // Ec and the average Ie print as whole numbers with F0, and the deflection
                        // terms with F2. The divisor on the page is made of rounded figures, while
                        // the result is the stored Deflection[1].
                        e.Graphics.DrawString(
                            "= "
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) = "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 250, 700);

                        // The D+L numerator is rounded once after the sum. It can differ by 0.01
                        // from adding rounded dead and live figures: 0.124 + 0.124 prints as 0.25,
                        // while each alone prints as 0.12.
                        e.Graphics.DrawString("Delta D+L = Deflection D+L / (Ec * Ie Avg D+L / 12)", ft10i, Brushes.Black, 20, 720);
                        // The D+L numerator is the sum of the dead and live entries. The
                        // printed result is Deflection[1] + Deflection[2], so it always
                        // matches the sum of the two rows below it.
                        e.Graphics.DrawString(
                            "= "
                            + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 280, 720);

                        // Delta L prints the stored Deflection[2] and does not subtract
                        // the two printed figures. With F2 rounding the printed arithmetic
                        // can look off by 0.01. For example, 0.456 + 0.123 prints as "0.58
                        // - 0.46 = 0.12".
                        e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 180, 740);

                        // Dividing by 100.0 keeps the share fractional even if the percentage is
                        // an integer type. With integer division, 50 / 100 would give 0.
                        e.Graphics.DrawString("Delta D+LS = Deflection D+LS / (Ec * Ie Avg LS / 12)", ft10i, Brushes.Black, 20, 760);
                        // Only the LiveContinuousPercent share of the live terms (indexes
                        // 2 and 3) is added to dead. For example, 0.40 + 50 / 100 * (0.20
                        // + 0.10) = 0.55. The result printed is Deflection[7] +
                        // Deflection[1].
                        e.Graphics.DrawString(
                            "= "
                            + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            ((_oneWaySlabModel.Loads.LiveContinuousPercent / 100.0) *
                            (_oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]))).ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " " +
                            _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 285, 760);

                        // Delta LS is shown as the stored Deflection[7], using the same
                        // rounding remark as the Delta L row.
                        e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 195, 780);
                    } else {
                        e.Graphics.DrawString("Delta D =  Deflection D / (Ec * Ie Avg D / 12)", ft10i, Brushes.Black, 20, 700);
                        // With pre-combined loads, the dead row prints MaxDelta[1] scaled
                        // by DeadPercent / 100. For example, 60 / 100 * 0.50 = 0.30.
                        e.Graphics.DrawString(
                            "= "
                            + (_oneWaySlabModel.Loads.DeadPercent / 100.0 *
                            _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) = "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 250, 700);

                        e.Graphics.DrawString("Delta D+L = Deflection D+L / (Ec * Ie Avg D+L / 12)", ft10i, Brushes.Black, 20, 720);
                        // The D+L numerator uses (DeadPercent + LivePercent) / 100 on the
                        // summed entries. DeflectionFactor is printed via ToString(), so
                        // its digits follow the current culture and are not rounded.
                        e.Graphics.DrawString(
                            "= "
                            + ((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100.0 *
                            (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT])).ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) * "
                            + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                            + " = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 280, 720);

                        // This row is drawn the same way for raw and precombined loads. Only the
                        // rows that show the MaxDelta numerator change with PreCombined.
                        e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 180, 740);

                        e.Graphics.DrawString("Delta D+LS = Deflection D+LS / (Ec * Ie Avg LS / 12)", ft10i, Brushes.Black, 20, 760);
                        // The sustained share here is DeadPercent + LivePercent *
                        // LiveContinuousPercent / 100, all over 100, applied to
                        // MaxDelta[1] alone. For example, (60 + 40 * 50 / 100) / 100 =
                        // 0.80.
                        e.Graphics.DrawString(
                            "= " + ((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent * _oneWaySlabModel.Loads.LiveContinuousPercent / 100.0) / 100.0 *
                            _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) * "
                            + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                            + " = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " " + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 285, 760);

                        e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 190, 780);
                    }
                } else if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT == 6) {
                    // In the "us" raw rows for index 6 and above, the D+L values stay on row 720
                    // and only D+LS wraps, so one extra 20 shift is taken. Every precombined slope
                    // branch, and every SI or fallback slope branch, wraps both D+L and D+LS and
                    // takes two. The λ row therefore ends at a net y offset of -480, -460 or -440.
                    if (_oneWaySlabModel.Loads.PreCombined == "n") {
                        // This branch adds a slope times span term to the deflection
                        // numerator. The slope is read from SlopeLeft[1, case, 1], a fixed
                        // position that does not depend on K_maxDeflectionLT.
                        e.Graphics.DrawString("Delta D =  (Deflection D + Slope * Span) / (Ec * Ie Avg D / 12)", ft10i, Brushes.Black, 20, 700);
                        // The slope and the span print with F2, so a slope below 0.005 in size
                        // shows as 0.00. The result at the end of the row is the stored
                        // Deflection[1] and is not affected by that rounding.
                        e.Graphics.DrawString(
                            "= ("
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " + "
                            + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2")
                            + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) = "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 330, 700);

                        e.Graphics.DrawString("Delta D+L = (Deflection D+L + Slope * Span) / (Ec * Ie Avg D+L / 12)", ft10i, Brushes.Black, 20, 720);
                        // The slope terms for dead and live are summed before they are
                        // multiplied by the span.
                        e.Graphics.DrawString(
                            "= ("
                            + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " + "
                            + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 2, 1]).ToString("F2")
                            + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 360, 720);

                        e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 180, 740);

                        // This formula line is too long to share a row with its label. The
                        // label is printed at y = 760 and the values start at x = 30 on
                        // the row below, at y = 780.
                        e.Graphics.DrawString("Delta D+LS = (Deflection D+LS + Slope * Span) / (Ec * Ie Avg LS / 12)", ft10i, Brushes.Black, 20, 760);
                        e.Graphics.DrawString(
                            "= ("
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " + "
                            + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2")
                            + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " + "
                            + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100.0 * (_oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 3, 1]) * _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 30, 780);
                        // Every row after this moves down an extra 20 to make room for the
                        // wrapped line. The shift is never undone before the lambda block,
                        // so that block prints lower by the number of such shifts taken.
                        e.Graphics.TranslateTransform(0, +20);
                        e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 190, 780);
                    } else {
                        e.Graphics.DrawString("Delta D =  (Deflection D + Slope * Span) / (Ec * Ie Avg D / 12)", ft10i, Brushes.Black, 20, 700);
                        // DeadPercent is printed as a bare number through string
                        // concatenation, so it carries its own default formatting and not
                        // F2.
                        e.Graphics.DrawString(
                            "= "
                            + _oneWaySlabModel.Loads.DeadPercent + " / 100.0 * ("
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " + "
                            + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2") + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) = "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 330, 700);

                        // The parentheses make the two percentages add before concatenation, so 60
                        // and 40 print as "100", not "6040".
                        e.Graphics.DrawString("Delta D+L = (Deflection D+L + Slope * Span) / (Ec * Ie Avg D+L / 12)", ft10i, Brushes.Black, 20, 720);
                        // MaxDelta[1] is printed with ToString() and not F2 here, so every
                        // stored digit appears.
                        e.Graphics.DrawString(
                            "= "
                            + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) + " / 100.0 * ("
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString()
                            + " + "
                            + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2") + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) * "
                            + _oneWaySlabModel.Loads.DeflectionFactor.ToString() + " = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 30, 740);
                        // The D+L values were wrapped to the next row, so this shift keeps
                        // the Delta L row from printing over them.
                        e.Graphics.TranslateTransform(0, +20);
                        e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 180, 740);

                        // The sustained share is printed with ToString() in the current culture.
                        // So 60 + 40 * 50 / 100.0 = 80 shows as "80", and 62.5 as "62.5", and the
                        // text then reads "= (80 / 100.0 * (".
                        e.Graphics.DrawString("Delta D+LS = (Deflection D+LS + Slope * Span) / (Ec * Ie Avg LS / 12)", ft10i, Brushes.Black, 20, 760);
                        e.Graphics.DrawString(
                            "= ("
                            + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent * _oneWaySlabModel.Loads.LiveContinuousPercent / 100.0).ToString() + " / 100.0 * ("
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " + "
                            + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2") + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 12) * "
                            + _oneWaySlabModel.Loads.DeflectionFactor.ToString() + " = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 30, 780);
                        // This is the second extra shift in this branch, so by the λ row the net y
                        // offset is -440 + 20 + 40 - 60 = -440.
                        e.Graphics.TranslateTransform(0, +20);
                        e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 190, 780);
                    }
                } else if (_oneWaySlabModel.Loads.PreCombined == "n") {
                    // This covers the remaining span indexes. The slope is read from
                    // SlopeRight at the last support (NumberOfSupports - 1) and is
                    // subtracted in the printed numerator. NumberOfSupports must be at
                    // least 1 for that index to be valid.
                    e.Graphics.DrawString("Delta D =  (Deflection D -+ Slope * Span) / (Ec * Ie Avg D / 12)", ft10i, Brushes.Black, 20, 700);
                    // SlopeRight is indexed by NumberOfSupports - 1 and not by K_maxDeflectionLT.
                    // The same slope entry is therefore printed for any index of 7 or above.
                    e.Graphics.DrawString(
                        "= ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2") + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 12) = "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 330, 700);

                    // The two SlopeRight entries for cases 1 and 2 are summed and rounded once
                    // with F2, in the same way as the SlopeLeft pair in the index 6 rows.
                    e.Graphics.DrawString("Delta D+L = (Deflection D+L - Slope * Span) / (Ec * Ie Avg D+L / 12)", ft10i, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(
                        "= ("
                        + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1]).ToString("F2") + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 12) = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 360, 720);

                    e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 180, 740);

                    e.Graphics.DrawString("Delta D+LS = (Deflection D+LS - Slope * Span) / (Ec * Ie Avg LS / 12)", ft10i, Brushes.Black, 20, 760);
                    // For the sustained row, LiveContinuousPercent scales the live
                    // MaxDelta entries plus the two SlopeRight entries for cases 2 and 3.
                    // That sum is then multiplied by the span.
                    e.Graphics.DrawString(
                        "= ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2") + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " + "
                        + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100.0 * (_oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 3, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 12) = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 30, 780);
                    // This is the only extra shift in this branch, since D+L stayed on row 720.
                    // The λ row ends at a net offset of -460 and prints at page y 400.
                    e.Graphics.TranslateTransform(0, +20);
                    e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 190, 780);
                } else {
                    // In the precombined rows for index 7 and above, D+L and D+LS both wrap to x
                    // 30, and each is followed by a 20 shift.
                    e.Graphics.DrawString("Delta D =  (Deflection D - Slope * Span) / (Ec * Ie Avg D / 12)", ft10i, Brushes.Black, 20, 700);
                    e.Graphics.DrawString(
                        "= "
                        + _oneWaySlabModel.Loads.DeadPercent + " / 100.0 * ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2")
                        + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                        + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 12) = "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 330, 700);

                    e.Graphics.DrawString("Delta D+L = (Deflection D+L - Slope * Span) / (Ec * Ie Avg D+L / 12)", ft10i, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(
                        "= "
                        + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) + " / 100.0 * ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString()
                        + " - "
                        + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2")
                        + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / 12) * "
                        + _oneWaySlabModel.Loads.DeflectionFactor.ToString() + " = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 30, 740);
                    // This is the first of the two shifts in this branch. It keeps Delta L clear
                    // of the D+L values wrapped onto y 740.
                    e.Graphics.TranslateTransform(0, +20);
                    e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 180, 740);

                    e.Graphics.DrawString("Delta D+LS = (Deflection D+LS - Slope * Span) / (Ec * Ie Avg LS / 12)", ft10i, Brushes.Black, 20, 760);
                    e.Graphics.DrawString(
                        "= ("
                        + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent * _oneWaySlabModel.Loads.LiveContinuousPercent / 100.0).ToString() + " / 100.0 * ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2")
                        + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                        + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 12) * "
                        + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                        + " = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 30, 780);
                    // This is the second shift in this branch, so the λ row ends at a net offset
                    // of -440 and prints at page y 420.
                    e.Graphics.TranslateTransform(0, +20);
                    e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 190, 780);
                }
            } else if (_oneWaySlabModel.UnitsVariables.Units == "si") {
                // The SI rows have the same layout as the "us" rows. Only the divisor
                // printed is 1000, and the x offsets are set for the longer labels.
                if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT < 6) {
                    // The SI rows for indexes 0 to 5 keep all five rows at y 700 to 780 with no
                    // extra shift, as in the "us" rows.
                    if (_oneWaySlabModel.Loads.PreCombined == "n") {
                        // The unit suffix comes from UnitsVariables.Inches in every unit
                        // system, so the label text is whatever that property holds for
                        // the selected units.
                        e.Graphics.DrawString("Delta D =  Deflection D / (Ec * Ie Avg D / 1000)", ft10i, Brushes.Black, 20, 700);
                        e.Graphics.DrawString(
                            "= "
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) = "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 250, 700);

                        e.Graphics.DrawString("Delta D+L = Deflection D+L / (Ec * Ie Avg D+L / 1000)", ft10i, Brushes.Black, 20, 720);
                        e.Graphics.DrawString(
                            "= "
                            + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 290, 720);

                        e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 180, 740);

                        e.Graphics.DrawString("Delta D+LS = Deflection D+LS / (Ec * Ie Avg LS / 1000)", ft10i, Brushes.Black, 20, 760);
                        e.Graphics.DrawString(
                            "= "
                            + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            ((_oneWaySlabModel.Loads.LiveContinuousPercent / 100.0) *
                            (_oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]))).ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 295, 760);

                        e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 195, 780);
                    } else {
                        // The precombined SI rows scale by the same percentages as the "us" rows.
                        // Only the divisor shown and the x offsets differ.
                        e.Graphics.DrawString("Delta D =  Deflection D / (Ec * Ie Avg D / 1000)", ft10i, Brushes.Black, 20, 700);
                        e.Graphics.DrawString(
                            "= " + (_oneWaySlabModel.Loads.DeadPercent / 100.0 * _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) = "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 250, 700);

                        e.Graphics.DrawString("Delta D+L = Deflection D+L / (Ec * Ie Avg D+L / 1000)", ft10i, Brushes.Black, 20, 720);
                        e.Graphics.DrawString(
                            "= "
                            + ((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100.0 *
                            (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT])).ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) * "
                            + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                            + " = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 290, 720);

                        e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 180, 740);

                        e.Graphics.DrawString("Delta D+LS = Deflection D+LS / (Ec * Ie Avg LS / 1000)", ft10i, Brushes.Black, 20, 760);
                        e.Graphics.DrawString(
                            "= "
                            + ((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent * _oneWaySlabModel.Loads.LiveContinuousPercent / 100.0) / 100.0 *
                            _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) * "
                            + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                            + " = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 295, 760);

                        e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 190, 780);
                    }
                } else if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT == 6) {
                    // Unlike the "us" raw branch for index 6, this one wraps D+L to x 30 at y 740.
                    // This branch therefore takes two shifts, and the λ row ends at a net offset
                    // of -440.
                    if (_oneWaySlabModel.Loads.PreCombined == "n") {
                        e.Graphics.DrawString("Delta D =  (Deflection D + Slope * Span) / (Ec * Ie Avg D / 1000)", ft10i, Brushes.Black, 20, 700);
                        e.Graphics.DrawString(
                            "= ("
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " + "
                            + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2")
                            + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) = "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 330, 700);

                        e.Graphics.DrawString("Delta D+L = (Deflection D+L + Slope * Span) / (Ec * Ie Avg D+L / 1000)", ft10i, Brushes.Black, 20, 720);
                        e.Graphics.DrawString(
                            "= ("
                            + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " + "
                            + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 2, 1]).ToString("F2")
                            + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " " + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 30, 740);
                        // This is the extra row shift for the wrapped D+L line, as in the
                        // "us" branch.
                        e.Graphics.TranslateTransform(0, +20);
                        e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 180, 740);

                        e.Graphics.DrawString("Delta D+LS = (Deflection D+LS + Slope * Span) / (Ec * Ie Avg LS / 1000)", ft10i, Brushes.Black, 20, 760);
                        e.Graphics.DrawString(
                            "= ("
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " + "
                            + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2")
                            + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " + "
                            + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100.0 * (_oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 3, 1]) * _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 30, 780);
                        // This is the second shift in this SI branch, for the wrapped D+LS values
                        // at y 780.
                        e.Graphics.TranslateTransform(0, +20);
                        e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 190, 780);
                    } else {
                        // These are the SI precombined rows for index 6. The term layout matches
                        // the "us" rows, with 1000 as the divisor shown.
                        e.Graphics.DrawString("Delta D =  (Deflection D + Slope * Span) / (Ec * Ie Avg D / 1000)", ft10i, Brushes.Black, 20, 700);
                        e.Graphics.DrawString(
                            "= "
                            + _oneWaySlabModel.Loads.DeadPercent + " / 100.0 * ("
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " + "
                            + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2")
                            + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) = "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 330, 700);

                        e.Graphics.DrawString("Delta D+L = (Deflection D+L + Slope * Span) / (Ec * Ie Avg D+L / 1000)", ft10i, Brushes.Black, 20, 720);
                        e.Graphics.DrawString(
                            "= "
                            + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) + " / 100.0 * ("
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString()
                            + " + "
                            + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2")
                            + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) * "
                            + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                            + " = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 30, 740);
                        e.Graphics.TranslateTransform(0, +20);
                        e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 180, 740);

                        e.Graphics.DrawString("Delta D+LS = (Deflection D+LS + Slope * Span) / (Ec * Ie Avg LS / 1000)", ft10i, Brushes.Black, 20, 760);
                        e.Graphics.DrawString(
                            "= ("
                            + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent * _oneWaySlabModel.Loads.LiveContinuousPercent / 100.0).ToString() + " / 100.0 * ("
                            + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " + "
                            + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2")
                            + " * "
                            + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + ") / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                            + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 1000) * "
                            + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                            + " = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 30, 780);
                        e.Graphics.TranslateTransform(0, +20);
                        e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                        e.Graphics.DrawString(
                            (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " - "
                            + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " = "
                            + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 190, 780);
                    }
                } else if (_oneWaySlabModel.Loads.PreCombined == "n") {
                    // These are the SI raw rows for index 7 and above. D+L wraps here, unlike the
                    // "us" branch, so two shifts are taken.
                    e.Graphics.DrawString("Delta D =  (Deflection D -+ Slope * Span) / (Ec * Ie Avg D / 1000)", ft10i, Brushes.Black, 20, 700);
                    e.Graphics.DrawString("= ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2") + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 1000) = "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 330, 700);

                    e.Graphics.DrawString("Delta D+L = (Deflection D+L - Slope * Span) / (Ec * Ie Avg D+L / 1000)", ft10i, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(
                        "= ("
                        + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1]).ToString("F2") + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 1000) = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 30, 740);
                    e.Graphics.TranslateTransform(0, +20);
                    e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 180, 740);

                    e.Graphics.DrawString("Delta D+LS = (Deflection D+LS - Slope * Span) / (Ec * Ie Avg LS / 1000)", ft10i, Brushes.Black, 20, 760);
                    e.Graphics.DrawString(
                        "= ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2") + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " + "
                        + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100.0 * (_oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 3, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 1000) = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 30, 780);
                    e.Graphics.TranslateTransform(0, +20);
                    e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 190, 780);
                } else {
                    // These are the SI precombined rows for index 7 and above. Both the D+L and
                    // D+LS values wrap to x 30.
                    e.Graphics.DrawString("Delta D =  (Deflection D - Slope * Span) / (Ec * Ie Avg D / 1000)", ft10i, Brushes.Black, 20, 700);
                    e.Graphics.DrawString(
                        "= "
                        + _oneWaySlabModel.Loads.DeadPercent + " / 100.0 * ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " - "
                        + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2") + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 1000) = "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 330, 700);

                    e.Graphics.DrawString("Delta D+L = (Deflection D+L - Slope * Span) / (Ec * Ie Avg D+L / 1000)", ft10i, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(
                        "= "
                        + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) + " / 100.0 * ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString() + " - "
                        + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2") + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0") + " / 1000) * "
                        + _oneWaySlabModel.Loads.DeflectionFactor.ToString() + " = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 30, 740);
                    e.Graphics.TranslateTransform(0, +20);
                    e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 180, 740);

                    e.Graphics.DrawString("Delta D+LS = (Deflection D+LS - Slope * Span) / (Ec * Ie Avg LS / 1000)", ft10i, Brushes.Black, 20, 760);
                    e.Graphics.DrawString(
                        "= ("
                        + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent * _oneWaySlabModel.Loads.LiveContinuousPercent / 100.0).ToString() + " / 100.0 * ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " - "
                        + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2") + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                        + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 1000) * "
                        + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                        + " = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 30, 780);
                    e.Graphics.TranslateTransform(0, +20);
                    e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 190, 780);
                }
            } else if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT < 6) {
                // This is the fallback unit system. It is reached when Units is neither
                // "us" nor "si", and it prints a divisor of 100000.
                if (_oneWaySlabModel.Loads.PreCombined == "n") {
                    // The fallback rows for indexes 0 to 5 sit at y 700 to 780 with no extra
                    // shift. The values start at 270, 300, 180, 305 and 195 to clear the longer "/
                    // 100000" labels.
                    e.Graphics.DrawString("Delta D =  Deflection D / (Ec * Ie Avg D / 100000)", ft10i, Brushes.Black, 20, 700);
                    e.Graphics.DrawString(
                        "= "
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 100000) = "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 270, 700);

                    e.Graphics.DrawString("Delta D+L = Deflection D+L / (Ec * Ie Avg D+L / 100000)", ft10i, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(
                        "= "
                        + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 100000) = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 300, 720);

                    e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 180, 740);

                    e.Graphics.DrawString("Delta D+LS = Deflection D+LS / (Ec * Ie Avg LS / 100000)", ft10i, Brushes.Black, 20, 760);
                    e.Graphics.DrawString(
                        "= "
                        + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        ((_oneWaySlabModel.Loads.LiveContinuousPercent / 100.0) *
                        (_oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]))).ToString("F2")
                        + " / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 100000) = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 305, 760);

                    e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 780);
                } else {
                    e.Graphics.DrawString("Delta D =  Deflection D / (Ec * Ie Avg D / 100000)", ft10i, Brushes.Black, 20, 700);
                    e.Graphics.DrawString(
                        "= " + (_oneWaySlabModel.Loads.DeadPercent / 100.0 *
                        _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 100000) = "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 270, 700);

                    e.Graphics.DrawString("Delta D+L = Deflection D+L / (Ec * Ie Avg D+L / 100000)", ft10i, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(
                        "= " + ((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) / 100.0 *
                        (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]))
                            .ToString("F2")
                            + " / ("
                            + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                            + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                            + " / 100000) * "
                            + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                            + " = "
                            + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                            _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                            + " "
                            + _oneWaySlabModel.UnitsVariables.Inches,
                            ft10, Brushes.Black, 300, 720);

                    e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 180, 740);

                    e.Graphics.DrawString("Delta D+LS = Deflection D+LS / (Ec * Ie Avg LS / 100000)", ft10i, Brushes.Black, 20, 760);
                    e.Graphics.DrawString(
                        "= " + ((_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent * _oneWaySlabModel.Loads.LiveContinuousPercent / 100.0) / 100.0 *
                        _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 100000) * "
                        + _oneWaySlabModel.Loads.DeflectionFactor.ToString() + " = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 305, 760);

                    e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 190, 780);
                }
            } else if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT == 6) {
                // This is still the fallback unit system. The units test and the index test share
                // one else-if chain, so this branch and the two after it run only when Units is
                // neither "us" nor "si". The index 6 rows here belong to the fallback units only.
                if (_oneWaySlabModel.Loads.PreCombined == "n") {
                    // The values of the D row start at 350 here, past the longer "/ 100000" label.
                    e.Graphics.DrawString("Delta D =  (Deflection D + Slope * Span) / (Ec * Ie Avg D / 100000)", ft10i, Brushes.Black, 20, 700);
                    e.Graphics.DrawString(
                        "= ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " + "
                        + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2")
                        + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                        + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 100000) = "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 350, 700);

                    e.Graphics.DrawString("Delta D+L = (Deflection D+L + Slope * Span) / (Ec * Ie Avg D+L / 100000)", ft10i, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(
                        "= ("
                        + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " + "
                        + (_oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 2, 1]).ToString("F2")
                        + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                        + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 100000) = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 30, 740);
                    e.Graphics.TranslateTransform(0, +20);
                    e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 180, 740);

                    e.Graphics.DrawString("Delta D+LS = (Deflection D+LS + Slope * Span) / (Ec * Ie Avg LS / 100000)", ft10i, Brushes.Black, 20, 760);
                    e.Graphics.DrawString(
                        "= ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " + "
                        + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2") + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " + "
                        + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100.0 * (_oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 3, 1]) * _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 100000) = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 30, 780);
                    e.Graphics.TranslateTransform(0, +20);
                    e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 190, 780);
                } else {
                    e.Graphics.DrawString("Delta D =  (Deflection D + Slope * Span) / (Ec * Ie Avg D / 100000)", ft10i, Brushes.Black, 20, 700);
                    e.Graphics.DrawString(
                        "= " + _oneWaySlabModel.Loads.DeadPercent + " / 100.0 * ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " + "
                        + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2")
                        + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                        + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 100000) = "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 350, 700);

                    e.Graphics.DrawString("Delta D+L = (Deflection D+L + Slope * Span) / (Ec * Ie Avg D+L / 100000)", ft10i, Brushes.Black, 20, 720);
                    e.Graphics.DrawString(
                        "= "
                        + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) + " / 100.0 * ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString()
                        + " + "
                        + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2") + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                        + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 100000) * "
                        + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                        + " = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 30, 740);
                    e.Graphics.TranslateTransform(0, +20);
                    e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 180, 740);

                    e.Graphics.DrawString("Delta D+LS = (Deflection D+LS + Slope * Span) / (Ec * Ie Avg LS / 100000)", ft10i, Brushes.Black, 20, 760);
                    e.Graphics.DrawString(
                        "= ("
                        + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent * _oneWaySlabModel.Loads.LiveContinuousPercent / 100.0).ToString() + " / 100.0 * ("
                        + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " + "
                        + _oneWaySlabModel.OutputVariables.SlopeLeft[1, 1, 1].ToString("F2")
                        + " * "
                        + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + ") / ("
                        + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                        + " * "
                        + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                        + " / 100000) * "
                        + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                        + " = "
                        + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 30, 780);
                    e.Graphics.TranslateTransform(0, +20);
                    e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                    e.Graphics.DrawString(
                        (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                        _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                        + " - "
                        + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " = "
                        + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 190, 780);
                }
            } else if (_oneWaySlabModel.Loads.PreCombined == "n") {
                // These are the fallback unit rows for index 7 and above with raw loads. They are
                // reached only when Units is neither "us" nor "si" and the index is neither below
                // 6 nor 6.
                e.Graphics.DrawString("Delta D =  (Deflection D -+ Slope * Span) / (Ec * Ie Avg D / 100000)", ft10i, Brushes.Black, 20, 700);
                e.Graphics.DrawString("= ("
                    + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " - "
                    + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2")
                    + " * "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + ") / ("
                    + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                    + " * "
                    + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " / 100000) = "
                    + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 350, 700);

                e.Graphics.DrawString("Delta D+L = (Deflection D+L - Slope * Span) / (Ec * Ie Avg D+L / 100000)", ft10i, Brushes.Black, 20, 720);
                e.Graphics.DrawString(
                    "= ("
                    + (_oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                    _oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                    + " - "
                    + (_oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1]).ToString("F2") + " * "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + ") / ("
                    + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                    + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " / 100000) = "
                    + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                    + " " + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 30, 740);
                e.Graphics.TranslateTransform(0, +20);
                e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                e.Graphics.DrawString(
                    (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                    _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                    + " - "
                    + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " = "
                    + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 180, 740);

                e.Graphics.DrawString("Delta D+LS = (Deflection D+LS - Slope * Span) / (Ec * Ie Avg LS / 100000)", ft10i, Brushes.Black, 20, 760);
                e.Graphics.DrawString(
                    "= ("
                    + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " - "
                    + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2") + " * "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " + "
                    + (_oneWaySlabModel.Loads.LiveContinuousPercent / 100.0 * (_oneWaySlabModel.OutputVariables.MaxDelta[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.MaxDelta[3, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 2, _oneWaySlabModel.Geometry.NumberOfSupports - 1] + _oneWaySlabModel.OutputVariables.SlopeRight[1, 3, _oneWaySlabModel.Geometry.NumberOfSupports - 1]) * _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                    + ") / ("
                    + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                    + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " / 100000) = "
                    + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                    _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2") + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 30, 780);
                e.Graphics.TranslateTransform(0, +20);
                e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                e.Graphics.DrawString(
                    (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                    _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                    + " - "
                    + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " = "
                    + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 190, 780);
            } else {
                // These are the fallback unit rows for index 7 and above with precombined loads.
                // As with the branch above, they are part of the fallback chain and not a units
                // test of their own.
                e.Graphics.DrawString("Delta D =  (Deflection D - Slope * Span) / (Ec * Ie Avg D / 100000)", ft10i, Brushes.Black, 20, 700);
                e.Graphics.DrawString(
                    "= "
                    + _oneWaySlabModel.Loads.DeadPercent + " / 100.0 * ("
                    + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " - "
                    + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2") + " * "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + ") / ("
                    + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                    + " * "
                    + _oneWaySlabModel.OutputVariables.IeffAvgDead[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " / 100000) = "
                    + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 350, 700);

                e.Graphics.DrawString("Delta D+L = (Deflection D+L - Slope * Span) / (Ec * Ie Avg D+L / 100000)", ft10i, Brushes.Black, 20, 720);
                e.Graphics.DrawString(
                    "= "
                    + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent) + " / 100.0 * ("
                    + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString() + " - "
                    + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2") + " * "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + ") / ("
                    + _oneWaySlabModel.OutputVariables.Ec.ToString("F0") + " * "
                    + _oneWaySlabModel.OutputVariables.IeffAvgDeadPlusLive[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " / 100000) * "
                    + _oneWaySlabModel.Loads.DeflectionFactor.ToString() + " = "
                    + (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                    _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                    + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 30, 740);
                e.Graphics.TranslateTransform(0, +20);
                e.Graphics.DrawString("Delta L = Delta D+L - Delta D = ", ft10i, Brushes.Black, 20, 740);
                e.Graphics.DrawString(
                    (_oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                    _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                    + " - "
                    + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " = "
                    + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 180, 740);

                e.Graphics.DrawString("Delta D+LS = (Deflection D+LS - Slope * Span) / (Ec * Ie Avg LS / 100000)", ft10i, Brushes.Black, 20, 760);
                e.Graphics.DrawString(
                    "= ("
                    + (_oneWaySlabModel.Loads.DeadPercent + _oneWaySlabModel.Loads.LivePercent * _oneWaySlabModel.Loads.LiveContinuousPercent / 100.0).ToString() + " / 100.0 * ("
                    + _oneWaySlabModel.OutputVariables.MaxDelta[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " - "
                    + _oneWaySlabModel.OutputVariables.SlopeRight[1, 1, _oneWaySlabModel.Geometry.NumberOfSupports - 1].ToString("F2") + " * "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + ") / ("
                    + _oneWaySlabModel.OutputVariables.Ec.ToString("F0")
                    + " * "
                    + _oneWaySlabModel.OutputVariables.IeffAvgLiveSustained[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F0")
                    + " / 100000) * "
                    + _oneWaySlabModel.Loads.DeflectionFactor.ToString()
                    + " = "
                    + (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                    _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                    + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 30, 780);
                e.Graphics.TranslateTransform(0, +20);
                e.Graphics.DrawString("Delta LS = Delta D+LS - Delta D = ", ft10i, Brushes.Black, 20, 780);
                e.Graphics.DrawString(
                    (_oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT] +
                    _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]).ToString("F2")
                    + " - "
                    + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " = "
                    + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 190, 780);
            }
            // Moves back up 60 before the lambda and limit rows. When no wrapped rows were
            // taken, the total offset is -440 + 20 - 60 = -480, so y = 860 prints at 380.
            // Each extra +20 shift taken above moves these rows down by 20.
            e.Graphics.TranslateTransform(0, -60);
            // After the -60 shift, y 860 prints where y 800 would have printed before it, which is
            // one row below the last Delta row at 780. Any extra shifts taken above moved both by
            // the same amount, so λ always sits exactly one row under Delta LS, whatever the
            // branch.
            if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT < 6) {
                // λ is printed for spans below index 6 from TopContAs, the slab width and
                // thickness and TopContDPrime, the same terms Calcs used for the stored Lambda.
                // For example, 2.0 / (1 + 50 * 0.40 / (12.0 * (8.0 - 1.0))) = 1.61.
                e.Graphics.DrawString("λ = 2.0 / (1 + 50 * top As cont / (b * (h - d'))", ft10i, Brushes.Black, 20, 860);
                // Each term prints with its own rounding: As with F2, and width, thickness and d'
                // with F1. The result is the stored Lambda, so recomputing it from the printed
                // figures can differ in the last digit.
                e.Graphics.DrawString(
                    "= 2.0 / (1 + 50 * " + _oneWaySlabModel.OutputVariables.TopContAs[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " / (" + _oneWaySlabModel.Geometry.SlabWidth.ToString("F1")
                    + " * (" + _oneWaySlabModel.Geometry.SlabThickness.ToString("F1")
                    + " - "
                    + _oneWaySlabModel.Reinforcement.TopContDPrime[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1")
                    + "))) = " + _oneWaySlabModel.OutputVariables.Lambda[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2"),
                    ft10, Brushes.Black, 230, 860);
            } else {
                // Other span indexes print a fixed 2.00 label. The Delta LT row below
                // still reads the stored Lambda for the index.
                e.Graphics.DrawString("λ = 2.00", ft10i, Brushes.Black, 20, 860);
            }
            // This is the same ConcreteCode match as the heading. The two ACI 24.x codes share one
            // equation reference.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") {
                e.Graphics.DrawString("CSA Eq. 9.5", ft10, Brushes.DarkRed, endCoord, 860, sf);
            } else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19") {
                e.Graphics.DrawString("ACI Eq. (24.2.4.1.1)", ft10, Brushes.DarkRed, endCoord, 860, sf);
            } else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14") {
                e.Graphics.DrawString("ACI Eq. (24.2.4.1.1)", ft10, Brushes.DarkRed, endCoord, 860, sf);
            } else {
                e.Graphics.DrawString("ACI Eq. (9-11)", ft10, Brushes.DarkRed, endCoord, 860, sf);
            }
            // The long-term deflection is live plus λ times (dead plus sustained live).
            // For example, 0.12 + 1.44 * (0.30 + 0.08) = 0.67. The result is read from
            // Deflection[8].
            e.Graphics.DrawString(
                "Delta LT = Delta L + λ * (Delta D + Delta LS) = ", ft10i, Brushes.Black, 20, 880);
            // Delta D here is Deflection[1] and Delta LS is Deflection[7], the same stored entries
            // the Delta D and Delta LS rows printed as their results.
            e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                + " + "
                + _oneWaySlabModel.OutputVariables.Lambda[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                + " * ("
                + _oneWaySlabModel.OutputVariables.Deflection[1, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                + " + "
                + _oneWaySlabModel.OutputVariables.Deflection[7, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                + ") = "
                + _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                + " "
                + _oneWaySlabModel.UnitsVariables.Inches, ft10, Brushes.Black, 250, 880);

            // Limits are L divided by the allowable ratio, times UnitDivider. For example,
            // 20.0 / 360 * 12 = 0.67. Spans below index 6 use the Allow_LDelta ratios, and
            // other indexes use the AllowCantilever ratios in the label. Both cases
            // compare against the same AllowDelta arrays.
            if (_oneWaySlabModel.OutputVariables.K_maxDeflectionLT < 6) {
                // The ratio and UnitDivider are concatenated with default formatting, the span
                // with F1 and the limit with F2. For example, a ratio of 480 and a span of 20.0
                // with a divider of 12 print "L / 480 = 20.0 / 480 * 12 = 0.50".
                e.Graphics.DrawString("L / "
                    + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_A + " = "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1")
                    + " / " + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_A + " * "
                    + _oneWaySlabModel.UnitsVariables.UnitDivider + " = "
                    + _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_A[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " " + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 20, 900);

                // The test is strict, so a deflection exactly equal to the limit prints
                // NG. Type A checks Deflection[6] (shown as Delta Lr), Type B checks
                // Deflection[2], and Types C and D check Deflection[8].
                if (_oneWaySlabModel.OutputVariables.AllowDelta_LDelta_A[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] > _oneWaySlabModel.OutputVariables.Deflection[6, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]) {
                    // Every OK or NG result is drawn at a fixed x of 325 after the
                    // comparison text at x 195. Longer numbers in the comparison text can
                    // run into it.
                    e.Graphics.DrawString(" >   Delta Lr = " + _oneWaySlabModel.OutputVariables.Deflection[6, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2") + " "
                        + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 900);
                    e.Graphics.DrawString("OK   for Type A", ft10, Brushes.Green, 325, 900);
                } else {
                    // A tie also lands here, so equal values print "<" together with NG.
                    e.Graphics.DrawString(" <   Delta Lr = " + _oneWaySlabModel.OutputVariables.Deflection[6, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " "
                        + _oneWaySlabModel.UnitsVariables.Inches, ft10, Brushes.Black, 195, 900);
                    e.Graphics.DrawString("NG   for Type A", ft10, Brushes.Red, 325, 900);
                }

                e.Graphics.DrawString("L / "
                    + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_B + " = "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " / "
                    + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_B + " * "
                    + _oneWaySlabModel.UnitsVariables.UnitDivider + " = "
                    + _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_B[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " " + _oneWaySlabModel.UnitsVariables.Inches, ft10, Brushes.Black, 20, 920);

                if (_oneWaySlabModel.OutputVariables.AllowDelta_LDelta_B[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] > _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]) {
                    e.Graphics.DrawString(" >   Delta L = " + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 920);
                    e.Graphics.DrawString("OK   for Type B", ft10, Brushes.Green, 325, 920);
                } else {
                    e.Graphics.DrawString(" <   Delta L = " + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 920);
                    e.Graphics.DrawString("NG   for Type B", ft10, Brushes.Red, 325, 920);
                }

                e.Graphics.DrawString("L / " + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_C + " = "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " / "
                    + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_C + " * "
                    + _oneWaySlabModel.UnitsVariables.UnitDivider + " = "
                    + _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_C[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " "
                    + _oneWaySlabModel.UnitsVariables.Inches, ft10, Brushes.Black, 20, 940);

                // Types C and D both test the long-term Deflection[8]. Only the limit array
                // differs.
                if (_oneWaySlabModel.OutputVariables.AllowDelta_LDelta_C[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] > _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]) {
                    e.Graphics.DrawString(" >   Delta LT = " + _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 940);
                    e.Graphics.DrawString("OK   for Type C", ft10, Brushes.Green, 325, 940);
                } else {
                    e.Graphics.DrawString(" <   Delta LT = " + _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 940);
                    e.Graphics.DrawString("NG   for Type C", ft10, Brushes.Red, 325, 940);
                }

                e.Graphics.DrawString("L / " + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_D + " = "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " / "
                    + _oneWaySlabModel.CriteriaVariables.Allow_LDelta_D + " * "
                    + _oneWaySlabModel.UnitsVariables.UnitDivider + " = "
                    + _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_D[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 20, 960);
                if (_oneWaySlabModel.OutputVariables.AllowDelta_LDelta_D[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] > _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]) {
                    e.Graphics.DrawString(" >   Delta LT = " + _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 960);
                    e.Graphics.DrawString("OK   for Type D", ft10, Brushes.Green, 325, 960);
                } else {
                    e.Graphics.DrawString(" <   Delta LT = " + _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 960);
                    e.Graphics.DrawString("NG   for Type D", ft10, Brushes.Red, 325, 960);
                }
            } else {
                // Cantilever values
                e.Graphics.DrawString("L / " + _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A + " = "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1")
                    + " / " + _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A + " * "
                    + _oneWaySlabModel.UnitsVariables.UnitDivider + " = "
                    + _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_A[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " " + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 20, 900);

                // The cantilever checks compare the same deflection entry for each type as the
                // span checks: [6] for A, [2] for B, and [8] for C and D.
                if (_oneWaySlabModel.OutputVariables.AllowDelta_LDelta_A[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] > _oneWaySlabModel.OutputVariables.Deflection[6, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]) {
                    e.Graphics.DrawString(" >   Delta Lr = " + _oneWaySlabModel.OutputVariables.Deflection[6, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 900);
                    e.Graphics.DrawString("OK   for Type A", ft10, Brushes.Green, 325, 900);
                } else {
                    // As in the span branch, a tie prints "<" with NG.
                    e.Graphics.DrawString(" <   Delta Lr = " + _oneWaySlabModel.OutputVariables.Deflection[6, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 900);
                    e.Graphics.DrawString("NG   for Type A", ft10, Brushes.Red, 325, 900);
                }

                e.Graphics.DrawString("L / " + _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B + " = "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " / "
                    + _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B + " * "
                    + _oneWaySlabModel.UnitsVariables.UnitDivider + " = "
                    + _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_B[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 20, 920);

                if (_oneWaySlabModel.OutputVariables.AllowDelta_LDelta_B[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] > _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]) {
                    e.Graphics.DrawString(" >   Delta L = " + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 920);
                    e.Graphics.DrawString("OK   for Type B", ft10, Brushes.Green, 325, 920);
                } else {
                    e.Graphics.DrawString(" <   Delta L = " + _oneWaySlabModel.OutputVariables.Deflection[2, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 920);
                    e.Graphics.DrawString("NG   for Type B", ft10, Brushes.Red, 325, 920);
                }

                e.Graphics.DrawString("L / " + _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C + " = "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " / "
                    + _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C + " * "
                    + _oneWaySlabModel.UnitsVariables.UnitDivider + " = "
                    + _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_C[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 20, 940);

                if (_oneWaySlabModel.OutputVariables.AllowDelta_LDelta_C[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] > _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]) {
                    e.Graphics.DrawString(" >   Delta LT = " + _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 940);
                    e.Graphics.DrawString("OK   for Type C", ft10, Brushes.Green, 325, 940);
                } else {
                    e.Graphics.DrawString(" <   Delta LT = " + _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 940);
                    e.Graphics.DrawString("NG   for Type C", ft10, Brushes.Red, 325, 940);
                }

                e.Graphics.DrawString("L / " + _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D + " = "
                    + _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F1") + " / "
                    + _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D + " * "
                    + _oneWaySlabModel.UnitsVariables.UnitDivider + " = "
                    + _oneWaySlabModel.OutputVariables.AllowDelta_LDelta_D[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                    + " "
                    + _oneWaySlabModel.UnitsVariables.Inches,
                    ft10, Brushes.Black, 20, 960);
                if (_oneWaySlabModel.OutputVariables.AllowDelta_LDelta_D[_oneWaySlabModel.OutputVariables.K_maxDeflectionLT] > _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT]) {
                    e.Graphics.DrawString(" >   Delta LT = " + _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 960);
                    e.Graphics.DrawString("OK   for Type D", ft10, Brushes.Green, 325, 960);
                } else {
                    e.Graphics.DrawString(" <   Delta LT = " + _oneWaySlabModel.OutputVariables.Deflection[8, _oneWaySlabModel.OutputVariables.K_maxDeflectionLT].ToString("F2")
                        + " " + _oneWaySlabModel.UnitsVariables.Inches,
                        ft10, Brushes.Black, 195, 960);
                    e.Graphics.DrawString("NG   for Type D", ft10, Brushes.Red, 325, 960);
                }
            }


            // The four limit rows (y 900 to 960) each get the same table reference at
            // endCoord. The same ConcreteCode string match is used as for the headings.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19") {
                // The four y values match the limit rows at 900 to 960 and go through the same
                // transform, so they stay level with those rows whatever shifts were taken.
                e.Graphics.DrawString("CSA Table 9.3", ft10, Brushes.DarkRed, endCoord, 900, sf);
                e.Graphics.DrawString("CSA Table 9.3", ft10, Brushes.DarkRed, endCoord, 920, sf);
                e.Graphics.DrawString("CSA Table 9.3", ft10, Brushes.DarkRed, endCoord, 940, sf);
                e.Graphics.DrawString("CSA Table 9.3", ft10, Brushes.DarkRed, endCoord, 960, sf);
            } else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19") {
                e.Graphics.DrawString("ACI Table 24.2.2", ft10, Brushes.DarkRed, endCoord, 900, sf);
                e.Graphics.DrawString("ACI Table 24.2.2", ft10, Brushes.DarkRed, endCoord, 920, sf);
                e.Graphics.DrawString("ACI Table 24.2.2", ft10, Brushes.DarkRed, endCoord, 940, sf);
                e.Graphics.DrawString("ACI Table 24.2.2", ft10, Brushes.DarkRed, endCoord, 960, sf);
            } else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-14") {
                e.Graphics.DrawString("ACI Table 24.2.2", ft10, Brushes.DarkRed, endCoord, 900, sf);
                e.Graphics.DrawString("ACI Table 24.2.2", ft10, Brushes.DarkRed, endCoord, 920, sf);
                e.Graphics.DrawString("ACI Table 24.2.2", ft10, Brushes.DarkRed, endCoord, 940, sf);
                e.Graphics.DrawString("ACI Table 24.2.2", ft10, Brushes.DarkRed, endCoord, 960, sf);
            } else {
                e.Graphics.DrawString("ACI Table 9.5(b)", ft10, Brushes.DarkRed, endCoord, 900, sf);
                e.Graphics.DrawString("ACI Table 9.5(b)", ft10, Brushes.DarkRed, endCoord, 920, sf);
                e.Graphics.DrawString("ACI Table 9.5(b)", ft10, Brushes.DarkRed, endCoord, 940, sf);
                e.Graphics.DrawString("ACI Table 9.5(b)", ft10, Brushes.DarkRed, endCoord, 960, sf);
            }

            // The Type A to D descriptions are printed under the limit rows. They print
            // the same text for every code.
            e.Graphics.DrawString(
                "Type A - Flat roofs not supporting or attached to non-structural elements likely to be damaged.", ft10,
                Brushes.Black, 20, 980);
            // The descriptions run down to y 1040, the lowest point this method draws. That line
            // prints at page y 560 with no wrapped rows, and at 600 with two.
            e.Graphics.DrawString(
                "Type B - Floors not supporting or attached to non-structural elements likely to be damaged.", ft10, Brushes.Black,
                20, 1000);
            e.Graphics.DrawString(
                "Type C - Roofs or floors supporting or attached to non-structural elements likely to be damaged.", ft10,
                Brushes.Black, 20, 1020);
            e.Graphics.DrawString(
                "Type D - Roofs or floors supporting or attached to non-structural elements not likely to be damaged.", ft10,
                Brushes.Black, 20, 1040);

        }
    }
}
