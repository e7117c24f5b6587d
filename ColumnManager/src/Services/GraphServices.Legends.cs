/*
 * Paints fixed-layout diagram bitmaps of column cross-sections and of a column elevation, each
 * with labels, dimension lines and leaders. Each public method stands alone and follows the same
 * steps. It allocates its own bitmap of a hard-coded size, takes a Graphics on it, clears it to
 * WhiteSmoke, creates its own pens, brushes and font, draws at absolute pixel coordinates and
 * returns the bitmap, which the caller then owns. None of the methods takes parameters or reads
 * fields of this class. Rotated text and shapes are drawn between a transform call and
 * ResetTransform, so no transform carries into later drawing.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace ColumnManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Paints a 200x160 circular-section legend. It has a sandy-brown disc, a 3-px inner ring
        /// and a ring of bar dots. It adds an overall dimension labelled "Diameter", a small offset
        /// dimension labelled "Cover", and leaders to "Longitudinal Bars" and "Transverse Reinf."
        /// text.
        /// </summary>
        public System.Drawing.Image Graph6()
        {
            // The size is fixed at 200x160, and every coordinate below is an absolute pixel in
            // this image, so changing the size means moving the numbers by hand.
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(200, 160, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
            // Draw Rectangle
            graphics.Clear(System.Drawing.Color.WhiteSmoke);

            // myPen draws outlines, dimensions and leaders, and myPenDecorated (3 px) draws the
            // inner ring.
            System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Pen myPenBold = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            System.Drawing.Pen myPenDecorated = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
            System.Drawing.Pen myPenDim = new System.Drawing.Pen(System.Drawing.Color.Blue, 3);
            System.Drawing.Font myFont = new System.Drawing.Font("Microsoft Sans Serif", 8);
            System.Drawing.SolidBrush myBrushBlue = new System.Drawing.SolidBrush(System.Drawing.Color.LightBlue);
            System.Drawing.SolidBrush myBrushGreen = new System.Drawing.SolidBrush(System.Drawing.Color.LightGreen);
            System.Drawing.SolidBrush myBrushWhite = new System.Drawing.SolidBrush(System.Drawing.Color.White);
            System.Drawing.SolidBrush myBrushRed = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
            System.Drawing.SolidBrush myBrushGray = new System.Drawing.SolidBrush(System.Drawing.Color.SandyBrown);
            System.Drawing.SolidBrush myBrushBlack = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            // Draw Columns

            Rectangle rCol = new Rectangle(40, 20, 120, 120);
            // rColRebar is inset 10 px on every side of rCol (50 - 40 = 10, and 120 - 100 = 2 *
            // 10), so both circles share the centre computed next, (40 + 60, 20 + 60) = (100, 80).
            Rectangle rColRebar = new Rectangle(50, 30, 100, 100);
            Point colCentre = new Point(rCol.Left + rCol.Width / 2, rCol.Top + rCol.Height / 2);

            // The disc is filled before it is outlined, so the fill does not cover the 1-px edge.
            graphics.FillEllipse(myBrushGray, rCol);
            graphics.DrawEllipse(myPen, rCol);
            graphics.DrawEllipse(myPenDecorated, rColRebar);
            // Bar dot position: the radius (100 - 9) / 2 is integer division and gives 45, which
            // is then scaled by the cosine and sine of the angle. The -3 shifts the top-left of
            // the 7x7 dot so the dot sits roughly centred on the ring point. At angle 0: x = 100 -
            // 3 + 45 = 142 and y = 77, so the dot covers 142..149. Convert.ToInt32 rounds halves
            // to even.
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(0)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(0)), 7, 7);
            // Angles step by 0.7854 rad (about 45°). Screen Y grows downward, so growing angles
            // move clockwise. Here x = 97 + 31.82 rounds to 129 and y = 77 + 31.82 rounds to 109,
            // a dot at the lower right.
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(0.7854)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(0.7854)), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(1.5708)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(1.5708)), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(2.3562)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(2.3562)), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(Models.Geometry.Pi)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(Models.Geometry.Pi)), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(3.927)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(3.927)), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(4.7124)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(4.7124)), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(5.4978)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(5.4978)), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(6.2832)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(6.2832)), 7, 7);


            // Overall dimension line at x = rCol.Left - 25 = 15, overrunning the column's top (20)
            // and bottom (140) by 5 px each.
            graphics.DrawLine(myPen, rCol.Left - 25, rCol.Bottom + 5, rCol.Left - 25, rCol.Top - 5);
            // Extension lines along the column's top and bottom tangents, from x = 10 to x = 60.
            graphics.DrawLine(myPen, rCol.Left - 25 - 5, rCol.Top, rCol.Left - 25 + 45, rCol.Top);
            graphics.DrawLine(myPen, rCol.Left - 25 - 5, rCol.Bottom, rCol.Left - 25 + 45, rCol.Bottom);
            // Each tick is a slash from (x - 4, y + 4) to (x + 4, y - 4), an 8-px diagonal through
            // the point where the dimension line meets an extension line. Every dimension in this
            // class uses the same slash pattern.
            graphics.DrawLine(myPen, rCol.Left - 25 - 4, rCol.Top + 4, rCol.Left - 25 + 4, rCol.Top - 4);
            graphics.DrawLine(myPen, rCol.Left - 25 - 4, rCol.Bottom + 4, rCol.Left - 25 + 4, rCol.Bottom - 4);
            // Horiz Dim
            graphics.DrawLine(myPen, rCol.Left - 25 + 14, rCol.Top + 8, rCol.Left - 25 + 45, rCol.Top + 8);
            // The line above is a horizontal mark 8 px below the column top (y = 28, x 29..60).
            // This vertical line at x = 35 spans y 15..33, with ticks at y = 20 and y = 28, and
            // the rotated "Cover" text is placed beside it.
            graphics.DrawLine(myPen, rCol.Left - 25 + 20, rCol.Top - 5, rCol.Left - 25 + 20, rCol.Top + 8 + 5);
            graphics.DrawLine(myPen, rCol.Left - 25 + 20 - 4, rCol.Top + 4, rCol.Left - 25 + 20 + 4, rCol.Top - 4);
            graphics.DrawLine(myPen, rCol.Left - 25 + 20 - 4, rCol.Top + 8 + 4, rCol.Left - 25 + 20 + 4, rCol.Top + 8 - 4);

            // Verticalbar diameter

            graphics.DrawEllipse(myPen, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(5.4978)) - 3, Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(5.4978)) - 2, 12, 12);
            // The circle just drawn rings the dot at angle 5.4978 (about 315°, upper right), whose
            // top-left is (129, 45): x = 97 + 31.8 rounds to 129 and y = 77 - 31.8 rounds to 45.
            // The circle starts at (126, 43) so it surrounds the 7-px dot. This leader rises from
            // (134, 45) to (149, 25), toward the labels placed from the same base point.
            graphics.DrawLine(myPen, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(5.4978)) + 5, Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(5.4978)), Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(5.4978)) + 20, Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(5.4978)) - 20);

            // 45Bar diameter
            graphics.DrawLine(myPen, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(0.7854)) + 15, Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(0.7854)) - 5, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(0.7854)) + 35, Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(0.7854)) + 20);

            // Text
            graphics.RotateTransform(-90);
            // RotateTransform(-90) sends a world point (x, y) to device (y, -x), so the text reads
            // bottom-to-top. "Diameter" at world (-103, 0) starts at device (0, 103), just left of
            // the dimension line at x = 15. ResetTransform must come before the upright labels, or
            // they would be rotated too.
            graphics.DrawString("Diameter", myFont, System.Drawing.Brushes.Black, rCol.Left - 143, rCol.Top - 20);
            // "Cover" at world (-70, 25) lands at device (25, 70) and reads upward beside the
            // cover mark at x = 35.
            graphics.DrawString("Cover", myFont, System.Drawing.Brushes.Black, rCol.Left - 110, rCol.Top + 5);
            graphics.ResetTransform();
            // The labels reuse the dot's top-left expression, so they follow the dot if the radius
            // or angle changes: "Longitudinal" lands at (129, 5) and "Bars" at (157, 20).
            graphics.DrawString("Longitudinal", myFont, System.Drawing.Brushes.Black, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(5.4978)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(5.4978)) - 40);
            graphics.DrawString("Bars", myFont, System.Drawing.Brushes.Black, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(5.4978)) + 28, Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(5.4978)) - 25);
            // These two labels sit at the end of the leader drawn from (144, 104) to (164, 129)
            // for the dot at angle 0.7854 (top-left (129, 109)). "Transverse" lands at (134, 134)
            // and "Reinf." at (154, 149).
            graphics.DrawString("Transverse", myFont, System.Drawing.Brushes.Black, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(0.7854)) + 5, Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(0.7854)) + 25);
            graphics.DrawString("Reinf.", myFont, System.Drawing.Brushes.Black, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(0.7854)) + 25, Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(0.7854)) + 40);

            // The Graphics is released here. The bitmap stays undisposed because it is the return
            // value.
            graphics.Dispose();

            myPen.Dispose();
            myPenBold.Dispose();
            myPenDecorated.Dispose();
            myPenDim.Dispose();
            myFont.Dispose();
            myBrushBlue.Dispose();
            myBrushGreen.Dispose();
            myBrushWhite.Dispose();
            myBrushRed.Dispose();
            return bitmap;
        }
        /// <summary>
        /// Paints a 190x190 rectangular-section legend. It has a 100x120 column with an inset
        /// rounded outline and ten bar dots, plus dimensions for height, cover and width. Two
        /// ellipses group the top bars and the right bars, with leaders to their labels.
        /// </summary>
        public System.Drawing.Image Graph6a()
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(190, 190, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
            // Draw Rectangle
            graphics.Clear(System.Drawing.Color.WhiteSmoke);

            System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Pen myPenBold = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            System.Drawing.Pen myPenDecorated = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
            System.Drawing.Pen myPenDim = new System.Drawing.Pen(System.Drawing.Color.Blue, 3);
            System.Drawing.Font myFont = new System.Drawing.Font("Microsoft Sans Serif", 8);
            System.Drawing.SolidBrush myBrushBlue = new System.Drawing.SolidBrush(System.Drawing.Color.LightBlue);
            System.Drawing.SolidBrush myBrushGreen = new System.Drawing.SolidBrush(System.Drawing.Color.LightGreen);
            System.Drawing.SolidBrush myBrushWhite = new System.Drawing.SolidBrush(System.Drawing.Color.White);
            System.Drawing.SolidBrush myBrushRed = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
            System.Drawing.SolidBrush myBrushGray = new System.Drawing.SolidBrush(System.Drawing.Color.SandyBrown);
            System.Drawing.SolidBrush myBrushBlack = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            // Draw Columns

            Rectangle rCol = new Rectangle(60, 20, 100, 120);
            // Inset 10 px per side: rColRebar spans x 70..150 and y 30..130, against rCol's x
            // 60..160 and y 20..140.
            Rectangle rColRebar = new Rectangle(70, 30, 80, 100);
            // rectStir1 (65, 23, 90, 20) is a flat box around the top bar row (dots at y 31..38).
            // rectStir2 (137, 50, 20, 60) is a tall box around the two middle right-side dots (x
            // 142..149, y 59..66 and 92..99).
            Rectangle rectStir1 = new Rectangle(rCol.Left + 5, rCol.Top + 3, rCol.Width - 10, 20);
            Rectangle rectStir2 = new Rectangle(rCol.Right - 23, rCol.Top + 30, 20, 60);

            graphics.FillRectangle(myBrushGray, rCol);
            graphics.DrawRectangle(myPen, rCol);
            // The outline is drawn by Rebar.Rebar.DrawRoundedRectangle, with 9 and the 3-px pen as
            // arguments.
            Rebar.Rebar.DrawRoundedRectangle(graphics, rColRebar, 9, myPenDecorated);
            // The 7-px dots sit 1 px inside the outline's left and top edges and 8 px (dot plus 1)
            // inside its right and bottom edges. That puts the corners at x 71 or 142 and y 31 or
            // 122. The middle dot is at x = 70 + 40 - 4 = 106.
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(rColRebar.Left + 1), Convert.ToInt32(rColRebar.Top + 1), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(rColRebar.Right - 8), Convert.ToInt32(rColRebar.Top + 1), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(rColRebar.Left + rColRebar.Width / 2 - 4), Convert.ToInt32(rColRebar.Top + 1), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(rColRebar.Left + 1), Convert.ToInt32(rColRebar.Bottom - 8), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(rColRebar.Right - 8), Convert.ToInt32(rColRebar.Bottom - 8), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(rColRebar.Left + rColRebar.Width / 2 - 4), Convert.ToInt32(rColRebar.Bottom - 8), 7, 7);
            // Side dots sit at one and two thirds of the height, minus 4 to centre them: 30 + 33 -
            // 4 = 59 and 30 + 66 - 4 = 92. Height * 2 / 3 multiplies before it divides, so 200 / 3
            // truncates to 66.
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(rColRebar.Left + 1), Convert.ToInt32(rColRebar.Top + rColRebar.Height / 3 - 4), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(rColRebar.Left + 1), Convert.ToInt32(rColRebar.Top + rColRebar.Height * 2 / 3 - 4), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(rColRebar.Right - 8), Convert.ToInt32(rColRebar.Top + rColRebar.Height / 3 - 4), 7, 7);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(rColRebar.Right - 8), Convert.ToInt32(rColRebar.Top + rColRebar.Height * 2 / 3 - 4), 7, 7);

            // Overall height dimension at x = 25, from y 145 up to y 15. The extension lines at
            // the column top and bottom stop 5 px short of the column (x 20..55).
            graphics.DrawLine(myPen, rCol.Left - 35, rCol.Bottom + 5, rCol.Left - 35, rCol.Top - 5);
            graphics.DrawLine(myPen, rCol.Left - 35 - 5, rCol.Top, rCol.Left - 5, rCol.Top);
            graphics.DrawLine(myPen, rCol.Left - 35 - 5, rCol.Bottom, rCol.Left - 5, rCol.Bottom);
            graphics.DrawLine(myPen, rCol.Left - 35 - 4, rCol.Top + 4, rCol.Left - 35 + 4, rCol.Top - 4);
            graphics.DrawLine(myPen, rCol.Left - 35 - 4, rCol.Bottom + 4, rCol.Left - 35 + 4, rCol.Bottom - 4);
            // Horiz Rebar  Cover
            graphics.DrawLine(myPen, rColRebar.Left - 30, rColRebar.Bottom, rColRebar.Left - 5, rColRebar.Bottom);
            // Cover dimension: an extension line runs at the outline bottom (y 130). The vertical
            // line at x = 45 runs from y 145 to y 125, with ticks at y 140 (column bottom) and y
            // 130, so it measures the 10-px gap between outline and column face.
            graphics.DrawLine(myPen, rColRebar.Left - 25, rCol.Bottom + 5, rColRebar.Left - 25, rColRebar.Bottom - 5);
            graphics.DrawLine(myPen, rColRebar.Left - 25 - 4, rCol.Bottom + 4, rColRebar.Left - 25 + 4, rCol.Bottom - 4);
            graphics.DrawLine(myPen, rColRebar.Left - 25 - 4, rColRebar.Bottom + 4, rColRebar.Left - 25 + 4, rColRebar.Bottom - 4);
            // Horiz Rebar Width
            graphics.DrawLine(myPen, rCol.Left - 5, rCol.Bottom + 30, rCol.Right + 5, rCol.Bottom + 30);
            // Width dimension 30 px under the column (y 170, x 55..165). Extension lines drop from
            // the column's bottom corners at x 60 and x 160, and slashes mark both ends.
            graphics.DrawLine(myPen, rCol.Left, rCol.Bottom + 5, rCol.Left, rCol.Bottom + 30 + 5);
            graphics.DrawLine(myPen, rCol.Right, rCol.Bottom + 5, rCol.Right, rCol.Bottom + 30 + 5);
            graphics.DrawLine(myPen, rCol.Left - 4, rCol.Bottom + 30 + 4, rCol.Left + 4, rCol.Bottom + 30 - 4);
            graphics.DrawLine(myPen, rCol.Right - 4, rCol.Bottom + 30 + 4, rCol.Right + 4, rCol.Bottom + 30 - 4);

            // Stirrup diameter
            graphics.DrawEllipse(myPen, rectStir2);
            // With both ellipses drawn, leaders follow. One runs from the right ellipse up to
            // (175, 40), with a short vertical down to (175, 50). The other runs from the top
            // ellipse up-left to (60, 5), with a short horizontal to (70, 5).
            graphics.DrawEllipse(myPen, rectStir1);
            graphics.DrawLine(myPen, rCol.Right - 4, rCol.Top + 40, rCol.Right + 15, rCol.Top + 20);
            graphics.DrawLine(myPen, rCol.Right + 15, rCol.Top + 30, rCol.Right + 15, rCol.Top + 20);
            graphics.DrawLine(myPen, rCol.Left + 20, rCol.Top + 4, rCol.Left, rCol.Top - 15);
            graphics.DrawLine(myPen, rCol.Left + 10, rCol.Top - 15, rCol.Left, rCol.Top - 15);

            // Text
            graphics.RotateTransform(-90);
            // Rotated labels use the mapping (x, y) → (y, -x). "Height" at (-95, 10) lands at (10,
            // 95) beside the height line. "Cover" at (-125, 35) lands at (35, 125). "Left/Right
            // Bars" at (-130, 170) lands at (170, 130), right of the column.
            graphics.DrawString("Height", myFont, System.Drawing.Brushes.Black, rCol.Left - 155, rCol.Top - 10);
            graphics.DrawString("Cover", myFont, System.Drawing.Brushes.Black, rCol.Left - 185, rCol.Top + 15);
            graphics.DrawString("Left/Right Bars", myFont, System.Drawing.Brushes.Black, rCol.Left - 190, rCol.Bottom + 30);
            graphics.ResetTransform();
            // "Width" starts at x = 60 + 50 - 13 = 97, shifted left of the column centre by
            // roughly half its text width. "Top/Bottom Bars" is placed at (75, 0), above the top
            // leader.
            graphics.DrawString("Width", myFont, System.Drawing.Brushes.Black, rCol.Left + rCol.Width / 2 - 13, rCol.Bottom + 16);
            graphics.DrawString("Top/Bottom Bars", myFont, System.Drawing.Brushes.Black, rCol.Left + rCol.Width / 2 - 35, rCol.Top - 20);

            graphics.Dispose();

            myPen.Dispose();
            myPenBold.Dispose();
            myPenDecorated.Dispose();
            myPenDim.Dispose();
            myFont.Dispose();
            myBrushBlue.Dispose();
            myBrushGreen.Dispose();
            myBrushWhite.Dispose();
            myBrushRed.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Paints a 50x45 icon holding a single sandy-brown disc with a black outline. drawCol sets
        /// its diameter.
        /// </summary>
        public System.Drawing.Image Graph6b()
        {
            // The rectangle below is (25 - drawCol / 2, 22 - drawCol / 2), which keeps the disc
            // centred at (25, 22).
            int drawCol = 24;

            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(50, 45, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
            // Draw Rectangle
            graphics.Clear(System.Drawing.Color.WhiteSmoke);

            System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Pen myPenBold = new System.Drawing.Pen(System.Drawing.Color.Blue, 2);
            System.Drawing.Pen myPenDecorated = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
            System.Drawing.Pen myPenDim = new System.Drawing.Pen(System.Drawing.Color.Blue, 3);
            System.Drawing.Font myFont = new System.Drawing.Font("Microsoft Sans Serif", 8);
            System.Drawing.StringFormat drawFormat = new System.Drawing.StringFormat();
            System.Drawing.SolidBrush myBrushBlue = new System.Drawing.SolidBrush(System.Drawing.Color.LightBlue);
            System.Drawing.SolidBrush myBrushGreen = new System.Drawing.SolidBrush(System.Drawing.Color.LightGreen);
            System.Drawing.SolidBrush myBrushKhaki = new System.Drawing.SolidBrush(System.Drawing.Color.Khaki);
            System.Drawing.SolidBrush myBrushRed = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
            System.Drawing.SolidBrush myBrushGray = new System.Drawing.SolidBrush(System.Drawing.Color.SandyBrown);

            // Draw Columns

            Rectangle rCol = new Rectangle(25 - drawCol / 2, 22 - drawCol / 2, drawCol, drawCol);
            // With drawCol = 24 the rectangle is (13, 10, 24, 24). An odd drawCol such as 25 still
            // gives left 13 through integer division, so the centre moves half a pixel to 25.5.
            graphics.FillEllipse(myBrushGray, rCol);
            graphics.DrawEllipse(myPen, rCol);

            graphics.Dispose();

            myPen.Dispose();
            myPenBold.Dispose();
            myPenDecorated.Dispose();
            myPenDim.Dispose();
            myFont.Dispose();
            myBrushBlue.Dispose();
            myBrushGreen.Dispose();
            myBrushKhaki.Dispose();
            myBrushRed.Dispose();
            return bitmap;
        }

        /// <summary>
        /// Paints a 100x260 elevation. It has a thin vertical column, a small circle at each side
        /// of both ends, four triangles pointing in at those circles, and a dimension on the right
        /// labelled "Effective Length K*Lu".
        /// </summary>
        public System.Drawing.Image Graph7()
        {
            // for rectangle cs
            int topCoverSk = 20;
            // lenght is the y of the column's bottom end and also sets the image height (lenght +
            // 40 = 260). rCol runs from topCoverSk (20) down to lenght (220), 15 px wide from x 28
            // to 43.
            int lenght = 220;
            System.Drawing.Image imageo = new System.Drawing.Bitmap(100, lenght + 40, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(imageo);
            // Draw Rectangle
            graphics.Clear(System.Drawing.Color.WhiteSmoke);

            System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Pen myPenBold = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            System.Drawing.Pen myPenDecorated = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
            System.Drawing.Pen myPenDim = new System.Drawing.Pen(System.Drawing.Color.Blue, 3);
            System.Drawing.Font myFont = new System.Drawing.Font("Microsoft Sans Serif", 8);
            System.Drawing.SolidBrush myBrushBlue = new System.Drawing.SolidBrush(System.Drawing.Color.LightBlue);
            System.Drawing.SolidBrush myBrushGreen = new System.Drawing.SolidBrush(System.Drawing.Color.LightGreen);
            System.Drawing.SolidBrush myBrushWhite = new System.Drawing.SolidBrush(System.Drawing.Color.White);
            System.Drawing.SolidBrush myBrushRed = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
            System.Drawing.SolidBrush myBrushGray = new System.Drawing.SolidBrush(System.Drawing.Color.SandyBrown);
            System.Drawing.SolidBrush myBrushBlack = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            // Draw Columns
            Rectangle rCol = new Rectangle(28, topCoverSk, 15, lenght - topCoverSk);
            Rectangle rToperBound = new Rectangle(10, topCoverSk - 28, 52, 35);
            Rectangle rBottomerBound = new Rectangle(10, lenght - 8, 52, 35);

            graphics.FillRectangle(myBrushGray, rCol);
            graphics.DrawRectangle(myPen, rCol);

            // 5-px circles sit just outside the column's left face (x 22..27) and right face (x
            // 43..48), at the top (y 20..25) and at the bottom (y 215..220).
            graphics.DrawEllipse(myPen, 22, topCoverSk, 5, 5);
            graphics.DrawEllipse(myPen, 43, topCoverSk, 5, 5);
            graphics.DrawEllipse(myPen, 22, lenght - 5, 5, 5);
            graphics.DrawEllipse(myPen, 43, lenght - 5, 5, 5);

            // Closed triangle path: point type 0 starts the figure and each 1 adds a straight
            // line. It runs from (27, 12) to the apex (35, 20), then to (43, 12) and back. Each
            // use below positions it with a transform.
            GraphicsPath arrowUpTop = new GraphicsPath(
                new Point[] {
                    new Point(27, topCoverSk -8),
                    new Point(35, topCoverSk),
                    new Point(43, topCoverSk - 8),
                    new Point(27, topCoverSk - 8),
                    },
                new byte[] {0,1,1,1}
                );
            // TranslateTransform followed by RotateTransform, in the default prepend order,
            // rotates the points first and then shifts them. A 90° turn maps (x, y) to (-y, x):
            // the apex (35, 20) becomes (-20, 35) and then (48, 23), touching the top-right circle
            // with the base at x = 56.
            graphics.TranslateTransform(68, -12);
            graphics.RotateTransform(90);
            graphics.DrawPath(myPen, arrowUpTop);
            graphics.ResetTransform();

            // The same shape is shifted to (68, 183), since rCol.Height - 17 = 200 - 17. Its apex
            // lands at (48, 218), against the bottom-right circle.
            graphics.TranslateTransform(68, rCol.Height - 17);
            graphics.RotateTransform(90);
            graphics.DrawPath(myPen, arrowUpTop);
            graphics.ResetTransform();

            // A -90° turn maps (x, y) to (y, -x): the apex (35, 20) becomes (20, -35) and then
            // (22, 23). It points right at the top-left circle, with the base at x = 14.
            graphics.TranslateTransform(2, topCoverSk + 38);
            graphics.RotateTransform(-90);
            graphics.DrawPath(myPen, arrowUpTop);
            graphics.ResetTransform();

            // Translating by (2, 253) puts the apex at (22, 218), at the bottom-left circle.
            graphics.TranslateTransform(2, lenght + 33);
            graphics.RotateTransform(-90);
            graphics.DrawPath(myPen, arrowUpTop);
            graphics.ResetTransform();

            // Length dimension: extension lines at y 218 and y 22 (2 px inside each end) run from
            // x 73 to 88. The dimension line at x = 83 overruns each end by 7 px, and 10-px
            // slashes mark the ends.
            graphics.DrawLine(myPen, rCol.Right + 30, rCol.Bottom - 2, rCol.Right + 45, rCol.Bottom - 2);
            graphics.DrawLine(myPen, rCol.Right + 30, rCol.Top + 2, rCol.Right + 45, rCol.Top + 2);
            graphics.DrawLine(myPen, rCol.Right + 40, rCol.Bottom - 2 + 7, rCol.Right + 40, rCol.Top + 2 - 7);
            graphics.DrawLine(myPen, rCol.Right + 40 - 5, rCol.Bottom - 2 + 5, rCol.Right + 40 + 5, rCol.Bottom - 2 - 5);
            graphics.DrawLine(myPen, rCol.Right + 40 - 5, rCol.Top + 2 + 5, rCol.Right + 40 + 5, rCol.Top + 2 - 5);

            // Text origin (0, 0), rotated -90° and then translated, lands at (68, 170) and reads
            // upward, just left of the dimension line at x = 83.
            graphics.TranslateTransform(68, topCoverSk + 150);
            graphics.RotateTransform(-90);
            graphics.DrawString("Effective Length K*Lu ", myFont, System.Drawing.Brushes.Black, 0, 0);
            graphics.ResetTransform();

            graphics.Dispose();

            myPen.Dispose();
            myPenBold.Dispose();
            myPenDecorated.Dispose();
            myPenDim.Dispose();
            myFont.Dispose();
            myBrushBlue.Dispose();
            myBrushGreen.Dispose();
            myBrushWhite.Dispose();
            myBrushRed.Dispose();

            return imageo;
        }

        /// <summary>
        /// Paints a 120x120 circular section: a sandy-brown disc, a 2-px ring and a ring of bar
        /// dots. Dashed X and Y axes pass through the centre, with a letter at each axis end.
        /// </summary>
        public System.Drawing.Image Graph8()
        {
            System.Drawing.Bitmap bitmap = new System.Drawing.Bitmap(120, 120, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            System.Drawing.Graphics graphics = System.Drawing.Graphics.FromImage(bitmap);
            // Draw Rectangle
            graphics.Clear(System.Drawing.Color.WhiteSmoke);

            System.Drawing.Pen myPen = new System.Drawing.Pen(System.Drawing.Color.Black, 1);
            System.Drawing.Pen myPenBold = new System.Drawing.Pen(System.Drawing.Color.Black, 2);
            System.Drawing.Pen myPenDecorated = new System.Drawing.Pen(System.Drawing.Color.Black, 3);
            System.Drawing.Pen myPenDim = new System.Drawing.Pen(System.Drawing.Color.Blue, 3);
            System.Drawing.Font myFont = new System.Drawing.Font("Microsoft Sans Serif", 8);
            System.Drawing.SolidBrush myBrushBlue = new System.Drawing.SolidBrush(System.Drawing.Color.LightBlue);
            System.Drawing.SolidBrush myBrushGreen = new System.Drawing.SolidBrush(System.Drawing.Color.LightGreen);
            System.Drawing.SolidBrush myBrushWhite = new System.Drawing.SolidBrush(System.Drawing.Color.White);
            System.Drawing.SolidBrush myBrushRed = new System.Drawing.SolidBrush(System.Drawing.Color.Red);
            System.Drawing.SolidBrush myBrushSndy = new System.Drawing.SolidBrush(System.Drawing.Color.SandyBrown);
            System.Drawing.SolidBrush myBrushBlack = new System.Drawing.SolidBrush(System.Drawing.Color.Black);

            // Draw Columns


            Rectangle rCol = new Rectangle(20, 20, 80, 80);
            // The ring is inset 7 px per side (27 - 20 and 80 - 66 = 2 * 7), so both circles share
            // the centre (60, 60) computed next.
            Rectangle rColRebar = new Rectangle(27, 27, 66, 66);
            Point colCentre = new Point(rCol.Left + rCol.Width / 2, rCol.Top + rCol.Height / 2);


            graphics.FillEllipse(myBrushSndy, rCol);
            graphics.DrawEllipse(myPen, rCol);
            graphics.DrawEllipse(myPenBold, rColRebar);
            // Same ring formula as the larger circular legend, but with 6-px dots. The radius is
            // (66 - 9) / 2 = 28 by integer division, so the angle-0 dot starts at (60 - 3 + 28,
            // 57) = (85, 57).
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(0)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(0)), 6, 6);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(0.7854)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(0.7854)), 6, 6);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(1.5708)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(1.5708)), 6, 6);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(2.3562)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(2.3562)), 6, 6);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(Models.Geometry.Pi)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(Models.Geometry.Pi)), 6, 6);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(3.927)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(3.927)), 6, 6);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(4.7124)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(4.7124)), 6, 6);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(5.4978)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(5.4978)), 6, 6);
            graphics.FillEllipse(myBrushBlack, Convert.ToInt32(colCentre.X - 3 + (rColRebar.Width - 9) / 2 * Math.Cos(6.2832)), Convert.ToInt32(colCentre.Y - 3 + (rColRebar.Width - 9) / 2 * Math.Sin(6.2832)), 6, 6);

            // draw X/Y line
            myPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // The dash style is set only after the disc outline and the ring bars are drawn, so
            // those stay solid and every later myPen line is dashed. The axes run 5 px past the
            // disc on each side (15..105 against 20..100) and cross at the centre.
            graphics.DrawLine(myPen, 15, colCentre.Y, 105, colCentre.Y);
            graphics.DrawLine(myPen, colCentre.X, 15, colCentre.X, 105);

            // The letters sit a few pixels off each axis end: X at x 0 and x 108 with y 54, Y at y
            // 0 and y 105 with x 55.
            graphics.DrawString("X", myFont, System.Drawing.Brushes.Black, 0, 54);
            graphics.DrawString("X", myFont, System.Drawing.Brushes.Black, 108, 54);
            graphics.DrawString("Y", myFont, System.Drawing.Brushes.Black, 55, 0);
            graphics.DrawString("Y", myFont, System.Drawing.Brushes.Black, 55, 105);

            return bitmap;
        }
    }
}
