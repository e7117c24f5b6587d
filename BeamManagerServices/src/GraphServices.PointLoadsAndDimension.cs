/*
 * Draws load and dimension annotations for one beam span onto a GDI+ Graphics surface, with the
 * beam rectangle's top-left corner as the span's start. ConcentratedLoad and MomentLoad each get
 * up to six load magnitudes for the span chosen by OutputVariables.SpanTest. They get them either
 * by summing four load cases weighted by one row of the combination's factors, or by reading
 * values that are already combined. They then draw a glyph and a text label at each nonzero load's
 * position, scaling span distances by factor to pixels. Each drawn load shifts the surface
 * transform horizontally and then shifts it back, so the caller's transform is the same after each
 * block. Dimension uses no transforms and draws the span length below the beam.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using Rebar;
using Combinations;
using BeamManager.Services;
using System.Drawing.Drawing2D;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class GraphServices
    {


        /// <summary>
        /// Draws up to six concentrated loads on the current span as downward arrows with a
        /// vertical shaft and a value label in the Kip unit text. Slot k (1..6) of the load arrays
        /// is paired with row k of the distance array, so a load's magnitude and position must
        /// share the same index.
        /// </summary>
        public void ConcentratedLoad(BeamModel _beamModel, Combinations.Combinations combo, double factor, Graphics surface,
            Pen pen2, Font font1, Rectangle beam)
        {
            // Each P holds the magnitude of one load slot for the current span, found in one of
            // the two branches below.
            double P1, P2, P3, P4, P5, P6;
            double[,] Distance;

            // The arrowhead is a V with its tip on the beam's top-left corner and arms 7 px
            // up-left and up-right. Path type 0 starts the figure and 1 draws a line, so the two
            // arms form one open stroke. The glyph is defined at the span start and moved to each
            // load by translating the surface.
            GraphicsPath path = new GraphicsPath(new Point[] {new Point(beam.Left - 7,beam.Top - 7),
                                                              new Point(beam.Left,beam.Top),
                                                              new Point(beam.Left + 7,beam.Top - 7)},
                                                                    new byte[] {0,1,1});

            // Only the exact string "n" selects the branch that combines load cases. Any other
            // value, null included, uses the precombined arrays, and in that branch combo is not
            // read.
            if (_beamModel.Loads.PreCombined == "n")
            {
                // CombInDiagramsIndex is one-based, so it is reduced by 1 to pick the
                // FactoredFactors row, and columns 0..3 weight load cases 1..4. For example,
                // factors 1.2, 1.6, 0, 0 with case values 10, 5, 0, 0 give P1 = 1.2*10 + 1.6*5 =
                // 20, which is labelled "20.0".
                P1 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[1, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[1, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[1, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[1, 4, _beamModel.OutputVariables.SpanTest];

                P2 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[2, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[2, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[2, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[2, 4, _beamModel.OutputVariables.SpanTest];

                P3 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[3, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[3, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[3, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[3, 4, _beamModel.OutputVariables.SpanTest];

                P4 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[4, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[4, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[4, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[4, 4, _beamModel.OutputVariables.SpanTest];

                P5 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[5, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[5, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[5, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[5, 4, _beamModel.OutputVariables.SpanTest];

                P6 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Concentrated[6, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Concentrated[6, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Concentrated[6, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Concentrated[6, 4, _beamModel.OutputVariables.SpanTest];

                // Distance refers to the same array object as Loads.Dist. Rows 1..6 give each
                // load's distance from the span start in the same units as SpanLength.
                Distance = _beamModel.Loads.Dist;
            }
            else
            {
                // Precombined values are indexed only by load slot and span, with no load-case
                // dimension, so no factors are applied.
                P1 = _beamModel.Loads.Concentrated_Precomb[1, _beamModel.OutputVariables.SpanTest];
                P2 = _beamModel.Loads.Concentrated_Precomb[2, _beamModel.OutputVariables.SpanTest];
                P3 = _beamModel.Loads.Concentrated_Precomb[3, _beamModel.OutputVariables.SpanTest];
                P4 = _beamModel.Loads.Concentrated_Precomb[4, _beamModel.OutputVariables.SpanTest];
                P5 = _beamModel.Loads.Concentrated_Precomb[5, _beamModel.OutputVariables.SpanTest];
                P6 = _beamModel.Loads.Concentrated_Precomb[6, _beamModel.OutputVariables.SpanTest];

                // Precombined magnitudes use their own distance array, so moving a precombined
                // load means changing Dist_Precomb, not Dist.
                Distance = _beamModel.Loads.Dist_Precomb;
            }

            // A slot whose magnitude is exactly zero is treated as empty and draws nothing.
            // Negative values are drawn with the same downward glyph, and only the label shows the
            // sign.
            if (P1 != 0)
            {
                // The shift is the distance times factor, rounded to whole pixels. For example, a
                // distance of 12.5 with factor 20 moves the origin 250 px right. Convert.ToInt32
                // rounds halves to even, which is symmetric about zero, so the matching negative
                // shift below returns the transform exactly to where it was.
                surface.TranslateTransform(Convert.ToInt32(Distance[1, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                // The shaft is 40 px tall and ends at the arrow tip on the beam top. The label
                // sits 55 px above the beam and 15 px left of the shaft.
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(P1.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                // Undoing the shift before the next slot keeps every load positioned from the span
                // start rather than from the previous load.
                surface.TranslateTransform(Convert.ToInt32(-Distance[1, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (P2 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[2, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(P2.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-Distance[2, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (P3 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[3, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(P3.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-Distance[3, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (P4 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[4, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(P4.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-Distance[4, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (P5 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[5, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(P5.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-Distance[5, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (P6 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[6, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawPath(pen2, path);
                surface.DrawLine(pen2, beam.Left, beam.Top - 40, beam.Left, beam.Top);
                surface.DrawString(P6.ToString("F1") + " " + _beamModel.UnitsVariables.Kip, font1, Brushes.Black, beam.Left - 15, beam.Top - 55);
                surface.TranslateTransform(Convert.ToInt32(-Distance[6, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
        }
        /// <summary>
        /// Draws up to six applied moments on the current span, each as a half-circle arc with an
        /// arrowhead and a label in the K_ft unit text. Magnitudes are obtained the same way as for
        /// concentrated loads, but from the Moment arrays, and positions come from the moment
        /// distance arrays.
        /// </summary>
        public void MomentLoad(BeamModel _beamModel, Combinations.Combinations combo, double factor, Graphics surface,
            Pen pen2, Font font1, Rectangle beam)
        {
            // Each M holds the magnitude of one moment slot for the current span, found in one of
            // the two branches below.
            double M1, M2, M3, M4, M5, M6;
            double[,] Distance;

            // This arrowhead is the same V shape as the concentrated-load one but with 8 px arms.
            // It is drawn rotated so it points along the arc rather than down at the beam.
            GraphicsPath path = new GraphicsPath(new Point[] {new Point(beam.Left - 8,beam.Top - 8),
                                                              new Point(beam.Left,beam.Top),
                                                              new Point(beam.Left + 8,beam.Top - 8)},
                                                                    new byte[] {0,1,1});

            // The arc's bounding square is 40 px wide and centred horizontally on the span start,
            // so the circle's centre is at (beam.Left, beam.Top + 3) and its radius is 20 px.
            Rectangle arch = new Rectangle(beam.Left - 20, beam.Top - 17, 40, 40);

            if (_beamModel.Loads.PreCombined == "n")
            {
                // Same weighting as the concentrated loads: row CombInDiagramsIndex - 1 of
                // FactoredFactors times load cases 1..4 of Moment for this slot and span.
                M1 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[1, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[1, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[1, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[1, 4, _beamModel.OutputVariables.SpanTest];

                M2 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[2, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[2, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[2, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[2, 4, _beamModel.OutputVariables.SpanTest];

                M3 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[3, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[3, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[3, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[3, 4, _beamModel.OutputVariables.SpanTest];

                M4 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[4, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[4, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[4, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[4, 4, _beamModel.OutputVariables.SpanTest];

                M5 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[5, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[5, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[5, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[5, 4, _beamModel.OutputVariables.SpanTest];

                M6 = combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 0] * _beamModel.Loads.Moment[6, 1, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 1] * _beamModel.Loads.Moment[6, 2, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 2] * _beamModel.Loads.Moment[6, 3, _beamModel.OutputVariables.SpanTest]
                    + combo.FactoredFactors[_beamModel.OutputVariables.CombInDiagramsIndex - 1, 3] * _beamModel.Loads.Moment[6, 4, _beamModel.OutputVariables.SpanTest];

                // Moment positions come from DistMoment, separate from the concentrated-load
                // distances, so both kinds of load can sit at different points on one span.
                Distance = _beamModel.Loads.DistMoment;
            }
            else
            {
                // Precombined moments are read directly per slot and span, without combination
                // factors.
                M1 = _beamModel.Loads.Moment_Precomb[1, _beamModel.OutputVariables.SpanTest];
                M2 = _beamModel.Loads.Moment_Precomb[2, _beamModel.OutputVariables.SpanTest];
                M3 = _beamModel.Loads.Moment_Precomb[3, _beamModel.OutputVariables.SpanTest];
                M4 = _beamModel.Loads.Moment_Precomb[4, _beamModel.OutputVariables.SpanTest];
                M5 = _beamModel.Loads.Moment_Precomb[5, _beamModel.OutputVariables.SpanTest];
                M6 = _beamModel.Loads.Moment_Precomb[6, _beamModel.OutputVariables.SpanTest];

                Distance = _beamModel.Loads.DistMoment_Precomb;
            }

            // Zero moments are skipped. Sign shows only in the label, because the arc and
            // arrowhead are drawn the same way for positive and negative values.
            if (M1 != 0)
            {
                // The moment is moved to its position by the same rounded, symmetric shift used
                // for concentrated loads.
                surface.TranslateTransform(Convert.ToInt32(Distance[1, _beamModel.OutputVariables.SpanTest] * factor), 0);
                // The moment label sits 35 px above the beam top, lower than concentrated-load
                // labels, which sit 55 px above.
                surface.DrawString(M1.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                // GDI+ measures angles clockwise from the positive x axis, so a start of -90 with
                // a sweep of 180 traces the right half of the circle, from its top through its
                // right side to its bottom.
                surface.DrawArc(pen2, arch, -90, 180);
                // The arrowhead is drawn in a frame moved a fixed 115, 57 px and then turned 90
                // degrees clockwise about that new origin. Its place therefore comes from these
                // constants and the beam rectangle's coordinates, not from the arch rectangle.
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                // The rotation is undone before the translation, the reverse of the order in which
                // they were applied, so the transform returns to the frame shifted by this
                // moment's distance.
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                // This final shift removes this moment's offset, so the next slot is again placed
                // from the span start.
                surface.TranslateTransform(Convert.ToInt32(-Distance[1, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (M2 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[2, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(M2.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, arch, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-Distance[2, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (M3 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[3, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(M3.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, arch, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-Distance[3, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (M4 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[4, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(M4.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, arch, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-Distance[4, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (M5 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[5, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(M5.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, arch, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-Distance[5, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
            if (M6 != 0)
            {
                surface.TranslateTransform(Convert.ToInt32(Distance[6, _beamModel.OutputVariables.SpanTest] * factor), 0);
                surface.DrawString(M6.ToString("F1") + " " + _beamModel.UnitsVariables.K_ft, font1, Brushes.Black, beam.Left - 15, beam.Top - 35);
                surface.DrawArc(pen2, arch, -90, 180);
                surface.TranslateTransform(115, 57);
                surface.RotateTransform(90);
                surface.DrawPath(pen2, path);
                surface.RotateTransform(-90);
                surface.TranslateTransform(-115, -57);
                surface.TranslateTransform(Convert.ToInt32(-Distance[6, _beamModel.OutputVariables.SpanTest] * factor), 0);
            }
        }

        /// <summary>
        /// Draws the span-length dimension below the beam, in whatever transform the surface
        /// currently has. It consists of two extension lines, a slash tick at each end and a text
        /// label, with the span end at beam.Left plus SpanLength times factor in pixels.
        /// </summary>
        public void Dimension(BeamModel _beamModel, double factor, Graphics surface, Pen pen1, Font font1, 
            StringFormat centered, Rectangle beam)
        {
            // The left extension line runs from 25 to 40 px below the beam bottom, at the span
            // start.
            surface.DrawLine(pen1, beam.Left, beam.Bottom + 25, beam.Left, beam.Bottom + 40);

            // The right extension line is at the span end. For example, a span of 20 with factor
            // 15 puts it 300 px right of beam.Left.
            surface.DrawLine(pen1, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), 
                beam.Bottom + 25, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), beam.Bottom + 40);

            // Each tick is a short 45-degree slash, 6 px across, centred 35 px below the beam
            // bottom on its extension line.
            surface.DrawLine(pen1, beam.Left - 3, beam.Bottom + 35 + 3, beam.Left + 3, beam.Bottom + 35 - 3);

            // The right tick is offset from the same rounded span-end x as the right extension
            // line, so the two always line up.
            surface.DrawLine(pen1, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) - 3, 
                beam.Bottom + 35 + 3, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) + 3, 
                beam.Bottom + 35 - 3);

            // The label shows the span length to two decimals followed by the Feet unit text. Its
            // x is beam.Left plus half the rounded span width in pixels, using integer division,
            // so 301 px gives 150. Its y is 12 px above the tick centre, and the caller's
            // StringFormat decides how the text aligns to that point.
            surface.DrawString(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest].ToString("F2") + " " + _beamModel.UnitsVariables.Feet, 
                font1, Brushes.Black, beam.Left + Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor) / 2, 
                beam.Bottom + 35 - 12, centered);
        }
    }
}
