/*
 * Paints one beam span and its end columns onto a GDI+ surface, then draws vertical grid lines
 * across a box. Model lengths are converted to pixels by multiplying by factor, and both methods
 * use the span selected by SpanTest.
 */
using BeamManager.Models;
using System;
using System.Drawing;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        public void BeamFill(BeamModel _beamModel,double factor, Graphics surface, SolidBrush solidBrown, out Rectangle beam, out Rectangle leftCol, out Rectangle rightCol)
        {

            // The beam starts at (15, 70) and is 30 px tall. Its width is the span length times
            // factor, so 5.0 × 40 gives 200 px and a right edge at 215.
            beam = new Rectangle(15, 70, Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SpanTest] * factor), 30);
            // Columns are 20 px wide when SpanConst is nonzero and 16 px otherwise. Each is
            // centred on a beam end and extends 20 px past the beam's top and bottom.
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


            surface.FillRectangle(solidBrown, beam);
            // SpanTest 6 skips the left column and 7 skips the right one, but both rectangles are
            // still returned.
            if (_beamModel.OutputVariables.SpanTest != 6)
            {
                surface.FillRectangle(solidBrown, leftCol);
            }
            if (_beamModel.OutputVariables.SpanTest != 7)
            {
                surface.FillRectangle(solidBrown, rightCol);
            }

        }
        public void VerticalGridLines(BeamModel _beamModel, double factor, Graphics surface, Pen pen5,Rectangle box)
        {
            surface.DrawLine(pen5, box.Left, box.Bottom, box.Left, box.Top);

            // XPoint's first dimension needs at least 58 entries for the chosen span.
            for (int i = 0; i < 58; i++)
            {

                surface.DrawLine(pen5, box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[i, _beamModel.OutputVariables.SpanTest] * factor), box.Bottom, box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[i, _beamModel.OutputVariables.SpanTest] * factor), box.Top);
            }
        }
    }
}
