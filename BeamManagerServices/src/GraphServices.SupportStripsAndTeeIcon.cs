/*
 * Draws three small images with GDI+: two horizontal strips showing a sandy-brown bar with support
 * triangles beneath it, and a fixed T-shaped section icon with small dots. Graph16 and Graph16a
 * choose the bar length from BeamModel.Geometry.NumberOfSupports and place up to six triangles,
 * with spacings picked from LeftCantExists, RightCantExists and whether
 * OutputVariables.DeflectionCondensed is zero. Both strip methods rotate the drawing surface 180
 * degrees once and then step along it with negative translations, which move right on screen. Each
 * method builds its own bitmap and Graphics object, shares no state with the others, and returns
 * the bitmap to the caller.
 */
using BeamManager.Models;
using Rebar;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace BeamManager.Services
{
    public partial class GraphServices
    {


        /// <summary>
        /// Returns a 510 by 17 strip. The bar is drawn first from the support count. One of several
        /// placement blocks then draws the triangles: with DeflectionCondensed zero the cantilever
        /// flags only lengthen the bar; otherwise they shift and respace the triangles on a bar of
        /// fixed length.
        /// </summary>
        public Image Graph16(BeamModel _beamModel, int currentDPI)
        {

            // Vertical origin shared by the bar and the triangle. The bar occupies rows 3 to 6,
            // and the triangle points use top - 5, so top fixes how they line up.
            int top = 3;
            // Scale applied to every span offset. For example, 68 * 1.37 = 93.16, which
            // Convert.ToInt16 rounds to 93 px, and 136 * 1.37 = 186.32 becomes 186 px.
            double spanSpace = 1.37;
            // The width of 510 fits the longest layout. The six-support bar ends at x = 485 and
            // the last triangle is centred at 484, so nothing is clipped.
            Image beamStripImage = new Bitmap(510, 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics beamStripGraphic = Graphics.FromImage(beamStripImage);

            // Fills the whole bitmap with opaque white before drawing. This 24-bit format has no
            // alpha channel, so the background colour is final.
            beamStripGraphic.Clear(Color.White);



            // This 1 px pen outlines the bar and draws every support triangle in this method.
            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackPenBig = new Pen(Color.Black, 2);
            Pen blackPenBigger = new Pen(Color.Black, 3);
            Pen bluePenBigger = new Pen(Color.Blue, 3);


            System.Drawing.Font stringFont;
            
                stringFont = new System.Drawing.Font("Microsoft Sans Serif", (float)(768 / currentDPI));
           

            System.Drawing.StringFormat stringformat = new System.Drawing.StringFormat();
            stringformat.Alignment = StringAlignment.Center;

            SolidBrush lightBlue = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreen = new SolidBrush(Color.LightGreen);
            SolidBrush whiteColor = new SolidBrush(Color.White);
            SolidBrush blackColor = new SolidBrush(Color.Black);
            SolidBrush redColor = new SolidBrush(Color.Red);
            // Fill colour for the bar body. It is also used when the bar is redrawn for cantilever
            // cases.
            SolidBrush sandybrownColor = new SolidBrush(Color.SandyBrown);


            // The bar's default length grows one span per extra support. Any count below 4,
            // including 0 or 1, gets the shortest bar, and any count above 5 gets the six-support
            // length.
            Rectangle beamBar;
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // Covers x = 18 to 206. This matches the two- and three-support layouts, whose
                // last triangle sits at x = 205.
                beamBar = new Rectangle(18, top, 188, 3);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                // 188 + 68 * 1.37 = 281.16, rounded to 281, so the bar spans 18 to 299 and reaches
                // the fourth triangle at 298.
                beamBar = new Rectangle(18, top, Convert.ToInt16(188 + 68 * spanSpace), 3);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                // 188 + 136 * 1.37 = 374.32, rounded to 374, so the bar spans 18 to 392 around the
                // fifth triangle at 391.
                beamBar = new Rectangle(18, top, Convert.ToInt16(188 + 136 * spanSpace), 3);
            }
            else
            {
                // 188 + 204 * 1.37 = 467.48, rounded to 467, so the bar spans 18 to 485. Seven or
                // more supports also land here.
                beamBar = new Rectangle(18, top, Convert.ToInt16(188 + 204 * spanSpace), 3);
            }
            // The fill comes before the outline so the black border stays on top. With a height of
            // 3, the outline covers rows 3 to 6.
            beamStripGraphic.FillRectangle(sandybrownColor, beamBar);
            beamStripGraphic.DrawRectangle(blackPen, beamBar);

            // A closed triangle in local coordinates with its apex at (0, 3) and its base at y =
            // -2 from x = -4 to 4. The later translate-and-rotate turns it so the apex points up
            // at the bar's underside.
            GraphicsPath supportTriangle = new GraphicsPath(
                new Point[]
                 {
                    new Point(-4,top-5),
                    new Point(0,top),
                    new Point(+4,top-5),
                    new Point(-4,top-5),
                 },
            new Byte[]
            {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
            });

            // In this branch the triangles always sit at x = 19, 112, 205, 298, 391 and 484, or at
            // 19 and 205 for two supports. The cantilever cases differ only in that they repaint a
            // longer bar.
            if (_beamModel.OutputVariables.DeflectionCondensed == 0)
            {
                // With neither cantilever flag set, the bar drawn above is used as it is.
                if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                {


                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1, beamBar.Top + 7);
                    // After translating to (19, 10) and rotating 180 degrees, a local point (x, y)
                    // lands at (19 - x, 10 - y). The apex goes to (19, 7), just below the bar, and
                    // the base goes to row 12. Later TranslateTransform calls act in this rotated
                    // frame, so each negative x offset moves the triangle right.
                    beamStripGraphic.RotateTransform(180);
                    // The first support is always drawn, whatever the support count.
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // For two supports, a single jump of -186 px moves the second triangle to
                        // x = 205, the right end of the short bar.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        // Any count other than two, including 0 or 1, steps 93 px to x = 112. So
                        // every path through this block draws at least two triangles.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    // The offset is applied before the count check and is never undone. Positions
                    // therefore accumulate: the third triangle lands at 205, or at 298 after the
                    // two-support jump, where it is not drawn.
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    // A third support is drawn only when the count exceeds 2, at x = 205 for three
                    // or more supports.
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    // Fourth triangle at x = 298, drawn only when there are four or more supports.
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    // Fifth triangle at x = 391, drawn only when there are five or more supports.
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    // Sixth triangle at x = 484. There is no further step, so seven or more
                    // supports still show six triangles.
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }

                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                {

                    // For a left cantilever the bar is repainted from x = 0. The new rectangle
                    // fully covers the one drawn earlier, because it starts further left and ends
                    // at the same right edge.
                    if (_beamModel.Geometry.NumberOfSupports < 4)
                    {
                        // Spans 0 to 206, which adds an 18 px overhang left of the first triangle
                        // at x = 19.
                        beamBar = new Rectangle(0, top, 206, 3);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        // 281 + 18 = 299, so the bar runs from 0 to 299 and ends at the same place
                        // as the four-support default.
                        beamBar = new Rectangle(0, top, Convert.ToInt16(188 + 68 * spanSpace) + 18, 3);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        beamBar = new Rectangle(0, top, Convert.ToInt16(188 + 136 * spanSpace) + 18, 3);
                    }
                    else
                    {
                        beamBar = new Rectangle(0, top, Convert.ToInt16(188 + 204 * spanSpace) + 18, 3);
                    }
                    beamStripGraphic.FillRectangle(sandybrownColor, beamBar);
                    beamStripGraphic.DrawRectangle(blackPen, beamBar);
                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1 + 18, beamBar.Top + 7);
                    // The translation uses beamBar.Left + 1 + 18 = 19 with the new Left of 0. This
                    // keeps every triangle at the same x positions as the no-cantilever layout.
                    beamStripGraphic.RotateTransform(180);
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }
                }

                else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                {
                    // For a right cantilever the bar keeps its left edge at 18 and grows 18 px to
                    // the right.
                    if (_beamModel.Geometry.NumberOfSupports < 4)
                    {
                        // Spans 18 to 224, which leaves 19 px of bar past the triangle at x = 205.
                        beamBar = new Rectangle(18, top, 206, 3);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        // 281 + 18 = 299 px wide, so the bar ends at x = 317 against the last
                        // triangle at 298.
                        beamBar = new Rectangle(18, top, Convert.ToInt16(188 + 68 * spanSpace) + 18, 3);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        beamBar = new Rectangle(18, top, Convert.ToInt16(188 + 136 * spanSpace) + 18, 3);
                    }
                    else
                    {
                        beamBar = new Rectangle(18, top, Convert.ToInt16(188 + 204 * spanSpace) + 18, 3);
                    }
                    beamStripGraphic.FillRectangle(sandybrownColor, beamBar);
                    beamStripGraphic.DrawRectangle(blackPen, beamBar);
                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1, beamBar.Top + 7);
                    // Same pivot as the default case: the left edge is still 18, so the first
                    // triangle again sits at x = 19.
                    beamStripGraphic.RotateTransform(180);
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }
                }

                else
                {

                    // This else catches both flags being "y" and also any flag values that none of
                    // the earlier tests matched.
                    if (_beamModel.Geometry.NumberOfSupports < 4)
                    {
                        // Spans 0 to 224, which gives an 18 to 19 px overhang at both ends around
                        // triangles at 19 and 205.
                        beamBar = new Rectangle(0, top, 224, 3);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 4)
                    {
                        // 281 + 36 = 317 px, so the bar runs from 0 to 317. It starts 18 px before
                        // the first support and ends 19 px past the fourth.
                        beamBar = new Rectangle(0, top, Convert.ToInt16(188 + 68 * spanSpace) + 36, 3);
                    }
                    else if (_beamModel.Geometry.NumberOfSupports == 5)
                    {
                        beamBar = new Rectangle(0, top, Convert.ToInt16(188 + 136 * spanSpace) + 36, 3);
                    }
                    else
                    {
                        beamBar = new Rectangle(0, top, Convert.ToInt16(188 + 204 * spanSpace) + 36, 3);
                    }
                    beamStripGraphic.FillRectangle(sandybrownColor, beamBar);
                    beamStripGraphic.DrawRectangle(blackPen, beamBar);
                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1+18, beamBar.Top + 7);
                    // With Left now 0, the added 18 restores the usual first triangle position of
                    // x = 19.
                    beamStripGraphic.RotateTransform(180);
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }



                }

            }
            else
            {
                // Here the bar is not repainted and keeps its default extent from x = 18. The
                // cantilever flags move the triangles instead. This chain has no final else, so
                // flag values outside the four "y"/"n" pairs draw no triangles.
                if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                {


                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1, beamBar.Top + 7);
                    // With no cantilevers the placement matches the zero branch: x = 19, 112, 205
                    // and onward in 93 px steps.
                    beamStripGraphic.RotateTransform(180);
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }

                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                {
                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1 + 22, beamBar.Top + 7);
                    // A left cantilever starts the first triangle 22 px further right, at x = 41.
                    // This leaves the bar from 18 to 41 as the overhang.
                    beamStripGraphic.RotateTransform(180);
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // -120 * 1.37 = -164.4, rounded to -164, so the second of two supports
                        // lands at 41 + 164 = 205.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-120 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        // -60 * 1.37 = -82.2, rounded to -82, which puts the second triangle at x
                        // = 123.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    // A second shortened step brings the third triangle to 205. From there it
                    // lines up with the default layout again.
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    // Full 93 px steps resume, giving 298, 391 and 484 for the fourth to sixth
                    // supports.
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }

                }
                else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                {
                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1, beamBar.Top + 7);
                    beamStripGraphic.RotateTransform(180);
                    // A right cantilever keeps the first triangle at x = 19 and pulls the others
                    // left so the bar overhangs on the right.
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // 19 + 164 = 183, so two supports leave 23 px of the 18 to 206 bar beyond
                        // the second triangle.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-120 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        // The 82 px step puts the second triangle at 101, and the next step puts
                        // the third at 183.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    // -64 * 1.37 = -87.68, rounded to -88, so the fourth to sixth triangles land
                    // at 271, 359 and 447. These sit 28 to 38 px short of their bars' right ends.
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }
                }

                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                {
                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1 + 22, beamBar.Top + 7);
                    // Both cantilevers combine the 22 px left shift with shorter spans, so the bar
                    // overhangs on both sides.
                    beamStripGraphic.RotateTransform(180);
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // -104 * 1.37 = -142.48, rounded to -142, so two supports sit at 41 and
                        // 183.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-104 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        // -52 * 1.37 = -71.24, rounded to -71, which gives 112 for the second
                        // triangle and then 183 for the third.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-52 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-52 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    // The 93 px step follows, so the fourth to sixth triangles land at 276, 369
                    // and 462.
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }
                }
            }
                // Disposing the Graphics leaves the bitmap intact. The returned image belongs to
                // the caller, who must dispose it.
                beamStripGraphic.Dispose();
            blackPen.Dispose();
            blackPenBig.Dispose();
            blackPenBigger.Dispose();
            bluePenBigger.Dispose();

            stringFont.Dispose();
          
            lightBlue.Dispose();
            lightGreen.Dispose();
            whiteColor.Dispose();
            redColor.Dispose();
            blackColor.Dispose();


            return beamStripImage;
        }

        /// <summary>
        /// Returns a 570 by 17 strip laid out like Graph16, but with a spanSpace of 1.5 and a 204
        /// px base bar. When DeflectionCondensed is zero, the cantilever flags are ignored
        /// entirely.
        /// </summary>
        public Image Graph16a(BeamModel _beamModel, int currentDPI)
        {

            int top = 3;
    
            // At 1.5 every offset is exact: 68 becomes 102 px, 136 becomes 204, 60 becomes 90, 64
            // becomes 96 and 52 becomes 78. Rounding therefore never changes a position here.
            double spanSpace = 1.50;
            // Wide enough for the six-support bar, which ends at 18 + 510 = 528, and for the last
            // default triangle at x = 529.
            Image beamStripImage = new Bitmap(570, 17, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics beamStripGraphic = Graphics.FromImage(beamStripImage);

            beamStripGraphic.Clear(Color.White);



            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackPenBig = new Pen(Color.Black, 2);
            Pen blackPenBigger = new Pen(Color.Black, 3);
            Pen bluePenBigger = new Pen(Color.Blue, 3);


            System.Drawing.Font stringFont;
            
                stringFont = new System.Drawing.Font("Microsoft Sans Serif", (float)(768 / currentDPI));
           
            System.Drawing.StringFormat stringformat = new System.Drawing.StringFormat();
            stringformat.Alignment = StringAlignment.Center;

            SolidBrush lightBlue = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreen = new SolidBrush(Color.LightGreen);
            SolidBrush whiteColor = new SolidBrush(Color.White);
            SolidBrush blackColor = new SolidBrush(Color.Black);
            SolidBrush redColor = new SolidBrush(Color.Red);
            SolidBrush sandybrownColor = new SolidBrush(Color.SandyBrown);


            Rectangle beamBar;
            if (_beamModel.Geometry.NumberOfSupports < 4)
            {
                // Shortest bar, 18 to 222, used for any count below 4.
                beamBar = new Rectangle(18, top, 204, 3);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 4)
            {
                // 204 + 68 * 1.5 = 306, so the bar spans 18 to 324.
                beamBar = new Rectangle(18, top, Convert.ToInt16(204 + 68 * spanSpace), 3);
            }
            else if (_beamModel.Geometry.NumberOfSupports == 5)
            {
                // 204 + 136 * 1.5 = 408, so the bar spans 18 to 426.
                beamBar = new Rectangle(18, top, Convert.ToInt16(204 + 136 * spanSpace), 3);
            }
            else
            {
                // 204 + 204 * 1.5 = 510, so the bar spans 18 to 528. This covers six or more
                // supports.
                beamBar = new Rectangle(18, top, Convert.ToInt16(204 + 204 * spanSpace), 3);
            }
            beamStripGraphic.FillRectangle(sandybrownColor, beamBar);
            beamStripGraphic.DrawRectangle(blackPen, beamBar);

            GraphicsPath supportTriangle = new GraphicsPath(
                new Point[]
                 {
                    new Point(-4,top-5),
                    new Point(0,top),
                    new Point(+4,top-5),
                    new Point(-4,top-5),
                 },
            new Byte[]
            {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
            });

            // With DeflectionCondensed at zero, there is a single layout whatever the cantilever
            // flags: triangles at x = 19, 121, 223, 325, 427 and 529, or at 19 and 223 for two
            // supports.
            if (_beamModel.OutputVariables.DeflectionCondensed == 0)
            {
        

                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1, beamBar.Top + 7);
                    // The same 180 degree rotation as in Graph16 makes each negative x translation
                    // move the triangle right.
                    beamStripGraphic.RotateTransform(180);
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // -136 * 1.5 = -204, so the second of two supports lands at 19 + 204 =
                        // 223.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        // Counts other than two take one 102 px step, to x = 121.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    // Offsets accumulate whether or not a triangle is drawn. The third triangle
                    // lands at 223, or at 325 after the two-support jump.
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    // The sixth triangle, at x = 529, is the last. Higher counts draw no more
                    // triangles.
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }

                

            }
            else
            {
                // The non-zero branch reuses the default bar. With no cantilevers the triangles
                // match the zero-branch positions.
                if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "n")
                {


                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1, beamBar.Top + 7);
                    beamStripGraphic.RotateTransform(180);
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-136 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }

                }
                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "n")
                {
                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1 + 22, beamBar.Top + 7);
                    // Left cantilever: the first triangle moves to x = 41, leaving the bar from 18
                    // to 41 as the overhang.
                    beamStripGraphic.RotateTransform(180);
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // -120 * 1.5 = -180, so two supports sit at 41 and 221.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-120 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        // 90 px steps put the second triangle at 131 and the third at 221.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    // 102 px steps follow, giving 323, 425 and 527 for the fourth to sixth
                    // supports.
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }

                }
                else if (_beamModel.Geometry.LeftCantExists == "n" && _beamModel.Geometry.RightCantExists == "y")
                {
                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1, beamBar.Top + 7);
                    // Right cantilever: the first triangle stays at x = 19 and the rest are pulled
                    // left.
                    beamStripGraphic.RotateTransform(180);
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // 19 + 180 = 199, so two supports end 23 px short of the bar's right edge
                        // at 222.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-120 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        // 90 px steps give 109 for the second triangle and 199 for the third.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-60 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    // -64 * 1.5 = -96, so the fourth to sixth triangles land at 295, 391 and 487.
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-64 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }
                }

                else if (_beamModel.Geometry.LeftCantExists == "y" && _beamModel.Geometry.RightCantExists == "y")
                {
                    //kolone
                    beamStripGraphic.TranslateTransform(beamBar.Left + 1 + 22, beamBar.Top + 7);
                    // Both cantilevers: the first triangle starts at x = 41 and the spans shrink,
                    // so the bar overhangs at each end.
                    beamStripGraphic.RotateTransform(180);
                    beamStripGraphic.DrawPath(blackPen, supportTriangle);
                    if (_beamModel.Geometry.NumberOfSupports == 2)
                    {
                        // -104 * 1.5 = -156, so two supports sit at 41 and 197.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-104 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    else
                    {
                        // 78 px steps give 119 for the second triangle and 197 for the third.
                        beamStripGraphic.TranslateTransform(Convert.ToInt16(-52 * spanSpace), 0);
                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-52 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 2)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);

                    }
                    // 102 px steps resume, giving 299, 401 and 503 for the fourth to sixth
                    // supports.
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 3)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 4)
                    {




                        beamStripGraphic.DrawPath(blackPen, supportTriangle);




                    }
                    beamStripGraphic.TranslateTransform(Convert.ToInt16(-68 * spanSpace), 0);
                    if (_beamModel.Geometry.NumberOfSupports > 5)
                    {


                        beamStripGraphic.DrawPath(blackPen, supportTriangle);





                    }
                }
            }
            // Restores the identity transform before the Graphics object is released.
            beamStripGraphic.ResetTransform();
            beamStripGraphic.Dispose();
            blackPen.Dispose();
            blackPenBig.Dispose();
            blackPenBigger.Dispose();
            bluePenBigger.Dispose();

            stringFont.Dispose();
          
            lightBlue.Dispose();
            lightGreen.Dispose();
            whiteColor.Dispose();
            redColor.Dispose();
            blackColor.Dispose();


            // The caller owns the returned bitmap and must dispose it.
            return beamStripImage;
        }






        /// <summary>
        /// Draws a fixed 60 by 60 icon with no inputs: a T-shaped outline with an inner rectangle
        /// and six 3 px dots. Every coordinate comes from the constants below and the bitmap's
        /// centre at (30, 30).
        /// </summary>
        public Image Graph17()
        {
            

            // The 32-bit ARGB format keeps an alpha channel, so undrawn pixels stay see-through.
            Image CrossSectionImage = new Bitmap(60, 60, System.Drawing.Imaging.PixelFormat.Format32bppArgb);
            Graphics crossSectionGraphic = Graphics.FromImage(CrossSectionImage);

            // Transparent, not white, so only the T shape and its marks show when the icon is
            // placed over other content.
            crossSectionGraphic.Clear(Color.Transparent);



            Pen blackPen = new Pen(Color.Black, 1);
            Pen blackPenBig = new Pen(Color.Black, 2);
            Pen blackPenBigger = new Pen(Color.Black, 3);
            Pen bluePenBigger = new Pen(Color.Blue, 3);


            System.Drawing.Font stringFont = new System.Drawing.Font("Microsoft Sans Serif", 8);

            SolidBrush lightBlue = new SolidBrush(Color.LightBlue);
            SolidBrush lightGreen = new SolidBrush(Color.LightGreen);
            SolidBrush whiteColor = new SolidBrush(Color.White);
            SolidBrush blackColor = new SolidBrush(Color.Black);
            SolidBrush redColor = new SolidBrush(Color.Red);
            SolidBrush sandybrownColor = new SolidBrush(Color.SandyBrown);


            // The web is 20 px wide and 35 px tall, centred horizontally on x = 30.
            int mainRectWidth = 20;
            int mainRectHeight = 35;


            // Despite the names, mainRectTopHeight (50) becomes the flange width and
            // mainRectTopWidth (10) becomes its height in topRect.
            int mainRectTopWidth = 10;
            int mainRectTopHeight = 50;



            // 35 / 2 is integer division and gives 17, so the web spans x 20 to 40 and y 13 to 48.
            Rectangle mainRect = new Rectangle(30 - mainRectWidth / 2, 30 - mainRectHeight / 2, mainRectWidth, mainRectHeight);
            // The flange spans x 5 to 55 and y 13 to 23. It shares its top edge with the web.
            Rectangle topRect = new Rectangle(30 - mainRectTopHeight / 2, 30 - mainRectHeight / 2, mainRectTopHeight, mainRectTopWidth);

            // Inset 3 px on each side of the web: x 23 to 37 and y 16 to 45. It reaches up into
            // the flange area.
            Rectangle smallRect = new Rectangle(30 - mainRectWidth / 2 + 3, 30 - mainRectHeight / 2 + 3, mainRectWidth - 6, mainRectHeight - 6);


            // Traces the T clockwise: (5,13), (55,13), (55,23), (40,23), (40,48), (20,48),
            // (20,23), (5,23), then back to (5,13). The final point repeats the first so the
            // outline closes.
            GraphicsPath teeSectionPath = new GraphicsPath(
                new Point[]
                 {
                    new Point(topRect.Left,topRect.Top),
                    new Point(topRect.Right,topRect.Top),
                    new Point(topRect.Right,topRect.Bottom),
                    new Point(mainRect.Right,topRect.Bottom),
                    new Point(mainRect.Right,mainRect.Bottom),
                    new Point(mainRect.Left,mainRect.Bottom),
                    new Point(mainRect.Left,topRect.Bottom),
                    new Point(topRect.Left,topRect.Bottom),
                    new Point(topRect.Left,topRect.Top),

                 },
            new Byte[]
            {
                (byte)PathPointType.Start,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
                (byte)PathPointType.Line,
            });

            // Filled first, then outlined, so the 1 px black border is not covered by the fill.
            crossSectionGraphic.FillPath(sandybrownColor, teeSectionPath);
            crossSectionGraphic.DrawPath(blackPen, teeSectionPath);

            // Passes the inset rectangle (23, 16, 14, 29), the value 2 and the black pen to
            // Rebar.Rebar.DrawRoundedRectangle, drawing onto this icon's Graphics.
            Rebar.Rebar.DrawRoundedRectangle(crossSectionGraphic, smallRect, 2, blackPen);

            // A horizontal line at y = 17 from x = 9 to 52, 4 px inside the flange's top, left and
            // right edges.
            crossSectionGraphic.DrawLine(blackPen, topRect.Left + 4, topRect.Top + 4, topRect.Right - 3, topRect.Top + 4);
            // The first of four 3 by 3 dots along the y = 17 line. This one starts where the line
            // starts, at x = 9.
            crossSectionGraphic.FillRectangle(blackColor, topRect.Left + 4, topRect.Top+4, 3, 3);
            // 55 - 6 = 49, so this dot covers x 49 to 52 and its right edge meets the line's end.
            crossSectionGraphic.FillRectangle(blackColor, topRect.Right - 6, topRect.Top+4, 3, 3);
            // Dots at x = 24 and x = 34 put two more marks on the line, just inside the left and
            // right edges of the inset rectangle.
            crossSectionGraphic.FillRectangle(blackColor, smallRect.Left + 1, topRect.Top + 4, 3, 3);
            crossSectionGraphic.FillRectangle(blackColor, smallRect.Right -3, topRect.Top + 4, 3, 3);
            // The last two dots sit at y = 42, 3 px above the inset rectangle's bottom, below the
            // two inner top dots.
            crossSectionGraphic.FillRectangle(blackColor, smallRect.Left + 1, smallRect.Bottom - 3, 3, 3);
            crossSectionGraphic.FillRectangle(blackColor, smallRect.Right - 3, smallRect.Bottom - 3, 3, 3);







            // Pixels outside the T remain transparent in the returned bitmap. The caller owns the
            // image and must dispose it.
            return CrossSectionImage;
        }


    }
}
