/*
 * Draws small fixed-size pictures in memory with GDI+ and returns each as a new Image that the
 * caller then owns. Graph8a draws a rectangular box with ten dots and dashed X and Y axes, Graph9
 * a tall strip with straight and curved arrows and P and Mx labels, and Graph10 a circle with a
 * ring of dots at half scale. Each method builds its own bitmap, Graphics, pens, brushes and font,
 * so the three share no state and can be called in any order. All sizes and positions are
 * hard-coded pixel values.
 */
namespace ColumnManager.Services
{
    using ColumnManager.Models;
    using Rebar;
    using System;
    using System.Drawing;
    using System.Drawing.Drawing2D;

    /// <summary>
    /// An UI graph services providing graph specific methods.
    /// </summary>
    public partial class GraphServices
    {
        #region Graph8a
        /// <summary>
        /// Returns a 120 by 140 pixel, 24-bit bitmap. The box spans x 25..95 and y 25..115, and
        /// integer division puts its centre at (25 + 70/2, 25 + 90/2) = (60, 70), which anchors the
        /// dashed axes and their labels.
        /// </summary>
        public Image Graph8a()
        {
            Bitmap b = new Bitmap(120, 140, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.WhiteSmoke);

            Pen pen = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            Rectangle grossSectionRect = new Rectangle(25, 25, 70, 90);
            // The inner outline is inset 8 pixels on every side of the outer box, so it spans x
            // 33..87 and y 33..107.
            Rectangle rebarPatternRect = new Rectangle(33, 33, 54, 74);
            Point centroid = new Point(grossSectionRect.Left + (grossSectionRect.Width / 2), grossSectionRect.Top + (grossSectionRect.Height / 2));


            g.FillRectangle(sandyBrush, grossSectionRect);
            g.DrawRectangle(pen, grossSectionRect);
            Rebar.DrawRoundedRectangle(g, rebarPatternRect, 9, pen2);
            // Ten 6-pixel dots sit at the four corners, at the middle of the top and bottom edges,
            // and at a third and two thirds of each side. Right - 7 puts a dot at x 80..86, one
            // pixel inside the edge at 87.
            g.FillEllipse(blackBrush, Convert.ToInt32(rebarPatternRect.Left + 1), Convert.ToInt32(rebarPatternRect.Top + 1), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(rebarPatternRect.Right - 7), Convert.ToInt32(rebarPatternRect.Top + 1), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(rebarPatternRect.Left + (rebarPatternRect.Width / 2) - 3), Convert.ToInt32(rebarPatternRect.Top), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(rebarPatternRect.Left + 1), Convert.ToInt32(rebarPatternRect.Bottom - 7), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(rebarPatternRect.Right - 7), Convert.ToInt32(rebarPatternRect.Bottom - 7), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(rebarPatternRect.Left + (rebarPatternRect.Width / 2) - 3), Convert.ToInt32(rebarPatternRect.Bottom - 7), 6, 6);
            // Side dots use integer thirds of the height 74 (74/3 = 24, 148/3 = 49), so after the
            // -3 centring they land at y 54 and 79.
            g.FillEllipse(blackBrush, Convert.ToInt32(rebarPatternRect.Left), Convert.ToInt32(rebarPatternRect.Top + (rebarPatternRect.Height / 3) - 3), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(rebarPatternRect.Left), Convert.ToInt32(rebarPatternRect.Top + (rebarPatternRect.Height * 2 / 3) - 3), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(rebarPatternRect.Right - 7), Convert.ToInt32(rebarPatternRect.Top + (rebarPatternRect.Height / 3) - 3), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(rebarPatternRect.Right - 7), Convert.ToInt32(rebarPatternRect.Top + (rebarPatternRect.Height * 2 / 3) - 3), 6, 6);


            // The dash style is set only after the solid section outline has been drawn with pen,
            // so the outline stays solid.
            pen.DashStyle = DashStyle.Dash;

            // The dashed axes overshoot the box: X runs 15..105 at y 70 and Y runs 15..125 at x
            // 60. The X labels sit at x 1 and x 107, past both ends of that line.
            g.DrawLine(pen, centroid.X - 45, centroid.Y, centroid.X + 45, centroid.Y);
            g.DrawLine(pen, centroid.X, centroid.Y - 55, centroid.X, centroid.Y + 55);
            g.DrawString("X", drawFont, Brushes.Black, centroid.X - 59, centroid.Y - 7);
            g.DrawString("X", drawFont, Brushes.Black, centroid.X + 47, centroid.Y - 7);
            g.DrawString("Y", drawFont, Brushes.Black, 55, 0);
            g.DrawString("Y", drawFont, Brushes.Black, 55, 125);

            // sandyBrush and blackBrush are never disposed here; only the listed objects are
            // released.
            g.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();

            return b;
        }
        #endregion

        #region Graph9
        /// <summary>
        /// Returns an 85 by 310 bitmap showing a 15-pixel strip from y 60 to 260. It has straight
        /// arrows onto both ends, curved arrows above and below, small triangles beside the ends,
        /// and text labels. Several transform offsets below are fixed numbers, so the traced
        /// positions assume top = 60 and bot = 260.
        /// </summary>
        public Image Graph9()
        {
            int top = 60;
            int bot = 260;
            Image b = new Bitmap(85, 310, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.WhiteSmoke);

            Pen pen = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            Rectangle GrossSectionRect = new Rectangle(28, top, 15, bot - top);
            Rectangle TopRect = new Rectangle(10, top - 28, 52, 35);
            Rectangle BottomRect = new Rectangle(10, bot - 8, 52, 35);


            g.FillRectangle(sandyBrush, GrossSectionRect);
            g.DrawRectangle(pen, GrossSectionRect);
            // Four 5-pixel circles sit at the strip's outer corners: x 22..27 just left of its
            // edge at 28, and x 43..48 from its right edge at 43.
            g.DrawEllipse(pen, 22, top, 5, 5);
            g.DrawEllipse(pen, 43, top, 5, 5);
            g.DrawEllipse(pen, 22, bot - 5, 5, 5);
            g.DrawEllipse(pen, 43, bot - 5, 5, 5);

            // Open V with its tip at (35, 60), the middle of the strip's top edge. Every later
            // arrowhead reuses it by moving the drawing transform, not the points.
            GraphicsPath myArrow = new GraphicsPath(new Point[] { new Point(27, top - 8), new Point(35, top), new Point(43, top - 8), }, new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line });
            g.DrawPath(pen2, myArrow);
            g.DrawLine(pen2, 35, top - 35, 35, top - 2);

            // Translating by (70, 320) and then rotating 180 degrees maps (x, y) to (70 - x, 320 -
            // y). The tip (35, 60) lands at (35, 260) on the bottom edge, pointing up.
            // ResetTransform must follow, or every later shape would be mirrored too.
            g.TranslateTransform(70, 320);
            g.RotateTransform(180);
            g.DrawLine(pen2, 35, top - 35, 35, top);
            g.DrawPath(pen2, myArrow);
            g.ResetTransform();

            // Arc angles run clockwise from the positive x axis, so starting at 182 and sweeping
            // 178 degrees traces the upper half of the box and ends at its right end, near (62,
            // 49).
            g.DrawArc(pen2, TopRect, 182, 178);
            // The offset (13, 0) with a -15 degree turn sends the V tip (35, 60) to about (62,
            // 49), which caps the end of the top arc.
            g.TranslateTransform(13, 0);
            g.RotateTransform(-15);
            g.DrawPath(pen2, myArrow);
            g.ResetTransform();

            // Traces the lower half of the bottom box from -2 degrees, near its right end. The
            // -165 degree turn with offset (80, 337) then moves the V tip to about (62, 270), the
            // arc's starting end.
            g.DrawArc(pen2, BottomRect, -2, 178);
            g.TranslateTransform(80, 337);
            g.RotateTransform(-165);
            g.DrawPath(pen2, myArrow);
            g.ResetTransform();

            // The fourth point returns to the first, which closes the V into a triangle outline.
            GraphicsPath arrow2 = new GraphicsPath(new Point[] { new Point(27, top - 8), new Point(35, top), new Point(43, top - 8), new Point(27, top - 8) }, new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            // Translate then rotate turns the points first: at 90 degrees (x, y) becomes (109 - y,
            // 28 + x), so the tip lands at (49, 63), pointing left beside the strip's top. The
            // next three tips land at (49, 257), and with -90 degrees at (22, 63) and (22, 258),
            // pointing right.
            g.TranslateTransform(109, top - 32);
            g.RotateTransform(90);
            g.DrawPath(pen, arrow2);
            g.ResetTransform();

            g.TranslateTransform(109, bot - 38);
            g.RotateTransform(90);
            g.DrawPath(pen, arrow2);
            g.ResetTransform();

            g.TranslateTransform(-38, top + 38);
            g.RotateTransform(-90);
            g.DrawPath(pen, arrow2);
            g.ResetTransform();

            g.TranslateTransform(-38, top + 233);
            g.RotateTransform(-90);
            g.DrawPath(pen, arrow2);
            g.ResetTransform();

            g.DrawString("P", drawFont, Brushes.Black, 15, 15);
            g.DrawString("P", drawFont, Brushes.Black, 15, bot + 30);
            g.DrawString("Top", drawFont, Brushes.Black, 62, 10);
            g.DrawString("Mx", drawFont, Brushes.Black, 65, 25);
            g.DrawString("Mx", drawFont, Brushes.Black, 65, bot + 20);
            g.DrawString("Bott", drawFont, Brushes.Black, 62, bot + 32);


            // sandyBrush and blackBrush are not in the dispose list.
            g.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();

            return b;
        }
        #endregion

        #region Graph10
        /// <summary>
        /// Returns a 60 by 60 bitmap, but draws in a 120 by 120 space that ScaleTransform halves,
        /// so every coordinate below is twice its final pixel position. The background is the
        /// system ControlLight colour rather than WhiteSmoke.
        /// </summary>
        public Image Graph10()
        {
            Bitmap b = new Bitmap(60, 60, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(b);
            g.Clear(SystemColors.ControlLight);

            Pen pen = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            Rectangle grossSectionRect = new Rectangle(20, 20, 80, 80);
            Rectangle rebarPatternRect = new Rectangle(27, 27, 66, 66);
            // The centre of the 80 by 80 circle box is (60, 60), which is the bitmap centre (30,
            // 30) after halving.
            Point centroid = new Point(grossSectionRect.Left + (grossSectionRect.Width / 2), grossSectionRect.Top + (grossSectionRect.Height / 2));

            // Set before any shape is drawn, so every shape and the 8-point text come out at half
            // size.
            g.ScaleTransform((float).5, (float).5);
            g.FillEllipse(sandyBrush, grossSectionRect);
            g.DrawEllipse(pen, grossSectionRect);
            g.DrawEllipse(pen2, rebarPatternRect);

            // Dot k sits at angle k·2·Geometry.Pi/8 on a radius of (66 - 9)/2 = 28 in integer
            // math, shifted by -3 to centre the 6-pixel dot, with k running from 0 to 8. For k = 0
            // that gives x = 60 - 3 + 28 = 85 and y = 57, about (42, 28) after halving.
            g.FillEllipse(blackBrush, Convert.ToInt32(centroid.X - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Cos(0 * 2 * Geometry.Pi / 8)), Convert.ToInt32(centroid.Y - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Sin(0 * 2 * Geometry.Pi / 8)), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(centroid.X - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Cos(1 * 2 * Geometry.Pi / 8)), Convert.ToInt32(centroid.Y - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Sin(1 * 2 * Geometry.Pi / 8)), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(centroid.X - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Cos(2 * 2 * Geometry.Pi / 8)), Convert.ToInt32(centroid.Y - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Sin(2 * 2 * Geometry.Pi / 8)), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(centroid.X - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Cos(3 * 2 * Geometry.Pi / 8)), Convert.ToInt32(centroid.Y - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Sin(3 * 2 * Geometry.Pi / 8)), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(centroid.X - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Cos(4 * 2 * Geometry.Pi / 8)), Convert.ToInt32(centroid.Y - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Sin(4 * 2 * Geometry.Pi / 8)), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(centroid.X - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Cos(5 * 2 * Geometry.Pi / 8)), Convert.ToInt32(centroid.Y - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Sin(5 * 2 * Geometry.Pi / 8)), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(centroid.X - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Cos(6 * 2 * Geometry.Pi / 8)), Convert.ToInt32(centroid.Y - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Sin(6 * 2 * Geometry.Pi / 8)), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(centroid.X - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Cos(7 * 2 * Geometry.Pi / 8)), Convert.ToInt32(centroid.Y - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Sin(7 * 2 * Geometry.Pi / 8)), 6, 6);
            g.FillEllipse(blackBrush, Convert.ToInt32(centroid.X - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Cos(8 * 2 * Geometry.Pi / 8)), Convert.ToInt32(centroid.Y - 3 + ((rebarPatternRect.Width - 9) / 2) * Math.Sin(8 * 2 * Geometry.Pi / 8)), 6, 6);


            // The dash style is set after the outline and ring are drawn, so only the axes come
            // out dashed.
            pen.DashStyle = DashStyle.Dash;

            // Both axes span 15..105 and the labels reach 108, all inside the 120-unit space
            // before halving.
            g.DrawLine(pen, 15, centroid.Y, 105, centroid.Y);
            g.DrawLine(pen, centroid.X, 15, centroid.X, 105);
            g.DrawString("X", drawFont, Brushes.Black, 0, 54);
            g.DrawString("X", drawFont, Brushes.Black, 108, 54);
            g.DrawString("Y", drawFont, Brushes.Black, 55, 0);
            g.DrawString("Y", drawFont, Brushes.Black, 55, 105);

            return b;
        }
        #endregion
    }
}
