/*
 * Draws small engineering diagrams as GDI+ bitmaps. Four methods draw a girder cross-section made
 * of an upright rectangle resting on a wider bottom rectangle: Graph4 and Graph4a centre the
 * bottom part, while Graph5 and Graph5a align its left edge with the upright, so it sticks out
 * only to the right. Graph4 and Graph5 are 160x120 versions with dimension lines and labels, and
 * the "a" methods are bare 50x45 versions. Graph6 draws a beam elevation with six supports,
 * cantilever and span labels, and numbered supports. Each method creates its own Bitmap and
 * Graphics, reads no fields, returns the bitmap to the caller, and can be called in any order.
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
        /// Builds the labelled cross-section with the bottom part centred under the upright. Every
        /// coordinate comes from the four size locals and the fixed centre x=80, y=70, so changing
        /// a size moves the dimension lines and labels with the shape.
        /// </summary>
        public System.Drawing.Image Graph4()
        {
            // Pixel sizes: bw and bh size the upright rectangle, and fw and fh size the bottom
            // rectangle. fw must stay larger than bw, or the outline points would cross over.
            int bw = 40;
            int bh = 80;
            int fh = 24;
            int fw = 100;

            // The 24bpp format has no alpha channel, so Clear leaves an opaque WhiteSmoke
            // background.
            System.Drawing.Image image = new System.Drawing.Bitmap(160, 120, PixelFormat.Format24bppRgb);
            System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(image);
            gfx.Clear(System.Drawing.Color.WhiteSmoke);

            System.Drawing.Pen outline0 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Pen rcline = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
            System.Drawing.Pen outline1 = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
            System.Drawing.Pen outline2 = new System.Drawing.Pen(System.Drawing.Color.Blue, 3);

            // An 8-point font is shared by every label drawn below.
            System.Drawing.Font sansSerif8 = new System.Drawing.Font("Microsoft Sans Serif", 8);
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            System.Drawing.SolidBrush _lightblue = new System.Drawing.SolidBrush(Color.LightBlue);
            System.Drawing.SolidBrush _lightgreen = new System.Drawing.SolidBrush(Color.LightGreen);
            System.Drawing.SolidBrush _khaki = new System.Drawing.SolidBrush(Color.Khaki);
            System.Drawing.SolidBrush _red = new System.Drawing.SolidBrush(Color.Red);
            System.Drawing.SolidBrush _sandybrown = new System.Drawing.SolidBrush(Color.SandyBrown);

            // With the values above, rrect = (60, 30, 40, 80), so it spans x 60..100 and y
            // 30..110.
            Rectangle rrect = new Rectangle((80 - bw / 2), (70 - bh / 2), bw, bh);
            // tfrect = (30, 86, 100, 24), which spans x 30..130 and y 86..110. Its bottom is 70 +
            // bh/2, the same as rrect's bottom, so both rectangles sit on the line y=110.
            Rectangle tfrect = new Rectangle((80 - fw / 2), (70 + bh / 2 - fh), fw, fh);

            // Traces the combined outline as one closed polygon: (130,110) → (30,110) → (30,86) →
            // (60,86) → (60,30) → (100,30) → (100,86) → (130,86), then back to the start. The type
            // array needs exactly one entry per point.
            GraphicsPath _girder = new GraphicsPath(new Point[] {
                new Point(tfrect.Right,tfrect.Bottom),new Point(tfrect.Left, tfrect.Bottom),new Point(tfrect.Left,tfrect.Top),
                new Point(rrect.Left,tfrect.Top),new Point(rrect.Left,rrect.Top),new Point(rrect.Right,rrect.Top),
                new Point(rrect.Right,tfrect.Top), new Point(tfrect.Right, tfrect.Top),new Point(tfrect.Right,tfrect.Bottom)  },
                           new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,(byte)PathPointType.Line });
            // Filling before outlining keeps the 1-pixel black border on top of the fill.
            gfx.FillPath(_sandybrown, _girder);
            gfx.DrawPath(outline0, _girder);


            // Span
            gfx.DrawLine(outline0, tfrect.Left - 4, rrect.Top - 15, tfrect.Right + 4, rrect.Top - 15);
            // These vertical lines rise from y=25 to y=10 at x = 30, 60, 100 and 130. They mark
            // the four edges that the horizontal line at y=15 divides into three widths.
            gfx.DrawLine(outline0, tfrect.Left, rrect.Top - 5, tfrect.Left, rrect.Top - 20);
            gfx.DrawLine(outline0, rrect.Left, rrect.Top - 5, rrect.Left, rrect.Top - 20);
            gfx.DrawLine(outline0, rrect.Right, rrect.Top - 5, rrect.Right, rrect.Top - 20);
            gfx.DrawLine(outline0, tfrect.Right, rrect.Top - 5, tfrect.Right, rrect.Top - 20);

            // Each short diagonal from (x-3, 18) to (x+3, 12) crosses the y=15 line at one marked
            // edge.
            gfx.DrawLine(outline0, tfrect.Left - 3, rrect.Top - 15 + 3, tfrect.Left + 3, rrect.Top - 15 - 3);
            gfx.DrawLine(outline0, rrect.Left - 3, rrect.Top - 15 + 3, rrect.Left + 3, rrect.Top - 15 - 3);
            gfx.DrawLine(outline0, rrect.Right - 3, rrect.Top - 15 + 3, rrect.Right + 3, rrect.Top - 15 - 3);
            gfx.DrawLine(outline0, tfrect.Right - 3, rrect.Top - 15 + 3, tfrect.Right + 3, rrect.Top - 15 - 3);


            // Draws the height dimension at x=15, from y=26 to y=114. Its horizontal extension
            // lines at y=30 and y=110 match rrect's top and bottom, so the height measured is the
            // whole section.
            gfx.DrawLine(outline0, tfrect.Left - 15, rrect.Top - 4, tfrect.Left - 15, rrect.Bottom + 4);
            gfx.DrawLine(outline0, tfrect.Left - 15 - 4, rrect.Top, tfrect.Left - 5, rrect.Top);
            gfx.DrawLine(outline0, tfrect.Left - 15 - 4, rrect.Bottom, tfrect.Left - 5, rrect.Bottom);
            gfx.DrawLine(outline0, tfrect.Left - 15 - 3, rrect.Top + 3, tfrect.Left - 15 + 3, rrect.Top - 3);
            gfx.DrawLine(outline0, tfrect.Left - 15 - 3, rrect.Bottom + 3, tfrect.Left - 15 + 3, rrect.Bottom - 3);

            // Draws the bottom-part thickness dimension at x=145, spanning tfrect's top (86) and
            // bottom (110), with extension lines running from x=149 back to x=135.
            gfx.DrawLine(outline0, tfrect.Right + 15, tfrect.Top - 4, tfrect.Right + 15, tfrect.Bottom + 4);
            gfx.DrawLine(outline0, tfrect.Right + 15 + 4, tfrect.Top, tfrect.Right + 5, tfrect.Top);
            gfx.DrawLine(outline0, tfrect.Right + 15 + 4, tfrect.Bottom, tfrect.Right + 5, tfrect.Bottom);
            gfx.DrawLine(outline0, tfrect.Right + 15 - 3, tfrect.Top + 3, tfrect.Right + 15 + 3, tfrect.Top - 3);
            gfx.DrawLine(outline0, tfrect.Right + 15 - 3, tfrect.Bottom + 3, tfrect.Right + 15 + 3, tfrect.Bottom - 3);


            // Places the three width labels at y=0, above the dimension line: "bfl" starts at
            // x=38, "b" at x=75 and "bfr" at x=108. Each falls inside the gap it names.
            gfx.DrawString("bfl", sansSerif8, System.Drawing.Brushes.Black, tfrect.Left + 8, rrect.Top - 30);
            gfx.DrawString("b", sansSerif8, System.Drawing.Brushes.Black, rrect.Left + 15, rrect.Top - 30);
            gfx.DrawString("bfr", sansSerif8, System.Drawing.Brushes.Black, rrect.Right + 8, rrect.Top - 30);

            // Under a -90° rotation, a point (x, y) lands on the device at (y, -x). So "h" at
            // (-75, 2) appears at device (2, 75), left of the height line, and its text runs
            // upward.
            gfx.RotateTransform(-90);
            gfx.DrawString("h", sansSerif8, System.Drawing.Brushes.Black, -75, 2);
            // (-105, 148) maps to device (148, 105), just right of the x=145 line and inside its
            // 86..110 range.
            gfx.DrawString("tf", sansSerif8, System.Drawing.Brushes.Black, -tfrect.Bottom + 5, tfrect.Right + 18);
            gfx.ResetTransform();

            // Disposing the Graphics ends drawing on the bitmap but leaves the bitmap usable. The
            // returned Image belongs to the caller, who should dispose it.
            gfx.Dispose();
            outline0.Dispose();
            rcline.Dispose();
            outline1.Dispose();
            outline2.Dispose();
            sansSerif8.Dispose();
            _lightblue.Dispose();
            _lightgreen.Dispose();
            _khaki.Dispose();
            _red.Dispose();

            return image;
        }

        /// <summary>
        /// Draws the same centred cross-section as Graph4 at thumbnail size, with no dimensions or
        /// text.
        /// </summary>
        public System.Drawing.Image Graph4a()
        {
            // These sizes are roughly 0.3 times Graph4's, so the shape fits a 50x45 bitmap.
            int bw = 12;
            int bh = 24;
            int fh = 7;
            int fw = 30;

            System.Drawing.Image image = new System.Drawing.Bitmap(50, 45, PixelFormat.Format24bppRgb);
            System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(image);
            gfx.Clear(System.Drawing.Color.WhiteSmoke);

            System.Drawing.Pen outline0 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Pen rcline = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
            System.Drawing.Pen outline1 = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
            System.Drawing.Pen outline2 = new System.Drawing.Pen(System.Drawing.Color.Blue, 3);

            System.Drawing.Font sansSerif8 = new System.Drawing.Font("Microsoft Sans Serif", 8);
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            System.Drawing.SolidBrush _lightblue = new System.Drawing.SolidBrush(Color.LightBlue);
            System.Drawing.SolidBrush _lightgreen = new System.Drawing.SolidBrush(Color.LightGreen);
            System.Drawing.SolidBrush _khaki = new System.Drawing.SolidBrush(Color.Khaki);
            System.Drawing.SolidBrush _red = new System.Drawing.SolidBrush(Color.Red);
            System.Drawing.SolidBrush _sandybrown = new System.Drawing.SolidBrush(Color.SandyBrown);

            // Centred on x=25, y=22: rrect = (19, 10, 12, 24) and tfrect = (10, 27, 30, 7). Both
            // end at y=34.
            Rectangle rrect = new Rectangle((25 - bw / 2), (22 - bh / 2), bw, bh);
            Rectangle tfrect = new Rectangle((25 - fw / 2), (22 + bh / 2 - fh), fw, fh);

            // Uses the same nine-point outline as Graph4, so it must keep the same point order and
            // type count.
            GraphicsPath _girder = new GraphicsPath(new Point[] {
                new Point(tfrect.Right,tfrect.Bottom),new Point(tfrect.Left, tfrect.Bottom),new Point(tfrect.Left,tfrect.Top),
                new Point(rrect.Left,tfrect.Top),new Point(rrect.Left,rrect.Top),new Point(rrect.Right,rrect.Top),
                new Point(rrect.Right,tfrect.Top), new Point(tfrect.Right, tfrect.Top),new Point(tfrect.Right,tfrect.Bottom)  },
                           new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,(byte)PathPointType.Line });
            gfx.FillPath(_sandybrown, _girder);
            gfx.DrawPath(outline0, _girder);



            // Only the shape is drawn, so the font and spare pens go straight to disposal.
            gfx.Dispose();
            outline0.Dispose();
            rcline.Dispose();
            outline1.Dispose();
            outline2.Dispose();
            sansSerif8.Dispose();
            _lightblue.Dispose();
            _lightgreen.Dispose();
            _khaki.Dispose();
            _red.Dispose();

            return image;
        }

        /// <summary>
        /// Builds the labelled cross-section where the bottom part starts at the upright's left
        /// edge and extends only to the right. The dimension lines follow Graph4's layout, with one
        /// offset changed.
        /// </summary>
        public System.Drawing.Image Graph5()
        {
            int bw = 40;
            int bh = 80;
            int fh = 24;
            // fw is 70 here, wider than bw, so the bottom part sticks out 30 pixels to the right
            // of the upright.
            int fw = 70;

            System.Drawing.Image image = new System.Drawing.Bitmap(160, 120, PixelFormat.Format24bppRgb);
            System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(image);
            gfx.Clear(System.Drawing.Color.WhiteSmoke);

            System.Drawing.Pen outline0 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Pen rcline = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
            System.Drawing.Pen outline1 = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
            System.Drawing.Pen outline2 = new System.Drawing.Pen(System.Drawing.Color.Blue, 3);

            System.Drawing.Font sansSerif8 = new System.Drawing.Font("Microsoft Sans Serif", 8);
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            System.Drawing.SolidBrush _lightblue = new System.Drawing.SolidBrush(Color.LightBlue);
            System.Drawing.SolidBrush _lightgreen = new System.Drawing.SolidBrush(Color.LightGreen);
            System.Drawing.SolidBrush _khaki = new System.Drawing.SolidBrush(Color.Khaki);
            System.Drawing.SolidBrush _red = new System.Drawing.SolidBrush(Color.Red);
            System.Drawing.SolidBrush _sandybrown = new System.Drawing.SolidBrush(Color.SandyBrown);

            // Centred on x=70 instead of 80, which leaves room for the one-sided shape: rrect =
            // (50, 30, 40, 80), spanning x 50..90.
            Rectangle rrect = new Rectangle((70 - bw / 2), (70 - bh / 2), bw, bh);
            // The left edge is 70 - bw/2, not 70 - fw/2, so tfrect = (50, 86, 70, 24). It shares
            // rrect's left edge and reaches x=120.
            Rectangle tfrect = new Rectangle((70 - bw / 2), (70 + bh / 2 - fh), fw, fh);

            // Because tfrect.Left equals rrect.Left, the third and fourth points are both (50,
            // 86). That gives a zero-length segment, and the outline comes out L-shaped.
            GraphicsPath _girder = new GraphicsPath(new Point[] {
                new Point(tfrect.Right,tfrect.Bottom),new Point(tfrect.Left, tfrect.Bottom),new Point(tfrect.Left,tfrect.Top),
                new Point(rrect.Left,tfrect.Top),new Point(rrect.Left,rrect.Top),new Point(rrect.Right,rrect.Top),
                new Point(rrect.Right,tfrect.Top), new Point(tfrect.Right, tfrect.Top),new Point(tfrect.Right,tfrect.Bottom)  },
                           new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,(byte)PathPointType.Line });
            gfx.FillPath(_sandybrown, _girder);
            gfx.DrawPath(outline0, _girder);


            // Span
            gfx.DrawLine(outline0, tfrect.Left - 4, rrect.Top - 15, tfrect.Right + 4, rrect.Top - 15);
            // The first two extension lines both sit at x=50 and draw over each other. The visible
            // marks are at x = 50, 90 and 120.
            gfx.DrawLine(outline0, tfrect.Left, rrect.Top - 5, tfrect.Left, rrect.Top - 20);
            gfx.DrawLine(outline0, rrect.Left, rrect.Top - 5, rrect.Left, rrect.Top - 20);
            gfx.DrawLine(outline0, rrect.Right, rrect.Top - 5, rrect.Right, rrect.Top - 20);
            gfx.DrawLine(outline0, tfrect.Right, rrect.Top - 5, tfrect.Right, rrect.Top - 20);

            // The first two tick marks also coincide at x=50 for the same reason.
            gfx.DrawLine(outline0, tfrect.Left - 3, rrect.Top - 15 + 3, tfrect.Left + 3, rrect.Top - 15 - 3);
            gfx.DrawLine(outline0, rrect.Left - 3, rrect.Top - 15 + 3, rrect.Left + 3, rrect.Top - 15 - 3);
            gfx.DrawLine(outline0, rrect.Right - 3, rrect.Top - 15 + 3, rrect.Right + 3, rrect.Top - 15 - 3);
            gfx.DrawLine(outline0, tfrect.Right - 3, rrect.Top - 15 + 3, tfrect.Right + 3, rrect.Top - 15 - 3);


            // The height dimension is offset 20 pixels instead of 15, which puts it at x=30 with
            // extension lines from x=26 to x=45.
            gfx.DrawLine(outline0, tfrect.Left - 20, rrect.Top - 4, tfrect.Left - 20, rrect.Bottom + 4);
            gfx.DrawLine(outline0, tfrect.Left - 20 - 4, rrect.Top, tfrect.Left - 5, rrect.Top);
            gfx.DrawLine(outline0, tfrect.Left - 20 - 4, rrect.Bottom, tfrect.Left - 5, rrect.Bottom);
            gfx.DrawLine(outline0, tfrect.Left - 20 - 3, rrect.Top + 3, tfrect.Left - 20 + 3, rrect.Top - 3);
            gfx.DrawLine(outline0, tfrect.Left - 20 - 3, rrect.Bottom + 3, tfrect.Left - 20 + 3, rrect.Bottom - 3);


            // The thickness dimension sits at x=135, 15 pixels right of tfrect.Right (120), and
            // spans y 86..110.
            gfx.DrawLine(outline0, tfrect.Right + 15, tfrect.Top - 4, tfrect.Right + 15, tfrect.Bottom + 4);
            gfx.DrawLine(outline0, tfrect.Right + 15 + 4, tfrect.Top, tfrect.Right + 5, tfrect.Top);
            gfx.DrawLine(outline0, tfrect.Right + 15 + 4, tfrect.Bottom, tfrect.Right + 5, tfrect.Bottom);
            gfx.DrawLine(outline0, tfrect.Right + 15 - 3, tfrect.Top + 3, tfrect.Right + 15 + 3, tfrect.Top - 3);
            gfx.DrawLine(outline0, tfrect.Right + 15 - 3, tfrect.Bottom + 3, tfrect.Right + 15 + 3, tfrect.Bottom - 3);


            // Only two width labels are needed: "b" at x=65 over the upright and "bf" at x=98 over
            // the part sticking out.
            gfx.DrawString("b", sansSerif8, System.Drawing.Brushes.Black, rrect.Left + 15, rrect.Top - 30);
            gfx.DrawString("bf", sansSerif8, System.Drawing.Brushes.Black, rrect.Right + 8, rrect.Top - 30);

            gfx.RotateTransform(-90);
            // The y argument in rotated space becomes device x, so rrect.Left - 33 = 17 puts "h"
            // at device (17, 75), left of the x=30 line.
            gfx.DrawString("h", sansSerif8, System.Drawing.Brushes.Black, -75, rrect.Left - 33);
            // (-105, 138) maps to device (138, 105), right of the x=135 line.
            gfx.DrawString("tf", sansSerif8, System.Drawing.Brushes.Black, -tfrect.Bottom + 5, tfrect.Right + 18);
            gfx.ResetTransform();


            gfx.Dispose();
            outline0.Dispose();
            rcline.Dispose();
            outline1.Dispose();
            outline2.Dispose();
            sansSerif8.Dispose();
            _lightblue.Dispose();
            _lightgreen.Dispose();
            _khaki.Dispose();
            _red.Dispose();

            return image;
        }
        /// <summary>
        /// Draws the same one-sided cross-section as Graph5 at thumbnail size, with no annotations.
        /// </summary>
        public System.Drawing.Image Graph5a()
        {
            int bw = 12;
            int bh = 24;
            int fh = 7;
            int fw = 21;

            System.Drawing.Image image = new System.Drawing.Bitmap(50, 45, PixelFormat.Format24bppRgb);
            System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(image);
            gfx.Clear(System.Drawing.Color.WhiteSmoke);

            System.Drawing.Pen outline0 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Pen rcline = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
            System.Drawing.Pen outline1 = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
            System.Drawing.Pen outline2 = new System.Drawing.Pen(System.Drawing.Color.Blue, 3);

            System.Drawing.Font sansSerif8 = new System.Drawing.Font("Microsoft Sans Serif", 8);
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            System.Drawing.SolidBrush _lightblue = new System.Drawing.SolidBrush(Color.LightBlue);
            System.Drawing.SolidBrush _lightgreen = new System.Drawing.SolidBrush(Color.LightGreen);
            System.Drawing.SolidBrush _khaki = new System.Drawing.SolidBrush(Color.Khaki);
            System.Drawing.SolidBrush _red = new System.Drawing.SolidBrush(Color.Red);
            System.Drawing.SolidBrush _sandybrown = new System.Drawing.SolidBrush(Color.SandyBrown);

            // Centred on x=22: rrect = (16, 10, 12, 24).
            Rectangle rrect = new Rectangle((22 - bw / 2), (22 - bh / 2), bw, bh);
            // As in Graph5, the left edge comes from bw, so tfrect = (16, 27, 21, 7), sharing x=16
            // with rrect and reaching x=37.
            Rectangle tfrect = new Rectangle((22 - bw / 2), (22 + bh / 2 - fh), fw, fh);

            GraphicsPath _girder = new GraphicsPath(new Point[] {
                new Point(tfrect.Right,tfrect.Bottom),new Point(tfrect.Left, tfrect.Bottom),new Point(tfrect.Left,tfrect.Top),
                new Point(rrect.Left,tfrect.Top),new Point(rrect.Left,rrect.Top),new Point(rrect.Right,rrect.Top),
                new Point(rrect.Right,tfrect.Top), new Point(tfrect.Right, tfrect.Top),new Point(tfrect.Right,tfrect.Bottom)  },
                           new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,(byte)PathPointType.Line });
            gfx.FillPath(_sandybrown, _girder);
            gfx.DrawPath(outline0, _girder);



            gfx.Dispose();
            outline0.Dispose();
            rcline.Dispose();
            outline1.Dispose();
            outline2.Dispose();
            sansSerif8.Dispose();
            _lightblue.Dispose();
            _lightgreen.Dispose();
            _khaki.Dispose();
            _red.Dispose();

            return image;
        }


        /// <summary>
        /// Draws a beam elevation with the following parts: a cantilever at each end, five spans,
        /// six triangle supports under the beam, span labels above, circles on the label row, and
        /// support numbers in six-sided outlines below. Spacing is hard-coded at 68 pixels per
        /// span, with 40-pixel cantilevers.
        /// </summary>
        public System.Drawing.Image Graph6()
        {
            // The y coordinate of the beam's top edge. The supports and the girder rectangle are
            // placed relative to it.
            int bc_height = 42;


            // The 430-pixel width fits the 420-pixel beam that starts at x=5.
            System.Drawing.Image image = new System.Drawing.Bitmap(430, 75, PixelFormat.Format24bppRgb);
            System.Drawing.Graphics gfx = System.Drawing.Graphics.FromImage(image);
            gfx.Clear(System.Drawing.Color.WhiteSmoke);

            System.Drawing.Pen outline0 = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Pen outline1 = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            System.Drawing.Pen outline2 = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
            System.Drawing.Pen outline3 = new System.Drawing.Pen(System.Drawing.Color.Blue, 3);

            System.Drawing.Font sansSerif8 = new System.Drawing.Font("Microsoft Sans Serif", 8);
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            System.Drawing.SolidBrush _lightblue = new System.Drawing.SolidBrush(Color.LightBlue);
            System.Drawing.SolidBrush _lightgreen = new System.Drawing.SolidBrush(Color.LightGreen);
            System.Drawing.SolidBrush _white = new System.Drawing.SolidBrush(Color.White);
            System.Drawing.SolidBrush _black = new System.Drawing.SolidBrush(Color.Black);
            System.Drawing.SolidBrush _red = new System.Drawing.SolidBrush(Color.Red);
            System.Drawing.SolidBrush _sandybrown = new System.Drawing.SolidBrush(Color.SandyBrown);

            // Centre alignment applies to every DrawString below that passes drawFormat, so those
            // x values are label midpoints.
            drawFormat.Alignment = StringAlignment.Center;

            // The beam is drawn as a thin bar spanning x 5..425 and y 42..50.
            Rectangle girder = new Rectangle(5, bc_height, 420, 8);
            // A 14x14 box at the origin, used as a circle that transforms move into place.
            Rectangle support = new Rectangle(0, 0, 14, 14);

            gfx.FillRectangle(_sandybrown, girder);
            gfx.DrawRectangle(outline0, girder);

            // The points form a closed triangle with its apex down at (35, 42) and its base at
            // y=35. The transform below flips it under the beam.
            GraphicsPath _support = new GraphicsPath(new Point[] {
                new Point(29,bc_height-7),new Point(35, bc_height),new Point(41, bc_height-7),new Point(29,bc_height-7) },
                           new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line });

            // Transform calls are prepended, so each point is rotated first and then translated.
            // (x, y) maps to (81 - x, 92 - y), so the apex (35, 42) lands at (46, 50) on the
            // beam's underside, with the base at y=57.
            gfx.TranslateTransform(81, bc_height + 50);
            gfx.RotateTransform(180);
            gfx.DrawPath(outline0, _support);
            // The translation happens in the rotated frame, so -68 moves the triangle 68 pixels
            // right on screen. The apexes fall at x = 46, 114, 182, 250, 318 and 386.
            gfx.TranslateTransform(-68, 0);
            gfx.DrawPath(outline0, _support);
            gfx.TranslateTransform(-68, 0);
            gfx.DrawPath(outline0, _support);
            gfx.TranslateTransform(-68, 0);
            gfx.DrawPath(outline0, _support);
            gfx.TranslateTransform(-68, 0);
            gfx.DrawPath(outline0, _support);
            gfx.TranslateTransform(-68, 0);
            gfx.DrawPath(outline0, _support);
            gfx.ResetTransform();

            // Span
            gfx.DrawLine(outline0, girder.Left, girder.Top - 10, girder.Left, girder.Top - 30);
            // Extension lines run from y=32 to y=12 at x = 5, 45, 113, 181, 249, 317, 385 and 425.
            // These mark the ends of the left cantilever, the five spans and the right cantilever.
            gfx.DrawLine(outline0, girder.Left + 40, girder.Top - 10, girder.Left + 40, girder.Top - 30);
            gfx.DrawLine(outline0, girder.Left + 40 + 68, girder.Top - 10, girder.Left + 40 + 68, girder.Top - 30);
            gfx.DrawLine(outline0, girder.Left + 40 + 68 + 68, girder.Top - 10, girder.Left + 40 + 68 + 68, girder.Top - 30);
            gfx.DrawLine(outline0, girder.Left + 40 + 68 + 68 + 68, girder.Top - 10, girder.Left + 40 + 68 + 68 + 68, girder.Top - 30);
            gfx.DrawLine(outline0, girder.Left + 40 + 68 + 68 + 68 + 68, girder.Top - 10, girder.Left + 40 + 68 + 68 + 68 + 68, girder.Top - 30);
            gfx.DrawLine(outline0, girder.Left + 40 + 68 + 68 + 68 + 68 + 68, girder.Top - 10, girder.Left + 40 + 68 + 68 + 68 + 68 + 68, girder.Top - 30);
            gfx.DrawLine(outline0, girder.Right, girder.Top - 10, girder.Right, girder.Top - 30);

            // The dimension line at y=17 runs 5 pixels beyond the beam at each end.
            gfx.DrawLine(outline0, girder.Left - 5, girder.Top - 25, girder.Right + 5, girder.Top - 25);
            // Each tick crosses y=17 from (x-3, 20) to (x+3, 14) at one of the eight marked x
            // positions.
            gfx.DrawLine(outline0, girder.Left - 3, girder.Top - 25 + 3, girder.Left + 3, girder.Top - 25 - 3);
            gfx.DrawLine(outline0, girder.Left + 40 - 3, girder.Top - 25 + 3, girder.Left + 40 + 3, girder.Top - 25 - 3);
            gfx.DrawLine(outline0, girder.Left + 40 + 68 - 3, girder.Top - 25 + 3, girder.Left + 40 + 68 + 3, girder.Top - 25 - 3);
            gfx.DrawLine(outline0, girder.Left + 40 + 68 + 68 - 3, girder.Top - 25 + 3, girder.Left + 40 + 68 + 68 + 3, girder.Top - 25 - 3);
            gfx.DrawLine(outline0, girder.Left + 40 + 68 + 68 + 68 - 3, girder.Top - 25 + 3, girder.Left + 40 + 68 + 68 + 68 + 3, girder.Top - 25 - 3);
            gfx.DrawLine(outline0, girder.Left + 40 + 68 + 68 + 68 + 68 - 3, girder.Top - 25 + 3, girder.Left + 40 + 68 + 68 + 68 + 68 + 3, girder.Top - 25 - 3);
            gfx.DrawLine(outline0, girder.Left + 40 + 68 + 68 + 68 + 68 + 68 - 3, girder.Top - 25 + 3, girder.Left + 40 + 68 + 68 + 68 + 68 + 68 + 3, girder.Top - 25 - 3);
            gfx.DrawLine(outline0, girder.Right - 3, girder.Top - 25 + 3, girder.Right + 3, girder.Top - 25 - 3);

            // Label centres sit at x=25 for the left cantilever, at 78 plus 68 per step for the
            // spans, and at 405 for the right cantilever. Each is within a pixel of the middle of
            // its interval.
            gfx.DrawString("L Cant", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 20, 2, drawFormat);
            gfx.DrawString("Span  1", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 40 + 33, 2, drawFormat);
            gfx.DrawString("Span  2", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 40 + 33 + 68, 2, drawFormat);
            gfx.DrawString("Span  3", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 40 + 33 + 68 + 68, 2, drawFormat);
            gfx.DrawString("Span  4", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 40 + 33 + 68 + 68 + 68, 2, drawFormat);
            gfx.DrawString("Span  5", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 40 + 33 + 68 + 68 + 68 + 68, 2, drawFormat);
            gfx.DrawString("R Cant", sansSerif8, System.Drawing.Brushes.Black, girder.Right - 20, 2, drawFormat);


            // Places the circles 87 pixels right of the origin, then steps 68 pixels each time.
            // Five circles are drawn, with centres at x = 94, 162, 230, 298 and 366 and y=8, on
            // the span-label row.
            gfx.TranslateTransform(87, 1);
            gfx.DrawEllipse(outline0, support);

            gfx.TranslateTransform(68, 0);
            gfx.DrawEllipse(outline0, support);

            gfx.TranslateTransform(68, 0);
            gfx.DrawEllipse(outline0, support);

            gfx.TranslateTransform(68, 0);
            gfx.DrawEllipse(outline0, support);
            gfx.TranslateTransform(68, 0);
            gfx.DrawEllipse(outline0, support);

            gfx.ResetTransform();
            // The support numbers are centred at x=57 plus 68 per step, 11 pixels right of each
            // triangle's apex, with their text top at y=60.
            gfx.DrawString("1", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 52, girder.Bottom + 10, drawFormat);
            gfx.DrawString("2", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 52 + 68, girder.Bottom + 10, drawFormat);
            gfx.DrawString("3", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 52 + 68 + 68, girder.Bottom + 10, drawFormat);
            gfx.DrawString("4", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 52 + 68 + 68 + 68, girder.Bottom + 10, drawFormat);
            gfx.DrawString("5", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 52 + 68 + 68 + 68 + 68, girder.Bottom + 10, drawFormat);
            gfx.DrawString("6", sansSerif8, System.Drawing.Brushes.Black, girder.Left + 52 + 68 + 68 + 68 + 68 + 68, girder.Bottom + 10, drawFormat);

            // The radius of the six-sided outline drawn around each support number.
            double s = 8;
            

            // The angle 2*3.14/6 is close to 60°. Convert.ToInt16 rounds to the nearest integer,
            // so the vertices are (-8,0), (-4,-7), (4,-7), (8,0), (4,7) and (-4,7), and the
            // outline closes back at (-8,0).
            GraphicsPath _star = new GraphicsPath(new Point[] {
                new Point(System.Convert.ToInt16(-s),0),
                new Point(System.Convert.ToInt16(-s * Math.Cos(2 * 3.14 / 6)),System.Convert.ToInt16(-s* Math.Sin(2 * 3.14 / 6))),
                new Point(System.Convert.ToInt16(s * Math.Cos(2 * 3.14 / 6)),System.Convert.ToInt16(-s* Math.Sin(2 * 3.14 / 6))),
                new Point(System.Convert.ToInt16(s),0),
                new Point(System.Convert.ToInt16(s * Math.Cos(2 * 3.14 / 6)),System.Convert.ToInt16(s* Math.Sin(2 * 3.14 / 6))),
                new Point(System.Convert.ToInt16(-s * Math.Cos(2 * 3.14 / 6)),System.Convert.ToInt16(s* Math.Sin(2 * 3.14 / 6))),
                new Point(System.Convert.ToInt16(-s),0)
                },
                          new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line,
                    (byte)PathPointType.Line, (byte)PathPointType.Line });
            // Starting from the transform reset above, the outlines are centred at (57, 66) and
            // then every 68 pixels. They share each support number's centre x, and their y range
            // of 59..73 covers the number's text.
            gfx.TranslateTransform(57, 66);
            gfx.DrawPath(outline0, _star);
            gfx.TranslateTransform(68, 0);
            gfx.DrawPath(outline0, _star);
            gfx.TranslateTransform(68, 0);
            gfx.DrawPath(outline0, _star);
            gfx.TranslateTransform(68, 0);
            gfx.DrawPath(outline0, _star);
            gfx.TranslateTransform(68, 0);
            gfx.DrawPath(outline0, _star);
            gfx.TranslateTransform(68, 0);
            gfx.DrawPath(outline0, _star);


            // The transform left by the last translation has no effect once the Graphics is
            // disposed. The bitmap returned below keeps everything drawn.
            gfx.Dispose();
            outline0.Dispose();
            outline1.Dispose();
            outline2.Dispose();
            outline3.Dispose();
            sansSerif8.Dispose();
            _lightblue.Dispose();
            _lightgreen.Dispose();
            _white.Dispose();
            _red.Dispose();
            _black.Dispose();

            return image;
        }
    }
}
