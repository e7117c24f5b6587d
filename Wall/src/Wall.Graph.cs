/*
 * Renders explanatory diagrams for the form. Each private method draws one picture into a new
 * fixed-size 24-bit bitmap with GDI+ and returns it as an Image. Every method is self-contained:
 * it creates its own Graphics, pens, brushes and font, clears to WhiteSmoke, and draws at
 * hard-coded pixel coordinates built from a few Rectangle values. Repeated shapes are built once
 * as rectangles or GraphicsPath objects and reused by shifting or rotating the Graphics transform,
 * which is reset before the absolute-coordinate drawing that follows. Each method disposes the
 * Graphics before returning the bitmap, which the caller then owns; the methods share no fields.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Wall
{   public partial class Wall : Form
    {
        #region Graphics
        /// <summary>
        /// Draws a 400x80 plan strip of six blocks in a row, with a break symbol at each end. It
        /// adds a dot in each block's sandy cell, a thickness dimension and leader lines to three
        /// labels.
        /// </summary>
        private Image Graph6b() //extended cover
        {   int iHalfGap = 45;
        //Bitmap size and objects
            Bitmap bmp = new Bitmap(400, 80, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            // The Graphics draws into bmp and is disposed at the end; the bitmap itself stays
            // usable and is what the method returns.
            Graphics bmpGraphics = Graphics.FromImage(bmp);
            bmpGraphics.Clear(Color.WhiteSmoke);
            System.Drawing.Pen blackPen = new System.Drawing.Pen(Color.Black, 1f);
            System.Drawing.Pen blackPen2 = new System.Drawing.Pen(Color.Black, 2f);
            System.Drawing.Pen blackPen3 = new System.Drawing.Pen(Color.Black, 3f);
            System.Drawing.Pen bluePen = new System.Drawing.Pen(Color.Blue, 3f);
            Font smallFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush whiteSmokeBrush = new SolidBrush(Color.WhiteSmoke);
            SolidBrush navajoBrush = new SolidBrush(Color.NavajoWhite);
        //Dimensions
            Rectangle rChartWall = new Rectangle(10, 25, 365, 30);
            // rChartWall's width of 365 equals six blocks at a 61-pixel pitch minus one (6*61-1),
            // so its right edge at 375 meets the sixth block's right edge. The cell and mortar
            // rectangles sit 4 pixels inside the block's top and bottom.
            Rectangle rChartBlock = new Rectangle(10, 25, 60, 30);
            Rectangle rChartCell = new Rectangle(14, 29, 24, 22);
            Rectangle rChartMortar = new Rectangle(42, 29, 24, 22);
        //Draw
            bmpGraphics.FillRectangle(navajoBrush, rChartBlock);
            // The block is filled first and the inner rectangles are filled over it, so both inner
            // fills stay visible. The outlines come after all fills so that no fill covers a
            // border.
            bmpGraphics.FillRectangle(sandyBrush, rChartCell);
            bmpGraphics.FillRectangle(whiteSmokeBrush, rChartMortar);
            bmpGraphics.DrawRectangle(blackPen, rChartBlock);
            bmpGraphics.DrawRectangle(blackPen, rChartCell);
            bmpGraphics.DrawRectangle(blackPen, rChartMortar);
            //Move graphics origin to next block
            bmpGraphics.TranslateTransform(rChartBlock.Width + 1, 0);
            // Each TranslateTransform adds to the previous one, so the same three rectangles land
            // 61 pixels further right each time (block width 60 plus a 1-pixel joint). The blocks
            // start at x 10, 71, 132, 193, 254 and 315.
            bmpGraphics.FillRectangle(navajoBrush, rChartBlock);
            bmpGraphics.FillRectangle(sandyBrush, rChartCell);
            bmpGraphics.FillRectangle(whiteSmokeBrush, rChartMortar);
            bmpGraphics.DrawRectangle(blackPen, rChartBlock);
            bmpGraphics.DrawRectangle(blackPen, rChartCell);
            bmpGraphics.DrawRectangle(blackPen, rChartMortar);
            //Move graphics origin to first grouted block
            bmpGraphics.TranslateTransform(rChartBlock.Width + 1, 0);
            bmpGraphics.FillRectangle(navajoBrush, rChartBlock);
            bmpGraphics.FillRectangle(sandyBrush, rChartCell);
            bmpGraphics.FillRectangle(whiteSmokeBrush, rChartMortar);
            bmpGraphics.DrawRectangle(blackPen, rChartBlock);
            bmpGraphics.DrawRectangle(blackPen, rChartCell);
            bmpGraphics.DrawRectangle(blackPen, rChartMortar);
            //Move graphics origin to next grouted block
            bmpGraphics.TranslateTransform(rChartBlock.Width + 1, 0);
            bmpGraphics.FillRectangle(navajoBrush, rChartBlock);
            bmpGraphics.FillRectangle(sandyBrush, rChartCell);
            bmpGraphics.FillRectangle(whiteSmokeBrush, rChartMortar);
            bmpGraphics.DrawRectangle(blackPen, rChartBlock);
            bmpGraphics.DrawRectangle(blackPen, rChartCell);
            bmpGraphics.DrawRectangle(blackPen, rChartMortar);
            //Move graphics origin to next block
            bmpGraphics.TranslateTransform(rChartBlock.Width + 1, 0);
            bmpGraphics.FillRectangle(navajoBrush, rChartBlock);
            bmpGraphics.FillRectangle(sandyBrush, rChartCell);
            bmpGraphics.FillRectangle(whiteSmokeBrush, rChartMortar);
            bmpGraphics.DrawRectangle(blackPen, rChartBlock);
            bmpGraphics.DrawRectangle(blackPen, rChartCell);
            bmpGraphics.DrawRectangle(blackPen, rChartMortar);
            //Move graphics origin to next block
            bmpGraphics.TranslateTransform(rChartBlock.Width + 1, 0);
            // This is the sixth and last copy, at x 315..375. The reset that follows is needed
            // because the later drawing uses absolute coordinates.
            bmpGraphics.FillRectangle(navajoBrush, rChartBlock);
            bmpGraphics.FillRectangle(sandyBrush, rChartCell);
            bmpGraphics.FillRectangle(whiteSmokeBrush, rChartMortar);
            bmpGraphics.DrawRectangle(blackPen, rChartBlock);
            bmpGraphics.DrawRectangle(blackPen, rChartCell);
            bmpGraphics.DrawRectangle(blackPen, rChartMortar);
        //Reset transform
            bmpGraphics.ResetTransform();
        //Wall lines
        //Left side
            GraphicsPath graphicsPath = new GraphicsPath
                   (new PointF[] { new Point(rChartWall.Left, rChartWall.Top-10), new Point(rChartWall.Left, rChartWall.Top + 12), new Point(rChartWall.Left - 7, rChartWall.Top + 15) , new Point(rChartWall.Left + 7, rChartWall.Top + 15) , new Point(rChartWall.Left, rChartWall.Top + 18),  new Point(rChartWall.Left, rChartWall.Bottom + 10)},
                     new byte[] { 0, 1, 1, 1, 1, 1 });
            // The byte array marks the first point as a path start and the other five as line
            // segments, so the path is one open polyline. It runs down from 10 above the wall,
            // across a zigzag at top+15 (x 3 to 17), and on to 10 below the bottom. It is drawn
            // here at the wall's left end, x 10.
            bmpGraphics.DrawPath(blackPen, graphicsPath);
        //Right side
            bmpGraphics.TranslateTransform(rChartWall.Width, 0);
            // The same path is redrawn after shifting by the wall width (365), so the break symbol
            // lands at x 375. The reset keeps the dimension lines below unshifted.
            bmpGraphics.DrawPath(blackPen, graphicsPath);
            bmpGraphics.ResetTransform();
        //Dots
            for (int i = 0; i < 6; i++)
                    bmpGraphics.FillEllipse(blackBrush,Convert.ToInt32(rChartWall.Left + 4 + 9 + 61*i),Convert.ToInt32(rChartWall.Top+12),6,6);
        //Horizontal gaps
            bmpGraphics.DrawLine(blackPen, rChartWall.Left + iHalfGap,rChartWall.Bottom + 5, rChartWall.Left + iHalfGap, rChartWall.Top - 14);
            // Together with the previous line, this draws a vertical line at x 55 (Left +
            // iHalfGap) from y 60 up to y 11, beyond both wall faces (25 and 55). This line turns
            // it right to x 65, ending just left of the "Wall Thickness" text drawn at (70, 4).
            bmpGraphics.DrawLine(blackPen, rChartWall.Left + iHalfGap, rChartWall.Top - 14, rChartWall.Left +iHalfGap + 10,rChartWall.Top - 14);
            // This is a slash tick crossing the top face at y 25, from (52, 29) to (58, 21); the
            // next line is its twin at the bottom face, y 55.
            bmpGraphics.DrawLine(blackPen, rChartWall.Left + iHalfGap - 3, rChartWall.Top +4, rChartWall.Left+iHalfGap+3,rChartWall.Top-4);
            bmpGraphics.DrawLine(blackPen, rChartWall.Left+iHalfGap-3, rChartWall.Bottom+4, rChartWall.Left + iHalfGap + 3, rChartWall.Bottom - 4);


            // This leader starts at (270, 33), inside the sandy cell of the block at x 254 (cell x
            // 258..282). It rises to y 11, and the next line runs right to x 285, just short of
            // the "Grouted Cell" text at x 290.
            bmpGraphics.DrawLine(blackPen, rChartWall.Left + 260, rChartWall.Top+8,rChartWall.Left + 260 + 8,rChartWall.Top-14);
            bmpGraphics.DrawLine(blackPen, rChartWall.Left + 260 + 8,rChartWall.Top-14, rChartWall.Left + 260 + 15,rChartWall.Top -14);
        //Righthalf gap
            bmpGraphics.DrawEllipse(blackPen, Convert.ToInt32(rChartWall.Left + 194), Convert.ToInt32(rChartWall.Top + 10), 10, 10);
            // This leader runs from the circle's bottom (210, 45) down to y 70, and then right to
            // x 225, beside the "Vertical Bars" text placed at (229, 64).
            bmpGraphics.DrawLine(blackPen, rChartWall.Left + 200, rChartWall.Bottom - 10, rChartWall.Left + 200 + 8, rChartWall.Bottom + 15);
            bmpGraphics.DrawLine(blackPen, rChartWall.Left + 200 + 8, rChartWall.Bottom + 15, rChartWall.Left + 200 + 15, rChartWall.Bottom + 15);
        //Strings
            bmpGraphics.DrawString("Wall Thickness", smallFont, Brushes.Black, rChartWall.Left + 60, rChartWall.Top - 21);
            bmpGraphics.DrawString("Grouted Cell", smallFont, Brushes.Black, rChartWall.Left + 280, rChartWall.Top - 21);
            bmpGraphics.DrawString("Vertical Bars", smallFont, Brushes.Black, rChartWall.Left + 199 + 15+5, rChartWall.Bottom + 9);
            //Tidy up
            bmpGraphics.Dispose();
            blackPen.Dispose();
            blackPen2.Dispose();
            blackPen3.Dispose();
            bluePen.Dispose();
            smallFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();

            return bmp;
        }
        /// <summary>
        /// Draws a 150x290 elevation of a single wall. A tall narrow support r1 stands on a footing
        /// r2, and a member r3 extends left from it, ending in a break symbol. A sandy closed shape
        /// sits under the member, and a vertical dimension with three levels is labelled H and Hp.
        /// </summary>
        private Image Graph7() //Single wall cantilever
        {   //Bitmap size
            // iYOrigin is the top of r1 and iLength is its bottom edge. The bitmap height, iLength
            // + 20 = 290, leaves room for the 14-pixel footing at y 270..284.
            int iYOrigin = 10;
            int iLength = 270;
            Bitmap b = new Bitmap(150, iLength + 20, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.WhiteSmoke);
            //Line styles
            System.Drawing.Pen p1 = new System.Drawing.Pen(Color.Black, 1);
            System.Drawing.Pen p2 = new System.Drawing.Pen(Color.Black, 2);
            System.Drawing.Pen p3 = new System.Drawing.Pen(Color.Black, 3);
            System.Drawing.Pen p4 = new System.Drawing.Pen(Color.Blue, 3);
            Font smallFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush sbBlue = new SolidBrush(Color.LightBlue);
            SolidBrush sbGreen = new SolidBrush(Color.LightGreen);
            SolidBrush sbWhite = new SolidBrush(Color.White);
            SolidBrush sbRed = new SolidBrush(Color.Red);
            SolidBrush sbSandy = new SolidBrush(Color.SandyBrown);
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            SolidBrush sbLemon = new SolidBrush(Color.LemonChiffon);
            SolidBrush sbNavajo = new SolidBrush(Color.NavajoWhite);
            //Dimensions
            Rectangle r1 = new Rectangle(80, iYOrigin, 9, iLength - iYOrigin);
            // r1 is (80, 10, 9, 260) with its bottom at 270; r2 starts 14 left of it and is 39
            // wide. r3 is (10, 20, 67, 30), so its right edge at 77 stops 3 short of r1. r4 is
            // r3's top 5-pixel strip.
            Rectangle r2 = new Rectangle(r1.Left - 14, r1.Bottom, 39, 14);
            Rectangle r3 = new Rectangle(r1.Left - 70, r1.Top + 10, 67, 30);
            Rectangle r4 = new Rectangle(r3.Left, r3.Top, r3.Width, 5);
            //Graphics Path for Ubend
            GraphicsPath gp = new GraphicsPath
                    (new PointF[] { new Point(r1.Left, r3.Bottom), new Point(r1.Left - 14, r3.Bottom), new Point(r1.Left - 14, r3.Bottom + 7), new Point(r1.Left, r3.Bottom + 15), new Point(r1.Left, r3.Bottom)},
                    new byte[] { 0, 1, 1, 1,1 });
            //Graphics Path for filled end
            GraphicsPath gp2 = new GraphicsPath
                    (new PointF[] { new Point(r3.Left, r3.Top - 7), new Point(r3.Left, r3.Top + 12), new Point(r3.Left - 7, r3.Top + 15), new Point(r3.Left + 7, r3.Top + 15), new Point(r3.Left, r3.Top + 18), new Point(r3.Left, r3.Bottom + 7) },
                new byte[] { 0, 1, 1, 1, 1, 1 });
            //Blockwork supports
            g.FillRectangle(sbSandy, r1);
            g.DrawRectangle(p1, r1);
            // gp is a closed outline (80,50) → (66,50) → (66,57) → (80,65) → back to (80,50),
            // hanging under r3's bottom against r1's left face. It is filled and then outlined.
            g.FillPath(sbSandy, gp);
            g.DrawPath(p1, gp);
            g.FillRectangle(sbSandy, r2);
            g.DrawRectangle(p1, r2);
            //Wall Top
            g.FillRectangle(sbLemon, r3);
            g.FillRectangle(sbNavajo, r4);
            // r3 and r4 are only filled, never outlined as rectangles. These four lines give the
            // member its top edge (y 20), right end (x 77 = r1.Left - 3), the 5-pixel band line (y
            // 25) and its bottom edge (y 50). The left end is left to gp2.
            g.DrawLine(p1, r1.Left-3, r3.Top, r1.Left - 70, r3.Top);
            g.DrawLine(p1, r1.Left-3, r3.Top, r1.Left - 3,r3.Top + 30);
            g.DrawLine(p1, r1.Left-3, r3.Top+5, r1.Left - 70, r3.Top + 5);
            g.DrawLine(p1, r1.Left-3, r3.Top + 30, r1.Left - 70, r3.Top + 30);
            // gp2 uses the same break-symbol shape as Graph6b, placed at r3.Left (x 10). It runs
            // from y 13 to 57, that is 7 pixels past r3's top and bottom.
            g.DrawPath(p1, gp2);

        //Dimensions
            g.DrawLine(p1, r1.Right + 20, r1.Bottom, r1.Right + 35, r1.Bottom);
            // With the line above, these extension lines (x 109..124) mark three levels: r1's
            // bottom (270), r3's bottom (50) and r1's top (10).
            g.DrawLine(p1, r1.Right + 20, r3.Bottom, r1.Right + 35, r3.Bottom);
            g.DrawLine(p1, r1.Right + 20, r1.Top, r1.Right + 35, r1.Top);
            // The dimension line at x 119 overshoots 5 pixels past the top and bottom levels. The
            // three slash ticks that follow cross it at each marked level.
            g.DrawLine(p1, r1.Right + 30, r1.Bottom+5, r1.Right + 30, r1.Top-5);
            g.DrawLine(p1, r1.Right + 30 - 3, r1.Bottom + 3, r1.Right + 30 + 3, r1.Bottom - 3);
            g.DrawLine(p1, r1.Right + 30 - 3, r3.Bottom + 3, r1.Right + 30 + 3, r3.Bottom - 3);
            g.DrawLine(p1, r1.Right + 30 - 3, r1.Top + 3, r1.Right + 30 + 3, r1.Top - 3);
            //End wall height strings
            g.TranslateTransform(r1.Right + 15, iYOrigin+185);
            // The rotation is applied within the translated frame, so text turns about (104, 195),
            // and local (x, 0) maps to screen (104, 195 - x). "H " at x 25 lands at y 170, inside
            // the lower span 50..270. "Hp" at iLength - 115 = 155 lands at y 40, inside the upper
            // span 10..50.
            g.RotateTransform(-90);
            g.DrawString("H ", smallFont, Brushes.Black, 25,0);
            g.DrawString("Hp", smallFont, Brushes.Black, iLength-115,0);
            // The reset follows so that no later drawing inherits the rotation.
            g.ResetTransform();

            //Tidy up
            g.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();  
            smallFont.Dispose();
            sbBlue.Dispose();
            sbGreen.Dispose();
            sbWhite.Dispose();
            sbRed.Dispose();

            return b;
        }
        /// <summary>
        /// Draws a 150x360 elevation with one tall support and two members extending left from it,
        /// 140 pixels apart. A dimension with four levels is labelled H₁, H₂ and Hp.
        /// </summary>
        private Image Graph7a() //Two wall cantilever
        {   //Bitmap size
            // r1 becomes (80, 10, 7, 330) with its bottom at 340. The 10-pixel footing r2 then
            // occupies y 340..350 within the 360-pixel height.
            int iYOrigin = 10;
            int iLength = 340;
            Bitmap b = new Bitmap(150, iLength + 20, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.WhiteSmoke);
            //Line styles
            System.Drawing.Pen p1 = new System.Drawing.Pen(Color.Black, 1);
            System.Drawing.Pen p2 = new System.Drawing.Pen(Color.Black, 2);
            System.Drawing.Pen p3 = new System.Drawing.Pen(Color.Black, 3);
            System.Drawing.Pen p4 = new System.Drawing.Pen(Color.Blue, 3);
            Font smallFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush sbBlue = new SolidBrush(Color.LightBlue);
            SolidBrush sbGreen = new SolidBrush(Color.LightGreen);
            SolidBrush sbWhite = new SolidBrush(Color.White);
            SolidBrush sbRed = new SolidBrush(Color.Red);
            SolidBrush sbSandy = new SolidBrush(Color.SandyBrown);
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            SolidBrush sbLemon = new SolidBrush(Color.LemonChiffon);
            SolidBrush sbNavajo = new SolidBrush(Color.NavajoWhite);
            //Dimensions
            Rectangle r1 = new Rectangle(80, iYOrigin, 7, iLength - iYOrigin);
            Rectangle r2 = new Rectangle(r1.Left - 15, r1.Bottom, 38, 10);
            // r3 is (10, 20, 67, 20), so its bottom is at 40; r4 is its 4-pixel top band.
            Rectangle r3 = new Rectangle(r1.Left - 70, r1.Top + 10, 67, 20);
            Rectangle r4 = new Rectangle(r3.Left, r3.Top, r3.Width, 4);
            //Graphics Path for Ubend
            GraphicsPath gp = new GraphicsPath
                    (new PointF[] { new Point(r1.Left, r1.Top+30), new Point(r1.Left - 10, r1.Top + 30), new Point(r1.Left - 10, r1.Top + 35), new Point(r1.Left, r1.Top + 40), new Point(r1.Left, r1.Top + 30) },
                    new byte[] { 0, 1, 1, 1, 1 });
            //Graphics Path for filled end
            GraphicsPath gp2 = new GraphicsPath
                    (new PointF[] { new Point(r3.Left, r3.Top - 7), new Point(r3.Left, r3.Top + 12), new Point(r3.Left - 7, r3.Top + 15), new Point(r3.Left + 7, r3.Top + 15), new Point(r3.Left, r3.Top + 18), new Point(r3.Left, r3.Bottom + 7) },
                new byte[] { 0, 1, 1, 1, 1, 1 });
            //First wall run
            //Blockwork supports
            g.FillRectangle(sbSandy, r1);
            g.DrawRectangle(p1, r1);
            // Unlike Graph7, gp here is anchored to r1.Top, giving (80,40) → (70,40) → (70,45) →
            // (80,50). It starts at the first member's bottom edge.
            g.FillPath(sbSandy, gp);
            g.DrawPath(p1, gp);
            //Wall Top
            g.FillRectangle(sbLemon, r3);
            g.FillRectangle(sbNavajo, r4);
            // The offsets 4 and 20 in these lines match r4's and r3's heights. They draw the top,
            // the right end at x 77, the band line at y 24 and the bottom at y 40.
            g.DrawLine(p1, r1.Left - 3, r3.Top, r1.Left - 70, r3.Top);
            g.DrawLine(p1, r1.Left - 3, r3.Top, r1.Left - 3, r3.Top + 20);
            g.DrawLine(p1, r1.Left - 3, r3.Top + 4, r1.Left - 70, r3.Top + 4);
            g.DrawLine(p1, r1.Left - 3, r3.Top + 20, r1.Left - 70, r3.Top + 20);
            g.DrawPath(p1, gp2);
            //Blockwork supports
            g.FillRectangle(sbSandy, r2);
            // The footing is drawn before the translation below, so it stays at the base.
            g.DrawRectangle(p1, r2);
            //Second wall run
            g.TranslateTransform(0,140);
            // The (0, 140) shift repeats gp, r3, r4, the outline lines and gp2 for the second
            // member, so r3 lands at y 160..180. r1 is not redrawn because it already spans the
            // full height. The reset after this block matters because the dimension lines add the
            // 140 explicitly.
            g.FillPath(sbSandy, gp);
            g.DrawPath(p1, gp);
            //Wall Top
            g.FillRectangle(sbLemon, r3);
            g.FillRectangle(sbNavajo, r4);
            g.DrawLine(p1, r1.Left - 3, r3.Top, r1.Left - 70, r3.Top);
            g.DrawLine(p1, r1.Left - 3, r3.Top, r1.Left - 3, r3.Top + 20);
            g.DrawLine(p1, r1.Left - 3, r3.Top + 4, r1.Left - 70, r3.Top + 4);
            g.DrawLine(p1, r1.Left - 3, r3.Top + 20, r1.Left - 70, r3.Top + 20);
            g.DrawPath(p1, gp2);
            g.ResetTransform();
            //Dimensions
            g.DrawLine(p1, r1.Right + 20, r1.Bottom, r1.Right + 35, r1.Bottom);
            g.DrawLine(p1, r1.Right + 20, r3.Bottom+140, r1.Right + 35, r3.Bottom+ 140);
            g.DrawLine(p1, r1.Right + 20, r3.Bottom, r1.Right + 35, r3.Bottom);
            g.DrawLine(p1, r1.Right + 20, r1.Top, r1.Right + 35, r1.Top);
            g.DrawLine(p1, r1.Right + 30, r1.Bottom + 5, r1.Right + 30, r1.Top - 5);
            g.DrawLine(p1, r1.Right + 30 - 3, r1.Bottom + 3, r1.Right + 30 + 3, r1.Bottom - 3);
            // There is one slash tick per level, each centred on the dimension line at x 117.
            g.DrawLine(p1, r1.Right + 30 - 3, r3.Bottom + 140 + 3, r1.Right + 30 + 3, r3.Bottom + 140 - 3);
            g.DrawLine(p1, r1.Right + 30 - 3, r3.Bottom + 3, r1.Right + 30 + 3, r3.Bottom - 3);
            g.DrawLine(p1, r1.Right + 30 - 3, r1.Top + 3, r1.Right + 30 + 3, r1.Top - 3);


            //Dimension text
            g.TranslateTransform(r1.Right + 15, r1.Bottom);
            // After translating to (102, 340) and rotating, local (x, 0) maps to screen y 340 - x.
            // H₁ at 75 lands at y 265 (span 180..340), H₂ at 220 at y 120 (span 40..180), and Hp
            // at iLength - 35 = 305 at y 35 (span 10..40).
            g.RotateTransform(-90);
            g.DrawString("H₁", smallFont, Brushes.Black, 75, 0);
            g.DrawString("H₂", smallFont, Brushes.Black, 220, 0);
            g.DrawString("Hp", smallFont, Brushes.Black, iLength - 35, 0);
            g.ResetTransform();
            //Tidy up
            g.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            smallFont.Dispose();
            sbBlue.Dispose();
            sbGreen.Dispose();
            sbWhite.Dispose();
            sbRed.Dispose();

            return b;
        }
        /// <summary>
        /// Draws a 120x140 block cross-section showing a cell outline, ten bar dots, and dashed X
        /// and Y axes through the block's centre.
        /// </summary>
        private Image Graph8a() //Rebar position graphic
        {   Bitmap b = new Bitmap(120, 140, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.WhiteSmoke);
            //Line styles
            System.Drawing.Pen p1 = new System.Drawing.Pen(Color.Black, 1);
            System.Drawing.Pen p2 = new System.Drawing.Pen(Color.Black, 2);
            System.Drawing.Pen p3 = new System.Drawing.Pen(Color.Black, 3);
            System.Drawing.Pen p4 = new System.Drawing.Pen(Color.Blue, 3);
            Font smallFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush sbBlue = new SolidBrush(Color.LightBlue);
            SolidBrush sbGreen = new SolidBrush(Color.LightGreen);
            SolidBrush sbWhite = new SolidBrush(Color.White);
            SolidBrush sbRed = new SolidBrush(Color.Red);
            SolidBrush sbSandy = new SolidBrush(Color.SandyBrown);
            SolidBrush sbBlack = new SolidBrush(Color.Black);

            //Rectangles
            Rectangle r1 = new Rectangle(25, 25, 70, 90);
            // r2 is inset 8 pixels on every side of r1 (33 = 25 + 8, 54 = 70 - 16, 74 = 90 - 16).
            // p5 is r1's centre: (25 + 35, 25 + 45) = (60, 70).
            Rectangle r2 = new Rectangle(33, 33, 54, 74);
            Point p5 = new Point(r1.Left + r1.Width / 2, r1.Top + r1.Height / 2);
            //Block
            g.FillRectangle(sbSandy, r1);
            g.DrawRectangle(p1, r1);
            //Cell group with rebars
            Rebar.Rebar.DrawRoundedRectangle(g, r2, 9, p2);
            // The dots are 6x6. Corner dots sit at x 34 and 80 (r2.Right 87 - 7) and at y 34 and
            // 100 (r2.Bottom 107 - 7), each 1 pixel inside the outline.
            g.FillEllipse(sbBlack, Convert.ToInt32(r2.Left + 1), Convert.ToInt32(r2.Top + 1), 6, 6);
            g.FillEllipse(sbBlack, Convert.ToInt32(r2.Right - 7), Convert.ToInt32(r2.Top + 1), 6, 6);
            // The top and bottom middle dots use x = 33 + 54/2 - 3 = 57, which centres them on x
            // 60, the same as p5.X.
            g.FillEllipse(sbBlack, Convert.ToInt32(r2.Left + r2.Width / 2 - 3), Convert.ToInt32(r2.Top), 6, 6);
            g.FillEllipse(sbBlack, Convert.ToInt32(r2.Left + 1), Convert.ToInt32(r2.Bottom - 7), 6, 6);
            g.FillEllipse(sbBlack, Convert.ToInt32(r2.Right - 7), Convert.ToInt32(r2.Bottom - 7), 6, 6);
            g.FillEllipse(sbBlack, Convert.ToInt32(r2.Left + r2.Width / 2 - 3), Convert.ToInt32(r2.Bottom - 7), 6, 6);
            // Side dots sit at the thirds using integer division: 74/3 = 24 gives y 54, and 74*2/3
            // = 148/3 = 49 gives y 79. That makes ten dots in all: three on top, three on the
            // bottom and two on each side.
            g.FillEllipse(sbBlack, Convert.ToInt32(r2.Left), Convert.ToInt32(r2.Top + r2.Height / 3 - 3), 6, 6);
            g.FillEllipse(sbBlack, Convert.ToInt32(r2.Left), Convert.ToInt32(r2.Top + r2.Height * 2 / 3 - 3), 6, 6);
            g.FillEllipse(sbBlack, Convert.ToInt32(r2.Right - 7), Convert.ToInt32(r2.Top + r2.Height / 3 - 3), 6, 6);
            g.FillEllipse(sbBlack, Convert.ToInt32(r2.Right - 7), Convert.ToInt32(r2.Top + r2.Height * 2 / 3 - 3), 6, 6);
            //Centroid
            p1.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // The axes pass through p5. The horizontal one spans x 15..105 at y 70 and the
            // vertical one spans y 15..125 at x 60, each extending 10 pixels beyond the block
            // edges.
            g.DrawLine(p1, p5.X - 45, p5.Y, p5.X + 45, p5.Y);
            g.DrawLine(p1, p5.X, p5.Y - 55, p5.X, p5.Y + 55);
            // The X labels sit 7 pixels above the horizontal axis, at x 1 and x 107, just past its
            // ends. The Y labels are at x 55, at the top (y 0) and bottom (y 125) of the vertical
            // axis.
            g.DrawString("X",smallFont,Brushes.Black,p5.X-55-4,p5.Y-7);
            g.DrawString("X", smallFont, Brushes.Black, p5.X + 45 + 2, p5.Y - 7);
            g.DrawString("Y", smallFont, Brushes.Black, 55, 0);
            g.DrawString("Y", smallFont, Brushes.Black, 55, 125);

            //Tidy up
            g.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            smallFont.Dispose();
            sbBlue.Dispose();
            sbGreen.Dispose();
            sbWhite.Dispose();
            sbRed.Dispose();

            return b;
        }
        /// <summary>
        /// Draws a 150x300 wall elevation showing a downward load arrow labelled "P, w" and
        /// thirteen red horizontal arrows labelled "Wind Pressure". It also adds a light blue
        /// arrowhead at the wall's right face and an eccentricity dimension above the wall.
        /// </summary>
        private Image Graph9() //Uniform Pressure 
        {   //Bitmap size and objects
            int iYOrigin = 20;
            int iLength = 280;
            Bitmap b = new Bitmap(150, iLength+20, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(b);
            g.Clear(Color.WhiteSmoke);
            //Line styles
            System.Drawing.Pen p1 = new System.Drawing.Pen(Color.Black, 1);
            System.Drawing.Pen p2 = new System.Drawing.Pen(Color.Black, 2);
            System.Drawing.Pen p3 = new System.Drawing.Pen(Color.Black, 3);
            System.Drawing.Pen p4 = new System.Drawing.Pen(Color.Blue, 3);
            System.Drawing.Pen p5 = new System.Drawing.Pen(Color.Red, 2);
            Font smallFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush sbBlue = new SolidBrush(Color.LightBlue);
            SolidBrush sbGreen = new SolidBrush(Color.LightGreen);
            SolidBrush sbWhite = new SolidBrush(Color.White);
            SolidBrush sbRed = new SolidBrush(Color.Red);
            SolidBrush sbSandy = new SolidBrush(Color.SandyBrown);
            SolidBrush sbBlack = new SolidBrush(Color.Black);
            //Dimensions
            Rectangle r1 = new Rectangle(50, iYOrigin, 9, iLength-iYOrigin);
            Rectangle r2 = new Rectangle(r1.Left - 14, r1.Bottom, 39, 14);
            // r3 is (-20, 30, 67, 30), so it starts left of the bitmap and is never filled in this
            // method. Only its Right (47) and Bottom (60) are used, to place gp and the
            // eccentricity dimension.
            Rectangle r3 = new Rectangle(r1.Left - 70, r1.Top + 10, 67, 30);
            Rectangle r4 = new Rectangle(r3.Left, r3.Top, r3.Width, 5);
            // gp is the closed outline (50,60) → (36,60) → (36,67) → (50,75) → back, against r1's
            // left face.
            GraphicsPath gp = new GraphicsPath
                    (new PointF[] { new Point(r1.Left, r3.Bottom), new Point(r1.Left - 14, r3.Bottom), new Point(r1.Left-14, r3.Bottom + 7), new Point(r1.Left, r3.Bottom + 15), new Point(r1.Left, r3.Bottom) },new byte[] { 0, 1, 1, 1, 1 });
        //Blockwork supports
            g.FillRectangle(sbSandy,r1);
            g.DrawRectangle(p1, r1);
            g.FillPath(sbSandy, gp);
            g.DrawPath(p1, gp);
            g.FillRectangle(sbSandy, r2);
            g.DrawRectangle(p1, r2);

            // gp2 is an open path for an arrow: the head has its tip at (35, 20) and wings at (29,
            // 12) and (41, 12), and it returns to the tip before the shaft runs up to (35, -10).
            // That gives a downward arrow 30 pixels long.
            GraphicsPath gp2 = new GraphicsPath
                    (new PointF[] { new Point(29, iYOrigin-8), new Point(35, iYOrigin), new Point(41, iYOrigin - 8), new Point(35, iYOrigin), new Point(35, iYOrigin - 30) },new byte[] { 0, 1, 1, 1, 1 });
            //First set of arrows aligned with wall
            g.TranslateTransform(7, 38);
            // Shifted by (7, 38), the arrow's tip lands at (42, 58), 2 pixels above gp's top edge,
            // and its shaft starts at y 28. It is drawn with the 2-pixel red pen p5.
            g.DrawPath(p5, gp2);
            g.ResetTransform();
            // Each transform call applies inside the frame set by the calls before it, so a local
            // point is shifted by (-305, 90) and then rotated -90, which maps (x, y) to (y, -x).
            // The tip (35, 20) becomes (110, 270) and the tail (35, -10) becomes (80, 270), with
            // the wings at x 102: a horizontal arrow pointing right.
            g.RotateTransform(-90);
            g.TranslateTransform(-305, 90);
            g.DrawPath(p5, gp2);
            // Each (20, 0) shift is in the rotated frame, so the next arrow moves 20 pixels up the
            // screen. Thirteen arrows are drawn in all, at y 270, 250, ... down to 30.
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.TranslateTransform(20, 0);
            g.DrawPath(p5, gp2);
            g.ResetTransform();


            GraphicsPath gp3 = new GraphicsPath
                    (new PointF[] { new Point(27, iYOrigin - 8), new Point(35, iYOrigin), new Point(43, iYOrigin - 8), new Point(27, iYOrigin - 8) }, new byte[] { 0, 1, 1, 1 });
            //Second set of arrows in X direction
            g.TranslateTransform(80, iYOrigin+7);
            // gp3 is a closed triangle. Translating to (80, 27) and then rotating 90 maps (x, y)
            // to (80 - y, 27 + x), so its tip (35, 20) lands at (60, 62) and its base corners at
            // (68, 54) and (68, 70). The result is a left-pointing head whose tip is 1 pixel right
            // of r1.Right (59).
            g.RotateTransform(90);
            g.FillPath(sbBlue, gp3);
            g.DrawPath(p1, gp3);
            

            //Wall height lines
            g.ResetTransform();
            // This dimension runs between x 40 (r3.Right - 7) and x 54 (r1.Left + 9/2 = 50 + 4, by
            // integer division). The extension lines span y 5..15, the dimension line at y 10 runs
            // from x 35 to 59, and slash ticks cross at both ends.
            g.DrawLine(p1, r3.Right-7, r1.Top-5, r3.Right-7, r1.Top-5-10);
            g.DrawLine(p1, r1.Left+r1.Width/2, r1.Top - 5, r1.Left + r1.Width / 2, r1.Top - 5 - 10);
            g.DrawLine(p1, r3.Right - 7 - 5, r1.Top - 5 - 5, r1.Left + r1.Width / 2 + 5, r1.Top - 5 - 5);
            g.DrawLine(p1, r3.Right - 7 - 3, r1.Top - 5 - 5 +  3, r3.Right - 7 + 3, r1.Top - 5 - 5 - 3);
            g.DrawLine(p1, r1.Left + r1.Width / 2 - 3, r1.Top - 5 - 5 + 3, r1.Left + r1.Width / 2 + 3, r1.Top - 5 - 5 - 3);
            // "P, w" is drawn in red beside the downward arrow; "Eccentricity" starts 5 pixels
            // right of the wall at y -2.
            g.DrawString("P, w", smallFont, Brushes.Red, 5, 25);
            g.DrawString("Eccentricity", smallFont, Brushes.Black, r1.Right + 5, -2);
            // A rotation alone maps (x, y) to (y, -x), so "Wind Pressure" at (-190, 120) is placed
            // at screen (120, 190). Its text runs upward, to the right of the arrowheads at x 110.
            g.RotateTransform(-90);
            g.DrawString("Wind Pressure", smallFont, Brushes.Red, -190, 120);
            g.ResetTransform();
            //Tidy up
            g.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            smallFont.Dispose();
            sbBlue.Dispose();
            sbGreen.Dispose();
            sbWhite.Dispose();
            sbRed.Dispose();

            return b;
        }
        #endregion
    }
}
