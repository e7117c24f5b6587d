/*
 * Holds the drawing and analysis state for wall openings: vertex lists for openings, jambs and
 * lintels, the shape being drawn or dragged, and fixed-size numeric arrays kept per lintel and per
 * jamb. The class has no behaviour of its own, so other code fills and reads these members. Every
 * lintel and jamb array has a first dimension of 4, so one slot index must be used in step across
 * all of them. Within each group the second dimensions of 7 and 14 are shared across several
 * arrays.
 */
using System.Collections.Generic;
using System.Drawing;
using System.Windows.Forms;

namespace WallManager.Models
{
    public class Openings
    {
        /// <summary>
        /// Each inner list holds one shape's vertices. All three outer lists start empty rather
        /// than null, so callers can add to them without a null check.
        /// </summary>
        public List<List<Point>> Polygons { get; set; } = new List<List<Point>>();
        public List<List<Point>> Jambs { get; set; } = new List<List<Point>>();
        public List<List<Point>> Lintels { get; set; } = new List<List<Point>>();
        /// <summary>
        /// This is a public field rather than a property, and it has no initializer, so it is null
        /// until assigned.
        /// </summary>
        public string StoryOpenings;

        /// <summary>
        /// A two-slot array, with both entries 0 until set.
        /// </summary>
        public int[] OpeningType { get; set; } = new int[2];
        /// <summary>
        /// NewPolygon, MovingPolygon, NewJamb and NewLintel have no initializer and start null, so
        /// readers must check before use.
        /// </summary>
        public List<Point> NewPolygon { get; set; }
        public Rectangle NewRectangle { get; set; }
        public Point NewPoint { get; set; }
        public List<Point> MovingPolygon { get; set; }
        /// <summary>
        /// MovingPoint starts at -1, which no list index can equal, so until a real index is stored
        /// it cannot select a vertex.
        /// </summary>
        public int MovingPoint { get; set; } = -1;
        public int OffsetX { get; set; }
        public int OffsetY { get; set; }
        public Rectangle MovingRectangle { get; set; }
        public int X0 { get; set; }
        public int Y0 { get; set; }
        public int X1 { get; set; }
        public int Y1 { get; set; }
        /// <summary>
        /// The default opening is 16 by 16, and AspectRatio's default of 1 equals 16/16. Changing
        /// one of these defaults without the others leaves them out of step.
        /// </summary>
        public double OpeningHeight { get; set; } = 16;
        public double OpeningWidth { get; set; } = 16;
        public double AspectRatio { get; set; } = 1;
        public List<Point> NewJamb { get; set; }
        public List<Point> NewLintel { get; set; }
        /// <summary>
        /// Every lintel array below has a first dimension of 4, so indices 0 to 3 select the same
        /// slot in each, and index 4 throws IndexOutOfRangeException.
        /// </summary>
        public int[] LintelThick { get; set; } = new int[4];
        public int[] LintelHeight { get; set; } = new int[4];
        public int[] LintelBarCount { get; set; } = new int[4];
        public string[] LintelBarSize { get; set; } = new string[4];
        public double[] LintelSpan { get; set; } = new double[4];
        public string[] LintelArching { get; set; } = new string[4];
        public double[] LintelSelfweight { get; set; } = new double[4];
        public double[] LintelWallweight { get; set; } = new double[4];
        /// <summary>
        /// These arrays have a second dimension of 7, but the _wu, _Mu and _MuRatio arrays have 14.
        /// A loop bound taken from one set would overrun or cut short the other.
        /// </summary>
        public double[,] LintelSuperimposed { get; set; } = new double[4, 7];
        public double[,] LintelLateralLoad { get; set; } = new double[4, 7];
        public double[,] LintelLateralReaction { get; set; } = new double[4, 7];
        public double[,] LintelGravity_wu { get; set; } = new double[4, 14];
        public double[,] LintelGravity_Mu { get; set; } = new double[4, 14];
        public double[,] LintelLateral_wu { get; set; } = new double[4, 14];
        public double[,] LintelLateral_Mu { get; set; } = new double[4, 14];
        public double[] LintelGravityAs { get; set; } = new double[4];
        public double[] LintelGravityPhiMn { get; set; } = new double[4];
        public double[] LintelLateralAs { get; set; } = new double[4];
        public double[] LintelLateralPhiMn { get; set; } = new double[4];
        public int[] LintelGravity_MuIndex { get; set; } = new int[4];
        public int[] LintelLateral_MuIndex { get; set; } = new int[4];
        public double[,] LintelGravity_MuRatio { get; set; } = new double[4, 14];
        public double[,] LintelLateral_MuRatio { get; set; } = new double[4, 14];
        /// <summary>
        /// The jamb arrays use the same 4-slot first dimension as the lintel arrays.
        /// </summary>
        public int[] JambThick { get; set; } = new int[4];
        public int[] JambWidth { get; set; } = new int[4];
        public int[] JambCells { get; set; } = new int[4];
        public string[] JambMaterial { get; set; } = new string[4];
        public int[] JambBarCount { get; set; } = new int[4];
        public string[] JambBarSize { get; set; } = new string[4];
        public double[] JambSpan { get; set; } = new double[4];
        public double[,] JambUniformLoad { get; set; } = new double[4, 7];
        public double[,] JambPartialLoad { get; set; } = new double[4, 7];
        /// <summary>
        /// This array has three dimensions, 4 by 2 by 7, so it holds 56 values.
        /// </summary>
        public double[,,] JambConcentratedLoad { get; set; } = new double[4, 2, 7];
        public int HitPoint { get; set; }
        public int HitPoint2 { get; set; }
        public int LintelIndex { get; set; }
        public int JambIndex { get; set; }
        public int JambIndex2 { get; set; }
        public double[,] JambLateral_M { get; set; } = new double[4, 7];
        public double[,] JambLateral_Mu { get; set; } = new double[4, 14];
        public int[] JambLateral_MuIndex { get; set; } = new int[4];
        public double[] JambLateralAs { get; set; } = new double[4];
        public double[] JambLateralPhiMn { get; set; } = new double[4];
        public double[,] JambLateral_MuRatio { get; set; } = new double[4, 14];
        private Pen Pen1 { get; set; } = new Pen(Color.Red, 2);
        public Cursor AddPointCursor { get; set; }

        /// <summary>
        /// These constants are implicitly static and are read as Openings.GridGap and so on.
        /// Object_radius squared is 3*3 = 9, which equals Over_dist_squared, so comparing a squared
        /// distance with it matches a distance test against the radius without taking a square
        /// root.
        /// </summary>
        public const int GridGap = 8;
        public const int Object_radius = 3;
        public const int Over_dist_squared = 9;
    }
}
