/*
 * Handles the wall editor's input events and the geometry behind its drawing canvas. Most Leave
 * handlers turn an empty load or seismic box into zero, store its text in textInControl, then call
 * Refreshing before SaveUndo; on a FormatException they show a message and put focus back in the
 * box. Most selection handlers write the chosen material, block, mortar, grout and bar values into
 * _wallModel and call Refreshing, while the graph combination handler calls Render instead.
 * CanvasSize sizes the picture box from the active story height, and the hit-test helpers measure
 * the mouse against the opening polygons in _wallModel.Openings using squared distances.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Linq;
using System.Windows.Forms;
using Analysis;
using WallManager.Models;

namespace Wall
{
    public partial class Wall
    {
        /// <summary>
        /// Pixel pitch of the canvas grid: CanvasSize rounds the height to a multiple of it,
        /// SnapToGrid rounds points to it and MakeBackgroundGrid places a dot every GRID_SPACING
        /// pixels.
        /// </summary>
        private const int GRID_SPACING = 8;

        /// <summary>
        /// Commits the box when focus leaves it. Empty text is rewritten as zero with one decimal
        /// (0.0 where the decimal separator is a period), the text goes into textInControl, and
        /// then Refreshing runs before SaveUndo, so a FormatException from Refreshing leaves no
        /// undo entry. The catch shows a message and calls Focus to pull the user back into the
        /// same box.
        /// </summary>
        private void textBox_w_Live_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_w_Live_Second.Text == "")
                {
                    textBox_w_Live_Second.Text = 0.ToString("F1");
                }
                textInControl = textBox_w_Live_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w_Live_Second.Focus();
            }

        }

        /// <summary>
        /// Same commit sequence as the handler above, for textBox_P_Live_Second; each load box
        /// below follows it and refocuses its own box on error.
        /// </summary>
        private void textBox_P_Live_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_P_Live_Second.Text == "")
                {
                    textBox_P_Live_Second.Text = 0.ToString("F1");
                }
                textInControl = textBox_P_Live_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_Live_Second.Focus();
            }

        }

        private void textBox_w_RoofLive_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_w_RoofLive_Second.Text == "")
                {
                    textBox_w_RoofLive_Second.Text = 0.ToString("F1");
                }
                textInControl = textBox_w_RoofLive_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w_RoofLive_Second.Focus();
            }

        }

        private void textBox_P_RoofLive_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_P_RoofLive_Second.Text == "")
                {
                    textBox_P_RoofLive_Second.Text = 0.ToString("F1");
                }
                textInControl = textBox_P_RoofLive_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_RoofLive_Second.Focus();
            }

        }

        private void textBox_w_Snow_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_w_Snow_Second.Text == "")
                {
                    textBox_w_Snow_Second.Text = 0.ToString("F1");
                }
                textInControl = textBox_w_Snow_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w_Snow_Second.Focus();
            }

        }

        private void textBox_P_Snow_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_P_Snow_Second.Text == "")
                {
                    textBox_P_Snow_Second.Text = 0.ToString("F1");
                }
                textInControl = textBox_P_Snow_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_Snow_Second.Focus();
            }

        }

        private void textBox_w_Wind_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_w_Wind_Second.Text == "")
                {
                    textBox_w_Wind_Second.Text = 0.ToString("F1");
                }

                textInControl = textBox_w_Wind_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w_Wind_Second.Focus();
            }
          

        }

        private void textBox_P_Wind_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_P_Wind_Second.Text == "")
                {
                    textBox_P_Wind_Second.Text = 0.ToString("F1");
                }
                textInControl = textBox_P_Wind_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_Wind_Second.Focus();
            }
            

        }

        private void textBox_WindPressure_H1_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_WindPressure_H1.Text == "")
                {
                    textBox_WindPressure_H1.Text = 0.ToString("F1");
                }
                textInControl = textBox_WindPressure_H1.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_WindPressure_H1.Focus();
            }
            
        }

        /// <summary>
        /// The seismic boxes commit the same way as the load boxes above: empty text becomes zero,
        /// then Refreshing, then SaveUndo.
        /// </summary>
        private void textBox_w_Seismic_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_w_Seismic_Second.Text == "")
                {
                    textBox_w_Seismic_Second.Text = 0.ToString("F1");
                }
                textInControl = textBox_w_Seismic_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w_Seismic_Second.Focus();
            }
        }

        private void textBox_P_Seismic_Second_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_P_Seismic_Second.Text == "")
                {
                    textBox_P_Seismic_Second.Text = 0.ToString("F1");
                }
                textInControl = textBox_P_Seismic_Second.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_Seismic_Second.Focus();
            }

        }

        private void textBox_SeismicPressure_Hp_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_SeismicPressure_Hp.Text == "")
                {
                    textBox_SeismicPressure_Hp.Text = 0.ToString("F1");
                }
                textInControl = textBox_SeismicPressure_Hp.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_SeismicPressure_Hp.Focus();
            }
        }

        private void textBox_SeismicPressure_Wall_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_SeismicPressure_Wall.Text == "")
                {
                    textBox_SeismicPressure_Wall.Text = 0.ToString("F1");
                }
                textInControl = textBox_SeismicPressure_Wall.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_SeismicPressure_Wall.Focus();
            }
        }

        private void textBox_w_Seismic_Top_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_w_Seismic_Top.Text == "")
                {
                    textBox_w_Seismic_Top.Text = 0.ToString("F1");
                }
                textInControl = textBox_w_Seismic_Top.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_w_Seismic_Top.Focus();
            }
        }

        private void textBox_P_Seismic_Top_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_P_Seismic_Top.Text == "")
                {
                    textBox_P_Seismic_Top.Text = 0.ToString("F1");
                }
                textInControl = textBox_P_Seismic_Top.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_P_Seismic_Top.Focus();
            }
           
        }

        /// <summary>
        /// Unlike the load boxes, an empty Sds is not replaced by zero. The message is shown, focus
        /// returns to the box, and the early return skips Refreshing and SaveUndo, so nothing from
        /// the empty box is committed.
        /// </summary>
        private void textBox_Sds_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textBox_Sds.Text == "")
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    textBox_Sds.Focus();
                    return;

                }
                textInControl = textBox_Sds.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Sds.Focus();
            }
            

        }

        /// <summary>
        /// Has no empty-text check and does not set textInControl. It only runs Refreshing then
        /// SaveUndo, and refocuses textBox_Density when a FormatException comes out of either call.
        /// </summary>
        private void textBox_Density_Leave(object sender, EventArgs e)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_Density.Focus();
            }
            


        }

        /// <summary>
        /// Index 0 stands for the combination at Calculations.Mu_MaxIndex, so both the graph label
        /// and CombInGraphIndex take that calculated index instead of 0. Any other entry uses its
        /// own text and list index. If Mu_MaxIndex is 3, choosing entry 0 stores Combo[3] and index
        /// 3.
        /// </summary>
        private void comboBox_CombinationInGraph_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_CombinationInGraph.SelectedIndex == 0)
            {
                _wallModel.GraphVariables.CombInGraph = _wallModel.CombinationsVariables.Combo[_wallModel.Calculations.Mu_MaxIndex];
                _wallModel.OutputVariables.CombInGraphIndex = _wallModel.Calculations.Mu_MaxIndex;
            }
            else
            {
                _wallModel.GraphVariables.CombInGraph = comboBox_CombinationInGraph.SelectedItem.ToString();
                _wallModel.OutputVariables.CombInGraphIndex = comboBox_CombinationInGraph.SelectedIndex;
            }

            // Render runs only when loadEvent is "n", so changing the selection while loadEvent
            // holds another value updates the model without redrawing.
            if (loadEvent == "n")
            {
                Render();
            }
        }

        /// <summary>
        /// Redraws on every paint of panel3, so anything that invalidates the panel triggers
        /// Render.
        /// </summary>
        private void panel3_Paint(object sender, PaintEventArgs e)
        {
            Render();
        }




        /// <summary>
        /// Only index 0 yields Concrete; every other index, including -1 when nothing is selected,
        /// yields Masonry.
        /// </summary>
        private void comboBox_WallMaterial_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (comboBox_WallMaterial.SelectedIndex == 0)
            {
                _wallModel.Materials.WallMaterial = "Concrete";

            }
            else
            {
                _wallModel.Materials.WallMaterial = "Masonry";
            }
            Refreshing();
        }

        private void comboBox_BarSize_Masonry_SelectedIndexChanged(object sender, EventArgs e)
        {
            

            // Precondition: an item is selected, since SelectedItem is dereferenced directly to
            // read its text.
            _wallModel.Geometry.VertBarSize_Masonry = comboBox_BarSize_Masonry.SelectedItem.ToString();
            Refreshing();

        }

        private void comboBox_BarSpacing_Masonry_SelectedIndexChanged(object sender, EventArgs e)
        {
            
        }

        private void comboBox_CMUThickness_SelectedIndexChanged(object sender, EventArgs e)
        {
           
        }


        /// <summary>
        /// Stores the grout state as the string flag "y" or "n" rather than a bool, then
        /// recomputes.
        /// </summary>
        private void checkBox_SolidGrouted_CheckedChanged(object sender, EventArgs e)
        {
            

            if (checkBox_SolidGrouted.Checked)
            {
                _wallModel.Geometry.SolidGrouted = "y";
            }
            else
            {
                _wallModel.Geometry.SolidGrouted = "n";
            }
            
            Refreshing();
        }

        /// <summary>
        /// Index 0 maps to Normal; any other index, including -1, maps to Medium.
        /// </summary>
        private void comboBox_BlockType_SelectedIndexChanged(object sender, EventArgs e)
        {

            if (comboBox_BlockType.SelectedIndex == 0)
            {
                _wallModel.Materials.BlockType = "Normal";
            }
            else
            {
                _wallModel.Materials.BlockType = "Medium";
            }
            

            Refreshing();
        }

        private void comboBox_MortarType_SelectedIndexChanged(object sender, EventArgs e)
        {
            

            // Copies the selected item's display text unchanged into MortarType.
            _wallModel.Materials.MortarType = comboBox_MortarType.SelectedItem.ToString();
            Refreshing();
        }

        /// <summary>
        /// Filters keystrokes and commits H1 on Enter. Any character other than a digit, backspace
        /// (0x08), period or comma is marked Handled and never reaches the box; that includes Enter
        /// itself. The method still carries on, and only Enter goes on to the commit. There, a
        /// value below 1 is raised to 1.0, textInControl takes the text of the form's
        /// ActiveControl, and Refreshing runs before SaveUndo.
        /// </summary>
        private void textBox_H1_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (!char.IsDigit(e.KeyChar) && e.KeyChar != 0x08 && e.KeyChar != '.' && e.KeyChar != ',')
                {
                    e.Handled = true;
                }
                if (e.KeyChar != '\r') return;
                if (System.Convert.ToDouble(textBox_H1.Text) < 1)
                {
                    textBox_H1.Text = 1.ToString("F1");
                }

                textInControl = ActiveControl.Text;
                Refreshing();
                SaveUndo();
            }
            catch (System.FormatException ex)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
            
        }

        /// <summary>
        /// Maps the thickness list position to a block size string. Indexes 0 to 5 give 4" through
        /// 14" in 2-inch steps, and any other index, including -1, gives 16". WinForms raises
        /// SelectionChangeCommitted for user selections, not when code sets SelectedIndex, so
        /// programmatic changes leave BlockSize untouched.
        /// </summary>
        private void comboBox_CMUThickness_SelectionChangeCommitted(object sender, EventArgs e)
        {
            

            if (comboBox_CMUThickness.SelectedIndex == 0)
            {
                _wallModel.Geometry.BlockSize = "4\"";
            }
            else if (comboBox_CMUThickness.SelectedIndex == 1)
            {
                _wallModel.Geometry.BlockSize = "6\"";
            }
            else if (comboBox_CMUThickness.SelectedIndex == 2)
            {
                _wallModel.Geometry.BlockSize = "8\"";

            }
            else if (comboBox_CMUThickness.SelectedIndex == 3)
            {
                _wallModel.Geometry.BlockSize = "10\"";
            }
            else if (comboBox_CMUThickness.SelectedIndex == 4)
            {
                _wallModel.Geometry.BlockSize = "12\"";
            }
            else if (comboBox_CMUThickness.SelectedIndex == 5)
            {
                _wallModel.Geometry.BlockSize = "14\"";
            }
            else
            {
                _wallModel.Geometry.BlockSize = "16\"";
            }



            Refreshing();
        }

        /// <summary>
        /// Converts the selected item with Convert.ToInt16, so every list entry must be convertible
        /// to a 16-bit integer.
        /// </summary>
        private void comboBox_BarSpacing_Masonry_SelectionChangeCommitted(object sender, EventArgs e)
        {
           
            _wallModel.Geometry.VertBarSpacing_Masonry = System.Convert.ToInt16(comboBox_BarSpacing_Masonry.SelectedItem);
            Refreshing();
        }


        /// <summary>
        /// Sets picCanvas.Height from one height. It uses the first story's height when the wall is
        /// two-story and StoryOpenings is "First", the second story's for any other two-story case,
        /// and WallHeight for a single story. The height is scaled by UnitDivider, and also divided
        /// by UnitDividerInches when Units is not "us". It is then divided by GRID_SPACING,
        /// converted with Convert.ToInt16 and multiplied back, so the result is always a multiple
        /// of 8; a quotient of 12 gives 96 pixels. Convert.ToInt16 throws OverflowException if the
        /// quotient is outside the short range.
        /// </summary>
        private void CanvasSize()
        {
            if (_wallModel.Geometry.TwoStory == "y")
            {
                if (_wallModel.Openings.StoryOpenings == "First")
                {
                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        picCanvas.Height = System.Convert.ToInt16(_wallModel.Geometry.FirstStoryHeight * _wallModel.UnitsVariables.UnitDivider / GRID_SPACING) * GRID_SPACING;
                    }
                    else
                    {
                        picCanvas.Height = System.Convert.ToInt16(_wallModel.Geometry.FirstStoryHeight * _wallModel.UnitsVariables.UnitDivider /
                            _wallModel.UnitsVariables.UnitDividerInches / GRID_SPACING) * GRID_SPACING;
                    }
                }
                else
                {
                    if (_wallModel.UnitsVariables.Units == "us")
                    {
                        picCanvas.Height = System.Convert.ToInt16(_wallModel.Geometry.SecondStoryHeight * _wallModel.UnitsVariables.UnitDivider / GRID_SPACING) * GRID_SPACING;
                    }
                    else
                    {
                        picCanvas.Height = System.Convert.ToInt16(_wallModel.Geometry.SecondStoryHeight * _wallModel.UnitsVariables.UnitDivider /
                            _wallModel.UnitsVariables.UnitDividerInches / GRID_SPACING) * GRID_SPACING;
                    }
                }
            }
            else
            {
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    picCanvas.Height = System.Convert.ToInt16(_wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider / GRID_SPACING) * GRID_SPACING;
                }
                else
                {
                    picCanvas.Height = System.Convert.ToInt16(_wallModel.Geometry.WallHeight * _wallModel.UnitsVariables.UnitDivider /
                        _wallModel.UnitsVariables.UnitDividerInches / GRID_SPACING) * GRID_SPACING;
                }
            }

        }

        // See if the mouse is over a corner point.
        private bool MouseIsOverCornerPoint(Point mouse_pt,out List<Point> hit_polygon, out int hit_pt)
        {
           
            // Scans polygons first to last and their vertices in order, and returns the first
            // vertex whose squared distance to the mouse is under Openings.Over_dist_squared.
            // Comparing squared values avoids a square root. With no polygons nothing matches, and
            // the outputs are null and -1.
            foreach (var polygon in _wallModel.Openings.Polygons)
            {
                for (int j = 0; j < polygon.Count; j++)
                {
                    if (FindDistanceToPointSquared(polygon[j], mouse_pt) < Openings.Over_dist_squared)
                    {
                        hit_polygon = polygon;
                        hit_pt = j;
                        return true;
                    }
                }
            }


            hit_polygon = null;
            hit_pt = -1;
            return false;
        }

        // See if the mouse is over an edge.
        private bool MouseIsOverEdge(Point mouse_pt, out List<Point> hit_polygon, out int hit_pt1, out int hit_pt2)
        {
            // Walks polygons from last to first, so where shapes overlap the one later in the list
            // is hit first, unlike the corner test, which scans first to last.
            for (int i = _wallModel.Openings.Polygons.Count - 1; i >= 0; i--)
            {
                List<Point> polygon = _wallModel.Openings.Polygons[i];
                for (int j = 0; j < polygon.Count; j++)
                {
                    // k wraps to 0 after the last vertex, so the closing edge is tested too; for a
                    // 4-point polygon, j = 3 pairs with k = 0. The closest-point output is
                    // discarded.
                    int k = (j + 1) % polygon.Count;
                    double dist = FindDistanceToSegmentSquared(
                        mouse_pt, polygon[j], polygon[k], out var closest);
                    if (dist < Openings.Over_dist_squared)
                    {
                        hit_polygon = polygon;
                        hit_pt1 = j;
                        hit_pt2 = k;
                        return true;
                    }
                }
            }

            hit_polygon = null;
            hit_pt1 = -1;
            hit_pt2 = -1;
            return false;
        }

        // See if the mouse is over a polygon.
        private bool MouseIsOverPolygon(Point mouse_pt, out List<Point> hit_polygon)
        {
            // Builds a GraphicsPath for each polygon and uses IsVisible to test whether the mouse
            // lies inside the filled shape, again from the last polygon back to the first.
            for (int i = _wallModel.Openings.Polygons.Count - 1; i >= 0; i--)
            {
                GraphicsPath path = new GraphicsPath();
                path.AddPolygon(_wallModel.Openings.Polygons[i].ToArray());
                if (path.IsVisible(mouse_pt))
                {
                    hit_polygon = _wallModel.Openings.Polygons[i];
                    return true;
                }
            }

            hit_polygon = null;
            return false;
        }

        /// <summary>
        /// Treats the polygon as an axis-aligned rectangle built from three of its points, so it
        /// needs at least four points. Point 0 is the top-left corner, point 1 sets the right edge
        /// and point 3 the bottom edge. For (8,16),(40,16),(40,64),(8,64) the result is X 8, Y 16,
        /// width 32, height 48. It writes into the class-level aRectangle and returns that struct
        /// by value, so callers get a copy.
        /// </summary>
        private Rectangle CopyPolygonToRectangle(List<Point> aPolygon)
        {
            aRectangle.X = aPolygon[0].X;
            aRectangle.Y = aPolygon[0].Y;
            aRectangle.Width = aPolygon[1].X - aPolygon[0].X ;
            aRectangle.Height = aPolygon[3].Y - aPolygon[0].Y ;
            return aRectangle;
        }

        // This Jamb is a polygon whose bounding rectangle has
        // zero area, e.g., it is a vertical or horizontal line.
        // Return a Rectangle one pixel wide that spans the jamb.
        private Rectangle CopyJambToRectangle(List<Point> aJamb)
        {
            // Point 3 is taken as the top end and point 0 as the bottom, so the height is positive
            // only when point 0 lies below point 3. A jamb with point 3 at (24,32) and point 0 at
            // (24,80) gives X 24, Y 32, height 48.
            aRectangle.X = aJamb[3].X;
            aRectangle.Y = aJamb[3].Y;
            aRectangle.Width = 1;
            aRectangle.Height = aJamb[0].Y-aJamb[3].Y;
            return aRectangle;
        }

        // See if this polygon's bounding rectangle intersects any
        // of the other polygons' bounding rectangles.
        private bool RectangleIntersect(Rectangle aRectangle)
        {
            // Inside this method, aRectangle names the parameter, which hides the class-level
            // field that CopyPolygonToRectangle and CopyJambToRectangle write to. Openings are
            // checked first, then jambs, and the method returns true at the first rectangle that
            // IntersectsWith reports as overlapping and that is not the empty rectangle.
            Rectangle rect1;

            // For each opening on the wall
            foreach (var item in _wallModel.Openings.Polygons)
            {
                rect1 = CopyPolygonToRectangle(item);
                // Skips any opening whose rectangle equals the tested one in position and size,
                // which keeps the tested shape from matching its own entry; jambs get no such
                // exclusion.
                if (aRectangle != rect1)
                {
                    // IntersectsWith uses strict comparisons, so rectangles that only share an
                    // edge do not count: an opening at X 0 with width 16 and another at X 16 do
                    // not overlap.
                    if (aRectangle.IntersectsWith(rect1))
                    {
                        aRectangle.Intersect(rect1);
                        if (!rect1.IsEmpty)
                        {
                            return true;
                        }
                    }
                }
            }

            // For each jamb
            foreach (var item in _wallModel.Openings.Jambs)
            {
                rect1 = CopyJambToRectangle(item);

                if (aRectangle.IntersectsWith(rect1))
                {
                    aRectangle.Intersect(rect1);
                    if (!rect1.IsEmpty)
                    {
                        return true;
                    }
                }

            }


            return false;
        }


        // Return a snapped version of the point.
        private Point SnapToGrid(Point point)
        {
            // Rounds each coordinate to the nearest multiple of GRID_SPACING. Math.Round uses
            // banker's rounding on exact halves. For (13, 20), 13/8 = 1.625 rounds to 2, giving
            // 16, and 20/8 = 2.5 rounds to 2, also giving 16. By contrast, 28/8 = 3.5 rounds to 4,
            // giving 32.
            int new_x = (int)(GRID_SPACING *
                Math.Round(point.X / (float)GRID_SPACING));
            int new_y = (int)(GRID_SPACING *
                Math.Round(point.Y / (float)GRID_SPACING));
            return new Point(new_x, new_y);
        }


        /// <summary>
        /// Creates a bitmap the size of the canvas client area, with a black pixel at every
        /// GRID_SPACING step in both directions, starting at (0,0).
        /// </summary>
        private void MakeBackgroundGrid()
        {
            var gridingBrush = new SolidBrush(Color.NavajoWhite);
            var backgroundBitmap = new Bitmap(picCanvas.ClientSize.Width, picCanvas.ClientSize.Height);
            for (var x = 0; x < picCanvas.ClientSize.Width; x += GRID_SPACING)
            {
                for (var y = 0; y < picCanvas.ClientSize.Height; y += GRID_SPACING)
                {
                    backgroundBitmap.SetPixel(x, y, Color.Black);
                }
            }
        }

        /// <summary>
        /// Works in integer pixels and skips the square root, because callers compare against a
        /// squared threshold; (10,10) and (13,14) give 9 + 16 = 25.
        /// </summary>
        private int FindDistanceToPointSquared(Point pt1, Point pt2)
        {
            var dx = pt1.X - pt2.X;
            var dy = pt1.Y - pt2.Y;
            return dx * dx + dy * dy;
        }

        // Return the distance squared between the point and the segment.
        private double FindDistanceToSegmentSquared(PointF pt, PointF p1, PointF p2, out PointF closest)
        {
            // Projects pt onto the line through p1 and p2 as p1 + t·(p2 − p1), clamps to the end
            // points when t falls outside 0..1, and returns the squared distance to that closest
            // point. For p1 (0,0), p2 (10,0) and pt (4,3), t = 40/100 = 0.4, the closest point is
            // (4,0) and the result is 9. For pt (−2,3), t = −0.2, so the closest point is p1 and
            // the result is 13.
            var dx = p2.X - p1.X;
            var dy = p2.Y - p1.Y;
            // A zero-length segment would make the projection below divide by zero, so it is
            // handled as a single point.
            if ((dx == 0) && (dy == 0))
            {
                // It's a point not a line segment.
                closest = p1;
                dx = pt.X - p1.X;
                dy = pt.Y - p1.Y;
                return dx * dx + dy * dy;
            }

            // Calculate the t that minimizes the distance.
            var t = ((pt.X - p1.X) * dx + (pt.Y - p1.Y) * dy) / (dx * dx + dy * dy);

            // See if this represents one of the segment's
            // end points or a point in the middle.
            if (t < 0)
            {
                closest = new PointF(p1.X, p1.Y);
                dx = pt.X - p1.X;
                dy = pt.Y - p1.Y;
            }

            else if (t > 1)
            {
                closest = new PointF(p2.X, p2.Y);
                dx = pt.X - p2.X;
                dy = pt.Y - p2.Y;
            }
            else
            {
                closest = new PointF(p1.X + t * dx, p1.Y + t * dy);
                dx = pt.X - closest.X;
                dy = pt.Y - closest.Y;
            }

            return dx * dx + dy * dy;
        }


    }



}
