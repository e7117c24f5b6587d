/*
 * Builds two small section-sketch bitmaps from GDI+ drawing calls. Graph5b draws a strip of three
 * masonry blocks. Each block has two cells, shaded grouted or left hollow and marked with bar dots
 * according to _wallModel's vertical bar spacing, unit system, solid-grout flag and curtain count,
 * with thickness and bar labels added. Graph6a draws a fixed schematic of a wall with two bar
 * layers and labelled leaders, and it reads no model state. Both create a 24-bit bitmap, draw on
 * it through a Graphics, draw the same style of break-mark path at both ends by shifting the
 * transform, dispose the Graphics and return the bitmap without disposing it.
 */
using System;
using System.Drawing;
using System.Windows.Forms;
using System.Drawing.Printing;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Draws at a fixed pixel layout: the strip sits at (10,25), is 182 px wide, and only its
        /// height depends on the model, so every other offset below is measured from rec1's edges.
        /// </summary>
        private Image Graph5b()
        {
            // Clear is needed because a new 24bpp bitmap starts with zeroed, black pixels.
            Image img = new Bitmap(200, 110, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(img);
            g.Clear(Color.White);

            Pen blackPen1 = new Pen(Color.Black, 1);
            Pen blackPen2 = new Pen(Color.Black, 2);
            Pen blackPen3 = new Pen(Color.Black, 3);
            Pen bluePen3 = new Pen(Color.Blue, 3);

            Font smallFont = new Font("Microsoft Sans Serif", 8);

            SolidBrush solidBrushBlue = new SolidBrush(Color.LightBlue); //Light Blue
            SolidBrush solidBrushGreen = new SolidBrush(Color.LightGreen); //Light Green
            SolidBrush solidBrushWhite = new SolidBrush(Color.White); //White
            SolidBrush solidBrushRed = new SolidBrush(Color.Red); //Red
            SolidBrush solidBrushSandy = new SolidBrush(Color.SandyBrown); //Sandy Brown
            SolidBrush solidBrushBlack = new SolidBrush(Color.Black); //Black
            SolidBrush solidBrushWhite2 = new SolidBrush(Color.White); //White
            SolidBrush solidBrushNavajoWhite = new SolidBrush(Color.NavajoWhite);

            // Pixels per unit of thickness and block length. In the US branch a BlockThickness of
            // 7.625 gives 28.59, which Convert.ToInt32 rounds to a 29 px strip height.
            double scale = 3.75;

            Rectangle rec1;
            if (_wallModel.UnitsVariables.Units == "us")
            {
                rec1 = new Rectangle(10, 25, 182, Convert.ToInt32(_wallModel.OutputVariables.BlockThickness * scale));
            }
            else
            {
                // The non-US thickness is divided by 2.54 before scaling, so 19.0 becomes 7.48,
                // then 28.05, which rounds to 28 px and stays close to the US sketch.
                rec1 = new Rectangle(10, 25, 182, Convert.ToInt32(_wallModel.OutputVariables.BlockThickness / 2.54 * scale));
            }
            // One block is 16 × 3.75 = 60 px wide. It is redrawn three times, shifted 61 px each
            // time, so the three blocks span 183 px, about the 182 px strip.
            Rectangle rec2 = new Rectangle(rec1.Left, rec1.Top, Convert.ToInt32(16.0 * scale), rec1.Height);
            // The two cells are inset 4 px, each (60 − 12) / 2 = 24 px wide: rec3 spans x 14..38
            // and rec4 spans 42..66. With the block's right edge at 70, this leaves three 4 px
            // webs.
            Rectangle rec3 = new Rectangle(rec2.Left + 4, rec2.Top + 4, (rec2.Width - 12) / 2, rec1.Height - 8);
            Rectangle rec4 = new Rectangle(rec3.Right + 4, rec3.Top, rec3.Width, rec3.Height);

            // The point types mark 0 as a figure start and 1 as line segments. The result is an
            // open vertical line running from 10 px above to 10 px below the strip, with a small
            // jog out to ±7 px at mid-height as a break mark.
            var gp = new System.Drawing.Drawing2D.GraphicsPath(new Point[] {
                new Point(rec1.Left, rec1.Top - 10),
                new Point(rec1.Left, rec1.Top + rec1.Height / 2 - 3),
                new Point(rec1.Left - 7, rec1.Top + rec1.Height / 2),
                new Point(rec1.Left + 7, rec1.Top + rec1.Height / 2),
                new Point(rec1.Left, rec1.Top + rec1.Height / 2 + 3),
                new Point(rec1.Left, rec1.Bottom + 10)},
                new byte[] { 0, 1, 1, 1, 1, 1});

            // In the first block the first cell is always sandy (grouted). The second cell is
            // sandy only for spacing 8 (US), spacing 20 (other units) or a solid-grouted wall, and
            // white otherwise. Fills come before outlines so the borders stay on top.
            g.FillRectangle(solidBrushNavajoWhite, rec2);
            g.DrawRectangle(blackPen1, rec2);
            g.FillRectangle(solidBrushSandy, rec3);
            if ((_wallModel.Geometry.VertBarSpacing_Masonry == 8 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 20 && _wallModel.UnitsVariables.Units !="us") || _wallModel.Geometry.SolidGrouted == "y")
            {
                g.FillRectangle(solidBrushSandy, rec4);
            }
            else
            {
                g.FillRectangle(solidBrushWhite2, rec4);
            }            
            g.DrawRectangle(blackPen1, rec3);
            g.DrawRectangle(blackPen1, rec4);

            // TranslateTransform adds to the current transform, so this call shifts by 61 px and
            // the later one by 122 px in total. That lets the same rectangles be reused unchanged
            // for blocks two and three.
            g.TranslateTransform(rec2.Width + 1, 0);
            g.FillRectangle(solidBrushNavajoWhite, rec2);
            g.DrawRectangle(blackPen1, rec2);
            // Second block: its first cell is grouted for 16 (US) or 40 (other units), and its
            // second cell for 24 or 60. A solid-grouted wall fills both.
            if ((_wallModel.Geometry.VertBarSpacing_Masonry == 16 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 40 && _wallModel.UnitsVariables.Units != "us") || _wallModel.Geometry.SolidGrouted == "y")
            {
                g.FillRectangle(solidBrushSandy, rec3);
            }
            else
            {
                g.FillRectangle(solidBrushWhite2, rec3);
            }
            if ((_wallModel.Geometry.VertBarSpacing_Masonry == 24 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 60 && _wallModel.UnitsVariables.Units != "us") || _wallModel.Geometry.SolidGrouted == "y")
            {
                g.FillRectangle(solidBrushSandy, rec4);
            }
            else
            {
                g.FillRectangle(solidBrushWhite2, rec4);
            }
            g.DrawRectangle(blackPen1, rec3);
            g.DrawRectangle(blackPen1, rec4);

            g.TranslateTransform(rec2.Width + 1, 0);
            g.FillRectangle(solidBrushNavajoWhite, rec2);
            g.DrawRectangle(blackPen1, rec2);
            // Third block, first cell: grouted for spacing 16 in either unit system, 32 (US), 40
            // or 80 (other units), or a solid-grouted wall. The second cell follows on the next
            // condition, for 40 (US) or 100.
            if (_wallModel.Geometry.VertBarSpacing_Masonry == 16 || (_wallModel.Geometry.VertBarSpacing_Masonry == 32 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 40 && _wallModel.UnitsVariables.Units != "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 80 && _wallModel.UnitsVariables.Units != "us")|| _wallModel.Geometry.SolidGrouted == "y")
            {
                g.FillRectangle(solidBrushSandy, rec3);
            }
            else
            {
                g.FillRectangle(solidBrushWhite2, rec3);
            }
            if ((_wallModel.Geometry.VertBarSpacing_Masonry == 40 && _wallModel.UnitsVariables.Units == "us")  || (_wallModel.Geometry.VertBarSpacing_Masonry == 100 && _wallModel.UnitsVariables.Units != "us") || _wallModel.Geometry.SolidGrouted == "y")
            {
                g.FillRectangle(solidBrushSandy, rec4);
            }
            else
            {
                g.FillRectangle(solidBrushWhite2, rec4);
            }
            g.DrawRectangle(blackPen1, rec3);
            g.DrawRectangle(blackPen1, rec4);

            // The accumulated 122 px shift must be removed first, or the left break mark would
            // land inside the third block. The right one is then drawn 182 px over, at the strip's
            // right edge.
            g.ResetTransform();
            g.DrawPath(blackPen1, gp);

            g.TranslateTransform(rec1.Width, 0);
            g.DrawPath(blackPen1, gp);
            g.ResetTransform();

            // Bar dots are 6 px discs. The offsets 0, 28, 61, 89, 122 and 150 from Left + 13
            // centre them on the six cells in order; for example, the first cell's centre 14 + 12
            // = 26 matches the dot spanning 23..29. One curtain puts a single row at mid-height. A
            // spacing that matches no branch draws no dots.
            if (_wallModel.Geometry.Curtains == 1)
            {
                // Spacing 8/20 dots every cell, 16/40 every second cell, 24/60 every third, 32/80
                // every fourth, 40/100 every fifth, and 48/120 only the first.
                if ((_wallModel.Geometry.VertBarSpacing_Masonry == 8 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 20 && _wallModel.UnitsVariables.Units != "us"))
                {

                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 28), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 61), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 89), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 122), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 150), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                }
                else if ((_wallModel.Geometry.VertBarSpacing_Masonry == 16 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 40 && _wallModel.UnitsVariables.Units != "us"))
                {
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 61), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 122), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                }
                else if ((_wallModel.Geometry.VertBarSpacing_Masonry == 24 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 60 && _wallModel.UnitsVariables.Units != "us"))
                {
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 89), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                }
                else if ((_wallModel.Geometry.VertBarSpacing_Masonry == 32 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 80 && _wallModel.UnitsVariables.Units != "us"))
                {
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 122), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                }
                else if ((_wallModel.Geometry.VertBarSpacing_Masonry == 40 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 100 && _wallModel.UnitsVariables.Units != "us"))
                {
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 150), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                }
                else if ((_wallModel.Geometry.VertBarSpacing_Masonry == 48 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 120 && _wallModel.UnitsVariables.Units != "us"))
                {
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 3), 6, 6);
                }

            }
            else
            {
                // For any other curtain value, two rows are drawn with the same per-spacing
                // offsets, centred 10 px inside the top face and 10 px inside the bottom face.
                if ((_wallModel.Geometry.VertBarSpacing_Masonry == 8 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 20 && _wallModel.UnitsVariables.Units != "us"))
                {

                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 28), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 61), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 89), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 122), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 150), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 28), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 61), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 89), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 122), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 150), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                }
                else if ((_wallModel.Geometry.VertBarSpacing_Masonry == 16 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 40 && _wallModel.UnitsVariables.Units != "us"))
                {
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 61), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 122), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 61), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 122), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                }
                else if ((_wallModel.Geometry.VertBarSpacing_Masonry == 24 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 60 && _wallModel.UnitsVariables.Units != "us"))
                {
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 89), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 89), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                }
                else if ((_wallModel.Geometry.VertBarSpacing_Masonry == 32 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 80 && _wallModel.UnitsVariables.Units != "us"))
                {
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 122), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 122), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                }
                else if ((_wallModel.Geometry.VertBarSpacing_Masonry == 40 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 100 && _wallModel.UnitsVariables.Units != "us"))
                {
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 150), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9 + 150), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                }
                else if ((_wallModel.Geometry.VertBarSpacing_Masonry == 48 && _wallModel.UnitsVariables.Units == "us") || (_wallModel.Geometry.VertBarSpacing_Masonry == 120 && _wallModel.UnitsVariables.Units != "us"))
                {
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Top + 10 - 3), 6, 6);
                    g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 4 + 9), Convert.ToInt32(rec1.Bottom - 10 - 3), 6, 6);
                }
            }
            // Thickness dimension at x = Left + 97. The line runs 5 px below and 14 px above the
            // strip, then turns in a 10 px shelf toward the CMU label. The next two diagonals are
            // ticks crossing the top and bottom faces.
            g.DrawLine(blackPen1, rec1.Left + 97, rec1.Bottom + 5, rec1.Left + 97, rec1.Top - 14);
            g.DrawLine(blackPen1, rec1.Left + 97, rec1.Top - 14, rec1.Left + 97 + 10, rec1.Top - 14);
            g.DrawLine(blackPen1, rec1.Left + 97 - 3, rec1.Top + 4, rec1.Left + 97 + 3, rec1.Top - 4);
            g.DrawLine(blackPen1, rec1.Left + 97 - 3, rec1.Bottom + 4, rec1.Left + 97 + 3, rec1.Bottom - 4);
            if (_wallModel.Geometry.Curtains == 1)
            {
                // The leader circle is 10 px wide, centred at Left + 16 = 26 on the first bar dot,
                // at mid-height to match the single row. It then runs down and right to a shelf 15
                // px below the strip, next to the bar label.
                g.DrawEllipse(blackPen1, Convert.ToInt32(rec1.Left + 11), Convert.ToInt32(rec1.Top + rec1.Height / 2 - 5), 10, 10);
                g.DrawLine(blackPen1, rec1.Left + 16, Convert.ToInt32(rec1.Top + rec1.Height / 2 + 5), rec1.Left + 24, rec1.Bottom + 15);
                g.DrawLine(blackPen1, rec1.Left + 24, rec1.Bottom + 15, rec1.Left + 20 + 15, rec1.Bottom + 15);
            }
            else
            {
                // With two rows, the circle instead wraps the bottom-row first dot, centred at
                // Bottom − 10.
                g.DrawEllipse(blackPen1, Convert.ToInt32(rec1.Left + 11), Convert.ToInt32(rec1.Bottom - 10 - 5), 10, 10);
                g.DrawLine(blackPen1, rec1.Left + 16, Convert.ToInt32(rec1.Bottom - 10 + 5), rec1.Left + 24, rec1.Bottom + 15);
                g.DrawLine(blackPen1, rec1.Left + 24, rec1.Bottom + 15, rec1.Left + 20 + 15, rec1.Bottom + 15);
            }            
            // US labels use the model's BlockSize, while other units take the text from
            // comboBox_CMUThickness. String concatenation treats a null SelectedItem as empty, so
            // with nothing selected the label is just " CMU".
            if (_wallModel.UnitsVariables.Units == "us")
            {
                g.DrawString(_wallModel.Geometry.BlockSize + " CMU", smallFont, Brushes.Black, rec1.Left + 110, rec1.Top - 21);
            }
            else
            {
                g.DrawString(comboBox_CMUThickness.SelectedItem + " CMU", smallFont, Brushes.Black, rec1.Left + 110, rec1.Top - 21);
            }
            // F1 always shows one decimal, so a spacing of 16 prints as "16.0", followed by the
            // unit text from UnitsVariables.Inches. The label sits at Left + 40, level with the
            // leader's shelf.
            g.DrawString(_wallModel.Geometry.VertBarSize_Masonry + " @ " + _wallModel.Geometry.VertBarSpacing_Masonry.ToString("F1") + " " + _wallModel.UnitsVariables.Inches, smallFont, Brushes.Black, rec1.Left + 40, rec1.Bottom + 9);
            // Disposing the Graphics leaves the bitmap intact. The bitmap is returned undisposed
            // for the caller to use.
            g.Dispose();
            blackPen1.Dispose();
            blackPen2.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            smallFont.Dispose();
            solidBrushBlue.Dispose();
            solidBrushGreen.Dispose();
            solidBrushWhite.Dispose();
            solidBrushRed.Dispose();
            return img;
        }
        /// <summary>
        /// Every size and label here is a constant and nothing reads _wallModel, so each call
        /// produces the same 400×80 image on a WhiteSmoke background.
        /// </summary>
        private Image Graph6a()
        {
            Image img = new Bitmap(400, 80, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(img);
            g.Clear(Color.WhiteSmoke);

            Pen blackPen1 = new Pen(Color.Black, 1);
            Pen blackPen2 = new Pen(Color.Black, 2);
            Pen blackPen3 = new Pen(Color.Black, 3);
            Pen bluePen3 = new Pen(Color.Blue, 3);

            Font smallFont = new Font("Microsoft Sans Serif", 8);

            SolidBrush solidBrushBlue = new SolidBrush(Color.LightBlue); //Light Blue
            SolidBrush solidBrushGreen = new SolidBrush(Color.LightGreen); //Light Green
            SolidBrush solidBrushWhite = new SolidBrush(Color.White); //White
            SolidBrush solidBrushRed = new SolidBrush(Color.Red); //Red
            SolidBrush solidBrushSandy = new SolidBrush(Color.SandyBrown); //Sandy Brown
            SolidBrush solidBrushBlack = new SolidBrush(Color.Black); //Black

            // A fixed 375×30 section at (10,25), so its right edge is x = 385.
            Rectangle rec1 = new Rectangle(10, 25, 375, 30);

            // Same break-mark shape as in Graph5b, but the mid-height offsets 12/15/18 are
            // hardcoded around 15, which is half the fixed 30 px height. They would need changing
            // if rec1's height changes.
            var gp = new System.Drawing.Drawing2D.GraphicsPath(new Point[] {
                new Point(rec1.Left, rec1.Top - 10),
                new Point(rec1.Left, rec1.Top + 12),
                new Point(rec1.Left - 7, rec1.Top + 15),
                new Point(rec1.Left + 7, rec1.Top + 15),
                new Point(rec1.Left, rec1.Top + 18),
                new Point(rec1.Left, rec1.Bottom + 10)},
                new byte[] { 0, 1, 1, 1, 1, 1});

            // Only the top and bottom faces get lines. The ends are shown by the break marks drawn
            // at Left and, after the 375 px shift, at Right.
            g.FillRectangle(solidBrushSandy, rec1);
            g.DrawLine(blackPen1, rec1.Left, rec1.Top, rec1.Right, rec1.Top);
            g.DrawLine(blackPen1, rec1.Left, rec1.Bottom, rec1.Right, rec1.Bottom);
            g.DrawPath(blackPen1, gp);
            g.TranslateTransform(rec1.Width, 0);
            g.DrawPath(blackPen1, gp);
            g.ResetTransform();

            // Horizontal bars are drawn as 2 px lines near each face, at y = 34 and y = 47.
            g.DrawLine(blackPen2, rec1.Left, rec1.Top + 9, rec1.Right, rec1.Top + 9);
            g.DrawLine(blackPen2, rec1.Left, rec1.Bottom - 8, rec1.Right, rec1.Bottom - 8);

            // Vertical bars are 5 px dots stepping 58 px from Left + 11. Top-row dots span y
            // 29..34, ending on the upper bar line, and bottom-row dots span 47..52, starting on
            // the lower one. For example, i = 3 gives x = 195..200.
            for (int i = 0; i < 10; i++)
            {
                g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 11 + (58 * i)), Convert.ToInt32(rec1.Top + 4), 5, 5);
                g.FillEllipse(solidBrushBlack, Convert.ToInt32(rec1.Left + 11 + (58 * i)), Convert.ToInt32(rec1.Bottom - 8), 5, 5);
            }

            // Thickness dimension at x = 45: a line from 5 px below to 14 px above the section, a
            // 10 px shelf toward the label, and two diagonal ticks across the faces.
            g.DrawLine(blackPen1, rec1.Left + 35, rec1.Bottom + 5, rec1.Left + 35, rec1.Top - 14);
            g.DrawLine(blackPen1, rec1.Left + 35, rec1.Top - 14, rec1.Left + 45, rec1.Top - 14);
            g.DrawLine(blackPen1, rec1.Left + 35 - 4, rec1.Top + 4, rec1.Left + 35 + 4, rec1.Top - 4);
            g.DrawLine(blackPen1, rec1.Left + 35 - 4, rec1.Bottom + 4, rec1.Left + 35 + 4, rec1.Bottom - 4);

            // The horizontal-bar leader starts on the upper bar line at (225,34) and rises to y =
            // 11 with a short shelf.
            g.DrawLine(blackPen1, rec1.Left + 215, rec1.Top + 9, rec1.Left + 215 + 8, rec1.Top - 14);
            g.DrawLine(blackPen1, rec1.Left + 215 + 8, rec1.Top - 14, rec1.Left + 215 + 15, rec1.Top - 14);
            // This circle's bounds (193,44) with size 10 give the centre (198,49), which encloses
            // the i = 3 bottom dot at 195..200 by 47..52. The leader then drops to a shelf 15 px
            // below the section.
            g.DrawEllipse(blackPen1, Convert.ToInt32(rec1.Left + 183), Convert.ToInt32(rec1.Bottom - 11), 10, 10);
            g.DrawLine(blackPen1, rec1.Left + 190, rec1.Bottom - 2, rec1.Left + 190 + 8, rec1.Bottom + 15);
            g.DrawLine(blackPen1, rec1.Left + 190 + 8, rec1.Bottom + 15, rec1.Left + 190 + 15, rec1.Bottom + 15);

            // Each label starts just past its leader's shelf, 21 px above the top face or 9 px
            // below the bottom one, matching the label placement in Graph5b.
            g.DrawString("Wall Thickness", smallFont, Brushes.Black, rec1.Left + 50, rec1.Top - 21);
            g.DrawString("Horizontal Bars", smallFont, Brushes.Black, rec1.Left + 215 + 15 + 5, rec1.Top - 21);
            g.DrawString("Vertical Bars", smallFont, Brushes.Black, rec1.Left + 190 + 15 + 5, rec1.Bottom + 9);

            // Only the Graphics and the listed pens, font and brushes are released here. The
            // bitmap itself is returned for the caller.
            g.Dispose();
            blackPen1.Dispose();
            blackPen2.Dispose();
            blackPen3.Dispose();
            bluePen3.Dispose();
            smallFont.Dispose();
            solidBrushBlue.Dispose();
            solidBrushGreen.Dispose();
            solidBrushWhite.Dispose();
            solidBrushRed.Dispose();

            return img;
        }


    }
}
