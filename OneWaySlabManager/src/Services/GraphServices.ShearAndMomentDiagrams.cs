using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using OneWaySlabManager.Models;

namespace OneWaySlabManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Traces the factored shear of combination CombInDiagramsIndex over the 58 stations 0 to 57
        /// of span SpanTest as one closed outline: it starts and ends on the zero line at box.Left.
        /// Positive shear plots above the line. The caller owns and disposes the returned path.
        /// </summary>
        public GraphicsPath ShearDiagram(OneWaySlabModel _oneWaySlabModel, double factor, double factorV, ref Rectangle box, int zeroLine)
        {
            return StationDiagram(_oneWaySlabModel, _oneWaySlabModel.OutputVariables._Vu, factor, factorV, box, zeroLine);
        }

        /// <summary>
        /// Traces the factored moment of combination CombInDiagramsIndex over the 58 stations of span
        /// SpanTest, closed along the zero line; positive moment plots above the line.
        /// </summary>
        public GraphicsPath MomentDiagram(OneWaySlabModel _oneWaySlabModel, double factor, double factorM, ref Rectangle box, int zeroLine)
        {
            return StationDiagram(_oneWaySlabModel, _oneWaySlabModel.OutputVariables._Mu, factor, factorM, box, zeroLine);
        }

        // values is indexed [station, combination, span] and XPoint [station, span].
        private GraphicsPath StationDiagram(OneWaySlabModel _oneWaySlabModel, double[,,] values, double factor, double factorY, Rectangle box, int zeroLine)
        {
            int span = _oneWaySlabModel.OutputVariables.SpanTest;
            int comb = _oneWaySlabModel.OutputVariables.CombInDiagramsIndex;
            Point[] points = new Point[61];
            byte[] types = new byte[61];
            points[0] = new Point(box.Left, zeroLine);
            for (int k = 0; k < 58; k++)
            {
                points[k + 1] = new Point(box.Left + Convert.ToInt32(_oneWaySlabModel.OutputVariables.XPoint[k, span] * factor),
                    zeroLine - Convert.ToInt32(values[k, comb, span] * factorY));
                types[k + 1] = 1;
            }
            points[59] = new Point(box.Left + Convert.ToInt32(_oneWaySlabModel.OutputVariables.XPoint[57, span] * factor), zeroLine);
            points[60] = new Point(box.Left, zeroLine);
            types[59] = types[60] = 1;
            return new GraphicsPath(points, types);
        }
    }
}
