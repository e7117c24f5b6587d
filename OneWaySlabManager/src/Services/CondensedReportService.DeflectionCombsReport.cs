/*
 * Prints one row of a condensed report's deflection table onto a printed page: the values in row j
 * of the model's Deflection output, each formatted to two decimals, followed by the inches unit
 * label. The layout is picked from two cantilever flags and the support count, which together
 * decide which column indices are read and where each one is placed. Every value sits at a y of 40
 * in the current coordinate space, so the row's real place on the page comes from translations
 * already applied to the Graphics. The method ends by shifting that transform down 20 units, so
 * successive calls for different rows stack beneath one another without the caller passing a y
 * coordinate.
 */
using OneWaySlabManager.Models;
using System.Drawing;
using System.Drawing.Printing;

namespace OneWaySlabManager.Services
{
    public partial class CondensedReportService : ReportService
    {
        /// <summary>
        /// Draws the deflections of row j from the model's geometry and output, writing the numbers
        /// with the caller's StringFormat and the unit label without it. Column indices follow one
        /// pattern in every branch: indices 1 up to NumberOfSupports minus one are read in order
        /// from left to right, index 6 is read first when the left flag is "y", and index 7 is read
        /// last when the right flag is "y". The Graphics transform is left shifted for the next
        /// call.
        /// </summary>
        public void DeflectionCombsReport(PrintPageEventArgs e, Font font1,
         int j, OneWaySlabModel _oneWaySlabModel, StringFormat sf)
        {

            // The flags are compared with exact, case-sensitive strings, so only "y" and "n"
            // select a layout. Any other value, such as "Y" or null, matches none of the four
            // branches and the row stays blank, though the downward shift at the end still
            // happens.
            if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "n")
            {

                // Within a branch, only support counts of 2 through 6 have a layout; any other
                // count draws nothing in this branch.
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                {

                    // With two supports only one value is read, index 1. ToString("F2") rounds to
                    // two decimals, so a deflection of 0.4567 prints as "0.46".
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 300, 40, sf);

                    // The unit label is drawn without sf, so it uses the default placement
                    // starting at its x, while the numbers take whatever alignment the caller's
                    // format applies at their x.
                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 400, 40);


                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                {

                    // From three supports on, the first value moves left from 300 to 250 to make
                    // room, and each further index gets its own column about 105 to 115 units
                    // further right (250, 358, 465, 580, 686).
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 400, 40);

                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);


                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);

                    // The label's x follows the last column: with four supports it moves from 400
                    // to 516, just past the value at 465.
                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 516, 40);

                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);

                    // With five supports the label sits at 632, and with six at 748, each beyond
                    // the rightmost value.
                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 632, 40);



                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 250, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 358, 40, sf);


                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 686, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 748, 40);



                }

            }
            else if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "n")
            {

                // A left cantilever adds index 6 at x 190 ahead of the other values. It is drawn
                // before the support count is checked, so it appears even when the count falls
                // outside 2 to 6.
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 6].ToString("F2"), font1, Brushes.Black, 190, 40, sf);

                if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                {

                    // The first columns shift right slightly compared with the no-cantilever
                    // layout: with two supports from 300 to 320, and with three or more to 265 and
                    // 363 for the first two values. From the third value on, the positions and
                    // label match the no-cantilever layout.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 320, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 400, 40);

                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 400, 40);

                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);


                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 516, 40);
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);


                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 632, 40);
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 265, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 363, 40, sf);


                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 465, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 580, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 686, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 748, 40);
                }


            }
            else if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "y")
            {

                // A right cantilever puts index 7 after the other values. Unlike the left case, it
                // is drawn inside each support-count block, so a count outside 2 to 6 prints
                // nothing at all for this row.
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 300, 40, sf);

                    // The index 7 value at 405 is placed close before the label at 415, both
                    // further right than the 400 used for the label without a cantilever.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 415, 40);


                }
                // These blocks use separate if statements rather than else if. Because each one
                // tests a different value of the same count, at most one of them runs.
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 415, 40);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);

                    // With four supports the right cantilever value goes to 515 and the label to
                    // 530; five supports use 631 and 646, and six use 747 and 762.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 515, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 530, 40);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 631, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 646, 40);

                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 240, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 650, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 747, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 762, 40);
                }
            }
            else if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "y")
            {

                // With both cantilevers, index 6 is drawn first at 190 regardless of support
                // count. The span values, index 7 and the label are then drawn inside the matching
                // support-count block.
                e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 6].ToString("F2"), font1, Brushes.Black, 190, 40, sf);


                // The two-support layout here uses exactly the same positions as the right-only
                // branch (300, 405 and 415), with the left value at 190 added in front.
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 300, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 415, 40);

                }
                // With three supports the first value starts at 260 rather than the 240 of the
                // right-only layout, placing it between the left cantilever at 190 and the second
                // value at 335.
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 260, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 335, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 405, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 415, 40);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                {

                    // From four supports on, the first two values sit at 255 and 343. The later
                    // columns and the right cantilever reuse the right-only positions, except that
                    // the four-support label sits at 525 instead of 530.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 255, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 343, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 515, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 525, 40);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 255, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 343, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 631, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 646, 40);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                {

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, Brushes.Black, 255, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, Brushes.Black, 343, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, Brushes.Black, 440, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, Brushes.Black, 540, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, Brushes.Black, 650, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, Brushes.Black, 747, 40, sf);

                    e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, font1, Brushes.Black, 762, 40);

                }

            }


            // Shifting the transform by 20 in y makes each later call draw lower: starting from
            // the same transform, three successive calls place their rows at y 40, 60 and 80
            // relative to it. The shift stays on the Graphics, so whatever draws after the last
            // row also sees it.
            e.Graphics.TranslateTransform(0, 20);
        }
    }
}
