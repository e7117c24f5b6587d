/*
 * Draws a three-axis surface of moment and axial values by setting up a Super2d3dGraph passed in
 * by the caller and loading it with seven curves built from the model's output arrays. ShowNominal
 * is tested twice against "y". It picks the axis titles and decides whether points use raw Mn and
 * Pn or those values multiplied by the matching Phi entry. Curve k, for k from 0 to 6, reads
 * column k of the arrays and is turned 15·k degrees about the vertical axis. Each curve runs from
 * a tension point through rows 0 to 15 to a compression point. The points pass through a
 * SeriesFactory, which is applied to the chart before RefreshChart runs and before the returned
 * Image is read.
 */
using System;
using System.Drawing;
using ColumnManager.Models;
using Super2d3dGraphLibrary;

namespace ColumnManager.Services
{
    public partial class GraphServices
    {                             
        /// <summary>
        /// Returns the chart's image after changing the chart in place, so the caller's
        /// Super2d3dGraph keeps every setting made here and a later call sets them again.
        /// GraphVariables, UnitsVariables and OutputVariables must be non-null. Mn and Pn, and Phi
        /// when ShowNominal is not "y", must accept the index [15, 6]. If they don't, the array
        /// reads end the call partway, after the style settings have already been changed. The
        /// method also writes OutputVariables.RotationAngle on the model and leaves it at 90 on a
        /// normal return.
        /// </summary>
        public System.Drawing.Image Graph3a(ColumnModel _columnModel, int currentDPI, Super2d3dGraph chart)
        {           
            System.Drawing.Font dataTableFont = new System.Drawing.Font("Arial", 960 / currentDPI, System.Drawing.FontStyle.Bold);

            // The style comes from an integer literal cast to STYLE2D3D. C# accepts such a cast
            // whether or not the enum has a member with that value, so an edited literal still
            // compiles with no check at all. Compare any new value with the library's enum before
            // changing it. The wall background, the three scale modes and the surface gradient
            // below are set the same way, each by a bare numeric cast.
            chart.Style = (Super2d3dGraphLibrary.STYLE2D3D)0x7B;
            // The data table, legend and value labels are all turned off here. The image therefore
            // shows only the surface, the walls, the divider lines and the axis titles. None of
            // the seven groups built below is given a name or a label in this method.
            chart.ShowDataTable = false;
            chart.ShowLegend = false;
            chart.ShowValues = false;

            // This is an exact, case-sensitive string comparison. Only "y" picks the nominal
            // branch. "Y", "yes", an empty string or null all go to the design branch, because ==
            // on strings returns false for a null operand instead of throwing. The same test is
            // made again before the points are built. The two tests must stay identical, or the
            // titles would describe one kind of value while the plotted points are the other.
            if (_columnModel.GraphVariables.ShowNominal == "y")
            {
                // The directions are the same in both branches: X and Z get -1 and Y gets 1, so
                // nominal and design mode differ here only in their titles. The X title names the
                // moment about x and the Z title the moment about y. This matches the cosine part
                // and the sine part that each rotated point puts on those two axes.
                chart.XAxisDirection = -1;
                // Each title is a symbol plus the unit string in parentheses. If K_ft holds
                // "k-ft", for example, the X title reads "Mnx (k-ft)". If the unit string is null,
                // C# concatenation treats it as empty, so the title becomes "Mnx ()" and no
                // exception is thrown.
                chart.XAxisTitle = "Mnx (" + _columnModel.UnitsVariables.K_ft + ")";
                chart.YAxisDirection = 1;
                // The vertical axis takes the force unit Kip, while both horizontal axes take
                // K_ft. This follows the point layout used throughout the method: the Y coordinate
                // of every point is an axial value, and the X and Z coordinates are parts of a
                // moment.
                chart.YAxisTitle = "Pn (" + _columnModel.UnitsVariables.Kip + ")";
                chart.ZAxisDirection = -1;
                // At 0 degrees the whole moment goes to X (cos 0 = 1, sin 0 = 0). At 90 degrees
                // almost all of it goes to Z. So the first curve lies in the plane of this title's
                // partner axis X, and the last curve lies in the plane of Z, which this title
                // names.
                chart.ZAxisTitle = "Mny (" + _columnModel.UnitsVariables.K_ft + ")";

                // All three axes get scale mode 0 through a cast, the same values the design
                // branch sets below. Because the branches differ only in their titles, a change to
                // the scale mode has to be made in both places, or the two modes will be drawn on
                // different scales.
                chart.XAxisScaleMode = (Super2d3dGraphLibrary.SCALEMODE)0;
                chart.YAxisScaleMode = (Super2d3dGraphLibrary.SCALEMODE)0;
                chart.ZAxisScaleMode = (Super2d3dGraphLibrary.SCALEMODE)0;
            }
            else
            {
                chart.XAxisDirection = -1;
                // The design titles put the Greek letter ϕ in front of each symbol and otherwise
                // match the nominal titles, units included. The points plotted under these titles
                // are the Phi-scaled values built in the second branch below, not the raw Mn and
                // Pn.
                chart.XAxisTitle = "ϕMnx (" + _columnModel.UnitsVariables.K_ft + ")";
                chart.YAxisDirection = 1;
                // The vertical design title stands over Y coordinates that are Phi·Pn for the
                // array rows. The two end points come from PhiPn_tension and PhiPo, which are read
                // from the model as they are and are not computed here.
                chart.YAxisTitle = "ϕPn (" + _columnModel.UnitsVariables.Kip + ")";
                chart.ZAxisDirection = -1;
                chart.ZAxisTitle = "ϕMny (" + _columnModel.UnitsVariables.K_ft + ")";

                // These three scale settings are identical to those in the nominal branch. Any
                // difference in how the two modes look therefore comes only from the titles and
                // from the point values, not from axis setup.
                chart.XAxisScaleMode = (Super2d3dGraphLibrary.SCALEMODE)0;
                chart.YAxisScaleMode = (Super2d3dGraphLibrary.SCALEMODE)0;
                chart.ZAxisScaleMode = (Super2d3dGraphLibrary.SCALEMODE)0;
            }

            //CONFIGURACION DE PAREDES (Walls)
            chart.WallsBackStyle = (Super2d3dGraphLibrary.STYLEWALLBACKGROUND)5;
            // The back walls use STYLEWALLBACKGROUND value 5, again a bare cast, with light gray
            // as the main colour. The wall, divider and rotation settings from here on sit outside
            // the ShowNominal test, so both modes get them unchanged.
            chart.WallsBackColorPrincipal = Color.LightGray;
            chart.ShowDividersX = true;
            // Each horizontal axis gets 5 dividers and the vertical axis gets 10. The counts are
            // written as long literals (5L, 10L) to match the type of these properties. The X and
            // Z counts are kept equal, and both moment axes carry the same unit in their titles.
            chart.XAxisDividersCount = 5L;
            chart.ShowDividersZ = true;
            chart.ZAxisDividersCount = 5L;
            chart.YAxisShowDividers = true;
            // The vertical axis has twice as many dividers as either horizontal axis. If the
            // vertical count is changed, the X and Z counts set just above don't follow it; each
            // is set by its own line.
            chart.YAxisDividersCount = 10L;                  

            //Ángulos de inclinación predeterminados                  
            chart.XAxisRotationEnabled = true;                   
            // Rotation is turned on for the X axis and turned off for the Y axis. Both angle
            // values are still assigned on the next lines, even though Y rotation is off, so a
            // later change that turns Y rotation on would use the Y angle already set.
            chart.YAxisRotationEnabled = false;                   
            // The values 0.25f and 1 go straight to the library's angle properties. Their units
            // and how they turn into a view depend on the chart library, so check them there
            // before changing them.
            chart.XAxisAngle = 0.25f;
            chart.YAxisAngle = 1;                   

            //CONFIGURACION DE ESTILO DE SERIES
            chart.SurfaceGradientType = (SURFACE_GRADIENT_TYPE)0;
            // The fill brush is pure green at alpha 80 out of 255, about 31 percent opaque. Faces
            // of the surface that lie behind others therefore stay visible through the front ones.
            // Just above, the gradient type is set to enum value 0 by cast.
            chart.SurfaceBrushStyle = new System.Drawing.SolidBrush(Color.FromArgb(80, Color.Green));                   
            // The line pen uses the same green at alpha 90, about 35 percent opaque, a little
            // stronger than the fill so curve edges stand out against it. It is set on the chart
            // before ApplyTo hands over any points from this call.
            chart.SetAllSeriesLineStyle(new Pen(new System.Drawing.SolidBrush(Color.FromArgb(90, Color.Green))));                                     

            // A new factory is created on every call, so no points carry over from an earlier
            // call. Everything added below reaches the chart only through the single ApplyTo call
            // near the end of the method.
            SeriesFactory _mySeriesFactory = new SeriesFactory();
            
            // Whichever branch runs, the method makes seven runs of 18 AddPoint calls, separated
            // by six NewSerie calls, for 126 points in all. The branches differ only in whether
            // Phi scales each value, and in whether the end points come from Pn_tension and Po or
            // from PhiPn_tension and PhiPo.
            if(_columnModel.GraphVariables.ShowNominal == "y")
            {
                //SERIES NOMINALES //                                     
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.Pn_tension), 0);
                // The first run is the 0 degree curve. It uses column 0 of Mn and Pn directly,
                // with Z fixed at 0 and no cosine or sine. That gives the same result as the
                // rotated formula at 0 degrees. For example, Mn[0,0] = 120 and Pn[0,0] = 850 give
                // the point (120, 850, 0). RotationAngle is not set for this run.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[0, 0]), (float)(_columnModel.OutputVariables.Pn[0, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[1, 0]), (float)(_columnModel.OutputVariables.Pn[1, 0]), 0);
                // Each coordinate is cast from double to float before it reaches the factory,
                // which keeps about seven significant digits. A value of 1234.56789 becomes
                // roughly 1234.568. The cast is applied to the finished value, after any
                // multiplication, so the rounding happens once per coordinate.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[2, 0]), (float)(_columnModel.OutputVariables.Pn[2, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[3, 0]), (float)(_columnModel.OutputVariables.Pn[3, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[4, 0]), (float)(_columnModel.OutputVariables.Pn[4, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[5, 0]), (float)(_columnModel.OutputVariables.Pn[5, 0]), 0);
                // Rows are added in index order, 0 up to 15. The order of points along the curve
                // therefore follows the row order of the arrays. If the arrays hold their rows in
                // some other order, the curve is traced in that other order.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[6, 0]), (float)(_columnModel.OutputVariables.Pn[6, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[7, 0]), (float)(_columnModel.OutputVariables.Pn[7, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[8, 0]), (float)(_columnModel.OutputVariables.Pn[8, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[9, 0]), (float)(_columnModel.OutputVariables.Pn[9, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[10, 0]), (float)(_columnModel.OutputVariables.Pn[10, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[11, 0]), (float)(_columnModel.OutputVariables.Pn[11, 0]), 0);
                // The first index picks the row within a curve and the second picks the curve, and
                // with it the angle. Here the second index is 0 for all 16 rows, so this whole run
                // reads one column of each array.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[12, 0]), (float)(_columnModel.OutputVariables.Pn[12, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[13, 0]), (float)(_columnModel.OutputVariables.Pn[13, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[14, 0]), (float)(_columnModel.OutputVariables.Pn[14, 0]), 0);
                // Row 15 is the last array row read. The literal indices fix the number of rows at
                // 16. Extra rows in larger arrays are never read, and smaller arrays fail at the
                // first index they lack.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[15, 0]), (float)(_columnModel.OutputVariables.Pn[15, 0]), 0);
                // The closing point puts Po on the vertical axis with zero moment. Every run
                // therefore starts and ends on the Y axis: the tension end at (0, -Pn_tension, 0)
                // and the compression end at (0, Po, 0). All seven nominal runs share these two
                // end points, so the curves meet at the same bottom and top.
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.Po), 0);

                // NewSerie is called between runs and never after the last one. The six calls
                // split the 126 AddPoint calls into seven runs of 18 points each.
                _mySeriesFactory.NewSerie();

                // RotationAngle is written on the model itself, not kept in a local variable.
                // Every AddPoint in the run below reads it back for both the cosine and the sine.
                // The value is in degrees and is turned into radians by multiplying by π/180. For
                // example, 15 becomes about 0.2618 rad, which gives cos ≈ 0.9659 and sin ≈ 0.2588.
                _columnModel.OutputVariables.RotationAngle = 15;
                // The tension point is Pn_tension negated, after the cast to float. A stored value
                // of 300 plots at Y = -300, below zero. A stored value that is already negative
                // would plot above zero. The same end point opens each of the seven nominal runs,
                // so it is added seven times.
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.Pn_tension), 0);
                // Each rotated point splits the moment into two horizontal parts: X = Mn·cos θ and
                // Z = Mn·sin θ, with Y = Pn unchanged. With Mn[0,1] = 100 and θ = 15°, X ≈ 96.59
                // and Z ≈ 25.88. Since √(96.59² + 25.88²) ≈ 100, the point keeps its distance from
                // the vertical axis and only its direction changes.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[0, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[0, 1]), (float)(_columnModel.OutputVariables.Mn[0, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[1, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[1, 1]), (float)(_columnModel.OutputVariables.Mn[1, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // The conversion from degrees to radians and both trig calls are worked out again
                // on every line from the model property. All 16 rows of a run share one angle only
                // because nothing between these lines changes RotationAngle.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[2, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[2, 1]), (float)(_columnModel.OutputVariables.Mn[2, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[3, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[3, 1]), (float)(_columnModel.OutputVariables.Mn[3, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // A negative Mn is not clipped. With Mn = -50 at 15°, X ≈ -48.30 and Z ≈ -12.94,
                // which puts the point on the opposite side of the vertical axis from the positive
                // rows of the same run.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[4, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[4, 1]), (float)(_columnModel.OutputVariables.Mn[4, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[5, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[5, 1]), (float)(_columnModel.OutputVariables.Mn[5, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[6, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[6, 1]), (float)(_columnModel.OutputVariables.Mn[6, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[7, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[7, 1]), (float)(_columnModel.OutputVariables.Mn[7, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[8, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[8, 1]), (float)(_columnModel.OutputVariables.Mn[8, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // A row whose Mn is 0 falls exactly on the vertical axis at height Pn, whatever
                // the angle, because 0·cos θ and 0·sin θ are both 0. Such rows line up across all
                // seven curves at their own heights.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[9, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[9, 1]), (float)(_columnModel.OutputVariables.Mn[9, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[10, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[10, 1]), (float)(_columnModel.OutputVariables.Mn[10, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[11, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[11, 1]), (float)(_columnModel.OutputVariables.Mn[11, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[12, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[12, 1]), (float)(_columnModel.OutputVariables.Mn[12, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[13, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[13, 1]), (float)(_columnModel.OutputVariables.Mn[13, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[14, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[14, 1]), (float)(_columnModel.OutputVariables.Mn[14, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // Row 15 of column 1 ends the array part of the 15 degree run. The compression
                // point that follows is the same Po used by every nominal run, not a value taken
                // from the column.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[15, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[15, 1]), (float)(_columnModel.OutputVariables.Mn[15, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.Po), 0);

                _mySeriesFactory.NewSerie();

                // The second rotated run uses column 2 at 30 degrees, with cos 30° ≈ 0.8660 and
                // sin 30° = 0.5. For example, Mn[i,2] = 200 lands at X ≈ 173.21 and Z = 100. The X
                // part is still larger than the Z part at this angle.
                _columnModel.OutputVariables.RotationAngle = 30;
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.Pn_tension), 0);
                // Pn goes into Y without being changed by the angle. With Pn[0,2] = 900 and
                // Mn[0,2] = 40, the point is about (34.64, 900, 20): the rotation moves it only in
                // the horizontal plane.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[0, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[0, 2]), (float)(_columnModel.OutputVariables.Mn[0, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[1, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[1, 2]), (float)(_columnModel.OutputVariables.Mn[1, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[2, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[2, 2]), (float)(_columnModel.OutputVariables.Mn[2, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[3, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[3, 2]), (float)(_columnModel.OutputVariables.Mn[3, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[4, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[4, 2]), (float)(_columnModel.OutputVariables.Mn[4, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[5, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[5, 2]), (float)(_columnModel.OutputVariables.Mn[5, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // The values are read straight from the model's arrays and are not checked here. A
                // NaN or infinite Mn or Pn passes through the trig step and the float cast
                // unchanged and reaches the chart as is.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[6, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[6, 2]), (float)(_columnModel.OutputVariables.Mn[6, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[7, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[7, 2]), (float)(_columnModel.OutputVariables.Mn[7, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[8, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[8, 2]), (float)(_columnModel.OutputVariables.Mn[8, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[9, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[9, 2]), (float)(_columnModel.OutputVariables.Mn[9, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[10, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[10, 2]), (float)(_columnModel.OutputVariables.Mn[10, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[11, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[11, 2]), (float)(_columnModel.OutputVariables.Mn[11, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[12, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[12, 2]), (float)(_columnModel.OutputVariables.Mn[12, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[13, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[13, 2]), (float)(_columnModel.OutputVariables.Mn[13, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[14, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[14, 2]), (float)(_columnModel.OutputVariables.Mn[14, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[15, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[15, 2]), (float)(_columnModel.OutputVariables.Mn[15, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // The compression point ends the 30 degree run with the same Po as the other runs,
                // so the top of every nominal curve sits at one shared height.
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.Po), 0);

                _mySeriesFactory.NewSerie();

                // The 45 degree run uses column 3. Cos and sin are both ≈ 0.7071, so X and Z are
                // equal for every row. Mn[i,3] = 100 gives about (70.71, Pn[i,3], 70.71). This run
                // lies halfway between the X–Y plane and the Z–Y plane.
                _columnModel.OutputVariables.RotationAngle = 45;
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.Pn_tension), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[0, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[0, 3]), (float)(_columnModel.OutputVariables.Mn[0, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[1, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[1, 3]), (float)(_columnModel.OutputVariables.Mn[1, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[2, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[2, 3]), (float)(_columnModel.OutputVariables.Mn[2, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[3, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[3, 3]), (float)(_columnModel.OutputVariables.Mn[3, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // A row with negative Pn plots below the horizontal plane, above the tension end
                // if its value is above -Pn_tension. With Mn = 60 and Pn = -150 at 45°, the point
                // is about (42.43, -150, 42.43).
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[4, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[4, 3]), (float)(_columnModel.OutputVariables.Mn[4, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[5, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[5, 3]), (float)(_columnModel.OutputVariables.Mn[5, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[6, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[6, 3]), (float)(_columnModel.OutputVariables.Mn[6, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[7, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[7, 3]), (float)(_columnModel.OutputVariables.Mn[7, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[8, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[8, 3]), (float)(_columnModel.OutputVariables.Mn[8, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[9, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[9, 3]), (float)(_columnModel.OutputVariables.Mn[9, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[10, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[10, 3]), (float)(_columnModel.OutputVariables.Mn[10, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[11, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[11, 3]), (float)(_columnModel.OutputVariables.Mn[11, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[12, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[12, 3]), (float)(_columnModel.OutputVariables.Mn[12, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[13, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[13, 3]), (float)(_columnModel.OutputVariables.Mn[13, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[14, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[14, 3]), (float)(_columnModel.OutputVariables.Mn[14, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[15, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[15, 3]), (float)(_columnModel.OutputVariables.Mn[15, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // Po appears once in each of the seven nominal runs, so the chart gets seven
                // points with the same coordinates at the top. The same holds for the seven
                // tension points at the bottom.
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.Po), 0);

                _mySeriesFactory.NewSerie();

                // The 60 degree run uses column 4. The cosine and sine swap places compared with
                // the 30 degree run: cos 60° = 0.5 and sin 60° ≈ 0.8660. So Mn = 200 gives X = 100
                // and Z ≈ 173.21, and the curve now leans toward the Z axis.
                _columnModel.OutputVariables.RotationAngle = 60;
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.Pn_tension), 0);
                // A row with Pn = 0 lies in the horizontal plane. With Mn[0,4] = 180 at 60°, the
                // point is about (90, 0, 155.88), on the level of the X and Z axes.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[0, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[0, 4]), (float)(_columnModel.OutputVariables.Mn[0, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[1, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[1, 4]), (float)(_columnModel.OutputVariables.Mn[1, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[2, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[2, 4]), (float)(_columnModel.OutputVariables.Mn[2, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[3, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[3, 4]), (float)(_columnModel.OutputVariables.Mn[3, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[4, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[4, 4]), (float)(_columnModel.OutputVariables.Mn[4, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[5, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[5, 4]), (float)(_columnModel.OutputVariables.Mn[5, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[6, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[6, 4]), (float)(_columnModel.OutputVariables.Mn[6, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[7, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[7, 4]), (float)(_columnModel.OutputVariables.Mn[7, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[8, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[8, 4]), (float)(_columnModel.OutputVariables.Mn[8, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[9, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[9, 4]), (float)(_columnModel.OutputVariables.Mn[9, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[10, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[10, 4]), (float)(_columnModel.OutputVariables.Mn[10, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[11, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[11, 4]), (float)(_columnModel.OutputVariables.Mn[11, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[12, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[12, 4]), (float)(_columnModel.OutputVariables.Mn[12, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[13, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[13, 4]), (float)(_columnModel.OutputVariables.Mn[13, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[14, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[14, 4]), (float)(_columnModel.OutputVariables.Mn[14, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[15, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[15, 4]), (float)(_columnModel.OutputVariables.Mn[15, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.Po), 0);

                _mySeriesFactory.NewSerie();

                // The 75 degree run uses column 5 and mirrors the 15 degree run: cos 75° ≈ 0.2588
                // and sin 75° ≈ 0.9659. So Mn = 100 gives X ≈ 25.88 and Z ≈ 96.59, the two parts
                // of the 15 degree example swapped.
                _columnModel.OutputVariables.RotationAngle = 75;
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.Pn_tension), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[0, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[0, 5]), (float)(_columnModel.OutputVariables.Mn[0, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[1, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[1, 5]), (float)(_columnModel.OutputVariables.Mn[1, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[2, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[2, 5]), (float)(_columnModel.OutputVariables.Mn[2, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[3, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[3, 5]), (float)(_columnModel.OutputVariables.Mn[3, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[4, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[4, 5]), (float)(_columnModel.OutputVariables.Mn[4, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[5, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[5, 5]), (float)(_columnModel.OutputVariables.Mn[5, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // Within a run only the array values change from line to line. The angle and the
                // end points are fixed for the run, so the shape of each curve depends only on one
                // column of Mn and Pn.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[6, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[6, 5]), (float)(_columnModel.OutputVariables.Mn[6, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[7, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[7, 5]), (float)(_columnModel.OutputVariables.Mn[7, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[8, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[8, 5]), (float)(_columnModel.OutputVariables.Mn[8, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[9, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[9, 5]), (float)(_columnModel.OutputVariables.Mn[9, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[10, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[10, 5]), (float)(_columnModel.OutputVariables.Mn[10, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[11, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[11, 5]), (float)(_columnModel.OutputVariables.Mn[11, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[12, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[12, 5]), (float)(_columnModel.OutputVariables.Mn[12, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[13, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[13, 5]), (float)(_columnModel.OutputVariables.Mn[13, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[14, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[14, 5]), (float)(_columnModel.OutputVariables.Mn[14, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[15, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[15, 5]), (float)(_columnModel.OutputVariables.Mn[15, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.Po), 0);

                _mySeriesFactory.NewSerie();

                // The last nominal run uses column 6 at 90 degrees. Math.Cos of π/2 in double is
                // about 6.12e-17, not exactly 0, so X is a tiny nonzero number. With Mn = 100, X ≈
                // 6.1e-15 and Z = 100. After the float cast X is still a tiny float, so this curve
                // sits on the Z–Y plane to within rounding.
                _columnModel.OutputVariables.RotationAngle = 90;
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.Pn_tension), 0);
                // The column index and the angle go up together. Column j is always drawn along
                // the 15·j degree direction, from j = 0 at 0 degrees to j = 6 at 90, so each
                // column's values land in a fixed direction.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[0, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[0, 6]), (float)(_columnModel.OutputVariables.Mn[0, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[1, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[1, 6]), (float)(_columnModel.OutputVariables.Mn[1, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[2, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[2, 6]), (float)(_columnModel.OutputVariables.Mn[2, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[3, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[3, 6]), (float)(_columnModel.OutputVariables.Mn[3, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[4, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[4, 6]), (float)(_columnModel.OutputVariables.Mn[4, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[5, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[5, 6]), (float)(_columnModel.OutputVariables.Mn[5, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[6, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[6, 6]), (float)(_columnModel.OutputVariables.Mn[6, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[7, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[7, 6]), (float)(_columnModel.OutputVariables.Mn[7, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[8, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[8, 6]), (float)(_columnModel.OutputVariables.Mn[8, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[9, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[9, 6]), (float)(_columnModel.OutputVariables.Mn[9, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[10, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[10, 6]), (float)(_columnModel.OutputVariables.Mn[10, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[11, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[11, 6]), (float)(_columnModel.OutputVariables.Mn[11, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[12, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[12, 6]), (float)(_columnModel.OutputVariables.Mn[12, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[13, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[13, 6]), (float)(_columnModel.OutputVariables.Mn[13, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[14, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[14, 6]), (float)(_columnModel.OutputVariables.Mn[14, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Mn[15, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Pn[15, 6]), (float)(_columnModel.OutputVariables.Mn[15, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // After this line the model's RotationAngle stays at 90. Any code that reads it
                // after Graph3a returns sees 90, not the value it held before the call.
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.Po), 0);
            }
            else
            {
                //SERIES DE DISEÑO //                                   
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.PhiPn_tension), 0);
                // The design 0 degree run multiplies each coordinate by the Phi entry with the
                // same indices, so a row's moment and axial value share one factor. With Phi[0,0]
                // = 0.65, Mn[0,0] = 120 and Pn[0,0] = 850, the point is (78, 552.5, 0). Rows can
                // carry different factors, so a design curve need not be a uniform scaling of its
                // nominal curve.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[0, 0] * _columnModel.OutputVariables.Mn[0, 0]), (float)(_columnModel.OutputVariables.Phi[0, 0] * _columnModel.OutputVariables.Pn[0, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[1, 0] * _columnModel.OutputVariables.Mn[1, 0]), (float)(_columnModel.OutputVariables.Phi[1, 0] * _columnModel.OutputVariables.Pn[1, 0]), 0);
                // Each product is formed in double and cast to float once. The float rounding
                // therefore applies to Phi·Mn and to Phi·Pn, not to each factor on its own.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[2, 0] * _columnModel.OutputVariables.Mn[2, 0]), (float)(_columnModel.OutputVariables.Phi[2, 0] * _columnModel.OutputVariables.Pn[2, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[3, 0] * _columnModel.OutputVariables.Mn[3, 0]), (float)(_columnModel.OutputVariables.Phi[3, 0] * _columnModel.OutputVariables.Pn[3, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[4, 0] * _columnModel.OutputVariables.Mn[4, 0]), (float)(_columnModel.OutputVariables.Phi[4, 0] * _columnModel.OutputVariables.Pn[4, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[5, 0] * _columnModel.OutputVariables.Mn[5, 0]), (float)(_columnModel.OutputVariables.Phi[5, 0] * _columnModel.OutputVariables.Pn[5, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[6, 0] * _columnModel.OutputVariables.Mn[6, 0]), (float)(_columnModel.OutputVariables.Phi[6, 0] * _columnModel.OutputVariables.Pn[6, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[7, 0] * _columnModel.OutputVariables.Mn[7, 0]), (float)(_columnModel.OutputVariables.Phi[7, 0] * _columnModel.OutputVariables.Pn[7, 0]), 0);
                // A Phi entry of 0 collapses its row to the origin (0, 0, 0), whatever its Mn and
                // Pn. A Phi entry of 1 gives back the nominal point unchanged.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[8, 0] * _columnModel.OutputVariables.Mn[8, 0]), (float)(_columnModel.OutputVariables.Phi[8, 0] * _columnModel.OutputVariables.Pn[8, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[9, 0] * _columnModel.OutputVariables.Mn[9, 0]), (float)(_columnModel.OutputVariables.Phi[9, 0] * _columnModel.OutputVariables.Pn[9, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[10, 0] * _columnModel.OutputVariables.Mn[10, 0]), (float)(_columnModel.OutputVariables.Phi[10, 0] * _columnModel.OutputVariables.Pn[10, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[11, 0] * _columnModel.OutputVariables.Mn[11, 0]), (float)(_columnModel.OutputVariables.Phi[11, 0] * _columnModel.OutputVariables.Pn[11, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[12, 0] * _columnModel.OutputVariables.Mn[12, 0]), (float)(_columnModel.OutputVariables.Phi[12, 0] * _columnModel.OutputVariables.Pn[12, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[13, 0] * _columnModel.OutputVariables.Mn[13, 0]), (float)(_columnModel.OutputVariables.Phi[13, 0] * _columnModel.OutputVariables.Pn[13, 0]), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[14, 0] * _columnModel.OutputVariables.Mn[14, 0]), (float)(_columnModel.OutputVariables.Phi[14, 0] * _columnModel.OutputVariables.Pn[14, 0]), 0);
                // The literal indices fix 16 rows here as well. Phi is read with the same [row,
                // column] pairs as Mn and Pn, so it too must accept indices up to [15, 6].
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[15, 0] * _columnModel.OutputVariables.Mn[15, 0]), (float)(_columnModel.OutputVariables.Phi[15, 0] * _columnModel.OutputVariables.Pn[15, 0]), 0);
                // The design curves end at PhiPo, a field read straight from the model, not worked
                // out here as a Phi entry times Po. The tension end likewise uses PhiPn_tension.
                // So the end points and the array rows get their scaling from different places in
                // OutputVariables.
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.PhiPo), 0);

                // This is the same separator as in the nominal branch. Six NewSerie calls here too
                // mean both modes hand the chart seven runs.
                _mySeriesFactory.NewSerie();

                // The design 15 degree run uses column 1. The angle is put on the model before
                // use, just as in the nominal branch, and the same 15 degree steps are used.
                // Nominal and design surfaces therefore match direction for direction.
                _columnModel.OutputVariables.RotationAngle = 15;
                // The tension end of each design run is PhiPn_tension negated, after the cast to
                // float, the same sign handling as the nominal tension point.
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.PhiPn_tension), 0);
                // Rotated design points apply Phi and the trig factor together: X = Phi·Mn·cos θ,
                // Y = Phi·Pn, Z = Phi·Mn·sin θ. With Phi[0,1] = 0.9, Mn[0,1] = 100 and θ = 15°, X
                // ≈ 86.93 and Z ≈ 23.29. That is the nominal rotated point scaled by 0.9.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[0, 1] * _columnModel.OutputVariables.Mn[0, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[0, 1] * _columnModel.OutputVariables.Pn[0, 1]), (float)(_columnModel.OutputVariables.Phi[0, 1] * _columnModel.OutputVariables.Mn[0, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[1, 1] * _columnModel.OutputVariables.Mn[1, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[1, 1] * _columnModel.OutputVariables.Pn[1, 1]), (float)(_columnModel.OutputVariables.Phi[1, 1] * _columnModel.OutputVariables.Mn[1, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[2, 1] * _columnModel.OutputVariables.Mn[2, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[2, 1] * _columnModel.OutputVariables.Pn[2, 1]), (float)(_columnModel.OutputVariables.Phi[2, 1] * _columnModel.OutputVariables.Mn[2, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[3, 1] * _columnModel.OutputVariables.Mn[3, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[3, 1] * _columnModel.OutputVariables.Pn[3, 1]), (float)(_columnModel.OutputVariables.Phi[3, 1] * _columnModel.OutputVariables.Mn[3, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[4, 1] * _columnModel.OutputVariables.Mn[4, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[4, 1] * _columnModel.OutputVariables.Pn[4, 1]), (float)(_columnModel.OutputVariables.Phi[4, 1] * _columnModel.OutputVariables.Mn[4, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[5, 1] * _columnModel.OutputVariables.Mn[5, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[5, 1] * _columnModel.OutputVariables.Pn[5, 1]), (float)(_columnModel.OutputVariables.Phi[5, 1] * _columnModel.OutputVariables.Mn[5, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[6, 1] * _columnModel.OutputVariables.Mn[6, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[6, 1] * _columnModel.OutputVariables.Pn[6, 1]), (float)(_columnModel.OutputVariables.Phi[6, 1] * _columnModel.OutputVariables.Mn[6, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[7, 1] * _columnModel.OutputVariables.Mn[7, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[7, 1] * _columnModel.OutputVariables.Pn[7, 1]), (float)(_columnModel.OutputVariables.Phi[7, 1] * _columnModel.OutputVariables.Mn[7, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // Phi·Mn·cos θ is worked out left to right in double, then cast once. Changing the
                // order of the three factors would shift the result only in the last bits of the
                // double, far below the precision kept by the float cast.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[8, 1] * _columnModel.OutputVariables.Mn[8, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[8, 1] * _columnModel.OutputVariables.Pn[8, 1]), (float)(_columnModel.OutputVariables.Phi[8, 1] * _columnModel.OutputVariables.Mn[8, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[9, 1] * _columnModel.OutputVariables.Mn[9, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[9, 1] * _columnModel.OutputVariables.Pn[9, 1]), (float)(_columnModel.OutputVariables.Phi[9, 1] * _columnModel.OutputVariables.Mn[9, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[10, 1] * _columnModel.OutputVariables.Mn[10, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[10, 1] * _columnModel.OutputVariables.Pn[10, 1]), (float)(_columnModel.OutputVariables.Phi[10, 1] * _columnModel.OutputVariables.Mn[10, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[11, 1] * _columnModel.OutputVariables.Mn[11, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[11, 1] * _columnModel.OutputVariables.Pn[11, 1]), (float)(_columnModel.OutputVariables.Phi[11, 1] * _columnModel.OutputVariables.Mn[11, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[12, 1] * _columnModel.OutputVariables.Mn[12, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[12, 1] * _columnModel.OutputVariables.Pn[12, 1]), (float)(_columnModel.OutputVariables.Phi[12, 1] * _columnModel.OutputVariables.Mn[12, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[13, 1] * _columnModel.OutputVariables.Mn[13, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[13, 1] * _columnModel.OutputVariables.Pn[13, 1]), (float)(_columnModel.OutputVariables.Phi[13, 1] * _columnModel.OutputVariables.Mn[13, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[14, 1] * _columnModel.OutputVariables.Mn[14, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[14, 1] * _columnModel.OutputVariables.Pn[14, 1]), (float)(_columnModel.OutputVariables.Phi[14, 1] * _columnModel.OutputVariables.Mn[14, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[15, 1] * _columnModel.OutputVariables.Mn[15, 1] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[15, 1] * _columnModel.OutputVariables.Pn[15, 1]), (float)(_columnModel.OutputVariables.Phi[15, 1] * _columnModel.OutputVariables.Mn[15, 1] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // PhiPo is added once per design run, seven times in all. The top of the design
                // surface therefore sits at one height, no matter which Phi entries the rows
                // carry.
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.PhiPo), 0);

                _mySeriesFactory.NewSerie();

                // The design 30 degree run uses column 2. For example, Phi = 0.65, Mn = 200 and Pn
                // = 500 give about (112.58, 325, 65): 0.65·200 = 130, then 130·0.8660 ≈ 112.58 and
                // 130·0.5 = 65.
                _columnModel.OutputVariables.RotationAngle = 30;
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.PhiPn_tension), 0);
                // Within one line, Phi, Mn and Pn are all read with the same [row, column] pair. A
                // row's factor is never taken from another row or another angle.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[0, 2] * _columnModel.OutputVariables.Mn[0, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[0, 2] * _columnModel.OutputVariables.Pn[0, 2]), (float)(_columnModel.OutputVariables.Phi[0, 2] * _columnModel.OutputVariables.Mn[0, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[1, 2] * _columnModel.OutputVariables.Mn[1, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[1, 2] * _columnModel.OutputVariables.Pn[1, 2]), (float)(_columnModel.OutputVariables.Phi[1, 2] * _columnModel.OutputVariables.Mn[1, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[2, 2] * _columnModel.OutputVariables.Mn[2, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[2, 2] * _columnModel.OutputVariables.Pn[2, 2]), (float)(_columnModel.OutputVariables.Phi[2, 2] * _columnModel.OutputVariables.Mn[2, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[3, 2] * _columnModel.OutputVariables.Mn[3, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[3, 2] * _columnModel.OutputVariables.Pn[3, 2]), (float)(_columnModel.OutputVariables.Phi[3, 2] * _columnModel.OutputVariables.Mn[3, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[4, 2] * _columnModel.OutputVariables.Mn[4, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[4, 2] * _columnModel.OutputVariables.Pn[4, 2]), (float)(_columnModel.OutputVariables.Phi[4, 2] * _columnModel.OutputVariables.Mn[4, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[5, 2] * _columnModel.OutputVariables.Mn[5, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[5, 2] * _columnModel.OutputVariables.Pn[5, 2]), (float)(_columnModel.OutputVariables.Phi[5, 2] * _columnModel.OutputVariables.Mn[5, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[6, 2] * _columnModel.OutputVariables.Mn[6, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[6, 2] * _columnModel.OutputVariables.Pn[6, 2]), (float)(_columnModel.OutputVariables.Phi[6, 2] * _columnModel.OutputVariables.Mn[6, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[7, 2] * _columnModel.OutputVariables.Mn[7, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[7, 2] * _columnModel.OutputVariables.Pn[7, 2]), (float)(_columnModel.OutputVariables.Phi[7, 2] * _columnModel.OutputVariables.Mn[7, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[8, 2] * _columnModel.OutputVariables.Mn[8, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[8, 2] * _columnModel.OutputVariables.Pn[8, 2]), (float)(_columnModel.OutputVariables.Phi[8, 2] * _columnModel.OutputVariables.Mn[8, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[9, 2] * _columnModel.OutputVariables.Mn[9, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[9, 2] * _columnModel.OutputVariables.Pn[9, 2]), (float)(_columnModel.OutputVariables.Phi[9, 2] * _columnModel.OutputVariables.Mn[9, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[10, 2] * _columnModel.OutputVariables.Mn[10, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[10, 2] * _columnModel.OutputVariables.Pn[10, 2]), (float)(_columnModel.OutputVariables.Phi[10, 2] * _columnModel.OutputVariables.Mn[10, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[11, 2] * _columnModel.OutputVariables.Mn[11, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[11, 2] * _columnModel.OutputVariables.Pn[11, 2]), (float)(_columnModel.OutputVariables.Phi[11, 2] * _columnModel.OutputVariables.Mn[11, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[12, 2] * _columnModel.OutputVariables.Mn[12, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[12, 2] * _columnModel.OutputVariables.Pn[12, 2]), (float)(_columnModel.OutputVariables.Phi[12, 2] * _columnModel.OutputVariables.Mn[12, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[13, 2] * _columnModel.OutputVariables.Mn[13, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[13, 2] * _columnModel.OutputVariables.Pn[13, 2]), (float)(_columnModel.OutputVariables.Phi[13, 2] * _columnModel.OutputVariables.Mn[13, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[14, 2] * _columnModel.OutputVariables.Mn[14, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[14, 2] * _columnModel.OutputVariables.Pn[14, 2]), (float)(_columnModel.OutputVariables.Phi[14, 2] * _columnModel.OutputVariables.Mn[14, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[15, 2] * _columnModel.OutputVariables.Mn[15, 2] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[15, 2] * _columnModel.OutputVariables.Pn[15, 2]), (float)(_columnModel.OutputVariables.Phi[15, 2] * _columnModel.OutputVariables.Mn[15, 2] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.PhiPo), 0);

                _mySeriesFactory.NewSerie();

                // The design 45 degree run uses column 3. X and Z match for every row, each equal
                // to Phi·Mn·0.7071, so the curve stays on the diagonal plane between the two
                // moment axes.
                _columnModel.OutputVariables.RotationAngle = 45;
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.PhiPn_tension), 0);
                // With Phi[0,3] = 0.75, Mn[0,3] = 160 and Pn[0,3] = 400, the product Phi·Mn = 120
                // gives X = Z ≈ 84.85 and Y = 300.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[0, 3] * _columnModel.OutputVariables.Mn[0, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[0, 3] * _columnModel.OutputVariables.Pn[0, 3]), (float)(_columnModel.OutputVariables.Phi[0, 3] * _columnModel.OutputVariables.Mn[0, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[1, 3] * _columnModel.OutputVariables.Mn[1, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[1, 3] * _columnModel.OutputVariables.Pn[1, 3]), (float)(_columnModel.OutputVariables.Phi[1, 3] * _columnModel.OutputVariables.Mn[1, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[2, 3] * _columnModel.OutputVariables.Mn[2, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[2, 3] * _columnModel.OutputVariables.Pn[2, 3]), (float)(_columnModel.OutputVariables.Phi[2, 3] * _columnModel.OutputVariables.Mn[2, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[3, 3] * _columnModel.OutputVariables.Mn[3, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[3, 3] * _columnModel.OutputVariables.Pn[3, 3]), (float)(_columnModel.OutputVariables.Phi[3, 3] * _columnModel.OutputVariables.Mn[3, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[4, 3] * _columnModel.OutputVariables.Mn[4, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[4, 3] * _columnModel.OutputVariables.Pn[4, 3]), (float)(_columnModel.OutputVariables.Phi[4, 3] * _columnModel.OutputVariables.Mn[4, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[5, 3] * _columnModel.OutputVariables.Mn[5, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[5, 3] * _columnModel.OutputVariables.Pn[5, 3]), (float)(_columnModel.OutputVariables.Phi[5, 3] * _columnModel.OutputVariables.Mn[5, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[6, 3] * _columnModel.OutputVariables.Mn[6, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[6, 3] * _columnModel.OutputVariables.Pn[6, 3]), (float)(_columnModel.OutputVariables.Phi[6, 3] * _columnModel.OutputVariables.Mn[6, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[7, 3] * _columnModel.OutputVariables.Mn[7, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[7, 3] * _columnModel.OutputVariables.Pn[7, 3]), (float)(_columnModel.OutputVariables.Phi[7, 3] * _columnModel.OutputVariables.Mn[7, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[8, 3] * _columnModel.OutputVariables.Mn[8, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[8, 3] * _columnModel.OutputVariables.Pn[8, 3]), (float)(_columnModel.OutputVariables.Phi[8, 3] * _columnModel.OutputVariables.Mn[8, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[9, 3] * _columnModel.OutputVariables.Mn[9, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[9, 3] * _columnModel.OutputVariables.Pn[9, 3]), (float)(_columnModel.OutputVariables.Phi[9, 3] * _columnModel.OutputVariables.Mn[9, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[10, 3] * _columnModel.OutputVariables.Mn[10, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[10, 3] * _columnModel.OutputVariables.Pn[10, 3]), (float)(_columnModel.OutputVariables.Phi[10, 3] * _columnModel.OutputVariables.Mn[10, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[11, 3] * _columnModel.OutputVariables.Mn[11, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[11, 3] * _columnModel.OutputVariables.Pn[11, 3]), (float)(_columnModel.OutputVariables.Phi[11, 3] * _columnModel.OutputVariables.Mn[11, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[12, 3] * _columnModel.OutputVariables.Mn[12, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[12, 3] * _columnModel.OutputVariables.Pn[12, 3]), (float)(_columnModel.OutputVariables.Phi[12, 3] * _columnModel.OutputVariables.Mn[12, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[13, 3] * _columnModel.OutputVariables.Mn[13, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[13, 3] * _columnModel.OutputVariables.Pn[13, 3]), (float)(_columnModel.OutputVariables.Phi[13, 3] * _columnModel.OutputVariables.Mn[13, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[14, 3] * _columnModel.OutputVariables.Mn[14, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[14, 3] * _columnModel.OutputVariables.Pn[14, 3]), (float)(_columnModel.OutputVariables.Phi[14, 3] * _columnModel.OutputVariables.Mn[14, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[15, 3] * _columnModel.OutputVariables.Mn[15, 3] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[15, 3] * _columnModel.OutputVariables.Pn[15, 3]), (float)(_columnModel.OutputVariables.Phi[15, 3] * _columnModel.OutputVariables.Mn[15, 3] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.PhiPo), 0);

                _mySeriesFactory.NewSerie();

                // The design 60 degree run uses column 4. For positive values the Z part is larger
                // than the X part here, because sin 60° ≈ 0.8660 is greater than cos 60° = 0.5.
                _columnModel.OutputVariables.RotationAngle = 60;
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.PhiPn_tension), 0);
                // With Phi[0,4] = 0.7, Mn[0,4] = 100 and Pn[0,4] = 200, the point is about (35,
                // 140, 60.62): Phi·Mn = 70, then 70·0.5 = 35 and 70·0.8660 ≈ 60.62.
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[0, 4] * _columnModel.OutputVariables.Mn[0, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[0, 4] * _columnModel.OutputVariables.Pn[0, 4]), (float)(_columnModel.OutputVariables.Phi[0, 4] * _columnModel.OutputVariables.Mn[0, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[1, 4] * _columnModel.OutputVariables.Mn[1, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[1, 4] * _columnModel.OutputVariables.Pn[1, 4]), (float)(_columnModel.OutputVariables.Phi[1, 4] * _columnModel.OutputVariables.Mn[1, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[2, 4] * _columnModel.OutputVariables.Mn[2, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[2, 4] * _columnModel.OutputVariables.Pn[2, 4]), (float)(_columnModel.OutputVariables.Phi[2, 4] * _columnModel.OutputVariables.Mn[2, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[3, 4] * _columnModel.OutputVariables.Mn[3, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[3, 4] * _columnModel.OutputVariables.Pn[3, 4]), (float)(_columnModel.OutputVariables.Phi[3, 4] * _columnModel.OutputVariables.Mn[3, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[4, 4] * _columnModel.OutputVariables.Mn[4, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[4, 4] * _columnModel.OutputVariables.Pn[4, 4]), (float)(_columnModel.OutputVariables.Phi[4, 4] * _columnModel.OutputVariables.Mn[4, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[5, 4] * _columnModel.OutputVariables.Mn[5, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[5, 4] * _columnModel.OutputVariables.Pn[5, 4]), (float)(_columnModel.OutputVariables.Phi[5, 4] * _columnModel.OutputVariables.Mn[5, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[6, 4] * _columnModel.OutputVariables.Mn[6, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[6, 4] * _columnModel.OutputVariables.Pn[6, 4]), (float)(_columnModel.OutputVariables.Phi[6, 4] * _columnModel.OutputVariables.Mn[6, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[7, 4] * _columnModel.OutputVariables.Mn[7, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[7, 4] * _columnModel.OutputVariables.Pn[7, 4]), (float)(_columnModel.OutputVariables.Phi[7, 4] * _columnModel.OutputVariables.Mn[7, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[8, 4] * _columnModel.OutputVariables.Mn[8, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[8, 4] * _columnModel.OutputVariables.Pn[8, 4]), (float)(_columnModel.OutputVariables.Phi[8, 4] * _columnModel.OutputVariables.Mn[8, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[9, 4] * _columnModel.OutputVariables.Mn[9, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[9, 4] * _columnModel.OutputVariables.Pn[9, 4]), (float)(_columnModel.OutputVariables.Phi[9, 4] * _columnModel.OutputVariables.Mn[9, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[10, 4] * _columnModel.OutputVariables.Mn[10, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[10, 4] * _columnModel.OutputVariables.Pn[10, 4]), (float)(_columnModel.OutputVariables.Phi[10, 4] * _columnModel.OutputVariables.Mn[10, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[11, 4] * _columnModel.OutputVariables.Mn[11, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[11, 4] * _columnModel.OutputVariables.Pn[11, 4]), (float)(_columnModel.OutputVariables.Phi[11, 4] * _columnModel.OutputVariables.Mn[11, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[12, 4] * _columnModel.OutputVariables.Mn[12, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[12, 4] * _columnModel.OutputVariables.Pn[12, 4]), (float)(_columnModel.OutputVariables.Phi[12, 4] * _columnModel.OutputVariables.Mn[12, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[13, 4] * _columnModel.OutputVariables.Mn[13, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[13, 4] * _columnModel.OutputVariables.Pn[13, 4]), (float)(_columnModel.OutputVariables.Phi[13, 4] * _columnModel.OutputVariables.Mn[13, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[14, 4] * _columnModel.OutputVariables.Mn[14, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[14, 4] * _columnModel.OutputVariables.Pn[14, 4]), (float)(_columnModel.OutputVariables.Phi[14, 4] * _columnModel.OutputVariables.Mn[14, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[15, 4] * _columnModel.OutputVariables.Mn[15, 4] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[15, 4] * _columnModel.OutputVariables.Pn[15, 4]), (float)(_columnModel.OutputVariables.Phi[15, 4] * _columnModel.OutputVariables.Mn[15, 4] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.PhiPo), 0);

                _mySeriesFactory.NewSerie();

                // The design 75 degree run uses column 5, with cos ≈ 0.2588 and sin ≈ 0.9659. The
                // curve lies closer to the Z–Y plane than to the X–Y plane.
                _columnModel.OutputVariables.RotationAngle = 75;
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.PhiPn_tension), 0);
                // With Phi[0,5] = 0.8 and Mn[0,5] = 250, Phi·Mn = 200, which gives X ≈ 51.76 and Z
                // ≈ 193.19. Y is 0.8 times Pn[0,5].
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[0, 5] * _columnModel.OutputVariables.Mn[0, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[0, 5] * _columnModel.OutputVariables.Pn[0, 5]), (float)(_columnModel.OutputVariables.Phi[0, 5] * _columnModel.OutputVariables.Mn[0, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[1, 5] * _columnModel.OutputVariables.Mn[1, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[1, 5] * _columnModel.OutputVariables.Pn[1, 5]), (float)(_columnModel.OutputVariables.Phi[1, 5] * _columnModel.OutputVariables.Mn[1, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[2, 5] * _columnModel.OutputVariables.Mn[2, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[2, 5] * _columnModel.OutputVariables.Pn[2, 5]), (float)(_columnModel.OutputVariables.Phi[2, 5] * _columnModel.OutputVariables.Mn[2, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[3, 5] * _columnModel.OutputVariables.Mn[3, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[3, 5] * _columnModel.OutputVariables.Pn[3, 5]), (float)(_columnModel.OutputVariables.Phi[3, 5] * _columnModel.OutputVariables.Mn[3, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[4, 5] * _columnModel.OutputVariables.Mn[4, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[4, 5] * _columnModel.OutputVariables.Pn[4, 5]), (float)(_columnModel.OutputVariables.Phi[4, 5] * _columnModel.OutputVariables.Mn[4, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[5, 5] * _columnModel.OutputVariables.Mn[5, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[5, 5] * _columnModel.OutputVariables.Pn[5, 5]), (float)(_columnModel.OutputVariables.Phi[5, 5] * _columnModel.OutputVariables.Mn[5, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[6, 5] * _columnModel.OutputVariables.Mn[6, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[6, 5] * _columnModel.OutputVariables.Pn[6, 5]), (float)(_columnModel.OutputVariables.Phi[6, 5] * _columnModel.OutputVariables.Mn[6, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[7, 5] * _columnModel.OutputVariables.Mn[7, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[7, 5] * _columnModel.OutputVariables.Pn[7, 5]), (float)(_columnModel.OutputVariables.Phi[7, 5] * _columnModel.OutputVariables.Mn[7, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[8, 5] * _columnModel.OutputVariables.Mn[8, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[8, 5] * _columnModel.OutputVariables.Pn[8, 5]), (float)(_columnModel.OutputVariables.Phi[8, 5] * _columnModel.OutputVariables.Mn[8, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[9, 5] * _columnModel.OutputVariables.Mn[9, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[9, 5] * _columnModel.OutputVariables.Pn[9, 5]), (float)(_columnModel.OutputVariables.Phi[9, 5] * _columnModel.OutputVariables.Mn[9, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[10, 5] * _columnModel.OutputVariables.Mn[10, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[10, 5] * _columnModel.OutputVariables.Pn[10, 5]), (float)(_columnModel.OutputVariables.Phi[10, 5] * _columnModel.OutputVariables.Mn[10, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[11, 5] * _columnModel.OutputVariables.Mn[11, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[11, 5] * _columnModel.OutputVariables.Pn[11, 5]), (float)(_columnModel.OutputVariables.Phi[11, 5] * _columnModel.OutputVariables.Mn[11, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[12, 5] * _columnModel.OutputVariables.Mn[12, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[12, 5] * _columnModel.OutputVariables.Pn[12, 5]), (float)(_columnModel.OutputVariables.Phi[12, 5] * _columnModel.OutputVariables.Mn[12, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[13, 5] * _columnModel.OutputVariables.Mn[13, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[13, 5] * _columnModel.OutputVariables.Pn[13, 5]), (float)(_columnModel.OutputVariables.Phi[13, 5] * _columnModel.OutputVariables.Mn[13, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[14, 5] * _columnModel.OutputVariables.Mn[14, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[14, 5] * _columnModel.OutputVariables.Pn[14, 5]), (float)(_columnModel.OutputVariables.Phi[14, 5] * _columnModel.OutputVariables.Mn[14, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[15, 5] * _columnModel.OutputVariables.Mn[15, 5] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[15, 5] * _columnModel.OutputVariables.Pn[15, 5]), (float)(_columnModel.OutputVariables.Phi[15, 5] * _columnModel.OutputVariables.Mn[15, 5] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.PhiPo), 0);

                _mySeriesFactory.NewSerie();

                // The design 90 degree run uses column 6. As in the nominal branch, cos 90° in
                // double leaves X a tiny nonzero value, about 5.5e-15 when Phi·Mn = 90, while Z
                // equals Phi·Mn.
                _columnModel.OutputVariables.RotationAngle = 90;
                _mySeriesFactory.AddPoint(0, -((float)_columnModel.OutputVariables.PhiPn_tension), 0);
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[0, 6] * _columnModel.OutputVariables.Mn[0, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[0, 6] * _columnModel.OutputVariables.Pn[0, 6]), (float)(_columnModel.OutputVariables.Phi[0, 6] * _columnModel.OutputVariables.Mn[0, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[1, 6] * _columnModel.OutputVariables.Mn[1, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[1, 6] * _columnModel.OutputVariables.Pn[1, 6]), (float)(_columnModel.OutputVariables.Phi[1, 6] * _columnModel.OutputVariables.Mn[1, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[2, 6] * _columnModel.OutputVariables.Mn[2, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[2, 6] * _columnModel.OutputVariables.Pn[2, 6]), (float)(_columnModel.OutputVariables.Phi[2, 6] * _columnModel.OutputVariables.Mn[2, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[3, 6] * _columnModel.OutputVariables.Mn[3, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[3, 6] * _columnModel.OutputVariables.Pn[3, 6]), (float)(_columnModel.OutputVariables.Phi[3, 6] * _columnModel.OutputVariables.Mn[3, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[4, 6] * _columnModel.OutputVariables.Mn[4, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[4, 6] * _columnModel.OutputVariables.Pn[4, 6]), (float)(_columnModel.OutputVariables.Phi[4, 6] * _columnModel.OutputVariables.Mn[4, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[5, 6] * _columnModel.OutputVariables.Mn[5, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[5, 6] * _columnModel.OutputVariables.Pn[5, 6]), (float)(_columnModel.OutputVariables.Phi[5, 6] * _columnModel.OutputVariables.Mn[5, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[6, 6] * _columnModel.OutputVariables.Mn[6, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[6, 6] * _columnModel.OutputVariables.Pn[6, 6]), (float)(_columnModel.OutputVariables.Phi[6, 6] * _columnModel.OutputVariables.Mn[6, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[7, 6] * _columnModel.OutputVariables.Mn[7, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[7, 6] * _columnModel.OutputVariables.Pn[7, 6]), (float)(_columnModel.OutputVariables.Phi[7, 6] * _columnModel.OutputVariables.Mn[7, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[8, 6] * _columnModel.OutputVariables.Mn[8, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[8, 6] * _columnModel.OutputVariables.Pn[8, 6]), (float)(_columnModel.OutputVariables.Phi[8, 6] * _columnModel.OutputVariables.Mn[8, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[9, 6] * _columnModel.OutputVariables.Mn[9, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[9, 6] * _columnModel.OutputVariables.Pn[9, 6]), (float)(_columnModel.OutputVariables.Phi[9, 6] * _columnModel.OutputVariables.Mn[9, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[10, 6] * _columnModel.OutputVariables.Mn[10, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[10, 6] * _columnModel.OutputVariables.Pn[10, 6]), (float)(_columnModel.OutputVariables.Phi[10, 6] * _columnModel.OutputVariables.Mn[10, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[11, 6] * _columnModel.OutputVariables.Mn[11, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[11, 6] * _columnModel.OutputVariables.Pn[11, 6]), (float)(_columnModel.OutputVariables.Phi[11, 6] * _columnModel.OutputVariables.Mn[11, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[12, 6] * _columnModel.OutputVariables.Mn[12, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[12, 6] * _columnModel.OutputVariables.Pn[12, 6]), (float)(_columnModel.OutputVariables.Phi[12, 6] * _columnModel.OutputVariables.Mn[12, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[13, 6] * _columnModel.OutputVariables.Mn[13, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[13, 6] * _columnModel.OutputVariables.Pn[13, 6]), (float)(_columnModel.OutputVariables.Phi[13, 6] * _columnModel.OutputVariables.Mn[13, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[14, 6] * _columnModel.OutputVariables.Mn[14, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[14, 6] * _columnModel.OutputVariables.Pn[14, 6]), (float)(_columnModel.OutputVariables.Phi[14, 6] * _columnModel.OutputVariables.Mn[14, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // Row 15 of column 6 is the last array read in the whole method. If this line
                // runs, Phi, Mn and Pn have all accepted the index [15, 6].
                _mySeriesFactory.AddPoint((float)(_columnModel.OutputVariables.Phi[15, 6] * _columnModel.OutputVariables.Mn[15, 6] * Math.Cos(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)), (float)(_columnModel.OutputVariables.Phi[15, 6] * _columnModel.OutputVariables.Pn[15, 6]), (float)(_columnModel.OutputVariables.Phi[15, 6] * _columnModel.OutputVariables.Mn[15, 6] * Math.Sin(_columnModel.OutputVariables.RotationAngle * Math.PI / 180)));
                // No NewSerie follows this final PhiPo point. The seventh run of 18 is followed
                // directly by ApplyTo, the same as at the end of the nominal branch.
                _mySeriesFactory.AddPoint(0, (float)(_columnModel.OutputVariables.PhiPo), 0);
            }
            
            // ApplyTo runs once, after either branch has added all 126 points. It is the only
            // place in this method where the factory and the chart are joined.
            _mySeriesFactory.ApplyTo(chart);
            // The order is apply, then refresh, then read. This makes the Image read below come
            // after the chart has been given both the settings and the points from this call.
            chart.RefreshChart();            

            // The returned Image is whatever the chart's Image property holds at this moment. The
            // method does no copying or disposing of its own, so whether later use of the same
            // chart changes that object depends on the chart library.
            return chart.Image;
        }        
    }
}
