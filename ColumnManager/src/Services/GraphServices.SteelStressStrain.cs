/*
 * Draws a small raster chart of the steel stress-strain law for the column model's reinforcement.
 * Graph2 fixes a pixel origin and two scale factors, then draws the axes. It branches on
 * Materials.SteelDistribution: the value 1 gives an elastic-perfectly-plastic curve that tops out
 * at Fy, and any other value gives an elastic, plateau and strain-hardening curve that tops out at
 * 1.25 Fy. Both branches draw gray gridlines, black ticks, the red curve and labels computed from
 * Fy and OutputVariables.Es. Arrowheads are then stamped on both axes, and the bitmap is returned
 * to the caller, who owns it.
 */
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Drawing2D;
using Rebar;
using Stresses;

using ColumnManager.Models;

namespace ColumnManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// Builds the chart from Materials.Fy, OutputVariables.Es, Materials.SteelDistribution and
        /// UnitsVariables.Ksi; currentDPI affects only the font sizes, not the 340 by 180 pixel
        /// layout.
        /// </summary>
        public Image Graph2(ColumnModel _columnModel, int currentDPI)
        {
            // Pixel origin of the plot. GDI+ y grows downward, so every stress height is
            // subtracted from StartY.
            int StartX = 40;
            int StartY = 160;
            // Pixels per chart unit: 1.2 vertically and 2.5 horizontally. In both branches 100
            // units is full-scale stress and strain 0.10, so full scale sits 120 px up (y = 40)
            // and 250 px across (x = 290).
            double VerticalGridSpace = 1.2;
            double HorizontalGridSpace = 2.5;
            // The size fits the axes: the x axis ends at 40 + 288 = 328 px and the y axis tops out
            // at 160 - 144 = 16 px, leaving room for the arrowheads and labels.
            Image bitmap = new Bitmap(340, 180, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(bitmap);

            g.Clear(Color.WhiteSmoke);
            Pen Penline = new Pen(Color.Black, 1);
            Pen Penline2 = new Pen(Color.Black, 2);
            Pen Penline3 = new Pen(Color.Black, 3);
            Pen Penline4 = new Pen(Color.Blue, 3);
            Pen PenlineGray = new Pen(Color.LightGray, 1);
            Pen PenlineRed = new Pen(Color.Red, 2);
            // The point size is divided by the DPI, so at 96 DPI this is 8.25 pt; a higher DPI
            // gives a smaller point size.
            Font drawFont = new Font("Microsoft Sans Serif", (float)(792 / Convert.ToDouble(currentDPI)));
            // 960 / currentDPI is integer division, giving 10 at 96 DPI and 8 at 120 DPI; a
            // currentDPI of 0 throws DivideByZeroException here.
            Font drawFont1 = new Font("Arial", Convert.ToInt32(960 / currentDPI), FontStyle.Bold);
            SolidBrush drawBrush = new SolidBrush(Color.Black);

            // Right alignment makes the stress labels end at StartX - 5, just left of the y axis.
            StringFormat drawFormatright = new StringFormat();
            drawFormatright.Alignment = StringAlignment.Far;

            // Center alignment puts strain labels directly under their tick marks.
            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;


            // Drawing Y Axis
            g.DrawLine(Penline, StartX, StartY + 10, StartX, StartY - Convert.ToInt32(120 * VerticalGridSpace));

            // Drawing X Axis
            g.DrawLine(Penline, StartX - 5, StartY, StartX + Convert.ToInt32(115 * HorizontalGridSpace), StartY);

            // A value of 1 selects the bilinear law; every other value, including 0 or unexpected
            // codes, falls to the hardening law below.
            if (_columnModel.Materials.SteelDistribution == 1)
            {
                // Gridlines every 20 vertical units (24 px). Here 100 units equals Fy, so each
                // line is another 0.2 Fy.
                g.DrawLine(PenlineGray, StartX, StartY - Convert.ToInt32(20 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(20 * VerticalGridSpace));
                g.DrawLine(PenlineGray, StartX, StartY - Convert.ToInt32(40 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(40 * VerticalGridSpace));
                g.DrawLine(PenlineGray, StartX, StartY - Convert.ToInt32(60 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(60 * VerticalGridSpace));
                g.DrawLine(PenlineGray, StartX, StartY - Convert.ToInt32(80 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(80 * VerticalGridSpace));
                g.DrawLine(PenlineGray, StartX, StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace));
                // Strain maps to pixels as strain / 0.1 * 100 * 2.5, that is strain * 2500. For
                // example, Fy = 60 and Es = 29000 give a yield strain of 0.00207, which maps to
                // 5.17 and rounds to 5 px. Convert.ToInt32 rounds to nearest, with ties to even,
                // and throws OverflowException if Es is 0 and the quotient is infinite.
                g.DrawLine(PenlineGray, StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY);
                g.DrawLine(PenlineGray, StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY);

                // Tick marks extend 3 px on each side of the axis at each gridline.
                g.DrawLine(Penline, StartX - 3, StartY - Convert.ToInt32(20 * VerticalGridSpace), StartX + 3, StartY - Convert.ToInt32(20 * VerticalGridSpace));
                g.DrawLine(Penline, StartX - 3, StartY - Convert.ToInt32(40 * VerticalGridSpace), StartX + 3, StartY - Convert.ToInt32(40 * VerticalGridSpace));
                g.DrawLine(Penline, StartX - 3, StartY - Convert.ToInt32(60 * VerticalGridSpace), StartX + 3, StartY - Convert.ToInt32(60 * VerticalGridSpace));
                g.DrawLine(Penline, StartX - 3, StartY - Convert.ToInt32(80 * VerticalGridSpace), StartX + 3, StartY - Convert.ToInt32(80 * VerticalGridSpace));
                g.DrawLine(Penline, StartX - 3, StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + 3, StartY - Convert.ToInt32(100 * VerticalGridSpace));
                g.DrawLine(Penline, StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY - 3, StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY + 3);
                g.DrawLine(Penline, StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - 3, StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY + 3);

                Stresses.Stresses stresses = new Stresses.Stresses();
                // Red curve: a straight elastic rise from the origin to (fy/Es, Fy), then a flat
                // yield line out to strain 0.10.
                g.DrawLine(PenlineRed, StartX, StartY, StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace));
                g.DrawLine(PenlineRed, StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace));

                // The stress caption sits above the axis top at y = 160 - 158 = 2; the unit text
                // comes from the model.
                g.DrawString("Stress (" + _columnModel.UnitsVariables.Ksi + ")", drawFont, Brushes.Black, StartX - 15, StartY - Convert.ToInt32(132 * VerticalGridSpace));
                g.DrawString("Strain", drawFont, Brushes.Black, StartX + Convert.ToInt32(116 * HorizontalGridSpace), StartY - 18, drawFormatright);
                // The yield strain prints with three decimals, so 0.00207 shows as 0.002. It
                // starts at x = 42 because 2.5 rounds to 2.
                g.DrawString("fy/Es=" + (_columnModel.Materials.Fy / _columnModel.OutputVariables.Es).ToString("F3"), drawFont, Brushes.Black, StartX + Convert.ToInt32(1 * HorizontalGridSpace), StartY + 5);
                g.DrawString("0.10", drawFont, Brushes.Black, StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY + 5, drawFormatCenter);
                // Values 0.2 Fy through Fy match the gridlines, and the -5 lifts each label so it
                // sits roughly centered on its line.
                g.DrawString((0.2 * _columnModel.Materials.Fy).ToString("F0"), drawFont, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(20 * VerticalGridSpace) - 5, drawFormatright);
                g.DrawString((0.4 * _columnModel.Materials.Fy).ToString("F0"), drawFont, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(40 * VerticalGridSpace) - 5, drawFormatright);
                g.DrawString((0.6 * _columnModel.Materials.Fy).ToString("F0"), drawFont, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(60 * VerticalGridSpace) - 5, drawFormatright);
                g.DrawString((0.8 * _columnModel.Materials.Fy).ToString("F0"), drawFont, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(80 * VerticalGridSpace) - 5, drawFormatright);
                g.DrawString((_columnModel.Materials.Fy).ToString("F0"), drawFont, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(100 * VerticalGridSpace) - 5, drawFormatright);
                g.DrawString("fy", drawFont, Brushes.Black, StartX + 15, StartY - Convert.ToInt32(100 * VerticalGridSpace) - 14);
            }

            else {
                // In this law 100 vertical units equals 1.25 Fy, so each 20-unit gridline is 0.25
                // Fy and Fy itself falls at 80 units (96 px).
                g.DrawLine(PenlineGray, StartX, StartY - Convert.ToInt32(20 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(20 * VerticalGridSpace));
                g.DrawLine(PenlineGray, StartX, StartY - Convert.ToInt32(40 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(40 * VerticalGridSpace));
                g.DrawLine(PenlineGray, StartX, StartY - Convert.ToInt32(60 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(60 * VerticalGridSpace));
                g.DrawLine(PenlineGray, StartX, StartY - Convert.ToInt32(80 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(80 * VerticalGridSpace));
                g.DrawLine(PenlineGray, StartX, StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace));
                g.DrawLine(PenlineGray, StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY);
                // Extra strain gridlines at 0.01, 0.07 and 0.10 land 25, 175 and 250 px right of
                // the origin.
                g.DrawLine(PenlineGray, StartX + Convert.ToInt32(10 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + Convert.ToInt32(10 * HorizontalGridSpace), StartY);
                g.DrawLine(PenlineGray, StartX + Convert.ToInt32(70 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + Convert.ToInt32(70 * HorizontalGridSpace), StartY);
                g.DrawLine(PenlineGray, StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY);

                g.DrawLine(Penline, StartX - 3, StartY - Convert.ToInt32(20 * VerticalGridSpace), StartX + 3, StartY - Convert.ToInt32(20 * VerticalGridSpace));
                g.DrawLine(Penline, StartX - 3, StartY - Convert.ToInt32(40 * VerticalGridSpace), StartX + 3, StartY - Convert.ToInt32(40 * VerticalGridSpace));
                g.DrawLine(Penline, StartX - 3, StartY - Convert.ToInt32(60 * VerticalGridSpace), StartX + 3, StartY - Convert.ToInt32(60 * VerticalGridSpace));
                g.DrawLine(Penline, StartX - 3, StartY - Convert.ToInt32(80 * VerticalGridSpace), StartX + 3, StartY - Convert.ToInt32(80 * VerticalGridSpace));
                g.DrawLine(Penline, StartX - 3, StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + 3, StartY - Convert.ToInt32(100 * VerticalGridSpace));
                g.DrawLine(Penline, StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY - 3, StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY + 3);
                g.DrawLine(Penline, StartX + Convert.ToInt32(10 * HorizontalGridSpace), StartY - 3, StartX + Convert.ToInt32(10 * HorizontalGridSpace), StartY + 3);
                g.DrawLine(Penline, StartX + Convert.ToInt32(70 * HorizontalGridSpace), StartY - 3, StartX + Convert.ToInt32(70 * HorizontalGridSpace), StartY + 3);
                g.DrawLine(Penline, StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - 3, StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY + 3);

                Stresses.Stresses stresses = new Stresses.Stresses();
                // Fy / (1.25 * Fy) * 100 is always 80 for nonzero Fy. Fy = 0 gives NaN, and
                // Convert.ToInt32 throws OverflowException.
                g.DrawLine(PenlineRed, StartX, StartY, StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY - Convert.ToInt32(_columnModel.Materials.Fy / (1.25 * _columnModel.Materials.Fy) * 100 * VerticalGridSpace));
                // Yield plateau at Fy from the yield strain out to strain 0.01.
                g.DrawLine(PenlineRed, StartX + Convert.ToInt32(_columnModel.Materials.Fy / _columnModel.OutputVariables.Es / 0.1 * 100 * HorizontalGridSpace), StartY - Convert.ToInt32(_columnModel.Materials.Fy / (1.25 * _columnModel.Materials.Fy) * 100 * VerticalGridSpace), StartX + Convert.ToInt32(10 * HorizontalGridSpace), StartY - Convert.ToInt32(_columnModel.Materials.Fy / (1.25 * _columnModel.Materials.Fy) * 100 * VerticalGridSpace));
                // Straight strain-hardening segment from (0.01, Fy) up to (0.07, 1.25 Fy).
                g.DrawLine(PenlineRed, StartX + Convert.ToInt32(10 * HorizontalGridSpace), StartY - Convert.ToInt32(_columnModel.Materials.Fy / (1.25 * _columnModel.Materials.Fy) * 100 * VerticalGridSpace), StartX + Convert.ToInt32(70 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace));
                // The curve holds 1.25 Fy from strain 0.07 to 0.10.
                g.DrawLine(PenlineRed, StartX + Convert.ToInt32(70 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace), StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY - Convert.ToInt32(100 * VerticalGridSpace));

                g.DrawString("Stress (" + _columnModel.UnitsVariables.Ksi + ")", drawFont, Brushes.Black, StartX - 15, StartY - Convert.ToInt32(132 * VerticalGridSpace));
                g.DrawString("Strain", drawFont, Brushes.Black, StartX + Convert.ToInt32(116 * HorizontalGridSpace), StartY - 18, drawFormatright);

                // This label is left-aligned, starting at its tick, while the 0.07 and 0.10 labels
                // are centered on theirs.
                g.DrawString("0.01", drawFont, Brushes.Black, StartX + Convert.ToInt32(10 * HorizontalGridSpace), StartY + 5);
                g.DrawString("0.07", drawFont, Brushes.Black, StartX + Convert.ToInt32(70 * HorizontalGridSpace), StartY + 5, drawFormatCenter);
                g.DrawString("0.10", drawFont, Brushes.Black, StartX + Convert.ToInt32(100 * HorizontalGridSpace), StartY + 5, drawFormatCenter);

                // Labels step by 0.25 Fy so the top gridline reads 1.25 Fy. The "F0" format rounds
                // to whole numbers, so Fy = 60 gives 15, 30, 45, 60 and 75.
                g.DrawString((0.25 * _columnModel.Materials.Fy).ToString("F0"), drawFont, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(20 * VerticalGridSpace) - 5, drawFormatright);
                g.DrawString((0.50 * _columnModel.Materials.Fy).ToString("F0"), drawFont, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(40 * VerticalGridSpace) - 5, drawFormatright);
                g.DrawString((0.75 * _columnModel.Materials.Fy).ToString("F0"), drawFont, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(60 * VerticalGridSpace) - 5, drawFormatright);
                g.DrawString((1 * _columnModel.Materials.Fy).ToString("F0"), drawFont, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(80 * VerticalGridSpace) - 5, drawFormatright);
                g.DrawString((1.25 * _columnModel.Materials.Fy).ToString("F0"), drawFont, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(100 * VerticalGridSpace) - 5, drawFormatright);

                // Names the Fy and 1.25 Fy levels 14 px above their gridlines, just right of the
                // axis.
                g.DrawString("fy", drawFont, Brushes.Black, StartX + 15, StartY - Convert.ToInt32(80 * VerticalGridSpace) - 14);
                g.DrawString("1.25 fy", drawFont, Brushes.Black, StartX + 15, StartY - Convert.ToInt32(100 * VerticalGridSpace) - 14);
            }

            // Drawing Vertical Arrow
            GraphicsPath Arrow = new GraphicsPath(
            new Point[]
            {
                new Point(0,0),
                new Point(-4,10),
                new Point(4,10),
                new Point(0,0)
            },
            new byte[]
            {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line
            });
            // The arrow path has its tip at (0,0) and its base 10 px below, so translating to the
            // y axis's top end (y = 16) puts the tip exactly there.
            g.TranslateTransform(StartX, StartY - Convert.ToInt32(120 * VerticalGridSpace));
            g.FillPath(drawBrush, Arrow);
            // Resetting is required; otherwise the translation would also shift the horizontal
            // arrow.
            g.ResetTransform();


            // Drawing Horizontal Arrow
            g.TranslateTransform(StartX + Convert.ToInt32(115 * HorizontalGridSpace), StartY);
            // Translate is called first, but by default each call is prepended, so the 90 degree
            // clockwise turn is applied first in local coordinates. It swings the base from (0,10)
            // to (-10,0), making the tip point right at the x axis end.
            g.RotateTransform(90.0F);
            g.FillPath(drawBrush, Arrow);
            g.ResetTransform();

            // Disposing the Graphics finishes the drawing on the bitmap; the Image itself is not
            // disposed because it is returned.
            g.Dispose();
            Penline.Dispose();
            Penline2.Dispose();
            Penline3.Dispose();
            Penline4.Dispose();
            drawFont.Dispose();
            drawBrush.Dispose();

            // The caller receives a 24-bit bitmap and is responsible for disposing it.
            return bitmap;
        }

    }
}
