using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Windows.Forms;
using BeamManager.Models;

namespace BeamManager.Services
{
    public partial class GraphServices
    {
        /// <summary>
        /// This draws the shear diagram for the selected combination and segment onto a fixed 690 x
        /// 185 px bitmap, with a 620 x 120 px plot body at (40, 20).
        /// </summary>
        public System.Drawing.Image Graph12(BeamModel _beamModel, int currentDPI)
        {
            // x range
            double xRange = 620 / Math.Max(_beamModel.Geometry.SpanLength[_beamModel.OutputVariables.SegmentInDiagramsIndex], 0.001);

            // positive max of all v diagram
            double vDiaPosMax = 1;
            // shear strength max
            double vsPosMax = 1;
            // ps max
            double psMax = 1;

            // negative max of all v diagram
            double vDiaNegMax = 1;
            // shear strength max
            double vsNegMax = 1;
            // ps max
            double psMin = 1;


            // Index 0 draws every span and cantilever side by side. Any other index draws that one
            // segment alone.
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                vDiaPosMax = _beamModel.OutputVariables.Vu_MaxPosAllSpans[_beamModel.OutputVariables.CombInDiagramsIndex];
                // The negative peak is stored as a magnitude, so both halves of the scale add as
                // positive heights.
                vDiaNegMax = Math.Abs(_beamModel.OutputVariables.Vu_MaxNegAllSpans[_beamModel.OutputVariables.CombInDiagramsIndex]);
            }
            else
            {
                // These arrays are indexed by [combination, segment].
                vDiaPosMax = _beamModel.OutputVariables.Vu_MaxPos[_beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex];
                vDiaNegMax = Math.Abs(_beamModel.OutputVariables.Vu_MaxNeg[_beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex]);
            }

            // y range
            double yRange;

            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                // find the vs Pos max
                for (int Seg = 1; Seg < 8; Seg++)
                {
                    double psShear;

                    // Only this exact string picks the 0.65/0.85 form. Any other value uses PhiV
                    // times the largest Vn.
                    if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                    {
                        // For this code, the resistance is 0.65 * Vc + 0.85 * Vs, taken at the
                        // left, centre and right, and the largest of the three is kept. For
                        // example, Vc = 100 and Vs = 50 give 65 + 42.5 = 107.5. The 0.001 floor
                        // keeps the value positive.
                        psShear = Math.Max(Math.Max(Math.Max(0.65 * _beamModel.OutputVariables.Vc_Left[Seg] + 0.85 * _beamModel.OutputVariables.Vs_Left[Seg],
                         0.65 * _beamModel.OutputVariables.Vc_Center[Seg] + 0.85 * _beamModel.OutputVariables.Vs_Center[Seg]),
                        0.65 * _beamModel.OutputVariables.Vc_Right[Seg] + 0.85 * _beamModel.OutputVariables.Vs_Right[Seg]), 0.001);
                    }
                    else
                    {
                        psShear = _beamModel.OutputVariables.PhiV * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Vn_Left[Seg], _beamModel.OutputVariables.Vn_Center[Seg]),
                      _beamModel.OutputVariables.Vn_Right[Seg]), 0.001);
                    }


                    // Only segments that exist count. Spans 1 to NumberOfSupports - 1 count, plus
                    // 6 for the left cantilever and 7 for the right one. With 3 supports and no
                    // cantilevers, only spans 1 and 2 count.
                    if (Seg < _beamModel.Geometry.NumberOfSupports || (_beamModel.Geometry.LeftCantExists == "y" && Seg == 6) || (_beamModel.Geometry.RightCantExists == "y" && Seg == 7))
                    {
                        // psMax starts at 1, so strengths below 1 never set the scale.
                        if (psMax < psShear)
                        {
                            psMax = psShear;
                        }
                    }
                }
                // The strength band uses the same height above and below the axis, so the negative
                // extent uses the same value.
                psMin = psMax;
            }
            else
            {
                if (_beamModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
                {
                    psMax = Math.Max(Math.Max(Math.Max(0.65 * _beamModel.OutputVariables.Vc_Left[_beamModel.OutputVariables.SegmentInDiagramsIndex] + 0.85 * _beamModel.OutputVariables.Vs_Left[_beamModel.OutputVariables.SegmentInDiagramsIndex],
                    0.65 * _beamModel.OutputVariables.Vc_Center[_beamModel.OutputVariables.SegmentInDiagramsIndex] + 0.85 * _beamModel.OutputVariables.Vs_Center[_beamModel.OutputVariables.SegmentInDiagramsIndex]),
                    0.65 * _beamModel.OutputVariables.Vc_Right[_beamModel.OutputVariables.SegmentInDiagramsIndex] + 0.85 * _beamModel.OutputVariables.Vs_Right[_beamModel.OutputVariables.SegmentInDiagramsIndex]), 0.001);
                }
                else
                {
                    psMax = _beamModel.OutputVariables.PhiV * Math.Max(Math.Max(Math.Max(_beamModel.OutputVariables.Vn_Left[_beamModel.OutputVariables.SegmentInDiagramsIndex],
              _beamModel.OutputVariables.Vn_Center[_beamModel.OutputVariables.SegmentInDiagramsIndex]), _beamModel.OutputVariables.Vn_Right[_beamModel.OutputVariables.SegmentInDiagramsIndex]), 0.001);
                }
                psMin = psMax;
            }


            // Only "n" leaves the strength out of the scale. The drawing below tests for "y"
            // instead.
            if (_beamModel.GraphVariables.ShowShearStrength == "n")
            {
                vsPosMax = vDiaPosMax;
                vsNegMax = vDiaNegMax;
            }
            else
            {
                // When the bands are shown, each half of the scale grows to fit the larger of the
                // diagram peak and the strength.
                vsPosMax = Math.Max(vDiaPosMax, psMax);
                vsNegMax = Math.Max(vDiaNegMax, psMin);
            }

            // The factor is pixels per force unit over the 120 px body height. The x-axis then
            // sits vsPosMax * yRange below the top. For example, 40 and 20 give 120 / 60 = 2 px
            // per unit, with the axis at 20 + 80 = 100.
            yRange = 120 / Math.Max(vsPosMax + vsNegMax, 0.001);

            // image range
            Bitmap objBitmap = new Bitmap(690, 185, PixelFormat.Format24bppRgb);
            // image range (690px x 185px) at 100% display scale
            // image range = objBitmap.width(690px) x objBitmap.height(185px)
            Graphics objGraphics;

            //assign image file to graph
            objGraphics = Graphics.FromImage(objBitmap);

            //set background colour
            objGraphics.Clear(Color.White);

            // This pen draws in black, 1 px wide.
            Pen thinPen = new Pen(Color.Black, 1);
            Pen blackPen = new Pen(Color.Black, 2);
            Pen thickPen = new Pen(Color.Black, 3);
            Pen thickBluePen = new Pen(Color.Blue, 3);
            Pen lightGrayPen = new Pen(Color.LightGray, 1);
            Pen darkGrayPen = new Pen(Color.Gray, 1);

            // These are integer divisions that truncate. At 96 DPI the sizes are 7 pt and 9 pt. At
            // 120 DPI they are 5 pt (from 5.6) and 7 pt. A currentDPI of 0 throws.
            Font axisFont = new Font("Microsoft Sans Serif", 672 / currentDPI);
            Font titleFont = new Font("Arial", 864 / currentDPI, FontStyle.Bold);
            StringFormat drawFormatCenter = new StringFormat();
            drawFormatCenter.Alignment = StringAlignment.Center;
            StringFormat drawFormatRight = new StringFormat();
            drawFormatRight.Alignment = StringAlignment.Far;

            // The alpha values let the gridlines and the overlapping band show through.
            SolidBrush lightBlueBrush = new SolidBrush(Color.FromArgb(160, Color.LightBlue));
            SolidBrush lightGreenBrush = new SolidBrush(Color.FromArgb(130, Color.LightGreen));
            SolidBrush whiteBrush = new SolidBrush(Color.White);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);

            //draw body
            Rectangle bodyRect = new Rectangle(40, 20, 620, 120);

            //draw x-axis
            int xaxis = bodyRect.Top + Convert.ToInt16(vsPosMax * yRange);

            //draw gridlines
            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                // draw cantilever grid
                if (_beamModel.Geometry.LeftCantExists == "y")
                {
                    // The drawing calls take only the model, not a segment number, so SpanTest has
                    // to be set before each group of calls for the segment about to be drawn.
                    _beamModel.OutputVariables.SpanTest = 6;
                    VerticalGridLines(_beamModel, xRange, objGraphics, lightGrayPen, bodyRect);
                }
                // Translations add up. Each TranslateTransform moves the origin by the previous
                // segment's width in pixels, so the next segment starts where the last one ended.
                // SpanLength[6] is added even when no left cantilever exists.
                _beamModel.OutputVariables.SpanTest = 1;
                // Move to the right
                objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * xRange), 0);
                VerticalGridLines(_beamModel, xRange, objGraphics, lightGrayPen, bodyRect);

                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    // Move to the right
                    objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * xRange), 0);
                    VerticalGridLines(_beamModel, xRange, objGraphics, lightGrayPen, bodyRect);
                }

                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    // Move to the right
                    objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * xRange), 0);
                    VerticalGridLines(_beamModel, xRange, objGraphics, lightGrayPen, bodyRect);
                }

                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    // Move to the right
                    objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * xRange), 0);
                    VerticalGridLines(_beamModel, xRange, objGraphics, lightGrayPen, bodyRect);
                }

                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.SpanTest = 5;
                    // Move to the right
                    objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * xRange), 0);
                    VerticalGridLines(_beamModel, xRange, objGraphics, lightGrayPen, bodyRect);
                }

                // draw cantilever grid
                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    // Move to the right
                    objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1] * xRange), 0);
                    VerticalGridLines(_beamModel, xRange, objGraphics, lightGrayPen, bodyRect);
                }
                // Reset My Matrix
                objGraphics.ResetTransform();
            }
            else
            {
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;

                // A single segment is drawn at the origin with no translation.
                VerticalGridLines(_beamModel, xRange, objGraphics, lightGrayPen, bodyRect);
            }

            // The seven gridlines are 20 px apart across the 120 px body, matching the seven
            // labels below. Starting 5 px left of the body makes them show as ticks.
            objGraphics.DrawLine(lightGrayPen, bodyRect.Left - 5, bodyRect.Top, bodyRect.Right, bodyRect.Top);
            objGraphics.DrawLine(lightGrayPen, bodyRect.Left - 5, bodyRect.Top + 20, bodyRect.Right, bodyRect.Top + 20);
            objGraphics.DrawLine(lightGrayPen, bodyRect.Left - 5, bodyRect.Top + 40, bodyRect.Right, bodyRect.Top + 40);
            objGraphics.DrawLine(lightGrayPen, bodyRect.Left - 5, bodyRect.Top + 60, bodyRect.Right, bodyRect.Top + 60);
            objGraphics.DrawLine(lightGrayPen, bodyRect.Left - 5, bodyRect.Top + 80, bodyRect.Right, bodyRect.Top + 80);
            objGraphics.DrawLine(lightGrayPen, bodyRect.Left - 5, bodyRect.Top + 100, bodyRect.Right, bodyRect.Top + 100);
            objGraphics.DrawLine(lightGrayPen, bodyRect.Left - 5, bodyRect.Top + 120, bodyRect.Right, bodyRect.Top + 120);
            // The x-axis is drawn last so it stays above the gridlines.
            objGraphics.DrawLine(thinPen, bodyRect.Left, xaxis, bodyRect.Right, xaxis);

            if (_beamModel.OutputVariables.SegmentInDiagramsIndex == 0)
            {
                if (_beamModel.Geometry.LeftCantExists == "y")
                {

                    _beamModel.OutputVariables.SpanTest = 6;
                    // The strength bands are filled before the shear diagram, so the red diagram
                    // stays on top. The paths are built even when the bands are hidden.
                    GraphicsPath PhiVc6 = ShearStrength(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    GraphicsPath PhiVs6 = ShearStrengthPhiVc(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    if (_beamModel.GraphVariables.ShowShearStrength == "y")
                    {
                        // Light blue fills the ShearStrength path and light green fills the
                        // ShearStrengthPhiVc path. The legend below pairs the same brushes with
                        // its labels.
                        objGraphics.FillPath(lightBlueBrush, PhiVc6);
                        objGraphics.DrawPath(darkGrayPen, PhiVc6);
                        objGraphics.FillPath(lightGreenBrush, PhiVs6);
                        objGraphics.DrawPath(darkGrayPen, PhiVs6);
                    }
                    GraphicsPath ShearDia6 = ShearDiagram(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    objGraphics.FillPath(redBrush, ShearDia6);
                    objGraphics.DrawPath(thinPen, ShearDia6);
                }
                _beamModel.OutputVariables.SpanTest = 1;
                // Move to the right
                objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[6] * xRange), 0);

                // bodyRect is passed by ref, so anything these calls assign to it carries through
                // to the axis labels and legend.
                GraphicsPath PhiVc1 = ShearStrength(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                GraphicsPath PhiVs1 = ShearStrengthPhiVc(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                if (_beamModel.GraphVariables.ShowShearStrength == "y")
                {
                    objGraphics.FillPath(lightBlueBrush, PhiVc1);
                    objGraphics.DrawPath(darkGrayPen, PhiVc1);
                    objGraphics.FillPath(lightGreenBrush, PhiVs1);
                    objGraphics.DrawPath(darkGrayPen, PhiVs1);
                }
                GraphicsPath ShearDia1 = ShearDiagram(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                objGraphics.FillPath(redBrush, ShearDia1);
                objGraphics.DrawPath(thinPen, ShearDia1);

                if (_beamModel.Geometry.NumberOfSupports > 2)
                {
                    _beamModel.OutputVariables.SpanTest = 2;
                    // Move to the right
                    objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[1] * xRange), 0);

                    GraphicsPath PhiVc2 = ShearStrength(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    GraphicsPath PhiVs2 = ShearStrengthPhiVc(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    if (_beamModel.GraphVariables.ShowShearStrength == "y")
                    {
                        objGraphics.FillPath(lightBlueBrush, PhiVc2);
                        objGraphics.DrawPath(darkGrayPen, PhiVc2);
                        objGraphics.FillPath(lightGreenBrush, PhiVs2);
                        objGraphics.DrawPath(darkGrayPen, PhiVs2);
                    }
                    GraphicsPath ShearDia2 = ShearDiagram(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    objGraphics.FillPath(redBrush, ShearDia2);
                    objGraphics.DrawPath(thinPen, ShearDia2);
                }

                if (_beamModel.Geometry.NumberOfSupports > 3)
                {
                    _beamModel.OutputVariables.SpanTest = 3;
                    // Move to the right
                    objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[2] * xRange), 0);

                    GraphicsPath PhiVc3 = ShearStrength(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    GraphicsPath PhiVs3 = ShearStrengthPhiVc(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    if (_beamModel.GraphVariables.ShowShearStrength == "y")
                    {
                        objGraphics.FillPath(lightBlueBrush, PhiVc3);
                        objGraphics.DrawPath(darkGrayPen, PhiVc3);
                        objGraphics.FillPath(lightGreenBrush, PhiVs3);
                        objGraphics.DrawPath(darkGrayPen, PhiVs3);
                    }
                    GraphicsPath ShearDia3 = ShearDiagram(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    objGraphics.FillPath(redBrush, ShearDia3);
                    objGraphics.DrawPath(thinPen, ShearDia3);
                }

                if (_beamModel.Geometry.NumberOfSupports > 4)
                {
                    _beamModel.OutputVariables.SpanTest = 4;
                    // Move to the right
                    objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[3] * xRange), 0);

                    GraphicsPath PhiVc4 = ShearStrength(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    GraphicsPath PhiVs4 = ShearStrengthPhiVc(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    if (_beamModel.GraphVariables.ShowShearStrength == "y")
                    {
                        objGraphics.FillPath(lightBlueBrush, PhiVc4);
                        objGraphics.DrawPath(darkGrayPen, PhiVc4);
                        objGraphics.FillPath(lightGreenBrush, PhiVs4);
                        objGraphics.DrawPath(darkGrayPen, PhiVs4);
                    }
                    GraphicsPath ShearDia4 = ShearDiagram(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    objGraphics.FillPath(redBrush, ShearDia4);
                    objGraphics.DrawPath(thinPen, ShearDia4);
                }

                if (_beamModel.Geometry.NumberOfSupports > 5)
                {
                    _beamModel.OutputVariables.SpanTest = 5;
                    // Move to the right
                    objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[4] * xRange), 0);

                    GraphicsPath PhiVc5 = ShearStrength(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    GraphicsPath PhiVs5 = ShearStrengthPhiVc(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    if (_beamModel.GraphVariables.ShowShearStrength == "y")
                    {
                        objGraphics.FillPath(lightBlueBrush, PhiVc5);
                        objGraphics.DrawPath(darkGrayPen, PhiVc5);
                        objGraphics.FillPath(lightGreenBrush, PhiVs5);
                        objGraphics.DrawPath(darkGrayPen, PhiVs5);
                    }
                    GraphicsPath ShearDia5 = ShearDiagram(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    objGraphics.FillPath(redBrush, ShearDia5);
                    objGraphics.DrawPath(thinPen, ShearDia5);
                }

                if (_beamModel.Geometry.RightCantExists == "y")
                {
                    _beamModel.OutputVariables.SpanTest = 7;
                    // Move to the right
                    objGraphics.TranslateTransform(Convert.ToInt32(_beamModel.Geometry.SpanLength[_beamModel.Geometry.NumberOfSupports - 1] * xRange), 0);
                    GraphicsPath PhiVc7 = ShearStrength(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    GraphicsPath PhiVs7 = ShearStrengthPhiVc(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    if (_beamModel.GraphVariables.ShowShearStrength == "y")
                    {
                        objGraphics.FillPath(lightBlueBrush, PhiVc7);
                        objGraphics.DrawPath(darkGrayPen, PhiVc7);
                        objGraphics.FillPath(lightGreenBrush, PhiVs7);
                        objGraphics.DrawPath(darkGrayPen, PhiVs7);
                    }
                    GraphicsPath Sheardia7 = ShearDiagram(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                    objGraphics.FillPath(redBrush, Sheardia7);
                    objGraphics.DrawPath(thinPen, Sheardia7);
                }
                // Reset My Matrix
                objGraphics.ResetTransform();
            }
            else
            {
                _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;

                GraphicsPath PhiVc = ShearStrength(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                GraphicsPath PhiVs = ShearStrengthPhiVc(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                if (_beamModel.GraphVariables.ShowShearStrength == "y")
                {
                    objGraphics.FillPath(lightBlueBrush, PhiVc);
                    objGraphics.DrawPath(darkGrayPen, PhiVc);
                    objGraphics.FillPath(lightGreenBrush, PhiVs);
                    objGraphics.DrawPath(darkGrayPen, PhiVs);
                }

                GraphicsPath ShearDia = ShearDiagram(_beamModel, xRange, yRange, ref bodyRect, xaxis);
                objGraphics.FillPath(redBrush, ShearDia);
                objGraphics.DrawPath(thinPen, ShearDia);
            }

            // The 60 px white bands hide anything the paths drew outside the body. The top band
            // covers y = -40 to 20. Shifted down by 181, the bottom band covers 141 to 201 and
            // leaves the gridline at 140 visible. This must run before the labels, title and
            // legend, which are drawn inside these bands.
            Rectangle iconRect = new Rectangle(bodyRect.Left, bodyRect.Top - 60, bodyRect.Width, 60);
            objGraphics.FillRectangle(whiteBrush, iconRect);
            objGraphics.TranslateTransform(0, bodyRect.Height + 60 + 1);
            objGraphics.FillRectangle(whiteBrush, iconRect);
            objGraphics.ResetTransform();

            // The labels step down from vsPosMax to -vsNegMax in sixths, one per 20 px gridline.
            // For example, 40 and 20 give 40, 30, 20, 10, 0, -10, -20. The -6 offset lifts the
            // text about half a line onto its gridline, and the labels are right-aligned 10 px
            // left of the body.
            objGraphics.DrawString(vsPosMax.ToString("F1"), axisFont, Brushes.Black, bodyRect.Left - 10, bodyRect.Top - 6, drawFormatRight);
            objGraphics.DrawString((vsPosMax - (vsPosMax + vsNegMax) / 6).ToString("F1"), axisFont, Brushes.Black, bodyRect.Left - 10, bodyRect.Top + 1 * 20 - 6, drawFormatRight);
            objGraphics.DrawString((vsPosMax - (vsPosMax + vsNegMax) * 2 / 6).ToString("F1"), axisFont, Brushes.Black, bodyRect.Left - 10, bodyRect.Top + 2 * 20 - 6, drawFormatRight);
            objGraphics.DrawString((vsPosMax - (vsPosMax + vsNegMax) * 3 / 6).ToString("F1"), axisFont, Brushes.Black, bodyRect.Left - 10, bodyRect.Top + 3 * 20 - 6, drawFormatRight);
            objGraphics.DrawString((vsPosMax - (vsPosMax + vsNegMax) * 4 / 6).ToString("F1"), axisFont, Brushes.Black, bodyRect.Left - 10, bodyRect.Top + 4 * 20 - 6, drawFormatRight);
            objGraphics.DrawString((vsPosMax - (vsPosMax + vsNegMax) * 5 / 6).ToString("F1"), axisFont, Brushes.Black, bodyRect.Left - 10, bodyRect.Top + 5 * 20 - 6, drawFormatRight);
            objGraphics.DrawString((-vsNegMax).ToString("F1"), axisFont, Brushes.Black, bodyRect.Left - 10, bodyRect.Top + 6 * 20 - 6, drawFormatRight);

            //shear diagram title
            objGraphics.DrawString("SHEAR DIAGRAM (" + _beamModel.UnitsVariables.Kip + ")", titleFont, Brushes.Black, bodyRect.Left + (bodyRect.Width) / 2 - 40 + 35, bodyRect.Bottom + 13, drawFormatCenter);

            // graph legend
            if (_beamModel.GraphVariables.ShowShearStrength == "y")
            {
                //draw rectangle
                Rectangle lgndVsRect = new Rectangle(bodyRect.Left + bodyRect.Width / 2 + 160, bodyRect.Bottom + 10, 15, 8);
                // The legend swatches sit at x = 40 + 310 + 160 = 510, in the band below the body.
                objGraphics.FillRectangle(lightBlueBrush, lgndVsRect);
                objGraphics.DrawRectangle(darkGrayPen, lgndVsRect);
                //draw ϕVs
                objGraphics.DrawString("ϕVs", axisFont, Brushes.Black, lgndVsRect.Left + 20, bodyRect.Bottom + 7);
                //draw rectangle
                Rectangle lgndVcRect = new Rectangle(bodyRect.Left + bodyRect.Width / 2 + 160, bodyRect.Bottom + 25, 15, 8);
                objGraphics.FillRectangle(lightGreenBrush, lgndVcRect);
                objGraphics.DrawRectangle(darkGrayPen, lgndVcRect);
                //draw ϕVc
                objGraphics.DrawString("ϕVc", axisFont, Brushes.Black, lgndVcRect.Left + 20, bodyRect.Bottom + 22);
            }


            // The Graphics object is released before the bitmap is returned. The caller then owns
            // the bitmap and its disposal.
            objGraphics.Dispose();

            thinPen.Dispose();
            blackPen.Dispose();
            thickPen.Dispose();
            thickBluePen.Dispose();
            lightGrayPen.Dispose();
            axisFont.Dispose();
            lightBlueBrush.Dispose();
            lightGreenBrush.Dispose();
            whiteBrush.Dispose();
            blackBrush.Dispose();
            redBrush.Dispose();

            return objBitmap;
        }
    }
}
