/*
 * Builds the outline of design moment strength along one span, for drawing in a diagram. The span
 * index comes from OutputVariables.SpanTest, and every Mn_P0 value is multiplied by PhiM and
 * factorM. Positions along the span are multiplied by factor and offset from box.Left. Bottom-bar
 * strength is subtracted from zeroLine and top-bar strength added, so the two sides plot on
 * opposite sides of the zero line. The outline starts and ends on that line at the left edge.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using OneWaySlabManager.Models;

namespace OneWaySlabManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Near each end of the bottom bar, strength ramps over min(half the bar length,
        /// BottomCenterBarLd / UnitDivider). It rises from the row-1 level at the start and is
        /// scaled by that min divided by the Ld term. With start 2, end 10 and an Ld term of 3, the
        /// min is 3, so full row-2 strength is reached at 5 and held until 7. With end 6 the half
        /// length of 2 wins, and both peak points sit at 4 at 2/3 of row 2. The Ld term must be
        /// nonzero, because 0/0 gives NaN and Convert.ToInt32 throws OverflowException on it.
        /// </summary>
        public GraphicsPath MomentStrength(OneWaySlabModel _oneWaySlabModel, double factor, double factorM, ref Rectangle box, int zeroLine)
        {
            // The points run along the bottom side from left to right, using Mn_P0 rows 1, 2 and
            // 3, then drop through zeroLine at SpanLength and return along the top side using rows
            // 6, 5 and 4. On the top side, row 6 changes to row 5 across one TopRightBarLd term
            // ending at SpanLength minus TopRightBarLength, and row 5 changes to row 4 across one
            // TopLeftBarLd term ending at TopLeftBarLength. Each Ld is divided by UnitDivider
            // before it is mixed with positions. Convert.ToInt32 rounds halves to even. The point
            // array and type array both hold 14 entries and must stay the same length.
            return new GraphicsPath(new Point[]
            {
                new Point(box.Left, zeroLine),
                new Point(box.Left, zeroLine - Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[1, _oneWaySlabModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest] * factor), zeroLine - Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[1, _oneWaySlabModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + Convert.ToInt32((_oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest] + Math.Min((_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] - _oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest]) / 2, _oneWaySlabModel.OutputVariables.BottomCenterBarLd[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider)) * factor), zeroLine - Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.SpanTest] * Math.Min((_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] - _oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest]) / 2, _oneWaySlabModel.OutputVariables.BottomCenterBarLd[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) / (_oneWaySlabModel.OutputVariables.BottomCenterBarLd[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * factorM)),
                new Point(box.Left + Convert.ToInt32((_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] - Math.Min((_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] - _oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest]) / 2, _oneWaySlabModel.OutputVariables.BottomCenterBarLd[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider)) * factor), zeroLine - Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, _oneWaySlabModel.OutputVariables.SpanTest] * Math.Min((_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] - _oneWaySlabModel.Reinforcement.BottomCenterBarStart[_oneWaySlabModel.OutputVariables.SpanTest]) / 2, _oneWaySlabModel.OutputVariables.BottomCenterBarLd[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) / (_oneWaySlabModel.OutputVariables.BottomCenterBarLd[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * factorM)),
                new Point(box.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.OutputVariables.SpanTest] * factor), zeroLine - Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[3, _oneWaySlabModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), zeroLine - Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[3, _oneWaySlabModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), zeroLine + Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, _oneWaySlabModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + Convert.ToInt32((_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] - _oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest] + _oneWaySlabModel.OutputVariables.TopRightBarLd[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, _oneWaySlabModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + Convert.ToInt32((_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] - _oneWaySlabModel.Reinforcement.TopRightBarLength[_oneWaySlabModel.OutputVariables.SpanTest]) * factor), zeroLine + Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[5, _oneWaySlabModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + Convert.ToInt32(_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), zeroLine + Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[5, _oneWaySlabModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left + Convert.ToInt32((_oneWaySlabModel.Reinforcement.TopLeftBarLength[_oneWaySlabModel.OutputVariables.SpanTest] - _oneWaySlabModel.OutputVariables.TopLeftBarLd[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, _oneWaySlabModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left, zeroLine + Convert.ToInt32(OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, _oneWaySlabModel.OutputVariables.SpanTest] * factorM)),
                new Point(box.Left, zeroLine)
            }, new byte[]
            {
                0x00, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01, 0x01
            });
        }
    }
}
