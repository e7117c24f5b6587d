/*
 * Draws small fixed-size bitmaps from hard-coded pixel geometry. The first pair shows a flanged
 * cross-section outline with dimension lines and labels: Graph4 centres the flange under the stem,
 * and Graph5 lets it run out to one side. Graph4a and Graph5a draw the same outlines at thumbnail
 * size with no annotations. Graph6 draws a long strip on six support triangles, with left and
 * right cantilevers, five spans, and numbered markers. Each method creates its own Bitmap and
 * Graphics, draws, disposes the Graphics and returns the image, so the methods share no state and
 * can be called in any order.
 */
using System.Drawing;
using System;
using System.Drawing.Drawing2D;

namespace OneWaySlabManager.Services
{
	public partial class GraphServices
	{
		/// <summary>
		/// Builds a 160x120 inverted-T outline: rectangle rct stands on the wider rectangle rctf,
		/// both centred on x = width and sharing a bottom edge. Dimension lines sit above for the
		/// three top-edge widths, on the left for the full height, and on the right for the flange
		/// thickness.
		/// </summary>
		public Image Graph4()
		{
			// D and B are used below as the pixel width and height of the stem rectangle; together
			// with height and width they fix every coordinate in the drawing.
			const int D = 40;        //Breadth
			const int B = 80;        //Depth
			const int Tf = 24; // Flange thickness
			const int W = 100;// Flange breadth
			// endSpace is how far a dimension line runs past its outer extension lines, supSize is
			// the offset of a dimension line from the shape, and extGap is the gap left between
			// the shape and the start of each extension line.
			const int endSpace = 4;
			const int supSize = 15;
			const int extGap = 5;

			// (width, height) = (80, 70) is the centre of the stem rectangle.
			const int height = 70;
			const int width = 80;

			// The 24bpp format has no alpha channel, and clearing to WhiteSmoke gives the whole
			// image an opaque background.
			Image img = new Bitmap(160, 120, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			Graphics g = Graphics.FromImage(img);
			g.Clear(Color.WhiteSmoke);

			Pen blackPen = new Pen(Color.Black, 1);
			Pen bluePen = new Pen(Color.Blue, 2);
			Pen blackPenT = new Pen(Color.Black, 3);
			Pen bluePenT = new Pen(Color.Blue, 3);

			Font drawFont = new Font("Microsoft Sans Serif", 8);
			StringFormat drawFormat = new StringFormat();
			SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
			SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
			SolidBrush khakiBrush = new SolidBrush(Color.Khaki);
			SolidBrush redBrush = new SolidBrush(Color.Red);
			SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);

			// With these constants rct spans (60,30) to (100,110) and rctf spans (30,86) to
			// (130,110), so the flange's bottom edge coincides with the stem's.
			Rectangle rct = new Rectangle(width - D / 2, height - B / 2, D, B);
			Rectangle rctf = new Rectangle(width - W / 2, height + B / 2 - Tf, W, Tf);

			// Traces the outline counter-clockwise from the flange's bottom-right corner, up the
			// stem and back. The ninth point repeats the first so the figure closes without
			// CloseFigure. The types array pairs one entry with each point: one Start followed by
			// Line segments.
			GraphicsPath gp = new GraphicsPath(
				new Point[]
				{
					new Point(rctf.Right, rctf.Bottom),
					new Point(rctf.Left, rctf.Bottom),
					new Point(rctf.Left, rctf.Top),
					new Point(rct.Left, rctf.Top),
					new Point(rct.Left, rct.Top),
					new Point(rct.Right, rct.Top),
					new Point(rct.Right, rctf.Top),
					new Point(rctf.Right, rctf.Top),
					new Point(rctf.Right, rctf.Bottom)
				},
				new byte[]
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
				}
			);
			// The fill comes first so the one-pixel outline is drawn over its edges.
			g.FillPath(sandyBrush, gp);
			g.DrawPath(blackPen, gp);
			// Horizontal dimension line at y = 15, running from x = 26 to 134.
			g.DrawLine(blackPen, rctf.Left - endSpace, rct.Top - supSize, rctf.Right + endSpace, rct.Top - supSize);
			// Extension lines at x = 30, 60, 100 and 130 run from y = 25 up to y = 10, so each
			// crosses the dimension line and overshoots it by extGap.
			g.DrawLine(blackPen, rctf.Left, rct.Top - extGap, rctf.Left, rct.Top - supSize - extGap); //bfl
			g.DrawLine(blackPen, rct.Left, rct.Top - extGap, rct.Left, rct.Top - supSize - extGap);   //   b  
			g.DrawLine(blackPen, rct.Right, rct.Top - extGap, rct.Right, rct.Top - supSize - extGap); // bfr
			g.DrawLine(blackPen, rctf.Right, rct.Top - extGap, rctf.Right, rct.Top - supSize - extGap);
			// Each tick is a 6-pixel 45° slash centred where an extension line crosses y = 15.
			g.DrawLine(blackPen, rctf.Left - 3, rct.Top - supSize + 3, rctf.Left + 3, rct.Top - supSize - 3);
			g.DrawLine(blackPen, rct.Left - 3, rct.Top - supSize + 3, rct.Left + 3, rct.Top - supSize - 3);
			g.DrawLine(blackPen, rct.Right - 3, rct.Top - supSize + 3, rct.Right + 3, rct.Top - supSize - 3);
			g.DrawLine(blackPen, rctf.Right - 3, rct.Top - supSize + 3, rctf.Right + 3, rct.Top - supSize - 3);
			// Height dimension at x = 15 spans y = 26 to 114, with extension lines at y = 30 (stem
			// top) and y = 110 (shared bottom) running from x = 11 to 25.
			g.DrawLine(blackPen, rctf.Left - supSize, rct.Top - endSpace, rctf.Left - supSize, rct.Bottom + endSpace);
			g.DrawLine(blackPen, rctf.Left - supSize - endSpace, rct.Top, rctf.Left - extGap, rct.Top);
			g.DrawLine(blackPen, rctf.Left - supSize - endSpace, rct.Bottom, rctf.Left - extGap, rct.Bottom);
			g.DrawLine(blackPen, rctf.Left - supSize - 3, rct.Top + 3, rctf.Left - supSize + 3, rct.Top - 3);
			g.DrawLine(blackPen, rctf.Left - supSize - 3, rct.Bottom + 3, rctf.Left - supSize + 3, rct.Bottom - 3);
			// Flange-thickness dimension at x = 145 covers y = 86 to 110, with its extension lines
			// running back toward the shape to x = 135.
			g.DrawLine(blackPen, rctf.Right + supSize, rctf.Top - endSpace, rctf.Right + supSize, rctf.Bottom + endSpace);
			g.DrawLine(blackPen, rctf.Right + supSize + endSpace, rctf.Top, rctf.Right + extGap, rctf.Top);
			g.DrawLine(blackPen, rctf.Right + supSize + endSpace, rctf.Bottom, rctf.Right + extGap, rctf.Bottom);
			g.DrawLine(blackPen, rctf.Right + supSize - 3, rctf.Top + 3, rctf.Right + supSize + 3, rctf.Top - 3);
			g.DrawLine(blackPen, rctf.Right + supSize - 3, rctf.Bottom + 3, rctf.Right + supSize + 3, rctf.Bottom - 3);
			// Labels sit at y = 0 (rct.Top - 2*supSize), each inside its interval: bfl at x 38
			// within 30–60, b at 75 within 60–100, and bfr at 108 within 100–130.
			g.DrawString("bfl", drawFont, Brushes.Black, (float)(rctf.Left + 8), (float)(rct.Top - 2 * supSize));
			g.DrawString("b", drawFont, Brushes.Black, (float)(rct.Left + 15), (float)(rct.Top - 2 * supSize));
			g.DrawString("bfr", drawFont, Brushes.Black, (float)(rct.Right + 8), (float)(rct.Top - 2 * supSize));
			// After a -90° rotation, a point (x, y) passed to DrawString lands at device (y, -x)
			// and the text runs bottom to top. "h" at (-75, 2) lands at (2, 75), left of the
			// height dimension, and "tf" at (-105, 148) lands at (148, 105), beside the thickness
			// dimension.
			g.RotateTransform(-90);
			g.DrawString("h", drawFont, Brushes.Black, (float)(-(height + 5)), 2);
			g.DrawString("tf", drawFont, Brushes.Black, (float)(-rctf.Bottom + 5), (float)(rctf.Right + 18));
			g.ResetTransform();

			// Disposing the Graphics leaves the Bitmap usable, and the caller owns the returned
			// Image.
			g.Dispose();
			blackPen.Dispose(); bluePen.Dispose(); blackPenT.Dispose(); bluePenT.Dispose(); drawFont.Dispose(); lightBlueBrush.Dispose(); lightGreenBrush.Dispose();
			khakiBrush.Dispose(); redBrush.Dispose();
			return img;
		}
		/// <summary>
		/// Draws the same inverted-T outline as Graph4, scaled into a 50x45 image, with no
		/// dimensions or text.
		/// </summary>
		public Image Graph4a()
		{
			const int D = 12;        //Breadth
			const int B = 24;        //Depth
			const int Tf = 7; // Flange thickness
			const int W = 30;// Flange breadth

			const int height = 22;
			const int width = 25;

			Image img = new Bitmap(50, 45, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			Graphics g = Graphics.FromImage(img);
			g.Clear(Color.WhiteSmoke);

			Pen blackPen = new Pen(Color.Black, 1);
			Pen bluePen = new Pen(Color.Blue, 2);
			Pen blackPenT = new Pen(Color.Black, 3);
			Pen bluePenT = new Pen(Color.Blue, 3);

			Font drawFont = new Font("Microsoft Sans Serif", 8);
			StringFormat drawFormat = new StringFormat();
			SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
			SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
			SolidBrush khakiBrush = new SolidBrush(Color.Khaki);
			SolidBrush redBrush = new SolidBrush(Color.Red);
			SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);

			// rct spans (19,10) to (31,34) and rctf spans (10,27) to (40,34), so they again share
			// their bottom edge and are centred on x = 25.
			Rectangle rct = new Rectangle(width - D / 2, height - B / 2, D, B);
			Rectangle rctf = new Rectangle(width - W / 2, height + B / 2 - Tf, W, Tf);

			GraphicsPath gp = new GraphicsPath(
				new Point[]
				{
					new Point(rctf.Right, rctf.Bottom),
					new Point(rctf.Left, rctf.Bottom),
					new Point(rctf.Left, rctf.Top),
					new Point(rct.Left, rctf.Top),
					new Point(rct.Left, rct.Top),
					new Point(rct.Right, rct.Top),
					new Point(rct.Right, rctf.Top),
					new Point(rctf.Right, rctf.Top),
					new Point(rctf.Right, rctf.Bottom)
				},
				new byte[]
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
				}
			);
			// Only the filled outline is drawn, so endSpace, supSize and extGap are not needed
			// here.
			g.FillPath(sandyBrush, gp);
			g.DrawPath(blackPen, gp);

			g.Dispose();
			blackPen.Dispose(); bluePen.Dispose(); blackPenT.Dispose(); bluePenT.Dispose(); drawFont.Dispose(); lightBlueBrush.Dispose(); lightGreenBrush.Dispose();
			khakiBrush.Dispose(); redBrush.Dispose();
			return img;
		}
		/// <summary>
		/// Builds a 160x120 section whose flange starts at the stem's left edge and extends right,
		/// giving an L-shaped outline. Only height is used as the centre, for both x and y.
		/// </summary>
		public Image Graph5() {
			const int D = 40;        //Breadth
			const int B = 80;        //Depth
			const int Tf = 24; // Flange thickness
			const int W = 70;// Flange breadth
			const int endSpace = 4;
			const int supSize = 15;
			const int extGap = 5;

			const int height = 70;

			Image img = new Bitmap(160, 120, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			Graphics g = Graphics.FromImage(img);
			g.Clear(Color.WhiteSmoke);

			Pen blackPen = new Pen(Color.Black, 1);
			Pen bluePen = new Pen(Color.Blue, 2);
			Pen blackPenT = new Pen(Color.Black, 3);
			Pen bluePenT = new Pen(Color.Blue, 3);

			Font drawFont = new Font("Microsoft Sans Serif", 8);
			StringFormat drawFormat = new StringFormat();
			SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
			SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
			SolidBrush khakiBrush = new SolidBrush(Color.Khaki);
			SolidBrush redBrush = new SolidBrush(Color.Red);
			SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);

			// rct spans (50,30) to (90,110) and rctf spans (50,86) to (120,110), so both
			// rectangles share the left edge x = 50 as well as the bottom edge y = 110.
			Rectangle rct = new Rectangle(height - D / 2, height - B / 2, D, B);
			Rectangle rctf = new Rectangle(height - D / 2, height + B / 2 - Tf, W, Tf);

			// The same point order as Graph4 is used. Because rctf.Left equals rct.Left, the third
			// and fourth points are both (50,86), which makes a zero-length segment, and the
			// outline stays an L.
			GraphicsPath gp = new GraphicsPath(
				new Point[]
				{
					new Point(rctf.Right, rctf.Bottom),
					new Point(rctf.Left, rctf.Bottom),
					new Point(rctf.Left, rctf.Top),
					new Point(rct.Left, rctf.Top),
					new Point(rct.Left, rct.Top),
					new Point(rct.Right, rct.Top),
					new Point(rct.Right, rctf.Top),
					new Point(rctf.Right, rctf.Top),
					new Point(rctf.Right, rctf.Bottom)
				},
				new byte[]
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
				}
			);
			g.FillPath(sandyBrush, gp);
			g.DrawPath(blackPen, gp);
			g.DrawLine(blackPen, rctf.Left - endSpace, rct.Top - supSize, rctf.Right + endSpace, rct.Top - supSize);
			// Extension lines fall at x = 50 (drawn twice, since the first two coincide), 90 and
			// 120, under the dimension line at y = 15.
			g.DrawLine(blackPen, rctf.Left, rct.Top - extGap, rctf.Left, rct.Top - supSize - extGap); //bfl
			g.DrawLine(blackPen, rct.Left, rct.Top - extGap, rct.Left, rct.Top - supSize - extGap);   //   b  
			g.DrawLine(blackPen, rct.Right, rct.Top - extGap, rct.Right, rct.Top - supSize - extGap); // bfr
			g.DrawLine(blackPen, rctf.Right, rct.Top - extGap, rctf.Right, rct.Top - supSize - extGap);
			g.DrawLine(blackPen, rctf.Left - 3, rct.Top - supSize + 3, rctf.Left + 3, rct.Top - supSize - 3);
			g.DrawLine(blackPen, rct.Left - 3, rct.Top - supSize + 3, rct.Left + 3, rct.Top - supSize - 3);
			g.DrawLine(blackPen, rct.Right - 3, rct.Top - supSize + 3, rct.Right + 3, rct.Top - supSize - 3);
			g.DrawLine(blackPen, rctf.Right - 3, rct.Top - supSize + 3, rctf.Right + 3, rct.Top - supSize - 3);
			// The height dimension is moved extGap further left than in Graph4, to x = 30, with
			// its extension lines running from x = 26 to 45.
			g.DrawLine(blackPen, rctf.Left - supSize - extGap, rct.Top - endSpace, rctf.Left - supSize - extGap, rct.Bottom + endSpace);
			g.DrawLine(blackPen, rctf.Left - supSize - extGap - endSpace, rct.Top, rctf.Left - extGap, rct.Top);
			g.DrawLine(blackPen, rctf.Left - supSize - extGap - endSpace, rct.Bottom, rctf.Left - extGap, rct.Bottom);
			g.DrawLine(blackPen, rctf.Left - supSize - extGap - 3, rct.Top + 3, rctf.Left - supSize - extGap + 3, rct.Top - 3);
			g.DrawLine(blackPen, rctf.Left - supSize - extGap - 3, rct.Bottom + 3, rctf.Left - supSize - extGap + 3, rct.Bottom - 3);
			// Flange-thickness dimension at x = 135 covers y = 86 to 110.
			g.DrawLine(blackPen, rctf.Right + supSize, rctf.Top - endSpace, rctf.Right + supSize, rctf.Bottom + endSpace);
			g.DrawLine(blackPen, rctf.Right + supSize + endSpace, rctf.Top, rctf.Right + extGap, rctf.Top);
			g.DrawLine(blackPen, rctf.Right + supSize + endSpace, rctf.Bottom, rctf.Right + extGap, rctf.Bottom);
			g.DrawLine(blackPen, rctf.Right + supSize - 3, rctf.Top + 3, rctf.Right + supSize + 3, rctf.Top - 3);
			g.DrawLine(blackPen, rctf.Right + supSize - 3, rctf.Bottom + 3, rctf.Right + supSize + 3, rctf.Bottom - 3);
			// Only two width labels are drawn: b at x 65 within 50–90, and bf at x 98 within
			// 90–120.
			g.DrawString("b", drawFont, Brushes.Black, (float)(rct.Left + 15), (float)(rct.Top - 2 * supSize));
			g.DrawString("bf", drawFont, Brushes.Black, (float)(rct.Right + 8), (float)(rct.Top - 2 * supSize));
			g.RotateTransform(-90);
			// Under the -90° rotation, "h" at (-75, 17) lands at device (17, 75), left of the
			// dimension at x = 30, and "tf" at (-105, 138) lands at (138, 105).
			g.DrawString("h", drawFont, Brushes.Black, (float)(-(height + 5)), (float)(rct.Left - 33));
			g.DrawString("tf", drawFont, Brushes.Black, (float)(-rctf.Bottom + 5), (float)(rctf.Right + 18));
			g.ResetTransform();

			g.Dispose();
			blackPen.Dispose(); bluePen.Dispose(); blackPenT.Dispose(); bluePenT.Dispose(); drawFont.Dispose(); lightBlueBrush.Dispose(); lightGreenBrush.Dispose();
			khakiBrush.Dispose(); redBrush.Dispose();
			return img; 
		}
		/// <summary>
		/// Draws the Graph5 outline as a 50x45 thumbnail, with no dimensions or text.
		/// </summary>
		public Image Graph5a() {
			const int D = 12;        //Breadth
			const int B = 24;        //Depth
			const int Tf = 7; // Flange thickness
			const int W = 21;// Flange breadth

			const int height = 22;
			const int width = 22;

			Image img = new Bitmap(50, 45, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			Graphics g = Graphics.FromImage(img);
			g.Clear(Color.WhiteSmoke);

			Pen blackPen = new Pen(Color.Black, 1);
			Pen bluePen = new Pen(Color.Blue, 2);
			Pen blackPenT = new Pen(Color.Black, 3);
			Pen bluePenT = new Pen(Color.Blue, 3);

			Font drawFont = new Font("Microsoft Sans Serif", 8);
			StringFormat drawFormat = new StringFormat();
			SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
			SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
			SolidBrush khakiBrush = new SolidBrush(Color.Khaki);
			SolidBrush redBrush = new SolidBrush(Color.Red);
			SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);

			// rct spans (16,10) to (28,34) and rctf spans (16,27) to (37,34), so the flange shares
			// the stem's left and bottom edges.
			Rectangle rct = new Rectangle(width - D / 2, height - B / 2, D, B);
			Rectangle rctf = new Rectangle(width - D / 2, height + B / 2 - Tf, W, Tf);

			GraphicsPath gp = new GraphicsPath(
				new Point[]
				{
					new Point(rctf.Right, rctf.Bottom),
					new Point(rctf.Left, rctf.Bottom),
					new Point(rctf.Left, rctf.Top),
					new Point(rct.Left, rctf.Top),
					new Point(rct.Left, rct.Top),
					new Point(rct.Right, rct.Top),
					new Point(rct.Right, rctf.Top),
					new Point(rctf.Right, rctf.Top),
					new Point(rctf.Right, rctf.Bottom)
				},
				new byte[]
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
				}
			);
			g.FillPath(sandyBrush, gp);
			g.DrawPath(blackPen, gp);

			g.Dispose();
			blackPen.Dispose(); bluePen.Dispose(); blackPenT.Dispose(); bluePenT.Dispose(); drawFont.Dispose(); lightBlueBrush.Dispose(); lightGreenBrush.Dispose();
			khakiBrush.Dispose(); redBrush.Dispose();
			return img;
		}

		/// <summary>
		/// Draws a 430x75 strip diagram. Along x, a 40-pixel left cantilever runs from 5 to 45,
		/// five 68-pixel spans reach 385, and a 40-pixel right cantilever ends at 425. Every
		/// repeated element is placed by stepping 68 pixels.
		/// </summary>
		public Image Graph6() {
			// endLeft is the strip's top y; the support triangle's local coordinates are expressed
			// relative to it.
			const int endLeft = 42;
			Image img = new Bitmap(430 , 75 , System.Drawing.Imaging.PixelFormat.Format24bppRgb);
			Graphics g = Graphics.FromImage(img);
			g.Clear(Color.WhiteSmoke);

			Pen blackPen = new Pen(Color.Black, 1);
			Pen pen2 = new Pen(Color.Black, 2);
			Pen pen3 = new Pen(Color.Black, 3);
			Pen bluePenT = new Pen(Color.Blue, 3);

			Font drawFont = new Font("Microsoft Sans Serif", 8);
			StringFormat drawFormat = new StringFormat();
			drawFormat.Alignment = StringAlignment.Center;
			SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
			SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
			SolidBrush whiteBrush = new SolidBrush(Color.White);
			SolidBrush blackBrush = new SolidBrush(Color.Black);
			SolidBrush redBrush = new SolidBrush(Color.Red);
			SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);


			// The strip spans (5,42) to (425,50). rctsup is a 14-pixel square at the origin that
			// is moved by transforms to bound each circle.
			Rectangle rct = new Rectangle(5, endLeft, 420, 8);
			Rectangle rctsup = new Rectangle(0, 0, 14, 14);
			g.FillRectangle(sandyBrush, rct);
			g.DrawRectangle(blackPen, rct);

			// In local coordinates this triangle has its apex at (35,42), below its base at y =
			// 35.
			GraphicsPath gpuls = new GraphicsPath(
				new Point[]
				{
					new Point(29,endLeft-7 ),
					new Point(35,endLeft),
					 new Point(41,endLeft-7), new Point(29,endLeft-7)
				},
				new byte[]
				{
					(byte)PathPointType.Start,(byte)PathPointType.Line,
					(byte)PathPointType.Line,(byte)PathPointType.Line
				}
			);
			// Transform calls prepend, so each point is first rotated 180° and then shifted by
			// (81,92). The apex (35,42) ends at (46,50), touching the strip's bottom edge, and the
			// base corners end at (40,57) and (52,57), so the triangle points up under the strip.
			g.TranslateTransform(81, endLeft + 50);
			g.RotateTransform(180);
			g.DrawPath(blackPen, gpuls);
			// Because this translation is applied before the 180° rotation, -68 moves the triangle
			// +68 on the device. Six triangles result, at x = 46, 114, 182, 250, 318 and 386.
			g.TranslateTransform(-(68), 0);
			g.DrawPath(blackPen, gpuls);
			g.TranslateTransform(-(68), 0);
			g.DrawPath(blackPen, gpuls);
			g.TranslateTransform(-(68), 0);
			g.DrawPath(blackPen, gpuls);
			g.TranslateTransform(-(68), 0);
			g.DrawPath(blackPen, gpuls);
			g.TranslateTransform(-(68), 0);
			g.DrawPath(blackPen, gpuls);
			g.ResetTransform();

			// Extension lines at x = 5, 45, 113, 181, 249, 317, 385 and 425 run from y = 32 up to
			// y = 12 and mark every segment boundary.
			g.DrawLine(blackPen, rct.Left, rct.Top - 10, rct.Left, rct.Top - 30);
			g.DrawLine(blackPen, rct.Left+40, rct.Top - 10, rct.Left + 40, rct.Top - 30);
			g.DrawLine(blackPen, rct.Left + 40 + 68, rct.Top - 10, rct.Left + 40 + 68, rct.Top - 30);
			g.DrawLine(blackPen, rct.Left +40+ 68+68, rct.Top - 10, rct.Left + 40 + 68 + 68, rct.Top - 30);
			g.DrawLine(blackPen, rct.Left +40+ 68 + 68+68, rct.Top - 10, rct.Left + 40 + 68 + 68 + 68, rct.Top - 30);
			g.DrawLine(blackPen, rct.Left + 40 + 68 + 68 + 68+68, rct.Top - 10, rct.Left + 40 + 68 + 68 + 68 + 68, rct.Top - 30);
			g.DrawLine(blackPen, rct.Left + 40 + 68 + 68 + 68 + 68+68, rct.Top - 10, rct.Left + 40 + 68 + 68 + 68 + 68 + 68, rct.Top - 30);
			g.DrawLine(blackPen, rct.Right, rct.Top - 10, rct.Right, rct.Top - 30);

			// The dimension line at y = 17 spans x = 0 to 430. Each tick runs from (x-3, 20) to
			// (x+3, 14) at a boundary.
			g.DrawLine(blackPen, rct.Left - 5, rct.Top - 25, rct.Right + 5, rct.Top - 25);
			g.DrawLine(blackPen, rct.Left - 3, rct.Top - 22, rct.Left + 3, rct.Top - 28);
			g.DrawLine(blackPen, (rct.Left + 40) - 3, rct.Top - 22, (rct.Left + 40) + 3, rct.Top - 28);
			g.DrawLine(blackPen, (rct.Left + 40 + 68) - 3, rct.Top - 22, (rct.Left + 40 + 68) + 3, rct.Top - 28);
			g.DrawLine(blackPen, (rct.Left + 40 + 68 + 68) - 3, rct.Top - 22, (rct.Left + 40 + 68 + 68) + 3, rct.Top - 28);
			g.DrawLine(blackPen, (rct.Left + 40 + 68 + 68 + 68) - 3, rct.Top - 22, (rct.Left + 40 + 68 + 68 + 68) + 3, rct.Top - 28);
			g.DrawLine(blackPen, (rct.Left + 40 + 68 + 68 + 68+68) - 3, rct.Top - 22, (rct.Left + 40 + 68 + 68 + 68 + 68) + 3, rct.Top - 28);
			g.DrawLine(blackPen, (rct.Left + 40 + 68 + 68 + 68+68+68) - 3, rct.Top - 22, (rct.Left + 40 + 68 + 68 + 68 + 68 + 68) + 3, rct.Top - 28);
			g.DrawLine(blackPen, (rct.Right ) - 3, rct.Top - 22, (rct.Right ) + 3, rct.Top - 28);

			// With centred alignment, the labels at y = 2 sit mid-segment: L Cant at 25 (middle of
			// 5–45), Span n at 78 + 68(n-1) (the first span's middle is 79), and R Cant at 405
			// (middle of 385–425).
			g.DrawString("L Cant", drawFont, Brushes.Black, (float)(rct.Left +20), 2, drawFormat);
			g.DrawString("Span  1", drawFont, Brushes.Black, (float)(rct.Left + 40+33), 2, drawFormat);
			g.DrawString("Span  2", drawFont, Brushes.Black, (float)(rct.Left + 40 + 33+68), 2, drawFormat);
			g.DrawString("Span  3", drawFont, Brushes.Black, (float)(rct.Left + 40 + 33 + 68+68), 2, drawFormat);
			g.DrawString("Span  4", drawFont, Brushes.Black, (float)(rct.Left + 40 + 33 + 68 + 68+68), 2, drawFormat);
			g.DrawString("Span  5", drawFont, Brushes.Black, (float)(rct.Left + 40 + 33 + 68 + 68 + 68+68), 2, drawFormat);
			g.DrawString("R Cant", drawFont, Brushes.Black, (float)(rct.Right-20), 2, drawFormat);

			// Translations accumulate, giving five 14-pixel circles with left edges at x = 87,
			// 155, 223, 291 and 359 and their top at y = 1.
			g.TranslateTransform(87, 1);
			g.DrawEllipse(blackPen, rctsup);
			g.TranslateTransform(68, 0);
			g.DrawEllipse(blackPen, rctsup);
			g.TranslateTransform(68, 0);
			g.DrawEllipse(blackPen, rctsup);
			g.TranslateTransform(68, 0);
			g.DrawEllipse(blackPen, rctsup);
			g.TranslateTransform(68, 0);
			g.DrawEllipse(blackPen, rctsup);
			g.ResetTransform();

			// Labels 1 to 6 are centred at x = 57, 125, 193, 261, 329 and 397, with their top at y
			// = 60.
			g.DrawString("1", drawFont, Brushes.Black,(float)( rct.Left + 52), (float)(rct.Bottom + 10), drawFormat);
			g.DrawString("2", drawFont, Brushes.Black, (float)(rct.Left + 52 +68), (float)(rct.Bottom + 10), drawFormat);
			g.DrawString("3", drawFont, Brushes.Black, (float)(rct.Left + 52 + 68+68), (float)(rct.Bottom + 10), drawFormat);
			g.DrawString("4", drawFont, Brushes.Black, (float)(rct.Left + 52 + 68 + 68+68), (float)(rct.Bottom + 10), drawFormat);
			g.DrawString("5", drawFont, Brushes.Black, (float)(rct.Left + 52 + 68 + 68 + 68+68), (float)(rct.Bottom + 10), drawFormat);
			g.DrawString("6", drawFont, Brushes.Black, (float)(rct.Left + 52 + 68 + 68 + 68+68+68), (float)(rct.Bottom + 10), drawFormat);
			
			// The angle 3.14*(60/180) is about 1.0467, with cos about 0.5005 and sin about 0.8658.
			// Times 8 these give 4.004 and 6.926, which Convert.ToInt16 rounds to 4 and 7. The
			// vertices are (-8,0), (-4,-7), (4,-7), (8,0), (4,7) and (-4,7), then (-8,0) again to
			// close the hexagon.
			double r = 8;
			GraphicsPath gp = new GraphicsPath(
				new Point[]
				{
					new Point((int)Convert.ToInt16(-r), 0),
					new Point((int)Convert.ToInt16(-r * Math.Cos(3.14*(60.0/180.0))), (int)Convert.ToInt16(-r *Math.Sin(3.14 * (60.0 / 180.0)))),
					new Point((int)Convert.ToInt16(r* Math.Cos(3.14 * (60.0 / 180.0))), (int)Convert.ToInt16(-r *Math.Sin(3.14 * (60.0 / 180.0)))),
					new Point((int)Convert.ToInt16(r), 0),
					new Point((int)Convert.ToInt16(r* Math.Cos(3.14 * (60.0 / 180.0))), (int)Convert.ToInt16(r *Math.Sin(3.14 * (60.0 / 180.0)))),
					new Point((int)Convert.ToInt16(-r* Math.Cos(3.14 * (60.0 / 180.0))), (int)Convert.ToInt16(r *Math.Sin(3.14 * (60.0 / 180.0)))),
					new Point((int)Convert.ToInt16(-r), 0)
				},
				new byte[]
				{
					(byte)PathPointType.Start,
					(byte)PathPointType.Line,
					(byte)PathPointType.Line,
					(byte)PathPointType.Line,
					(byte)PathPointType.Line,(byte)PathPointType.Line,(byte)PathPointType.Line
				}
			);
			// The transform was reset after the circles, so this starts from identity. Six
			// hexagons are centred at (57,66) and then every 68 pixels, at the same x as the
			// number labels 1 to 6.
			g.TranslateTransform(57, 66);
			g.DrawPath(blackPen, gp);
			g.TranslateTransform(68, 0);
			g.DrawPath(blackPen, gp);
			g.TranslateTransform(68, 0);
			g.DrawPath(blackPen, gp);
			g.TranslateTransform(68, 0);
			g.DrawPath(blackPen, gp);
			g.TranslateTransform(68, 0);
			g.DrawPath(blackPen, gp);
			g.TranslateTransform(68, 0);
			g.DrawPath(blackPen, gp);
			// The transform is left as is because nothing more is drawn. The Graphics is disposed
			// and the bitmap is returned to the caller.
			g.Dispose();
			blackPen.Dispose();pen2.Dispose();pen3.Dispose();bluePenT.Dispose();drawFont.Dispose();
			lightBlueBrush.Dispose();lightGreenBrush.Dispose();whiteBrush.Dispose();redBrush.Dispose();blackBrush.Dispose();
			
			return img;
		}
	}
}
