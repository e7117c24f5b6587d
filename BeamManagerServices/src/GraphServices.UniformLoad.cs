/*
 * Draws the distributed loads of one beam span onto a GDI+ surface: up to six constant-intensity
 * bands stacked just above the beam, then up to three trapezoids for loads whose intensity changes
 * from start to end. Each intensity comes from one of two sources, chosen by the PreCombined flag.
 * One source is per-case arrays weighted by the selected combination's factors; the other is
 * arrays that already hold combined values. Positions along the beam are scaled by a pixel factor
 * from beam.Left. Rows are stacked with fixed pixel offsets and by shifting the surface's
 * transform, which is shifted back by the same total before returning.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using Combinations;
using BeamManager.Services;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Draws every load row of span OutputVariables.SpanTest for combination row
        /// CombInDiagramsIndex - 1, so both must be set before the call and CombInDiagramsIndex
        /// must be at least 1. factor converts model positions to pixels, and beam's top edge is
        /// the baseline everything sits on. solidBlue fills each shape, pen1 outlines it and font3
        /// draws its value. The caller's transform is moved during drawing and restored at the end.
        /// </summary>
        public void UniformLoad(BeamModel _beamModel, Combinations.Combinations combo, double factor, Graphics surface, Pen pen1, Font font3, SolidBrush solidBlue, Rectangle beam)
        {
            // Far alignment right-aligns text to its point, so end-of-load labels finish at the
            // load's end position instead of running past it; start labels use the default near
            // alignment.
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Far;

            // Intensity per unit length of the six constant bands, in drawing order from the
            // baseline upward; besides labelling, these values alone decide how far the trapezoids
            // are lifted.
            double Load1;
            double Load2;
            double Roof;
            double Snow;
            double Wind;
            double Seismic;

            // Start and end positions of each row along the beam, in model units. v1..x2 are
            // overwritten later with the varying-load positions, so the uniform drawing must
            // finish before that reassignment.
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
            // b1, c1 and d1 hold the start intensities of the three varying-load rows, and g1, h1
            // and i1 the matching end intensities; they are paired by row as b1/g1, c1/h1, d1/i1.
            double b1;
            double c1;
            double d1;
            double g1;
            double h1;
            double i1;

            // Only the exact string "n" selects per-case combination; any other value, null
            // included, reads the precombined arrays instead.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // StartEnd is indexed [row, 1 for start or 2 for end, span]; rows run 1 to 6, so
                // index 0 of the first two dimensions is never read here.
                v1 = _beamModel.Loads.StartEnd[1, 1, _beamModel.OutputVariables.SpanTest];
                v2 = _beamModel.Loads.StartEnd[1, 2, _beamModel.OutputVariables.SpanTest];
                w1 = _beamModel.Loads.StartEnd[2, 1, _beamModel.OutputVariables.SpanTest];
                w2 = _beamModel.Loads.StartEnd[2, 2, _beamModel.OutputVariables.SpanTest];
                x1 = _beamModel.Loads.StartEnd[3, 1, _beamModel.OutputVariables.SpanTest];
                x2 = _beamModel.Loads.StartEnd[3, 2, _beamModel.OutputVariables.SpanTest];
                y1 = _beamModel.Loads.StartEnd[4, 1, _beamModel.OutputVariables.SpanTest];
                y2 = _beamModel.Loads.StartEnd[4, 2, _beamModel.OutputVariables.SpanTest];
                z1 = _beamModel.Loads.StartEnd[5, 1, _beamModel.OutputVariables.SpanTest];
                z2 = _beamModel.Loads.StartEnd[5, 2, _beamModel.OutputVariables.SpanTest];
                a1 = _beamModel.Loads.StartEnd[6, 1, _beamModel.OutputVariables.SpanTest];
                a2 = _beamModel.Loads.StartEnd[6, 2, _beamModel.OutputVariables.SpanTest];

                // Row intensity is the tributary width times the factor-weighted sum of the six
                // load cases, divided by PsfDivider. Factor column k pairs with Uniform case k + 1
                // because FactoredFactors is zero-based while Uniform is one-based. Example: width
                // 4, factors 1.2 and 1.6 on cases 1 and 2 with loads 10 and 20, other cases zero,
                // divider 1000 gives 4 × (12 + 32) / 1000 = 0.176.
                Load1 = _beamModel.Loads.TribWidth[
                            1,
                            _beamModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _beamModel.Loads.Uniform[
                                    1,
                                    1,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _beamModel.Loads.Uniform[
                                    1,
                                    2,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _beamModel.Loads.Uniform[
                                    1,
                                    3,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _beamModel.Loads.Uniform[
                                    1,
                                    4,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _beamModel.Loads.Uniform[
                                    1,
                                    5,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _beamModel.Loads.Uniform[
                                    1,
                                    6,
                                    _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                // Same weighted sum for row 2, using that row's own tributary width and the same
                // combination factors.
                Load2 = _beamModel.Loads.TribWidth[
                            2,
                            _beamModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _beamModel.Loads.Uniform[
                                    2,
                                    1,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _beamModel.Loads.Uniform[
                                    2,
                                    2,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _beamModel.Loads.Uniform[
                                    2,
                                    3,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _beamModel.Loads.Uniform[
                                    2,
                                    4,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _beamModel.Loads.Uniform[
                                    2,
                                    5,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _beamModel.Loads.Uniform[
                                    2,
                                    6,
                                    _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                // Rows 3 to 6 repeat the identical pattern; only the first index of TribWidth and
                // Uniform changes, so a change to the formula must be made in all six.
                Roof = _beamModel.Loads.TribWidth[
                            3,
                            _beamModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _beamModel.Loads.Uniform[
                                    3,
                                    1,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _beamModel.Loads.Uniform[
                                    3,
                                    2,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _beamModel.Loads.Uniform[
                                    3,
                                    3,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _beamModel.Loads.Uniform[
                                    3,
                                    4,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _beamModel.Loads.Uniform[
                                    3,
                                    5,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _beamModel.Loads.Uniform[
                                    3,
                                    6,
                                    _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                Snow = _beamModel.Loads.TribWidth[
                            4,
                            _beamModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _beamModel.Loads.Uniform[
                                    4,
                                    1,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _beamModel.Loads.Uniform[
                                    4,
                                    2,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _beamModel.Loads.Uniform[
                                    4,
                                    3,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _beamModel.Loads.Uniform[
                                    4,
                                    4,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _beamModel.Loads.Uniform[
                                    4,
                                    5,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _beamModel.Loads.Uniform[
                                    4,
                                    6,
                                    _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                Wind = _beamModel.Loads.TribWidth[
                            5,
                            _beamModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _beamModel.Loads.Uniform[
                                    5,
                                    1,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _beamModel.Loads.Uniform[
                                    5,
                                    2,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _beamModel.Loads.Uniform[
                                    5,
                                    3,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _beamModel.Loads.Uniform[
                                    5,
                                    4,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _beamModel.Loads.Uniform[
                                    5,
                                    5,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _beamModel.Loads.Uniform[
                                    5,
                                    6,
                                    _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                Seismic = _beamModel.Loads.TribWidth[
                            6,
                            _beamModel.OutputVariables.SpanTest] *
                            (
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                                _beamModel.Loads.Uniform[
                                    6,
                                    1,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                                _beamModel.Loads.Uniform[
                                    6,
                                    2,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                                _beamModel.Loads.Uniform[
                                    6,
                                    3,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                                _beamModel.Loads.Uniform[
                                    6,
                                    4,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                                _beamModel.Loads.Uniform[
                                    6,
                                    5,
                                    _beamModel.OutputVariables.SpanTest] +
                                combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] *
                                _beamModel.Loads.Uniform[
                                    6,
                                    6,
                                    _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
            }
            else
            {
                // Precombined positions use the same [row, start/end, span] layout as the per-case
                // branch.
                v1 = _beamModel.Loads.StartEnd_Precomb[1, 1, _beamModel.OutputVariables.SpanTest];
                v2 = _beamModel.Loads.StartEnd_Precomb[1, 2, _beamModel.OutputVariables.SpanTest];
                w1 = _beamModel.Loads.StartEnd_Precomb[2, 1, _beamModel.OutputVariables.SpanTest];
                w2 = _beamModel.Loads.StartEnd_Precomb[2, 2, _beamModel.OutputVariables.SpanTest];
                x1 = _beamModel.Loads.StartEnd_Precomb[3, 1, _beamModel.OutputVariables.SpanTest];
                x2 = _beamModel.Loads.StartEnd_Precomb[3, 2, _beamModel.OutputVariables.SpanTest];
                y1 = _beamModel.Loads.StartEnd_Precomb[4, 1, _beamModel.OutputVariables.SpanTest];
                y2 = _beamModel.Loads.StartEnd_Precomb[4, 2, _beamModel.OutputVariables.SpanTest];
                z1 = _beamModel.Loads.StartEnd_Precomb[5, 1, _beamModel.OutputVariables.SpanTest];
                z2 = _beamModel.Loads.StartEnd_Precomb[5, 2, _beamModel.OutputVariables.SpanTest];
                a1 = _beamModel.Loads.StartEnd_Precomb[6, 1, _beamModel.OutputVariables.SpanTest];
                a2 = _beamModel.Loads.StartEnd_Precomb[6, 2, _beamModel.OutputVariables.SpanTest];

                // Precombined values already include the combination, so no factors are applied:
                // width times the single stored intensity over PsfDivider. Example: width 4,
                // intensity 44, divider 1000 gives 0.176, matching the per-case example above.
                Load1 = _beamModel.Loads.TribWidth_Precomb[
                            1,
                            _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[
                                                                       1,
                                                                           _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                Load2 = _beamModel.Loads.TribWidth_Precomb[
                            2,
                            _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[
                                                                       2,
                                                                           _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                Roof = _beamModel.Loads.TribWidth_Precomb[
                            3,
                            _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[
                                                                       3,
                                                                           _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                Snow = _beamModel.Loads.TribWidth_Precomb[
                            4,
                            _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[
                                                                       4,
                                                                           _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                Wind = _beamModel.Loads.TribWidth_Precomb[
                            5,
                            _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[
                                                                       5,
                                                                           _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                Seismic = _beamModel.Loads.TribWidth_Precomb[
                            6,
                            _beamModel.OutputVariables.SpanTest] * _beamModel.Loads.Uniform_Precomb[
                                                                       6,
                                                                           _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
            }

            // j is the number of the highest row holding a nonzero intensity, 0 when all six are
            // zero. Example: only Load1 and Snow nonzero gives j = 4, so the trapezoids are lifted
            // over four 7-pixel rows even though rows 2 and 3 draw nothing. The test ignores
            // positions, so a row with a load but equal start and end still counts.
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

            // Row n occupies the 7-pixel strip from beam.Top - 7n to beam.Top - 7n + 7, so row 1
            // rests on the baseline. Example: v1 = 2.5, v2 = 10, factor = 20 gives left beam.Left
            // + 50 and width 150. Convert.ToInt32 rounds to nearest, ties to even, so the width
            // comes from the rounded difference rather than from two rounded ends.
            Rectangle rect1 = new Rectangle(beam.Left + Convert.ToInt32(v1 * factor), beam.Top - 7, Convert.ToInt32((v2 - v1) * factor), 7);
            // Rows 2 to 6 each sit one further 7-pixel strip higher, up to 42 pixels above the
            // baseline for row 6.
            Rectangle rect2 = new Rectangle(beam.Left + Convert.ToInt32(w1 * factor), beam.Top - 14, Convert.ToInt32((w2 - w1) * factor), 7);
            Rectangle rect3 = new Rectangle(beam.Left + Convert.ToInt32(x1 * factor), beam.Top - 21, Convert.ToInt32((x2 - x1) * factor), 7);
            Rectangle rect4 = new Rectangle(beam.Left + Convert.ToInt32(y1 * factor), beam.Top - 28, Convert.ToInt32((y2 - y1) * factor), 7);
            Rectangle rect5 = new Rectangle(beam.Left + Convert.ToInt32(z1 * factor), beam.Top - 35, Convert.ToInt32((z2 - z1) * factor), 7);
            Rectangle rect6 = new Rectangle(beam.Left + Convert.ToInt32(a1 * factor), beam.Top - 42, Convert.ToInt32((a2 - a1) * factor), 7);

            // Draw the rectangles

            if (v2 - v1 != 0 && Load1 != 0)
            {
                // Fill goes first so the outline drawn next stays visible on top of it.
                surface.FillRectangle(solidBlue, rect1);
                surface.DrawRectangle(pen1, rect1);
                // The value is written with two decimals in the current culture, followed by the
                // unit text, starting at the band's top-left corner.
                surface.DrawString(Load1.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect1.Left, rect1.Top);
            }

            if (w2 - w1 != 0 && Load2 != 0)
            {
                surface.FillRectangle(solidBlue, rect2);
                surface.DrawRectangle(pen1, rect2);
                surface.DrawString(Load2.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect2.Left, rect2.Top);
            }

            if (x2 - x1 != 0 && Roof != 0)
            {
                surface.FillRectangle(solidBlue, rect3);
                surface.DrawRectangle(pen1, rect3);
                surface.DrawString(Roof.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect3.Left, rect3.Top);
            }

            if (y2 - y1 != 0 && Snow != 0)
            {
                surface.FillRectangle(solidBlue, rect4);
                surface.DrawRectangle(pen1, rect4);
                surface.DrawString(Snow.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect4.Left, rect4.Top);
            }

            if (z2 - z1 != 0 && Wind != 0)
            {
                surface.FillRectangle(solidBlue, rect5);
                surface.DrawRectangle(pen1, rect5);
                surface.DrawString(Wind.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect5.Left, rect5.Top);
            }

            // Row 6 is the highest strip; when it draws, j is 6 and the trapezoids start 42 pixels
            // above the baseline, right at its top edge.
            if (a2 - a1 != 0 && Seismic != 0)
            {
                surface.FillRectangle(solidBlue, rect6);
                surface.DrawRectangle(pen1, rect6);
                surface.DrawString(Seismic.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, rect6.Left, rect6.Top);
            }


            //VARIABLE LOADS

            if (_beamModel.Loads.PreCombined == "n")
            {
                // Only three varying rows exist. v1..x2 are reused for their positions, while
                // y1..a2 keep the uniform values and are not read again below.
                v1 = _beamModel.Loads.StartEndVariable[1, 1, _beamModel.OutputVariables.SpanTest];
                v2 = _beamModel.Loads.StartEndVariable[1, 2, _beamModel.OutputVariables.SpanTest];
                w1 = _beamModel.Loads.StartEndVariable[2, 1, _beamModel.OutputVariables.SpanTest];
                w2 = _beamModel.Loads.StartEndVariable[2, 2, _beamModel.OutputVariables.SpanTest];
                x1 = _beamModel.Loads.StartEndVariable[3, 1, _beamModel.OutputVariables.SpanTest];
                x2 = _beamModel.Loads.StartEndVariable[3, 2, _beamModel.OutputVariables.SpanTest];

                // Start intensity of varying row 1: Variable is indexed [row, 1 for start or 2 for
                // end, case, span], weighted by the same combination factors as the uniform rows
                // and scaled by TribWidthVariable over PsfDivider. Example: width 2, factor 1.2 on
                // case 1 with value 50, others zero, divider 1000 gives 0.12.
                b1 = _beamModel.Loads.TribWidthVariable[
                         1,
                         _beamModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _beamModel.Loads.Variable[
                              1,
                              1,
                              1,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _beamModel.Loads.Variable[
                              1,
                              1,
                              2,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _beamModel.Loads.Variable[
                              1,
                              1,
                              3,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _beamModel.Loads.Variable[
                              1,
                              1,
                              4,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _beamModel.Loads.Variable[
                              1,
                              1,
                              5,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[
                              1,
                              1,
                              6,
                              _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                // Start intensity of row 2, same formula with the row index changed to 2.
                c1 = _beamModel.Loads.TribWidthVariable[
                         2,
                         _beamModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _beamModel.Loads.Variable[
                              2,
                              1,
                              1,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _beamModel.Loads.Variable[
                              2,
                              1,
                              2,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _beamModel.Loads.Variable[
                              2,
                              1,
                              3,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _beamModel.Loads.Variable[
                              2,
                              1,
                              4,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _beamModel.Loads.Variable[
                              2,
                              1,
                              5,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[
                              2,
                              1,
                              6,
                              _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                // Start intensity of row 3.
                d1 = _beamModel.Loads.TribWidthVariable[
                         3,
                         _beamModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _beamModel.Loads.Variable[
                              3,
                              1,
                              1,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _beamModel.Loads.Variable[
                              3,
                              1,
                              2,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _beamModel.Loads.Variable[
                              3,
                              1,
                              3,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _beamModel.Loads.Variable[
                              3,
                              1,
                              4,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _beamModel.Loads.Variable[
                              3,
                              1,
                              5,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[
                              3,
                              1,
                              6,
                              _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                // End intensity of row 1 uses the same tributary width as b1 but the end slot
                // (second index 2) of Variable, so start and end differ only by their stored case
                // values.
                g1 = _beamModel.Loads.TribWidthVariable[
                         1,
                         _beamModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _beamModel.Loads.Variable[
                              1,
                              2,
                              1,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _beamModel.Loads.Variable[
                              1,
                              2,
                              2,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _beamModel.Loads.Variable[
                              1,
                              2,
                              3,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _beamModel.Loads.Variable[
                              1,
                              2,
                              4,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _beamModel.Loads.Variable[
                              1,
                              2,
                              5,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[
                              1,
                              2,
                              6,
                              _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                // End intensity of row 2, paired with c1.
                h1 = _beamModel.Loads.TribWidthVariable[
                         2,
                         _beamModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _beamModel.Loads.Variable[
                              2,
                              2,
                              1,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _beamModel.Loads.Variable[
                              2,
                              2,
                              2,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _beamModel.Loads.Variable[
                              2,
                              2,
                              3,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _beamModel.Loads.Variable[
                              2,
                              2,
                              4,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _beamModel.Loads.Variable[
                              2,
                              2,
                              5,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[
                              2,
                              2,
                              6,
                              _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
                // End intensity of row 3, paired with d1.
                i1 = _beamModel.Loads.TribWidthVariable[
                         3,
                         _beamModel.OutputVariables.SpanTest] *
                         (combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] *
                          _beamModel.Loads.Variable[
                              3,
                              2,
                              1,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] *
                          _beamModel.Loads.Variable[
                              3,
                              2,
                              2,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] *
                          _beamModel.Loads.Variable[
                              3,
                              2,
                              3,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] *
                          _beamModel.Loads.Variable[
                              3,
                              2,
                              4,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 4] *
                          _beamModel.Loads.Variable[
                              3,
                              2,
                              5,
                              _beamModel.OutputVariables.SpanTest] + combo.FactoredFactors[
                              _beamModel.OutputVariables.CombInDiagramsIndex - 1, 5] * _beamModel.Loads.Variable[
                              3,
                              2,
                              6,
                              _beamModel.OutputVariables.SpanTest]) / _beamModel.UnitsVariables.PsfDivider;
            }
            else
            {
                // Precombined varying positions use the same [row, start/end, span] layout.
                v1 = _beamModel.Loads.StartEndVariable_Precomb[1, 1, _beamModel.OutputVariables.SpanTest];
                v2 = _beamModel.Loads.StartEndVariable_Precomb[1, 2, _beamModel.OutputVariables.SpanTest];
                w1 = _beamModel.Loads.StartEndVariable_Precomb[2, 1, _beamModel.OutputVariables.SpanTest];
                w2 = _beamModel.Loads.StartEndVariable_Precomb[2, 2, _beamModel.OutputVariables.SpanTest];
                x1 = _beamModel.Loads.StartEndVariable_Precomb[3, 1, _beamModel.OutputVariables.SpanTest];
                x2 = _beamModel.Loads.StartEndVariable_Precomb[3, 2, _beamModel.OutputVariables.SpanTest];

                // Precombined varying intensities are indexed [row, 1 for start or 2 for end,
                // span] and need no factors; start and end share the row's tributary width.
                b1 = _beamModel.Loads.TribWidthVariable_Precomb[
                         1,
                         _beamModel.OutputVariables.SpanTest] *
                         _beamModel.Loads.Variable_Precomb[
                             1,
                             1,
                             _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                c1 = _beamModel.Loads.TribWidthVariable_Precomb[
                         2,
                         _beamModel.OutputVariables.SpanTest] *
                         _beamModel.Loads.Variable_Precomb[
                             2,
                             1,
                             _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                d1 = _beamModel.Loads.TribWidthVariable_Precomb[
                         3,
                         _beamModel.OutputVariables.SpanTest] *
                         _beamModel.Loads.Variable_Precomb[
                             3,
                             1,
                             _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                g1 = _beamModel.Loads.TribWidthVariable_Precomb[
                         1,
                         _beamModel.OutputVariables.SpanTest] *
                         _beamModel.Loads.Variable_Precomb[
                             1,
                             2,
                             _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                h1 = _beamModel.Loads.TribWidthVariable_Precomb[
                         2,
                         _beamModel.OutputVariables.SpanTest] *
                         _beamModel.Loads.Variable_Precomb[
                             2,
                             2,
                             _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
                i1 = _beamModel.Loads.TribWidthVariable_Precomb[
                         3,
                         _beamModel.OutputVariables.SpanTest] *
                         _beamModel.Loads.Variable_Precomb[
                             3,
                             2,
                             _beamModel.OutputVariables.SpanTest] / _beamModel.UnitsVariables.PsfDivider;
            }

            // Builds the closed outline of varying row 1: baseline at start, up to start height,
            // across to end height, down to baseline, back to start. Types 0 then 1 mark one start
            // point followed by straight lines. The larger end is scaled to 8 pixels: b1 = 1, g1 =
            // 3 gives heights 3 (2.67 rounded) and 8. Values below 0.1 are measured against 0.1,
            // so b1 = 0.05, g1 = 0 gives 4 and 0 pixels. Convert.ToInt16 throws OverflowException
            // beyond ±32767 pixels.
            System.Drawing.Drawing2D.GraphicsPath myPath = new System.Drawing.Drawing2D.GraphicsPath(new PointF[] {
                new PointF((float)beam.Left + Convert.ToInt16(v1 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(v1 * factor), (float)beam.Top - Convert.ToInt32(b1 / Math.Max(Math.Max(0.1, b1), g1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(v2 * factor), (float)beam.Top - Convert.ToInt32(g1 / Math.Max(Math.Max(0.1, b1), g1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(v2 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(v1 * factor), (float)beam.Top)
            }, new byte[] { 0, 1, 1, 1, 1 });

            // Row 2 outline, built the same way from w1, w2, c1 and h1; its height is scaled
            // independently, so each trapezoid's taller end is 8 pixels whatever the other rows
            // carry.
            System.Drawing.Drawing2D.GraphicsPath myPath2 = new System.Drawing.Drawing2D.GraphicsPath(new PointF[] {
                new PointF((float)beam.Left + Convert.ToInt16(w1 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(w1 * factor), (float)beam.Top - Convert.ToInt32(c1 / Math.Max(Math.Max(0.1, c1), h1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(w2 * factor), (float)beam.Top - Convert.ToInt32(h1 / Math.Max(Math.Max(0.1, c1), h1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(w2 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(w1 * factor), (float)beam.Top)
            }, new byte[] { 0, 1, 1, 1, 1 });

            // Row 3 outline from x1, x2, d1 and i1. All three paths use untranslated beam
            // coordinates; the transform shifts below move them at draw time.
            System.Drawing.Drawing2D.GraphicsPath myPath3 = new System.Drawing.Drawing2D.GraphicsPath(new PointF[] {
                new PointF((float)beam.Left + Convert.ToInt16(x1 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(x1 * factor), (float)beam.Top - Convert.ToInt32(d1 / Math.Max(Math.Max(0.1, d1), i1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(x2 * factor), (float)beam.Top - Convert.ToInt32(i1 / Math.Max(Math.Max(0.1, d1), i1) * 8)),
                new PointF((float)beam.Left + Convert.ToInt16(x2 * factor), (float)beam.Top),
                new PointF((float)beam.Left + Convert.ToInt16(x1 * factor), (float)beam.Top)
            }, new byte[] { 0, 1, 1, 1, 1 });

            // Lifts the drawing origin above the highest nonzero band so row 1's baseline lands on
            // that band's top edge. Example: j = 4 shifts up 28 pixels; j = 0 leaves the
            // trapezoids on the beam itself.
            surface.TranslateTransform(0, -7 * j);

            // Skipped when the row has no length or when its two ends sum to zero, which covers
            // both ends being zero.
            if (v2 - v1 != 0 && b1 + g1 != 0)
            {
                surface.FillPath(solidBlue, myPath);
                surface.DrawPath(pen1, myPath);
                // Start value is placed 7 pixels above the shifted baseline, beginning at the
                // start position.
                surface.DrawString(b1.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(v1 * factor)), (float)(beam.Top - 7));
                // End value uses the far-aligned format, so its text ends at the end position and
                // stays inside the trapezoid's span.
                surface.DrawString(g1.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(v2 * factor)), (float)(beam.Top - 7), stringFormat);
            }

            // Each trapezoid is at most 8 pixels tall, so moving up 8 places the next one above
            // it; the shift applies whether or not row 1 was drawn, so an empty row still leaves
            // its gap.
            surface.TranslateTransform(0, -8);

            if (w2 - w1 != 0 && c1 + h1 != 0)
            {
                surface.FillPath(solidBlue, myPath2);
                surface.DrawPath(pen1, myPath2);
                surface.DrawString(c1.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(w1 * factor)), (float)(beam.Top - 7));
                surface.DrawString(h1.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(w2 * factor)), (float)(beam.Top - 7), stringFormat);
            }

            // Second 8-pixel lift, placing row 3 above row 2's maximum height.
            surface.TranslateTransform(0, -8);

            if (x2 - x1 != 0 && d1 + i1 != 0)
            {
                surface.FillPath(solidBlue, myPath3);
                surface.DrawPath(pen1, myPath3);
                surface.DrawString(d1.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(x1 * factor)), (float)(beam.Top - 7));
                surface.DrawString(i1.ToString("F2") + " " + _beamModel.UnitsVariables.K_per_ft, font3, Brushes.Black, (float)(beam.Left + Convert.ToInt32(x2 * factor)), (float)(beam.Top - 7), stringFormat);
            }

            // Undoes every shift made above: -7j - 8 - 8 + 7j + 16 = 0. Any added shift or row
            // must be balanced here, or later drawing on the same surface is offset.
            surface.TranslateTransform(0, 7 * j + 16);
        }
    }
}
