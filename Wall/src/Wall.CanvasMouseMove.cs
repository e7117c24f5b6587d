/*
 * Lets the user drag a corner of a rectangular opening, drag the whole opening, or hover to get a
 * cursor that shows what a press would do. All the handlers read and write the shared state in
 * _wallModel.Openings. MovingPolygon, MovingPoint and the offsets must be set before the drag
 * handlers are attached. Jambs and lintels are found by their fixed 4-pixel distance from the
 * rectangle's edges, and are then moved so they keep that distance. The mouse-up handlers detach
 * the drag handlers and go back to NotDrawing only when RectangleIntersect returns false for the
 * new rectangle; otherwise the drag stays active.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using WallManager.Models;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Drags corner MovingPoint of MovingPolygon. From the clamps, 0 is top-left, 1 top-right,
        /// 2 bottom-right and 3 bottom-left in screen coordinates. The rectangle stays
        /// square-cornered because the two neighbouring corners are moved to share the new X and Y.
        /// Jambs and lintels are matched against the corner's position before the move, so the
        /// searches must run before MovingPolygon is written.
        /// </summary>
        private void picCanvas_MouseMove_MovingCorner(object sender, MouseEventArgs e)
        {
            // -1 means no lintel is attached to this corner. The loop below finds a lintel that
            // has an end exactly 4 pixels above or below the corner.
            _wallModel.Openings.LintelIndex = -1;
            for (int ii = 0; ii < _wallModel.Openings.Lintels.Count; ii++)
            {
                // The nested tests reach continue only when none of the four endpoint checks
                // match. Any match falls through and records ii, and later matches overwrite it,
                // so the last matching lintel wins.
                if (_wallModel.Openings.Lintels[ii][0].X != _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X || _wallModel.Openings.Lintels[ii][0].Y != _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y - 4)
                {
                    if (_wallModel.Openings.Lintels[ii][0].X != _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X || _wallModel.Openings.Lintels[ii][0].Y != _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y + 4)
                    {
                        if (_wallModel.Openings.Lintels[ii][1].X != _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X || _wallModel.Openings.Lintels[ii][1].Y != _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y - 4)
                        {
                            if (_wallModel.Openings.Lintels[ii][1].X != _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X || _wallModel.Openings.Lintels[ii][1].Y != _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y + 4)
                                continue;
                        }
                    }
                }
                _wallModel.Openings.LintelIndex = ii;
            }
            // Point is a struct, so this keeps the corner's old coordinates after MovingPolygon is
            // changed. The lintel loops use it to find lintel ends that shared the old X.
            Point movingPoint = _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint];
            // Both indices are reset on every move so that a match from an earlier event is never
            // reused. A value of -1 means no jamb was found.
            _wallModel.Openings.JambIndex = -1;
            _wallModel.Openings.JambIndex2 = -1;
            if (_wallModel.Openings.MovingPoint == 0)
            {
                // A same-side jamb sits 4 pixels left of the corner and has its point 2 on the top
                // edge. The opposite jamb sits 4 pixels right of corner 1 at the same Y. If
                // several match, the last one is used.
                for (int ii = 0; ii < _wallModel.Openings.Jambs.Count; ii++)
                {
                    if (_wallModel.Openings.Jambs[ii][0].X == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X - 4 && _wallModel.Openings.Jambs[ii][2].Y == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y)
                        _wallModel.Openings.JambIndex = ii;
                    if (_wallModel.Openings.Jambs[ii][0].X == _wallModel.Openings.MovingPolygon[1].X + 4 && _wallModel.Openings.Jambs[ii][2].Y == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y)
                        _wallModel.Openings.JambIndex2 = ii;
                }
                // The X is kept between 8 and 8 pixels short of corner 1, and the Y between 8 and
                // 8 pixels above corner 3, before snapping. For example, with corner 1 at (200,
                // 40), corner 3 at (40, 160), zero offsets and the mouse at (300, 2), the point
                // becomes (192, 8).
                _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint] = SnapToGrid(new Point(Math.Min(_wallModel.Openings.MovingPolygon[1].X - 8, Math.Max(8, e.X + _wallModel.Openings.OffsetX)), Math.Min(_wallModel.Openings.MovingPolygon[3].Y - 8, Math.Max(8, e.Y + _wallModel.Openings.OffsetY))));
                // Corner 3 takes the new X and corner 1 takes the new Y, so the left and top edges
                // stay straight.
                _wallModel.Openings.MovingPolygon[3] = SnapToGrid(new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.MovingPolygon[3].Y));
                _wallModel.Openings.MovingPolygon[1] = SnapToGrid(new Point(_wallModel.Openings.MovingPolygon[1].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y));
                if (_wallModel.Openings.JambIndex >= 0)
                {
                    // Every point of the same-side jamb shifts to 4 pixels left of the new X and
                    // keeps its own Y.
                    for (int ii = 0; ii < 4; ii++) _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][ii] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X - 4, _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][ii].Y);
                    // Point 2 also follows the corner's new Y, which keeps the jamb's top end on
                    // the opening's top edge.
                    _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][2] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X - 4, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y);
                }
                // The opposite jamb is adjusted whether or not a same-side jamb was found.
                if (_wallModel.Openings.JambIndex2 != -1)
                    _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex2][2] = new Point(_wallModel.Openings.Jambs[_wallModel.Openings.JambIndex2][2].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y);
                // Lintels other than the attached one whose start shared the old corner X have
                // that start moved to the new X, leaving their Y unchanged.
                for (int ii = 0; ii < _wallModel.Openings.Lintels.Count; ii++)
                {
                    if (_wallModel.Openings.Lintels[ii][0].X == movingPoint.X && ii != _wallModel.Openings.LintelIndex)
                        _wallModel.Openings.Lintels[ii][0] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.Lintels[ii][0].Y);
                }
                if (_wallModel.Openings.LintelIndex >= 0)
                {
                    // The attached lintel is rebuilt 4 pixels above the new top edge. Its start
                    // takes the new X and its far end keeps its X.
                    _wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][0] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y - 4);
                    _wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][1] = new Point(_wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][1].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y - 4);
                }
            }
            else if (_wallModel.Openings.MovingPoint == 1)
            {
                // Mirror of the top-left case: the same-side jamb is 4 pixels right of the corner,
                // and the opposite one is 4 pixels left of corner 0.
                for (int ii = 0; ii < _wallModel.Openings.Jambs.Count; ii++)
                {
                    if (_wallModel.Openings.Jambs[ii][0].X == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X + 4 && _wallModel.Openings.Jambs[ii][2].Y == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y)
                        _wallModel.Openings.JambIndex = ii;
                    if (_wallModel.Openings.Jambs[ii][0].X == _wallModel.Openings.MovingPolygon[0].X - 4 && _wallModel.Openings.Jambs[ii][2].Y == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y)
                        _wallModel.Openings.JambIndex2 = ii;
                }
                // The X may not come closer than 8 pixels to corner 0 or to the canvas's right
                // edge. The Y uses the same bounds as corner 0.
                _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint] = SnapToGrid(new Point(Math.Min(picCanvas.Width - 8, Math.Max(_wallModel.Openings.MovingPolygon[0].X + 8, e.X + _wallModel.Openings.OffsetX)), Math.Min(_wallModel.Openings.MovingPolygon[3].Y - 8, Math.Max(8, e.Y + _wallModel.Openings.OffsetY))));
                _wallModel.Openings.MovingPolygon[2] = SnapToGrid(new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.MovingPolygon[2].Y));
                _wallModel.Openings.MovingPolygon[0] = SnapToGrid(new Point(_wallModel.Openings.MovingPolygon[0].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y));
                if (_wallModel.Openings.JambIndex >= 0)
                {
                    for (int ii = 0; ii < 4; ii++) _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][ii] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X + 4, _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][ii].Y);
                    // Point 2 of the right-hand jamb follows the new top edge.
                    _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][2] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X + 4, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y);
                }
                if (_wallModel.Openings.JambIndex2 != -1)
                    _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex2][2] = new Point(_wallModel.Openings.Jambs[_wallModel.Openings.JambIndex2][2].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y);
                for (int ii = 0; ii < _wallModel.Openings.Lintels.Count; ii++)
                {
                    // Here the lintel end tied to the right side is point 1, so only that end is
                    // compared with the old X.
                    if (_wallModel.Openings.Lintels[ii][1].X == movingPoint.X && ii != _wallModel.Openings.LintelIndex)
                        _wallModel.Openings.Lintels[ii][1] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.Lintels[ii][1].Y);
                }
                if (_wallModel.Openings.LintelIndex >= 0)
                {
                    // The lintel keeps its start X, and its end moves to the new corner, both 4
                    // pixels above the top edge.
                    _wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][0] = new Point(_wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][0].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y - 4);
                    _wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][1] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y - 4);
                }
            }
            else if (_wallModel.Openings.MovingPoint == 2)
            {
                // For bottom corners the jamb's point 1, not point 2, is the one on the opening's
                // edge, so point 1's Y is matched.
                for (int ii = 0; ii < _wallModel.Openings.Jambs.Count; ii++)
                {
                    if (_wallModel.Openings.Jambs[ii][0].X == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X + 4 && _wallModel.Openings.Jambs[ii][1].Y == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y)
                        _wallModel.Openings.JambIndex = ii;
                    if (_wallModel.Openings.Jambs[ii][0].X == _wallModel.Openings.MovingPolygon[3].X - 4 && _wallModel.Openings.Jambs[ii][1].Y == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y)
                        _wallModel.Openings.JambIndex2 = ii;
                }
                // The Y must stay at least 8 pixels below corner 1, and its upper bound is the
                // canvas height with no 8-pixel margin, unlike the left, right and top bounds.
                _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint] = SnapToGrid(new Point(Math.Min(picCanvas.Width - 8, Math.Max(_wallModel.Openings.MovingPolygon[3].X + 8, e.X + _wallModel.Openings.OffsetX)), Math.Min(picCanvas.Height, Math.Max(_wallModel.Openings.MovingPolygon[1].Y + 8, e.Y + _wallModel.Openings.OffsetY))));
                _wallModel.Openings.MovingPolygon[1] = SnapToGrid(new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.MovingPolygon[1].Y));
                _wallModel.Openings.MovingPolygon[3] = SnapToGrid(new Point(_wallModel.Openings.MovingPolygon[3].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y));
                if (_wallModel.Openings.JambIndex >= 0)
                {
                    for (int ii = 0; ii < 4; ii++) _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][ii] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X + 4, _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][ii].Y);
                    // Point 1 is pinned to the new bottom edge, the counterpart of point 2 for top
                    // corners.
                    _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][1] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X + 4, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y);
                }
                if (_wallModel.Openings.JambIndex2 != -1)
                    _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex2][1] = new Point(_wallModel.Openings.Jambs[_wallModel.Openings.JambIndex2][1].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y);
                for (int ii = 0; ii < _wallModel.Openings.Lintels.Count; ii++)
                {
                    if (_wallModel.Openings.Lintels[ii][1].X == movingPoint.X && ii != _wallModel.Openings.LintelIndex)
                        _wallModel.Openings.Lintels[ii][1] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.Lintels[ii][1].Y);
                }
                if (_wallModel.Openings.LintelIndex >= 0)
                {
                    // For bottom corners the attached lintel lies 4 pixels below the bottom edge,
                    // so the offset is +4 instead of -4.
                    _wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][0] = new Point(_wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][0].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y + 4);
                    _wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][1] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y + 4);
                }
            }
            else
            {
                // Bottom-left mirror of the bottom-right case: the same-side jamb is 4 pixels left
                // of the corner, and the opposite one is 4 pixels right of corner 2.
                for (int ii = 0; ii < _wallModel.Openings.Jambs.Count; ii++)
                {
                    if (_wallModel.Openings.Jambs[ii][0].X == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X - 4 && _wallModel.Openings.Jambs[ii][1].Y == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y)
                        _wallModel.Openings.JambIndex = ii;
                    if (_wallModel.Openings.Jambs[ii][0].X == _wallModel.Openings.MovingPolygon[2].X + 4 && _wallModel.Openings.Jambs[ii][1].Y == _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y)
                        _wallModel.Openings.JambIndex2 = ii;
                }
                // The X stays between 8 and 8 pixels short of corner 2. The Y stays between 8
                // pixels below corner 0 and the canvas height.
                _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint] = SnapToGrid(new Point(Math.Min(_wallModel.Openings.MovingPolygon[2].X - 8, Math.Max(8, e.X + _wallModel.Openings.OffsetX)), Math.Min(picCanvas.Height, Math.Max(_wallModel.Openings.MovingPolygon[0].Y + 8, e.Y + _wallModel.Openings.OffsetY))));
                _wallModel.Openings.MovingPolygon[0] = SnapToGrid(new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.MovingPolygon[0].Y));
                _wallModel.Openings.MovingPolygon[2] = SnapToGrid(new Point(_wallModel.Openings.MovingPolygon[2].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y));
                if (_wallModel.Openings.JambIndex >= 0)
                {
                    for (int ii = 0; ii < 4; ii++) _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][ii] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X - 4, _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][ii].Y);
                    _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex][1] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X - 4, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y);
                }
                if (_wallModel.Openings.JambIndex2 != -1)
                    _wallModel.Openings.Jambs[_wallModel.Openings.JambIndex2][1] = new Point(_wallModel.Openings.Jambs[_wallModel.Openings.JambIndex2][1].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y);
                for (int ii = 0; ii < _wallModel.Openings.Lintels.Count; ii++)
                {
                    // Lintel starts that shared the old left X follow the new X, as in the
                    // top-left case.
                    if (_wallModel.Openings.Lintels[ii][0].X == movingPoint.X && ii != _wallModel.Openings.LintelIndex)
                        _wallModel.Openings.Lintels[ii][0] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.Lintels[ii][0].Y);
                }
                if (_wallModel.Openings.LintelIndex >= 0)
                {
                    // The attached lintel is rebuilt 4 pixels below the new bottom edge. Its start
                    // takes the corner's X.
                    _wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][0] = new Point(_wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y + 4);
                    _wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][1] = new Point(_wallModel.Openings.Lintels[_wallModel.Openings.LintelIndex][1].X, _wallModel.Openings.MovingPolygon[_wallModel.Openings.MovingPoint].Y + 4);
                }
            }
            // Only asks for a repaint; the geometry has already been updated above.
            picCanvas.Invalidate();
        }
        /// <summary>
        /// Ends a corner drag. The handlers are swapped back only when the resized rectangle passes
        /// the RectangleIntersect check. Otherwise they stay attached, so further mouse moves keep
        /// reshaping the same corner.
        /// </summary>
        private void picCanvas_MouseUp_MovingCorner(object sender, MouseEventArgs e)
        {
            // MovingRectangle is rebuilt from the four polygon points, so the check sees the final
            // dragged shape.
            _wallModel.Openings.MovingRectangle = CopyPolygonToRectangle(_wallModel.Openings.MovingPolygon);
            if (!RectangleIntersect(_wallModel.Openings.MovingRectangle))
            {
                // The NotDrawing handler is added before the drag handlers are removed, so the
                // canvas always has a move handler. Each removal uses a new delegate for the same
                // method, which matches the subscription made for that method.
                picCanvas.MouseMove += new MouseEventHandler(picCanvas_MouseMove_NotDrawing);
                picCanvas.MouseMove -= new MouseEventHandler(picCanvas_MouseMove_MovingCorner);
                picCanvas.MouseUp -= new MouseEventHandler(picCanvas_MouseUp_MovingCorner);
            }
            // Runs whether or not the drag ended.
            Refreshing();
        }

        /// <summary>
        /// Moves the whole opening, together with its jambs, its lintels and any other openings
        /// whose span lies within it horizontally. The shift is computed from the mouse, clamped at
        /// the edge that faces the direction of motion, and rounded to whole grid steps.
        /// </summary>
        private void picCanvas_MouseMove_MovingPolygon(object sender, MouseEventArgs e)
        {
            // These are the proposed new left X and right X: the mouse plus OffsetX, with the
            // rectangle's width added for the right side. Each is clamped 8 pixels inside the
            // canvas.
            int pminGrid = Math.Max(8, e.X + _wallModel.Openings.OffsetX);
            int pmaxGrid = Math.Min(picCanvas.Width - 8, e.X + _wallModel.Openings.MovingPolygon[2].X - _wallModel.Openings.MovingPolygon[0].X + _wallModel.Openings.OffsetX);
            int pxGrid;
            // Moving left or standing still takes the shift from the clamped left edge; moving
            // right takes it from the clamped right edge. For example, with corner 0 at X 50,
            // corner 2 at X 150, OffsetX -20 and a 400-pixel canvas, e.X 90 gives a shift of 20
            // either way. e.X 320 moving right gives 392 - 150 = 242, which stops the right edge
            // at 392.
            if (e.X - exPrevious <= 0)
                pxGrid = pminGrid - _wallModel.Openings.MovingPolygon[0].X; 
            else
                pxGrid = pmaxGrid - _wallModel.Openings.MovingPolygon[2].X; 
            int pyminGrid = Math.Max(8, e.Y + _wallModel.Openings.OffsetY);
            int pymaxGrid = Math.Min(picCanvas.Height, e.Y + _wallModel.Openings.MovingPolygon[2].Y - _wallModel.Openings.MovingPolygon[0].Y + _wallModel.Openings.OffsetY);
            int pyGrid;
            // This test is strict, so when the mouse has not moved vertically the bottom-edge
            // clamp is used, unlike the X test above. The bottom bound is the canvas height with
            // no margin.
            if (e.Y - eyPrevious < 0)
                pyGrid = pyminGrid - _wallModel.Openings.MovingPolygon[0].Y; 
            else
                pyGrid = pymaxGrid - _wallModel.Openings.MovingPolygon[2].Y;
            // Each shift becomes a whole number of grid steps. For a spacing of 10, 14 becomes 10,
            // 16 becomes 20, and 25 becomes 20, because Math.Round rounds halves to even by
            // default.
            pxGrid = GRID_SPACING * (int)Math.Round(pxGrid / (float)GRID_SPACING);
            pyGrid = GRID_SPACING * (int)Math.Round(pyGrid / (float)GRID_SPACING);
            // A shift below half a grid step in both directions changes nothing, and returning
            // here also skips the repaint.
            if ((pxGrid == 0) && (pyGrid == 0))
                return;
            for (int ii = 0; ii < _wallModel.Openings.Jambs.Count; ii++)
            {
                // A jamb is taken as attached when its point 0 is 4 pixels outside the left or
                // right edge. Its Y is not compared.
                if (_wallModel.Openings.Jambs[ii][0].X == _wallModel.Openings.MovingPolygon[0].X - 4 || _wallModel.Openings.Jambs[ii][0].X == _wallModel.Openings.MovingPolygon[1].X + 4)
                {
                    _wallModel.Openings.Jambs[ii][0] = new Point(_wallModel.Openings.Jambs[ii][0].X + pxGrid, _wallModel.Openings.Jambs[ii][0].Y);
                    // Only points 1 and 2 follow the vertical shift. The corner handlers tie these
                    // points to the opening's bottom and top edges, while points 0 and 3 keep
                    // their Y.
                    _wallModel.Openings.Jambs[ii][1] = new Point(_wallModel.Openings.Jambs[ii][1].X + pxGrid, _wallModel.Openings.Jambs[ii][1].Y + pyGrid);
                    _wallModel.Openings.Jambs[ii][2] = new Point(_wallModel.Openings.Jambs[ii][2].X + pxGrid, _wallModel.Openings.Jambs[ii][2].Y + pyGrid);
                    _wallModel.Openings.Jambs[ii][3] = new Point(_wallModel.Openings.Jambs[ii][3].X + pxGrid, _wallModel.Openings.Jambs[ii][3].Y);
                }
            }
            for (int ii = 0; ii < _wallModel.Openings.Lintels.Count; ii++)
            {
                // Lintels are picked by a start X equal to the left edge.
                if (_wallModel.Openings.Lintels[ii][0].X == _wallModel.Openings.MovingPolygon[0].X)
                {
                    // A lintel 4 pixels above the top edge or 4 pixels below the bottom edge moves
                    // in both directions. Any other lintel at that X moves only horizontally.
                    if (_wallModel.Openings.Lintels[ii][0].Y == _wallModel.Openings.MovingPolygon[0].Y - 4 || _wallModel.Openings.Lintels[ii][0].Y == _wallModel.Openings.MovingPolygon[3].Y + 4)
                    {
                        _wallModel.Openings.Lintels[ii][0] = new Point(_wallModel.Openings.Lintels[ii][0].X + pxGrid, _wallModel.Openings.Lintels[ii][0].Y + pyGrid);
                        _wallModel.Openings.Lintels[ii][1] = new Point(_wallModel.Openings.Lintels[ii][1].X + pxGrid, _wallModel.Openings.Lintels[ii][1].Y + pyGrid);
                    }
                    else
                    {
                        _wallModel.Openings.Lintels[ii][0] = new Point(_wallModel.Openings.Lintels[ii][0].X + pxGrid, _wallModel.Openings.Lintels[ii][0].Y);
                        _wallModel.Openings.Lintels[ii][1] = new Point(_wallModel.Openings.Lintels[ii][1].X + pxGrid, _wallModel.Openings.Lintels[ii][1].Y);
                    }
                }
            }
            // Other openings whose points 0 and 1 lie within this one's horizontal span move
            // sideways with it but keep their Y. Their vertical position is not tested.
            for (int ii = 0; ii < _wallModel.Openings.Polygons.Count; ii++)
            {
                // The != is a reference comparison, so it skips only the very list object being
                // dragged, not a separate polygon with equal points.
                if (_wallModel.Openings.Polygons[ii][0].X >= _wallModel.Openings.MovingPolygon[0].X && _wallModel.Openings.Polygons[ii][1].X <= _wallModel.Openings.MovingPolygon[1].X && _wallModel.Openings.Polygons[ii] != _wallModel.Openings.MovingPolygon)
                {
                    _wallModel.Openings.Polygons[ii][0] = new Point(_wallModel.Openings.Polygons[ii][0].X + pxGrid, _wallModel.Openings.Polygons[ii][0].Y);
                    _wallModel.Openings.Polygons[ii][1] = new Point(_wallModel.Openings.Polygons[ii][1].X + pxGrid, _wallModel.Openings.Polygons[ii][1].Y);
                    _wallModel.Openings.Polygons[ii][2] = new Point(_wallModel.Openings.Polygons[ii][2].X + pxGrid, _wallModel.Openings.Polygons[ii][2].Y);
                    _wallModel.Openings.Polygons[ii][3] = new Point(_wallModel.Openings.Polygons[ii][3].X + pxGrid, _wallModel.Openings.Polygons[ii][3].Y);
                }
            }
            // The dragged polygon is shifted last, because all the matching above compares against
            // its position before the move.
            for (int ii = 0; ii < 4; ii++)
            {
                _wallModel.Openings.MovingPolygon[ii] = new Point(_wallModel.Openings.MovingPolygon[ii].X + pxGrid, _wallModel.Openings.MovingPolygon[ii].Y + pyGrid);
            }
            picCanvas.Invalidate();
        }

        /// <summary>
        /// Same ending as the corner drag: the handlers return to NotDrawing only when the moved
        /// rectangle passes RectangleIntersect. Otherwise the move continues on the next mouse
        /// event.
        /// </summary>
        private void picCanvas_MouseUp_MovingPolygon(object sender, MouseEventArgs e)
        {
            _wallModel.Openings.MovingRectangle = CopyPolygonToRectangle(_wallModel.Openings.MovingPolygon);
            if (!RectangleIntersect(_wallModel.Openings.MovingRectangle))
            {
                picCanvas.MouseMove += new MouseEventHandler(picCanvas_MouseMove_NotDrawing);
                picCanvas.MouseMove -= new MouseEventHandler(picCanvas_MouseMove_MovingPolygon);
                picCanvas.MouseUp -= new MouseEventHandler(picCanvas_MouseUp_MovingPolygon);
            }
            Refreshing();
        }

        /// <summary>
        /// Hover feedback while nothing is being dragged. The snapped mouse position is tested
        /// against corners first, then edges, then polygon interiors, and the first hit picks the
        /// cursor. Cross is the default.
        /// </summary>
        private void picCanvas_MouseMove_NotDrawing(object sender, MouseEventArgs e)
        {
            Cursor newCursor = Cursors.Cross;
            Point gridMouseLocation = SnapToGrid(e.Location);
            List<Point> polygon;
            int movingPoint;
            if (MouseIsOverCornerPoint(gridMouseLocation, out polygon, out movingPoint))
            {
                // Corners 0 and 2 lie on the top-left to bottom-right diagonal, so they get the
                // NW-SE resize cursor. Corners 1 and 3 get NE-SW.
                if (movingPoint == 0 || movingPoint == 2)
                    newCursor = Cursors.SizeNWSE;
                else if (movingPoint == 1 || movingPoint == 3)
                    newCursor = Cursors.SizeNESW;
            }
            else
            {
                int edgePoint2;
                // Edges are checked only when no corner is hit, so a corner that is also an end of
                // an edge shows the resize cursor.
                if (MouseIsOverEdge(gridMouseLocation, out polygon, out movingPoint, out edgePoint2))
                {
                    newCursor = _wallModel.Openings.AddPointCursor;
                }
                else if (MouseIsOverPolygon(gridMouseLocation, out polygon))
                {
                    newCursor = Cursors.Hand;
                }
            }
            // The cursor is assigned only when it changes, so it is not set again on every mouse
            // move.
            if (picCanvas.Cursor != newCursor)
            {
                picCanvas.Cursor = newCursor;
            }
        }
    }
}
