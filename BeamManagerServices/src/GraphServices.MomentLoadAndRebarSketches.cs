/*
 * Draws two fixed schematic sketches into in-memory bitmaps: a simply supported beam with a
 * distance dimension and a curved moment arrow, and a beam framed between two columns with thick
 * lines drawn inside it. Each method creates its own Graphics, pens, brushes and font, clears to
 * WhiteSmoke, and places every shape with hard-coded pixel offsets from one base rectangle. Shared
 * GraphicsPath shapes are drawn several times by shifting the Graphics with TranslateTransform;
 * ResetTransform then puts later drawing back in plain image coordinates. The methods share no
 * state, and the caller receives the returned image.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Builds a 360x80 image around the beam rectangle at (5,45), 350 by 8, which spans x
        /// 5..355 and y 45..53.
        /// </summary>
        public Image Graph10a()
        {
            Image image = new Bitmap(360, 80, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.WhiteSmoke);
            Pen pBlack = new Pen(Color.Black, 1);
            Pen pBlackO = new Pen(Color.Black, 2);
            Pen pBlackT = new Pen(Color.Black, 3);
            Pen pLightbl = new Pen(Color.Blue, 3);
            Font font = new Font("Microsoft Sans Serif", 8);
            SolidBrush brshBh = new SolidBrush(Color.LightBlue);
            SolidBrush brT = new SolidBrush(Color.LightGreen);
            SolidBrush brW = new SolidBrush(Color.White);
            SolidBrush brB = new SolidBrush(Color.Black);
            SolidBrush brCol = new SolidBrush(Color.Red);
            SolidBrush brWall = new SolidBrush(Color.SandyBrown);
            Rectangle rect1 = new Rectangle(5, 45, 350, 8);
            g.FillRectangle(brWall, rect1);
            g.DrawRectangle(pBlack, rect1);
            // The support triangle has its apex at the beam's bottom-left corner (5,53) and a 12
            // px base 7 px lower. It is drawn once shifted 1 px right, and once shifted by
            // rect1.Right-6 = 349, which puts the apex at x 354, just inside the beam's right end.
            GraphicsPath supportTriangle = new GraphicsPath(new Point[]{
                new Point(rect1.Left, rect1.Bottom), new Point(rect1.Left-6, rect1.Bottom+7),
                new Point(rect1.Left+6,rect1.Bottom+7), new Point(rect1.Left, rect1.Bottom)},
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line,
                (byte)PathPointType.Line, (byte)PathPointType.Line});
            g.TranslateTransform(1, 0);
            g.DrawPath(pBlack, supportTriangle);
            g.ResetTransform();
            // The translation replaces the earlier 1 px shift only because ResetTransform ran
            // first; without the reset the offsets would add up.
            g.TranslateTransform(rect1.Right - 6, 0);
            g.DrawPath(pBlack, supportTriangle);
            g.ResetTransform();
            // The arrowhead is a V with its tip at (5,45). It is used only under the rotate and
            // translate below, which move it onto the moment arc.
            GraphicsPath arrowHead = new GraphicsPath(new Point[]{
                new Point(rect1.Left-8, rect1.Top-8), new Point(rect1.Left, rect1.Top),
                new Point(rect1.Left+8, rect1.Top-8)}, new byte[] { (byte)PathPointType.Start,
                (byte)PathPointType.Line,(byte)PathPointType.Line});
            // The arc box spans x 115..155 and y 28..68, with centre (135,48) and radius 20. A
            // sweep of 180 degrees from -90 draws the right half, from the top (135,28) to the
            // bottom (135,68).
            Rectangle rect1A = new Rectangle(rect1.Left + 110, rect1.Top - 17, 40, 40);
            g.DrawArc(pBlackO, rect1A, -90, 180);
            // The 90 degree rotation applies before the translation and maps (x,y) to (-y,x). The
            // tip (5,45) becomes (-45,5), plus (179,62) gives (134,67), at the arc's lower end.
            // The arms land at x 142, so the head points left along the arc.
            g.TranslateTransform(180 - 1, 62);
            g.RotateTransform(90);
            g.DrawPath(pBlackO, arrowHead);
            g.ResetTransform();
            // These lines draw the dimension. Extension lines sit at x 5, the beam's left end, and
            // at x 135, the arc centre. The dimension line runs at y 15 from x 0 to 140, with 45
            // degree ticks at both ends.
            g.DrawLine(pBlack, rect1.Left, rect1.Top - 10, rect1.Left, rect1.Top - 35);
            g.DrawLine(pBlack, rect1.Left + 130, rect1.Top - 25, rect1.Left + 130, rect1.Top - 35);
            g.DrawLine(pBlack, rect1.Left - 5, rect1.Top - 30, rect1.Left + 130 + 5, rect1.Top - 30);
            g.DrawLine(pBlack, rect1.Left - 3, rect1.Top - 30 + 3, rect1.Left + 3, rect1.Top - 30 - 3);
            g.DrawLine(pBlack, rect1.Left + 130 - 3, rect1.Top - 30 + 3, rect1.Left + 130 + 3, rect1.Top - 30 - 3);
            g.DrawString("Dist.", font, Brushes.Black, rect1.Left + 55, rect1.Top - 45);
            g.DrawString("M", font, Brushes.Black, rect1.Left + 150, rect1.Top - 20);
            // The Graphics is disposed before the returned image is used, so the drawing is
            // complete.
            g.Dispose();

            pBlack.Dispose();
            pBlackO.Dispose();
            pBlackT.Dispose();
            pLightbl.Dispose();
            font.Dispose();
            brshBh.Dispose();
            brT.Dispose();
            brW.Dispose();
            brCol.Dispose();
            brB.Dispose();
            return image;
        }

        /// <summary>
        /// Builds a 360x115 image. The beam rectangle rect2 spans x 30..330 and y 40..70. Each
        /// column strip is 20 px wide, centred on x 30 or x 330, and spans y 20..90. rect2T extends
        /// the beam 20 px past each column centre, to x 10..350.
        /// </summary>
        public Image Graph11()
        {
            Image image = new Bitmap(360, 115, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.WhiteSmoke);
            Pen pBlack = new Pen(Color.Black, 1);
            Pen pBlackO = new Pen(Color.Black, 2);
            Pen pBlackT = new Pen(Color.Black, 3);
            Pen pLightbl = new Pen(Color.Blue, 3);
            Font font = new Font("Microsoft Sans Serif", 8);
            StringFormat centerF = new StringFormat();
            centerF.Alignment = StringAlignment.Center;
            SolidBrush brshBh = new SolidBrush(Color.LightBlue);
            SolidBrush brT = new SolidBrush(Color.LightGreen);
            SolidBrush brW = new SolidBrush(Color.White);
            SolidBrush brB = new SolidBrush(Color.Black);
            SolidBrush brCol = new SolidBrush(Color.Red);
            SolidBrush brWall = new SolidBrush(Color.SandyBrown);
            Rectangle rect2 = new Rectangle(30, 40, 300, 30);
            Rectangle rect2L = new Rectangle(rect2.Left - 10, rect2.Top - 20, 20, rect2.Height + 40);
            Rectangle rect2R = new Rectangle(rect2.Right - 10, rect2.Top - 20, 20, rect2.Height + 40);
            Rectangle rect2T = new Rectangle(rect2.Left - 10 - 10, rect2.Top, rect2.Width + 40, rect2.Height);
            g.FillRectangle(brWall, rect2T);
            g.FillRectangle(brWall, rect2L);
            g.FillRectangle(brWall, rect2R);
            // Outlines are drawn as separate segments rather than whole rectangles, so no edge
            // crosses a beam-column joint. Each pair traces one outer corner, for example the top
            // of the left beam stub from x 10 to 20 at y 40.
            g.DrawLine(pBlack, rect2T.Left, rect2T.Top, rect2L.Left, rect2T.Top);
            g.DrawLine(pBlack, rect2L.Left, rect2L.Top, rect2L.Left, rect2T.Top);
            g.DrawLine(pBlack, rect2T.Left, rect2T.Bottom, rect2L.Left, rect2T.Bottom);
            g.DrawLine(pBlack, rect2L.Left, rect2L.Bottom, rect2L.Left, rect2T.Bottom);
            g.DrawLine(pBlack, rect2L.Right, rect2L.Top, rect2L.Right, rect2T.Top);
            g.DrawLine(pBlack, rect2L.Right, rect2T.Top, rect2R.Left, rect2T.Top);
            g.DrawLine(pBlack, rect2R.Left, rect2R.Top, rect2R.Left, rect2T.Top);
            g.DrawLine(pBlack, rect2L.Right, rect2L.Bottom, rect2L.Right, rect2T.Bottom);
            g.DrawLine(pBlack, rect2L.Right, rect2T.Bottom, rect2R.Left, rect2T.Bottom);
            g.DrawLine(pBlack, rect2R.Left, rect2R.Bottom, rect2R.Left, rect2T.Bottom);
            g.DrawLine(pBlack, rect2T.Right, rect2T.Top, rect2R.Right, rect2T.Top);
            g.DrawLine(pBlack, rect2R.Right, rect2R.Top, rect2R.Right, rect2T.Top);
            g.DrawLine(pBlack, rect2T.Right, rect2T.Bottom, rect2R.Right, rect2T.Bottom);
            g.DrawLine(pBlack, rect2R.Right, rect2R.Bottom, rect2R.Right, rect2T.Bottom);
            // The beam break is a vertical line at x 10 from y 35 to 75, with a small zigzag
            // between y 52 and 58. Shifting it by rect2T.Width (340) repeats it at x 350.
            GraphicsPath beamBreak = new GraphicsPath(new Point[]{
                new Point(rect2T.Left, rect2T.Top-5), new Point(rect2T.Left, rect2T.Top+12),
                new Point(rect2T.Left-5,rect2T.Top+15), new Point(rect2T.Left+5,rect2T.Top+15),
                new Point(rect2T.Left,rect2T.Top+18), new Point(rect2T.Left, rect2T.Bottom+5)},
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line,
                (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line});
            g.DrawPath(pBlack, beamBreak);
            g.TranslateTransform(rect2T.Width, 0);
            g.DrawPath(pBlack, beamBreak);
            g.ResetTransform();
            // The column break is a horizontal line at y 20 from x 15 to 45, with a zigzag at the
            // column centre x 30.
            GraphicsPath columnBreak = new GraphicsPath(new Point[]{
                new Point(rect2L.Left-5, rect2L.Top), new Point(rect2L.Left+10-3, rect2L.Top),
                new Point(rect2L.Left+10,rect2L.Top-5), new Point(rect2L.Left+10,rect2L.Top+5),
                new Point(rect2L.Left+10+3,rect2L.Top), new Point(rect2L.Right+5,rect2L.Top)},
                new byte[] { (byte)PathPointType.Start, (byte)PathPointType.Line,
                (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line, (byte)PathPointType.Line});
            g.DrawPath(pBlack, columnBreak);
            // The translations add up because nothing resets them between draws. The offsets
            // (300,0), then (300,70), then (0,70) give the top-right, bottom-right and bottom-left
            // breaks, with y 90 = rect2L.Bottom.
            g.TranslateTransform(rect2.Width, 0);
            g.DrawPath(pBlack, columnBreak);
            g.TranslateTransform(0, rect2R.Height);
            g.DrawPath(pBlack, columnBreak);
            g.TranslateTransform(-rect2.Width, 0);
            g.DrawPath(pBlack, columnBreak);
            g.ResetTransform();
            // Top lines: one at y 45 along the full length, and a second at y 48 only over x
            // 10..120 and 240..350, near the columns.
            g.DrawLine(pBlackO, rect2T.Left, rect2T.Top + 5, rect2T.Right, rect2T.Top + 5);
            g.DrawLine(pBlackO, rect2T.Left, rect2T.Top + 5 + 3, rect2.Left + 90, rect2T.Top + 5 + 3);
            g.DrawLine(pBlackO, rect2.Right - 90, rect2T.Top + 5 + 3, rect2T.Right, rect2T.Top + 5 + 3);
            // Bottom lines: a partial one at y 63 over x 80..280 and a full one at y 66.
            g.DrawLine(pBlackO, rect2.Left + 50, rect2T.Bottom - 4 - 3, rect2.Right - 50, rect2T.Bottom - 4 - 3);
            g.DrawLine(pBlackO, rect2T.Left, rect2T.Bottom - 4, rect2T.Right, rect2T.Bottom - 4);
            // Vertical lines run from y 66 up to 44. There are three near each column face, at x
            // 56, 66, 76 and 284, 274, 264, and four at midspan, at x 170 to 200.
            g.DrawLine(pBlackO, rect2L.Right + 6, rect2T.Bottom - 4, rect2L.Right + 6, rect2T.Top + 4);
            g.DrawLine(pBlackO, rect2L.Right + 6 + 10, rect2T.Bottom - 4, rect2L.Right + 6 + 10, rect2T.Top + 4);
            g.DrawLine(pBlackO, rect2L.Right + 6 + 10 + 10, rect2T.Bottom - 4, rect2L.Right + 6 + 10 + 10, rect2T.Top + 4);
            g.DrawLine(pBlackO, rect2R.Left - 6, rect2T.Bottom - 4, rect2R.Left - 6, rect2T.Top + 4);
            g.DrawLine(pBlackO, rect2R.Left - 6 - 10, rect2T.Bottom - 4, rect2R.Left - 6 - 10, rect2T.Top + 4);
            g.DrawLine(pBlackO, rect2R.Left - 6 - 10 - 10, rect2T.Bottom - 4, rect2R.Left - 6 - 10 - 10, rect2T.Top + 4);
            g.DrawLine(pBlackO, rect2L.Right + 120, rect2T.Bottom - 4, rect2L.Right + 120, rect2T.Top + 4);
            g.DrawLine(pBlackO, rect2L.Right + 120 + 10, rect2T.Bottom - 4, rect2L.Right + 120 + 10, rect2T.Top + 4);
            g.DrawLine(pBlackO, rect2L.Right + 120 + 10 + 10, rect2T.Bottom - 4, rect2L.Right + 120 + 10 + 10, rect2T.Top + 4);
            g.DrawLine(pBlackO, rect2L.Right + 120 + 10 + 10 + 10, rect2T.Bottom - 4, rect2L.Right + 120 + 10 + 10 + 10, rect2T.Top + 4);
            // Dashed centre lines at x 30 and x 330 mark the column axes. The pen is set back to
            // solid afterwards, so the style does not carry over if the pen is reused.
            pBlack.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            g.DrawLine(pBlack, rect2.Left, rect2L.Top - 15, rect2.Left, rect2L.Bottom + 22);
            g.DrawLine(pBlack, rect2.Right, rect2R.Top - 15, rect2.Right, rect2R.Bottom + 18);
            pBlack.DashStyle = System.Drawing.Drawing2D.DashStyle.Solid;
            g.Dispose();
            pBlack.Dispose();
            pBlackO.Dispose();
            pBlackT.Dispose();
            pLightbl.Dispose();
            font.Dispose();
            brshBh.Dispose();
            brT.Dispose();
            brW.Dispose();
            brCol.Dispose();
            brB.Dispose();
            return image;
        }
    }
}
