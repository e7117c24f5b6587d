/*
 * Draws a scaled side view of one beam span, the span chosen by OutputVariables.SpanTest, onto a
 * caller-supplied GDI+ surface, and returns the rectangles it laid out for the beam and its two
 * end columns. Geometry is fixed first, because every later line, bar, dimension and label is
 * placed from those three rectangles and from span-unit lengths multiplied by factor. pen1 draws
 * the outline, column marks and dimension lines, and pen2 draws the bars and the stirrup zone
 * limits inside the beam. The surface transform is shifted to reuse one column-edge path and is
 * shifted back by the same total, while pen1 is left with a Solid dash style on return.
 */
using BeamManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// All three out rectangles are assigned before any drawing, in both column-width branches,
        /// so the caller always receives them when the method returns normally. factor is the pixel
        /// count per span-length unit, and it also scales stirrup spacing once that is divided by
        /// UnitDivider. Every per-span collection on the model is read at index SpanTest, so each
        /// one needs an entry at that index.
        /// </summary>
        public void ConstructionBeam(BeamModel _beamModel, double factor, Graphics surface, Pen pen1, Pen pen2, Font font1, StringFormat centered,
            SolidBrush solidBrown, out Rectangle beam, out Rectangle leftCol, out Rectangle rightCol)
        {
            // The beam starts at pixel (15, 70), is 30 px tall, and is as wide as span length
            // times factor, rounded by Convert.ToInt32 to the nearest integer with ties going to
            // the even neighbour. As the running example, a 6.0 span at factor 50 gives 300 px, so
            // beam.Right is 315 and beam.Bottom is 100.
            beam = new Rectangle(15, 70,
                Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), 30);
            // Both columns reach 20 px above and below the beam, 70 px in all, and each is centred
            // on a beam end by shifting it left by half its width. A nonzero SpanConst gives 20 px
            // columns and zero gives 16 px ones. For the example with SpanConst 0, leftCol spans x
            // 7 to 23 and rightCol x 307 to 323, both from y 50 to 120.
            if (_beamModel.OutputVariables.SpanConst != 0)
            {
                leftCol = new Rectangle(beam.Left - 10, beam.Top - 20, 20, beam.Height + 40);
                rightCol = new Rectangle(beam.Right - 10, beam.Top - 20, 20, beam.Height + 40);
            }
            else
            {
                leftCol = new Rectangle(beam.Left - 8, beam.Top - 20, 16, beam.Height + 40);
                rightCol = new Rectangle(beam.Right - 8, beam.Top - 20, 16, beam.Height + 40);
            }

            // When SpanTest is 6, the left end gets no column face. Instead, short lines carry the
            // beam's top and bottom edges across the full column width. Otherwise the column's
            // inner (right) face is drawn above and below the beam. The outer face of the column
            // is not drawn in either case.
            if (_beamModel.OutputVariables.SpanTest == 6)
            {
                surface.DrawLine(pen1, leftCol.Right, beam.Top, leftCol.Left, beam.Top);
                surface.DrawLine(pen1, leftCol.Right, beam.Bottom, leftCol.Left, beam.Bottom);
            }
            else
            {
                // The upper piece runs from the column top down to beam.Top and the lower piece
                // from the column bottom up to beam.Bottom (y 50 to 70 and y 120 to 100 in the
                // example). This leaves the gap where the beam outline meets the face.
                surface.DrawLine(pen1, leftCol.Right, leftCol.Top, leftCol.Right, beam.Top);
                surface.DrawLine(pen1, leftCol.Right, leftCol.Bottom, leftCol.Right, beam.Bottom);
            }

            // This mirrors the left end for the right column and is keyed on SpanTest 7. Here the
            // inner face is rightCol.Left.
            if (_beamModel.OutputVariables.SpanTest == 7)
            {
                surface.DrawLine(pen1, rightCol.Left, beam.Top, rightCol.Right, beam.Top);
                surface.DrawLine(pen1, rightCol.Left, beam.Bottom, rightCol.Right, beam.Bottom);
            }
            else
            {
                // The right column's inner face is drawn in the same two pieces, stopping at the
                // beam's top and bottom edges.
                surface.DrawLine(pen1, rightCol.Left, rightCol.Top, rightCol.Left, beam.Top);
                surface.DrawLine(pen1, rightCol.Left, rightCol.Bottom, rightCol.Left, beam.Bottom);
            }


            // These are the beam's top and bottom edges between the two inner column faces.
            // Together with the end lines above they close the beam outline, which is why the face
            // lines stop at the beam edges instead of crossing it.
            surface.DrawLine(pen1, leftCol.Right, beam.Top, rightCol.Left, beam.Top);
            surface.DrawLine(pen1, leftCol.Right, beam.Bottom, rightCol.Left, beam.Bottom);

            // This is one open figure: point type 0 starts it and each 1 adds a straight segment.
            // It traces the left column's top edge from 5 px outside one face to 5 px outside the
            // other, with a jog at x = Left+10 that climbs 5 px, drops 10 px straight down and
            // climbs back. That x is the centre of a 20 px column and 2 px right of centre for a
            // 16 px one.
            GraphicsPath suppG = new GraphicsPath(new[]
            {
                new Point(leftCol.Left - 5, leftCol.Top), new Point(leftCol.Left + 10 - 3, leftCol.Top),
                new Point(leftCol.Left + 10, leftCol.Top - 5), new Point(leftCol.Left + 10, leftCol.Top + 5),
                new Point(leftCol.Left + 10 + 3, leftCol.Top), new Point(leftCol.Right + 5, leftCol.Top)
            }, new byte[] { 0, 1, 1, 1, 1, 1 });

            // For spans other than 6 and 7, the mark goes on all four column edges. Shifting right
            // by beam.Width lands exactly on the right column, because rightCol.Left minus
            // leftCol.Left equals beam.Width for either width. The four shifts sum to zero, so the
            // transform is back to its entry state before the bars are drawn in untranslated
            // coordinates.
            if (_beamModel.OutputVariables.SpanTest != 6 && _beamModel.OutputVariables.SpanTest != 7)
            {
                surface.DrawPath(pen1, suppG);
                surface.TranslateTransform(beam.Width, 0F);
                surface.DrawPath(pen1, suppG);
                // The path's y values sit on leftCol.Top, so moving down by the column height (70
                // px, equal for both columns) places the mark on the bottom edge.
                surface.TranslateTransform(0F, rightCol.Height);
                surface.DrawPath(pen1, suppG);
                surface.TranslateTransform(-beam.Width, 0F);
                surface.DrawPath(pen1, suppG);
                // The last upward shift cancels the earlier downward one. The horizontal offset
                // was already cancelled by the move back to the left column.
                surface.TranslateTransform(0F, -rightCol.Height);
            }
            else
            {
                // Span 6 has a face-less left end, so only the right column's top and bottom edges
                // get the mark.
                if (_beamModel.OutputVariables.SpanTest == 6)
                {
                    surface.TranslateTransform(beam.Width, 0F);
                    surface.DrawPath(pen1, suppG);
                    surface.TranslateTransform(0F, rightCol.Height);
                    surface.DrawPath(pen1, suppG);
                    // One combined shift of minus beam.Width and minus the column height undoes
                    // both earlier moves at once.
                    surface.TranslateTransform(-beam.Width, -rightCol.Height);
                }
                else
                {
                    // Span 7 is the mirror case, with marks on the left column only. No horizontal
                    // shift is needed, so only the vertical one is undone.
                    surface.DrawPath(pen1, suppG);
                    surface.TranslateTransform(0F, rightCol.Height);
                    surface.DrawPath(pen1, suppG);
                    surface.TranslateTransform(0F, -rightCol.Height);
                }
            }

            // The full-span top bar is drawn 5 px below the beam top (y 75 in the example), from
            // beam.Left to beam.Left plus the rounded span width, which is the same x as
            // beam.Right. It is drawn whatever SpanConst or SpanTest is, even when its label
            // further down is skipped.
            surface.DrawLine(pen2, beam.Left, beam.Top + 5,
                beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor),
                beam.Top + 5);

            // This is an extra top bar 3 px below the full-span one (y 78), starting at the left
            // beam end and TopLeftBarLength span units long. It is skipped when its count is zero,
            // and the same count check gates its dimension and labels further down.
            if (_beamModel.Reinforcement.TopLeftBarCount[_beamModel.OutputVariables.SpanTest] != 0)
            {
                surface.DrawLine(pen2, beam.Left, beam.Top + 5 + 3, beam.Left +
                                                                    Convert.ToInt32(_beamModel.Reinforcement.TopLeftBarLength[_beamModel.OutputVariables.SpanTest] *
                                                                                    factor), beam.Top + 5 + 3);
            }

            // The right extra top bar ends at the right beam end. Its start is (span minus
            // TopRightBarLength) times factor, rounded as one value, so span 6, length 1.5 and
            // factor 50 give a start at 15 + 225 = 240 and an end at 315.
            if (_beamModel.Reinforcement.TopRightBarCount[_beamModel.OutputVariables.SpanTest] != 0)
            {
                surface.DrawLine(pen2, beam.Left + Convert.ToInt32((_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] -
                                                                    _beamModel.Reinforcement.TopRightBarLength[
                                                                        _beamModel.OutputVariables.SpanTest]) * factor), beam.Top + 5 + 3,
                    beam.Left +
                    Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor),
                    beam.Top + 5 + 3);
            }

            // The bottom extra bar sits 7 px above the beam bottom, 3 px above the full-span
            // bottom bar. It is drawn between BottomCenterBarStart and BottomCenterBarEnd, both
            // measured from the left beam end in span units and used exactly as given.
            if (_beamModel.Reinforcement.BottomCenterBarCount[_beamModel.OutputVariables.SpanTest] != 0)
            {
                surface.DrawLine(pen2,
                    beam.Left + Convert.ToInt32(_beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest] *
                                                factor), beam.Bottom - 4 - 3, beam.Left +
                                                                              Convert.ToInt32(_beamModel.Reinforcement.BottomCenterBarEnd[_beamModel
                                                                                  .OutputVariables.SpanTest] * factor),
                    beam.Bottom - 4 - 3);
            }

            // The full-span bottom bar sits 4 px above the beam bottom (y 96) and is drawn
            // regardless of any count.
            surface.DrawLine(pen2, beam.Left, beam.Bottom - 4,
                beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor),
                beam.Bottom - 4);

            // Stirrup zone limits are vertical pen2 lines between the two full-span bars, from
            // Bottom-4 to Top+4. The first sits 6 px inside the left column's inner face (x 29 in
            // the example), and zone lengths are measured from there rather than from beam.Left.
            surface.DrawLine(pen2, leftCol.Right + 6, beam.Bottom - 4, leftCol.Right + 6, beam.Top + 4);
            // This line marks the end of the left stirrup zone. Spacing divided by UnitDivider
            // times count gives a length in span units, which factor turns into pixels. With
            // spacing 6, UnitDivider 12, count 4 and factor 50 that is 100 px, so the line is at
            // 29 + 100 = 129. A zero count puts it on the face line, and a zero UnitDivider cannot
            // give a finite integer, so the call throws.
            surface.DrawLine(pen2, leftCol.Right + 6 + Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] /
                                                                       _beamModel.UnitsVariables.UnitDivider *
                                                                       _beamModel.Reinforcement.StirrupsBarCountLeft[
                                                                           _beamModel.OutputVariables.SpanTest] * factor), beam.Bottom - 4,
                leftCol.Right + 6 + Convert.ToInt32(
                    _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] /
                    _beamModel.UnitsVariables.UnitDivider *
                    _beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] * factor),
                beam.Top + 4);

            // The right zone mirrors the left. Its face line is 6 px inside rightCol.Left (x 301
            // in the example), and its end is that x minus the right zone length, giving 201 for
            // the same numbers. Whatever lies between the two zone ends is the center zone, and
            // its drawn width does not depend on the center stirrup count.
            surface.DrawLine(pen2, rightCol.Left - 6, beam.Bottom - 4, rightCol.Left - 6, beam.Top + 4);
            surface.DrawLine(pen2, rightCol.Left - 6 - Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingRight[
                                                                           _beamModel.OutputVariables.SpanTest] /
                                                                       _beamModel.UnitsVariables.UnitDivider *
                                                                       _beamModel.Reinforcement.StirrupsBarCountRight[
                                                                           _beamModel.OutputVariables.SpanTest] * factor), beam.Bottom - 4,
                rightCol.Left - 6 - Convert.ToInt32(
                    _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] /
                    _beamModel.UnitsVariables.UnitDivider *
                    _beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] * factor),
                beam.Top + 4);


            // pen1 is the caller's object, so switching it to dashes affects every pen1 line until
            // the style is changed again below.
            pen1.DashStyle = DashStyle.Dash;

            // This dashed extension line runs through the left beam end, from 35 px above the
            // column top to 22 px below the column bottom (y 15 to 142 in the example). Every
            // horizontal dimension above and below the beam starts on it.
            surface.DrawLine(pen1, beam.Left, leftCol.Top - 35,
                beam.Left, leftCol.Bottom + 22);

            // The matching dashed line at the right beam end stops at rightCol.Bottom + 18, so it
            // is 4 px shorter at the bottom than the left one.
            surface.DrawLine(pen1,
                beam.Left + Convert.ToInt32(
                    _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor),
                rightCol.Top - 35,
                beam.Left + Convert.ToInt32(
                    _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor),
                rightCol.Bottom + 18);

            // This sets Solid explicitly rather than restoring whatever style pen1 had on entry,
            // so the caller gets pen1 back as Solid.
            pen1.DashStyle = DashStyle.Solid;

            // The overall span dimension line sits 30 px above the column tops (y 20). It
            // overshoots each beam end by 5 px so that it crosses both dashed extension lines.
            surface.DrawLine(pen1, beam.Left - 5, leftCol.Top - 30,
                beam.Left + Convert.ToInt32(
                    _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) + 5,
                leftCol.Top - 30);

            // Each tick is a 6 by 6 px slash rising to the right, centred where a dimension line
            // meets an extension line. The same shape is reused for the ticks further down.
            surface.DrawLine(pen1, beam.Left - 3, leftCol.Top - 30 + 3,
                beam.Left + 3, leftCol.Top - 30 - 3);
            // The right tick uses beam.Right, which is the same x as beam.Left plus the rounded
            // span width used by the dimension line.
            surface.DrawLine(pen1, beam.Right - 3, leftCol.Top - 30 + 3,
                beam.Right + 3, leftCol.Top - 30 - 3);

            // The span length is printed with two decimals followed by the model's Feet text. It
            // is anchored at half the span width (x 165 in the example) and 13 px above the
            // dimension line, with the caller's centered format setting how the text aligns to
            // that point.
            surface.DrawString(
                $"{_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest]:F2} {_beamModel.UnitsVariables.Feet}",
                font1, Brushes.Black, beam.Left +
                                      Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] / 2 * factor),
                leftCol.Top - 43, centered);

            // This dimension set exists only when the left extra top bar was drawn. It has an
            // extension line at the bar's end, a dimension line at beam.Top - 32 (y 38) with ticks
            // at the beam end and the bar end, and two labels.
            if (_beamModel.Reinforcement.TopLeftBarCount[_beamModel.OutputVariables.SpanTest] != 0)
            {
                // The extension line runs from 10 px above the beam (y 60) up to y 33, so it
                // passes through the dimension line at y 38.
                surface.DrawLine(pen1,
                    beam.Left + Convert.ToInt32(
                        _beamModel.Reinforcement.TopLeftBarLength[_beamModel.OutputVariables.SpanTest] * factor), beam.Top - 10,
                    beam.Left + Convert.ToInt32(
                        _beamModel.Reinforcement.TopLeftBarLength[_beamModel.OutputVariables.SpanTest] * factor),
                    beam.Top - 37);
                // The dimension line and its second tick use the smaller of the bar length and
                // half the span, while the extension line and both labels use the full bar length.
                // With span 6, bar length 4 and factor 50, the extension line is at x 215, but the
                // dimension line ends at 15 + 150 + 5 = 170 and the tick sits at 165.
                surface.DrawLine(pen1, beam.Left - 5, beam.Top - 32,
                    beam.Left + Convert.ToInt32(Math.Min(_beamModel.Reinforcement.TopLeftBarLength[_beamModel.OutputVariables.SpanTest],
                        _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] / 2) * factor) + 5,
                    beam.Top - 32);
                // This tick falls on the dashed extension line at the left beam end.
                surface.DrawLine(pen1, beam.Left - 3,
                    beam.Top - 32 + 3, beam.Left + 3,
                    beam.Top - 32 - 3);
                surface.DrawLine(pen1,
                    beam.Left + Convert.ToInt32(
                        Math.Min(_beamModel.Reinforcement.TopLeftBarLength[_beamModel.OutputVariables.SpanTest],
                            _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] / 2) * factor) - 3,
                    beam.Top - 32 + 3,
                    beam.Left + Convert.ToInt32(
                        Math.Min(_beamModel.Reinforcement.TopLeftBarLength[_beamModel.OutputVariables.SpanTest],
                            _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] / 2) * factor) + 3,
                    beam.Top - 33 - 3);

                // The bar length label uses two decimals and is centred at half the bar length, at
                // y 25 above the dimension line. The count and size label below it prints the
                // count with no decimals at y 39, just under the line.
                surface.DrawString(
                    $"{_beamModel.Reinforcement.TopLeftBarLength[_beamModel.OutputVariables.SpanTest]:F2} {_beamModel.UnitsVariables.Feet}",
                    font1, Brushes.Black, beam.Left +
                                          Convert.ToInt32(
                                              _beamModel.Reinforcement.TopLeftBarLength[_beamModel.OutputVariables.SpanTest] /
                                              2 * factor),
                    beam.Top - 45, centered);

                surface.DrawString(
                    $"{_beamModel.Reinforcement.TopLeftBarCount[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.TopLeftBarSize[_beamModel.OutputVariables.SpanTest]}",
                    font1, Brushes.Black, beam.Left +
                                          Convert.ToInt32(
                                              _beamModel.Reinforcement.TopLeftBarLength[_beamModel.OutputVariables.SpanTest] /
                                              2 * factor),
                    beam.Top - 31, centered);
            }

            // This is the dimension set for the right extra top bar, measured back from the right
            // beam end. With length 1.5 at factor 50, the bar-start x is 315 - 75 = 240.
            if (_beamModel.Reinforcement.TopRightBarCount[_beamModel.OutputVariables.SpanTest] != 0)
            {
                // The extension line's two ends are written as beam.Left plus the rounded span and
                // as beam.Right. These are the same x, because the beam's width is that rounded
                // span.
                surface.DrawLine(pen1,
                    beam.Left + Convert.ToInt32(
                        _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) -
                    Convert.ToInt32(_beamModel.Reinforcement.TopRightBarLength[_beamModel.OutputVariables.SpanTest] * factor),
                    beam.Top - 10,
                    beam.Right - Convert.ToInt32(
                        _beamModel.Reinforcement.TopRightBarLength[_beamModel.OutputVariables.SpanTest] * factor),
                    beam.Top - 37);
                // The dimension line runs from 5 px past the beam end to 5 px before the bar
                // start. Unlike the left bar's line, its length is not limited to half the span.
                surface.DrawLine(pen1,
                    beam.Left + Convert.ToInt32(
                        _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) + 5,
                    beam.Top - 32,
                    beam.Left + Convert.ToInt32(
                        _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) -
                    Convert.ToInt32(_beamModel.Reinforcement.TopRightBarLength[_beamModel.OutputVariables.SpanTest] * factor) - 5,
                    beam.Top - 32);
                // Ticks go at the beam end and then at the bar start, each centred on its
                // extension line.
                surface.DrawLine(pen1, beam.Left + Convert.ToInt32(
                        _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - 3,
                    beam.Top - 32 + 3, beam.Left + Convert.ToInt32(
                        _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) + 3,
                    beam.Top - 32 - 3);
                surface.DrawLine(pen1, beam.Left + Convert.ToInt32(
                        _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) -
                    Convert.ToInt32(_beamModel.Reinforcement.TopRightBarLength[_beamModel.OutputVariables.SpanTest] *
                                    factor) - 3, beam.Top - 32 + 3,
                    beam.Left + Convert.ToInt32(
                        _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) -
                    Convert.ToInt32(_beamModel.Reinforcement.TopRightBarLength[_beamModel.OutputVariables.SpanTest] * factor) + 3,
                    beam.Top - 32 - 3);

                // Both labels are centred half a bar length in from the right beam end: x 315 -
                // 37.5 rounded, which is 278 for the example numbers. They use the same rows as
                // the left bar's labels, y 25 for the length and y 39 for the count and size.
                surface.DrawString(
                    $"{_beamModel.Reinforcement.TopRightBarLength[_beamModel.OutputVariables.SpanTest]:F2} {_beamModel.UnitsVariables.Feet}",
                    font1, Brushes.Black, beam.Left +
                                          Convert.ToInt32(
                                              _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] *
                                              factor) -
                                          Convert.ToInt32(_beamModel.Reinforcement.TopRightBarLength[
                                              _beamModel.OutputVariables.SpanTest] / 2 * factor),
                    beam.Top - 45, centered);

                // The count is printed with no decimals, followed by the size text for the right
                // extra bar.
                surface.DrawString(
                    $"{_beamModel.Reinforcement.TopRightBarCount[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.TopRightBarSize[_beamModel.OutputVariables.SpanTest]}",
                    font1, Brushes.Black, beam.Left +
                                          Convert.ToInt32(
                                              _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] *
                                              factor) -
                                          Convert.ToInt32(
                                              _beamModel.Reinforcement.TopRightBarLength[_beamModel.OutputVariables.SpanTest] /
                                              2 * factor), beam.Top - 31, centered);
            }

            // This is a chained dimension below the beam for the bottom extra bar. It is drawn
            // only when that bar's count is nonzero, with its dimension line at beam.Bottom + 32
            // (y 132).
            if (_beamModel.Reinforcement.BottomCenterBarCount[_beamModel.OutputVariables.SpanTest] != 0)
            {
                // Extension lines at the bar's start and end run from 10 px below the beam (y 110)
                // to 5 px past the dimension line (y 137).
                surface.DrawLine(pen1,
                    beam.Left + Convert.ToInt32(
                        _beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest] * factor),
                    beam.Bottom + 10,
                    beam.Left + Convert.ToInt32(
                        _beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest] * factor),
                    beam.Bottom + 32 + 5);
                surface.DrawLine(pen1,
                    beam.Left + Convert.ToInt32(
                        _beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] * factor),
                    beam.Bottom + 10,
                    beam.Left + Convert.ToInt32(
                        _beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] * factor),
                    beam.Bottom + 32 + 5);
                // The dimension line starts 5 px before the left beam end and ends 5 px past the
                // bar end, not at the right beam end. It is ticked at the beam end, the bar start
                // and the bar end, forming two chained segments.
                surface.DrawLine(pen1, beam.Left - 5,
                    beam.Bottom + 32, beam.Left + Convert.ToInt32(
                                          _beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] * factor) +
                                      5,
                    beam.Bottom + 32);
                surface.DrawLine(pen1, beam.Left - 3,
                    beam.Bottom + 32 + 3, beam.Left + 3,
                    beam.Bottom + 32 - 3);
                surface.DrawLine(pen1, beam.Left + Convert.ToInt32(
                        _beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest] * factor) - 3,
                    beam.Bottom + 32 + 3, beam.Left + Convert.ToInt32(
                        _beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest] * factor) + 3,
                    beam.Bottom + 32 - 3);
                surface.DrawLine(pen1, beam.Left + Convert.ToInt32(
                        _beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] * factor) - 3,
                    beam.Bottom + 32 + 3, beam.Left + Convert.ToInt32(
                        _beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] * factor) + 3,
                    beam.Bottom + 32 - 3);

                // The first segment is the distance from the left beam end to the bar start,
                // centred at half that distance. With start 1.0, end 5.0 and factor 50, it reads
                // 1.00 plus the Feet text at x 40, y 119.
                surface.DrawString(
                    $"{_beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest]:F2} {_beamModel.UnitsVariables.Feet}",
                    font1, Brushes.Black, beam.Left +
                                          Convert.ToInt32(
                                              _beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest] /
                                              2 * factor),
                    beam.Bottom + 19, centered);
                // The second segment is the bar length, computed as end minus start and centred at
                // the bar's midpoint. The same numbers give 4.00 at x 15 + 150 = 165.
                surface.DrawString(
                    $"{_beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest] - _beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest]:F2} {_beamModel.UnitsVariables.Feet}",
                    font1, Brushes.Black, beam.Left + Convert.ToInt32(
                        (_beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest] +
                         _beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest]) / 2 * factor),
                    beam.Bottom + 19, centered);

                // The count and size label shares the bar-midpoint x, one row lower at y 133,
                // below the dimension line.
                surface.DrawString(
                    $"{_beamModel.Reinforcement.BottomCenterBarCount[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.BottomCenterBarSize[_beamModel.OutputVariables.SpanTest]}",
                    font1, Brushes.Black, beam.Left + Convert.ToInt32(
                        (_beamModel.Reinforcement.BottomCenterBarStart[_beamModel.OutputVariables.SpanTest] +
                         _beamModel.Reinforcement.BottomCenterBarEnd[_beamModel.OutputVariables.SpanTest]) / 2 * factor),
                    beam.Bottom + 33, centered);
            }

            // The continuous-bar labels sit at midspan, the top bars at y 42 and the bottom bars
            // at y 55, both above the beam. With a nonzero SpanConst they are always written. With
            // SpanConst 0 they are written only for spans other than 6 and 7, while the continuous
            // bars themselves are drawn in every case.
            if (_beamModel.OutputVariables.SpanConst != 0)
            {
                surface.DrawString(
                    $"{_beamModel.Reinforcement.TopContBarCount[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.TopContBarSize[_beamModel.OutputVariables.SpanTest]}(T) Cont.",
                    font1, Brushes.Black, beam.Left + Convert.ToInt32(
                        _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] / 2 * factor),
                    beam.Top - 28, centered);
                // The bottom continuous-bar label is 13 px below the top one and still 15 px above
                // the beam top.
                surface.DrawString(
                    $"{_beamModel.Reinforcement.BottomContBarCount[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.BottomContBarSize[_beamModel.OutputVariables.SpanTest]}(B) Cont.",
                    font1, Brushes.Black, beam.Left + Convert.ToInt32(
                        _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] / 2 * factor),
                    beam.Top - 15, centered);
            }
            else
            {
                // With SpanConst 0, spans 6 and 7 get neither continuous-bar label.
                if (_beamModel.OutputVariables.SpanTest != 6 && _beamModel.OutputVariables.SpanTest != 7)
                {
                    surface.DrawString(
                        $"{_beamModel.Reinforcement.TopContBarCount[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.TopContBarSize[_beamModel.OutputVariables.SpanTest]}(T) Cont.",
                        font1, Brushes.Black, beam.Left + Convert.ToInt32(
                            _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] / 2 * factor),
                        beam.Top - 28, centered);
                    surface.DrawString(
                        $"{_beamModel.Reinforcement.BottomContBarCount[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.BottomContBarSize[_beamModel.OutputVariables.SpanTest]}(B) Cont.",
                        font1, Brushes.Black, beam.Left + Convert.ToInt32(
                            _beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] / 2 * factor),
                        beam.Top - 15, centered);
                }
            }

            // This chained stirrup-zone dimension below the beam is drawn whatever the counts or
            // NoStirrups. Its four extension lines run from y 144 to 166 at the left face line,
            // the left zone end, the right zone start and the right face line. They reuse the x
            // positions of the pen2 zone limits inside the beam.
            surface.DrawLine(pen1, leftCol.Right + 6, beam.Bottom + 44, leftCol.Right + 6,
                beam.Bottom + 66);
            surface.DrawLine(pen1, leftCol.Right + 6 + Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingLeft[
                                                                           _beamModel.OutputVariables.SpanTest] /
                                                                       _beamModel.UnitsVariables.UnitDivider *
                                                                       _beamModel.Reinforcement.StirrupsBarCountLeft[
                                                                           _beamModel.OutputVariables.SpanTest] * factor), beam.Bottom + 44,
                leftCol.Right + 6 + Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingLeft[
                                                        _beamModel.OutputVariables.SpanTest] /
                                                    _beamModel.UnitsVariables.UnitDivider *
                                                    _beamModel.Reinforcement.StirrupsBarCountLeft[
                                                        _beamModel.OutputVariables.SpanTest] * factor), beam.Bottom + 66);
            // This extension line sits at the start of the right zone, computed exactly as its
            // pen2 limit inside the beam.
            surface.DrawLine(pen1, rightCol.Left - 6 - Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingRight[
                                                                           _beamModel.OutputVariables.SpanTest] /
                                                                       _beamModel.UnitsVariables.UnitDivider *
                                                                       _beamModel.Reinforcement.StirrupsBarCountRight[
                                                                           _beamModel.OutputVariables.SpanTest] * factor), beam.Bottom + 44,
                rightCol.Left - 6 - Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingRight[
                                                        _beamModel.OutputVariables.SpanTest] /
                                                    _beamModel.UnitsVariables.UnitDivider *
                                                    _beamModel.Reinforcement.StirrupsBarCountRight[
                                                        _beamModel.OutputVariables.SpanTest] * factor), beam.Bottom + 66);

            // The extension line at the right face line mirrors the one at the left face line.
            surface.DrawLine(pen1, rightCol.Left - 6, beam.Bottom + 44, rightCol.Left - 6, beam.Bottom + 66);

            // The dimension line at beam.Bottom + 61 (y 161) runs from 5 px left of the left face
            // line to 5 px right of the right face line. A zone with a zero count puts two of its
            // ticks on the same x.
            surface.DrawLine(pen1, leftCol.Right + 6 - 5, beam.Bottom + 61, rightCol.Left - 6 + 5,
                beam.Bottom + 61);
            // The first tick goes on the left face line, the next two on the inner zone ends, and
            // the last on the right face line.
            surface.DrawLine(pen1, leftCol.Right + 6 - 3, beam.Bottom + 61 + 3, leftCol.Right + 6 + 3,
                beam.Bottom + 61 - 3);
            surface.DrawLine(pen1,
                leftCol.Right + 6 + Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingLeft[
                                                        _beamModel.OutputVariables.SpanTest] /
                                                    _beamModel.UnitsVariables.UnitDivider *
                                                    _beamModel.Reinforcement.StirrupsBarCountLeft[
                                                        _beamModel.OutputVariables.SpanTest] * factor) - 3, beam.Bottom + 61 + 3,
                leftCol.Right + 6 + Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingLeft[
                                                        _beamModel.OutputVariables.SpanTest] /
                                                    _beamModel.UnitsVariables.UnitDivider *
                                                    _beamModel.Reinforcement.StirrupsBarCountLeft[
                                                        _beamModel.OutputVariables.SpanTest] * factor) + 3,
                beam.Bottom + 61 - 3);
            surface.DrawLine(pen1,
                rightCol.Left - 6 - Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingRight[
                                                        _beamModel.OutputVariables.SpanTest] /
                                                    _beamModel.UnitsVariables.UnitDivider *
                                                    _beamModel.Reinforcement.StirrupsBarCountRight[
                                                        _beamModel.OutputVariables.SpanTest] * factor) - 3,
                beam.Bottom + 61 + 3,
                rightCol.Left - 6 - Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingRight[
                                                        _beamModel.OutputVariables.SpanTest] /
                                                    _beamModel.UnitsVariables.UnitDivider *
                                                    _beamModel.Reinforcement.StirrupsBarCountRight[
                                                        _beamModel.OutputVariables.SpanTest] * factor) + 3,
                beam.Bottom + 61 - 3);
            surface.DrawLine(pen1, rightCol.Left - 6 - 3, beam.Bottom + 61 + 3, rightCol.Left - 6 + 3,
                beam.Bottom + 61 - 3);

            // Zone labels are written only for zones with a nonzero count. The left and right
            // counts come from Reinforcement and the center count from OutputVariables. Each
            // label's x is the middle of its zone: half a zone length in from the left or right
            // face line, or for the center the integer midpoint of the two inner zone ends.
            if (!_beamModel.Reinforcement.NoStirrups[_beamModel.OutputVariables.SpanTest])
            {
                // With SpanConst 0, the end-zone labels sit under the dimension line (y 162 and
                // 174) and the center label above it (y 149 and 161), so end and center text are
                // on different rows.
                if (_beamModel.OutputVariables.SpanConst == 0)
                {
                    if (_beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        // The first row shows the count with no decimals, the bar size, an @ sign,
                        // and the spacing with no decimals followed by the model's Inches text.
                        // The spacing is printed in its own unit, while the x offset uses it
                        // divided by UnitDivider. With the example numbers it is centred at 29 +
                        // 50 = 79.
                        surface.DrawString(
                            $"{_beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.StirrupsBarSizeLeft[_beamModel.OutputVariables.SpanTest]} @ {_beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.UnitsVariables.Inches}",
                            font1, Brushes.Black, leftCol.Right + 6 + Convert.ToInt32(
                                _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] /
                                _beamModel.UnitsVariables.UnitDivider *
                                _beamModel.Reinforcement.StirrupsBarCountLeft[
                                    _beamModel.OutputVariables.SpanTest] / 2 * factor), beam.Bottom + 62,
                            centered);
                        // The second row, 12 px lower, prints StirrupsType with no decimals
                        // followed by "-Legs". The same StirrupsType entry is shown under all
                        // three zones.
                        surface.DrawString(
                            $"{_beamModel.Reinforcement.StirrupsType[_beamModel.OutputVariables.SpanTest]:F0}-Legs",
                            font1, Brushes.Black, leftCol.Right + 6 + Convert.ToInt32(
                                _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] /
                                _beamModel.UnitsVariables.UnitDivider *
                                _beamModel.Reinforcement.StirrupsBarCountLeft[
                                    _beamModel.OutputVariables.SpanTest] / 2 * factor), beam.Bottom + 62 + 12,
                            centered);
                    }

                    // The center x is the left zone end plus the right zone start, halved in
                    // integer arithmetic, which truncates. With ends at 129 and 201 it is 165, the
                    // example beam's midspan; with 129 and 202 it would still be 165.
                    if (_beamModel.OutputVariables.StirrupsBarCountCenter[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        // The center zone's spacing and size come from Reinforcement, while its
                        // count is the OutputVariables value tested just above.
                        surface.DrawString(
                            $"{_beamModel.OutputVariables.StirrupsBarCountCenter[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.StirrupsBarSizeCenter[_beamModel.OutputVariables.SpanTest]} @ {_beamModel.Reinforcement.StirrupsBarSpacingCenter[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.UnitsVariables.Inches}",
                            font1, Brushes.Black, (leftCol.Right + 6 + Convert.ToInt32(
                                                      _beamModel.Reinforcement.StirrupsBarSpacingLeft[
                                                          _beamModel.OutputVariables.SpanTest] /
                                                      _beamModel.UnitsVariables.UnitDivider *
                                                      _beamModel.Reinforcement.StirrupsBarCountLeft[
                                                          _beamModel.OutputVariables.SpanTest] *
                                                      factor) + rightCol.Left - 6 -
                                                  Convert.ToInt32(
                                                      _beamModel.Reinforcement.StirrupsBarSpacingRight[
                                                          _beamModel.OutputVariables.SpanTest] /
                                                      _beamModel.UnitsVariables.UnitDivider *
                                                      _beamModel.Reinforcement.StirrupsBarCountRight[
                                                          _beamModel.OutputVariables.SpanTest] *
                                                      factor)) / 2, beam.Bottom + 49,
                            centered);
                        // The center zone's second row lands at y 161, the same height as the
                        // stirrup dimension line.
                        surface.DrawString(
                            $"{_beamModel.Reinforcement.StirrupsType[_beamModel.OutputVariables.SpanTest]:F0}-Legs",
                            font1, Brushes.Black, (leftCol.Right + 6 + Convert.ToInt32(
                                                      _beamModel.Reinforcement.StirrupsBarSpacingLeft[
                                                          _beamModel.OutputVariables.SpanTest] /
                                                      _beamModel.UnitsVariables.UnitDivider *
                                                      _beamModel.Reinforcement.StirrupsBarCountLeft[
                                                          _beamModel.OutputVariables.SpanTest] *
                                                      factor) + rightCol.Left - 6 -
                                                  Convert.ToInt32(
                                                      _beamModel.Reinforcement.StirrupsBarSpacingRight[
                                                          _beamModel.OutputVariables.SpanTest] /
                                                      _beamModel.UnitsVariables.UnitDivider *
                                                      _beamModel.Reinforcement.StirrupsBarCountRight[
                                                          _beamModel.OutputVariables.SpanTest] *
                                                      factor)) / 2, beam.Bottom + 49 + 12,
                            centered);
                    }

                    // The right zone label is centred half the right zone length in from the right
                    // face line: 301 - 50 = 251 with the example numbers.
                    if (_beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        surface.DrawString(
                            $"{_beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.StirrupsBarSizeRight[_beamModel.OutputVariables.SpanTest]} @ {_beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.UnitsVariables.Inches}",
                            font1, Brushes.Black, rightCol.Left - 6 - Convert.ToInt32(
                                _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] /
                                _beamModel.UnitsVariables.UnitDivider *
                                _beamModel.Reinforcement.StirrupsBarCountRight[
                                    _beamModel.OutputVariables.SpanTest] / 2 * factor), beam.Bottom + 62,
                            centered);
                        // The "-Legs" row for the right zone, 12 px below its first row at y 174.
                        surface.DrawString(
                            $"{_beamModel.Reinforcement.StirrupsType[_beamModel.OutputVariables.SpanTest]:F0}-Legs",
                            font1, Brushes.Black, rightCol.Left - 6 - Convert.ToInt32(
                                _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] /
                                _beamModel.UnitsVariables.UnitDivider *
                                _beamModel.Reinforcement.StirrupsBarCountRight[
                                    _beamModel.OutputVariables.SpanTest] / 2 * factor), beam.Bottom + 62 + 12,
                            centered);
                    }
                }
                else
                {
                    // With a nonzero SpanConst, the labels keep the same x positions, but every
                    // zone uses the rows above the dimension line, y 149 and 161.
                    if (_beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        surface.DrawString(
                            $"{_beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.StirrupsBarSizeLeft[_beamModel.OutputVariables.SpanTest]} @ {_beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.UnitsVariables.Inches}",
                            font1, Brushes.Black, leftCol.Right + 6 + Convert.ToInt32(
                                _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] /
                                _beamModel.UnitsVariables.UnitDivider *
                                _beamModel.Reinforcement.StirrupsBarCountLeft[
                                    _beamModel.OutputVariables.SpanTest] / 2 * factor), beam.Bottom + 49,
                            centered);
                        surface.DrawString(
                            $"{_beamModel.Reinforcement.StirrupsType[_beamModel.OutputVariables.SpanTest]:F0}-Legs",
                            font1, Brushes.Black, leftCol.Right + 6 + Convert.ToInt32(
                                _beamModel.Reinforcement.StirrupsBarSpacingLeft[_beamModel.OutputVariables.SpanTest] /
                                _beamModel.UnitsVariables.UnitDivider *
                                _beamModel.Reinforcement.StirrupsBarCountLeft[
                                    _beamModel.OutputVariables.SpanTest] / 2 * factor), beam.Bottom + 49 + 12,
                            centered);
                    }

                    // The center label uses the same midpoint and rows as the end zones in this
                    // branch, so it shares their height.
                    if (_beamModel.OutputVariables.StirrupsBarCountCenter[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        surface.DrawString(
                            $"{_beamModel.OutputVariables.StirrupsBarCountCenter[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.StirrupsBarSizeCenter[_beamModel.OutputVariables.SpanTest]} @ {_beamModel.Reinforcement.StirrupsBarSpacingCenter[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.UnitsVariables.Inches}",
                            font1, Brushes.Black, (leftCol.Right + 6 + Convert.ToInt32(
                                                      _beamModel.Reinforcement.StirrupsBarSpacingLeft[
                                                          _beamModel.OutputVariables.SpanTest] /
                                                      _beamModel.UnitsVariables.UnitDivider *
                                                      _beamModel.Reinforcement.StirrupsBarCountLeft[
                                                          _beamModel.OutputVariables.SpanTest] *
                                                      factor) + rightCol.Left - 6 -
                                                  Convert.ToInt32(
                                                      _beamModel.Reinforcement.StirrupsBarSpacingRight[
                                                          _beamModel.OutputVariables.SpanTest] /
                                                      _beamModel.UnitsVariables.UnitDivider *
                                                      _beamModel.Reinforcement.StirrupsBarCountRight[
                                                          _beamModel.OutputVariables.SpanTest] *
                                                      factor)) / 2, beam.Bottom + 49,
                            centered);
                        surface.DrawString(
                            $"{_beamModel.Reinforcement.StirrupsType[_beamModel.OutputVariables.SpanTest]:F0}-Legs",
                            font1, Brushes.Black, (leftCol.Right + 6 + Convert.ToInt32(
                                                      _beamModel.Reinforcement.StirrupsBarSpacingLeft[
                                                          _beamModel.OutputVariables.SpanTest] /
                                                      _beamModel.UnitsVariables.UnitDivider *
                                                      _beamModel.Reinforcement.StirrupsBarCountLeft[
                                                          _beamModel.OutputVariables.SpanTest] *
                                                      factor) + rightCol.Left - 6 -
                                                  Convert.ToInt32(
                                                      _beamModel.Reinforcement.StirrupsBarSpacingRight[
                                                          _beamModel.OutputVariables.SpanTest] /
                                                      _beamModel.UnitsVariables.UnitDivider *
                                                      _beamModel.Reinforcement.StirrupsBarCountRight[
                                                          _beamModel.OutputVariables.SpanTest] *
                                                      factor)) / 2, beam.Bottom + 49 + 12, centered);
                    }

                    // The right zone label is at the upper rows here, matching the left and center
                    // labels.
                    if (_beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        surface.DrawString(
                            $"{_beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.Reinforcement.StirrupsBarSizeRight[_beamModel.OutputVariables.SpanTest]} @ {_beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest]:F0} {_beamModel.UnitsVariables.Inches}",
                            font1, Brushes.Black, rightCol.Left - 6 - Convert.ToInt32(
                                _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] /
                                _beamModel.UnitsVariables.UnitDivider *
                                _beamModel.Reinforcement.StirrupsBarCountRight[
                                    _beamModel.OutputVariables.SpanTest] / 2 * factor), beam.Bottom + 49,
                            centered);
                        surface.DrawString(
                            $"{_beamModel.Reinforcement.StirrupsType[_beamModel.OutputVariables.SpanTest]:F0}-Legs",
                            font1, Brushes.Black, rightCol.Left - 6 - Convert.ToInt32(
                                _beamModel.Reinforcement.StirrupsBarSpacingRight[_beamModel.OutputVariables.SpanTest] /
                                _beamModel.UnitsVariables.UnitDivider *
                                _beamModel.Reinforcement.StirrupsBarCountRight[
                                    _beamModel.OutputVariables.SpanTest] / 2 * factor), beam.Bottom + 49 + 12,
                            centered);
                    }
                }
            }
            else
            {
                // When NoStirrups is set for the span, each zone with a nonzero count gets a
                // single "No stirrups" text at its label x instead of the two rows. The zone lines
                // and the stirrup dimension drawn above are still shown.
                if (_beamModel.OutputVariables.SpanConst == 0)
                {
                    // With SpanConst 0, the end zones use the lower row (y 162) and the center
                    // zone the upper row (y 149), the same split as the stirrup labels.
                    if (_beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        surface.DrawString("No stirrups", font1, Brushes.Black,
                            leftCol.Right + 6 + Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingLeft[
                                                                    _beamModel.OutputVariables.SpanTest] /
                                                                _beamModel.UnitsVariables.UnitDivider *
                                                                _beamModel.Reinforcement.StirrupsBarCountLeft[
                                                                    _beamModel.OutputVariables.SpanTest] / 2 * factor),
                            beam.Bottom + 62, centered);
                    }

                    // The center text is still gated on the center count from OutputVariables, so
                    // it is skipped when that count is zero.
                    if (_beamModel.OutputVariables.StirrupsBarCountCenter[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        surface.DrawString("No stirrups", font1, Brushes.Black, (leftCol.Right + 6 +
                                                                                 Convert.ToInt32(
                                                                                     _beamModel.Reinforcement
                                                                                         .StirrupsBarSpacingLeft[
                                                                                             _beamModel.OutputVariables
                                                                                                 .SpanTest] /
                                                                                     _beamModel.UnitsVariables
                                                                                         .UnitDivider *
                                                                                     _beamModel.Reinforcement
                                                                                         .StirrupsBarCountLeft[
                                                                                             _beamModel.OutputVariables
                                                                                                 .SpanTest] *
                                                                                     factor) + rightCol.Left - 6 -
                                                                             Convert.ToInt32(
                                                                                 _beamModel.Reinforcement
                                                                                     .StirrupsBarSpacingRight[
                                                                                         _beamModel.OutputVariables
                                                                                             .SpanTest] /
                                                                                 _beamModel.UnitsVariables
                                                                                     .UnitDivider *
                                                                                 _beamModel.Reinforcement
                                                                                     .StirrupsBarCountRight[
                                                                                         _beamModel.OutputVariables
                                                                                             .SpanTest] *
                                                                                 factor)) / 2, beam.Bottom + 49,
                            centered);
                    }

                    // The right-zone text is centred half the right zone length in from the right
                    // face line.
                    if (_beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        surface.DrawString("No stirrups", font1, Brushes.Black, rightCol.Left - 6 -
                                                                                Convert.ToInt32(
                                                                                    _beamModel.Reinforcement
                                                                                        .StirrupsBarSpacingRight[
                                                                                            _beamModel.OutputVariables
                                                                                                .SpanTest] /
                                                                                    _beamModel.UnitsVariables
                                                                                        .UnitDivider *
                                                                                    _beamModel.Reinforcement
                                                                                        .StirrupsBarCountRight[
                                                                                            _beamModel.OutputVariables
                                                                                                .SpanTest] / 2 *
                                                                                    factor), beam.Bottom + 62,
                            centered);
                    }
                }
                else
                {
                    // With a nonzero SpanConst, all three "No stirrups" texts sit on the upper row
                    // at y 149.
                    if (_beamModel.Reinforcement.StirrupsBarCountLeft[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        surface.DrawString("No stirrups", font1, Brushes.Black,
                            leftCol.Right + 6 + Convert.ToInt32(_beamModel.Reinforcement.StirrupsBarSpacingLeft[
                                                                    _beamModel.OutputVariables.SpanTest] /
                                                                _beamModel.UnitsVariables.UnitDivider *
                                                                _beamModel.Reinforcement.StirrupsBarCountLeft[
                                                                    _beamModel.OutputVariables.SpanTest] / 2 * factor),
                            beam.Bottom + 49, centered);
                    }

                    // The center x is the same truncated midpoint of the two inner zone ends used
                    // by the stirrup labels.
                    if (_beamModel.OutputVariables.StirrupsBarCountCenter[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        surface.DrawString("No stirrups", font1, Brushes.Black, (leftCol.Right + 6 +
                                                                                 Convert.ToInt32(
                                                                                     _beamModel.Reinforcement
                                                                                         .StirrupsBarSpacingLeft[
                                                                                             _beamModel.OutputVariables
                                                                                                 .SpanTest] /
                                                                                     _beamModel.UnitsVariables
                                                                                         .UnitDivider *
                                                                                     _beamModel.Reinforcement
                                                                                         .StirrupsBarCountLeft[
                                                                                             _beamModel.OutputVariables
                                                                                                 .SpanTest] *
                                                                                     factor) + rightCol.Left - 6 -
                                                                             Convert.ToInt32(
                                                                                 _beamModel.Reinforcement
                                                                                     .StirrupsBarSpacingRight[
                                                                                         _beamModel.OutputVariables
                                                                                             .SpanTest] /
                                                                                 _beamModel.UnitsVariables
                                                                                     .UnitDivider *
                                                                                 _beamModel.Reinforcement
                                                                                     .StirrupsBarCountRight[
                                                                                         _beamModel.OutputVariables
                                                                                             .SpanTest] *
                                                                                 factor)) / 2, beam.Bottom + 49,
                            centered);
                    }

                    // The right-zone text here differs from the SpanConst 0 case only in its row.
                    if (_beamModel.Reinforcement.StirrupsBarCountRight[_beamModel.OutputVariables.SpanTest] != 0)
                    {
                        surface.DrawString("No stirrups", font1, Brushes.Black, rightCol.Left - 6 -
                                                                                Convert.ToInt32(
                                                                                    _beamModel.Reinforcement
                                                                                        .StirrupsBarSpacingRight[
                                                                                            _beamModel.OutputVariables
                                                                                                .SpanTest] /
                                                                                    _beamModel.UnitsVariables
                                                                                        .UnitDivider *
                                                                                    _beamModel.Reinforcement
                                                                                        .StirrupsBarCountRight[
                                                                                            _beamModel.OutputVariables
                                                                                                .SpanTest] / 2 *
                                                                                    factor), beam.Bottom + 49,
                            centered);
                    }
                }
            }
        }
    }
}
