/*
 * Draws fixed-size cross-section pictures of beams and of a one-way slab onto new bitmaps with
 * GDI+ and returns them. Each method allocates a 24-bit Bitmap, wraps it in a Graphics, clears it
 * to WhiteSmoke, derives two Rectangles from hard-coded sizes and draws from their edges. The beam
 * methods trace a closed outline through the rectangles' corners, fill and stroke it, and in the
 * larger versions add dimension lines, tick marks and labels. Graph2a instead fills a rectangle
 * and adds break marks, bar dots and leader lines. No state is kept between calls, so each call
 * builds an identical new image whose Bitmap the caller then owns.
 */
using System.Drawing;
using System.Drawing.Drawing2D;

namespace OneWaySlabManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Creates the thumbnail for the T beam cross section
        /// </summary>
        public Image Graph1()
        {
            // Beam cross section attributes
            int bf = 40;
            // rect1 takes bf as its width and h as its height, and rect2 takes b as its width and
            // tf as its height. Every later coordinate is read from the rectangles, so changing
            // one value moves the outline, the dimension lines and the labels together.
            int h = 80;
            int tf = 20;
            int b = 100;

            // Create image
            Image objImg = new Bitmap(160, 120, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // Format24bppRgb has no alpha channel, so the Clear below paints an opaque background.
            // Anything drawn outside the 160 by 120 pixel box is clipped.
            Graphics gph = Graphics.FromImage(objImg);

            // Pen for the graphics
            gph.Clear(Color.WhiteSmoke);
            Pen p1 = new Pen(Color.Black, 1);
            Pen p2 = new Pen(Color.Blue, 2);
            Pen p3 = new Pen(Color.Black, 3);
            Pen p4 = new Pen(Color.Blue, 3);
            Font Font1 = new Font("Microsoft Sans Serif", 8);
            SolidBrush Solid1 = new SolidBrush(Color.LightBlue);
            SolidBrush Solid2 = new SolidBrush(Color.LightGreen);
            SolidBrush Solid3 = new SolidBrush(Color.Khaki);
            SolidBrush Solid4 = new SolidBrush(Color.Red);
            SolidBrush Solid5 = new SolidBrush(Color.SandyBrown);

            // Create rectangle
            Rectangle rect1 = new Rectangle(80 - bf / 2, 70 - h / 2, bf, h);
            // With the values above, rect1 spans x 60 to 100 and y 30 to 110, and rect2 spans x 30
            // to 130 and y 30 to 50. Both share top y 30 and are centred on x 80, so the narrow
            // rect1 hangs below the middle of the wide rect2. Integer division truncates odd
            // sizes.
            Rectangle rect2 = new Rectangle(80 - b / 2, 70 - h / 2, b, tf);

            // Create T Beam
            GraphicsPath p;
            // The nine points walk clockwise around the union of the two rectangles and return to
            // rect2's top-left: (30,30), (130,30), (130,50), (100,50), (100,110), (60,110),
            // (60,50), (30,50), (30,30). Type 0 starts a figure and each 1 is a straight segment,
            // so the point and type arrays must keep the same length.
            p = new GraphicsPath(new[]
            {
            new Point(rect2.Left, rect2.Top),
            new Point(rect2.Right, rect2.Top),
            new Point(rect2.Right, rect2.Bottom),
            new Point (rect1.Right, rect2.Bottom),
            new Point (rect1.Right, rect1.Bottom),
            new Point (rect1.Left, rect1.Bottom),
            new Point (rect1.Left, rect2.Bottom),
            new Point(rect2.Left, rect2.Bottom),
            new Point(rect2.Left, rect2.Top)
            },
            new byte[] { 0, 1, 1, 1, 1, 1, 1, 1, 1 });
            // Add line 1
            gph.FillPath(Solid5, p);
            // Stroking after filling keeps the 1-pixel outline on top, so the fill cannot paint
            // over part of the border.
            gph.DrawPath(p1, p);

            // Add extra Numerical features
            // line 4
            gph.DrawLine(p1, rect2.Left - 4, rect2.Top - 15, rect2.Right + 4, rect2.Top - 15);
            // left vertical line
            gph.DrawLine(p1, rect2.Left, rect2.Top - 5, rect2.Left, rect2.Top - 20);
            // Four extension lines run from y 25 up to y 10 at x 30, 60, 100 and 130, dividing the
            // dimension line at y 15 into the three widths.
            gph.DrawLine(p1, rect1.Left, rect2.Top - 5, rect1.Left, rect2.Top - 20);
            // right vertical line
            gph.DrawLine(p1, rect1.Right, rect2.Top - 5, rect1.Right, rect2.Top - 20);
            gph.DrawLine(p1, rect2.Right, rect2.Top - 5, rect2.Right, rect2.Top - 20);
            // arrow heads
            gph.DrawLine(p1, rect2.Left - 3, rect2.Top - 15 + 3, rect2.Left + 3, rect2.Top - 15 - 3);
            // Each tick is a 6-pixel diagonal crossing the dimension line where an extension line
            // meets it. For example, at x 60 it runs from (57,18) to (63,12).
            gph.DrawLine(p1, rect1.Left - 3, rect2.Top - 15 + 3, rect1.Left + 3, rect2.Top - 15 - 3);
            gph.DrawLine(p1, rect1.Right - 3, rect2.Top - 15 + 3, rect1.Right + 3, rect2.Top - 15 - 3);
            gph.DrawLine(p1, rect2.Right - 3, rect2.Top - 15 + 3, rect2.Right + 3, rect2.Top - 15 - 3);

            // left line
            gph.DrawLine(p1, rect2.Left - 15, rect2.Top - 4, rect2.Left - 15, rect1.Bottom + 4);
            // The vertical dimension line at x 15 spans y 26 to 114. These horizontals from x 11
            // to 25 mark the top y 30 and bottom y 110, leaving a 5-pixel gap before the shape.
            gph.DrawLine(p1, rect2.Left - 15 - 4, rect2.Top, rect2.Left - 5, rect2.Top);
            gph.DrawLine(p1, rect2.Left - 15 - 4, rect1.Bottom, rect2.Left - 5, rect1.Bottom);
            // These ticks cross the vertical line at y 30 and y 110, in the same 6-pixel diagonal
            // style as the top ticks.
            gph.DrawLine(p1, rect2.Left - 15 - 3, rect2.Top + 3, rect2.Left - 15 + 3, rect2.Top - 3);
            gph.DrawLine(p1, rect2.Left - 15 - 3, rect1.Bottom + 3, rect2.Left - 15 + 3, rect1.Bottom - 3);

            // right line
            gph.DrawLine(p1, rect2.Right + 15, rect2.Top - 4, rect2.Right + 15, rect2.Bottom + 4);
            // The right dimension line at x 145 spans only rect2, y 30 to 50, so it measures tf
            // rather than the full height.
            gph.DrawLine(p1, rect2.Right + 15 + 4, rect2.Top, rect2.Right + 5, rect2.Top);
            gph.DrawLine(p1, rect2.Right + 15 + 4, rect2.Bottom, rect2.Right + 5, rect2.Bottom);
            gph.DrawLine(p1, rect2.Right + 15 - 3, rect2.Top + 3, rect2.Right + 15 + 3, rect2.Top - 3);
            gph.DrawLine(p1, rect2.Right + 15 - 3, rect2.Bottom + 3, rect2.Right + 15 + 3, rect2.Bottom - 3);

            // Add Text
            gph.DrawString("bfl", Font1, Brushes.Black, rect2.Left + 8, rect2.Top - 30);
            // All top labels use y = rect2.Top - 30 = 0. "bfl" sits at x 38 over the left part of
            // rect2, "b" at x 75 over rect1 and "bfr" at x 108 over the right part.
            gph.DrawString("b", Font1, Brushes.Black, rect1.Left + 15, rect2.Top - 30);
            gph.DrawString("bfr", Font1, Brushes.Black, rect1.Right + 8, rect2.Top - 30);
            // After RotateTransform(-90), a point (x, y) lands at device (y, -x) and text reads
            // bottom to top, which is why negative x values follow. "h" at (-75, 2) lands at
            // device (2, 75), left of the dimension line at x 15.
            gph.RotateTransform(-90);
            gph.DrawString("h", Font1, Brushes.Black, -75, 2);
            // "tf" at (-45, 148) lands at device (148, 45), just right of the line at x 145 and
            // beside the 30 to 50 span.
            gph.DrawString("tf", Font1, Brushes.Black, -45, rect2.Right + 18);
            // Restoring the identity transform makes any drawing added after this point use plain
            // pixel coordinates again.
            gph.ResetTransform();

            // Dispose of graphics and pen
            gph.Dispose();
            // Disposing the Graphics releases the drawing surface only. The Bitmap it drew on is
            // returned undisposed, so the caller must dispose it.
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            Font1.Dispose();
            Solid1.Dispose();
            Solid2.Dispose();
            Solid3.Dispose();
            Solid4.Dispose();

            return objImg;
        }

        /// <summary>
        /// Creates the small thumbnail for the T beam cross section
        /// </summary>
        public Image Graph1a()
        {
            // Beam cross section attributes
            int bf = 12;
            // Every size is 0.3 of Graph1's values (40, 80, 20 and 100 become 12, 24, 6 and 30),
            // fitting a 50 by 45 pixel image.
            int h = 24;
            int tf = 6;
            int b = 30;

            // create image
            Image objImg = new Bitmap(50, 45, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics gph = Graphics.FromImage(objImg);

            // Pen for the graphics
            gph.Clear(Color.WhiteSmoke);
            Pen p1 = new Pen(Color.Black, 1);
            Pen p2 = new Pen(Color.Blue, 2);
            Pen p3 = new Pen(Color.Black, 3);
            Pen p4 = new Pen(Color.Blue, 3);
            Font Font1 = new Font("Microsoft Sans Serif", 8);
            SolidBrush Solid1 = new SolidBrush(Color.LightBlue);
            SolidBrush Solid2 = new SolidBrush(Color.LightGreen);
            SolidBrush Solid3 = new SolidBrush(Color.Khaki);
            SolidBrush Solid4 = new SolidBrush(Color.Red);
            SolidBrush Solid5 = new SolidBrush(Color.SandyBrown);

            // Create rectangle
            Rectangle rect1 = new Rectangle(25 - bf / 2, 22 - h / 2, bf, h);
            // rect1 spans x 19 to 31 and y 10 to 34, and rect2 spans x 10 to 40 and y 10 to 16.
            // Both are centred on x 25 and share top y 10.
            Rectangle rect2 = new Rectangle(25 - b / 2, 22 - h / 2, b, tf);

            // Create T Beam
            GraphicsPath p;
            // This uses the same nine-point clockwise outline as Graph1, scaled through the
            // smaller rectangles.
            p = new GraphicsPath(new[]
            {
            new Point(rect2.Left, rect2.Top),
            new Point(rect2.Right, rect2.Top),
            new Point(rect2.Right, rect2.Bottom),
            new Point (rect1.Right, rect2.Bottom),
            new Point (rect1.Right, rect1.Bottom),
            new Point (rect1.Left, rect1.Bottom),
            new Point (rect1.Left, rect2.Bottom),
            new Point(rect2.Left, rect2.Bottom),
            new Point(rect2.Left, rect2.Top)
            },
            new byte[] { 0, 1, 1, 1, 1, 1, 1, 1, 1 });
            // Add line 1
            gph.FillPath(Solid5, p);
            // At this size only the filled, stroked outline is drawn, with no dimension lines or
            // labels.
            gph.DrawPath(p1, p);

            // Dispose of graphics and pen

            gph.Dispose();
            // The returned Bitmap stays undisposed and passes to the caller.
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            Font1.Dispose();
            Solid1.Dispose();
            Solid2.Dispose();
            Solid3.Dispose();
            Solid4.Dispose();

            return objImg;
        }

        /// <summary>
        /// Creates the thumbnail for the rectangular beam cross section
        /// </summary>
        public Image Graph2()
        {
            // Beam cross section attributes
            int b = 55;
            // b and bf are equal, so rect1 and rect2 share their left and right edges and the
            // outline below collapses to a plain 55 by 80 rectangle.
            int h = 80;
            int tf = 20;
            int bf = 55;

            // Create image
            Image objImg = new Bitmap(160, 120, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics gph = Graphics.FromImage(objImg);

            // Pen for the graphics
            gph.Clear(Color.WhiteSmoke);
            Pen p1 = new Pen(Color.Black, 1);
            Pen p2 = new Pen(Color.Blue, 2);
            Pen p3 = new Pen(Color.Black, 3);
            Pen p4 = new Pen(Color.Blue, 3);
            Font Font1 = new Font("Microsoft Sans Serif", 8);
            SolidBrush Solid1 = new SolidBrush(Color.LightBlue);
            SolidBrush Solid2 = new SolidBrush(Color.LightGreen);
            SolidBrush Solid3 = new SolidBrush(Color.Khaki);
            SolidBrush Solid4 = new SolidBrush(Color.Red);
            SolidBrush Solid5 = new SolidBrush(Color.SandyBrown);

            // Create rectangle
            Rectangle rect1 = new Rectangle(85 - b / 2, 70 - h / 2, b, h);
            // 55 / 2 truncates to 27, so both rectangles start at x 58 and end at x 113 with top y
            // 30. rect1 ends at y 110 and rect2 at y 50.
            Rectangle rect2 = new Rectangle(85 - bf / 2, 70 - h / 2, bf, tf);

            // Create beam outline
            GraphicsPath p;
            // Because the rectangles share sides, (113,50) and (58,50) each appear twice. The
            // zero-length segments between them add nothing visible.
            p = new GraphicsPath(new[]
            {
            new Point(rect2.Left, rect2.Top),
            new Point(rect2.Right, rect2.Top),
            new Point(rect2.Right, rect2.Bottom),
            new Point(rect1.Right, rect2.Bottom),
            new Point(rect1.Right, rect1.Bottom),
            new Point(rect1.Left, rect1.Bottom),
            new Point(rect1.Left, rect2.Bottom),
            new Point(rect2.Left, rect2.Bottom),
            new Point(rect2.Left, rect2.Top)
            },
            new byte[] { 0, 1, 1, 1, 1, 1, 1, 1, 1 });
            // Add line 1
            gph.FillPath(Solid5, p);
            gph.DrawPath(p1, p);

            // Add extra Numerical features
            // line 4
            gph.DrawLine(p1, rect2.Left - 4, rect2.Top - 15, rect2.Right + 4, rect2.Top - 15);
            // left vertical line
            gph.DrawLine(p1, rect2.Left, rect2.Top - 5, rect2.Left, rect2.Top - 20);
            // rect2.Left and rect1.Left are both x 58, and both Rights are 113, so each pair of
            // extension lines overlaps and only two show. The top dimension line runs from x 54 to
            // 117 at y 15.
            gph.DrawLine(p1, rect1.Left, rect2.Top - 5, rect1.Left, rect2.Top - 20);
            // right vertical line
            gph.DrawLine(p1, rect1.Right, rect2.Top - 5, rect1.Right, rect2.Top - 20);
            gph.DrawLine(p1, rect2.Right, rect2.Top - 5, rect2.Right, rect2.Top - 20);
            // arrow heads
            gph.DrawLine(p1, rect2.Left - 3, rect2.Top - 15 + 3, rect2.Left + 3, rect2.Top - 15 - 3);
            // These ticks also land pairwise on the same spot, so two visible ticks remain.
            gph.DrawLine(p1, rect1.Left - 3, rect2.Top - 15 + 3, rect1.Left + 3, rect2.Top - 15 - 3);
            gph.DrawLine(p1, rect1.Right - 3, rect2.Top - 15 + 3, rect1.Right + 3, rect2.Top - 15 - 3);
            gph.DrawLine(p1, rect2.Right - 3, rect2.Top - 15 + 3, rect2.Right + 3, rect2.Top - 15 - 3);

            // left line
            gph.DrawLine(p1, rect2.Left - 20, rect2.Top - 4, rect2.Left - 20, rect1.Bottom + 4);
            // The vertical dimension line sits 20 pixels left of the shape at x 38, spanning y 26
            // to 114. Its extension lines run from x 34 to 53.
            gph.DrawLine(p1, rect2.Left - 20 - 4, rect2.Top, rect2.Left - 5, rect2.Top);
            gph.DrawLine(p1, rect2.Left - 20 - 4, rect1.Bottom, rect2.Left - 5, rect1.Bottom);
            gph.DrawLine(p1, rect2.Left - 20 - 3, rect2.Top + 3, rect2.Left - 20 + 3, rect2.Top - 3);
            gph.DrawLine(p1, rect2.Left - 20 - 3, rect1.Bottom + 3, rect2.Left - 20 + 3, rect1.Bottom - 3);

            // Add Text
            gph.DrawString("b", Font1, Brushes.Black, rect1.Left + 22, rect2.Top - 30);
            // With the same rotation mapping as Graph1, "h" at (-75, 25) lands at device (25, 75),
            // left of the line at x 38. The "b" label above sits at x 80, y 0.
            gph.RotateTransform(-90);
            gph.DrawString("h", Font1, Brushes.Black, -75, rect1.Left - 33);
            // Returns to pixel coordinates before the Graphics is released.
            gph.ResetTransform();

            // Dispose of graphics and pen
            gph.Dispose();
            // Only the Graphics and drawing objects are released here; the Bitmap is handed back.
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            Font1.Dispose();
            Solid1.Dispose();
            Solid2.Dispose();
            Solid3.Dispose();
            Solid4.Dispose();

            return objImg;
        }

        /// <summary>
        /// Creates the thumbnail for the slab section with its thickness and reinforcement
        /// </summary>
        public Image Graph2a()
        {
            // Slab dimension attributes
            int L = 190;
            // L is the drawn slab length and d its drawn thickness, both in pixels.
            int d = 20;

            // Create image
            Image objImg = new Bitmap(250, 60, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // The wide, short 250 by 60 canvas fits the long slab strip. The smoothing setting
            // applied next anti-aliases the dots, ring and diagonal leaders.
            Graphics gph = Graphics.FromImage(objImg);
            
            // Smoothing mode
            gph.SmoothingMode = SmoothingMode.HighQuality;

            // Pen for the graphics
            gph.Clear(Color.WhiteSmoke);
            Pen p1 = new Pen(Color.Black, 1);
            Pen p2 = new Pen(Color.Blue, 2);
            Pen p3 = new Pen(Color.Black, 3);
            Pen p4 = new Pen(Color.Blue, 3);
            // p5 is a 2-pixel black pen used only for the horizontal bar line.
            Pen p5 = new Pen(Color.Black, 2);
            Font Font1 = new Font("Microsoft Sans Serif", 8);
            SolidBrush Solid1 = new SolidBrush(Color.LightBlue);
            SolidBrush Solid2 = new SolidBrush(Color.LightGreen);
            SolidBrush Solid3 = new SolidBrush(Color.Khaki);
            SolidBrush Solid4 = new SolidBrush(Color.Red);
            SolidBrush Solid5 = new SolidBrush(Color.SandyBrown);
            // solid6 fills the round bar dots.
            SolidBrush solid6 = new SolidBrush(Color.Black);

            // Create rectangle
            Rectangle rect1 = new Rectangle(140 - L / 2, 30 - d / 2, L, d);
            // rect1 spans x 45 to 235 and y 20 to 40. rect2 is a 4 by 4 box at (57,33) with centre
            // (59,35), 12 pixels in from the left edge and 3 pixels above the bottom, bounding the
            // first dot.
            Rectangle rect2 = new Rectangle(rect1.Left + 12, rect1.Bottom - 7, 4, 4);

            // draw
            gph.FillRectangle(Solid5, rect1);
            // Number line drawings
            gph.DrawLine(p1, rect1.Left, rect1.Top, rect1.Right, rect1.Top);
            // Only the top and bottom edges are stroked. The sides are left to the break marks
            // drawn next.
            gph.DrawLine(p1, rect1.Left, rect1.Bottom, rect1.Right, rect1.Bottom);

            // The open path runs (45,15), (45,24), (40,27), (50,28), (45,31), (45,45). This forms
            // a vertical line with a zigzag in the middle that overruns the slab by 5 pixels top
            // and bottom.
            GraphicsPath p;
            p = new GraphicsPath(new[]
            {
            new Point(rect1.Left, rect1.Top - 5),
            new Point(rect1.Left, rect1.Top + 4),
            new Point (rect1.Left-5 , rect1.Top+7),
            new Point (rect1.Left + 5, rect1.Top + 8),
            new Point (rect1.Left, rect1.Top + 11),
            new Point (rect1.Left, rect1.Bottom + 5),
            },
            new byte[] { 0, 1, 1, 1, 1, 1 });
            gph.DrawPath(p1, p);
            // Shifting by rect1.Width, which is 190, redraws the same break path at the right edge
            // x 235 without a second point list.
            gph.TranslateTransform(rect1.Width, 0);
            gph.DrawPath(p1, p);
            // The reset is needed because the bar line below would otherwise be shifted 190 pixels
            // right, past the image.
            gph.ResetTransform();

            // Transverse reinforcement line
            gph.DrawLine(p5, rect1.Left, rect1.Bottom - 8, rect1.Right, rect1.Bottom - 8);
            // Add circles
            gph.FillEllipse(solid6, rect2);
            // Translations accumulate, so each call adds 40 to the previous offset. The five dots
            // land at x 57, 97, 137, 177 and 217; a sixth would start at 257, outside the
            // 250-pixel width.
            gph.TranslateTransform(40, 0);
            gph.FillEllipse(solid6, rect2);
            gph.TranslateTransform(40, 0);
            gph.FillEllipse(solid6, rect2);
            gph.TranslateTransform(40, 0);
            gph.FillEllipse(solid6, rect2);
            gph.TranslateTransform(40, 0);
            gph.FillEllipse(solid6, rect2);
            // The reset returns the later dimension lines and text to unshifted coordinates.
            gph.ResetTransform();

           

            // left line
            gph.DrawLine(p1, rect1.Left - 20, rect1.Top - 4, rect1.Left - 20, rect1.Bottom + 4);
            // The vertical dimension line at x 25 spans y 16 to 44 across the slab thickness.
            // These extension lines run from x 21 to 40 at y 20 and y 40.
            gph.DrawLine(p1, rect1.Left - 20 - 4, rect1.Top, rect1.Left - 5, rect1.Top);
            gph.DrawLine(p1, rect1.Left - 20 - 4, rect1.Bottom, rect1.Left - 5, rect1.Bottom);
            gph.DrawLine(p1, rect1.Left - 20 - 3, rect1.Top + 3, rect1.Left - 20 + 3, rect1.Top - 3);
            gph.DrawLine(p1, rect1.Left - 20 - 3, rect1.Bottom + 3, rect1.Left - 20 + 3, rect1.Bottom - 3);

            // Add text
            gph.DrawString("t", Font1, Brushes.Black, rect1.Left - 33, rect1.Top + 5);
            // rect1.Left / 2 truncates 22.5 to 22, placing this label at x 45 + 22 + 52 = 119, y
            // 45, below the slab.
            gph.DrawString("Main reinf.", Font1, Brushes.Black, rect1.Left + rect1.Left/2 +52, rect1.Bottom + 5);
            // The 8-pixel ring at (95,31) has centre (99,35), the same centre as the second dot
            // (97+2, 33+2), so it circles that bar.
            gph.DrawEllipse(p1, rect1.Left + 12 + 38, rect1.Bottom - 9, 8, 8);
            // This leader runs from (101,38) at the ring down-right to (113,52), towards the "Main
            // reinf." label at x 119.
            gph.DrawLine(p1, rect1.Left + 12+ 44, rect1.Bottom -2, rect1.Left + 12+ 56, rect1.Bottom + 12);
            // This label sits at x 45 + 22 + 40 = 107, y 2, above the slab.
            gph.DrawString("Transverse reinf.", Font1, Brushes.Black, rect1.Left + rect1.Left / 2 + 40, rect1.Top - 18);
            // The leader starts at (77,32) on the bar line drawn at y 32 and rises to (100,7)
            // beside the "Transverse reinf." label.
            gph.DrawLine(p1, rect1.Left + 12 + 20, rect1.Bottom - 8, rect1.Left + 12 + 43, rect1.Top - 13);



            // Dispose of graphics and pen
            gph.Dispose();
            // The returned Bitmap is not disposed here; the caller owns it.
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            Font1.Dispose();
            Solid1.Dispose();
            Solid2.Dispose();
            Solid3.Dispose();
            Solid4.Dispose();

            return objImg;
        }

        /// <summary>
        /// Creates the thumbnail for the L beam cross section
        /// </summary>
        public Image Graph3()
        {
            // Beam cross section attributes
            int bf = 40;
            int h = 80;
            int tf = 20;
            // b is wider than bf, and both rectangles start from the same left edge, so rect2
            // projects 30 pixels beyond rect1 on one side only.
            int b = 70;

            // Create image
            Image objImg = new Bitmap(160, 120, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics gph = Graphics.FromImage(objImg);

            // Pen for the graphics
            gph.Clear(Color.WhiteSmoke);
            Pen p1 = new Pen(Color.Black, 1);
            Pen p2 = new Pen(Color.Blue, 2);
            Pen p3 = new Pen(Color.Black, 3);
            Pen p4 = new Pen(Color.Blue, 3);
            Font Font1 = new Font("Microsoft Sans Serif", 8);
            SolidBrush Solid1 = new SolidBrush(Color.LightBlue);
            SolidBrush Solid2 = new SolidBrush(Color.LightGreen);
            SolidBrush Solid3 = new SolidBrush(Color.Khaki);
            SolidBrush Solid4 = new SolidBrush(Color.Red);
            SolidBrush Solid5 = new SolidBrush(Color.SandyBrown);

            // Create rectangle
            Rectangle rect1 = new Rectangle(70 - bf / 2, 70 - h / 2, bf, h);
            // rect1 spans x 50 to 90 and y 30 to 110. rect2 uses bf / 2 for its left too, so it
            // spans x 50 to 120 and y 30 to 50.
            Rectangle rect2 = new Rectangle(70 - bf / 2, 70 - h / 2, b, tf);

            // Create L Beam
            GraphicsPath p;
            // The points are (50,30), (120,30), (120,50), (90,50), (90,110), (50,110), (50,50),
            // (50,50), (50,30). This traces an L shape with a zero-length step where the left
            // edges coincide.
            p = new GraphicsPath(new[]
            {
            new Point(rect2.Left, rect2.Top),
            new Point(rect2.Right, rect2.Top),
            new Point(rect2.Right, rect2.Bottom),
            new Point(rect1.Right, rect2.Bottom),
            new Point(rect1.Right, rect1.Bottom),
            new Point(rect1.Left, rect1.Bottom),
            new Point(rect1.Left, rect2.Bottom),
            new Point(rect2.Left, rect2.Bottom),
            new Point(rect2.Left, rect2.Top)
            },
            new byte[] { 0, 1, 1, 1, 1, 1, 1, 1, 1 });
            // Add line 1
            gph.FillPath(Solid5, p);
            gph.DrawPath(p1, p);

            // Add extra Numerical features
            // line 4
            gph.DrawLine(p1, rect2.Left - 4, rect2.Top - 15, rect2.Right + 4, rect2.Top - 15);
            // left vertical line
            gph.DrawLine(p1, rect2.Left, rect2.Top - 5, rect2.Left, rect2.Top - 20);
            // The extension lines fall at x 50 twice, 90 and 120, dividing the top dimension line
            // into two spans.
            gph.DrawLine(p1, rect1.Left, rect2.Top - 5, rect1.Left, rect2.Top - 20);
            // right vertical line
            gph.DrawLine(p1, rect1.Right, rect2.Top - 5, rect1.Right, rect2.Top - 20);
            gph.DrawLine(p1, rect2.Right, rect2.Top - 5, rect2.Right, rect2.Top - 20);
            // arrow heads
            gph.DrawLine(p1, rect2.Left - 3, rect2.Top - 15 + 3, rect2.Left + 3, rect2.Top - 15 - 3);
            gph.DrawLine(p1, rect1.Left - 3, rect2.Top - 15 + 3, rect1.Left + 3, rect2.Top - 15 - 3);
            gph.DrawLine(p1, rect1.Right - 3, rect2.Top - 15 + 3, rect1.Right + 3, rect2.Top - 15 - 3);
            gph.DrawLine(p1, rect2.Right - 3, rect2.Top - 15 + 3, rect2.Right + 3, rect2.Top - 15 - 3);

            // left line
            gph.DrawLine(p1, rect2.Left - 20, rect2.Top - 4, rect2.Left - 20, rect1.Bottom + 4);
            // The left dimension line at x 30 spans the full height, y 26 to 114.
            gph.DrawLine(p1, rect2.Left - 20 - 4, rect2.Top, rect2.Left - 5, rect2.Top);
            gph.DrawLine(p1, rect2.Left - 20 - 4, rect1.Bottom, rect2.Left - 5, rect1.Bottom);
            gph.DrawLine(p1, rect2.Left - 20 - 3, rect2.Top + 3, rect2.Left - 20 + 3, rect2.Top - 3);
            gph.DrawLine(p1, rect2.Left - 20 - 3, rect1.Bottom + 3, rect2.Left - 20 + 3, rect1.Bottom - 3);

            // right line
            gph.DrawLine(p1, rect2.Right + 15, rect2.Top - 4, rect2.Right + 15, rect2.Bottom + 4);
            // The right dimension line at x 135 covers only rect2, y 30 to 50, measuring tf.
            gph.DrawLine(p1, rect2.Right + 15 + 4, rect2.Top, rect2.Right + 5, rect2.Top);
            gph.DrawLine(p1, rect2.Right + 15 + 4, rect2.Bottom, rect2.Right + 5, rect2.Bottom);
            gph.DrawLine(p1, rect2.Right + 15 - 3, rect2.Top + 3, rect2.Right + 15 + 3, rect2.Top - 3);
            gph.DrawLine(p1, rect2.Right + 15 - 3, rect2.Bottom + 3, rect2.Right + 15 + 3, rect2.Bottom - 3);


            // Add Text
            gph.DrawString("b", Font1, Brushes.Black, rect1.Left + 15, rect2.Top - 30);
            // "b" sits at x 65 over rect1, and "bf" sits at x 98 over the part of rect2 beyond
            // rect1.
            gph.DrawString("bf", Font1, Brushes.Black, rect1.Right + 8, rect2.Top - 30);
            gph.RotateTransform(-90);
            // Through the -90 rotation, "h" at (-75, 17) lands at device (17, 75), left of the
            // line at x 30.
            gph.DrawString("h", Font1, Brushes.Black, -75, rect1.Left - 33);
            // "tf" at (-45, 138) lands at device (138, 45), beside the right line at x 135.
            gph.DrawString("tf", Font1, Brushes.Black, -45, rect2.Right + 18);
            gph.ResetTransform();

            // Dispose of graphics and pen
            gph.Dispose();
            // The Bitmap survives this cleanup and is returned to the caller.
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            Font1.Dispose();
            Solid1.Dispose();
            Solid2.Dispose();
            Solid3.Dispose();
            Solid4.Dispose();

            return objImg;
        }

        /// <summary>
        /// Creates the small thumbnail for the L beam cross section
        /// </summary>
        public Image Graph3a()
        {
            // Beam cross section attributes
            int bf = 12;
            // Every size is 0.3 of Graph3's values (40, 80, 20 and 70 become 12, 24, 6 and 21).
            int h = 24;
            int tf = 6;
            int b = 21;

            // create image
            Image objImg = new Bitmap(50, 45, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics gph = Graphics.FromImage(objImg);

            // Pen for the graphics
            gph.Clear(Color.WhiteSmoke);
            Pen p1 = new Pen(Color.Black, 1);
            Pen p2 = new Pen(Color.Blue, 2);
            Pen p3 = new Pen(Color.Black, 3);
            Pen p4 = new Pen(Color.Blue, 3);
            Font Font1 = new Font("Microsoft Sans Serif", 8);
            SolidBrush Solid1 = new SolidBrush(Color.LightBlue);
            SolidBrush Solid2 = new SolidBrush(Color.LightGreen);
            SolidBrush Solid3 = new SolidBrush(Color.Khaki);
            SolidBrush Solid4 = new SolidBrush(Color.Red);
            SolidBrush Solid5 = new SolidBrush(Color.SandyBrown);

            // Create rectangle
            Rectangle rect1 = new Rectangle(22 - bf / 2, 22 - h / 2, bf, h);
            // rect1 spans x 16 to 28 and y 10 to 34, and rect2 spans x 16 to 37 and y 10 to 16.
            // Both start from centre x 22, so rect2 extends 9 pixels past rect1 on the right.
            Rectangle rect2 = new Rectangle(22 - bf / 2, 22 - h / 2, b, tf);

            // Create L Beam
            GraphicsPath p;
            // This is the same L outline as Graph3, traced through the smaller rectangles.
            p = new GraphicsPath(new[]
            {
            new Point(rect2.Left, rect2.Top),
            new Point(rect2.Right, rect2.Top),
            new Point(rect2.Right, rect2.Bottom),
            new Point (rect1.Right, rect2.Bottom),
            new Point (rect1.Right, rect1.Bottom),
            new Point (rect1.Left, rect1.Bottom),
            new Point (rect1.Left, rect2.Bottom),
            new Point(rect2.Left, rect2.Bottom),
            new Point(rect2.Left, rect2.Top)
            },
            new byte[] { 0, 1, 1, 1, 1, 1, 1, 1, 1 });
            // Add line 1
            gph.FillPath(Solid5, p);
            // Only the outline is drawn at this size, with no dimensions or labels.
            gph.DrawPath(p1, p);

            // Dispose of graphics and pen

            gph.Dispose();
            // The caller receives and owns the undisposed Bitmap.
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            Font1.Dispose();
            Solid1.Dispose();
            Solid2.Dispose();
            Solid3.Dispose();
            Solid4.Dispose();

            return objImg;
        }
    }
}
