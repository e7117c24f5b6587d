/*
 * Draws one row of beam deflection figures onto a GDI+ surface for a condensed report.
 * DeflectionCombs reads row j of the model's Deflection table and picks which columns to show, and
 * at which horizontal positions, from the two cantilever flags and the support count. It writes
 * each value with two decimals at height 40, followed by the inch units label. After the row it
 * moves the drawing origin down 20 units, so calls made one after another on the same Graphics
 * stack their rows beneath each other. The caller supplies the Graphics, the font and the string
 * format, and decides the order of the j values.
 */
using BeamManager.Models;
using BeamManager.Services;
using System.CodeDom;
using System.Windows.Forms;

namespace BeamManager.Services
{
    public partial class CondensedService
    {
        private readonly GraphServices _graphServices = new GraphServices();

        /// <summary>
        /// Writes row j of OutputVariables.Deflection as one line of text. Columns 1 to 5 hold one
        /// value per span between supports, so a beam with N supports shows columns 1 to N-1.
        /// Column 6 is the left cantilever and column 7 the right one; column 0 is never read here.
        /// Every value is passed through sf for placement. The units label is drawn without sf, so
        /// it uses the Graphics default layout. All coordinates are hard-coded for this report, so
        /// moving one column means editing every branch that draws it.
        /// </summary>
        private void DeflectionCombs(BeamModel _beamModel, System.Drawing.Graphics detail, System.Drawing.StringFormat sf, System.Drawing.Font font1, int j)
        {
            // The flags are compared with the exact lowercase strings "y" and "n". Any other
            // value, such as "Y" or null, matches none of the four branches, so nothing is drawn,
            // but the origin still moves down at the end.
            if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
            {
                // Each support count from 2 to 6 has its own block of x positions. A count outside
                // that range draws nothing in this branch.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // With two supports and no cantilevers there is a single span, so one value is
                    // drawn near the middle at x 177.
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 177, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 210, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // From three supports upward the span values sit 92 units apart, starting at
                    // 131. For example, with four supports, columns 1, 2 and 3 land at 131, 223
                    // and 315, and the units label follows at 340.
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 131, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 223, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 260, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 131, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 223, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 315, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 340, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 131, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 223, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 315, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, System.Drawing.Brushes.Black, 407, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 440, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 131, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 223, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 315, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, System.Drawing.Brushes.Black, 407, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, System.Drawing.Brushes.Black, 499, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 540, 40);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
            {
                // The left cantilever value (column 6) is drawn at x 85 before the support count
                // is checked. It therefore appears even when the count is outside 2 to 6 and no
                // span values follow.
                detail.DrawString(_beamModel.OutputVariables.Deflection[j, 6].ToString("F2"), font1, System.Drawing.Brushes.Black, 85, 40, sf);
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    // With a left cantilever the span values start further right than in the
                    // branch without cantilevers: 195 for a single span, and 150 from three
                    // supports upward.
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 195, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 260, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // The spacing in this branch is not uniform. Columns sit at 150, 233, 320, 412
                    // and 504, giving gaps of 83, 87, 92 and 92.
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 150, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 233, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 260, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 150, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 233, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 320, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 340, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 150, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 233, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 320, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, System.Drawing.Brushes.Black, 412, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 440, 40);
                }
                else if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 150, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 233, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 320, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, System.Drawing.Brushes.Black, 412, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, System.Drawing.Brushes.Black, 504, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 540, 40);
                }

            }
            else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
            {

                // Here the support-count checks are separate ifs rather than an else-if chain.
                // Because the counts are mutually exclusive, at most one block runs, exactly as
                // with else-if.
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 173, 40, sf);
                    // The right cantilever value (column 7) is drawn after the span values, just
                    // left of the units label. Here it sits at 278 and the label at 280. The label
                    // is drawn without sf, so how close the two end up depends on the alignment
                    // set in sf.
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, System.Drawing.Brushes.Black, 278, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 280, 40);
                }
                // With three supports the spans move left to 125 and 210 so that the right
                // cantilever value still fits at 278.
                if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 125, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 210, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, System.Drawing.Brushes.Black, 278, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 280, 40);
                }
                if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 125, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 210, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 295, 40, sf);
                    // From four supports upward the right cantilever value and the units label
                    // shift right with the number of spans: 363 and 370 for four supports, 460 and
                    // 465 for five, 553 and 560 for six.
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, System.Drawing.Brushes.Black, 363, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 370, 40);
                }
                if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 125, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 210, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 295, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, System.Drawing.Brushes.Black, 387, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, System.Drawing.Brushes.Black, 460, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 465, 40);
                }
                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 125, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 210, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 295, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, System.Drawing.Brushes.Black, 387, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, System.Drawing.Brushes.Black, 475, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, System.Drawing.Brushes.Black, 553, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 560, 40);
                }
            }
            else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
            {
                // With both cantilevers the left value is drawn first at 85, as in the left-only
                // branch. The span values then sit between it and the right cantilever value. As
                // in the left-only case, column 6 is drawn even when the support count is outside
                // 2 to 6.
                detail.DrawString(_beamModel.OutputVariables.Deflection[j, 6].ToString("F2"), font1, System.Drawing.Brushes.Black, 85, 40, sf);
                if (_beamModel.Geometry.NumberOfSupports == 2)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 173, 40, sf);
                    // The two-support layout here uses the same positions as the right-only
                    // branch, 173 and 278, next to the left value at 85.
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, System.Drawing.Brushes.Black, 278, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 280, 40);
                }
                if (_beamModel.Geometry.NumberOfSupports == 3)
                {
                    // Compared with the right-only layout, the three-support spans sit at 143 and
                    // 217 so they clear the left cantilever value at 85.
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 143, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 217, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, System.Drawing.Brushes.Black, 278, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 280, 40);
                }
                if (_beamModel.Geometry.NumberOfSupports == 4)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 145, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 217, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 298, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, System.Drawing.Brushes.Black, 365, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 370, 40);
                }
                if (_beamModel.Geometry.NumberOfSupports == 5)
                {
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 145, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 217, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 298, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, System.Drawing.Brushes.Black, 389, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, System.Drawing.Brushes.Black, 462, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 465, 40);
                }
                if (_beamModel.Geometry.NumberOfSupports == 6)
                {
                    // With six supports and both cantilevers, a row holds seven numbers: column 6
                    // at 85, columns 1 to 5 at 145, 217, 298, 389 and 482, and column 7 at 555.
                    // The units label follows at 560.
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 1].ToString("F2"), font1, System.Drawing.Brushes.Black, 145, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 2].ToString("F2"), font1, System.Drawing.Brushes.Black, 217, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 3].ToString("F2"), font1, System.Drawing.Brushes.Black, 298, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 4].ToString("F2"), font1, System.Drawing.Brushes.Black, 389, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 5].ToString("F2"), font1, System.Drawing.Brushes.Black, 482, 40, sf);
                    detail.DrawString(_beamModel.OutputVariables.Deflection[j, 7].ToString("F2"), font1, System.Drawing.Brushes.Black, 555, 40, sf);
                    detail.DrawString(_beamModel.UnitsVariables.Inches, font1, System.Drawing.Brushes.Black, 560, 40);
                }
            }
            // Shifts the Graphics transform down 20 units. The shift adds to any earlier transform
            // on detail, so each call moves the next row lower. A caller that needs the original
            // origin again must save and restore, or reset, the transform. The shift happens on
            // every call, even when no branch drew anything.
            detail.TranslateTransform(0, 20);
        }
    }
}
