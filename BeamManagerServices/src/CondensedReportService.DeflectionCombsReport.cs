/*
 * Prints one row of a condensed deflection table onto a print page. For a given row index it reads
 * deflection values from the beam model's output array, formats each to two decimals and draws
 * them at fixed horizontal positions, followed by an inches label. The layout is chosen by two
 * cantilever flags and the number of supports, so the set of values and their x positions change
 * with the beam's geometry. Every value is drawn at y = 40 in the current coordinate space. The
 * call ends by shifting the Graphics origin down 20 units, so a caller that invokes it once per
 * row gets rows stacked 20 units apart.
 */
using BeamManager.Models;
using System.Drawing;
using System.Drawing.Printing;

namespace BeamManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Reads Deflection[j, k] for the row j supplied by the caller. For N supports, columns 1
        /// to N-1 are drawn; column 6 is added when the left flag is "y" and column 7 when the
        /// right flag is "y". For example, 4 supports with only a right cantilever draw columns 1,
        /// 2, 3 and 7. The Deflection array therefore needs at least 8 columns whenever the right
        /// flag is "y". font1 and sf come from the caller and are not disposed here, and
        /// Brushes.Black is a shared system brush.
        /// </summary>
        public void DeflectionCombsReport(BeamModel _beamModel, PrintPageEventArgs e, Font font1, int j, StringFormat sf)
        {
            // The flags are compared with the exact lowercase strings "n" and "y", so any other
            // value, such as "Y" or null, matches none of the four branches. Nothing is drawn for
            // that row, but the origin shift at the end still runs and leaves a blank line.
            if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
            {
                // Only 2 to 6 supports are laid out, and any other count draws nothing in this
                // branch. Each count draws one value fewer than the support count, starting at
                // column 1.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // Numbers pass sf, so their placement relative to x follows the caller's
                    // alignment. :F2 rounds to two decimals in the current culture, so 0.1234
                    // prints as 0.12.
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 300, 40, sf);
                    // The units label is drawn without sf, so x = 400 is its plain left edge. The
                    // three-support case uses the same position.
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 400, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // With more values the first column moves left from 300 to 250. This lets
                    // columns spaced about 105 to 115 units apart (250, 358, 465, 580, 686) fit
                    // across the page.
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 250, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 358, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 400, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 250, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 358, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 465, 40, sf);
                    // The units label sits to the right of the last value: 516 here, 632 for five
                    // supports and 748 for six. Adding a column means moving this label as well.
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 516, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 250, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 358, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 465, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 4]:F2}", font1, Brushes.Black, 580, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 632, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 250, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 358, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 465, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 4]:F2}", font1, Brushes.Black, 580, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 5]:F2}", font1, Brushes.Black, 686, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 748, 40);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
            {
                // The left-cantilever value, column 6, is drawn first at x = 190, left of the
                // support-count columns. It is outside the support-count checks, so it prints even
                // when NumberOfSupports is not between 2 and 6.
                e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 6]:F2}", font1, Brushes.Black, 190, 40, sf);

                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // The first columns shift right compared with the no-cantilever layout (320
                    // instead of 300, 265 instead of 250, 363 instead of 358) to leave room for
                    // the value at 190. From column 3 on, the positions match the no-cantilever
                    // layout.
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 320, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 400, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 265, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 363, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 400, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 265, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 363, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 465, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 516, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 265, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 363, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 465, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 4]:F2}", font1, Brushes.Black, 580, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 632, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 265, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 363, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 465, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 4]:F2}", font1, Brushes.Black, 580, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 5]:F2}", font1, Brushes.Black, 686, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 748, 40);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
            {
                // The cases in this branch are separate if statements rather than an else-if
                // chain. NumberOfSupports holds a single value, so at most one block runs and the
                // result is the same.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 300, 40, sf);
                    // Column 7 holds the right-cantilever value and is always the last number
                    // drawn in the row.
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 7]:F2}", font1, Brushes.Black, 405, 40, sf);
                    // The units label sits only 10 units right of the column-7 anchor (405 to
                    // 415). It clears the number only if sf draws text to the left of its x, as a
                    // far alignment would.
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 415, 40);
                }

                if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // The three-support layout uses 240 and 335 for the first two columns, so the
                    // row still ends with column 7 at 405.
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 240, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 335, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 7]:F2}", font1, Brushes.Black, 405, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 415, 40);
                }

                if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 240, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 335, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 7]:F2}", font1, Brushes.Black, 515, 40, sf);
                    // The gap between the last value and the units label is 15 here and in the
                    // five- and six-support blocks. It is 10 with two or three supports.
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 530, 40);
                }

                if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 240, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 335, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 4]:F2}", font1, Brushes.Black, 540, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 7]:F2}", font1, Brushes.Black, 631, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 646, 40);
                }

                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 240, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 335, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 4]:F2}", font1, Brushes.Black, 540, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 5]:F2}", font1, Brushes.Black, 650, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 7]:F2}", font1, Brushes.Black, 747, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 762, 40);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
            {
                // With both cantilevers, column 6 is drawn first at 190 as in the left-only
                // branch. Column 7 closes the row as in the right-only branch, and the
                // support-count columns sit between them.
                e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 6]:F2}", font1, Brushes.Black, 190, 40, sf);

                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 300, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 7]:F2}", font1, Brushes.Black, 405, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 415, 40);
                }

                if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // Three supports start at 260 rather than 240 to clear the left-cantilever
                    // value. The column-2 and column-7 positions stay as in the right-only layout.
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 260, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 335, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 7]:F2}", font1, Brushes.Black, 405, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 415, 40);
                }

                if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    // From four supports on, columns 1 and 2 move to 255 and 343, while columns 3
                    // onward and column 7 keep the right-only positions. The one exception is the
                    // four-support units label, which is at 525 here instead of 530.
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 255, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 343, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 7]:F2}", font1, Brushes.Black, 515, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 525, 40);
                }

                if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 255, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 343, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 4]:F2}", font1, Brushes.Black, 540, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 7]:F2}", font1, Brushes.Black, 631, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 646, 40);
                }

                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 1]:F2}", font1, Brushes.Black, 255, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 2]:F2}", font1, Brushes.Black, 343, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 3]:F2}", font1, Brushes.Black, 440, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 4]:F2}", font1, Brushes.Black, 540, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 5]:F2}", font1, Brushes.Black, 650, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.OutputVariables.Deflection[j, 7]:F2}", font1, Brushes.Black, 747, 40, sf);
                    e.Graphics.DrawString($"{_beamModel.UnitsVariables.Inches}", font1, Brushes.Black, 762, 40);
                }
            }

            // Shifts the Graphics origin 20 units down for everything drawn afterwards on this
            // page. Without this shift, the next call would overprint this row at the same y = 40.
            // The shift accumulates across calls, so the n-th call, counting from 0, draws at 40 +
            // 20n relative to the transform in effect before the first call. For example, the
            // third row lands at y = 80.
            e.Graphics.TranslateTransform(0, 20);
        }
    }
}
