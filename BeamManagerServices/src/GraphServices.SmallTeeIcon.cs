/*
 * Draws a 32×32 icon of a T-shaped section: a sandy-brown flange-and-web outline, an inset rounded
 * rectangle, a horizontal top line and small black squares. All shapes are laid out in a 60-unit
 * space centred on (30,30), which the scale transform shrinks onto the bitmap.
 */
using System.Drawing;
using System.Drawing.Drawing2D;
using Rebar;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        public Image Graph18()
        {
            Image image = new Bitmap(32, 32, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics drawing = Graphics.FromImage(image);
            drawing.Clear(SystemColors.ControlLight);

            // create a pen
            Pen myPen = new Pen(Color.Black, 1);
            Pen myPen2 = new Pen(Color.Black, 2);
            Pen myPen3 = new Pen(Color.Black, 3);
            Pen myblue = new Pen(Color.Blue, 3);
            Font myFont = new Font("Microsoft Sans Serif", 8);
            SolidBrush myBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush myGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush myWhiteBrush = new SolidBrush(Color.White);
            SolidBrush myRedBrush = new SolidBrush(Color.Red);
            SolidBrush mySandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush myBlackBrush2 = new SolidBrush(Color.Black);

            

            // 60 × 0.533 ≈ 32, so the 60-unit layout fills the 32-pixel bitmap; every later
            // coordinate is in layout units.
            drawing.ScaleTransform(0.533f, 0.533f);

            #region draw Beam
            int W1 = 20; int W2 = 50;
            int H1 = 35; int H2 = 10;
            // Web rectangle: x 20..40 and y 13..48, since 35 / 2 is integer division giving 17,
            // and 30 − 17 = 13.
            Rectangle myRec1 = new Rectangle(30 - W1 / 2, 30 - H1 / 2, W1, H1);
            // Flange rectangle: x 5..55 and y 13..23; its top matches the web's, so the two merge
            // into a T.
            Rectangle myRec2 = new Rectangle(30 - W2 / 2, 30 - H1 / 2, W2, H2);

            // ------------  draw Big Rectangle Yellow
            Point[] points = new Point[]
            {
                //upper slap
                new Point(myRec2.Left, myRec2.Top), new Point(myRec2.Right, myRec2.Top), new Point(myRec2.Right, myRec2.Bottom),
                //right and lower section
                new Point(myRec1.Right, myRec2.Bottom), new Point(myRec1.Right, myRec1.Bottom), new Point(myRec1.Left, myRec1.Bottom),
                //left section
                new Point(myRec1.Left, myRec2.Bottom), new Point(myRec2.Left, myRec2.Bottom),
                //close line section
                new Point(myRec2.Left, myRec2.Top),
            };
            // Web inset by 3 on every side (x 23..37, y 16..45), drawn as the rounded inner
            // outline.
            Rectangle myRec3 = new Rectangle(30 - W1 / 2 + 3, 30 - H1 / 2 + 3, W1 - 2 * 3, H1 - 2 * 3);

            // Type 0 starts the figure at the first point; each 1 joins the next point with a
            // straight line. The array length must match the nine points.
            byte[] types = new byte[] { 0, 1,1,1,1,1,1,1,1};
            drawing.FillPath(mySandyBrush, new GraphicsPath(points, types));
            drawing.DrawPath(myPen, new GraphicsPath(points, types));
            Rebar.Rebar.DrawRoundedRectangle(drawing, myRec3, 2, myPen);

            #endregion

            #region draw main top bar
            // Line across the flange, 4 units below its top, ending 3 units short of the right
            // edge.
            drawing.DrawLine(myPen, myRec2.Left + 4, myRec2.Top + 4, myRec2.Right - 3, myRec2.Top + 4);
            drawing.FillRectangle(myBlackBrush2, myRec2.Left + 4, myRec2.Top + 4, 3, 3);
            drawing.FillRectangle(myBlackBrush2, myRec2.Right - 6, myRec2.Top + 4, 3, 3);

            // Squares at the inner rectangle's corners; the top pair sits at the same height as
            // the flange line.
            drawing.FillRectangle(myBlackBrush2, myRec3.Left, myRec2.Top + 4, 3, 3);
            drawing.FillRectangle(myBlackBrush2, myRec3.Right - 3, myRec2.Top + 4, 3, 3);
            drawing.FillRectangle(myBlackBrush2, myRec3.Left, myRec3.Bottom - 3, 3, 3);
            drawing.FillRectangle(myBlackBrush2, myRec3.Right - 3, myRec3.Bottom - 3, 3, 3);

            #endregion
            return image;
        }
    }
}
