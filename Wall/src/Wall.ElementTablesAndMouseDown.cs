/*
 * Builds the on-screen tables for a wall's openings, lintels/sills and jambs, and handles mouse
 * presses and drags that create and edit those openings on the canvas. TablesOfElements paints
 * header text and numbered rows onto three panels, then shows or hides a fixed set of four-row
 * (two for opening types) input controls to match the model's counts. picCanvas_MouseDown picks
 * one mode per click: it finishes a rectangle being drawn, starts a corner drag or polygon drag,
 * adds a jamb or lintel on a clicked edge, or starts a new rectangle. The mode lives in which
 * MouseMove and MouseUp handlers are attached to picCanvas and in shared fields of
 * _wallModel.Openings such as NewPolygon, X0/Y0/X1/Y1, MovingPolygon and the offsets. Drawing
 * follows a fixed order: a press sets X0/Y0, picCanvas_MouseMove_Drawing updates X1/Y1 and
 * NewPolygon, and the next press commits it.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Text;
using System.Windows.Forms;
using Point = System.Drawing.Point;
using Rectangle = System.Drawing.Rectangle;
using System.Linq;
using Timer = System.Timers.Timer;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Text drawn through CreateGraphics is not kept by the panel, so the tables only match the
        /// model while this method is called again after the model changes or the panels repaint.
        /// </summary>
        private void TablesOfElements()
        {
            // The same pen, font and format are used for all three panels; centered alignment
            // makes each DrawString x value the center of its column, so "Width" and its units
            // line share center 80.
            var pen = new Pen(System.Drawing.Color.Black, 1);
            var font = new Font("Microsoft Sans Serif", 8.25F);
            var stringFormat = new StringFormat { Alignment = StringAlignment.Center };
            //Openings
            var graphicsOpenings = panel_Openings.CreateGraphics();
            // Clearing first wipes the previous rows, so rows for elements removed from the model
            // do not linger.
            graphicsOpenings.Clear(System.Drawing.Color.WhiteSmoke);
            //Lintels
            var graphicsLintels = panel_Lintels.CreateGraphics();
            graphicsLintels.Clear(System.Drawing.Color.WhiteSmoke);
            //Jambs
            var graphicsJambs = panel_Jambs.CreateGraphics();
            graphicsJambs.Clear(System.Drawing.Color.WhiteSmoke);
            // Panels are placed relative to the canvas bottom, so they follow canvas resizing:
            // openings 60 px below it, lintels and jambs side by side at x 0 and 305, 110 px below
            // the openings panel top.
            panel_Openings.Location = new Point(32, picCanvas.Bottom + 60);
            panel_Lintels.Location = new Point(0, panel_Openings.Top + 110);
            panel_Jambs.Location = new Point(305, panel_Openings.Top + 110);

            // The pressure distribution panel sits 10 px above the openings panel top, to the
            // right at x 280.
            panel_PressureDistribution.Location = new Point(280, panel_Openings.Top - 10);


            // ###################################################################
            //Openings
            var top = 0; // Y coordinate top
            // Each table has a two-line header at y 2 and y 15 with a rule at y 31; rows start
            // below that.
            graphicsOpenings.DrawString("Opening", font, Brushes.Black, 30, 2, stringFormat);
            graphicsOpenings.DrawString("#", font, Brushes.Black, 30, 15, stringFormat);
            graphicsOpenings.DrawString("Width", font, Brushes.Black, 80, 2, stringFormat);
            graphicsOpenings.DrawString("(" + _wallModel.UnitsVariables.Inches + ")", font, Brushes.Black, 80, 15, stringFormat);
            graphicsOpenings.DrawString("Height", font, Brushes.Black, 130, 2, stringFormat);
            graphicsOpenings.DrawString("(" + _wallModel.UnitsVariables.Inches + ")", font, Brushes.Black, 130, 15, stringFormat);
            graphicsOpenings.DrawString("Type", font, Brushes.Black, 185, 2, stringFormat);
            graphicsOpenings.DrawLine(pen, 0, 31, 220, 31);
            // top grows by 20 before each row is drawn, so the first row lands at y 37 and the
            // second at y 57.
            foreach (var polygon in _wallModel.Openings.Polygons)
            {
                top += 20;
                // Row numbers are the list position plus one, so numbering starts at 1.
                graphicsOpenings.DrawString((_wallModel.Openings.Polygons.IndexOf(polygon) + 1).ToString(), font, Brushes.Black, 30, 17 + top, stringFormat);
                // Width and height depend on corner order top-left, top-right, bottom-right,
                // bottom-left as built in picCanvas_MouseMove_Drawing; corners at X 40 and 120
                // give 80 times UnitDividerInches.
                graphicsOpenings.DrawString(((polygon[1].X - polygon[0].X) * _wallModel.UnitsVariables.UnitDividerInches).ToString(), font, Brushes.Black, 80, 17 + top, stringFormat);
                graphicsOpenings.DrawString(((polygon[2].Y - polygon[1].Y) * _wallModel.UnitsVariables.UnitDividerInches).ToString(), font, Brushes.Black, 130, 17 + top, stringFormat);
            }
            // Only two Type selectors exist; both are hidden first and then shown per count, so
            // polygons beyond the second get a drawn row but no selector.
            comboBox_Type_0.Visible = comboBox_Type_1.Visible = false;
            if (_wallModel.Openings.Polygons.Count > 0) { comboBox_Type_0.Visible = true; }
            if (_wallModel.Openings.Polygons.Count > 1) { comboBox_Type_1.Visible = true; }

            // ###################################################################
            //Lintels
            top = 0; // Y coordinate top
            graphicsLintels.DrawString("Lintel", font, Brushes.Black, 30, 2, stringFormat);
            graphicsLintels.DrawString("/ Sill", font, Brushes.Black, 30, 15, stringFormat);
            graphicsLintels.DrawString("Thick", font, Brushes.Black, 73, 2, stringFormat);
            graphicsLintels.DrawString("(" + _wallModel.UnitsVariables.Inches + ")", font, Brushes.Black, 73, 15, stringFormat);
            graphicsLintels.DrawString("Height", font, Brushes.Black, 115, 2, stringFormat);
            graphicsLintels.DrawString("(" + _wallModel.UnitsVariables.Inches + ")", font, Brushes.Black, 115, 15, stringFormat);
            graphicsLintels.DrawString("Span", font, Brushes.Black, 157, 2, stringFormat);
            graphicsLintels.DrawString("(" + _wallModel.UnitsVariables.Inches + ")", font, Brushes.Black, 157, 15, stringFormat);
            graphicsLintels.DrawString("Reinforcement", font, Brushes.Black, 221, 2, stringFormat);
            graphicsLintels.DrawString("(Each Side)", font, Brushes.Black, 221, 15, stringFormat);
            graphicsLintels.DrawLine(pen, 5, 31, 268, 31);
            // Only the row number and span are drawn; thickness, height and reinforcement come
            // from input controls. LintelSpan is read at the lintel's index, so it needs an entry
            // for every lintel.
            foreach (var lintel in _wallModel.Openings.Lintels)
            {
                top += 20;
                graphicsLintels.DrawString((_wallModel.Openings.Lintels.IndexOf(lintel) + 1).ToString(), font, Brushes.Black, 30, 17 + top, stringFormat);
                graphicsLintels.DrawString(_wallModel.Openings.LintelSpan[_wallModel.Openings.Lintels.IndexOf(lintel)].ToString(), font, Brushes.Black, 157, 17 + top, stringFormat);
            }
            // Four rows of lintel controls exist; all are hidden, then the first Count rows are
            // shown, so a fifth lintel gets a drawn row but no inputs.
            textBox_LintelThick_0.Visible = textBox_LintelHeight_0.Visible = textBox_LintelBarCount_0.Visible = comboBox_LintelBarSize_0.Visible = false;
            textBox_LintelThick_1.Visible = textBox_LintelHeight_1.Visible = textBox_LintelBarCount_1.Visible = comboBox_LintelBarSize_1.Visible = false;
            textBox_LintelThick_2.Visible = textBox_LintelHeight_2.Visible = textBox_LintelBarCount_2.Visible = comboBox_LintelBarSize_2.Visible = false;
            textBox_LintelThick_3.Visible = textBox_LintelHeight_3.Visible = textBox_LintelBarCount_3.Visible = comboBox_LintelBarSize_3.Visible = false;
            if (_wallModel.Openings.Lintels.Count > 0) { textBox_LintelThick_0.Visible = textBox_LintelHeight_0.Visible = textBox_LintelBarCount_0.Visible = comboBox_LintelBarSize_0.Visible = true; }
            if (_wallModel.Openings.Lintels.Count > 1) { textBox_LintelThick_1.Visible = textBox_LintelHeight_1.Visible = textBox_LintelBarCount_1.Visible = comboBox_LintelBarSize_1.Visible = true; }
            if (_wallModel.Openings.Lintels.Count > 2) { textBox_LintelThick_2.Visible = textBox_LintelHeight_2.Visible = textBox_LintelBarCount_2.Visible = comboBox_LintelBarSize_2.Visible = true; }
            if (_wallModel.Openings.Lintels.Count > 3) { textBox_LintelThick_3.Visible = textBox_LintelHeight_3.Visible = textBox_LintelBarCount_3.Visible = comboBox_LintelBarSize_3.Visible = true; }

            // ###################################################################
            //Jambs
            top = 0; // Y coordinate top
            graphicsJambs.DrawString("Jamb", font, Brushes.Black, 25, 2, stringFormat);
            graphicsJambs.DrawString("#", font, Brushes.Black, 25, 15, stringFormat);
            graphicsJambs.DrawString("Concr", font, Brushes.Black, 65, 2, stringFormat);
            graphicsJambs.DrawString("/ Mas", font, Brushes.Black, 65, 15, stringFormat);
            graphicsJambs.DrawString("Thick", font, Brushes.Black, 103, 2, stringFormat);
            graphicsJambs.DrawString("(" + _wallModel.UnitsVariables.Inches + ")", font, Brushes.Black, 103, 15, stringFormat);
            // The first jamb's material alone picks the layout for every row, so JambMaterial
            // needs at least one entry even with no jambs; any value other than "Concrete" takes
            // the masonry layout.
            if (_wallModel.Openings.JambMaterial[0] == "Concrete")
            {
                graphicsJambs.DrawString("Width", font, Brushes.Black, 144, 2, stringFormat);
                graphicsJambs.DrawString("(" + _wallModel.UnitsVariables.Inches + ")", font, Brushes.Black, 144, 15, stringFormat);
                graphicsJambs.DrawString("Reinforcement", font, Brushes.Black, 206, 2, stringFormat);
                graphicsJambs.DrawString("(Each Side)", font, Brushes.Black, 206, 15, stringFormat);
                graphicsJambs.DrawLine(pen, 5, 31, 256, 31);
                foreach (var jamb in _wallModel.Openings.Jambs)
                {
                    top += 20;
                    graphicsJambs.DrawString((_wallModel.Openings.Jambs.IndexOf(jamb) + 1).ToString(), font, Brushes.Black, 25, 17 + top, stringFormat);
                }
                // Both layouts move the bar-size boxes (200 here, 169 in the masonry branch), so
                // each call must set the position again rather than rely on the last one.
                comboBox_JambBarSize_0.Location = new Point(200, comboBox_JambBarSize_0.Location.Y);
                comboBox_JambBarSize_1.Location = new Point(200, comboBox_JambBarSize_1.Location.Y);
                comboBox_JambBarSize_2.Location = new Point(200, comboBox_JambBarSize_2.Location.Y);
                comboBox_JambBarSize_3.Location = new Point(200, comboBox_JambBarSize_3.Location.Y);
                // In the concrete layout the cells box stays hidden while material, thickness,
                // height, bar count and bar size are shown for each existing jamb.
                comboBox_JambMaterial_0.Visible = textBox_JambThick_0.Visible = textBox_JambCells_0.Visible = textBox_JambHeight_0.Visible = textBox_JambBarCount_0.Visible = comboBox_JambBarSize_0.Visible = false;
                comboBox_JambMaterial_1.Visible = textBox_JambThick_1.Visible = textBox_JambCells_1.Visible = textBox_JambHeight_1.Visible = textBox_JambBarCount_1.Visible = comboBox_JambBarSize_1.Visible = false;
                comboBox_JambMaterial_2.Visible = textBox_JambThick_2.Visible = textBox_JambCells_2.Visible = textBox_JambHeight_2.Visible = textBox_JambBarCount_2.Visible = comboBox_JambBarSize_2.Visible = false;
                comboBox_JambMaterial_3.Visible = textBox_JambThick_3.Visible = textBox_JambCells_3.Visible = textBox_JambHeight_3.Visible = textBox_JambBarCount_3.Visible = comboBox_JambBarSize_3.Visible = false;
                if (_wallModel.Openings.Jambs.Count > 0) { comboBox_JambMaterial_0.Visible = textBox_JambThick_0.Visible = textBox_JambHeight_0.Visible = textBox_JambBarCount_0.Visible = comboBox_JambBarSize_0.Visible = true; }
                if (_wallModel.Openings.Jambs.Count > 1) { comboBox_JambMaterial_1.Visible = textBox_JambThick_1.Visible = textBox_JambHeight_1.Visible = textBox_JambBarCount_1.Visible = comboBox_JambBarSize_1.Visible = true; }
                if (_wallModel.Openings.Jambs.Count > 2) { comboBox_JambMaterial_2.Visible = textBox_JambThick_2.Visible = textBox_JambHeight_2.Visible = textBox_JambBarCount_2.Visible = comboBox_JambBarSize_2.Visible = true; }
                if (_wallModel.Openings.Jambs.Count > 3) { comboBox_JambMaterial_3.Visible = textBox_JambThick_3.Visible = textBox_JambHeight_3.Visible = textBox_JambBarCount_3.Visible = comboBox_JambBarSize_3.Visible = true; }
            }
            else
            {
                graphicsJambs.DrawString("# of", font, Brushes.Black, 144, 2, stringFormat);
                graphicsJambs.DrawString("Cells", font, Brushes.Black, 144, 15, stringFormat);
                graphicsJambs.DrawString("Bar", font, Brushes.Black, 191, 2, stringFormat);
                graphicsJambs.DrawString("Size", font, Brushes.Black, 191, 15, stringFormat);
                graphicsJambs.DrawLine(pen, 5, 31, 230, 31);
                foreach (var jamb in _wallModel.Openings.Jambs)
                {
                    top += 20;
                    graphicsJambs.DrawString((_wallModel.Openings.Jambs.IndexOf(jamb) + 1).ToString(), font, Brushes.Black, 25, 17 + top, stringFormat);
                }
                // Masonry puts the cells box at x 128 under the "# of Cells" column, which the
                // concrete layout leaves hidden.
                textBox_JambCells_0.Location = new Point(128, textBox_JambCells_0.Location.Y);
                textBox_JambCells_1.Location = new Point(128, textBox_JambCells_1.Location.Y);
                textBox_JambCells_2.Location = new Point(128, textBox_JambCells_2.Location.Y);
                textBox_JambCells_3.Location = new Point(128, textBox_JambCells_3.Location.Y);
                comboBox_JambBarSize_0.Location = new Point(169, comboBox_JambBarSize_0.Location.Y);
                comboBox_JambBarSize_1.Location = new Point(169, comboBox_JambBarSize_1.Location.Y);
                comboBox_JambBarSize_2.Location = new Point(169, comboBox_JambBarSize_2.Location.Y);
                comboBox_JambBarSize_3.Location = new Point(169, comboBox_JambBarSize_3.Location.Y);
                // Hide every jamb control before showing the masonry set, so controls left visible
                // by the concrete layout are cleared.
                comboBox_JambMaterial_0.Visible = textBox_JambThick_0.Visible = textBox_JambCells_0.Visible = textBox_JambHeight_0.Visible = textBox_JambBarCount_0.Visible = comboBox_JambBarSize_0.Visible = false;
                comboBox_JambMaterial_1.Visible = textBox_JambThick_1.Visible = textBox_JambCells_1.Visible = textBox_JambHeight_1.Visible = textBox_JambBarCount_1.Visible = comboBox_JambBarSize_1.Visible = false;
                comboBox_JambMaterial_2.Visible = textBox_JambThick_2.Visible = textBox_JambCells_2.Visible = textBox_JambHeight_2.Visible = textBox_JambBarCount_2.Visible = comboBox_JambBarSize_2.Visible = false;
                comboBox_JambMaterial_3.Visible = textBox_JambThick_3.Visible = textBox_JambCells_3.Visible = textBox_JambHeight_3.Visible = textBox_JambBarCount_3.Visible = comboBox_JambBarSize_3.Visible = false;
                // Masonry rows show material, thickness, cells and bar size; height and bar count
                // stay hidden.
                if (_wallModel.Openings.Jambs.Count > 0) { comboBox_JambMaterial_0.Visible = textBox_JambThick_0.Visible = textBox_JambCells_0.Visible = comboBox_JambBarSize_0.Visible = true; }
                if (_wallModel.Openings.Jambs.Count > 1) { comboBox_JambMaterial_1.Visible = textBox_JambThick_1.Visible = textBox_JambCells_1.Visible = comboBox_JambBarSize_1.Visible = true; }
                if (_wallModel.Openings.Jambs.Count > 2) { comboBox_JambMaterial_2.Visible = textBox_JambThick_2.Visible = textBox_JambCells_2.Visible = comboBox_JambBarSize_2.Visible = true; }
                if (_wallModel.Openings.Jambs.Count > 3) { comboBox_JambMaterial_3.Visible = textBox_JambThick_3.Visible = textBox_JambCells_3.Visible = comboBox_JambBarSize_3.Visible = true; }

            }
            // Release the three Graphics objects that CreateGraphics made at the top of this
            // method.
            graphicsOpenings.Dispose();
            graphicsLintels.Dispose();
            graphicsJambs.Dispose();
        }

        /// <summary>
        /// Branches are tested in order, so a click that matches a corner is treated as a corner
        /// drag and never reaches the edge test, and the edge test runs before the interior test.
        /// </summary>
        private void picCanvas_MouseDown(object sender, MouseEventArgs e)
        {
            // Add a new rectangle if the mouse button is down and no rectangles are at the point.
            var point = SnapToGrid(e.Location);
            // A non-null NewPolygon means a rectangle is being drawn; if it intersects another,
            // the click changes nothing and drawing continues.
            if (_wallModel.Openings.NewPolygon != null)
            {
                // The drawn polygon is turned into a rectangle only so RectangleIntersect can test
                // it.
                _wallModel.Openings.NewRectangle = CopyPolygonToRectangle(_wallModel.Openings.NewPolygon);
                if (!RectangleIntersect(_wallModel.Openings.NewRectangle))
                {
                    // Save the new rectangle.
                    _wallModel.Openings.Polygons.Add(_wallModel.Openings.NewPolygon);
                    // Clearing NewPolygon ends drawing mode, so the next press is handled by the
                    // other branches.
                    _wallModel.Openings.NewPolygon = null;

                    // No longer drawing the new rectangle.
                    picCanvas.MouseMove += picCanvas_MouseMove_NotDrawing;
                    // Swapping handlers changes the mode; leaving Drawing attached would keep
                    // reshaping the rectangle after it was saved.
                    picCanvas.MouseMove -= picCanvas_MouseMove_Drawing;
                }
            }
            else if (MouseIsOverCornerPoint(point, out var polygonHit, out var hitPoint))
            {
                // Start dragging a corner of the polygon.
                picCanvas.MouseMove -= picCanvas_MouseMove_NotDrawing;
                // Corner drag mode replaces the idle move handler and adds a mouse-up handler.
                picCanvas.MouseMove += picCanvas_MouseMove_MovingCorner;
                picCanvas.MouseUp += picCanvas_MouseUp_MovingCorner;

                // Get ready in case the user wants to drag this polygon.
                _wallModel.Openings.MovingPolygon = polygonHit;

                // Remember which point on this polygon.
                _wallModel.Openings.MovingPoint = hitPoint;

                // Remember the difference.
                _wallModel.Openings.OffsetX = polygonHit[hitPoint].X - e.X;
                // Offsets use the raw mouse position, not the snapped one; a corner at (100,50)
                // clicked at (103,48) gives offsets -3 and 2.
                _wallModel.Openings.OffsetY = polygonHit[hitPoint].Y - e.Y;
            }
            else if (MouseIsOverEdge(point, out var polygon, out var hitPoint1, out var hitPoint2))
            {
                // A right click on an edge sets the edge menu as the canvas menu; the assignment
                // stays until another branch changes it.
                if (e.Button == MouseButtons.Right)
                {
                    picCanvas.ContextMenuStrip = contextMenuStrip2;
                }
                // Equal X at both ends means a vertical edge, which gets a jamb; any other edge
                // gets a lintel or sill.
                if (polygon[hitPoint1].X == polygon[hitPoint2].X)
                {
                    //If the edge line is vertical draw the jamb, else draw the lintel/sill
                    if (hitPoint1 == 0 || hitPoint2 == 0)
                    {// At left edge
                        _wallModel.Openings.NewJamb = new List<Point>
                        {
                            new Point { X = polygon[hitPoint1].X - 4, Y = picCanvas.Height },
                            new Point { X = polygon[hitPoint1].X - 4, Y = Math.Max(polygon[hitPoint1].Y, polygon[hitPoint2].Y) },
                            new Point { X = polygon[hitPoint1].X - 4, Y = Math.Min(polygon[hitPoint1].Y, polygon[hitPoint2].Y) },
                            new Point { X = polygon[hitPoint1].X - 4, Y = 0 }
                        };
                    }
                    else
                    {// At right edge
                        // Right-side jambs sit 4 px outside the right edge, with the same
                        // bottom-to-top point order.
                        _wallModel.Openings.NewJamb = new List<Point>
                        {
                            new Point { X = polygon[hitPoint1].X + 4, Y = picCanvas.Height },
                            new Point { X = polygon[hitPoint1].X + 4, Y = Math.Max(polygon[hitPoint1].Y, polygon[hitPoint2].Y) },
                            new Point { X = polygon[hitPoint1].X + 4, Y = Math.Min(polygon[hitPoint1].Y, polygon[hitPoint2].Y) },
                            new Point { X = polygon[hitPoint1].X + 4, Y = 0 }
                        };
                    }

                    //###########
                    //check to see if new jamb matches another jamb. If so, value returns 1.
                    var j = 0;
                    // j becomes 1 if any stored jamb has all four points equal by value, so
                    // clicking the same edge twice does not add a second jamb.
                    for (int i = 0; i < _wallModel.Openings.Jambs.Count; i++)
                    {
                        // The jamb is saved only with no duplicate, no intersection and the left
                        // button; a right click still builds NewJamb but adds nothing.
                        if (_wallModel.Openings.NewJamb[0].Equals(_wallModel.Openings.Jambs[i][0]) && _wallModel.Openings.NewJamb[1].Equals(_wallModel.Openings.Jambs[i][1])
                            && _wallModel.Openings.NewJamb[2].Equals(_wallModel.Openings.Jambs[i][2]) && _wallModel.Openings.NewJamb[3].Equals(_wallModel.Openings.Jambs[i][3]))
                        { j = 1; }
                    }
                    //###########

                    if (!RectangleIntersect(CopyJambToRectangle(_wallModel.Openings.NewJamb)) && j == 0 && e.Button == MouseButtons.Left)
                    {
                        // Save the new jamb.
                        _wallModel.Openings.Jambs.Add(_wallModel.Openings.NewJamb);
                    }
                }
                else
                {
                    // An edge starting at corner 0 is the top edge (0 to 1); a top edge at Y 60
                    // from X 40 to 120 gives (40,56) and (120,56).
                    if (hitPoint1 == 0)
                    {// At top edge
                        _wallModel.Openings.NewLintel = new List<Point>
                        {
                            new Point { X = polygon[0].X, Y = polygon[0].Y - 4 },
                            new Point { X = polygon[1].X, Y = polygon[1].Y - 4 },
                        };
                    }
                    else
                    {// At bottom edge
                        // The bottom edge uses corners 3 then 2, so the first point is still the
                        // left end, placed 4 px below.
                        _wallModel.Openings.NewLintel = new List<Point>
                        {
                            new Point { X = polygon[3].X, Y = polygon[3].Y + 4 },
                            new Point { X = polygon[2].X, Y = polygon[2].Y + 4 },
                        };
                    }

                    //###########
                    //check to see if new lintel matches another lintel. If so, value returns 1.
                    var k = 0;
                    // k becomes 1 when both endpoints match a stored lintel. Saving also needs the
                    // left button and a first point above the canvas bottom: with height 300, an
                    // edge at 298 gives 302 and is rejected.
                    for (int i = 0; i < _wallModel.Openings.Lintels.Count; i++)
                    {
                        if (_wallModel.Openings.NewLintel[0].Equals(_wallModel.Openings.Lintels[i][0]) && _wallModel.Openings.NewLintel[1].Equals(_wallModel.Openings.Lintels[i][1]))
                        { k = 1; }
                    }
                    //###########
                    if (k == 0 && e.Button == MouseButtons.Left && _wallModel.Openings.NewLintel[0].Y < picCanvas.Height)
                    {
                        // Save the new lintel.
                        _wallModel.Openings.Lintels.Add(_wallModel.Openings.NewLintel);
                    }
                }
                // Remember the polygon whose edge was hit.
                _wallModel.Openings.MovingPolygon = polygon;

                // Record that the new rectangle is attached to this one.
                _wallModel.Openings.HitPoint = hitPoint1;
                // Both edge indices and the polygon are stored whether or not anything was added,
                // including on right clicks.
                _wallModel.Openings.HitPoint2 = hitPoint2;
            }
            else if (MouseIsOverPolygon(point, out polygon))
            {
                // Start dragging the polygon.
                picCanvas.MouseMove -= picCanvas_MouseMove_NotDrawing;
                // Polygon drag mode swaps the move handler and adds a mouse-up handler.
                picCanvas.MouseMove += picCanvas_MouseMove_MovingPolygon;
                picCanvas.MouseUp += picCanvas_MouseUp_MovingPolygon;

                // Get ready in case the user wants to drag this polygon.
                _wallModel.Openings.MovingPolygon = polygon;

                // Remember the difference.
                _wallModel.Openings.OffsetX = polygon[0].X - e.X;
                // The offset is taken from corner 0; a top-left at (40,60) pressed at (55,90)
                // gives offsets -15 and -30.
                _wallModel.Openings.OffsetY = polygon[0].Y - e.Y;

                //for mouse/canvas lag compensation
                exPrevious = e.X;
                // These keep the raw, unsnapped press position.
                eyPrevious = e.Y;

                if (e.Button == MouseButtons.Right)
                {
                    // A right click inside a polygon uses the polygon menu; a left click leaves
                    // the current menu as it is.
                    picCanvas.ContextMenuStrip = contextMenuStrip1;
                }
            }
            else if (e.Button == MouseButtons.Left && _wallModel.Openings.Polygons.Count < 1)
            {
                // Start a new polygon.
                _wallModel.Openings.NewPolygon = new List<Point>();
                // A new rectangle starts only with the left button on empty canvas and no existing
                // polygons, so this path draws at most one rectangle.
                _wallModel.Openings.NewPoint = point;
                _wallModel.Openings.NewPolygon.Add(point);
                // X is clamped to 8..width-8 and Y only to at least 8; with width 400, a click at
                // X 3 becomes 8 and at 398 becomes 392. X1 and Y1 start equal, giving a zero-size
                // rectangle.
                _wallModel.Openings.X0 = _wallModel.Openings.X1 = Math.Min(picCanvas.Width - 8, Math.Max(8, _wallModel.Openings.NewPoint.X));
                _wallModel.Openings.Y0 = _wallModel.Openings.Y1 = Math.Max(8, _wallModel.Openings.NewPoint.Y);

                // We are now drawing a new rectangle.
                picCanvas.MouseMove -= picCanvas_MouseMove_NotDrawing;
                // From here each mouse move goes to picCanvas_MouseMove_Drawing until the next
                // press commits.
                picCanvas.MouseMove += picCanvas_MouseMove_Drawing;
            }
            // The canvas repaints and Refreshing runs after every press, whichever branch ran.
            picCanvas.Invalidate();
            Refreshing();
        }
        /// <summary>
        /// X0/Y0 stay fixed as the anchor from the press; only X1/Y1 follow the mouse.
        /// </summary>
        private void picCanvas_MouseMove_Drawing(object sender, MouseEventArgs e)
        {
            // Save the point.
            _wallModel.Openings.NewPoint = SnapToGrid(e.Location);
            // The same clamps as the press apply, so the moving corner never goes within 8 px of
            // the left, right or top border.
            _wallModel.Openings.X1 = Math.Min(picCanvas.Width - 8, Math.Max(8, _wallModel.Openings.NewPoint.X));
            _wallModel.Openings.Y1 = Math.Max(8, _wallModel.Openings.NewPoint.Y);

            // Min plus Abs always yields top-left, top-right, bottom-right, bottom-left whatever
            // the drag direction: X0 200, Y0 50 dragged to 120, 150 gives (120,50), (200,50),
            // (200,150), (120,150). The width, height and edge tests rely on this order.
            _wallModel.Openings.NewPolygon = new List<Point>
            {
                new Point { X = Math.Min(_wallModel.Openings.X0, _wallModel.Openings.X1), Y = Math.Min(_wallModel.Openings.Y0, _wallModel.Openings.Y1) },
                new Point { X = Math.Min(_wallModel.Openings.X0, _wallModel.Openings.X1) + Math.Abs(_wallModel.Openings.X0 - _wallModel.Openings.X1), Y = Math.Min(_wallModel.Openings.Y0, _wallModel.Openings.Y1) },
                new Point { X = Math.Min(_wallModel.Openings.X0, _wallModel.Openings.X1) + Math.Abs(_wallModel.Openings.X0 - _wallModel.Openings.X1), Y = Math.Min(_wallModel.Openings.Y0, _wallModel.Openings.Y1) + Math.Abs(_wallModel.Openings.Y0 - _wallModel.Openings.Y1) },
                new Point { X = Math.Min(_wallModel.Openings.X0, _wallModel.Openings.X1), Y = Math.Min(_wallModel.Openings.Y0, _wallModel.Openings.Y1) + Math.Abs(_wallModel.Openings.Y0 - _wallModel.Openings.Y1) }
            };
            // The repaint shows the rectangle at its new size while the mouse moves.
            picCanvas.Invalidate();
        }
    }
}
