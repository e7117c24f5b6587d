/*
 * Draws fixed schematic sketches of a plate, hangers and a wall onto new bitmaps with GDI+, and
 * paints the model's stored images onto the form's panels. Each graph method follows the same
 * sequence: create a bitmap and its Graphics, build small GraphicsPath shapes in local
 * coordinates, and stamp them repeatedly by stacking translate and rotate transforms. It then adds
 * dimension lines and labels, releases the Graphics and returns the bitmap to its caller. Graph9a,
 * Graph9b and Graph10 use only fixed pixel geometry, not model values. Render replaces ten images
 * in _wallModel.GraphImages by calling the graph builders, then copies those images onto panel
 * surfaces obtained with CreateGraphics.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using WallManager.Models;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Builds a 150 by 370 side view of a tall plate with two brackets, each loaded by a
        /// downward arrow, plus a column of horizontal wind arrows and an eccentricity dimension
        /// above the top bracket; the caller owns the returned bitmap.
        /// </summary>
        private Image Graph9b()
        {
            // leftSpace is both the plate's top y and the arrow tip's y, and bottomSpace is the
            // plate's bottom y, so the plate spans y 20 to 350 and x 50 to 57.
            int leftSpace = 20;
            int bottomSpace = 350;
            // The format is 24-bit RGB with no alpha channel; Clear below gives every pixel its
            // background colour before anything is drawn.
            Image img = new Bitmap(150, 370, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // All drawing goes through g, whose transform is changed and reset several times, so
            // the order of the calls below decides where each shape lands.
            Graphics g = Graphics.FromImage(img);
            g.Clear(Color.WhiteSmoke);
            Pen p1 = new Pen(Color.Black, 1);
            Pen p2 = new Pen(Color.Black, 2);
            Pen p3 = new Pen(Color.Black, 3);
            Pen p4 = new Pen(Color.Blue, 3);
            Pen p5 = new Pen(Color.Red, 2);
            Font smallFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            //objects
            Rectangle plate = new Rectangle(50, leftSpace, 7, bottomSpace - leftSpace);
            // The base block sits directly under the plate, at x 35 to 73 and y 350 to 360.
            Rectangle bottomBase = new Rectangle(plate.Left - 15, plate.Bottom, 38, 10);
            // topBase is never drawn. Only its Right edge, 47, feeds the dimension lines below,
            // where 47 - 7 = 40 matches the bracket's outer edge at plate.Left - 10.
            Rectangle topBase = new Rectangle(plate.Left - 70, plate.Top + 10, 67, 20);
            // Closed bracket outline in absolute pixels, (50,50), (40,50), (40,55), (50,60) and
            // back to the start, so it projects 10 px left of the plate just below its top.
            Point[] dPoints = { new Point(plate.Left, plate.Top + 30), new Point(plate.Left - 10, plate.Top + 30), new Point(plate.Left - 10, plate.Top + 35), new Point(plate.Left, plate.Top + 40), new Point(plate.Left, plate.Top + 30) };
            // There is one type per point: the first starts the figure and the rest are straight
            // segments, so both arrays must keep the same length.
            Byte[] dTypes = { (byte)System.Drawing.Drawing2D.PathPointType.Start, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line };
            System.Drawing.Drawing2D.GraphicsPath dirView = new System.Drawing.Drawing2D.GraphicsPath(dPoints, dTypes);

            // The arrow is one open stroke. Its head arms at (29,12) and (41,12) meet at the tip
            // (35,20), then the shaft runs up to (35,-10), so untransformed it points down with
            // its tip at y = leftSpace.
            Point[] arrowPoints = { new Point(29, leftSpace - 8), new Point(35, leftSpace), new Point(41, leftSpace - 8), new Point(35, leftSpace), new Point(35, leftSpace - 30) };
            Byte[] arrowTypes = { (byte)System.Drawing.Drawing2D.PathPointType.Start, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line };
            // This single path is reused for all 19 arrows in the image, two loads and seventeen
            // wind arrows, by moving and rotating the drawing frame.
            System.Drawing.Drawing2D.GraphicsPath arrow = new System.Drawing.Drawing2D.GraphicsPath(arrowPoints, arrowTypes);

            // Closed triangle sharing the arrow's tip (35,20), with a 16 px base at y 12; it is
            // filled as a marker.
            Point[] referencePoints = { new Point(27, leftSpace - 8), new Point(35, leftSpace), new Point(43, leftSpace - 8), new Point(27, leftSpace - 8) };
            Byte[] referenceTypes = { (byte)System.Drawing.Drawing2D.PathPointType.Start, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line };
            System.Drawing.Drawing2D.GraphicsPath reference = new System.Drawing.Drawing2D.GraphicsPath(referencePoints, referenceTypes);

            //plate
            g.FillRectangle(sandyBrush, plate); g.DrawRectangle(p1, plate);

            //base of plate
            g.FillRectangle(sandyBrush, bottomBase); g.DrawRectangle(p1, bottomBase);

            //bracket at top of plate
            g.FillPath(sandyBrush, dirView); g.DrawPath(p1, dirView);

            //load arrow
            g.TranslateTransform(7, 29);
            // With the offset (7,29) the tip lands at (42,49), one pixel above the bracket's top
            // at y 50 and between its x 40 and 50.
            g.DrawPath(p5, arrow);

            //reference
            g.TranslateTransform(70, leftSpace - 33);
            // Translate and rotate calls prepend by default, so each acts in the frame of the
            // earlier ones: a point is rotated 90 degrees, then shifted by the summed offset
            // (77,16). The tip (35,20) becomes (-20,35) and then (57,51), the plate's right edge,
            // while the base moves to x 65, so the triangle points left at the plate.
            g.RotateTransform(90);
            g.FillPath(lightBlueBrush, reference); g.DrawPath(p1, reference);
            // Without this reset, the 140 px shift for the second bracket would add to the offsets
            // and rotation above.
            g.ResetTransform();

            //bracket 2
            g.TranslateTransform(0, 140);
            // The same bracket shape is moved 140 px down, to y 190 to 200.
            g.FillPath(sandyBrush, dirView); g.DrawPath(p1, dirView);

            //load arrow 2
            g.TranslateTransform(7, 29);
            // The offsets add up to (7,169), putting this tip at (42,189), again just above its
            // bracket.
            g.DrawPath(p5, arrow);

            //reference2
            g.TranslateTransform(70, leftSpace - 33);
            // The summed shift (77,156) with the same rotation puts this marker's tip at (57,191),
            // on the plate edge beside the second bracket.
            g.RotateTransform(90);
            g.FillPath(lightBlueBrush, reference); g.DrawPath(p1, reference);
            g.ResetTransform();


            //wind pressure
            g.RotateTransform(-90);
            // Combined with the -90 rotation, a local point (x,y) ends at (y + 90, 380 - x). The
            // arrow tip (35,20) therefore lands at (110,345) and the shaft end at (80,345), giving
            // a horizontal arrow whose head is at x 110, beside the plate's bottom.
            g.TranslateTransform(-bottomSpace - 30, 90);
            g.DrawPath(p5, arrow);
            // A step of 20 in local x moves the next arrow 20 px up on screen after the rotation.
            // Seventeen arrows are drawn, at y 345, 325 and so on down to 25, covering the plate's
            // 20 to 350 span.
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, arrow);
            // Clears the rotation so the dimension lines and text below use plain pixel
            // coordinates.
            g.ResetTransform();

            //dimensions
            g.DrawLine(p1, topBase.Right - 7, plate.Top - 5, topBase.Right - 7, plate.Top - 5 - 10);
            // The tick above stands at x 40, the bracket's outer edge, and this one at x 53, the
            // plate centre (50 + 7 / 2 in integer division); both run from y 15 up to 5. The next
            // line joins them at y 10, overshooting each by 5 px, and the two short diagonals
            // cross it at the ticks.
            g.DrawLine(p1, plate.Left + plate.Width / 2, plate.Top - 5, plate.Left + plate.Width / 2, plate.Top - 5 - 10);
            g.DrawLine(p1, topBase.Right - 7 - 5, plate.Top - 5 - 5, plate.Left + plate.Width / 2 + 5, plate.Top - 5 - 5);
            g.DrawLine(p1, topBase.Right - 7 - 3, plate.Top - 5 - 5 + 3, topBase.Right - 7 + 3, plate.Top - 5 - 5 - 3);
            g.DrawLine(p1, plate.Left + plate.Width / 2 - 3, plate.Top - 5 - 5 + 3, plate.Left + plate.Width / 2 + 3, plate.Top - 5 - 5 - 3);

            //dimension text
            g.DrawString("P, w", smallFont, Brushes.Red, 5, 25);
            // This label sits 140 px below the first one at (5,25), matching the shift of the
            // second bracket and its load arrow.
            g.DrawString("P, w", smallFont, Brushes.Red, 5, 165);
            // Starts at x 62, just right of the plate, level with the dimension line at y 10.
            g.DrawString("Eccentricity", smallFont, Brushes.Black, plate.Right + 5, -2);
            // After the -90 rotation the text origin (-220,120) maps to screen (120,220), so the
            // label reads upward just beyond the wind arrow heads at x 110.
            g.RotateTransform(-90);
            g.DrawString("Wind Pressure", smallFont, Brushes.Red, -220, 120);
            g.ResetTransform();

            // Releasing the Graphics leaves the bitmap it drew on intact, and that bitmap is
            // returned.
            g.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            smallFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();

            return img;
        }
        /// <summary>
        /// Builds a 260 by 160 elevation of a wall strip carrying four equally spaced downward
        /// loads P, with break symbols at both ends and on the bottom edge and a spacing dimension
        /// between two loads; the caller owns the returned bitmap.
        /// </summary>
        private Image Graph9a()
        {
            int leftSpace = 20;
            // bottomSpace - leftSpace sets the wall height to 80, so the wall covers x 10 to 250
            // and y 70 to 150.
            int bottomSpace = 100;
            Image img = new Bitmap(260, 160, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(img);
            g.Clear(Color.WhiteSmoke);
            Pen p1 = new Pen(Color.Black, 1);
            Pen p2 = new Pen(Color.Black, 2);
            Pen p3 = new Pen(Color.Black, 3);
            Pen p4 = new Pen(Color.Blue, 3);
            Pen p5 = new Pen(Color.Red, 2);
            Font smallFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            //objects
            Rectangle wall = new Rectangle(10, 70, 240, bottomSpace - leftSpace);
            // Vertical break line at the wall's left edge running from y 63 to 157, 7 px past the
            // top and bottom. At mid-height it zigzags: down to y 107, out to (3,110), across to
            // (17,110), then back to (10,113).
            Point[] wallAssembly = { new Point(wall.Left, wall.Top - 7), new Point(wall.Left, wall.Top + wall.Height / 2 - 3), new Point(wall.Left - 7, wall.Top + wall.Height / 2), new Point(wall.Left + 7, wall.Top + wall.Height / 2), new Point(wall.Left, wall.Top + wall.Height / 2 + 3), new Point(wall.Left, wall.Bottom + 7) };

            Byte[] wallAssemblyTypes = { (byte)System.Drawing.Drawing2D.PathPointType.Start, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line };
            System.Drawing.Drawing2D.GraphicsPath wallPath = new System.Drawing.Drawing2D.GraphicsPath(wallAssembly, wallAssemblyTypes);

            // Same arrow shape as in Graph9b: the tip is at (35,20) and the shaft runs up to y
            // -10.
            Point[] arrowPoints = { new Point(29, leftSpace - 8), new Point(35, leftSpace), new Point(41, leftSpace - 8), new Point(35, leftSpace), new Point(35, leftSpace - 30) };
            Byte[] arrowTypes = { (byte)System.Drawing.Drawing2D.PathPointType.Start, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line };
            System.Drawing.Drawing2D.GraphicsPath arrow = new System.Drawing.Drawing2D.GraphicsPath(arrowPoints, arrowTypes);

            // The fill has no outline. Its edges are drawn separately as two break lines, a broken
            // bottom edge and a plain top edge.
            g.FillRectangle(sandyBrush, wall);
            g.DrawPath(p1, wallPath);
            // Shifting by the wall width, 240, moves the same break line from x 10 to x 250, the
            // right edge.
            g.TranslateTransform(wall.Width, 0);
            g.DrawPath(p1, wallPath);
            // The reset keeps the 240 px shift off the edge lines below.
            g.ResetTransform();


            // The bottom edge breaks at the middle, 10 + 240 / 2 = 130. It runs to x 127, rises to
            // (130,143), drops to (130,157), returns to (133,150) and continues to x 250.
            g.DrawLine(p1, wall.Left, wall.Bottom, wall.Left + wall.Width / 2 - 3, wall.Bottom);
            g.DrawLine(p1, wall.Left + wall.Width / 2 - 3, wall.Bottom, wall.Left + wall.Width / 2, wall.Bottom - 7);
            g.DrawLine(p1, wall.Left + wall.Width / 2, wall.Bottom - 7, wall.Left + wall.Width / 2, wall.Bottom + 7);
            g.DrawLine(p1, wall.Left + wall.Width / 2 + 3, wall.Bottom, wall.Left + wall.Width / 2, wall.Bottom + 7);
            g.DrawLine(p1, wall.Left + wall.Width / 2 + 3, wall.Bottom, wall.Right, wall.Bottom);

            g.DrawLine(p1, wall.Left, wall.Top, wall.Right, wall.Top);
            // The first tip lands at (40,68), 2 px above the wall's top at y 70. Each 60 px step
            // then gives tips at x 40, 100, 160 and 220.
            g.TranslateTransform(5, 48);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(60, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(60, 0);
            g.DrawPath(p5, arrow);
            g.TranslateTransform(60, 0);
            g.DrawPath(p5, arrow);
            // The reset makes the dimension lines below use absolute pixels.
            g.ResetTransform();

            // The spacing dimension spans the second and third load shafts at x 100 and 160, 60 px
            // apart like the arrow step. Its ticks run from y 30 to 15, and the joining line sits
            // at y 20.
            g.DrawLine(p1, 100, wall.Top - 40, 100, wall.Top - 40 - 15);
            g.DrawLine(p1, 160, wall.Top - 40, 160, wall.Top - 40 - 15);
            g.DrawLine(p1, 95, wall.Top - 40 - 10, 165, wall.Top - 40 - 10);
            g.DrawLine(p1, 97, wall.Top - 40 - 10 + 3, 103, wall.Top - 40 - 10 - 3);
            g.DrawLine(p1, 157, wall.Top - 40 - 10 + 3, 163, wall.Top - 40 - 10 - 3);

            // Each P label sits 17 px left of its arrow shaft at x 40, 100, 160 and 220.
            g.DrawString("P", smallFont, Brushes.Red, 23, 35);
            g.DrawString("P", smallFont, Brushes.Red, 83, 35);
            g.DrawString("P", smallFont, Brushes.Red, 143, 35);
            g.DrawString("P", smallFont, Brushes.Red, 203, 35);
            // wall.Top - 65 = 5 puts this text above the dimension line, and "Wall" goes at y 110,
            // the wall's mid-height.
            g.DrawString("Spacing", smallFont, Brushes.Black, 108, wall.Top - 40 - 25);
            g.DrawString("Wall", smallFont, Brushes.Black, 115, wall.Top + 40);

            g.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            smallFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();

            return img;
        }

        /// <summary>
        /// Builds a 33 by 60 icon of a plate with a side hook loaded by a downward arrow, with ten
        /// horizontal wind arrows and a marker at hook level, on the system ControlLight
        /// background; the caller owns the bitmap.
        /// </summary>
        private Image Graph10()
        {
            // Only the plate's top, y 3, comes from leftSpace. The plate spans x 10 to 14 and y 3
            // to 53.
            int leftSpace = 3;
            Image img = new Bitmap(33, 60, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(img);
            g.Clear(SystemColors.ControlLight);
            Pen p1 = new Pen(Color.Black, 1);
            Pen p2 = new Pen(Color.Black, 2);
            Pen p3 = new Pen(Color.Black, 3);
            Pen p4 = new Pen(Color.Blue, 3);
            Pen p5 = new Pen(Color.Red, 1);
            Font smallFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            //objects
            Rectangle plate = new Rectangle(10, leftSpace, 4, 50);
            // The base block under the plate covers x 5 to 18 and y 53 to 58.
            Rectangle reference = new Rectangle(plate.Left - 5, plate.Bottom, 13, 5);
            // reference_hanger is never drawn; only its Bottom, 3 + 7 = 10, is used, as the hook's
            // top y.
            Rectangle reference_hanger = new Rectangle(plate.Left - 10, plate.Top, 10, 7);
            // A single outline covers both plate and hook. It goes down the right side, back up
            // the left side to y 15, out to x 6 at y 12 and 10, and back to the plate at y 10, so
            // the hook projects 4 px left between y 10 and 15.
            Point[] plate_hanger = { new Point(plate.Left, plate.Top), new Point(plate.Right, plate.Top), new Point(plate.Right, plate.Bottom), new Point(plate.Left, plate.Bottom), new Point(plate.Left, plate.Top + 12), new Point(plate.Left - 4, plate.Top + 9), new Point(plate.Left - 4, plate.Top + 7),
            new Point(plate.Left, plate.Top + 7), new Point(plate.Left, plate.Top)};

            // There are nine types for the nine points: the first starts the figure and the others
            // are lines.
            Byte[] hanger_types = { (byte)System.Drawing.Drawing2D.PathPointType.Start, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line,
            (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line}; System.Drawing.Drawing2D.GraphicsPath hangerPath = new System.Drawing.Drawing2D.GraphicsPath(plate_hanger, hanger_types);

            //plate with hanger
            g.FillPath(sandyBrush, hangerPath); g.DrawPath(p1, hangerPath);

            //base of plate
            g.FillRectangle(sandyBrush, reference); g.DrawRectangle(p1, reference);

            //arrow
            Point[] arrowPoints = { new Point(plate.Left - 4 - 2, reference_hanger.Bottom - 3), new Point(plate.Left - 4, reference_hanger.Bottom), new Point(plate.Left - 4 + 2,
            reference_hanger.Bottom - 3), new Point(plate.Left - 4, reference_hanger.Bottom), new Point(plate.Left - 4, reference_hanger.Bottom - 7)};
            // The arrow points are (4,7), (6,10), (8,7), (6,10) and (6,3), so the tip (6,10) rests
            // on the hook's top at x = plate.Left - 4.
            Byte[] arrowTypes = { (byte)System.Drawing.Drawing2D.PathPointType.Start, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, };
            System.Drawing.Drawing2D.GraphicsPath arrow = new System.Drawing.Drawing2D.GraphicsPath(arrowPoints, arrowTypes);
            g.DrawPath(p5, arrow);
            // Extends the shaft from y 10 up to y 0, so the load arrow reaches the image's top
            // edge.
            g.DrawLine(p5, plate.Left - 4, reference_hanger.Bottom, plate.Left - 4, reference_hanger.Bottom - 10);

            //wind pressure
            g.RotateTransform(-90);
            // After the -90 rotation a local point (x,y) lands at (y + 20, 56 - x). The tip (6,10)
            // goes to (30,50) and the shaft end to (23,50), giving a right-pointing arrow beside
            // the plate's lower end.
            g.TranslateTransform(-plate.Bottom - 3, 20); g.DrawPath(p5, arrow);
            // Each 5 px local step raises the next arrow 5 px on screen. Ten arrows are drawn in
            // all, at y 50, 45 and so on down to 5.
            g.TranslateTransform(0 + 5, 0); g.DrawPath(p5, arrow);
            g.TranslateTransform(5, 0); g.DrawPath(p5, arrow);
            g.TranslateTransform(5, 0); g.DrawPath(p5, arrow);
            g.TranslateTransform(5, 0); g.DrawPath(p5, arrow);
            g.TranslateTransform(5, 0); g.DrawPath(p5, arrow);
            g.TranslateTransform(5, 0); g.DrawPath(p5, arrow);
            g.TranslateTransform(5, 0); g.DrawPath(p5, arrow);
            g.TranslateTransform(5, 0); g.DrawPath(p5, arrow);
            g.TranslateTransform(5, 0); g.DrawPath(p5, arrow);
            g.ResetTransform();

            //reference
            Point[] referencePoints = { new Point(plate.Right, reference_hanger.Bottom), new Point(plate.Right + 4, reference_hanger.Bottom - 3), new Point(plate.Right + 4, reference_hanger.Bottom + 3), new Point(plate.Right, reference_hanger.Bottom) };
            // The triangle has its tip on the plate's right edge at (14,10), level with the hook's
            // top, and opens to x 18 between y 7 and 13.
            Byte[] refTypes = { (byte)System.Drawing.Drawing2D.PathPointType.Start, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line, (byte)System.Drawing.Drawing2D.PathPointType.Line }; System.Drawing.Drawing2D.GraphicsPath referencePath = new
            System.Drawing.Drawing2D.GraphicsPath(referencePoints, refTypes); g.FillPath(lightBlueBrush, referencePath); g.DrawPath(p1, referencePath);

            g.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            smallFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();
            return img;
        }
        /// <summary>
        /// Refills ten images in _wallModel.GraphImages, then paints them onto their panels at the
        /// top-left corner, each at its own size. Drawing done through CreateGraphics is not kept
        /// by a panel, so a later repaint of that panel clears it unless this runs again.
        /// </summary>
        private void Render()
        {
            // All images are rebuilt before any panel surface is created, so every DrawImage below
            // uses the fresh images.
            _wallModel.GraphImages.GraphImage = Graph1();
            _wallModel.GraphImages.GraphImage2 = Graph2();
            _wallModel.GraphImages.GraphImage3 = Graph3();
            _wallModel.GraphImages.GraphImage3a = Graph3a();
            _wallModel.GraphImages.GraphImage4 = Graph4();
            _wallModel.GraphImages.GraphImage_AxialDiagram = Graph_AxialDiagram();
            _wallModel.GraphImages.GraphImage_ShearDiagram = Graph_ShearDiagram();
            _wallModel.GraphImages.GraphImage_MomentDiagram = Graph_MomentDiagram();
            _wallModel.GraphImages.GraphImage5a = Graph5a();
            _wallModel.GraphImages.GraphImage5b = Graph5b();

            // There is one surface per target; GraphImage4 is painted on two panels, and both plan
            // surfaces come from panel_Plan_Interaction.
            Graphics plateGraph = panel6.CreateGraphics();
            Graphics hangerGraph = panel15.CreateGraphics();
            Graphics wallGraph_Interaction_Full = panel_Interaction_Full.CreateGraphics();
            Graphics wallGraph_Interaction_Partial = panel_Interaction_Partial.CreateGraphics();
            Graphics wallGraph_Elevation_Interaction = panel_Elevation_Interaction.CreateGraphics();
            Graphics wallGraph_Elevation_Diagrams = panel_Elevation_Diagrams.CreateGraphics();
            Graphics wallGraph_AxialDiagram = panel_AxialDiagram.CreateGraphics();
            Graphics wallGraph_ShearDiagram = panel_ShearDiagram.CreateGraphics();
            Graphics wallGraph_MomentDiagram = panel_MomentDiagram.CreateGraphics();
            Graphics wallGraph_Plan_Interaction = panel_Plan_Interaction.CreateGraphics();
            Graphics wallGraph_Plan_Interaction_2 = panel_Plan_Interaction.CreateGraphics();

            plateGraph.DrawImage(_wallModel.GraphImages.GraphImage, 0, 0, _wallModel.GraphImages.GraphImage.Width, _wallModel.GraphImages.GraphImage.Height);
            hangerGraph.DrawImage(_wallModel.GraphImages.GraphImage2, 0, 0, _wallModel.GraphImages.GraphImage2.Width, _wallModel.GraphImages.GraphImage2.Height);
            wallGraph_Interaction_Full.DrawImage(_wallModel.GraphImages.GraphImage3, 0, 0, _wallModel.GraphImages.GraphImage3.Width, _wallModel.GraphImages.GraphImage3.Height);
            wallGraph_Interaction_Partial.DrawImage(_wallModel.GraphImages.GraphImage3a, 0, 0, _wallModel.GraphImages.GraphImage3a.Width, _wallModel.GraphImages.GraphImage3a.Height);
            wallGraph_Elevation_Interaction.DrawImage(_wallModel.GraphImages.GraphImage4, 0, 0, _wallModel.GraphImages.GraphImage4.Width, _wallModel.GraphImages.GraphImage4.Height);
            wallGraph_Elevation_Diagrams.DrawImage(_wallModel.GraphImages.GraphImage4, 0, 0, _wallModel.GraphImages.GraphImage4.Width, _wallModel.GraphImages.GraphImage4.Height);
            wallGraph_AxialDiagram.DrawImage(_wallModel.GraphImages.GraphImage_AxialDiagram, 0, 0, _wallModel.GraphImages.GraphImage_AxialDiagram.Width, _wallModel.GraphImages.GraphImage_AxialDiagram.Height);
            wallGraph_ShearDiagram.DrawImage(_wallModel.GraphImages.GraphImage_ShearDiagram, 0, 0, _wallModel.GraphImages.GraphImage_ShearDiagram.Width, _wallModel.GraphImages.GraphImage_ShearDiagram.Height);
            wallGraph_MomentDiagram.DrawImage(_wallModel.GraphImages.GraphImage_MomentDiagram, 0, 0, _wallModel.GraphImages.GraphImage_MomentDiagram.Width, _wallModel.GraphImages.GraphImage_MomentDiagram.Height);

            // The comparison is exact and case-sensitive: only the string Concrete selects
            // GraphImage5a, and any other value, null included, paints GraphImage5b. Either image
            // lands on panel_Plan_Interaction.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                wallGraph_Plan_Interaction.DrawImage(_wallModel.GraphImages.GraphImage5a, 0, 0, _wallModel.GraphImages.GraphImage5a.Width, _wallModel.GraphImages.GraphImage5a.Height);
            }
            else
            {
                wallGraph_Plan_Interaction_2.DrawImage(_wallModel.GraphImages.GraphImage5b, 0, 0, _wallModel.GraphImages.GraphImage5b.Width, _wallModel.GraphImages.GraphImage5b.Height);
            }

            // Releasing the surfaces sends the drawing to the screen (Mono flushes on dispose).
            foreach (Graphics surface in new[] { plateGraph, hangerGraph, wallGraph_Interaction_Full, wallGraph_Interaction_Partial,
                wallGraph_Elevation_Interaction, wallGraph_Elevation_Diagrams, wallGraph_AxialDiagram, wallGraph_ShearDiagram,
                wallGraph_MomentDiagram, wallGraph_Plan_Interaction, wallGraph_Plan_Interaction_2 })
                surface.Dispose();
        }
    }
}
