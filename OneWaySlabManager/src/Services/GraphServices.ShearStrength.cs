/*
 * Builds mirror-symmetric stepped outlines of one slab span's design shear capacity as GDI+ paths
 * for a chart. ShearStrength uses the Vn arrays and ShearStrengthPhiVc uses the Vc arrays;
 * otherwise the two are built the same way. Both read the span index SpanTest from the model's
 * output variables. Each path starts at box.Left on zeroLine and rises to the left-zone level. It
 * then steps across the left and center stirrup zones to a support-zone level that runs to the
 * span end, drops to the mirrored level below zeroLine and retraces back to its start. The methods
 * share no state and can be called in any order, but the model must already hold the strength
 * arrays and stirrup layout for SpanTest.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System;
using OneWaySlabManager.Models;
using System.Linq;

namespace OneWaySlabManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Returns the Vn outline scaled by PhiV, with factor turning model lengths into pixels and
        /// factorV turning shear into pixels. Only box.Left is read from the rectangle, so the
        /// method never changes box. The caller owns the returned GraphicsPath, which is
        /// IDisposable.
        /// </summary>
        public GraphicsPath ShearStrength(OneWaySlabModel _oneWaySlabModel, double factor, double factorV, ref Rectangle box, int zeroLine)
        {
            // Scratch array of eight slots, of which only slot SpanTest is written and read. A
            // SpanTest outside 0 to 7 throws IndexOutOfRangeException here, before any drawing
            // data is built.
            double[] Vn_Support = new double[8];
            // Picks the level drawn from the end of the center zone to the span end. With neither
            // center nor right stirrups, the left value carries on. With center stirrups but no
            // right ones, the center value carries on. Otherwise the right value is used. The
            // center count is read from OutputVariables, while the right count is read from
            // Reinforcement.
            if (_oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[_oneWaySlabModel.OutputVariables.SpanTest] == 0 && _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[_oneWaySlabModel.OutputVariables.SpanTest] == 0)
            {
                // No stirrups past the left zone, so the left-zone strength also spans the rest of
                // the length; for example, counts center 0 and right 0 give Vn_Left.
                Vn_Support[_oneWaySlabModel.OutputVariables.SpanTest] = _oneWaySlabModel.OutputVariables.Vn_Left[_oneWaySlabModel.OutputVariables.SpanTest];
            }
            else if (_oneWaySlabModel.Reinforcement.StirrupsBarCountRight[_oneWaySlabModel.OutputVariables.SpanTest] == 0)
            {
                // Center stirrups exist but no right ones; for example, center 6 and right 0 give
                // Vn_Center for the final stretch.
                Vn_Support[_oneWaySlabModel.OutputVariables.SpanTest] = _oneWaySlabModel.OutputVariables.Vn_Center[_oneWaySlabModel.OutputVariables.SpanTest];
            }
            else
            {
                // Reached whenever the right count is nonzero, even if the center count is 0, in
                // which case the center zone has zero width.
                Vn_Support[_oneWaySlabModel.OutputVariables.SpanTest] = _oneWaySlabModel.OutputVariables.Vn_Right[_oneWaySlabModel.OutputVariables.SpanTest];
            }

            return new GraphicsPath(
                new Point[]
                {
                    new Point(box.Left, zeroLine),
                    new Point(box.Left, (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Center[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Center[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * Vn_Support[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * Vn_Support[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * Vn_Support[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * Vn_Support[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Center[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Center[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left, (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left, zeroLine)
                },
                new byte[]
                {
                    0,1,1,1,1,1,1,1,1,1,1,1,1,1
                });
        }

        /// <summary>
        /// Same outline as ShearStrength but built from the concrete-only Vc arrays. Any change to
        /// the zone geometry must be repeated in both methods so the two plots stay aligned. Only
        /// box.Left is read, and the caller owns the returned path.
        /// </summary>
        public GraphicsPath ShearStrengthPhiVc(OneWaySlabModel _oneWaySlabModel, double factor, double factorV, ref Rectangle box, int zeroLine)
        {
            // Holds the chosen final-stretch Vc level at slot SpanTest only. Indices above 7 throw
            // IndexOutOfRangeException before any point is built.
            double[] Vc_Support = new double[8];
            // Same selection rule as for Vn, with the center count again taken from
            // OutputVariables and the right count from Reinforcement. Keeping it identical makes
            // both outlines switch level at the same x.
            if (_oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[_oneWaySlabModel.OutputVariables.SpanTest] == 0 && _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[_oneWaySlabModel.OutputVariables.SpanTest] == 0)
            {
                // Neither the center nor the right zone has stirrups, so Vc_Left is drawn from x2
                // to the span end; with a center count of 0, x2 equals x1.
                Vc_Support[_oneWaySlabModel.OutputVariables.SpanTest] = _oneWaySlabModel.OutputVariables.Vc_Left[_oneWaySlabModel.OutputVariables.SpanTest];
            }
            else if (_oneWaySlabModel.Reinforcement.StirrupsBarCountRight[_oneWaySlabModel.OutputVariables.SpanTest] == 0)
            {
                // Center stirrups are present and the right count is 0, so the center Vc level
                // continues to the span end.
                Vc_Support[_oneWaySlabModel.OutputVariables.SpanTest] = _oneWaySlabModel.OutputVariables.Vc_Center[_oneWaySlabModel.OutputVariables.SpanTest];
            }
            else
            {
                // The right count is nonzero, so Vc_Right sets the last step regardless of the
                // center count.
                Vc_Support[_oneWaySlabModel.OutputVariables.SpanTest] = _oneWaySlabModel.OutputVariables.Vc_Right[_oneWaySlabModel.OutputVariables.SpanTest];
            }

            // The point order matches ShearStrength: up at box.Left, across to x1, step to the
            // center level, across to x2, step to the chosen level, and out to SpanLength ×
            // factor. It then drops to the mirrored level and returns through x2 and x1 to the
            // start. The y values are PhiV × Vc × factorV, rounded by Convert.ToInt32 and taken
            // from zeroLine. The type bytes again mark one start point followed by thirteen
            // straight segments.
            return new GraphicsPath(
                new Point[]
                {
                    new Point(box.Left, zeroLine),
                    new Point(box.Left, (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc_Left[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc_Left[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc_Center[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc_Center[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * Vc_Support[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), (zeroLine - Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * Vc_Support[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * Vc_Support[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * Vc_Support[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc_Center[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc_Center[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left + Convert.ToInt32((((_oneWaySlabModel.Geometry.SupportLength / 2) / _oneWaySlabModel.UnitsVariables.UnitDivider) + (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[_oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.UnitDivider) * Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[_oneWaySlabModel.OutputVariables.SpanTest] - 1)) * factor), (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc_Left[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left, (zeroLine + Convert.ToInt32(_oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc_Left[_oneWaySlabModel.OutputVariables.SpanTest] * factorV))),
                    new Point(box.Left, zeroLine)
                },
                new byte[]
                {
                    0,1,1,1,1,1,1,1,1,1,1,1,1,1
                });
        }
    }
}
