/*
 * Draws three small diagrams of a column from a ColumnModel, each on its own fixed-size 24-bit
 * bitmap: an elevation strip labelled with Kx·Length and Ky·Length, a circular cross-section with
 * bars spaced evenly around a tie, and a rectangular cross-section with bars on every face and a
 * dimensioned angle line. Each method works the same way. It clears the bitmap to white and builds
 * its own pens, brushes and a DPI-scaled font. It draws in hard-coded pixel coordinates, and wraps
 * rotated text in Translate/RotateTransform calls that it resets after each use. No state is
 * shared between the methods; each reads only the model and the DPI it is given.
 */
using ColumnManager.Models;
using System;
using System.Drawing;

namespace ColumnManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Generate image for graph 4.
        /// </summary>
        /// <returns>
        /// Image.
        /// </returns>
        public Image Graph4(ColumnModel _columnModel, int currentDPI)
        {
            // The column body runs from y=20 to y=260. These two values also set the end circles,
            // the left-hand triangle offsets and the dimension line. The first right-hand triangle
            // offset (−12) is a literal, so it must be changed by hand if these values change.
            int topbottom = 20;
            int bottop = 260;

            // The bitmap is returned undisposed, so the caller owns it.
            Image grap4 = new Bitmap(105, 270, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics gr4 = Graphics.FromImage(grap4);
            gr4.Clear(Color.White);
            Pen pen = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            // The point size is 11·72/currentDPI. For a currentDPI of 96 that is 8.25 pt, which a
            // 96-DPI surface renders as 11 pixels. currentDPI must be positive for the size to be
            // a finite positive number.
            Font drawFont = new Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI));
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;

            // The column is 15 px wide, from (28,20) to (43,260).
            Rectangle rec = new Rectangle(28, topbottom, 15, bottop - topbottom);
            Rectangle topend = new Rectangle(10, topbottom - 28, 52, 35);
            Rectangle bottomend = new Rectangle(10, bottop - 8, 52, 35);

            gr4.FillRectangle(sandyBrush, rec);
            gr4.DrawRectangle(pen, rec);

            // The four 5-px circles sit just outside the column's left edge (x 22–27) and right
            // edge (x 43–48) at each end. They are the points the triangles below touch.
            gr4.DrawEllipse(pen, 22, topbottom, 5, 5);
            gr4.DrawEllipse(pen, 43, topbottom, 5, 5);
            gr4.DrawEllipse(pen, 22, bottop - 5, 5, 5);
            gr4.DrawEllipse(pen, 43, bottop - 5, 5, 5);

            // This is a closed triangle with its apex at (35,20), pointing down. It is only ever
            // drawn through the transforms below, never at these raw coordinates.
            Point[] curvePoints =
            {
                new Point(27, topbottom-8),
                new Point(35, topbottom),
                new Point(43, topbottom-8),
                new Point(27, topbottom-8),
            };

            byte[] curveTypes =
            {
                (byte)System.Drawing.Drawing2D.PathPointType.Start,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
                (byte)System.Drawing.Drawing2D.PathPointType.Line,
            };

            System.Drawing.Drawing2D.GraphicsPath path = new System.Drawing.Drawing2D.GraphicsPath(curvePoints, curveTypes);

            // A 90° rotation maps (x,y) to (−y,x) before the translation. The apex (35,20)
            // therefore lands at (48,23), touching the top-right circle, and the base stands
            // vertically at x=56.
            gr4.TranslateTransform(68, -12);
            gr4.RotateTransform(90);
            gr4.DrawPath(pen, path);
            gr4.ResetTransform();

            // rec.Height − 17 = 223, which puts the apex at (48,258), beside the bottom-right
            // circle.
            gr4.TranslateTransform(68, rec.Height - 17);
            gr4.RotateTransform(90);
            gr4.DrawPath(pen, path);
            gr4.ResetTransform();

            // With −90° a point maps to (y,−x). Adding (2,58) puts the apex at (22,23), on the
            // top-left circle.
            gr4.TranslateTransform(2, topbottom + 38);

            gr4.RotateTransform(-90);
            gr4.DrawPath(pen, path);
            gr4.ResetTransform();

            // bottop + 33 = 293, which places the apex at (22,258), beside the bottom-left circle.
            gr4.TranslateTransform(2, bottop + 33);

            gr4.RotateTransform(-90);
            gr4.DrawPath(pen, path);
            gr4.ResetTransform();

            // This dimension spans the column. It has extension lines at y=258 and y=22 (2 px
            // inside the ends) and a vertical line at x=83 that overshoots each end by 7 px. 45°
            // ticks mark where they cross.
            gr4.DrawLine(pen, rec.Right + 30, rec.Bottom - 2, rec.Right + 45, rec.Bottom - 2);
            gr4.DrawLine(pen, rec.Right + 30, rec.Top + 2, rec.Right + 45, rec.Top + 2);
            gr4.DrawLine(pen, rec.Right + 40, rec.Bottom - 2 + 7, rec.Right + 40, rec.Top + 2 - 7);
            gr4.DrawLine(pen, rec.Right + 40 - 5, rec.Bottom - 2 + 5, rec.Right + 40 + 5, rec.Bottom - 2 - 5);
            gr4.DrawLine(pen, rec.Right + 40 - 5, rec.Top + 2 + 5, rec.Right + 40 + 5, rec.Top + 2 - 5);

            // After the −90° rotation, text reads bottom to top. Centred text at rotated (35,0)
            // and (35,20) lands centred on page row 135, starting at page columns 68 and 88.
            gr4.TranslateTransform(68, topbottom + 150);
            gr4.RotateTransform(-90);

            // Each label is the factor times Length with two decimals, followed by the Feet unit
            // string. For example, Kx 1.0 with Length 12 prints "Kx Lu = 12.00" and the unit.
            gr4.DrawString("Kx Lu = " + (_columnModel.Geometry.Kx * _columnModel.Geometry.Length).ToString("F2") + " " + _columnModel.UnitsVariables.Feet, drawFont, System.Drawing.Brushes.Black, 35, 0, centerFormat);
            gr4.DrawString("Ky Lu = " + (_columnModel.Geometry.Ky * _columnModel.Geometry.Length).ToString("F2") + " " + _columnModel.UnitsVariables.Feet, drawFont, System.Drawing.Brushes.Black, 35, 20, centerFormat);

            gr4.ResetTransform();

            gr4.Dispose();

            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();

            return grap4;
        } //Graph()

        /// <summary>
        /// Generate image for graph 5.
        /// </summary>
        /// <returns>
        /// Image.
        /// </returns>
        public Image Graph5(ColumnModel _columnModel, int currentDPI)
        {
          
            // All section geometry is fixed pixels around the centre (90,70) of a 180×140 bitmap.
            // Only the bar count and the label text come from the model.
            Image grap5 = new Bitmap(180, 140, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics gr5 = Graphics.FromImage(grap5);
            gr5.Clear(Color.White);
            Pen pen = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Font drawFont = new Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI));
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);

            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;

            StringFormat rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;

            double Scale1 = 0.8;


            Point center = new Point(90, 70);
            // 60·0.8 = 48, so the outer circle's bounding square is (42,22,96,96).
            Rectangle clearCover = new Rectangle(center.X - Convert.ToInt32(60 * Scale1), center.Y - Convert.ToInt32(60 * Scale1), Convert.ToInt32(120 * Scale1), Convert.ToInt32(120 * Scale1));
            // In integer arithmetic, 96/2 = 48, ×5 = 240, /6 = 40, giving (50,30,80,80). This tie
            // circle has radius 40 and shares the centre (90,70).
            Rectangle tieRebar = new Rectangle(center.X - Convert.ToInt32(clearCover.Width / 2 * 5 / 6), center.Y - Convert.ToInt32(clearCover.Height / 2 * 5 / 6), Convert.ToInt32(100 * Scale1), Convert.ToInt32(100 * Scale1));

            gr5.FillEllipse(sandyBrush, clearCover);
            gr5.DrawEllipse(pen, clearCover);

            gr5.DrawEllipse(pen3, tieRebar);

            // This is the angular step between bars: 360/n degrees, converted by Geometry.Pi/180.
            // For example, 8 bars give a 45° step.
            double theta1 = 360.0 / _columnModel.Geometry.LongBarCountCirc * Geometry.Pi / 180;

            double theta0;

            // The start angle is picked per count so the layout is mirror-symmetric about the
            // vertical centre line. Screen y grows downward, so 270° points straight up. For 5, 7,
            // 8, 9, 10 and 11 bars one bar lands there; for 5 bars, 54 + 3·72 = 270. For 4 and 6
            // bars the bars pair off about the vertical (45°/135°, 0°/180°). The values 12.85 and
            // 8.18 are rounded, so those top bars sit only near 270°. Other counts start at 0°.
            if (_columnModel.Geometry.LongBarCountCirc == 4)
            {
                theta0 = 45 * Geometry.Pi / 180;
            }
            else if (_columnModel.Geometry.LongBarCountCirc == 5)
            {
                theta0 = 54 * Geometry.Pi / 180;
            }
            else if (_columnModel.Geometry.LongBarCountCirc == 6)
            {
                theta0 = 0;
            }
            else if (_columnModel.Geometry.LongBarCountCirc == 7)
            {
                theta0 = 12.85 * Geometry.Pi / 180;
            }
            else if (_columnModel.Geometry.LongBarCountCirc == 8)
            {
                theta0 = 0;
            }
            else if (_columnModel.Geometry.LongBarCountCirc == 9)
            {
                theta0 = 30 * Geometry.Pi / 180;
            }
            else if (_columnModel.Geometry.LongBarCountCirc == 10)
            {
                theta0 = 18 * Geometry.Pi / 180;
            }
            else if (_columnModel.Geometry.LongBarCountCirc == 11)
            {
                theta0 = 8.18 * Geometry.Pi / 180;
            }
            else theta0 = 0;

            for (int i = 0; i < _columnModel.Geometry.LongBarCountCirc; i++)
            {
                // (tieRebar.Width − 9)/2 is integer division, 71/2 = 35. Each 7-px dot's corner is
                // offset by −3, so the bar at angle 0 is drawn at (122,67), inside the tie circle
                // of radius 40.
                gr5.FillEllipse(blackBrush, Convert.ToInt32(center.X - 3 + (tieRebar.Width - 9) / 2 * Math.Cos(theta0 + theta1 * i)), Convert.ToInt32(center.Y - 3 + (tieRebar.Width - 9) / 2 * Math.Sin(theta0 + theta1 * i)), 7, 7);
            }

            // This is the diameter dimension, a vertical line at x=17. Extension lines at rows 22
            // and 118 (the outer circle's top and bottom) reach out to x=62, with ticks at both
            // ends.
            gr5.DrawLine(pen, clearCover.Left - 25, clearCover.Bottom + 5, clearCover.Left - 25, clearCover.Top - 5);
            gr5.DrawLine(pen, clearCover.Left - 25 - 5, clearCover.Top, clearCover.Left - 25 + 45, clearCover.Top);
            gr5.DrawLine(pen, clearCover.Left - 25 - 5, clearCover.Bottom, clearCover.Left - 25 + 45, clearCover.Bottom);
            gr5.DrawLine(pen, clearCover.Left - 25 - 4, clearCover.Top + 4, clearCover.Left - 25 + 4, clearCover.Top - 4);
            gr5.DrawLine(pen, clearCover.Left - 25 - 4, clearCover.Bottom + 4, clearCover.Left - 25 + 4, clearCover.Bottom - 4);

            // The cover dimension's second extension line is at clearCover.Top + 8 = 30. That is
            // the tie circle's top row (70 − 40). Its own vertical line is at x=37.
            gr5.DrawLine(pen, clearCover.Left - 25 + 14, clearCover.Top + 8, clearCover.Left - 25 + 45, clearCover.Top + 8);
            gr5.DrawLine(pen, clearCover.Left - 25 + 20, clearCover.Top - 5, clearCover.Left - 25 + 20, clearCover.Top + 8 + 5);
            gr5.DrawLine(pen, clearCover.Left - 25 + 20 - 4, clearCover.Top + 4, clearCover.Left - 25 + 20 + 4, clearCover.Top - 4);
            gr5.DrawLine(pen, clearCover.Left - 25 + 20 - 4, clearCover.Top + 8 + 4, clearCover.Left - 25 + 20 + 4, clearCover.Top + 8 - 4);

            // A ring and a leader to (130,17) mark one bar for the count label. For fewer than 9
            // bars this is the last bar; from 9 bars on it is the second-to-last. For every count
            // from 4 to 11 the marked bar lies between 300° and 342°, in the upper right under the
            // label.
            if (_columnModel.Geometry.LongBarCountCirc < 9)
            {
                // The 12-px ring is placed at (−3,−2) from the dot's corner, so it surrounds the
                // 7-px dot with a margin of 2–3 px.
                gr5.DrawEllipse(pen, Convert.ToInt32(center.X - 3 + (tieRebar.Width - 9) / 2 * Math.Cos(theta0 + theta1 * (_columnModel.Geometry.LongBarCountCirc - 1))) - 3, Convert.ToInt32(center.Y - 3 + (tieRebar.Width - 9) / 2 * Math.Sin(theta0 + theta1 * (_columnModel.Geometry.LongBarCountCirc - 1))) - 2, 12, 12);
                gr5.DrawLine(pen, Convert.ToInt32(center.X - 3 + (tieRebar.Width - 9) / 2 * Math.Cos(theta0 + theta1 * (_columnModel.Geometry.LongBarCountCirc - 1))) + 5, Convert.ToInt32(center.Y - 3 + (tieRebar.Width - 9) / 2 * Math.Sin(theta0 + theta1 * (_columnModel.Geometry.LongBarCountCirc - 1))), 130, 17);
            }
            else
            {
                gr5.DrawEllipse(pen, Convert.ToInt32(center.X - 3 + (tieRebar.Width - 9) / 2 * Math.Cos(theta0 + theta1 * (_columnModel.Geometry.LongBarCountCirc - 2))) - 3, Convert.ToInt32(center.Y - 3 + (tieRebar.Width - 9) / 2 * Math.Sin(theta0 + theta1 * (_columnModel.Geometry.LongBarCountCirc - 2))) - 2, 12, 12);
                gr5.DrawLine(pen, Convert.ToInt32(center.X - 3 + (tieRebar.Width - 9) / 2 * Math.Cos(theta0 + theta1 * (_columnModel.Geometry.LongBarCountCirc - 2))) + 5, Convert.ToInt32(center.Y - 3 + (tieRebar.Width - 9) / 2 * Math.Sin(theta0 + theta1 * (_columnModel.Geometry.LongBarCountCirc - 2))), 130, 17);
            }

            // This leader serves the tie label. The point at 55° on radius 35 is (107,96); after
            // the (+15,−5) shift it starts at (122,91), about 38 px from the centre, near the tie
            // circle. It ends at (140,115), just above the label at (140,120).
            gr5.DrawLine(pen, Convert.ToInt32(center.X - 3 + (tieRebar.Width - 9) / 2 * Math.Cos(55 * Geometry.Pi / 180)) + 15, Convert.ToInt32(center.Y - 3 + (tieRebar.Width - 9) / 2 * Math.Sin(55 * Geometry.Pi / 180)) - 5, 140, 115);

            // With no translation, a text point (x,y) maps to page (y,−x), so the negative x
            // arguments below give positive page rows. The diameter label at (−70,2) is centred on
            // page (2,70), the section's centre row.
            gr5.RotateTransform(-90);

            gr5.DrawString(_columnModel.Geometry.Diameter.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, clearCover.Left - 112, clearCover.Top - 20, centerFormat);
            // Far alignment ends the cover text at rotated x=−38, i.e. page row 38. From there it
            // extends downward on the page, starting near column 27 beside the cover dimension.
            gr5.DrawString(_columnModel.Geometry.ClearCoverCirc.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, clearCover.Left - 80, clearCover.Top + 5, rightFormat);

            gr5.ResetTransform();


            // The count-and-size label is centred at x=130, where the bar leader ends. The
            // transverse label is centred at (140,120), under the tie leader.
            gr5.DrawString(_columnModel.Geometry.LongBarCountCirc.ToString() + "-" + _columnModel.Geometry.LongBarSizeCirc, drawFont, System.Drawing.Brushes.Black, 130, 0, centerFormat);
            gr5.DrawString(_columnModel.Geometry.TransvBarSizeCirc + " " + _columnModel.Geometry.TransvType, drawFont, System.Drawing.Brushes.Black, 140, 120, centerFormat);


            gr5.Dispose();

            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();

            return grap5;
        }

        /// <summary>
        /// This method draws a rectangular section into a 170×160 bitmap. The caller's StringFormat
        /// sf is used only for the θ label; every other string uses the centred format built here
        /// or the default format.
        /// </summary>
        public Image Graph5a(ColumnModel _columnModel, int currentDPI, StringFormat sf)
        {
            Image grap = new Bitmap(170, 160, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics gr = Graphics.FromImage(grap);
            gr.Clear(Color.White);
            Pen pen = new Pen(Color.Black, 1);
            Pen pen2 = new Pen(Color.Black, 2);
            Pen pen3 = new Pen(Color.Black, 3);
            Pen bluePen = new Pen(Color.Blue, 3);
            Pen dashPen = new Pen(Color.Black, 1);
            dashPen.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;

            Font drawFont = new Font("Microsoft Sans Serif", (float)(11 * 72d / currentDPI));
            SolidBrush lightBlueBrush = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreenBrush = new SolidBrush(Color.LightGreen);
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush redBrush = new SolidBrush(Color.Red);

            SolidBrush sandyBrush = new SolidBrush(Color.SandyBrown);
            SolidBrush blackBrush = new SolidBrush(Color.Black);





            // The larger dimension is scaled to 90 px. For example, TotalHeight 24 and Width 18
            // give min(3.75, 5) = 3.75 px per unit. The width then becomes 67.5, which
            // Convert.ToInt32 rounds to even, 68.
            double ZoomFactor = Math.Min(90 / _columnModel.Geometry.TotalHeight, 90 / _columnModel.Geometry.Width);

            // A top of 160 − h − 40 keeps the bottom edge at y=120 for any size. That leaves 40 px
            // below for the width dimension and its label.
            Rectangle grossSectionRect = new Rectangle(40, 160 - Convert.ToInt32(_columnModel.Geometry.TotalHeight * ZoomFactor) - 40, Convert.ToInt32(_columnModel.Geometry.Width * ZoomFactor), Convert.ToInt32(_columnModel.Geometry.TotalHeight * ZoomFactor));
            // The rectangle is inset on each side by OutputVariables.ClearCover times the zoom.
            // The cover value printed later comes from Geometry.ClearCoverRect instead.
            Rectangle clearCover = new Rectangle(Convert.ToInt32(grossSectionRect.Left + (_columnModel.OutputVariables.ClearCover) * ZoomFactor), Convert.ToInt32(grossSectionRect.Top + (_columnModel.OutputVariables.ClearCover) * ZoomFactor), Convert.ToInt32(grossSectionRect.Width - 2 * _columnModel.OutputVariables.ClearCover * ZoomFactor), Convert.ToInt32(grossSectionRect.Height - 2 * _columnModel.OutputVariables.ClearCover * ZoomFactor));
            Rectangle topbarw = new Rectangle(clearCover.Left - 2, clearCover.Top - 2, 12, 12);
            // These 12-px rings circle the top-left corner dot and the first right-face dot. The
            // right-face ring uses the same (Height−7)/(LongBarCountRight+1) integer spacing as
            // the loop at i=1. With LongBarCountRight 0 it lands at Bottom−9, on the bottom-right
            // corner dot.
            Rectangle rightbarw = new Rectangle((clearCover.Right - 10), (clearCover.Top + (clearCover.Height - 7) / (_columnModel.Geometry.LongBarCountRight + 1) - 2), 12, 12);
            // This is the bounding box for the θ arc. It is vertically centred on mid-height, as
            // tall as the larger side, and spans from 5 px left of the section to 35 px past its
            // right edge.
            Rectangle angle = new Rectangle(grossSectionRect.Left - 5, grossSectionRect.Top + grossSectionRect.Height / 2 - Math.Max(grossSectionRect.Width / 2, grossSectionRect.Height / 2), grossSectionRect.Width + 35, Math.Max(grossSectionRect.Width, grossSectionRect.Height));

            gr.FillRectangle(sandyBrush, grossSectionRect);
            gr.DrawRectangle(pen, grossSectionRect);

            Rebar.Rebar.DrawRoundedRectangle(gr, clearCover, 9, pen3);

            // The corner dots sit 1 px inside clearCover. The right and bottom ones use −8 so the
            // 7-px dot also ends 1 px inside.
            gr.FillEllipse(blackBrush, clearCover.Left + 1, clearCover.Top + 1, 7, 7);
            gr.FillEllipse(blackBrush, (clearCover.Right - 8), clearCover.Top + 1, 7, 7);
            gr.FillEllipse(blackBrush, clearCover.Left + 1, (clearCover.Bottom - 8), 7, 7);
            gr.FillEllipse(blackBrush, (clearCover.Right - 8), (clearCover.Bottom - 8), 7, 7);

            // LongBarCountTop counts a face's bars including both corners. i runs 1..n−2 with
            // spacing (Width−7)/(n−1), so n=4 adds dots at one and two thirds. An n of 2 or less
            // adds none.
            for (int i = 1; i < _columnModel.Geometry.LongBarCountTop - 1; i++)
            {
                gr.FillEllipse(blackBrush, clearCover.Left + (clearCover.Width - 7) * i / (_columnModel.Geometry.LongBarCountTop - 1), clearCover.Top + 1, 7, 7);
                gr.FillEllipse(blackBrush, clearCover.Left + (clearCover.Width - 7) * i / (_columnModel.Geometry.LongBarCountTop - 1), (clearCover.Bottom - 8), 7, 7);
            }
            // LongBarCountRight counts only the bars between the corners. i runs 1..n with spacing
            // (Height−7)/(n+1), so n=2 also gives thirds. The labels print both counts unchanged,
            // so "T&B" includes the corners and "L&R" does not.
            for (int i = 1; i < _columnModel.Geometry.LongBarCountRight + 1; i++)
            {
                gr.FillEllipse(blackBrush, clearCover.Left + 1, clearCover.Top + (clearCover.Height - 7) * i / (_columnModel.Geometry.LongBarCountRight + 1), 7, 7);
                gr.FillEllipse(blackBrush, clearCover.Right - 8, clearCover.Top + (clearCover.Height - 7) * i / (_columnModel.Geometry.LongBarCountRight + 1), 7, 7);
            }

            // The height dimension is at x = Left − 26, with extension lines running to 5 px short
            // of the section.
            gr.DrawLine(pen, grossSectionRect.Left - 26, grossSectionRect.Bottom + 5, grossSectionRect.Left - 26, grossSectionRect.Top - 5);
            gr.DrawLine(pen, grossSectionRect.Left - 26 - 5, grossSectionRect.Top, grossSectionRect.Left - 5, grossSectionRect.Top);
            gr.DrawLine(pen, grossSectionRect.Left - 26 - 5, grossSectionRect.Bottom, grossSectionRect.Left - 5, grossSectionRect.Bottom);
            gr.DrawLine(pen, grossSectionRect.Left - 26 - 4, grossSectionRect.Top + 4, grossSectionRect.Left - 26 + 4, grossSectionRect.Top - 4);
            gr.DrawLine(pen, grossSectionRect.Left - 26 - 4, grossSectionRect.Bottom + 4, grossSectionRect.Left - 26 + 4, grossSectionRect.Bottom - 4);

            // The cover dimension is at x = clearCover.Left − 20. It runs between the section's
            // bottom edge and the clear-cover bottom edge.
            gr.DrawLine(pen, clearCover.Left - 25, clearCover.Bottom, clearCover.Left - 5, clearCover.Bottom);
            gr.DrawLine(pen, clearCover.Left - 20, grossSectionRect.Bottom + 5, clearCover.Left - 20, clearCover.Bottom - 5);
            gr.DrawLine(pen, clearCover.Left - 20 - 4, grossSectionRect.Bottom + 4, clearCover.Left - 20 + 4, grossSectionRect.Bottom - 4);
            gr.DrawLine(pen, clearCover.Left - 20 - 4, clearCover.Bottom + 4, clearCover.Left - 20 + 4, clearCover.Bottom - 4);

            // The width dimension runs 25 px below the section, at y=145.
            gr.DrawLine(pen, grossSectionRect.Left - 5, grossSectionRect.Bottom + 25, grossSectionRect.Right + 5, grossSectionRect.Bottom + 25);
            gr.DrawLine(pen, grossSectionRect.Left, grossSectionRect.Bottom + 5, grossSectionRect.Left, grossSectionRect.Bottom + 25 + 5);
            gr.DrawLine(pen, grossSectionRect.Right, grossSectionRect.Bottom + 5, grossSectionRect.Right, grossSectionRect.Bottom + 25 + 5);
            gr.DrawLine(pen, grossSectionRect.Left - 4, grossSectionRect.Bottom + 25 + 4, grossSectionRect.Left + 4, grossSectionRect.Bottom + 25 - 4);
            gr.DrawLine(pen, grossSectionRect.Right - 4, grossSectionRect.Bottom + 25 + 4, grossSectionRect.Right + 4, grossSectionRect.Bottom + 25 - 4);

            gr.DrawEllipse(pen, rightbarw);
            gr.DrawEllipse(pen, topbarw);

            gr.DrawLine(pen, rightbarw.Right, rightbarw.Top + 2, grossSectionRect.Right + 3, rightbarw.Top - 1);
            gr.DrawLine(pen, topbarw.Right - 2, topbarw.Top, topbarw.Right + 10, topbarw.Top - 15);

            // Two dashed lines pass through mid-height. The second one's end offsets are each
            // end's horizontal distance from the section centre times sin 15°. It therefore
            // crosses near the centre at a slope of about 0.26.
            gr.DrawLine(dashPen, grossSectionRect.Left - 5, grossSectionRect.Top + grossSectionRect.Height / 2, grossSectionRect.Right + 45, grossSectionRect.Top + grossSectionRect.Height / 2);
            gr.DrawLine(dashPen, grossSectionRect.Left - 5, Convert.ToInt32(grossSectionRect.Top + grossSectionRect.Height / 2 - (grossSectionRect.Width / 2 + 5) * Math.Sin(15 * Math.PI / 180)), grossSectionRect.Right + 45, Convert.ToInt32(grossSectionRect.Top + grossSectionRect.Height / 2 + (grossSectionRect.Width / 2 + 45) * Math.Sin(15 * Math.PI / 180)));

            // In GDI+, angles run clockwise from the positive x-axis. The arc runs from −5° to
            // +20°, spanning both dashed lines near their right ends.
            gr.DrawArc(pen, angle, -5, 25);

            gr.DrawString("θ", drawFont, System.Drawing.Brushes.Black, grossSectionRect.Right + 32, grossSectionRect.Top + grossSectionRect.Height / 2 + 3, sf);

            // Translating to (Left − 40, mid-height) and then rotating makes the centred height
            // text read upward, centred on the section's mid-height.
            gr.TranslateTransform(grossSectionRect.Left - 40, grossSectionRect.Top + grossSectionRect.Height / 2);
            gr.RotateTransform(-90);

            gr.DrawString(_columnModel.Geometry.TotalHeight.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 0, 0, centerFormat);

            gr.ResetTransform();

            // The cover text starts at clearCover.Bottom − 7 and reads upward with default
            // alignment, beside the cover dimension.
            gr.TranslateTransform(grossSectionRect.Left - 18, clearCover.Bottom - 7);
            gr.RotateTransform(-90);

            gr.DrawString(_columnModel.Geometry.ClearCoverRect.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, 0, 0);

            gr.ResetTransform();

            gr.DrawString(_columnModel.Geometry.Width.ToString("F1") + " " + _columnModel.UnitsVariables.Inches, drawFont, System.Drawing.Brushes.Black, grossSectionRect.Left + grossSectionRect.Width / 2, grossSectionRect.Bottom + 11, centerFormat);

            // The top/bottom label sits to the right of the top-left ring's leader. The right-face
            // count and "L&R" are stacked above the right ring.
            gr.DrawString(_columnModel.Geometry.LongBarCountTop.ToString("F0") + "-" + _columnModel.Geometry.LongBarSizeRect + " T&B", drawFont, System.Drawing.Brushes.Black, topbarw.Right + 15, grossSectionRect.Top - 18);
            gr.DrawString(_columnModel.Geometry.LongBarCountRight.ToString("F0") + "-" + _columnModel.Geometry.LongBarSizeRect, drawFont, System.Drawing.Brushes.Black, grossSectionRect.Right + 5, rightbarw.Top - 25);
            gr.DrawString("L&R", drawFont, System.Drawing.Brushes.Black, grossSectionRect.Right + 8, rightbarw.Top - 12);

            gr.Dispose();
            pen.Dispose();
            pen2.Dispose();
            pen3.Dispose();
            bluePen.Dispose();
            drawFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            redBrush.Dispose();

            return grap;
        }//Graph ()




    } // Class GraphServices

} // Namespace
