/*
 * Draws a fixed-size close-up of a wall's axial load versus moment interaction diagram into a new
 * bitmap, reading every value from _wallModel. The one method first lays down gridlines. It then
 * either traces the nominal curve or swaps MnMax, Po and Pn_tension for their factored
 * counterparts, so every later position and label is scaled to whichever set is active. Axes,
 * arrowheads, the factored curve, white blanking boxes, axis labels and one marker per load
 * combination follow in that order, each painted over what came before. At the end the Graphics
 * object and a set of pens, brushes and a font are disposed, the three swapped values are written
 * back, and the bitmap is returned.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Windows.Forms;
using Bending;
using Stresses;
using WE = System.Windows.Forms.VisualStyles;
using Analysis;
using Block;
using Combinations;
using CustomMessageBox;
using Rebar;
using Drawing = System.Drawing;
using Control = System.Windows.Forms.Control;
using File = System.IO.File;
using Point = System.Drawing.Point;


namespace Wall
{
    public partial class Wall : Form
    {

        /// <summary>
        /// Builds a 350×190 close-up of the wall's axial load–moment interaction diagram. Only the
        /// lower part of the full diagram is shown: axial load up to 0.2·Po and moment up to
        /// 0.6·MnMax. The caller owns the returned bitmap; all drawing objects that are disposed
        /// here are released before it is returned. When ShowNominal is not "y", this method
        /// temporarily replaces MnMax, Po and Pn_tension in _wallModel.OutputVariables with their
        /// factored values and puts the nominal values back before it returns.
        /// </summary>
        private Image Graph3a()
        {
            // These two constants are the plot origin in bitmap pixels: the P axis runs vertically
            // at x = 40 and the M axis horizontally at y = 120. Compression plots upward, toward
            // smaller y, and tension plots below y = 120, because bitmap y grows downward.
            const int x_axis = 40;
            const int y_axis = 120;

            // Vertical scale: an axial load P maps to P / (0.2·Po) · 100 · axialScale pixels above
            // y_axis, so 0.2·Po lands 100 px up, at y = 20. Example: with Po = 1000 and Pu = 100,
            // the point is 100/200·100 = 50 px up, at y = 70.
            const double axialScale = 1;
            // Horizontal scale: a moment M maps to M / (0.6·MnMax) · 100 · momentScale pixels right
            // of x_axis, so 0.6·MnMax lands 250 px right, at x = 290. Example: M = 0.3·MnMax gives
            // 0.5·250 = 125 px, at x = 165. Every position below uses one of these two formulas.
            // If Po or MnMax is zero, the divisions give infinity or NaN, and Convert.ToInt32
            // throws on those.
            const double momentScale = 2.5;


            // A 24-bit RGB format has no alpha channel, so Clear paints an opaque white background
            // that the later white blanking boxes match exactly.
            var graphImage = new Bitmap(350, 190, PixelFormat.Format24bppRgb);
            var graphIG = Graphics.FromImage(graphImage);
            // Clear has to come first because every later element is drawn over this background.
            // The white rectangles used further down only blend in because the background is the
            // same white.
            graphIG.Clear(Color.White);


            // blackPen draws the axes, ticks and marker outlines, nominalPen the solid green
            // factored curve, dashedPen the dashed green nominal curve, and lighterBlackPen the
            // light grey gridlines.
            var blackPen = new Pen(Color.Black, 1);
            var darkerBlackPen = new Pen(Color.Black, 2);
            var darkestBlackPen = new Pen(Color.Black, 3);
            var nominalPen = new Pen(Color.Green, 1);
            var lighterBlackPen = new Pen(Color.LightGray, 1);
            var dashedPen = new Pen(Color.Green, 1) {DashStyle = DashStyle.Dash};

            // The font size in points is 66·12 divided by currentDPI, so it shrinks as currentDPI
            // grows; at 96 it is about 8 points. The caption font below uses 80·12 the same way,
            // which gives 10 points at 96.
            var axisFont = new Font("Microsoft Sans Serif", (float)(66 * 12 / currentDPI));

            var labelFont = new Font("Arial", (float)(80 * 12 / currentDPI), FontStyle.Bold);

            // These brushes fill the markers for combinations 3, 8 and 2, and blackBrush fills
            // both arrowheads. The other marker colours come from the static Brushes class and are
            // not created or disposed here.
            var mediumBlueBrush = new SolidBrush(Color.MediumBlue);
            var greenBrush = new SolidBrush(Color.Green);
            var blackBrush = new SolidBrush(Color.Black);
            var redBrush = new SolidBrush(Color.Red);

            // With Far alignment, the x passed to DrawString is the right edge of the text. This
            // lets the P-axis values end just left of the axis whatever their width. CenterText
            // centres each moment value under its tick.
            var RightText = new StringFormat();
            RightText.Alignment = StringAlignment.Far;

            var CenterText = new StringFormat();
            CenterText.Alignment = StringAlignment.Center;

            // Three horizontal gridlines sit at 33, 67 and 100 px above the M axis, that is at y =
            // 87, 53 and 20, spanning x = 40 to 290. Convert.ToInt32 rounds 33.3 to 33 and 66.7 to
            // 67. On the vertical scale these rows are one third, two thirds and all of 0.2·Po.
            graphIG.DrawLine(lighterBlackPen, x_axis,  y_axis - Convert.ToInt32((33.3) * axialScale), x_axis + Convert.ToInt32(100 * momentScale),  y_axis - Convert.ToInt32((33.3) * axialScale)); //75% tension controlled line //47.4% tension controlled line
            graphIG.DrawLine(lighterBlackPen, x_axis,  y_axis - Convert.ToInt32((66.7) * axialScale), x_axis + Convert.ToInt32(100 * momentScale),  y_axis - Convert.ToInt32((66.7) * axialScale)); //50% balanced line
            graphIG.DrawLine(lighterBlackPen, x_axis,  y_axis - Convert.ToInt32((100) * axialScale), x_axis +  Convert.ToInt32(100 * momentScale),  y_axis - Convert.ToInt32((100) * axialScale));  //0% compression line

            // Only the exact string "y" selects nominal mode; any other value, null included,
            // takes the factored branch. Both branches draw vertical gridlines at x = 90, 140,
            // 190, 240 and 290, from the top gridline at y = 20 down to the tension limit. This
            // runs before the factored swap further down, so the factored branch must read
            // PhiPn_tension and PhiPo directly. Example: Pn_tension = 100 and Po = 1000 give
            // 100/200·100 = 50 px, so the lines end at y = 170.
            if (_wallModel.GraphVariables.ShowNominal == "y")
            {
	            graphIG.DrawLine(lighterBlackPen, x_axis + Convert.ToInt32( 20 * momentScale), y_axis - Convert.ToInt32(100 * axialScale ), x_axis +  Convert.ToInt32(20 * momentScale ), y_axis +  Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale ));  //20% Mn line
	            graphIG.DrawLine(lighterBlackPen, x_axis + Convert.ToInt32( 40 * momentScale), y_axis - Convert.ToInt32(100 * axialScale ), x_axis +  Convert.ToInt32(40 * momentScale ), y_axis +  Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale ));  //40% Mn line
	            graphIG.DrawLine(lighterBlackPen, x_axis + Convert.ToInt32( 60 * momentScale), y_axis - Convert.ToInt32(100 * axialScale ), x_axis +  Convert.ToInt32(60 * momentScale ), y_axis +  Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale ));  //60% Mn line
	            graphIG.DrawLine(lighterBlackPen, x_axis + Convert.ToInt32( 80 * momentScale), y_axis - Convert.ToInt32(100 * axialScale ), x_axis +  Convert.ToInt32(80 * momentScale ), y_axis +  Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale ));  //80% Mn line
	            graphIG.DrawLine(lighterBlackPen, x_axis + Convert.ToInt32(100 * momentScale), y_axis - Convert.ToInt32(100 * axialScale ), x_axis +  Convert.ToInt32(100 * momentScale), y_axis +  Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale ));  //100% Mn line
            }
            else
            {
	            // These are the same five gridlines in factored mode; only their lower end
	            // differs. Example: PhiPn_tension = 90 and PhiPo = 800 give 90/160·100 = 56.25,
	            // rounded to 56 px, so the lines end at y = 176.
	            graphIG.DrawLine(lighterBlackPen, x_axis +  Convert.ToInt32(20 * momentScale), y_axis -  Convert.ToInt32(100 * axialScale), x_axis +  Convert.ToInt32(20 * momentScale), y_axis +  Convert.ToInt32(_wallModel.OutputVariables.PhiPn_tension / (0.2 * _wallModel.OutputVariables.PhiPo) * 100 * axialScale));
	            graphIG.DrawLine(lighterBlackPen, x_axis +  Convert.ToInt32(40 * momentScale), y_axis -  Convert.ToInt32(100 * axialScale), x_axis +  Convert.ToInt32(40 * momentScale), y_axis +  Convert.ToInt32(_wallModel.OutputVariables.PhiPn_tension / (0.2 * _wallModel.OutputVariables.PhiPo) * 100 * axialScale));
	            graphIG.DrawLine(lighterBlackPen, x_axis +  Convert.ToInt32(60 * momentScale), y_axis -  Convert.ToInt32(100 * axialScale), x_axis +  Convert.ToInt32(60 * momentScale), y_axis +  Convert.ToInt32(_wallModel.OutputVariables.PhiPn_tension / (0.2 * _wallModel.OutputVariables.PhiPo) * 100 * axialScale));
	            graphIG.DrawLine(lighterBlackPen, x_axis +  Convert.ToInt32(80 * momentScale), y_axis -  Convert.ToInt32(100 * axialScale), x_axis +  Convert.ToInt32(80 * momentScale), y_axis +  Convert.ToInt32(_wallModel.OutputVariables.PhiPn_tension / (0.2 * _wallModel.OutputVariables.PhiPo) * 100 * axialScale));
	            graphIG.DrawLine(lighterBlackPen, x_axis + Convert.ToInt32(100 * momentScale), y_axis -  Convert.ToInt32(100 * axialScale), x_axis +  Convert.ToInt32(100 * momentScale), y_axis +  Convert.ToInt32(_wallModel.OutputVariables.PhiPn_tension / (0.2 * _wallModel.OutputVariables.PhiPo) * 100 * axialScale));
            }

            // savedMnMax keeps the nominal MnMax so that the nominal-mode moment labels can still
            // use it. It is read in the ShowNominal branch of the labels and put back at the end.
            double savedMnMax;
            // Po and Pn_tension are captured before either branch so that the end of the method
            // can write them back. In nominal mode nothing changes them, and the write-back stores
            // the same values again.
            var savedPo = _wallModel.OutputVariables.Po;
            var savedPn_tension = _wallModel.OutputVariables.Pn_tension;
            if (_wallModel.GraphVariables.ShowNominal == "y")
            {
	            // The first dashed segment runs from the tension limit on the P axis to (Mn[0], 0)
	            // on the M axis. The tension point lies below the M axis because Pn_tension is
	            // negated before the subtraction. Pn[0] is never read, so the Mn[0] point is
	            // always placed at zero axial load. Example: Mn[0] = 0.3·MnMax puts it at x = 165,
	            // y = 120.
	            graphIG.DrawLine(dashedPen, x_axis, y_axis - Convert.ToInt32((-_wallModel.OutputVariables.Pn_tension) / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[0] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis);
	            // Each following segment joins (Mn[k−1], Pn[k−1]) to (Mn[k], Pn[k]) for k = 1 to
	            // 8, so Mn and Pn must hold at least nine entries. Points past 0.6·MnMax or 0.2·Po
	            // fall outside the close-up. They are later covered by the white blanking
	            // rectangles or clipped at the bitmap edge.
	            graphIG.DrawLine(dashedPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[0] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[1] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[1] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));
	            graphIG.DrawLine(dashedPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[1] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[1] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[2] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[2] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));
	            graphIG.DrawLine(dashedPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[2] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[2] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[3] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[3] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));
	            graphIG.DrawLine(dashedPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[3] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[3] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[4] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[4] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));
	            graphIG.DrawLine(dashedPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[4] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[4] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[5] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[5] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));
	            graphIG.DrawLine(dashedPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[5] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[5] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[6] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[6] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));
	            graphIG.DrawLine(dashedPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[6] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[6] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[7] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[7] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));
	            graphIG.DrawLine(dashedPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[7] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[7] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[8] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[8] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));
            
	            // In nominal mode MnMax is left alone, so savedMnMax only carries the same value
	            // through to the moment labels and the final write-back.
	            savedMnMax = _wallModel.OutputVariables.MnMax;
            }
            else
            {
	            // After these three assignments, every later read of MnMax, Po and Pn_tension gets
	            // the factored value. This rescales the axis extent, tension line, factored curve,
	            // axis labels and load markers to the factored diagram. The nominal values stay in
	            // savedMnMax, savedPo and savedPn_tension until they are restored just before
	            // return.
	            savedMnMax = _wallModel.OutputVariables.MnMax;
                _wallModel.OutputVariables.MnMax = _wallModel.OutputVariables.PhiMnMax;
                _wallModel.OutputVariables.Po = _wallModel.OutputVariables.PhiPo;
                _wallModel.OutputVariables.Pn_tension = _wallModel.OutputVariables.PhiPn_tension;

            }

            //draw axis
            graphIG.DrawLine(blackPen,  x_axis, y_axis + Convert.ToInt32((_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale) + 10), x_axis, y_axis - Convert.ToInt32(120 * axialScale));  // y-axis

            // The M axis runs from x = 35 to x = 340 (120·2.5 = 300 px past the origin), past the
            // 100 percent tick at x = 290, to leave room for its arrowhead. The P axis drawn just
            // before runs from 10 px below the tension limit up to y = 0. With Pn_tension = 100
            // and Po = 1000 it starts at y = 180.
            graphIG.DrawLine(blackPen, x_axis - 5, y_axis,  x_axis + Convert.ToInt32(120 * momentScale), y_axis);  //x-axis

            //draw material strength straight line

            graphIG.DrawLine(lighterBlackPen, x_axis, y_axis + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), x_axis + Convert.ToInt32(100 * momentScale ), y_axis +  Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));  //straight max T line

            // A gridline 33 px below the M axis marks 0.066·Po on the tension side (0.066/0.2·100
            // ≈ 33). It is drawn only when 0.066·Po is less than 0.9·Pn_tension. Example: Po =
            // 1000 and Pn_tension = 100 give 66 < 90, so it is drawn at y = 153, above the tension
            // line at y = 170. With Pn_tension = 70 the test is 66 < 63, which fails, and the line
            // is skipped. The same test guards its tick and its label below.
            if (0.066 * _wallModel.OutputVariables.Po < 0.9 * _wallModel.OutputVariables.Pn_tension)
                graphIG.DrawLine(lighterBlackPen, x_axis, y_axis +  Convert.ToInt32((33.3) * axialScale), x_axis + Convert.ToInt32(100 * momentScale),  y_axis + Convert.ToInt32((33.3) * axialScale));  //straight 75% line


            // Each tick is 6 px long and centred on the axis it marks. This one spans x = 37 to 43
            // at the tension limit row.
            graphIG.DrawLine(blackPen, x_axis - 3, y_axis + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), x_axis + 3, y_axis + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));  //max T tick
            // This tick uses 33.33, which also rounds to 33, so it meets the gridline drawn under
            // the same test.
            if (0.066 * _wallModel.OutputVariables.Po < 0.9 * _wallModel.OutputVariables.Pn_tension)
                graphIG.DrawLine(blackPen, x_axis - 3,  y_axis + Convert.ToInt32((33.33) * axialScale), x_axis + 3, y_axis + Convert.ToInt32((33.33) * axialScale));  //75% tick

            // These compression-side ticks at 33, 67 and 100 px above the origin line up with the
            // three horizontal gridlines and the three labels drawn later.
            graphIG.DrawLine(blackPen, x_axis - 3, y_axis - Convert.ToInt32((33.33) * axialScale), x_axis + 3, y_axis - Convert.ToInt32((33.33) * axialScale));  // 50% tick
            graphIG.DrawLine(blackPen, x_axis - 3, y_axis - Convert.ToInt32((66.67) * axialScale), x_axis + 3, y_axis -  Convert.ToInt32((66.67) * axialScale));  // 0% tick
            graphIG.DrawLine(blackPen, x_axis - 3, y_axis - Convert.ToInt32((100) * axialScale), x_axis + 3, y_axis - Convert.ToInt32((100) * axialScale));  // 0% tick


            // The moment ticks at x = 90, 140, 190, 240 and 290 line up with the vertical
            // gridlines and the five moment labels.
            graphIG.DrawLine(blackPen, x_axis + Convert.ToInt32(20 * momentScale), y_axis - 3, x_axis + Convert.ToInt32(20 * momentScale), y_axis + 3);  //20% tick
            graphIG.DrawLine(blackPen, x_axis + Convert.ToInt32(40 * momentScale), y_axis - 3, x_axis + Convert.ToInt32(40 * momentScale), y_axis + 3);  //40% tick
            graphIG.DrawLine(blackPen, x_axis + Convert.ToInt32(60 * momentScale), y_axis - 3, x_axis + Convert.ToInt32(60 * momentScale), y_axis + 3);  //60% tick
            graphIG.DrawLine(blackPen, x_axis + Convert.ToInt32(80 * momentScale), y_axis - 3, x_axis + Convert.ToInt32(80 * momentScale), y_axis + 3);  //80% tick

            // The 100 percent tick at x = 290 marks 0.6·MnMax, the right edge of the close-up.
            graphIG.DrawLine(blackPen, x_axis + Convert.ToInt32(100 * momentScale), y_axis - 3, x_axis + Convert.ToInt32(100 * momentScale), y_axis + 3);  //100% tick

            //make the arrowheads
            var points = new Point[4];
            // The four points form a closed triangle with its tip at the local origin and a base 8
            // px wide, 10 px below. The path is built once in local coordinates and placed twice
            // by transforms.
            points[0].X = 0;
            points[0].Y = 0;
            points[1].X = -4;
            points[1].Y = +10;
            points[2].X = +4;
            points[2].Y = +10;
            points[3].X = 0;
            points[3].Y = 0;
            var type = new byte[4];
            // The types are cast to byte because the GraphicsPath constructor takes them as a byte
            // array parallel to the points. The first point starts the figure and the rest are
            // straight segments.
            type[0] = (byte)(PathPointType.Start);
            type[1] = (byte)(PathPointType.Line);
            type[2] = (byte)(PathPointType.Line);
            type[3] = (byte)(PathPointType.Line);
            var arrowhead = new GraphicsPath(points, type);

            //draw the up arrowhead
            graphIG.TranslateTransform(x_axis, (float)( y_axis - Convert.ToInt32(120 * axialScale)));
            // The translation puts the triangle's tip at (40, 0), the top of the P axis, with its
            // base at y = 10, so it points up.
            graphIG.FillPath(blackBrush, arrowhead);
            // ResetTransform must come before the next TranslateTransform. Without it the two
            // translations would combine, and the second arrowhead would be shifted a further 40
            // px right.
            graphIG.ResetTransform();
            //draw the other arrowhead
            graphIG.TranslateTransform(x_axis + Convert.ToInt32(120 * momentScale), y_axis);
            // Because bitmap y grows downward, a positive angle turns clockwise on screen, and 90°
            // maps a local point (x, y) to (−y, x). The tip stays at (340, 120) and the base moves
            // to x = 330, between y = 116 and 124, so the head points right along the M axis.
            graphIG.RotateTransform(90);
            graphIG.FillPath(blackBrush, arrowhead);
            // This reset leaves the Graphics untransformed, so all later drawing uses plain bitmap
            // pixels.
            graphIG.ResetTransform();

            // The solid green curve is drawn only when ConcreteCode is not exactly "CSA A23.3-19".
            // The comparison is ordinal and case-sensitive, so any other spelling takes this
            // branch. Each point is the nominal pair scaled by its own factor, (Mn[k]·Phi[k],
            // Pn[k]·Phi[k]), so Phi must also hold at least nine entries.
            if (_wallModel.CriteriaVariables.ConcreteCode != "CSA A23.3-19")
            {
	            // The curve starts at the tension limit on the P axis. In nominal mode that limit
	            // is taken as 0.9·Pn_tension. In factored mode Pn_tension already holds
	            // PhiPn_tension after the swap and is used as it is. Example: nominal mode with
	            // Pn_tension = 100 and Po = 1000 gives 90/200·100 = 45 px, so the curve starts at
	            // y = 165.
	            if (_wallModel.GraphVariables.ShowNominal == "y")
		            graphIG.DrawLine(nominalPen, x_axis, y_axis - Convert.ToInt32(-(_wallModel.OutputVariables.Pn_tension * 0.9) / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale),
			            x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[0] * _wallModel.OutputVariables.Phi[0] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis);
	            else
		            graphIG.DrawLine(nominalPen, x_axis, y_axis - Convert.ToInt32(-_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale),
			            x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[0] * _wallModel.OutputVariables.Phi[0] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis);

	            // The divisors are the current MnMax and Po: nominal in nominal mode, factored
	            // after the swap. The same factored curve therefore lands at different pixels in
	            // the two modes. Example, nominal mode: Mn[1] = 200, Phi[1] = 0.9 and MnMax = 500
	            // give 180/300·250 = 150 px, so x = 190.
	            graphIG.DrawLine(nominalPen,
		            x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[0] * _wallModel.OutputVariables.Phi[0] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis,
		            x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[1] * _wallModel.OutputVariables.Phi[1] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[1] * _wallModel.OutputVariables.Phi[1] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));

	            // The remaining segments join consecutive scaled points for k = 1 to 8, in the
	            // same chain order as the dashed nominal curve.
	            graphIG.DrawLine(nominalPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[1] * _wallModel.OutputVariables.Phi[1] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[1] * _wallModel.OutputVariables.Phi[1] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale),
		            x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[2] * _wallModel.OutputVariables.Phi[2] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[2] * _wallModel.OutputVariables.Phi[2] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));

	            graphIG.DrawLine(nominalPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[2] * _wallModel.OutputVariables.Phi[2] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[2] * _wallModel.OutputVariables.Phi[2] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale),
		            x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[3] * _wallModel.OutputVariables.Phi[3] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[3] * _wallModel.OutputVariables.Phi[3] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));

	            graphIG.DrawLine(nominalPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[3] * _wallModel.OutputVariables.Phi[3] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[3] * _wallModel.OutputVariables.Phi[3] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale),
		            x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[4] * _wallModel.OutputVariables.Phi[4] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[4] * _wallModel.OutputVariables.Phi[4] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));

	            graphIG.DrawLine(nominalPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[4] * _wallModel.OutputVariables.Phi[4] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[4] * _wallModel.OutputVariables.Phi[4] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale),
		            x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[5] * _wallModel.OutputVariables.Phi[5] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[5] * _wallModel.OutputVariables.Phi[5] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));

	            graphIG.DrawLine(nominalPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[5] * _wallModel.OutputVariables.Phi[5] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[5] * _wallModel.OutputVariables.Phi[5] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale),
		            x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[6] * _wallModel.OutputVariables.Phi[6] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[6] * _wallModel.OutputVariables.Phi[6] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));

	            graphIG.DrawLine(nominalPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[6] * _wallModel.OutputVariables.Phi[6] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[6] * _wallModel.OutputVariables.Phi[6] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale),
		            x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[7] * _wallModel.OutputVariables.Phi[7] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[7] * _wallModel.OutputVariables.Phi[7] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));

	            graphIG.DrawLine(nominalPen, x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[7] * _wallModel.OutputVariables.Phi[7] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[7] * _wallModel.OutputVariables.Phi[7] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale),
		            x_axis + Convert.ToInt32(_wallModel.OutputVariables.Mn[8] * _wallModel.OutputVariables.Phi[8] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale),
		            y_axis - Convert.ToInt32(_wallModel.OutputVariables.Pn[8] * _wallModel.OutputVariables.Phi[8] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale));
            }

            // Both white rectangles are painted after all curves and before any text. They erase
            // curve parts beyond the close-up range while leaving the labels drawn afterwards
            // intact. This one covers x = 45 to 344 and y = −10 to 18. That clears everything
            // above the top gridline at y = 20 except the up arrowhead at x = 36 to 44.
            var blankingRect = new Rectangle(x_axis + 5, Convert.ToInt32(y_axis - 100 * axialScale - 30), 300, 29);
            graphIG.FillRectangle(Brushes.White, blankingRect);
            // This one covers x = 292 to 391 and y = 0 to 114, clearing everything right of the
            // 100 percent gridline down to just above the M axis. The axis line and its arrowhead
            // base, at y = 116 to 124, stay visible.
            var blankingRect2 = new Rectangle(Convert.ToInt32(x_axis + 100 * momentScale + 2), 0, 100, y_axis - 5);
            graphIG.FillRectangle(Brushes.White, blankingRect2);

            // The moment unit text is placed at x = 290, y = 103, just above the M axis near its
            // right end. It is drawn after the blanking, so it is not erased.
            graphIG.DrawString(" (" + _wallModel.UnitsVariables.K_in_per_ft + ")", axisFont, Brushes.Black, x_axis + Convert.ToInt32(100 * momentScale), y_axis - 17);

            // The moment labels show 0.12, 0.24, 0.36, 0.48 and 0.6 of MnMax, because each 50 px
            // tick step is one fifth of 0.6·MnMax. Example: MnMax = 500 gives 60, 120, 180, 240
            // and 300. In nominal mode savedMnMax equals the unchanged MnMax. "F0" rounds each
            // value to a whole number.
            if (_wallModel.GraphVariables.ShowNominal == "y")
            {
	            graphIG.DrawString((0.12 * savedMnMax).ToString("F0"), axisFont, Brushes.Black, x_axis + Convert.ToInt32(20 * momentScale), y_axis+ 5, CenterText);
	            graphIG.DrawString((0.24 * savedMnMax).ToString("F0"), axisFont, Brushes.Black, x_axis + Convert.ToInt32(40 * momentScale), y_axis+ 5, CenterText);
	            graphIG.DrawString((0.36 * savedMnMax).ToString("F0"), axisFont, Brushes.Black, x_axis + Convert.ToInt32(60 * momentScale), y_axis+ 5, CenterText);
	            graphIG.DrawString((0.48 * savedMnMax).ToString("F0"), axisFont, Brushes.Black, x_axis + Convert.ToInt32(80 * momentScale), y_axis+ 5, CenterText);
	            graphIG.DrawString((0.6 * savedMnMax).ToString("F0"), axisFont, Brushes.Black, x_axis + Convert.ToInt32(100 * momentScale), y_axis + 5, CenterText);
	            // The P-axis title sits at (47, 3), above the top gridline in the area cleared by
	            // the first blanking rectangle. The M-axis title sits at x = 302 because 262.5 is
	            // rounded to even, giving 262. Its y is 91, right of the 100 percent gridline.
	            graphIG.DrawString("Pn (" + _wallModel.UnitsVariables.K_per_ft +")", axisFont, Brushes.Black, x_axis +  7, y_axis - Convert.ToInt32(117 * axialScale));
	            graphIG.DrawString("Mn", axisFont, Brushes.Black, x_axis +  Convert.ToInt32(105 * momentScale), y_axis -  29);
            }
            else
            {
	            // This is the same layout with factored symbols. The values come from MnMax, which
	            // holds PhiMnMax at this point.
	            graphIG.DrawString((0.12 * _wallModel.OutputVariables.MnMax).ToString("F0"), axisFont, Brushes.Black, x_axis + Convert.ToInt32(20 * momentScale), y_axis + 5, CenterText);
	            graphIG.DrawString((0.24 * _wallModel.OutputVariables.MnMax).ToString("F0"), axisFont, Brushes.Black, x_axis + Convert.ToInt32(40 * momentScale), y_axis + 5, CenterText);
	            graphIG.DrawString((0.36 * _wallModel.OutputVariables.MnMax).ToString("F0"), axisFont, Brushes.Black, x_axis + Convert.ToInt32(60 * momentScale), y_axis + 5, CenterText);
	            graphIG.DrawString((0.48 * _wallModel.OutputVariables.MnMax).ToString("F0"), axisFont, Brushes.Black, x_axis + Convert.ToInt32(80 * momentScale), y_axis + 5, CenterText);
	            graphIG.DrawString((0.6  * _wallModel.OutputVariables.MnMax).ToString("F0"), axisFont, Brushes.Black, x_axis + Convert.ToInt32(100 * momentScale), y_axis + 5, CenterText);
	            graphIG.DrawString("ϕPn (" + _wallModel.UnitsVariables.K_per_ft + ")", axisFont, Brushes.Black, x_axis + 7, y_axis - Convert.ToInt32(117 * axialScale));
	            graphIG.DrawString("ϕMn", axisFont, Brushes.Black, x_axis + Convert.ToInt32(105 * momentScale), y_axis - 29);
            }

            // The tension limit value is printed as a positive number, right-aligned to end at x =
            // 35 and raised 5 px so the text roughly centres on its tick. In factored mode it
            // shows PhiPn_tension.
            graphIG.DrawString(_wallModel.OutputVariables.Pn_tension.ToString("F0"), axisFont, Brushes.Black, x_axis - 5, y_axis + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale) - 5, RightText);

            // With Po = 1000 this label reads 66, and the three compression labels below read 67,
            // 133 and 200. That is because 0.0666·1000 = 66.6 rounds to 67 and 0.1334·1000 = 133.4
            // rounds to 133.
            if (0.066*_wallModel.OutputVariables.Po < 0.9 * _wallModel.OutputVariables.Pn_tension)
	            graphIG.DrawString((0.066 * _wallModel.OutputVariables.Po).ToString("F0"), axisFont, Brushes.Black, x_axis -  5, y_axis + Convert.ToInt32(33.3 * axialScale) - 5, RightText);

            // The zero label is right-aligned to x = 33, 2 px further left than the other P-axis
            // values.
            graphIG.DrawString("0", axisFont, Brushes.Black, x_axis -  7, y_axis - 5, RightText);
            // 0.0666·Po and 2·0.0667·Po stand for one third and two thirds of 0.2·Po, the loads at
            // the 33 and 67 px gridlines.
            graphIG.DrawString((0.0666 * _wallModel.OutputVariables.Po).ToString("F0"), axisFont, Brushes.Black, x_axis - 5, y_axis - Convert.ToInt32(33.33 * axialScale) - 5, RightText);
            graphIG.DrawString((2 * 0.0667 * _wallModel.OutputVariables.Po).ToString("F0"), axisFont, Brushes.Black, x_axis - 5, y_axis - Convert.ToInt32(66.67 * axialScale) - 5, RightText);
            // The top label is exactly 0.2·Po, the upper limit of the close-up at y = 20.
            graphIG.DrawString((0.2 * _wallModel.OutputVariables.Po).ToString("F0"), axisFont, Brushes.Black, x_axis - 5, y_axis - Convert.ToInt32(100 * axialScale) - 5, RightText);

            // This white rectangle, at x = 110 to 259 and y = 155 to 169, clears any gridline,
            // tension line or curve under the caption before it is written at (120, 155).
            var rect = new Rectangle(x_axis + 70, y_axis + 35, 150, 15);
            graphIG.FillRectangle(Brushes.White, rect);
            graphIG.DrawString("PARTIAL BLOW UP", labelFont, Brushes.Black, x_axis +  80, y_axis + 35);

            // Each load combination k from 1 to 12 is shown as a 4×4 px square centred on (Mcx[k],
            // Pu[k]). The square is filled with the colour for k and then outlined in black, so
            // the outline lies on top. Index 0 is never read. Combination 1 is drawn whenever
            // ShowLoads is "y", and combination k + 1 only when NumberOfCombs exceeds k, so only
            // the first twelve ever appear. Example: Mcx = 0.3·MnMax and Pu = 0.1·Po centre the
            // square at (165, 70).
            if (_wallModel.GraphVariables.ShowLoads == "y")
            {
	            // The squares are scaled by the current MnMax and Po, so in factored mode the
	            // loads are plotted against the factored diagram. They are drawn after the
	            // blanking, so a load beyond the close-up range still shows, or is clipped at the
	            // bitmap edge.
	            graphIG.FillRectangle(Brushes.Cyan, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[1] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[1] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[1] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[1] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            // The fill colours by index are: 1 cyan, 2 red, 3 medium blue, 4 coral, 5 medium
	            // turquoise, 6 yellow, 7 light slate grey, 8 green, 9 magenta, 10 orange, 11 pink
	            // and 12 salmon.
	            if (_wallModel.Calculations.NumberOfCombs > 1)
		            graphIG.FillRectangle(redBrush, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[2] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[2] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            // The fill and the outline for each index sit in separate if statements with
	            // identical tests. Changing one test without the other would leave a square
	            // without an outline, or an outline without a fill.
	            if (_wallModel.Calculations.NumberOfCombs > 1)
	            {
		            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[2] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[2] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 2)
	            {
		            graphIG.FillRectangle(mediumBlueBrush, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[3] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[3] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 2)
	            {
		            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[3] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[3] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 3)
	            {
		            graphIG.FillRectangle(Brushes.Coral, x_axis - 2  + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[4] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[4] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 3)
	            {
		            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[4] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis -2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[4] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 4)
	            {
	                graphIG.FillRectangle(Brushes.MediumTurquoise, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[5] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[5] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 4)
	            {
		            graphIG.DrawRectangle(blackPen, x_axis - 2  + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[5] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis -  2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[5] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 5)
	            {
		            graphIG.FillRectangle(Brushes.Yellow, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[6] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[6] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 5)
	            {
		            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[6] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[6] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 6)
	            {
		            graphIG.FillRectangle(Brushes.LightSlateGray, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[7] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[7] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 6)
	            {
		            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[7] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[7] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 7)
	            {
		            graphIG.FillRectangle(greenBrush, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[8] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[8] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 7)
	            {
		            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[8] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis -  2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[8] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 8)
	            {
		            graphIG.FillRectangle(Brushes.Magenta, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[9] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[9] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 8)
	            {
		            graphIG.DrawRectangle(blackPen, x_axis - 2  + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[9] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[9] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 9)
	            {
		            graphIG.FillRectangle(Brushes.Orange, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[10] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[10] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 9)
	            {
		            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[10] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[10] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 10)
	            {
		            graphIG.FillRectangle(Brushes.Pink, x_axis - 2  + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[11] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[11] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 10)
	            {
		            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[11] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[11] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 11)
	            {
		            graphIG.FillRectangle(Brushes.Salmon, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[12] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[12] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
	            if (_wallModel.Calculations.NumberOfCombs > 11)
	            {
		            graphIG.DrawRectangle(blackPen, x_axis - 2  + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[12] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[12] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
	            }
				
				// When TwoStory is exactly "y", a second set of squares is drawn from Mcx_Second
				// and Pu_Second. It uses the same index range, count tests and colours, so a
				// combination's two points share one colour and differ only in position. These
				// arrays must also hold entries up to the highest index drawn.
				if (_wallModel.Geometry.TwoStory == "y")
				{
					// As in the first set, combination 1 of this set is drawn without a count
					// check.
					graphIG.FillRectangle(Brushes.Cyan, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[1] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis  - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[1] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[1] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis  - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[1] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
					
		            if (_wallModel.Calculations.NumberOfCombs > 1)
		            {
			            graphIG.FillRectangle(redBrush, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[2] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[2] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 1)
		            {
			            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[2] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[2] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 2)
		            {
			            graphIG.FillRectangle(mediumBlueBrush, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[3] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[3] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 2)
		            {
			            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[3] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[3] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 3)
		            {
			            graphIG.FillRectangle(Brushes.Coral, x_axis - 2  + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[4] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[4] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 3)
		            {
			            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[4] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis -2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[4] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 4)
		            {
			            graphIG.FillRectangle(Brushes.MediumTurquoise, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[5] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[5] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 4)
		            {
			            graphIG.DrawRectangle(blackPen, x_axis - 2  + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[5] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis -  2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[5] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 5)
		            {
			            graphIG.FillRectangle(Brushes.Yellow, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[6] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[6] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 5)
		            {
			            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[6] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[6] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 6)
		            {
			            graphIG.FillRectangle(Brushes.LightSlateGray, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[7] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[7] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 6)
		            {
			            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[7] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[7] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 7)
		            {
			            graphIG.FillRectangle(greenBrush, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[8] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[8] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 7)
		            {
			            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[8] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis -  2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[8] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 8)
		            {
			            graphIG.FillRectangle(Brushes.Magenta, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[9] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[9] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 8)
		            {
			            graphIG.DrawRectangle(blackPen, x_axis - 2  + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[9] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[9] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 9)
		            {
			            graphIG.FillRectangle(Brushes.Orange, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[10] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[10] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 9)
		            {
			            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[10] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[10] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 10)
		            {
			            graphIG.FillRectangle(Brushes.Pink, x_axis - 2  + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[11] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[11] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 10)
		            {
			            graphIG.DrawRectangle(blackPen, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[11] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[11] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 11)
		            {
			            graphIG.FillRectangle(Brushes.Salmon, x_axis - 2 + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[12] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[12] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
		            if (_wallModel.Calculations.NumberOfCombs > 11)
		            {
			            graphIG.DrawRectangle(blackPen, x_axis - 2  + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[12] / (0.6 * _wallModel.OutputVariables.MnMax) * 100 * momentScale), y_axis - 2 - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[12] / (0.2 * _wallModel.OutputVariables.Po) * 100 * axialScale), 4, 4);
		            }
				}
            }



            // Disposing graphIG ends drawing on the bitmap. The bitmap itself is not disposed
            // because it is the return value.
            graphIG.Dispose();
            blackPen.Dispose();
            darkerBlackPen.Dispose();
            darkestBlackPen.Dispose();
            nominalPen.Dispose();
            axisFont.Dispose();
            mediumBlueBrush.Dispose();
            greenBrush.Dispose();
            blackBrush.Dispose();
            redBrush.Dispose();
            // These three writes undo the factored swap, so the model holds its nominal values
            // again once this method returns. In nominal mode they rewrite the same values.
            _wallModel.OutputVariables.MnMax = savedMnMax;
            _wallModel.OutputVariables.Po = savedPo;
            _wallModel.OutputVariables.Pn_tension = savedPn_tension;
            return graphImage;
        }


     
    }
}
