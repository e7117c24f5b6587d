/*
 * Builds small girder sketches as bitmaps. Graph6_5, Graph6_4, Graph6_3 and Graph6_2 draw a beam
 * with four, three, two and one spans between a left and a right cantilever, and Graph6a draws a
 * lone circle of the same size as the sketches' circles. Each sketch method works alone on a fresh
 * 430 by 75 bitmap: girder band, triangles under each support placed through a rotated transform,
 * a dimension line with ticks and labels above, one circle per span, and a numbered hexagon under
 * each support. The methods share no state, and their pixel offsets are hard-coded per method, so
 * they must be kept in step by hand.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Four-span sketch with supports at x 45, 130, 215, 300 and 385. The sketch is built in
        /// layers on one Graphics: girder, triangles, ticks and dimension line, text, circles,
        /// hexagons. Transforms are reset between layers because the tick and text calls use
        /// absolute bitmap coordinates.
        /// </summary>
        public System.Drawing.Image Graph6_5()
        {
            // Top edge of the girder. Changing it moves the girder, ticks and digits, but not the
            // triangles, circles, hexagons or span labels (see the transform below).
            int drawingPointY = 42;
            // The girder runs from x 5 to 425 inside this 430 px width, and the hexagons reach y
            // 73, just inside the 75 px height.
            System.Drawing.Image image = new Bitmap(430, 75, PixelFormat.Format24bppRgb);

            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.WhiteSmoke);

            Pen penStd = new Pen(Brushes.Black, 1);
            Pen penBoldLine = new Pen(Brushes.Black, 2);
            Pen penVeryBIG = new Pen(Brushes.Black, 3);
            Pen penBLUE = new Pen(Brushes.Blue, 3);

            Font fontInfo = new Font("Microsoft Sans Serif", 8);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;

            SolidBrush fillBlue = new SolidBrush(Color.LightBlue);
            SolidBrush fillGreen = new SolidBrush(Color.LightGreen);
            SolidBrush fillWhite = new SolidBrush(Color.White);
            SolidBrush fillBlack = new SolidBrush(Color.Black);
            SolidBrush fillRed = new SolidBrush(Color.Red);
            SolidBrush fillCONC = new SolidBrush(Color.SandyBrown);

            // Left 5, Top 42, Right 425, Bottom 50; every tick, label and digit below is measured
            // from these edges.
            Rectangle girAB = new Rectangle(5, drawingPointY, 420, 8);
            // Placed at the origin and moved into position by TranslateTransform, so one rectangle
            // serves every circle.
            Rectangle nodRect = new Rectangle(0, 0, 14, 14);

            g.FillRectangle(fillCONC, girAB);
            g.DrawRectangle(penStd, girAB);

            // In path coordinates this is a closed triangle with its apex at (35, 42) pointing
            // down; it only shows the right way up through the 180 degree rotation below.
            GraphicsPath tripodPath = new GraphicsPath(
                new Point[] { new Point(29, drawingPointY - 7), new Point(35, drawingPointY), new Point(41, drawingPointY - 7), new Point(29, drawingPointY - 7) },
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            // After translating to (81, 92) and rotating 180 degrees, a path point (x, y) lands at
            // (81 - x, 92 - y). The apex (35, 42) maps to (46, 50), touching the girder's bottom
            // edge, and the base maps to y 57, so the triangle points up under the beam. Since
            // drawingPointY appears in both the path and this offset, the apex always lands at y
            // 50, while the girder bottom is drawingPointY + 8; the two only meet when
            // drawingPointY is 42.
            g.TranslateTransform(81, drawingPointY + 50);
            g.RotateTransform(180);
            g.DrawPath(penStd, tripodPath);

            // TranslateTransform prepends to the rotated matrix, so a step of -85 in the rotated
            // frame moves the drawing 85 px to the right on the bitmap. The later triangles'
            // apexes fall at x 131, 216, 301 and 386.
            g.TranslateTransform(-85, 0);
            g.DrawPath(penStd, tripodPath);
            g.TranslateTransform(-85, 0);
            g.DrawPath(penStd, tripodPath);
            g.TranslateTransform(-85, 0);
            g.DrawPath(penStd, tripodPath);
            g.TranslateTransform(-85, 0);
            g.DrawPath(penStd, tripodPath);
            // Must come before the tick lines, which pass absolute coordinates and would otherwise
            // be rotated off the bitmap.
            g.ResetTransform();

            // Layout rule: 2 * cant + 4 * span = 80 + 340 = 420, the girder width. Supports fall
            // at x 45, 130, 215, 300 and 385, and the right cantilever is 425 - 385 = 40. The
            // right-end tick uses girAB.Right, so any shortfall in this sum lands in the right
            // cantilever. The tripod steps repeat 85 as literals, and the tripod, circle and
            // hexagon offsets repeat the first support position, so change them together with
            // these constants.
            const int cant = 40;
            const int span = 85;

            // Seven vertical ticks from y 32 up to y 12: both girder ends plus each of the five
            // supports.
            g.DrawLine(penStd, girAB.Left, girAB.Top - 10, girAB.Left, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant, girAB.Top - 10, girAB.Left + cant, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant + span, girAB.Top - 10, girAB.Left + cant + span, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant + span + span, girAB.Top - 10, girAB.Left + cant + span + span, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant + span + span + span, girAB.Top - 10, girAB.Left + cant + span + span + span, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant + span + span + span + span, girAB.Top - 10, girAB.Left + cant + span + span + span + span, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Right, girAB.Top - 10, girAB.Right, girAB.Top - 30);

            // Dimension line at y 17, running 5 px past each girder end so the end slashes sit on
            // it.
            g.DrawLine(penStd, girAB.Left - 5, girAB.Top - 25, girAB.Right + 5, girAB.Top - 25);
            // Each slash goes from (x - 3, 20) to (x + 3, 14), a short diagonal centred where the
            // dimension line crosses a tick at x.
            g.DrawLine(penStd, girAB.Left - 3, girAB.Top - 25 + 3, girAB.Left + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant - 3, girAB.Top - 25 + 3, girAB.Left + cant + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant + span - 3, girAB.Top - 25 + 3, girAB.Left + cant + span + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant + span + span - 3, girAB.Top - 25 + 3, girAB.Left + cant + span + span + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant + span + span + span - 3, girAB.Top - 25 + 3, girAB.Left + cant + span + span + span + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant + span + span + span + span - 3, girAB.Top - 25 + 3, girAB.Left + cant + span + span + span + span + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Right - 3, girAB.Top - 25 + 3, girAB.Right + 3, girAB.Top - 25 - 3);

            // With Alignment set to Center, each string is centred on its x coordinate, and its
            // top sits at y 2. L Cant is at 25, halfway between 5 and 45. Each span label sits at
            // its left support plus 41, so Span 1 is at 86, next to the true midpoint of 87.5
            // between 45 and 130.
            g.DrawString("L Cant", fontInfo, Brushes.Black, girAB.Left + 20, 2, stringFormat);
            g.DrawString("Span  1", fontInfo, Brushes.Black, girAB.Left + cant + 41, 2, stringFormat);
            g.DrawString("Span  2", fontInfo, Brushes.Black, girAB.Left + cant + 41 + span, 2, stringFormat);
            g.DrawString("Span  3", fontInfo, Brushes.Black, girAB.Left + cant + 41 + span + span, 2, stringFormat);
            g.DrawString("Span  4", fontInfo, Brushes.Black, girAB.Left + cant + 41 + span + span + span, 2, stringFormat);
            // Centred at 405, halfway between the last support at 385 and the girder end at 425.
            g.DrawString("R Cant", fontInfo, Brushes.Black, girAB.Right - 20, 2, stringFormat);

            // The first circle covers x 95 to 109 and y 1 to 15. Each span step adds 85, so the
            // circles are centred at x 102, 187, 272 and 357: one per span, on the line of the
            // span labels.
            g.TranslateTransform(95, 1);
            g.DrawEllipse(penStd, nodRect);
            g.TranslateTransform(span, 0);
            g.DrawEllipse(penStd, nodRect);
            g.TranslateTransform(span, 0);
            g.DrawEllipse(penStd, nodRect);
            g.TranslateTransform(span, 0);
            g.DrawEllipse(penStd, nodRect);
            g.ResetTransform();

            // Support numbers at x 57 plus 85 per step, 12 px right of each support tick, with the
            // digit's top at Bottom + 10 = 60. This places each digit inside the hexagon drawn at
            // the same x.
            g.DrawString("1", fontInfo, Brushes.Black, girAB.Left + 52, girAB.Bottom + 10, stringFormat);
            g.DrawString("2", fontInfo, Brushes.Black, girAB.Left + 52 + span, girAB.Bottom + 10, stringFormat);
            g.DrawString("3", fontInfo, Brushes.Black, girAB.Left + 52 + span + span, girAB.Bottom + 10, stringFormat);
            g.DrawString("4", fontInfo, Brushes.Black, girAB.Left + 52 + span + span + span, girAB.Bottom + 10, stringFormat);
            g.DrawString("5", fontInfo, Brushes.Black, girAB.Left + 52 + span + span + span + span, girAB.Bottom + 10, stringFormat);

            // Circumradius in pixels of the support hexagon, centred on the path origin.
            const double radPolSupForSketch = 8;
            // 360 / 6 is integer division giving exactly 60, times 3.14 / 180 gives about 1.0467
            // rad. Then cos is about 0.501 and sin about 0.865, so 8 times these is 4.01 and 6.92.
            // Convert.ToInt16 rounds these to 4 and 7, giving vertices (-8,0), (-4,-7), (4,-7),
            // (8,0), (4,7), (-4,7). An exact 60 degrees would round to the same points, and the
            // repeated first point closes the outline.
            double fiSup = 360 / 6 * (3.14 / 180);
            GraphicsPath hexagon = new GraphicsPath(
                new Point[] { new Point(Convert.ToInt16(-radPolSupForSketch), 0), new Point(Convert.ToInt16(-radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(-radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(-radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(radPolSupForSketch), 0), new Point(Convert.ToInt16(radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(-radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(-radPolSupForSketch), 0) },
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line});

            // The first hexagon is centred at (57, 66) and spans y 59 to 73 around digit 1. Each
            // step of span moves the next one 85 px right, to x 142, 227, 312 and 397, matching
            // the digits above.
            g.TranslateTransform(57, 66);
            g.DrawPath(penStd, hexagon);
            g.TranslateTransform(span, 0);
            g.DrawPath(penStd, hexagon);
            g.TranslateTransform(span, 0);
            g.DrawPath(penStd, hexagon);
            g.TranslateTransform(span, 0);
            g.DrawPath(penStd, hexagon);
            g.TranslateTransform(span, 0);
            g.DrawPath(penStd, hexagon);

            // Leaves the Graphics untransformed before it is released.
            g.ResetTransform();

            // The Graphics is released before returning. The Bitmap stays open for the caller,
            // which owns it and must dispose it.
            g.Dispose();
            penStd.Dispose();
            penBoldLine.Dispose();
            penVeryBIG.Dispose();
            penBLUE.Dispose();
            fontInfo.Dispose();
            fillBlue.Dispose();
            fillGreen.Dispose();
            fillWhite.Dispose();
            fillRed.Dispose();
            fillBlack.Dispose();
            return image;
        }

        /// <summary>
        /// Three-span version of the same sketch. Here 2 * 40 + 3 * 113 = 419, so the supports fall
        /// at x 45, 158, 271 and 384, and the right cantilever, measured to girAB.Right at 425, is
        /// 41 px.
        /// </summary>
        public System.Drawing.Image Graph6_4()
        {
            int drawingPointY = 42;
            System.Drawing.Image image = new Bitmap(430, 75, PixelFormat.Format24bppRgb);

            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.WhiteSmoke);

            Pen penStd = new Pen(Brushes.Black, 1);
            Pen penBoldLine = new Pen(Brushes.Black, 2);
            Pen penVeryBIG = new Pen(Brushes.Black, 3);
            Pen penBLUE = new Pen(Brushes.Blue, 3);

            Font fontInfo = new Font("Microsoft Sans Serif", 8);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;

            SolidBrush fillBlue = new SolidBrush(Color.LightBlue);
            SolidBrush fillGreen = new SolidBrush(Color.LightGreen);
            SolidBrush fillWhite = new SolidBrush(Color.White);
            SolidBrush fillBlack = new SolidBrush(Color.Black);
            SolidBrush fillRed = new SolidBrush(Color.Red);
            SolidBrush fillCONC = new SolidBrush(Color.SandyBrown);

            Rectangle girAB = new Rectangle(5, drawingPointY, 420, 8);
            Rectangle nodRect = new Rectangle(0, 0, 14, 14);

            g.FillRectangle(fillCONC, girAB);
            g.DrawRectangle(penStd, girAB);

            GraphicsPath tripodPath = new GraphicsPath(
                new Point[] { new Point(29, drawingPointY - 7), new Point(35, drawingPointY), new Point(41, drawingPointY - 7), new Point(29, drawingPointY - 7) },
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            // Same mapping as in the four-span sketch: apex (35, 42) lands at (46, 50), one pixel
            // right of the first tick at 45.
            g.TranslateTransform(81, drawingPointY + 50);
            g.RotateTransform(180);
            g.DrawPath(penStd, tripodPath);

            // Each step of -113 in the rotated frame moves the drawing 113 px right, putting the
            // apexes at x 159, 272 and 385. The step must match span below.
            g.TranslateTransform(-113, 0);
            g.DrawPath(penStd, tripodPath);
            g.TranslateTransform(-113, 0);
            g.DrawPath(penStd, tripodPath);
            g.TranslateTransform(-113, 0);
            g.DrawPath(penStd, tripodPath);
            g.ResetTransform();

            // These constants drive the ticks, slashes, labels, circles and hexagons, but not the
            // triangle offsets above, which repeat 113 and 81 as literals.
            const int cant = 40;
            const int span = 113;

            g.DrawLine(penStd, girAB.Left, girAB.Top - 10, girAB.Left, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant, girAB.Top - 10, girAB.Left + cant, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant + span, girAB.Top - 10, girAB.Left + cant + span, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant + span + span, girAB.Top - 10, girAB.Left + cant + span + span, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant + span + span + span, girAB.Top - 10, girAB.Left + cant + span + span + span, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Right, girAB.Top - 10, girAB.Right, girAB.Top - 30);

            g.DrawLine(penStd, girAB.Left - 5, girAB.Top - 25, girAB.Right + 5, girAB.Top - 25);
            g.DrawLine(penStd, girAB.Left - 3, girAB.Top - 25 + 3, girAB.Left + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant - 3, girAB.Top - 25 + 3, girAB.Left + cant + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant + span - 3, girAB.Top - 25 + 3, girAB.Left + cant + span + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant + span + span - 3, girAB.Top - 25 + 3, girAB.Left + cant + span + span + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant + span + span + span - 3, girAB.Top - 25 + 3, girAB.Left + cant + span + span + span + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Right - 3, girAB.Top - 25 + 3, girAB.Right + 3, girAB.Top - 25 - 3);

            g.DrawString("L Cant", fontInfo, Brushes.Black, girAB.Left + 20, 2, stringFormat);
            // Span labels sit at their left support plus 52, so Span 1 is centred at 97 in the 45
            // to 158 span, Span 2 at 210 and Span 3 at 323.
            g.DrawString("Span  1", fontInfo, Brushes.Black, girAB.Left + cant + 52, 2, stringFormat);
            g.DrawString("Span  2", fontInfo, Brushes.Black, girAB.Left + cant + 52 + span, 2, stringFormat);
            g.DrawString("Span  3", fontInfo, Brushes.Black, girAB.Left + cant + 52 + span + span, 2, stringFormat);
            g.DrawString("R Cant", fontInfo, Brushes.Black, girAB.Right - 20, 2, stringFormat);

            // Circles start at x 106 and step by 113, covering 106 to 120, 219 to 233 and 332 to
            // 346: one per span.
            g.TranslateTransform(106, 1);
            g.DrawEllipse(penStd, nodRect);
            g.TranslateTransform(span, 0);
            g.DrawEllipse(penStd, nodRect);
            g.TranslateTransform(span, 0);
            g.DrawEllipse(penStd, nodRect);
            g.ResetTransform();

            // Digits at x 57, 170, 283 and 396, each 12 px right of its support tick, matching the
            // hexagon centres set at 230.
            g.DrawString("1", fontInfo, Brushes.Black, girAB.Left + 52, girAB.Bottom + 10, stringFormat);
            g.DrawString("2", fontInfo, Brushes.Black, girAB.Left + 52 + span, girAB.Bottom + 10, stringFormat);
            g.DrawString("3", fontInfo, Brushes.Black, girAB.Left + 52 + span + span, girAB.Bottom + 10, stringFormat);
            g.DrawString("4", fontInfo, Brushes.Black, girAB.Left + 52 + span + span + span, girAB.Bottom + 10, stringFormat);

            const double radPolSupForSketch = 8;
            // Same integer-rounded hexagon as in the four-span sketch: vertices at x ±8 and ±4, y
            // 0 and ±7.
            double fiSup = 360 / 6 * (3.14 / 180);
            GraphicsPath hexagon = new GraphicsPath(
                new Point[] { new Point(Convert.ToInt16(-radPolSupForSketch), 0), new Point(Convert.ToInt16(-radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(-radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(-radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(radPolSupForSketch), 0), new Point(Convert.ToInt16(radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(-radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(-radPolSupForSketch), 0) },
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line});

            // Starts at (57, 66) and steps by span, so the four hexagons land under digits 1 to 4.
            g.TranslateTransform(57, 66);
            g.DrawPath(penStd, hexagon);
            g.TranslateTransform(span, 0);
            g.DrawPath(penStd, hexagon);
            g.TranslateTransform(span, 0);
            g.DrawPath(penStd, hexagon);
            g.TranslateTransform(span, 0);
            g.DrawPath(penStd, hexagon);

            g.ResetTransform();

            // The Bitmap is returned undisposed and belongs to the caller.
            g.Dispose();
            penStd.Dispose();
            penBoldLine.Dispose();
            penVeryBIG.Dispose();
            penBLUE.Dispose();
            fontInfo.Dispose();
            fillBlue.Dispose();
            fillGreen.Dispose();
            fillWhite.Dispose();
            fillRed.Dispose();
            fillBlack.Dispose();
            return image;
        }

        /// <summary>
        /// Two-span version. Here 50 + 2 * 160 + 50 = 420 fills the girder exactly, putting the
        /// supports at x 55, 215 and 375.
        /// </summary>
        public System.Drawing.Image Graph6_3()
        {
            int drawingPointY = 42;
            System.Drawing.Image image = new Bitmap(430, 75, PixelFormat.Format24bppRgb);

            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.WhiteSmoke);

            Pen penStd = new Pen(Brushes.Black, 1);
            Pen penBoldLine = new Pen(Brushes.Black, 2);
            Pen penVeryBIG = new Pen(Brushes.Black, 3);
            Pen penBLUE = new Pen(Brushes.Blue, 3);

            Font fontInfo = new Font("Microsoft Sans Serif", 8);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;

            SolidBrush fillBlue = new SolidBrush(Color.LightBlue);
            SolidBrush fillGreen = new SolidBrush(Color.LightGreen);
            SolidBrush fillWhite = new SolidBrush(Color.White);
            SolidBrush fillBlack = new SolidBrush(Color.Black);
            SolidBrush fillRed = new SolidBrush(Color.Red);
            SolidBrush fillCONC = new SolidBrush(Color.SandyBrown);

            Rectangle girAB = new Rectangle(5, drawingPointY, 420, 8);
            Rectangle nodRect = new Rectangle(0, 0, 14, 14);

            g.FillRectangle(fillCONC, girAB);
            g.DrawRectangle(penStd, girAB);

            GraphicsPath tripodPath = new GraphicsPath(
                new Point[] { new Point(29, drawingPointY - 7), new Point(35, drawingPointY), new Point(41, drawingPointY - 7), new Point(29, drawingPointY - 7) },
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            // The offset of 90 puts the apex at 90 - 35 = 55, directly under the first support
            // tick. The y offset still pins the apex at y 50.
            g.TranslateTransform(90, drawingPointY + 50);
            g.RotateTransform(180);
            g.DrawPath(penStd, tripodPath);

            // Steps of -160 in the rotated frame move the triangles to x 215 and 375.
            g.TranslateTransform(-160, 0);
            g.DrawPath(penStd, tripodPath);
            g.TranslateTransform(-160, 0);
            g.DrawPath(penStd, tripodPath);
            g.ResetTransform();

            // The wider cantilever here forces matching literals elsewhere in this method: the
            // triangle offset 90, the label x 25 and 60 + 66, circle x 140, and digit and hexagon
            // x 62 and 67.
            const int cant = 50;
            const int span = 160;

            // Five ticks: both girder ends and the three supports.
            g.DrawLine(penStd, girAB.Left, girAB.Top - 10, girAB.Left, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant, girAB.Top - 10, girAB.Left + cant, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant + span, girAB.Top - 10, girAB.Left + cant + span, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant + span + span, girAB.Top - 10, girAB.Left + cant + span + span, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Right, girAB.Top - 10, girAB.Right, girAB.Top - 30);


            g.DrawLine(penStd, girAB.Left - 5, girAB.Top - 25, girAB.Right + 5, girAB.Top - 25);
            g.DrawLine(penStd, girAB.Left - 3, girAB.Top - 25 + 3, girAB.Left + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant - 3, girAB.Top - 25 + 3, girAB.Left + cant + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant + span - 3, girAB.Top - 25 + 3, girAB.Left + cant + span + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant + span + span - 3, girAB.Top - 25 + 3, girAB.Left + cant + span + span + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Right - 3, girAB.Top - 25 + 3, girAB.Right + 3, girAB.Top - 25 - 3);

            // L Cant is centred at 30, between 5 and 55, and R Cant at 400, between 375 and 425.
            // Span 1 sits at 5 + 60 + 66 = 131 in the 55 to 215 span, and Span 2 at 291.
            g.DrawString("L Cant", fontInfo, Brushes.Black, girAB.Left + 25, 2, stringFormat);
            g.DrawString("Span  1", fontInfo, Brushes.Black, girAB.Left + 60 + 66, 2, stringFormat);
            g.DrawString("Span  2", fontInfo, Brushes.Black, girAB.Left + 60 + 66 + span, 2, stringFormat);
            g.DrawString("R Cant", fontInfo, Brushes.Black, girAB.Right - 25, 2, stringFormat);

            // Circles cover x 140 to 154 and 300 to 314: one per span.
            g.TranslateTransform(140, 1);
            g.DrawEllipse(penStd, nodRect);

            g.TranslateTransform(span, 0);
            g.DrawEllipse(penStd, nodRect);
            g.ResetTransform();

            // Digits at x 67, 227 and 387: each support plus 12, matching the hexagon centres.
            g.DrawString("1", fontInfo, Brushes.Black, girAB.Left + 62, girAB.Bottom + 10, stringFormat);
            g.DrawString("2", fontInfo, Brushes.Black, girAB.Left + 62 + span, girAB.Bottom + 10, stringFormat);
            g.DrawString("3", fontInfo, Brushes.Black, girAB.Left + 62 + span + span, girAB.Bottom + 10, stringFormat);

            const double radPolSupForSketch = 8;
            double fiSup = 360 / 6 * (3.14 / 180);
            GraphicsPath hexagon = new GraphicsPath(
                new Point[] { new Point(Convert.ToInt16(-radPolSupForSketch), 0), new Point(Convert.ToInt16(-radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(-radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(-radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(radPolSupForSketch), 0), new Point(Convert.ToInt16(radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(-radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(-radPolSupForSketch), 0) },
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line});

            // Hexagon centres at (67, 66), (227, 66) and (387, 66), around digits 1 to 3.
            g.TranslateTransform(67, 66);
            g.DrawPath(penStd, hexagon);
            g.TranslateTransform(span, 0);
            g.DrawPath(penStd, hexagon);
            g.TranslateTransform(span, 0);
            g.DrawPath(penStd, hexagon);
            g.ResetTransform();

            // The caller receives and owns the Bitmap.
            g.Dispose();
            penStd.Dispose();
            penBoldLine.Dispose();
            penVeryBIG.Dispose();
            penBLUE.Dispose();
            fontInfo.Dispose();
            fillBlue.Dispose();
            fillGreen.Dispose();
            fillWhite.Dispose();
            fillRed.Dispose();
            fillBlack.Dispose();
            return image;
        }

        /// <summary>
        /// Single-span version. Here 60 + 300 + 60 = 420, so the two supports sit at x 65 and 365.
        /// </summary>
        public System.Drawing.Image Graph6_2()
        {
            int drawingPointY = 42;
            System.Drawing.Image image = new Bitmap(430, 75, PixelFormat.Format24bppRgb);

            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.WhiteSmoke);

            Pen penStd = new Pen(Brushes.Black, 1);
            Pen penBoldLine = new Pen(Brushes.Black, 2);
            Pen penVeryBIG = new Pen(Brushes.Black, 3);
            Pen penBLUE = new Pen(Brushes.Blue, 3);

            Font fontInfo = new Font("Microsoft Sans Serif", 8);
            StringFormat stringFormat = new StringFormat();
            stringFormat.Alignment = StringAlignment.Center;

            SolidBrush fillBlue = new SolidBrush(Color.LightBlue);
            SolidBrush fillGreen = new SolidBrush(Color.LightGreen);
            SolidBrush fillWhite = new SolidBrush(Color.White);
            SolidBrush fillBlack = new SolidBrush(Color.Black);
            SolidBrush fillRed = new SolidBrush(Color.Red);
            SolidBrush fillCONC = new SolidBrush(Color.SandyBrown);

            Rectangle girAB = new Rectangle(5, drawingPointY, 420, 8);
            Rectangle nodRect = new Rectangle(0, 0, 14, 14);

            g.FillRectangle(fillCONC, girAB);
            g.DrawRectangle(penStd, girAB);

            GraphicsPath tripodPath = new GraphicsPath(
                new Point[] { new Point(29, drawingPointY - 7), new Point(35, drawingPointY), new Point(41, drawingPointY - 7), new Point(29, drawingPointY - 7) },
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            // The offset of 100 puts the apex at 100 - 35 = 65, under the first support tick.
            g.TranslateTransform(100, drawingPointY + 50);
            g.RotateTransform(180);
            g.DrawPath(penStd, tripodPath);

            // One step of -300 in the rotated frame places the second triangle at x 365.
            g.TranslateTransform(-300, 0);
            g.DrawPath(penStd, tripodPath);
            g.ResetTransform();

            // As in the other sketches, the triangle, circle, label, digit and hexagon offsets in
            // this method are literals derived from these two values, not computed from them.
            const int cant = 60;
            const int span = 300;

            // Four ticks: both girder ends and both supports.
            g.DrawLine(penStd, girAB.Left, girAB.Top - 10, girAB.Left, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant, girAB.Top - 10, girAB.Left + cant, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Left + cant + span, girAB.Top - 10, girAB.Left + cant + span, girAB.Top - 30);
            g.DrawLine(penStd, girAB.Right, girAB.Top - 10, girAB.Right, girAB.Top - 30);


            g.DrawLine(penStd, girAB.Left - 5, girAB.Top - 25, girAB.Right + 5, girAB.Top - 25);
            g.DrawLine(penStd, girAB.Left - 3, girAB.Top - 25 + 3, girAB.Left + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant - 3, girAB.Top - 25 + 3, girAB.Left + cant + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Left + cant + span - 3, girAB.Top - 25 + 3, girAB.Left + cant + span + 3, girAB.Top - 25 - 3);
            g.DrawLine(penStd, girAB.Right - 3, girAB.Top - 25 + 3, girAB.Right + 3, girAB.Top - 25 - 3);

            // L Cant at 35 halfway along 5 to 65, Span 1 at 5 + 70 + 140 = 215, exactly halfway
            // between 65 and 365, and R Cant at 395 halfway along 365 to 425.
            g.DrawString("L Cant", fontInfo, Brushes.Black, girAB.Left + 30, 2, stringFormat);
            g.DrawString("Span  1", fontInfo, Brushes.Black, girAB.Left + 70 + 140, 2, stringFormat);
            g.DrawString("R Cant", fontInfo, Brushes.Black, girAB.Right - 30, 2, stringFormat);

            // The single circle covers x 224 to 238, right of the Span 1 label.
            g.TranslateTransform(224, 1);
            g.DrawEllipse(penStd, nodRect);

            g.ResetTransform();

            // Digits at x 77 and 377, 12 px right of each support, inside the hexagons drawn
            // below.
            g.DrawString("1", fontInfo, Brushes.Black, girAB.Left + 72, girAB.Bottom + 10, stringFormat);
            g.DrawString("2", fontInfo, Brushes.Black, girAB.Left + 72 + span, girAB.Bottom + 10, stringFormat);

            const double radPolSupForSketch = 8;
            double fiSup = 360 / 6 * (3.14 / 180);
            GraphicsPath hexagon = new GraphicsPath(
                new Point[] { new Point(Convert.ToInt16(-radPolSupForSketch), 0), new Point(Convert.ToInt16(-radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(-radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(-radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(radPolSupForSketch), 0), new Point(Convert.ToInt16(radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(-radPolSupForSketch * Math.Cos(fiSup)), Convert.ToInt16(radPolSupForSketch * Math.Sin(fiSup))), new Point(Convert.ToInt16(-radPolSupForSketch), 0) },
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line});

            // Hexagons centred at (77, 66) and (377, 66).
            g.TranslateTransform(77, 66);
            g.DrawPath(penStd, hexagon);
            g.TranslateTransform(span, 0);
            g.DrawPath(penStd, hexagon);
            g.ResetTransform();

            // The caller receives and owns the Bitmap.
            g.Dispose();
            penStd.Dispose();
            penBoldLine.Dispose();
            penVeryBIG.Dispose();
            penBLUE.Dispose();
            fontInfo.Dispose();
            fillBlue.Dispose();
            fillGreen.Dispose();
            fillWhite.Dispose();
            fillRed.Dispose();
            fillBlack.Dispose();
            return image;
        }

        /// <summary>
        /// Draws the same 14 by 14 outline the sketches use for their span circles. With a 1 px
        /// pen, the outline reaches pixel 14, so a 15 by 15 white bitmap holds it with nothing
        /// clipped.
        /// </summary>
        public System.Drawing.Image Graph6a()
        {
            System.Drawing.Image image = new Bitmap(15, 15, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.White);

            Pen penStd = new Pen(Brushes.Black, 1);
            Pen penBoldLine = new Pen(Brushes.Black, 2);
            Pen penVeryBIG = new Pen(Brushes.Black, 3);
            Pen penBLUE = new Pen(Brushes.Blue, 3);
            Font fontInfo = new Font("Microsoft Sans Serif", 8);

            Rectangle nodRect = new Rectangle(0, 0, 14, 14);
            g.TranslateTransform(0, 0);
            g.DrawEllipse(penStd, nodRect);
            g.ResetTransform();

            // The returned Bitmap belongs to the caller, which must dispose it.
            g.Dispose();
            penStd.Dispose();
            penBoldLine.Dispose();
            penVeryBIG.Dispose();
            penBLUE.Dispose();
            fontInfo.Dispose();
            return image;
        }
    }
}
