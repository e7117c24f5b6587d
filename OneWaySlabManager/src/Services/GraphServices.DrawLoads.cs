/*
 * Draws the loads and the span dimension of one span, the one at OutputVariables.SpanTest, onto a
 * GDI+ surface, placed against the beam rectangle and scaled from span units to pixels by factor.
 * Each load method first picks its values: when Loads.PreCombined is exactly "n" it sums the
 * per-case arrays weighted by row CombInDiagramsIndex - 1 of combo.FactoredFactors, otherwise it
 * reads the matching _Precomb arrays as they are. The methods share the surface's world transform:
 * UniformLoad shifts it vertically, and ConcentratedLoad and MomentLoad shift it horizontally for
 * each load. Every shift is undone before the method returns, so each call starts from the
 * transform the caller set. Nothing in the code fixes the order in which the methods are called.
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
        /// Draws the uniform loads as up to six flat bars stacked in fixed bands above beam.Top,
        /// then the variable loads as up to three trapezoids above those bars, each labelled with
        /// its value and the K_per_ft text. A band's height is reserved by row number, so an empty
        /// row still keeps its band and the rows above it do not move down. The variable loads are
        /// lifted past the highest non-zero uniform row by a temporary vertical translation, which
        /// is fully removed before return. Every value is a TribWidth-weighted sum divided by
        /// PsfDivider, computed for the span at SpanTest only.
        /// </summary>
        public void UniformLoad(OneWaySlabModel _oneWaySlabModel, Combinations.Combinations combo, double factor, Graphics surface, Pen pen1, Font font3, SolidBrush solidBlue, Rectangle beam)
        {
            // Far alignment is used only for the end-value labels of the variable loads, so that
            // text ends at the load's end position and does not run past it to the right.
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Far;

            // The six uniform row values, rows 1 to 6 of the load arrays in order. Each one
            // decides whether its bar is drawn, and together they set j, the height by which the
            // variable loads are lifted.
            double Load1;
            double Load2;
            double Roof;
            double Snow;
            double Wind;
            double Seismic;

            // Positions in span units: v, w, x, y, z and a hold the start (1) and end (2) of
            // uniform rows 1 to 6, and v, w and x are reused for variable rows 1 to 3. b1/g1,
            // c1/h1 and d1/i1 are the start and end values of variable rows 1, 2 and 3.
            double v1;
            double v2;
            double w1;
            double w2;
            double x1;
            double x2;
            double y1;
            double y2;
            double z1;
            double z2;
            double a1;
            double a2;
            double b1;
            double c1;
            double d1;
            double g1;
            double h1;
            double i1;

            // String == is an ordinal, case-sensitive comparison, so only the exact string "n"
            // takes the per-case branch. Any other value, including null or "N", reads the
            // _Precomb arrays, and combo is then not used at all for the uniform or the variable
            // loads.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                // StartEnd[row, 1, span] is a row's start and StartEnd[row, 2, span] its end. Both
                // are multiplied by the same factor as SpanLength in Dimension, so a load ending
                // at the span length lines up with the right-hand dimension tick.
                v1 = _oneWaySlabModel.Loads.StartEnd[1, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                v2 = _oneWaySlabModel.Loads.StartEnd[1, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                w1 = _oneWaySlabModel.Loads.StartEnd[2, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                w2 = _oneWaySlabModel.Loads.StartEnd[2, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                x1 = _oneWaySlabModel.Loads.StartEnd[3, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                x2 = _oneWaySlabModel.Loads.StartEnd[3, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                y1 = _oneWaySlabModel.Loads.StartEnd[4, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                y2 = _oneWaySlabModel.Loads.StartEnd[4, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                z1 = _oneWaySlabModel.Loads.StartEnd[5, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                z2 = _oneWaySlabModel.Loads.StartEnd[5, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                a1 = _oneWaySlabModel.Loads.StartEnd[6, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                a2 = _oneWaySlabModel.Loads.StartEnd[6, 2, _oneWaySlabModel.OutputVariables.SpanTest];

                // Each row value is TribWidth[row, span] times the factor-weighted sum of that
                // row's six cases, divided by PsfDivider. Factor columns 0 to 5 pair with Uniform
                // cases 1 to 6, and the combination row is CombInDiagramsIndex - 1. Example,
                // taking PsfDivider as 1000: TribWidth 10, factors 1.2 and 1.6 in columns 0 and 1,
                // and Uniform values 50 and 40 in cases 1 and 2 with the rest 0 give 10 × (60 +
                // 64) / 1000 = 1.24, drawn as "1.24".
                Load1 = _oneWaySlabModel.Loads.TribWidth[
                            1,
                            _oneWaySlabModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _oneWaySlabModel.Loads.Uniform[
                                    1,
                                    1,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _oneWaySlabModel.Loads.Uniform[
                                    1,
                                    2,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _oneWaySlabModel.Loads.Uniform[
                                    1,
                                    3,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _oneWaySlabModel.Loads.Uniform[
                                    1,
                                    4,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _oneWaySlabModel.Loads.Uniform[
                                    1,
                                    5,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _oneWaySlabModel.Loads.Uniform[
                                    1,
                                    6,
                                    _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
                // Row 2 uses the same formula with its own TribWidth. A zero TribWidth or all-zero
                // cases leave Load2 at exactly 0, which hides bar 2 and keeps row 2 out of the
                // choice of j.
                Load2 = _oneWaySlabModel.Loads.TribWidth[
                            2,
                            _oneWaySlabModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _oneWaySlabModel.Loads.Uniform[
                                    2,
                                    1,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _oneWaySlabModel.Loads.Uniform[
                                    2,
                                    2,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _oneWaySlabModel.Loads.Uniform[
                                    2,
                                    3,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _oneWaySlabModel.Loads.Uniform[
                                    2,
                                    4,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _oneWaySlabModel.Loads.Uniform[
                                    2,
                                    5,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _oneWaySlabModel.Loads.Uniform[
                                    2,
                                    6,
                                    _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
                // Row 3 is built the same way and only the row index changes. A change to the
                // formula has to be repeated in all six rows here, in the pre-combined branch and
                // in the variable-load sums below.
                Roof = _oneWaySlabModel.Loads.TribWidth[
                            3,
                            _oneWaySlabModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _oneWaySlabModel.Loads.Uniform[
                                    3,
                                    1,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _oneWaySlabModel.Loads.Uniform[
                                    3,
                                    2,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _oneWaySlabModel.Loads.Uniform[
                                    3,
                                    3,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _oneWaySlabModel.Loads.Uniform[
                                    3,
                                    4,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _oneWaySlabModel.Loads.Uniform[
                                    3,
                                    5,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _oneWaySlabModel.Loads.Uniform[
                                    3,
                                    6,
                                    _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
                // Row 4. A negative factored sum is still non-zero, so it draws a bar and a label
                // with a minus sign, and it counts when j is chosen.
                Snow = _oneWaySlabModel.Loads.TribWidth[
                            4,
                            _oneWaySlabModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _oneWaySlabModel.Loads.Uniform[
                                    4,
                                    1,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _oneWaySlabModel.Loads.Uniform[
                                    4,
                                    2,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _oneWaySlabModel.Loads.Uniform[
                                    4,
                                    3,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _oneWaySlabModel.Loads.Uniform[
                                    4,
                                    4,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _oneWaySlabModel.Loads.Uniform[
                                    4,
                                    5,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _oneWaySlabModel.Loads.Uniform[
                                    4,
                                    6,
                                    _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
                // Row 5. A non-zero value here makes j at least 5, which lifts the variable loads
                // by at least 35 pixels, even when rows 1 to 4 are all zero.
                Wind = _oneWaySlabModel.Loads.TribWidth[
                            5,
                            _oneWaySlabModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _oneWaySlabModel.Loads.Uniform[
                                    5,
                                    1,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _oneWaySlabModel.Loads.Uniform[
                                    5,
                                    2,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _oneWaySlabModel.Loads.Uniform[
                                    5,
                                    3,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _oneWaySlabModel.Loads.Uniform[
                                    5,
                                    4,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _oneWaySlabModel.Loads.Uniform[
                                    5,
                                    5,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _oneWaySlabModel.Loads.Uniform[
                                    5,
                                    6,
                                    _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
                // Row 6 is tested first when j is chosen. Any non-zero value here lifts the
                // variable loads by the full 42 pixels, whatever the other rows hold.
                Seismic = _oneWaySlabModel.Loads.TribWidth[
                            6,
                            _oneWaySlabModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _oneWaySlabModel.Loads.Uniform[
                                    6,
                                    1,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _oneWaySlabModel.Loads.Uniform[
                                    6,
                                    2,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _oneWaySlabModel.Loads.Uniform[
                                    6,
                                    3,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _oneWaySlabModel.Loads.Uniform[
                                    6,
                                    4,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _oneWaySlabModel.Loads.Uniform[
                                    6,
                                    5,
                                    _oneWaySlabModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _oneWaySlabModel.Loads.Uniform[
                                    6,
                                    6,
                                    _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
            }
            else
            {
                // Pre-combined positions come from StartEnd_Precomb with the same [row, 1 or 2,
                // span] layout, so the rectangle and drawing code below serves both branches
                // unchanged.
                v1 = _oneWaySlabModel.Loads.StartEnd_Precomb[1, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                v2 = _oneWaySlabModel.Loads.StartEnd_Precomb[1, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                w1 = _oneWaySlabModel.Loads.StartEnd_Precomb[2, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                w2 = _oneWaySlabModel.Loads.StartEnd_Precomb[2, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                x1 = _oneWaySlabModel.Loads.StartEnd_Precomb[3, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                x2 = _oneWaySlabModel.Loads.StartEnd_Precomb[3, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                y1 = _oneWaySlabModel.Loads.StartEnd_Precomb[4, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                y2 = _oneWaySlabModel.Loads.StartEnd_Precomb[4, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                z1 = _oneWaySlabModel.Loads.StartEnd_Precomb[5, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                z2 = _oneWaySlabModel.Loads.StartEnd_Precomb[5, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                a1 = _oneWaySlabModel.Loads.StartEnd_Precomb[6, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                a2 = _oneWaySlabModel.Loads.StartEnd_Precomb[6, 2, _oneWaySlabModel.OutputVariables.SpanTest];

                // A pre-combined row is TribWidth_Precomb[row, span] times the single stored value
                // Uniform_Precomb[row, span], divided by PsfDivider, with no combination factors.
                // Example, taking PsfDivider as 1000: 8 × 150 / 1000 = 1.20.
                Load1 = _oneWaySlabModel.Loads.TribWidth_Precomb[
                            1,
                            _oneWaySlabModel.OutputVariables.SpanTest] * _oneWaySlabModel.Loads.Uniform_Precomb[
                                                                       1,
                                                                           _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
                // Rows 2 to 6 repeat the row-1 pattern. The stored values are already combined, so
                // changing CombInDiagramsIndex changes nothing drawn in this branch.
                Load2 = _oneWaySlabModel.Loads.TribWidth_Precomb[
                            2,
                            _oneWaySlabModel.OutputVariables.SpanTest] * _oneWaySlabModel.Loads.Uniform_Precomb[
                                                                       2,
                                                                           _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
                Roof = _oneWaySlabModel.Loads.TribWidth_Precomb[
                            3,
                            _oneWaySlabModel.OutputVariables.SpanTest] * _oneWaySlabModel.Loads.Uniform_Precomb[
                                                                       3,
                                                                           _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
                Snow = _oneWaySlabModel.Loads.TribWidth_Precomb[
                            4,
                            _oneWaySlabModel.OutputVariables.SpanTest] * _oneWaySlabModel.Loads.Uniform_Precomb[
                                                                       4,
                                                                           _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
                Wind = _oneWaySlabModel.Loads.TribWidth_Precomb[
                            5,
                            _oneWaySlabModel.OutputVariables.SpanTest] * _oneWaySlabModel.Loads.Uniform_Precomb[
                                                                       5,
                                                                           _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
                Seismic = _oneWaySlabModel.Loads.TribWidth_Precomb[
                            6,
                            _oneWaySlabModel.OutputVariables.SpanTest] * _oneWaySlabModel.Loads.Uniform_Precomb[
                                                                       6,
                                                                           _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
            }

            // j is the highest row whose value is non-zero, found by testing from row 6 down, and
            // it is 0 when every row is zero. It sets how far the variable loads are lifted, so
            // they clear the top of the highest used band even when lower rows are empty. Example:
            // with only Load1 and Roof non-zero, j = 3 and the lift is 21 pixels, exactly the top
            // of band 3.
            int j;
            if (Seismic != 0)
            {
                j = 6;
            }
            else if (Wind != 0)
            {
                j = 5;
            }
            else if (Snow != 0)
            {
                j = 4;
            }
            else if (Roof != 0)
            {
                j = 3;
            }
            else if (Load2 != 0)
            {
                j = 2;
            }
            else if (Load1 != 0)
            {
                j = 1;
            }
            else
            {
                j = 0;
            }

            // Band n is 7 pixels tall with its top at beam.Top - 7n, so the bands stack upwards in
            // row order and touch without overlapping. The left edge and width come from the start
            // and end positions times factor. Convert.ToInt32 rounds half to even, so 2.5 pixels
            // becomes 2 and 3.5 becomes 4.
            Rectangle rect1 = new Rectangle(beam.Left + Convert.ToInt32(v1 * factor), beam.Top - 7, Convert.ToInt32((v2 - v1) * factor), 7);
            Rectangle rect2 = new Rectangle(beam.Left + Convert.ToInt32(w1 * factor), beam.Top - 14, Convert.ToInt32((w2 - w1) * factor), 7);
            Rectangle rect3 = new Rectangle(beam.Left + Convert.ToInt32(x1 * factor), beam.Top - 21, Convert.ToInt32((x2 - x1) * factor), 7);
            Rectangle rect4 = new Rectangle(beam.Left + Convert.ToInt32(y1 * factor), beam.Top - 28, Convert.ToInt32((y2 - y1) * factor), 7);
            Rectangle rect5 = new Rectangle(beam.Left + Convert.ToInt32(z1 * factor), beam.Top - 35, Convert.ToInt32((z2 - z1) * factor), 7);
            // Rectangle is a value type, so each bar's geometry is fixed once it is built here.
            // The later reuse of v1 to x2 for the variable loads does not move the bars.
            Rectangle rect6 = new Rectangle(beam.Left + Convert.ToInt32(a1 * factor), beam.Top - 42, Convert.ToInt32((a2 - a1) * factor), 7);

            // Draw the rectangles

            if (v2 - v1 != 0 && Load1 != 0)
            {
                // A bar is drawn only when it has both length and value, and a skipped bar leaves
                // its band empty rather than letting the bands above drop. The fill comes before
                // the outline so the pen1 border is not painted over by solidBlue.
                surface.FillRectangle(solidBlue, rect1);
                surface.DrawRectangle(pen1, rect1);
                // The label's top-left corner is the bar's top-left corner. The value is shown
                // with two decimals, so 1.236 becomes "1.24", followed by the K_per_ft text.
                surface.DrawString(Load1.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect1.Left, rect1.Top);
            }

            // Bars 2 to 6 repeat the bar-1 rule, each with its own position pair and row value, so
            // whether one row is drawn never depends on another.
            if (w2 - w1 != 0 && Load2 != 0)
            {
                surface.FillRectangle(solidBlue, rect2);
                surface.DrawRectangle(pen1, rect2);
                surface.DrawString(Load2.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect2.Left, rect2.Top);
            }

            if (x2 - x1 != 0 && Roof != 0)
            {
                surface.FillRectangle(solidBlue, rect3);
                surface.DrawRectangle(pen1, rect3);
                surface.DrawString(Roof.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect3.Left, rect3.Top);
            }

            if (y2 - y1 != 0 && Snow != 0)
            {
                surface.FillRectangle(solidBlue, rect4);
                surface.DrawRectangle(pen1, rect4);
                surface.DrawString(Snow.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect4.Left, rect4.Top);
            }

            if (z2 - z1 != 0 && Wind != 0)
            {
                surface.FillRectangle(solidBlue, rect5);
                surface.DrawRectangle(pen1, rect5);
                surface.DrawString(Wind.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect5.Left, rect5.Top);
            }

            // Band 6 is the topmost, with its top 42 pixels above beam.Top, which is also the
            // largest lift j can produce for the variable loads.
            if (a2 - a1 != 0 && Seismic != 0)
            {
                surface.FillRectangle(solidBlue, rect6);
                surface.DrawRectangle(pen1, rect6);
                surface.DrawString(Seismic.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect6.Left, rect6.Top);
            }


            //VARIABLE LOADS

            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                // Variable loads have only rows 1 to 3, so only v, w and x are reassigned. The y,
                // z and a values from the uniform loads are not read again.
                v1 = _oneWaySlabModel.Loads.StartEndVariable[1, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                v2 = _oneWaySlabModel.Loads.StartEndVariable[1, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                w1 = _oneWaySlabModel.Loads.StartEndVariable[2, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                w2 = _oneWaySlabModel.Loads.StartEndVariable[2, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                x1 = _oneWaySlabModel.Loads.StartEndVariable[3, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                x2 = _oneWaySlabModel.Loads.StartEndVariable[3, 2, _oneWaySlabModel.OutputVariables.SpanTest];

                // b1 is the start value of variable row 1: TribWidthVariable[1, span] times the
                // factor-weighted sum over cases 1 to 6 of Variable[1, 1, case, span], divided by
                // PsfDivider. The second index of Variable selects the end: 1 for the value drawn
                // at the start position and 2 for the value drawn at the end position.
                b1 = _oneWaySlabModel.Loads.TribWidthVariable[
                         1,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _oneWaySlabModel.Loads.Variable[
                              1,
                              1,
                              1,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _oneWaySlabModel.Loads.Variable[
                              1,
                              1,
                              2,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _oneWaySlabModel.Loads.Variable[
                              1,
                              1,
                              3,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _oneWaySlabModel.Loads.Variable[
                              1,
                              1,
                              4,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _oneWaySlabModel.Loads.Variable[
                              1,
                              1,
                              5,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _oneWaySlabModel.Loads.Variable[
                              1,
                              1,
                              6,
                              _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
                // c1 and d1 are the start values of rows 2 and 3, computed like b1 from their own
                // TribWidthVariable row, with end index 1.
                c1 = _oneWaySlabModel.Loads.TribWidthVariable[
                         2,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _oneWaySlabModel.Loads.Variable[
                              2,
                              1,
                              1,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _oneWaySlabModel.Loads.Variable[
                              2,
                              1,
                              2,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _oneWaySlabModel.Loads.Variable[
                              2,
                              1,
                              3,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _oneWaySlabModel.Loads.Variable[
                              2,
                              1,
                              4,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _oneWaySlabModel.Loads.Variable[
                              2,
                              1,
                              5,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _oneWaySlabModel.Loads.Variable[
                              2,
                              1,
                              6,
                              _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
                d1 = _oneWaySlabModel.Loads.TribWidthVariable[
                         3,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _oneWaySlabModel.Loads.Variable[
                              3,
                              1,
                              1,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _oneWaySlabModel.Loads.Variable[
                              3,
                              1,
                              2,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _oneWaySlabModel.Loads.Variable[
                              3,
                              1,
                              3,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _oneWaySlabModel.Loads.Variable[
                              3,
                              1,
                              4,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _oneWaySlabModel.Loads.Variable[
                              3,
                              1,
                              5,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _oneWaySlabModel.Loads.Variable[
                              3,
                              1,
                              6,
                              _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
                // g1 is the end value of row 1. It uses the same TribWidthVariable row and factors
                // as b1, but end index 2 of Variable. Example, taking PsfDivider as 1000:
                // TribWidthVariable 10 and a case-1 value of 100 under factor 1.2, all other cases
                // 0, give g1 = 10 × 120 / 1000 = 1.20.
                g1 = _oneWaySlabModel.Loads.TribWidthVariable[
                         1,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _oneWaySlabModel.Loads.Variable[
                              1,
                              2,
                              1,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _oneWaySlabModel.Loads.Variable[
                              1,
                              2,
                              2,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _oneWaySlabModel.Loads.Variable[
                              1,
                              2,
                              3,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _oneWaySlabModel.Loads.Variable[
                              1,
                              2,
                              4,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _oneWaySlabModel.Loads.Variable[
                              1,
                              2,
                              5,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _oneWaySlabModel.Loads.Variable[
                              1,
                              2,
                              6,
                              _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
                // h1 and i1 are the end values of rows 2 and 3. Each pairs with c1 or d1 to give a
                // trapezoid whose two sides may differ in height.
                h1 = _oneWaySlabModel.Loads.TribWidthVariable[
                         2,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _oneWaySlabModel.Loads.Variable[
                              2,
                              2,
                              1,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _oneWaySlabModel.Loads.Variable[
                              2,
                              2,
                              2,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _oneWaySlabModel.Loads.Variable[
                              2,
                              2,
                              3,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _oneWaySlabModel.Loads.Variable[
                              2,
                              2,
                              4,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _oneWaySlabModel.Loads.Variable[
                              2,
                              2,
                              5,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _oneWaySlabModel.Loads.Variable[
                              2,
                              2,
                              6,
                              _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
                i1 = _oneWaySlabModel.Loads.TribWidthVariable[
                         3,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _oneWaySlabModel.Loads.Variable[
                              3,
                              2,
                              1,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _oneWaySlabModel.Loads.Variable[
                              3,
                              2,
                              2,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _oneWaySlabModel.Loads.Variable[
                              3,
                              2,
                              3,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _oneWaySlabModel.Loads.Variable[
                              3,
                              2,
                              4,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _oneWaySlabModel.Loads.Variable[
                              3,
                              2,
                              5,
                              _oneWaySlabModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _oneWaySlabModel.Loads.Variable[
                              3,
                              2,
                              6,
                              _oneWaySlabModel.OutputVariables.SpanTest]) / _oneWaySlabModel.UnitsVariables.PsfDivider;
            }
            else
            {
                // Pre-combined variable positions use StartEndVariable_Precomb with the same [row,
                // 1 or 2, span] layout as the per-case array.
                v1 = _oneWaySlabModel.Loads.StartEndVariable_Precomb[1, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                v2 = _oneWaySlabModel.Loads.StartEndVariable_Precomb[1, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                w1 = _oneWaySlabModel.Loads.StartEndVariable_Precomb[2, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                w2 = _oneWaySlabModel.Loads.StartEndVariable_Precomb[2, 2, _oneWaySlabModel.OutputVariables.SpanTest];
                x1 = _oneWaySlabModel.Loads.StartEndVariable_Precomb[3, 1, _oneWaySlabModel.OutputVariables.SpanTest];
                x2 = _oneWaySlabModel.Loads.StartEndVariable_Precomb[3, 2, _oneWaySlabModel.OutputVariables.SpanTest];

                // Pre-combined variable values drop the case and factor dimensions. Each is
                // Variable_Precomb[row, end, span] times TribWidthVariable_Precomb[row, span],
                // divided by PsfDivider, with end 1 for the start value and 2 for the end value.
                b1 = _oneWaySlabModel.Loads.TribWidthVariable_Precomb[
                         1,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         _oneWaySlabModel.Loads.Variable_Precomb[
                             1,
                             1,
                             _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
                c1 = _oneWaySlabModel.Loads.TribWidthVariable_Precomb[
                         2,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         _oneWaySlabModel.Loads.Variable_Precomb[
                             2,
                             1,
                             _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
                d1 = _oneWaySlabModel.Loads.TribWidthVariable_Precomb[
                         3,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         _oneWaySlabModel.Loads.Variable_Precomb[
                             3,
                             1,
                             _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
                // g1, h1 and i1 read end index 2, which matches b1, c1 and d1 above reading end
                // index 1.
                g1 = _oneWaySlabModel.Loads.TribWidthVariable_Precomb[
                         1,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         _oneWaySlabModel.Loads.Variable_Precomb[
                             1,
                             2,
                             _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
                h1 = _oneWaySlabModel.Loads.TribWidthVariable_Precomb[
                         2,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         _oneWaySlabModel.Loads.Variable_Precomb[
                             2,
                             2,
                             _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
                i1 = _oneWaySlabModel.Loads.TribWidthVariable_Precomb[
                         3,
                         _oneWaySlabModel.OutputVariables.SpanTest] *
                         _oneWaySlabModel.Loads.Variable_Precomb[
                             3,
                             2,
                             _oneWaySlabModel.OutputVariables.SpanTest] / _oneWaySlabModel.UnitsVariables.PsfDivider;
            }

            // Each trapezoid is a closed polygon with its base on beam.Top from the start to the
            // end position, its start side raised by the start value and its end side by the end
            // value. Point type 0 starts the figure and type 1 draws a line, so the five points
            // trace base start, top start, top end, base end and back to base start.
            System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath(new PointF[] {
                new PointF((float)beam.Left + Convert.ToInt16(v1 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(v1 * factor), (float)beam.Top - Convert.ToInt32(b1 / Math.Max(Math.Max(0.1, b1), g1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(v2 * factor), (float)beam.Top - Convert.ToInt32(g1 / Math.Max(Math.Max(0.1, b1), g1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(v2 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(v1 * factor), (float)beam.Top)
            }, new byte[] { 0, 1, 1, 1, 1 });

            // The heights are scaled against the larger of the two values, with 0.1 as a floor on
            // the divisor, so the taller side is 8 pixels and the other side is proportional.
            // Example: c1 = 0.5 and h1 = 1.0 give heights of 4 and 8; c1 = 0.3125 gives 2.5, which
            // Convert.ToInt32 rounds to 2. The floor keeps the divisor above zero when both values
            // are 0, and it shrinks small loads: 0.05 at both ends gives 4 pixels each.
            System.Drawing.Drawing2D.GraphicsPath myPath2 = new System.Drawing.Drawing2D.GraphicsPath(new PointF[] {
                new PointF((float)beam.Left + Convert.ToInt16(w1 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(w1 * factor), (float)beam.Top - Convert.ToInt32(c1 / Math.Max(Math.Max(0.1, c1), h1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(w2 * factor), (float)beam.Top - Convert.ToInt32(h1 / Math.Max(Math.Max(0.1, c1), h1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(w2 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(w1 * factor), (float)beam.Top)
            }, new byte[] { 0, 1, 1, 1, 1 });

            // The paths are built before the lift below. A path holds untransformed coordinates,
            // and the surface's transform is applied only when FillPath and DrawPath run, so the
            // lift still moves them.
            System.Drawing.Drawing2D.GraphicsPath myPath3 = new System.Drawing.Drawing2D.GraphicsPath(new PointF[] {
                new PointF((float)beam.Left + Convert.ToInt16(x1 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(x1 * factor), (float)beam.Top - Convert.ToInt32(d1 / Math.Max(Math.Max(0.1, d1), i1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(x2 * factor), (float)beam.Top - Convert.ToInt32(i1 / Math.Max(Math.Max(0.1, d1), i1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(x2 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(x1 * factor), (float)beam.Top)
            }, new byte[] { 0, 1, 1, 1, 1 });

            // Lifting by 7 pixels per row up to j puts the first trapezoid's base on top of band
            // j. This shift and the two 8-pixel shifts below are undone by one translation at the
            // end, so changing any of them means changing that final one too.
            surface.TranslateTransform(0, -7 * j);

            // A trapezoid is drawn when it has length and its two values do not sum to zero. A
            // start value of 0 with a non-zero end still draws, as a triangle rising toward the
            // end.
            if (v2 - v1 != 0 && b1 + g1 != 0)
            {
                surface.FillPath(solidBlue, myPath);
                surface.DrawPath(pen1, myPath);
                // The start value is drawn left-aligned at the start position and the end value
                // right-aligned at the end position, both with their tops 7 pixels above the
                // lifted base, so each number sits over its own side.
                surface.DrawString(b1.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(v1 * factor)), (float)(beam.Top - 7));
                surface.DrawString(g1.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(v2 * factor)), (float)(beam.Top - 7), stringFormat);
            }

            // Each further variable row is lifted another 8 pixels, the largest trapezoid height,
            // so the rows stack without overlap. The shift happens whether or not the previous row
            // was drawn, so every row keeps a fixed slot.
            surface.TranslateTransform(0, -8);

            if (w2 - w1 != 0 && c1 + h1 != 0)
            {
                surface.FillPath(solidBlue, myPath2);
                surface.DrawPath(pen1, myPath2);
                surface.DrawString(c1.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(w1 * factor)), (float)(beam.Top - 7));
                surface.DrawString(h1.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(w2 * factor)), (float)(beam.Top - 7), stringFormat);
            }

            // Row 3 ends up 16 pixels above row 1, again whether or not row 2 was drawn.
            surface.TranslateTransform(0, -8);

            if (x2 - x1 != 0 && d1 + i1 != 0)
            {
                surface.FillPath(solidBlue, myPath3);
                surface.DrawPath(pen1, myPath3);
                surface.DrawString(d1.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(x1 * factor)), (float)(beam.Top - 7));
                surface.DrawString(i1.ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(x2 * factor)), (float)(beam.Top - 7), stringFormat);
            }

            // Undoes the -7j shift and the two -8 shifts, since 7j + 8 + 8 brings the net
            // translation back to zero and leaves later drawing on this surface unshifted.
            // Example: j = 3 gives shifts of -21, -8 and -8, which +37 cancels.
            surface.TranslateTransform(0, 7 * j + 16);
        }

        /// <summary>
        /// Draws each non-zero concentrated load as a vertical arrow 40 pixels long whose tip
        /// touches beam.Top at the load's position, with its value and the Kip text above it.
        /// Positions come from the distance array of the active branch, column SpanTest, scaled by
        /// factor. Each arrow is drawn by shifting the surface horizontally and then shifting it
        /// back, so the transform is unchanged on return.
        /// </summary>
        public void ConcentratedLoad(OneWaySlabModel _oneWaySlabModel, Combinations.Combinations combo, double factor, Graphics surface,
            Pen pen2, Font font1, Rectangle beam)
        {
            // P1 to P6 are the values of the six load rows. Distance refers to whichever position
            // array matches the branch, so the drawing code reads positions without testing the
            // branch again.
            double P1, P2, P3, P4, P5, P6;
            double[,] Distance;

            // The arrowhead is an open chevron reaching 7 pixels to each side and 7 pixels above
            // its tip at (beam.Left, beam.Top). It is defined once at the beam's left end and
            // moved to each load by the transform, so one path serves all six loads.
            GraphicsPath path = new GraphicsPath(new Point[] {new Point(beam.Left - 7,beam.Top - 7),
                                                              new Point(beam.Left,beam.Top),
                                                              new Point(beam.Left + 7,beam.Top - 7)},
                                                                    new byte[] {0,1,1});

            // The same exact-"n" test as for the uniform loads. Both branches fill the same six
            // values and Distance, and nothing else differs afterwards.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                // Each value is a factor-weighted sum over four cases only: factor columns 0 to 3
                // against Concentrated cases 1 to 4. There is no width or PsfDivider term, so the
                // value is shown as computed. Example: factors 1.2 and 1.6 on cases of 5 and 3
                // give 6.0 + 4.8 = 10.8, labelled "10.8".
                P1 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Concentrated[1, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Concentrated[1, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Concentrated[1, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Concentrated[1, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                // Rows 2 to 6 use the same four-case sum, each reading its own row of
                // Concentrated.
                P2 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Concentrated[2, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Concentrated[2, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Concentrated[2, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Concentrated[2, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                P3 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Concentrated[3, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Concentrated[3, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Concentrated[3, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Concentrated[3, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                P4 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Concentrated[4, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Concentrated[4, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Concentrated[4, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Concentrated[4, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                P5 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Concentrated[5, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Concentrated[5, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Concentrated[5, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Concentrated[5, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                P6 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Concentrated[6, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Concentrated[6, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Concentrated[6, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Concentrated[6, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                // Only the reference to Dist is taken here. Each row's position is read later from
                // column SpanTest of that array.
                Distance = _oneWaySlabModel.Loads.Dist;
            }
            else
            {
                // Pre-combined values are read directly, one per row and span, without combo.
                P1 = _oneWaySlabModel.Loads.Concentrated_Precomb[1, _oneWaySlabModel.OutputVariables.SpanTest];
                P2 = _oneWaySlabModel.Loads.Concentrated_Precomb[2, _oneWaySlabModel.OutputVariables.SpanTest];
                P3 = _oneWaySlabModel.Loads.Concentrated_Precomb[3, _oneWaySlabModel.OutputVariables.SpanTest];
                P4 = _oneWaySlabModel.Loads.Concentrated_Precomb[4, _oneWaySlabModel.OutputVariables.SpanTest];
                P5 = _oneWaySlabModel.Loads.Concentrated_Precomb[5, _oneWaySlabModel.OutputVariables.SpanTest];
                P6 = _oneWaySlabModel.Loads.Concentrated_Precomb[6, _oneWaySlabModel.OutputVariables.SpanTest];

                // Dist_Precomb supplies the positions for the pre-combined rows in the same [row,
                // span] layout as Dist.
                Distance = _oneWaySlabModel.Loads.Dist_Precomb;
            }

            // A zero value skips the load entirely, position included. A negative value is drawn
            // with the same downward arrow, and its label shows the minus sign.
            if (P1 != 0)
            {
                // Shifting by the load's distance in pixels makes drawing at beam.Left land at the
                // load's position. Example: distance 7.5 at factor 15 is 112.5 pixels, which
                // Convert.ToInt32 rounds to 112.
                surface.TranslateTransform(Convert.ToInt32(Distance[1, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                // The shaft runs from 40 pixels above beam.Top down to the tip of the chevron.
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                // The label starts 15 pixels left of the shaft with its top 55 pixels above the
                // beam, clear of the shaft's upper end, and shows one decimal.
                surface.DrawString(P1.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                // The shift back rounds -112.5 to -112, the exact negative of the forward shift,
                // because half-to-even rounding treats both signs alike. The transform is
                // therefore restored exactly before the next load is drawn.
                surface.TranslateTransform(Convert.ToInt32(-Distance[1, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
            // Loads 2 to 6 repeat the same shift, draw and shift back, each with its own Distance
            // row, so their order does not matter.
            if (P2 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[2, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(P2.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-Distance[2, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (P3 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[3, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(P3.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-Distance[3, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (P4 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[4, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(P4.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-Distance[4, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (P5 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[5, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(P5.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-Distance[5, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (P6 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[6, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(P6.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                // The last load restores the transform like the others, so the surface leaves this
                // method with the translation it had on entry.
                surface.TranslateTransform(Convert.ToInt32(-Distance[6, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
        }

        /// <summary>
        /// Draws each non-zero applied moment as a half-circle arc with an arrowhead, centred 3
        /// pixels below beam.Top at the moment's position and labelled with its value and the K_ft
        /// text. It follows ConcentratedLoad's scheme: it picks the values and a position array by
        /// branch, then shifts horizontally for each moment and shifts back.
        /// </summary>
        public void MomentLoad(OneWaySlabModel _oneWaySlabModel, Combinations.Combinations combo, double factor, Graphics surface,
            Pen pen2, Font font1, Rectangle beam)
        {
            // M1 to M6 hold the six rows' moments. Distance refers to DistMoment or
            // DistMoment_Precomb, so moment positions are kept apart from concentrated-load
            // positions.
            double M1, M2, M3, M4, M5, M6;
            double[,] Distance;

            // An arrowhead chevron 8 pixels to each side of its tip at (beam.Left, beam.Top). It
            // is drawn only under an extra shift and rotation, so these coordinates are not where
            // it appears on the surface.
            GraphicsPath path = new GraphicsPath(new Point[] {new Point(beam.Left - 8,beam.Top - 8),
                                                              new Point(beam.Left,beam.Top),
                                                              new Point(beam.Left + 8,beam.Top - 8)},
                                                                    new byte[] {0,1,1});

            // A 40 × 40 box starting 20 pixels before beam.Left and 17 pixels above beam.Top, so
            // the arc's centre is (beam.Left, beam.Top + 3) and its radius is 20 pixels.
            Rectangle arch = new Rectangle(beam.Left - 20, beam.Top - 17, 40, 40);

            // An exact "n" selects per-case moments combined through combo; any other value uses
            // the stored pre-combined moments.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                // Moments use the same four-case weighted sum as concentrated loads: factor
                // columns 0 to 3 against Moment cases 1 to 4, with no further scaling. Example:
                // factor 1.2 on a case-1 moment of 10, with the other cases 0, gives 12.0.
                M1 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Moment[1, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Moment[1, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Moment[1, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Moment[1, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                M2 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Moment[2, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Moment[2, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Moment[2, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Moment[2, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                M3 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Moment[3, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Moment[3, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Moment[3, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Moment[3, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                M4 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Moment[4, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Moment[4, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Moment[4, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Moment[4, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                M5 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Moment[5, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Moment[5, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Moment[5, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Moment[5, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                M6 = combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _oneWaySlabModel.Loads.Moment[6, 1, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _oneWaySlabModel.Loads.Moment[6, 2, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _oneWaySlabModel.Loads.Moment[6, 3, _oneWaySlabModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_oneWaySlabModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _oneWaySlabModel.Loads.Moment[6, 4, _oneWaySlabModel.OutputVariables.SpanTest];

                // DistMoment gives each moment row's position in column SpanTest.
                Distance = _oneWaySlabModel.Loads.DistMoment;
            }
            else
            {
                // Pre-combined moments are read one per row and span, and combo is not used.
                M1 = _oneWaySlabModel.Loads.Moment_Precomb[1, _oneWaySlabModel.OutputVariables.SpanTest];
                M2 = _oneWaySlabModel.Loads.Moment_Precomb[2, _oneWaySlabModel.OutputVariables.SpanTest];
                M3 = _oneWaySlabModel.Loads.Moment_Precomb[3, _oneWaySlabModel.OutputVariables.SpanTest];
                M4 = _oneWaySlabModel.Loads.Moment_Precomb[4, _oneWaySlabModel.OutputVariables.SpanTest];
                M5 = _oneWaySlabModel.Loads.Moment_Precomb[5, _oneWaySlabModel.OutputVariables.SpanTest];
                M6 = _oneWaySlabModel.Loads.Moment_Precomb[6, _oneWaySlabModel.OutputVariables.SpanTest];

                Distance = _oneWaySlabModel.Loads.DistMoment_Precomb;
            }

            // Zero moments are skipped. A moment's sign changes only its label; the arc and the
            // arrowhead are drawn the same way for either sign.
            if (M1 != 0)
            {
                // Shifts to the moment's position, rounded to whole pixels, as for the
                // concentrated loads.
                surface.TranslateTransform(Convert.ToInt32(Distance[1, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                // The label starts 15 pixels left of the position with its top 35 pixels above
                // beam.Top, and shows one decimal.
                surface.DrawString(M1.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                // GDI+ measures angles clockwise from the positive x axis, so starting at -90 and
                // sweeping 180 degrees draws the right half of the circle, from its top down to
                // its bottom.
                surface.DrawArc(pen2, arch, -90, 180);
                // The arrowhead is placed by a fixed extra shift and a 90-degree turn about the
                // shifted origin. Both are applied after the per-moment shift, so they move with
                // each moment's position.
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                // The rotation is undone before the fixed shift, the reverse of the order in which
                // they were applied, and the per-moment shift is removed last. Together these
                // three steps return the transform to where it stood before this moment.
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-Distance[1, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
            // Moments 2 to 6 repeat this sequence, each with its own Distance row.
            if (M2 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[2, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(M2.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, arch, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-Distance[2, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (M3 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[3, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(M3.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, arch, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-Distance[3, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (M4 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[4, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(M4.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, arch, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-Distance[4, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (M5 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[5, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(M5.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, arch, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-Distance[5, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (M6 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[6, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(M6.ToString("F1") + " " + _oneWaySlabModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, arch, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-Distance[6, _oneWaySlabModel.OutputVariables.SpanTest] * factor), 0);
            }
        }

        /// <summary>
        /// Draws the span's dimension below the beam: a 15-pixel tick at each end of the span, a
        /// short slash through each tick, and the span length with two decimals and the Feet text
        /// at the midpoint. It reads only SpanLength for column SpanTest, uses no load data and no
        /// combination, and leaves the transform unchanged.
        /// </summary>
        public void Dimension(OneWaySlabModel _oneWaySlabModel, double factor, Graphics surface, Pen pen1, Font font1, 
            StringFormat centered, Rectangle beam)
        {
            // The left tick is at beam.Left and runs from 25 to 40 pixels below beam.Bottom.
            surface.DrawLine(pen1, beam.Left, beam.Bottom + 25, beam.Left, beam.Bottom + 40);

            // The right tick is at the span's length in pixels. The same factor scales the load
            // positions, so a load at the span's end lines up with this tick. Example: span 20 at
            // factor 15 puts the tick 300 pixels right of beam.Left.
            surface.DrawLine(pen1, beam.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), 
                beam.Bottom + 25, beam.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor), beam.Bottom + 40);

            // A slash through the left tick, reaching 3 pixels each way about the point 35 pixels
            // below beam.Bottom and rising to the right.
            surface.DrawLine(pen1, beam.Left - 3, beam.Bottom + 35 + 3, beam.Left + 3, beam.Bottom + 35 - 3);

            // The same slash at the right tick, centred on that tick's x position.
            surface.DrawLine(pen1, beam.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor) - 3, 
                beam.Bottom + 35 + 3, beam.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor) + 3, 
                beam.Bottom + 35 - 3);

            // The x position is beam.Left plus half the span in pixels. The halving is integer
            // division of the already rounded span, so 301 pixels gives 150. The text's top is 12
            // pixels above the slash line, 2 pixels above the tops of the ticks, and it uses the
            // caller's centered format.
            surface.DrawString(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest].ToString("F2") + " " + _oneWaySlabModel.UnitsVariables.Feet, 
                font1, Brushes.Black, beam.Left + Convert.ToInt32(_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanTest] * factor) / 2, 
                beam.Bottom + 35 - 12, centered);
        }
    }
}
