/*
 * Draws small GDI+ bitmap sketches of beam cross-sections from hard-coded pixel sizes. It covers
 * three shapes: a T-section whose flange is centered on the web, a section whose flange and web
 * are equally wide, and a section whose flange projects only to the right of the web. The methods
 * share no state and can be called in any order; each builds its own Bitmap, Graphics, pens,
 * brushes and font. In each method rec1 holds the web and rec2 the flange, and a nine-point
 * GraphicsPath traces their combined outline, which is filled and then stroked. The 160x120
 * methods add dimension lines with slash ticks and labels, some drawn under a -90 degree rotation;
 * the 50x45 ones stop at the outline, and the 65x65 one adds a downward arrow and an et dimension.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;

namespace BeamManager.Services
{
    public partial class GraphServices 
    {
        /// <summary>
        /// Draws the 160x120 annotated T-section. The sizes are constants, so every call produces
        /// the same picture: the outline, a width dimension split into three spans, a height
        /// dimension, a flange thickness dimension, and five labels.
        /// </summary>
        public Image Graph1()
        {
            // Параметры поперечного сечения
            int b, h, tf, bfl, bfr; // мм
            // These values are used one-to-one as pixels. The flange rectangle takes its width
            // from bfr and is centered on the web, so with bfr = 100 and b = 40 it overhangs (100
            // - 40) / 2 = 30 px on each side.
            b = 40; h = 80; tf = 20; bfl = 80; bfr = 100;

            // A 24-bit RGB bitmap has no alpha channel, so the Clear below paints every pixel an
            // opaque background before anything is drawn.
            Image image = new Bitmap(width: 160, height: 120, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // All drawing goes through this Graphics, which is disposed at the end. The pixels it
            // has drawn stay in the bitmap after that.
            Graphics graph = Graphics.FromImage(image);
            graph.Clear(Color.WhiteSmoke);

            Pen blackPen = new Pen(Color.Black, 1);
            Pen bluePen = new Pen(Color.Blue, 2f);
            Pen blackPen3 = new Pen(Color.Black, 3f);
            Pen bluePen3 = new Pen(Color.Blue, 3f);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat drawFormat = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushKhaki = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushSandy = new SolidBrush(Color.SandyBrown);

            // построение графика
            // пример тут http://csharpcoderr.com/.net/graphics.drawstring-2-.net.aspx

            Rectangle rec1 = new Rectangle(80 - b / 2, 70 - h / 2, b, h);
            // rec1 above is the web, centered on x = 80 with its top at 70 - h/2: it runs from
            // (60, 30) to (100, 110). rec2 is the flange, bfr wide, centered on the same x and
            // sharing the web's top edge, from (30, 30) to (130, 50). The - 0 keeps the flange
            // flush with the web top.
            Rectangle rec2 = new Rectangle(80 - bfr / 2, (70 - h / 2) - 0, bfr, tf);

            // With the numbers above the outline is (30,30), (130,30), (130,50), (100,50),
            // (100,110), (60,110), (60,50), (30,50), (30,30). The last point repeats the first, so
            // the figure is closed by a real segment rather than by CloseFigure.
            Point[] graphPoint = new Point[]
            {
                // вектор выстроен по часовой стрелке
                new Point(rec2.Left, rec2.Top),
                new Point(rec2.Right, rec2.Top),
                new Point(rec2.Right, rec2.Bottom),
                new Point(rec1.Right, rec2.Bottom),
                new Point(rec1.Right, rec1.Bottom),
                new Point(rec1.Left, rec1.Bottom),
                new Point(rec1.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Top)
            };

            // This array holds one type per point, in the same order, so the two arrays must stay
            // the same length. Start opens the figure and each Line joins a point to the one
            // before it. Adding a vertex above therefore needs a matching Line entry here.
            byte[] bytePoint = new byte[]
            {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            };

            // The path holds a single closed figure, which both FillPath and DrawPath use below.
            GraphicsPath myGraphicsPath = new GraphicsPath(graphPoint, bytePoint);

            // The fill comes before the stroke, so the 1 px black outline is drawn over the edge
            // of the fill and stays visible.
            graph.FillPath(brushSandy, myGraphicsPath);
            graph.DrawPath(blackPen, myGraphicsPath);

            // Размер 1
            graph.DrawLine(blackPen, rec2.Left - 4, rec2.Top - 15, rec2.Right + 4, rec2.Top - 15);
            // The line above is the width dimension, 15 px above the flange top: y = 15 from x =
            // 26 to 134, overrunning the outer extension lines by 4 px. Each extension line runs
            // from 5 to 20 px above the flange top (y = 25 up to 10) and crosses the dimension
            // line. They stand at the flange ends (30, 130) and the web faces (60, 100), splitting
            // the width into the three spans the labels name.
            graph.DrawLine(blackPen, rec2.Left, rec2.Top - 5, rec2.Left, rec2.Top - 20);

            graph.DrawLine(blackPen, rec1.Left, rec2.Top - 5, rec1.Left, rec2.Top - 20);
            graph.DrawLine(blackPen, rec1.Right, rec2.Top - 5, rec1.Right, rec2.Top - 20);

            graph.DrawLine(blackPen, rec2.Right, rec2.Top - 5, rec2.Right, rec2.Top - 20);

            // Each tick is a 6x6 px 45-degree slash centered where an extension line meets the
            // dimension line; at the left flange end it runs from (27, 18) to (33, 12).
            graph.DrawLine(blackPen, rec2.Left - 3, (rec2.Top - 15) + 3, rec2.Left + 3, (rec2.Top - 15) - 3);
            graph.DrawLine(blackPen, rec1.Left - 3, (rec2.Top - 15) + 3, rec1.Left + 3, (rec2.Top - 15) - 3);
            graph.DrawLine(blackPen, rec1.Right - 3, (rec2.Top - 15) + 3, rec1.Right + 3, (rec2.Top - 15) - 3);
            graph.DrawLine(blackPen, rec2.Right - 3, (rec2.Top - 15) + 3, rec2.Right + 3, (rec2.Top - 15) - 3);

            //----------------------------
            // Размер 2
            graph.DrawLine(blackPen, rec2.Left - 15, rec2.Top - 4, rec2.Left - 15, rec1.Bottom + 4);
            // The line above is the height dimension, 15 px left of the flange end at x = 15. It
            // runs from y = 26 to 114, covering the flange top (30) to the web bottom (110). The
            // two extension lines here run from x = 11 to 25 at those heights, stopping 5 px short
            // of the flange end.
            graph.DrawLine(blackPen, rec2.Left - 15 - 4, rec2.Top, rec2.Left - 5, rec2.Top);
            graph.DrawLine(blackPen, rec2.Left - 15 - 4, rec1.Bottom, rec2.Left - 5, rec1.Bottom);
            // These ticks are centered at (15, 30) and (15, 110).
            graph.DrawLine(blackPen, (rec2.Left - 15) - 3, rec2.Top + 3, (rec2.Left - 15) + 3, rec2.Top - 3);
            graph.DrawLine(blackPen, (rec2.Left - 15) - 3, rec1.Bottom + 3, (rec2.Left - 15) + 3, rec1.Bottom - 3);

            //----------------------------
            // Размер 3
            graph.DrawLine(blackPen, rec2.Right + 15, rec2.Top - 4, rec2.Right + 15, rec2.Bottom + 4);
            // The line above is the thickness dimension, 15 px right of the flange end at x = 145.
            // It spans only y = 30 to 50, which is tf = 20. Its extension lines run leftward from
            // x = 149 to 135.
            graph.DrawLine(blackPen, rec2.Right + 15 + 4, rec2.Top, rec2.Right + 5, rec2.Top);
            graph.DrawLine(blackPen, (rec2.Right + 15) + 4, rec2.Bottom, rec2.Right + 5, rec2.Bottom);
            // These ticks are centered at (145, 30) and (145, 50).
            graph.DrawLine(blackPen, (rec2.Right + 15) - 3, rec2.Top + 3, (rec2.Right + 15) + 3, rec2.Top - 3);
            graph.DrawLine(blackPen, (rec2.Right + 15) - 3, rec2.Bottom + 3, (rec2.Right + 15) + 3, rec2.Bottom - 3);

            //----------------------------
            // Буквы
            graph.DrawString("bfl", drawFont, Brushes.Black, rec2.Left + 8, rec2.Top - 30);
            // Labels are placed by their top-left corner at y = rec2.Top - 30, which is 0 here,
            // the top edge of the bitmap, above the dimension line at 15. The bfl label above
            // starts at x = 38 over the left overhang, this one at x = 75 over the web, and bfr at
            // x = 108 over the right overhang.
            graph.DrawString("b", drawFont, Brushes.Black, rec1.Left + 15, rec2.Top - 30);
            graph.DrawString("bfr", drawFont, Brushes.Black, rec1.Right + 8, rec2.Top - 30);

            //----------------------------
            // Буквы
            graph.RotateTransform(-90);
            // text X, Y
            graph.DrawString("h", drawFont, Brushes.Black, -75f, 2f);
            // After RotateTransform(-90), a world point (x, y) lands on the bitmap at (y, -x) and
            // text runs upward. So the h label above, drawn at (-75, 2), appears at (2, 75) beside
            // the height dimension. This tf label, drawn at (-45, 148), appears at (148, 45) just
            // right of the thickness dimension. A negative world x is what brings the text inside
            // the bitmap.
            graph.DrawString("tf", drawFont, Brushes.Black, -45f, rec2.Right + 18);
            graph.ResetTransform();

            // Disposing the Graphics releases the drawing surface only; the bitmap it drew on
            // stays valid and is what the method returns.
            graph.Dispose();

            blackPen.Dispose();
            bluePen.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            drawFont.Dispose();

            brushBlue.Dispose();
            brushGreen.Dispose();
            brushKhaki.Dispose();
            brushRed.Dispose();

            // The caller receives the only reference to the bitmap and is responsible for
            // disposing it.
            return image;
        }

        /// <summary>
        /// Draws an outline-only 50x45 thumbnail of the T-section, with no dimensions or labels,
        /// centered on x = 25 with the web top at 22 - h/2 = 10.
        /// </summary>
        public Image Graph1a()
        {
            // Параметры поперечного сечения
            int b, h, tf, bfl, bfr; // мм
            // With b = 12 and bfr = 30, the flange overhangs (30 - 12) / 2 = 9 px on each side of
            // the web.
            b = 12; h = 24; tf = 6; bfl = 24; bfr = 30;

            Image image = new Bitmap(width: 50, height: 45, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(image);
            graph.Clear(Color.WhiteSmoke);

            Pen blackPen = new Pen(Color.Black, 1);
            Pen bluePen = new Pen(Color.Blue, 2f);
            Pen blackPen3 = new Pen(Color.Black, 3f);
            Pen bluePen3 = new Pen(Color.Blue, 3f);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat drawFormat = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushKhaki = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushSandy = new SolidBrush(Color.SandyBrown);

            // построение графика
            // пример тут http://csharpcoderr.com/.net/graphics.drawstring-2-.net.aspx

            Rectangle rec1 = new Rectangle(25 - b / 2, 22 - h / 2, b, h);
            // The web runs from (19, 10) to (31, 34) and the flange from (10, 10) to (40, 16), 6
            // px thick.
            Rectangle rec2 = new Rectangle(25 - bfr / 2, (22 - h / 2) - 0, bfr, tf);

            // This is the same outline order as Graph1, here (10,10), (40,10), (40,16), (31,16),
            // (31,34), (19,34), (19,16), (10,16), (10,10).
            Point[] graphPoint = new Point[]
            {
                // вектор выстроен по часовой стрелке
                new Point(rec2.Left, rec2.Top),
                new Point(rec2.Right, rec2.Top),
                new Point(rec2.Right, rec2.Bottom),
                new Point(rec1.Right, rec2.Bottom),
                new Point(rec1.Right, rec1.Bottom),
                new Point(rec1.Left, rec1.Bottom),
                new Point(rec1.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Top)
            };

            // These types must match the nine points above one-for-one.
            byte[] bytePoint = new byte[]
            {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            };

            GraphicsPath myGraphicsPath = new GraphicsPath(graphPoint, bytePoint);

            // Only the filled outline is drawn; the method goes straight from here to cleanup.
            graph.FillPath(brushSandy, myGraphicsPath);
            graph.DrawPath(blackPen, myGraphicsPath);

            graph.Dispose();

            blackPen.Dispose();
            bluePen.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            drawFont.Dispose();

            brushBlue.Dispose();
            brushGreen.Dispose();
            brushKhaki.Dispose();
            brushRed.Dispose();

            return image;
        }

        /// <summary>
        /// Draws the 160x120 annotated sketch of a section whose flange is exactly as wide as the
        /// web, so the outline is a plain rectangle. Only the overall width b and the height h are
        /// dimensioned and labeled.
        /// </summary>
        public Image Graph2()
        {
            // Параметры поперечного сечения
            int b, h, tf, bfl, bfr; // мм
            // With bfr equal to b, rec2 spans exactly the web width, so the path's steps in and
            // out along the flange underside have zero width.
            b = 55; h = 80; tf = 20; bfl = bfr = 55;

            Image image = new Bitmap(width: 160, height: 120, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(image);
            graph.Clear(Color.WhiteSmoke);

            Pen blackPen = new Pen(Color.Black, 1);
            Pen bluePen = new Pen(Color.Blue, 2f);
            Pen blackPen3 = new Pen(Color.Black, 3f);
            Pen bluePen3 = new Pen(Color.Blue, 3f);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat drawFormat = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushKhaki = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushSandy = new SolidBrush(Color.SandyBrown);

            // построение графика
            // пример тут http://csharpcoderr.com/.net/graphics.drawstring-2-.net.aspx

            Rectangle rec1 = new Rectangle(85 - b / 2, 70 - h / 2, b, h);
            // rec1 above is centered on x = 85: 55 / 2 truncates to 27, so the web runs from (58,
            // 30) to (113, 110). The flange runs from (58, 30) to (113, 50), with the same left
            // and right edges.
            Rectangle rec2 = new Rectangle(85 - bfr / 2, (70 - h / 2) - 0, bfr, tf);

            // At y = 50 each step-in point repeats the point before it, for example (113,50)
            // twice. The nine points therefore trace a 55x80 rectangle with zero-length segments,
            // and no line marks the flange's lower edge.
            Point[] graphPoint = new Point[]
            {
                // вектор выстроен по часовой стрелке
                new Point(rec2.Left, rec2.Top),
                new Point(rec2.Right, rec2.Top),
                new Point(rec2.Right, rec2.Bottom),
                new Point(rec1.Right, rec2.Bottom),
                new Point(rec1.Right, rec1.Bottom),
                new Point(rec1.Left, rec1.Bottom),
                new Point(rec1.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Top)
            };

            byte[] bytePoint = new byte[]
            {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            };

            GraphicsPath myGraphicsPath = new GraphicsPath(graphPoint, bytePoint);

            graph.FillPath(brushSandy, myGraphicsPath);
            graph.DrawPath(blackPen, myGraphicsPath);

            // Размер 1
            graph.DrawLine(blackPen, rec2.Left - 4, rec2.Top - 15, rec2.Right + 4, rec2.Top - 15);
            // rec1 and rec2 share both sides, so each extension line at a web face falls exactly
            // on the one at the flange end (x = 58 and 113), and only two marks are visible. The
            // dimension line above spans x = 54 to 117 at y = 15.
            graph.DrawLine(blackPen, rec2.Left, rec2.Top - 5, rec2.Left, rec2.Top - 20);

            graph.DrawLine(blackPen, rec1.Left, rec2.Top - 5, rec1.Left, rec2.Top - 20);
            graph.DrawLine(blackPen, rec1.Right, rec2.Top - 5, rec1.Right, rec2.Top - 20);

            graph.DrawLine(blackPen, rec2.Right, rec2.Top - 5, rec2.Right, rec2.Top - 20);

            // The ticks also coincide in pairs, at x = 58 and x = 113.
            graph.DrawLine(blackPen, rec2.Left - 3, (rec2.Top - 15) + 3, rec2.Left + 3, (rec2.Top - 15) - 3);
            graph.DrawLine(blackPen, rec1.Left - 3, (rec2.Top - 15) + 3, rec1.Left + 3, (rec2.Top - 15) - 3);
            graph.DrawLine(blackPen, rec1.Right - 3, (rec2.Top - 15) + 3, rec1.Right + 3, (rec2.Top - 15) - 3);
            graph.DrawLine(blackPen, rec2.Right - 3, (rec2.Top - 15) + 3, rec2.Right + 3, (rec2.Top - 15) - 3);

            //----------------------------
            // Размер 2
            graph.DrawLine(blackPen, rec2.Left - 20, rec2.Top - 4, rec2.Left - 20, rec1.Bottom + 4);
            // Here the height dimension stands 20 px left of the section, not 15 as in Graph1: x =
            // 38, from y = 26 to 114. The extension lines run from x = 34 to 53.
            graph.DrawLine(blackPen, rec2.Left - 20 - 4, rec2.Top, rec2.Left - 5, rec2.Top);
            graph.DrawLine(blackPen, rec2.Left - 20 - 4, rec1.Bottom, rec2.Left - 5, rec1.Bottom);
            // These ticks are centered at (38, 30) and (38, 110).
            graph.DrawLine(blackPen, (rec2.Left - 20) - 3, rec2.Top + 3, (rec2.Left - 20) + 3, rec2.Top - 3);
            graph.DrawLine(blackPen, (rec2.Left - 20) - 3, rec1.Bottom + 3, (rec2.Left - 20) + 3, rec1.Bottom - 3);

            //----------------------------
            // Буквы
            graph.DrawString("b", drawFont, Brushes.Black, rec1.Left + 22, rec2.Top - 30);

            //----------------------------
            // Буквы
            graph.RotateTransform(-90);
            // text X, Y
            graph.DrawString("h", drawFont, Brushes.Black, -75f, (rec1.Left - 33));
            // The b label sits at (80, 0), near the middle of the 58-113 span. The h label's world
            // y is tied to the web, rec1.Left - 33 = 25, so after the rotation it appears at (25,
            // 75), between the image edge and the height dimension at x = 38. Moving the section
            // moves this label with it.
            graph.ResetTransform();

            graph.Dispose();

            blackPen.Dispose();
            bluePen.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            drawFont.Dispose();

            brushBlue.Dispose();
            brushGreen.Dispose();
            brushKhaki.Dispose();
            brushRed.Dispose();

            return image;
        }

        /// <summary>
        /// Draws an outline-only 50x45 thumbnail of the rectangular section.
        /// </summary>
        public Image Graph2a()
        {
            // Параметры поперечного сечения
            int b, h, tf, bfl, bfr; // мм
            // b = 17 is odd, and 17 / 2 truncates to 8, so both rectangles start at x = 25 - 8 =
            // 17 and end at 34. The web runs from y = 10 to 34.
            b = 17; h = 24; tf = 6; bfl = bfr = 17;

            Image image = new Bitmap(width: 50, height: 45, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(image);
            graph.Clear(Color.WhiteSmoke);

            Pen blackPen = new Pen(Color.Black, 1);
            Pen bluePen = new Pen(Color.Blue, 2f);
            Pen blackPen3 = new Pen(Color.Black, 3f);
            Pen bluePen3 = new Pen(Color.Blue, 3f);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat drawFormat = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushKhaki = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushSandy = new SolidBrush(Color.SandyBrown);

            // построение графика
            // пример тут http://csharpcoderr.com/.net/graphics.drawstring-2-.net.aspx

            Rectangle rec1 = new Rectangle(25 - b / 2, 22 - h / 2, b, h);
            Rectangle rec2 = new Rectangle(25 - bfr / 2, (22 - h / 2) - 0, bfr, tf);

            // The flange (17,10)-(34,16) has the same sides as the web, so the path again traces a
            // plain 17x24 rectangle with repeated points.
            Point[] graphPoint = new Point[]
            {
                // вектор выстроен по часовой стрелке
                new Point(rec2.Left, rec2.Top),
                new Point(rec2.Right, rec2.Top),
                new Point(rec2.Right, rec2.Bottom),
                new Point(rec1.Right, rec2.Bottom),
                new Point(rec1.Right, rec1.Bottom),
                new Point(rec1.Left, rec1.Bottom),
                new Point(rec1.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Top)
            };

            byte[] bytePoint = new byte[]
            {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            };

            GraphicsPath myGraphicsPath = new GraphicsPath(graphPoint, bytePoint);

            // Fill and outline only; no dimensions or labels follow.
            graph.FillPath(brushSandy, myGraphicsPath);
            graph.DrawPath(blackPen, myGraphicsPath);

            graph.Dispose();

            blackPen.Dispose();
            bluePen.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            drawFont.Dispose();

            brushBlue.Dispose();
            brushGreen.Dispose();
            brushKhaki.Dispose();
            brushRed.Dispose();

            return image;
        }

        /// <summary>
        /// Draws the 160x120 annotated sketch of a section whose flange projects only to the right
        /// of the web, giving an L shape. It adds a width dimension, a height dimension, a flange
        /// thickness dimension and four labels.
        /// </summary>
        public Image Graph3()
        {
            // Параметры поперечного сечения
            int b, h, tf, bfl, bfr; // мм
            // bfr = 70 against b = 40 leaves a 30 px flange to the right of the web and none to
            // the left.
            b = 40; h = 80; tf = 20; bfl = bfr = 70;

            Image image = new Bitmap(width: 160, height: 120, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(image);
            graph.Clear(Color.WhiteSmoke);

            Pen blackPen = new Pen(Color.Black, 1);
            Pen bluePen = new Pen(Color.Blue, 2f);
            Pen blackPen3 = new Pen(Color.Black, 3f);
            Pen bluePen3 = new Pen(Color.Blue, 3f);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat drawFormat = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushKhaki = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushSandy = new SolidBrush(Color.SandyBrown);

            // построение графика
            // пример тут http://csharpcoderr.com/.net/graphics.drawstring-2-.net.aspx

            Rectangle rec1 = new Rectangle(70 - b / 2, 70 - h / 2, b, h);
            // Unlike Graph1, the flange's left edge is computed from b rather than bfr, so it
            // matches the web's left edge at 70 - 20 = 50. The web runs from (50, 30) to (90, 110)
            // and the flange from (50, 30) to (120, 50).
            Rectangle rec2 = new Rectangle(70 - b / 2, (70 - h / 2) - 0, bfr, tf);

            // Because the left edges are equal, the last three points are (50,50), (50,50),
            // (50,30): a zero-length segment, then a straight run up. The left side of the outline
            // is therefore one straight edge from y = 110 to 30.
            Point[] graphPoint = new Point[]
            {
                new Point(rec2.Left, rec2.Top),
                new Point(rec2.Right, rec2.Top),
                new Point(rec2.Right, rec2.Bottom),
                new Point(rec1.Right, rec2.Bottom),
                new Point(rec1.Right, rec1.Bottom),
                new Point(rec1.Left, rec1.Bottom),
                new Point(rec1.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Top)
            };

            // These are the same nine types as in the other sections; the repeated point still
            // needs its own Line entry.
            byte[] bytePoint = new byte[]
            {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            };

            GraphicsPath myGraphicsPath = new GraphicsPath(graphPoint, bytePoint);

            graph.FillPath(brushSandy, myGraphicsPath);
            graph.DrawPath(blackPen, myGraphicsPath);

            // Размер 1
            graph.DrawLine(blackPen, rec2.Left - 4, rec2.Top - 15, rec2.Right + 4, rec2.Top - 15);
            // The dimension line above runs at y = 15 from x = 46 to 124. The extension line at
            // the flange's left end and the one at the web's left face both fall on x = 50. Three
            // distinct marks therefore divide the width into the web (50-90) and the right flange
            // (90-120).
            graph.DrawLine(blackPen, rec2.Left, rec2.Top - 5, rec2.Left, rec2.Top - 20);

            graph.DrawLine(blackPen, rec1.Left, rec2.Top - 5, rec1.Left, rec2.Top - 20);
            graph.DrawLine(blackPen, rec1.Right, rec2.Top - 5, rec1.Right, rec2.Top - 20);

            graph.DrawLine(blackPen, rec2.Right, rec2.Top - 5, rec2.Right, rec2.Top - 20);

            // The ticks sit at x = 50, 50, 90 and 120; the first two coincide.
            graph.DrawLine(blackPen, rec2.Left - 3, (rec2.Top - 15) + 3, rec2.Left + 3, (rec2.Top - 15) - 3);
            graph.DrawLine(blackPen, rec1.Left - 3, (rec2.Top - 15) + 3, rec1.Left + 3, (rec2.Top - 15) - 3);
            graph.DrawLine(blackPen, rec1.Right - 3, (rec2.Top - 15) + 3, rec1.Right + 3, (rec2.Top - 15) - 3);
            graph.DrawLine(blackPen, rec2.Right - 3, (rec2.Top - 15) + 3, rec2.Right + 3, (rec2.Top - 15) - 3);

            //----------------------------
            // Размер 2
            graph.DrawLine(blackPen, rec2.Left - 20, rec2.Top - 4, rec2.Left - 20, rec1.Bottom + 4);
            // The height dimension stands at x = 30, 20 px left of the section, and runs from y =
            // 26 to 114.
            graph.DrawLine(blackPen, rec2.Left - 20 - 4, rec2.Top, rec2.Left - 5, rec2.Top);
            graph.DrawLine(blackPen, rec2.Left - 20 - 4, rec1.Bottom, rec2.Left - 5, rec1.Bottom);
            graph.DrawLine(blackPen, (rec2.Left - 20) - 3, rec2.Top + 3, (rec2.Left - 20) + 3, rec2.Top - 3);
            graph.DrawLine(blackPen, (rec2.Left - 20) - 3, rec1.Bottom + 3, (rec2.Left - 20) + 3, rec1.Bottom - 3);

            //----------------------------
            // Размер 3
            graph.DrawLine(blackPen, rec2.Right + 15, rec2.Top - 4, rec2.Right + 15, rec2.Bottom + 4);
            // The thickness dimension stands at x = 135, between y = 30 and 50. Its extension
            // lines run from x = 139 to 125.
            graph.DrawLine(blackPen, rec2.Right + 15 + 4, rec2.Top, rec2.Right + 5, rec2.Top);
            graph.DrawLine(blackPen, (rec2.Right + 15) + 4, rec2.Bottom, rec2.Right + 5, rec2.Bottom);
            graph.DrawLine(blackPen, (rec2.Right + 15) - 3, rec2.Top + 3, (rec2.Right + 15) + 3, rec2.Top - 3);
            graph.DrawLine(blackPen, (rec2.Right + 15) - 3, rec2.Bottom + 3, (rec2.Right + 15) + 3, rec2.Bottom - 3);

            //----------------------------
            // Буквы
            graph.DrawString("b", drawFont, Brushes.Black, rec1.Left + 15, rec2.Top - 30);
            // The b label above lands at (65, 0) over the web, and bf at (98, 0) over the flange
            // part right of the web. The left span has zero width and gets no label.
            graph.DrawString("bf", drawFont, Brushes.Black, rec1.Right + 8, rec2.Top - 30);

            //----------------------------
            // Буквы
            graph.RotateTransform(-90);
            // text X, Y
            graph.DrawString("h", drawFont, Brushes.Black, -75f, (rec1.Left - 33));
            // After the rotation, h lands at (rec1.Left - 33, 75) = (17, 75), left of the height
            // dimension at 30. tf lands at (rec2.Right + 18, 45) = (138, 45), just right of the
            // thickness dimension at 135.
            graph.DrawString("tf", drawFont, Brushes.Black, -45f, rec2.Right + 18);
            graph.ResetTransform();

            graph.Dispose();

            blackPen.Dispose();
            bluePen.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            drawFont.Dispose();

            brushBlue.Dispose();
            brushGreen.Dispose();
            brushKhaki.Dispose();
            brushRed.Dispose();

            return image;
        }

        /// <summary>
        /// Draws an outline-only 50x45 thumbnail of the one-sided section, centered on x = 22
        /// rather than 25.
        /// </summary>
        public Image Graph3a()
        {
            // Параметры поперечного сечения
            int b, h, tf, bfl, bfr; // мм
            // A 21 px flange over a 12 px web leaves a 9 px projection to the right.
            b = 12; h = 24; tf = 6; bfl = bfr = 21;

            Image image = new Bitmap(width: 50, height: 45, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(image);
            graph.Clear(Color.WhiteSmoke);

            Pen blackPen = new Pen(Color.Black, 1);
            Pen bluePen = new Pen(Color.Blue, 2f);
            Pen blackPen3 = new Pen(Color.Black, 3f);
            Pen bluePen3 = new Pen(Color.Blue, 3f);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat drawFormat = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushKhaki = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushSandy = new SolidBrush(Color.SandyBrown);

            // построение графика
            // пример тут http://csharpcoderr.com/.net/graphics.drawstring-2-.net.aspx

            Rectangle rec1 = new Rectangle(22 - b / 2, 22 - h / 2, b, h);
            // The web runs from (16, 10) to (28, 34) and the flange from (16, 10) to (37, 16),
            // sharing the web's left edge as in Graph3.
            Rectangle rec2 = new Rectangle(22 - b / 2, (22 - h / 2) - 0, bfr, tf);

            Point[] graphPoint = new Point[]
            {
                new Point(rec2.Left, rec2.Top),
                new Point(rec2.Right, rec2.Top),
                new Point(rec2.Right, rec2.Bottom),
                new Point(rec1.Right, rec2.Bottom),
                new Point(rec1.Right, rec1.Bottom),
                new Point(rec1.Left, rec1.Bottom),
                new Point(rec1.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Top)
            };

            byte[] bytePoint = new byte[]
            {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            };

            GraphicsPath myGraphicsPath = new GraphicsPath(graphPoint, bytePoint);

            // The filled outline is the whole picture; cleanup follows.
            graph.FillPath(brushSandy, myGraphicsPath);
            graph.DrawPath(blackPen, myGraphicsPath);

            graph.Dispose();

            blackPen.Dispose();
            bluePen.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            drawFont.Dispose();

            brushBlue.Dispose();
            brushGreen.Dispose();
            brushKhaki.Dispose();
            brushRed.Dispose();

            return image;
        }

        /// <summary>
        /// Draws a 65x65 sketch of the one-sided section. It adds a blue arrow pointing down onto
        /// the flange and a horizontal dimension labeled et, measured from the web's center line to
        /// the arrow.
        /// </summary>
        public Image Graph3b()
        {
            // Параметры поперечного сечения
            int et, b, h, tf, bfl; // см
            // These sizes are drawn one-to-one as pixels. The flange rectangle takes its width
            // from bfl here (42), not from bfr.
            b = 24; h = 36; tf = 8; bfl = 42; et = 9;

            // The flange top ends up at y = 22, leaving 22 px above the section for the arrow and
            // dimension drawn below.
            Image image = new Bitmap(width: 65, height: 65, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics graph = Graphics.FromImage(image);
            graph.Clear(Color.WhiteSmoke);

            Pen blackPen = new Pen(Color.Black, 1);
            Pen bluePen = new Pen(Color.Blue, 2f);
            Pen blackPen3 = new Pen(Color.Black, 3f);
            Pen bluePen3 = new Pen(Color.Blue, 3f);
            Font drawFont = new Font("Microsoft Sans Serif", 8);
            StringFormat drawFormat = new StringFormat();

            SolidBrush brushBlue = new SolidBrush(Color.LightBlue);
            SolidBrush brushGreen = new SolidBrush(Color.LightGreen);
            SolidBrush brushKhaki = new SolidBrush(Color.Khaki);
            SolidBrush brushRed = new SolidBrush(Color.Red);
            SolidBrush brushSandy = new SolidBrush(Color.SandyBrown);

            // построение графика
            // пример тут http://csharpcoderr.com/.net/graphics.drawstring-2-.net.aspx

            Rectangle rec1 = new Rectangle(22 - b / 2, 44 - h / 2, b, h);
            // The flange top is placed by its own constant (40 - h / 2 = 22), 4 px above the web
            // top at 26. The path never uses rec1.Top, so the drawn section runs from y = 22 down
            // to the web bottom at 62, and the flange reaches x = 52.
            Rectangle rec2 = new Rectangle(22 - b / 2, (40 - h / 2) - 0, bfl, tf);

            // The traced points are (10,22), (52,22), (52,30), (34,30), (34,62), (10,62), (10,30),
            // (10,30), (10,22). The path's top and right come from rec2, and its bottom and web
            // faces from rec1.
            Point[] graphPoint = new Point[]
            {
                new Point(rec2.Left, rec2.Top),
                new Point(rec2.Right, rec2.Top),
                new Point(rec2.Right, rec2.Bottom),
                new Point(rec1.Right, rec2.Bottom),
                new Point(rec1.Right, rec1.Bottom),
                new Point(rec1.Left, rec1.Bottom),
                new Point(rec1.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Bottom),
                new Point(rec2.Left, rec2.Top)
            };

            byte[] bytePoint = new byte[]
            {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            };

            GraphicsPath myGraphicsPath = new GraphicsPath(graphPoint, bytePoint);

            // The fill comes first so the black outline stays on top of it.
            graph.FillPath(brushSandy, myGraphicsPath);
            graph.DrawPath(blackPen, myGraphicsPath);

            // The blue 2 px shaft stands at x = rec1.Right + 10 = 44, 10 px right of the web face.
            // It runs from y = rec2.Top - 25 = -3 down to the flange top at 22; the part above y =
            // 0 is clipped at the bitmap edge.
            graph.DrawLine(bluePen, rec1.Right + 10, rec2.Top - 25, rec1.Right + 10, rec2.Top);

            // Two 7 px diagonal strokes meeting at (44, 22) form the arrowhead, so the arrow
            // points down onto the flange top. The left stroke starts at (37, 15) and the right
            // one ends at (51, 15).
            graph.DrawLine(bluePen, (rec1.Right + 10) - 7, rec2.Top - 7, rec1.Right + 10, rec2.Top);
            graph.DrawLine(bluePen, rec1.Right + 10, rec2.Top, (rec1.Right + 10) + 7, rec2.Top - 7);

            // This is the web's vertical center line. rec1.Left + rec1.Width / 2 is 10 + 12 = 22,
            // and it equals the placement constant 22 for any b, because the same truncated half
            // is subtracted and then added. It runs from y = 42 inside the section up to y = 2.
            graph.DrawLine(blackPen, rec1.Left + rec1.Width / 2, rec2.Top + 20, rec1.Left + rec1.Width / 2, rec2.Top - 20);
            // The dimension line sits at y = 7 from x = 17 to 49, overrunning the center line and
            // the arrow by 5 px each. The 22 px span between them is what the et label names.
            graph.DrawLine(blackPen, (rec1.Left + rec1.Width / 2) - 5, rec2.Top - 15, (rec1.Right + 10) + 5, rec2.Top - 15);
            // These ticks are centered at (22, 7) on the center line and at (44, 7) on the arrow's
            // line.
            graph.DrawLine(blackPen, ((rec1.Left + rec1.Width / 2) - 3), (rec2.Top - 15) + 3, ((rec1.Left + rec1.Width / 2) + 3), (rec2.Top - 15) - 3);
            graph.DrawLine(blackPen, (rec1.Right + 10) - 3, (rec2.Top - 15) + 3, (rec1.Right + 10) + 3, (rec2.Top - 15) - 3);

            //----------------------------
            // Буквы
            graph.DrawString("et", drawFont, Brushes.Black, rec1.Left - 8, rec2.Top - 25);

            // The et label above is placed at (rec1.Left - 8, rec2.Top - 25) = (2, -3), left of
            // the center line, so its top 3 px fall above the bitmap.
            graph.Dispose();

            blackPen.Dispose();
            bluePen.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            drawFont.Dispose();

            brushBlue.Dispose();
            brushGreen.Dispose();
            brushKhaki.Dispose();
            brushRed.Dispose();

            // As with the other methods, the caller owns the returned bitmap and disposes it.
            return image;
        }
    }
}
