/*
 * Turns the analysis results for one span, chosen by OutputVariables.SpanTest, into pixel outlines
 * drawn against a horizontal zero line. MomentDiagram follows sampled moment values from _Mu at
 * the positions in XPoint. MomentStrength builds a stepped envelope from reinforcement extents, Ld
 * values and Mn_P0 values scaled by PhiM. Both map data to pixels the same way: x is box.Left plus
 * a length times factor, and y is zeroLine offset by a value times factorM, where subtracting
 * moves up because GDI+ y grows downward. Each method only reads _beamModel and returns a new
 * GraphicsPath, leaving drawing, filling and disposal to the caller.
 */
using BeamManager.Models;
using BeamManager.Services;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static System.Math;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Builds the demand outline for span SpanTest from the moment set that CombInDiagramsIndex
        /// selects in the second dimension of _Mu. factor turns XPoint lengths into horizontal
        /// pixels and factorM turns moments into vertical pixels. box is passed by reference, but
        /// only its Left edge is read, so the caller's rectangle is left unchanged. Sample indexes
        /// 0 through 57 are written out one by one, so XPoint and _Mu must hold at least 58 samples
        /// along their first dimension for this span, or the lookups fail.
        /// </summary>
        public GraphicsPath MomentDiagram(BeamModel _beamModel, double factor, double factorM, ref Rectangle box, int zeroLine)
        {
            // The outline starts on the zero line at box.Left and visits samples 0 through 57. It
            // then goes vertically from the x of sample 57 to the zero line and runs back along it
            // to the start, so the figure encloses the area between curve and axis and can be
            // filled. In the type array the leading 0 starts the figure and each 1 is a straight
            // segment. Example: box.Left 10, XPoint 3.25 and factor 40 give x 140; zeroLine 200,
            // _Mu 50 and factorM 2 give y 100, so positive moments plot above the axis.
            // Convert.ToInt32 rounds halves to even and throws OverflowException on NaN or
            // out-of-range values.
            GraphicsPath Demand = new GraphicsPath(new Point[]
            {
        new Point(box.Left, zeroLine),
        new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[0, _beamModel.OutputVariables.SpanTest] * factor),
        zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[0, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[1, _beamModel.OutputVariables.SpanTest] * factor),
        zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[1, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[2, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[2, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[3, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[3, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[4, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[4, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[5, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[5, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[6, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[6, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[7, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[7, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[8, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[8, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[9, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[9, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[10, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[10, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[11, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[11, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[12, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[12, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[13, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[13, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[14, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[14, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[15, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[15, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[16, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[16, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[17, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[17, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[18, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[18, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[19, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[19, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[20, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[20, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[21, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[21, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[22, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[22, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[23, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[23, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[24, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[24, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[25, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[25, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[26, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[26, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[27, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[27, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[28, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[28, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[29, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[29, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[30, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[30, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[31, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[31, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[32, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[32, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[33, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[33, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[34, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[34, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[35, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[35, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[36, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[36, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[37, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[37, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[38, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[38, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[39, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[39, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[40, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[40, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[41, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[41, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[42, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[42, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[43, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[43, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[44, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[44, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[45, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[45, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[46, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[46, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[47, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[47, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[48, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[48, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[49, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[49, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[50, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[50, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[51, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[51, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[52, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[52, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[53, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[53, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[54, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[54, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[55, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[55, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[56, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[56, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[57, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Mu[57, _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SpanTest] * factorM)),
            new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[57, _beamModel.OutputVariables.SpanTest] * factor),
                zeroLine),
            new Point(box.Left, zeroLine)
            },
            new byte[]{0, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1,
            1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1,
            1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1, 1}
            );

            // Each call allocates a new GraphicsPath wrapping a GDI+ resource, and nothing here
            // keeps or reuses it, so the receiver is responsible for disposing it after drawing.
            // The pixel coordinates are fixed inside the path, so drawing the same data into
            // another rectangle, scale or zero line needs a fresh call with the new box, factor,
            // factorM and zeroLine.
            return Demand;
        }

        /// <summary>
        /// Builds the capacity outline for span SpanTest as a single 14-point polygon. The part
        /// above zeroLine is walked left to right using Mn_P0 rows 1, 2 and 3 together with the
        /// bottom center bar extents. The part below it comes back right to left using rows 6, 5
        /// and 4 with the top right and top left bar lengths. Every height is PhiM times an Mn_P0
        /// value times factorM. Every Ld value is divided by UnitsVariables.UnitDivider before it
        /// is combined with bar positions and SpanLength, which are used as they are.
        /// </summary>
        public GraphicsPath MomentStrength(BeamModel _beamModel, double factor, double factorM, ref Rectangle box, int zeroLine)
        {
            // Corner order: up the left edge to row 1, flat to BottomCenterBarStart, slope to a
            // plateau at row 2, slope to row 3 at BottomCenterBarEnd, flat to SpanLength, across
            // the axis to row 6, flat, slope to row 5 at SpanLength minus TopRightBarLength, flat
            // to TopLeftBarLength, slope to row 4, flat to the left edge, back to the axis. The
            // plateau is inset from both bar ends by m = Min(half the bar length,
            // BottomCenterBarLd / UnitDivider), and its height is scaled by m over that Ld. With
            // UnitDivider 1, start 1, end 5 and Ld 1.5 give m 1.5 and full row 2; end 3 gives m 1,
            // the plateau at x 2 and two thirds of the height.
            GraphicsPath Strength = new GraphicsPath(new Point[]
            {
        new Point(box.Left, zeroLine),
        new Point(box.Left, zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[1, _beamModel.OutputVariables.SpanTest] * factorM)),
        new Point(box.Left + Convert.ToInt32(_beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest] * factor),
        zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[1, _beamModel.OutputVariables.SpanTest] * factorM)),

        new Point(box.Left + Convert.ToInt32((_beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest] + Min((_beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] -_beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest]) / 2, _beamModel.OutputVariables.BottomCenterBarLd[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider)) * factor),
            zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.SpanTest] * Min((_beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] -_beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest]) / 2, _beamModel.OutputVariables.BottomCenterBarLd[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider) / (_beamModel.OutputVariables.BottomCenterBarLd[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider) * factorM)),

        new Point(box.Left + Convert.ToInt32((_beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] - Min((_beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] - _beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest]) / 2, _beamModel.OutputVariables.BottomCenterBarLd[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider)) * factor),
            zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[2, _beamModel.OutputVariables.SpanTest] * Min((_beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] -_beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest]) / 2, _beamModel.OutputVariables.BottomCenterBarLd[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider) / (_beamModel.OutputVariables.BottomCenterBarLd[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider) * factorM)),
        new Point(box.Left + Convert.ToInt32(_beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] * factor),
            zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[3, _beamModel.OutputVariables.SpanTest] * factorM)),
        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), zeroLine - Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[3, _beamModel.OutputVariables.SpanTest] * factorM)),
        new Point(box.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, _beamModel.OutputVariables.SpanTest] * factorM)),
        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] - _beamModel.Reinforcement.TopRightBarLength[_beamModel.OutputVariables.SpanTest] + _beamModel.OutputVariables.TopRightBarLd[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[6, _beamModel.OutputVariables.SpanTest] * factorM)),
        new Point(box.Left + Convert.ToInt32((_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] - _beamModel.Reinforcement.TopRightBarLength[_beamModel.OutputVariables.SpanTest]) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[5, _beamModel.OutputVariables.SpanTest] * factorM)),
        new Point(box.Left + Convert.ToInt32((_beamModel.Reinforcement.TopLeftBarLength[_beamModel.OutputVariables.SpanTest]) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[5, _beamModel.OutputVariables.SpanTest] * factorM)),
        new Point(box.Left + Convert.ToInt32((_beamModel.Reinforcement.TopLeftBarLength[_beamModel.OutputVariables.SpanTest] - _beamModel.OutputVariables.TopLeftBarLd[_beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.UnitDivider) * factor), zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, _beamModel.OutputVariables.SpanTest] * factorM)),
        new Point(box.Left, zeroLine + Convert.ToInt32(_beamModel.OutputVariables.PhiM * _beamModel.OutputVariables.Mn_P0[4, _beamModel.OutputVariables.SpanTest] * factorM)),
        new Point(box.Left, zeroLine)
            },
                    new byte[]{0, 1, 1, 1,
                1, 1, 1, 1,
                1, 1, 1, 1,
                1, 1}
            );

            // Rows 4 to 6 are added to zeroLine instead of subtracted, so positive values there
            // plot below the axis and mirror the upper half. A BottomCenterBarLd of zero with a
            // nonzero UnitDivider makes the plateau divisor zero. The height then becomes NaN or
            // infinite, Convert.ToInt32 throws OverflowException and no path is returned. As with
            // MomentDiagram, the caller receives a fresh GraphicsPath to dispose.
            return Strength;
        }
    }
}
