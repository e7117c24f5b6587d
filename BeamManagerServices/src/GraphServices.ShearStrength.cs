/*
 * Builds closed polygon outlines of one beam span's shear capacity for drawing with
 * System.Drawing. One outline comes from combined Vc and Vs values or from Vn values, and the
 * other comes from Vc values alone. Both methods read the span chosen by OutputVariables.SpanTest.
 * They turn lengths into pixels with factor and capacities into pixels with factorV, measured up
 * and down from the pixel row zeroLine. Each span is split into a left end zone, a middle zone and
 * a right end zone, and each zone gets one flat level, so the top edge is a staircase mirrored
 * below zeroLine. The methods share no state: each call builds and returns a new GraphicsPath,
 * which the caller owns and disposes.
 */
using BeamManager.Models;
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Resources;


namespace BeamManager.Services
{
    public partial class GraphServices
    {  
        /// <summary>
        /// Returns a 14-point polygon whose half-height in each zone is that zone's capacity times
        /// factorV pixels. The code string picks the formula. For "CSA A23.3-19" the level is
        /// 0.65*Vc + 0.85*Vs and PhiV is not applied. For any other value the level is PhiV*Vn.
        /// Only the Left edge of box is read: the span starts at that x and ends SpanLength*factor
        /// pixels to its right. SpanTest must be a valid index into every per-span array read here.
        /// </summary>
        public GraphicsPath ShearStrength(BeamModel _beamModel, double factor, double factorV, ref Rectangle box, int zeroLine)
        {
            // Holds the level for the right end zone. Only the slot at SpanTest is written and
            // read, so SpanTest must lie between 0 and 7 or the write throws
            // IndexOutOfRangeException. The array is local and rebuilt on every call, so nothing
            // carries over between calls.
            double[] VnMax = new double[8];

            // The match is exact, ordinal and case-sensitive, so any other spelling, and null,
            // takes the PhiV*Vn branch. In this branch each level is 0.65*Vc + 0.85*Vs with no
            // PhiV. For example, Vc 40 and Vs 20 give 26 + 17 = 43; with factorV 1.5 that is 64.5
            // pixels, which Convert.ToInt32 rounds to the even 64, so the point sits at zeroLine -
            // 64.
            if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                // Picks the level for the right end zone from the stirrup counts. With no center
                // and no right stirrups it falls back to the left-zone values. With no right
                // stirrups but some center stirrups it uses the center values. Any nonzero right
                // count uses the right values, whatever the center count is. For example, center
                // count 5 and right count 0 give 0.65*Vc_Center + 0.85*Vs_Center. The center count
                // is read from OutputVariables, while the right count comes from Reinforcement.
                if (_beamModel.OutputVariables.StirrupsBarCountCenter[_beamModel.OutputVariables.SpanTest] == 0 && _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] == 0)
                    VnMax[_beamModel.OutputVariables.SpanTest] = 0.65 * _beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SpanTest] + 0.85 * _beamModel.OutputVariables.Vs_Left[_beamModel.OutputVariables.SpanTest];
                else if (_beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] == 0)
                    VnMax[_beamModel.OutputVariables.SpanTest] = 0.65 * _beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SpanTest] + 0.85 * _beamModel.OutputVariables.Vs_Center[_beamModel.OutputVariables.SpanTest];
                else
                    VnMax[_beamModel.OutputVariables.SpanTest] = 0.65 * _beamModel.OutputVariables.Vc_Right[_beamModel.OutputVariables.SpanTest] + 0.85 * _beamModel.OutputVariables.Vs_Right[_beamModel.OutputVariables.SpanTest];

                // The points start on zeroLine at the left edge and go up to the left level. They
                // run across to the end of the left zone, step to the center level, and run across
                // to the start of the right zone. Then they step to the right-zone level, run to
                // the span end, and drop to the mirrored bottom. The path then retraces the same x
                // positions leftward below zeroLine and returns to the start. The left zone is
                // (SupportLength/2/UnitDivider + SpacingLeft/UnitDivider*CountLeft +
                // 2*InchDivider/UnitDivider)*factor pixels wide. For example, 12, 1, 6, 3, 1 with
                // factor 2 gives (6 + 18 + 2)*2 = 52. The right zone is measured the same way back
                // from the span end.
                var HatchRight = new GraphicsPath
                (
                new Point[]
                    {
                        new Point(box.Left, zeroLine),
                        new Point(box.Left, zeroLine - Convert.ToInt32((0.65 * _beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SpanTest] + 0.85 * _beamModel.OutputVariables.Vs_Left[_beamModel.OutputVariables.SpanTest]) * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32((0.65 * _beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SpanTest] + 0.85 * _beamModel.OutputVariables.Vs_Left[_beamModel.OutputVariables.SpanTest]) * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32((0.65 * _beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SpanTest] + 0.85 * _beamModel.OutputVariables.Vs_Center[_beamModel.OutputVariables.SpanTest]) * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32((0.65 * _beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SpanTest] + 0.85 * _beamModel.OutputVariables.Vs_Center[_beamModel.OutputVariables.SpanTest]) * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32(VnMax[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), zeroLine - Convert.ToInt32(VnMax[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), zeroLine + Convert.ToInt32(VnMax[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(VnMax[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32((0.65 * _beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SpanTest] + 0.85 * _beamModel.OutputVariables.Vs_Center[_beamModel.OutputVariables.SpanTest]) * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32((0.65 * _beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SpanTest] + 0.85 * _beamModel.OutputVariables.Vs_Center[_beamModel.OutputVariables.SpanTest]) * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32((0.65 * _beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SpanTest] + 0.85 * _beamModel.OutputVariables.Vs_Left[_beamModel.OutputVariables.SpanTest]) * factorV)),
                        new Point(box.Left, zeroLine + Convert.ToInt32((0.65 * _beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SpanTest] + 0.85 * _beamModel.OutputVariables.Vs_Left[_beamModel.OutputVariables.SpanTest]) * factorV)),
                        new Point(box.Left, zeroLine)
                    }, new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
                // The type array holds one Start and 13 Line entries, matching the 14 points one
                // for one, so adding or removing a point needs a matching type entry. No
                // CloseSubpath flag is set; the last point repeats the first, which closes the
                // outline when it is filled or stroked.
                return HatchRight;
            }
            else
            {
                // Applies the same right-zone choice as the CSA branch, but to the Vn values. PhiV
                // is not applied here; it is multiplied in when the points are built, so VnMax
                // stays an unfactored value.
                if (_beamModel.OutputVariables.StirrupsBarCountCenter[_beamModel.OutputVariables.SpanTest] == 0 && _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] == 0)
                    VnMax[_beamModel.OutputVariables.SpanTest] = _beamModel.OutputVariables.Vn_Left[_beamModel.OutputVariables.SpanTest];
                else if (_beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] == 0)
                    VnMax[_beamModel.OutputVariables.SpanTest] = _beamModel.OutputVariables.Vn_Center[_beamModel.OutputVariables.SpanTest];
                else
                    VnMax[_beamModel.OutputVariables.SpanTest] = _beamModel.OutputVariables.Vn_Right[_beamModel.OutputVariables.SpanTest];

                // Follows the same 14-point walk and the same zone x positions as the CSA outline,
                // with every level equal to PhiV times the zone's Vn times factorV. For example,
                // PhiV 0.75, Vn_Left 80 and factorV 0.5 give 30 pixels above and below zeroLine
                // across the left zone. A Convert.ToInt32 result outside the int range throws
                // OverflowException, so factor and factorV must keep every coordinate at pixel
                // scale. Screen y grows downward, so the top half subtracts from zeroLine and the
                // bottom half adds to it.
                var HatchRight = new GraphicsPath
                (
                new Point[]
                    {
                        new Point(box.Left, zeroLine),
                        new Point(box.Left, zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Center[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Center[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * VnMax[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest]) * factor), zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * VnMax[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest]) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * VnMax[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest]) * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * VnMax[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Center[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Center[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left, zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vn_Left[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left, zeroLine)
                    }, new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
                // Hands back a new path built from PhiV-scaled Vn levels. Nothing in this method
                // keeps a reference to it, so disposing it is up to the caller.
                return HatchRight;
            }
        }
        /// <summary>
        /// Builds the same three-zone symmetric outline as ShearStrength, but from PhiV*Vc levels
        /// only. It has no check on ConcreteCode, so PhiV is applied for every code string, the CSA
        /// one included. Its x positions use the same support length, stirrup spacing, stirrup
        /// count and factor arithmetic, so for the same inputs its steps line up with the
        /// ShearStrength outline. Only box.Left is read, and SpanTest must index every per-span
        /// array used here.
        /// </summary>
        public GraphicsPath ShearStrengthPhiVc(BeamModel _beamModel, double factor, double factorV, ref Rectangle box, int zeroLine)
        {
            // Holds the Vc level for the right end zone. As with VnMax, only the SpanTest slot is
            // used, so SpanTest must lie between 0 and 7, and the array is discarded when the
            // method returns.
            double[] VcDistance = new double[8];

            // Uses the same rule as ShearStrength to pick the right-zone source: no center and no
            // right stirrups fall back to Vc_Left, no right stirrups alone give Vc_Center, and any
            // right stirrups give Vc_Right. For example, counts of 0 and 0 put Vc_Left at both
            // ends, with only the middle zone at Vc_Center. PhiV is not applied yet; it is
            // multiplied in per point below.
            if (_beamModel.OutputVariables.StirrupsBarCountCenter[_beamModel.OutputVariables.SpanTest] == 0 && _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] == 0)
                VcDistance[_beamModel.OutputVariables.SpanTest] = _beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SpanTest];
            else if (_beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] == 0)
                VcDistance[_beamModel.OutputVariables.SpanTest] = _beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SpanTest];
            else
                VcDistance[_beamModel.OutputVariables.SpanTest] = _beamModel.OutputVariables.Vc_Right[_beamModel.OutputVariables.SpanTest];


            // The point order matches the other outlines: up the left edge, then stepping across
            // the left, center and right levels, down at the span end, and back along the mirrored
            // bottom to the start. Vc_Right reaches the outline only through VcDistance, and the
            // left and center levels read Vc_Left and Vc_Center directly. The type array again
            // pairs one Start with 13 Line entries for the 14 points.
            var HatchRight = new GraphicsPath
            (
            new Point[]
                {
                        new Point(box.Left, zeroLine),
                        new Point(box.Left, zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * VcDistance[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiV * VcDistance[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * VcDistance[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * VcDistance[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SupportLength / 2.0 / _beamModel.UnitsVariables.UnitDivider + _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider * _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] + 2 * _beamModel.UnitsVariables.InchDivider / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left, zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiV * _beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SpanTest] * factorV)),
                        new Point(box.Left, zeroLine)
                }, new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });
            // Returns a new path built from PhiV-scaled Vc levels. It is independent of any path
            // from ShearStrength, and the caller owns and disposes it.
            return HatchRight;
        }
    }
}
