using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Traces the factored shear of combination CombInDiagramsIndex over the stations 0 to 57
        /// of span SpanTest, as MomentDiagram does for the moment: x is box.Left plus XPoint times
        /// factor, a shear plots factorV pixels per unit above zeroLine, and the outline closes back
        /// to the zero line so it can be filled. The caller disposes the path.
        /// </summary>
        public GraphicsPath ShearDiagram(BeamModel _beamModel, double factor, double factorV, ref Rectangle box, int zeroLine)
        {
            int span = _beamModel.OutputVariables.SpanTest;
            int comb = _beamModel.OutputVariables.CombInDiagramsIndex;
            Point[] points = new Point[61];
            byte[] types = new byte[61];
            points[0] = new Point(box.Left, zeroLine);
            for (int k = 0; k < 58; k++)
            {
                points[k + 1] = new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[k, span] * factor),
                    zeroLine - Convert.ToInt32(_beamModel.OutputVariables._Vu[k, comb, span] * factorV));
                types[k + 1] = (byte)PathPointType.Line;
            }

            points[59] = new Point(box.Left + Convert.ToInt32(_beamModel.OutputVariables.XPoint[57, span] * factor), zeroLine);
            points[60] = new Point(box.Left, zeroLine);
            types[0] = (byte)PathPointType.Start;
            types[59] = types[60] = (byte)PathPointType.Line;
            return new GraphicsPath(points, types);
        }
    }
}
