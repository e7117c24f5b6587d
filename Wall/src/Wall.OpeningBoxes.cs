/*
 * Event handlers on the wall form that draw the openings canvas and copy the opening inputs into
 * _wallModel.Openings. Paint draws the openings, jambs and lintels stored as point lists, with
 * story labels and dimension chains around the canvas. The delete handlers find jambs and lintels
 * by fixed coordinate offsets from the opening's vertices: jambs sit 4 units beside a side and
 * lintels share the first vertex's X or sit 4 units off a horizontal edge. Input handlers write
 * into the shared model and call Refreshing; text boxes also store their text in textInControl and
 * then call SaveUndo, in that order.
 */
using Analysis;
using CustomMessageBox;
using System;
using System.Collections.Generic;
using System.Linq;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using Microsoft.Win32;
using WallManager;
using Rebar;
using Block;
using Bending;
using CoreModel;
using Combinations;

namespace Wall
{
    public partial class Wall : Form
    {
		/// <summary>
		/// Draws on two surfaces. e.Graphics covers the canvas itself: openings, vertex handles,
		/// jambs and lintels. A Graphics taken from panel4 carries the story labels and dimension
		/// lines, which are placed outside the canvas using its Left/Right/Top/Bottom bounds.
		/// </summary>
		private void picCanvas_Paint(object sender, PaintEventArgs e)
		{
			// Called before any bound or height is read below, so the drawing uses whatever sizing
			// it applies.
			CanvasSize();

			Pen greyPen = new Pen(Color.Black, 1);
			Pen thickRedPen = new Pen(Color.Red, 2);
			Font textFont = new Font("Microsoft Sans Serif", 8.25f);

			StringFormat stringFormatCenter = new StringFormat();
			stringFormatCenter.Alignment = StringAlignment.Center;

			// Far alignment puts the text's right edge at the given x, so labels end just left of
			// the anchor point.
			StringFormat stringFormatFar = new StringFormat();
			stringFormatFar.Alignment = StringAlignment.Far;

			// Antialiasing is set only on e.Graphics; text and lines drawn through formGraphics
			// keep that object's own default.
			e.Graphics.SmoothingMode = SmoothingMode.AntiAlias;

			// panel4 is wiped on every paint so labels and dimension lines from an earlier layout
			// do not remain; this Graphics is disposed at the end of the method.
			Graphics formGraphics = panel4.CreateGraphics();
			formGraphics.Clear(Color.WhiteSmoke);

			// Picks the label pair above and below the canvas. Two stories with StoryOpenings
			// "Second" gives Roof/Second. Two stories with any other value, including "First",
			// gives Second/Ground. A single story gives Roof/Ground.
			if (_wallModel.Geometry.TwoStory == "y")
			{
				if (_wallModel.Openings.StoryOpenings == "Second")
				{
					formGraphics.DrawString("Roof", textFont, Brushes.Black, picCanvas.Right - 5, picCanvas.Top - 15, stringFormatFar);
					formGraphics.DrawString("Second", textFont, Brushes.Black, picCanvas.Right - 5, picCanvas.Bottom + 2, stringFormatFar);
				}

				else
				{
					formGraphics.DrawString("Second", textFont, Brushes.Black, picCanvas.Right - 5, picCanvas.Top - 15, stringFormatFar);
					formGraphics.DrawString("Ground", textFont, Brushes.Black, picCanvas.Right - 5, picCanvas.Bottom + 2, stringFormatFar);
				}
			}

			else
			{
				formGraphics.DrawString("Roof", textFont, Brushes.Black, picCanvas.Right - 5, picCanvas.Top - 15, stringFormatFar);
				formGraphics.DrawString("Ground", textFont, Brushes.Black, picCanvas.Right - 5, picCanvas.Bottom + 2, stringFormatFar);
			}

			// While a new opening is being dragged, shows the rectangle spanned by (X0,Y0) and
			// (X1,Y1). Min and Abs make any drag direction work: X0=100, X1=40 gives x=40 and
			// width 60.
			if (_wallModel.Openings.NewPolygon != null)
			{
				e.Graphics.DrawRectangle(Pens.Green, Math.Min(_wallModel.Openings.X0, _wallModel.Openings.X1), Math.Min(_wallModel.Openings.Y0, _wallModel.Openings.Y1), Math.Abs(_wallModel.Openings.X0 - _wallModel.Openings.X1), Math.Abs(_wallModel.Openings.Y0 - _wallModel.Openings.Y1));
			}

			// Each opening needs at least four points, with 0→1 the top edge and point 3 below
			// point 0. Its label is its 1-based list position, placed near the centre: points
			// (40,20), (100,20) and (40,80) put it at (65,44). IndexOf on List<Point> compares
			// references, so a list object appears at only one position unless it was added twice.
			foreach (List<Point> polygon in _wallModel.Openings.Polygons)
			{
				e.Graphics.FillPolygon(Brushes.White, polygon.ToArray());
				e.Graphics.DrawPolygon(Pens.Blue, polygon.ToArray());

				e.Graphics.DrawString((_wallModel.Openings.Polygons.IndexOf(polygon) + 1).ToString(), textFont, Brushes.Black, (polygon[0].X + polygon[1].X) / 2 - 5, (polygon[0].Y + polygon[3].Y) / 2 - 6);

				// Each vertex gets a 5×5 circle spanning x-2 to x+2, so the handle is centred on
				// the point.
				foreach (var point in polygon)
				{
					Rectangle rectangle = new Rectangle(point.X - 2, point.Y - 2, 5, 5);
					e.Graphics.FillEllipse(Brushes.White, rectangle);
					e.Graphics.DrawEllipse(Pens.Black, rectangle);
				}

				// Only the first opening gets a dimension chain on the left. Extension lines are
				// drawn at the canvas top, the opening top (point 0), the opening bottom (point 3)
				// and the canvas bottom. Polygon Y values are relative to the canvas, so
				// picCanvas.Top is added to place them on panel4.
				if (_wallModel.Openings.Polygons.IndexOf(polygon) == 0)
				{
					formGraphics.DrawLine(greyPen, picCanvas.Left - 10, picCanvas.Top, picCanvas.Left - 30, picCanvas.Top);
					formGraphics.DrawLine(greyPen, picCanvas.Left - 10, picCanvas.Top + polygon[0].Y, picCanvas.Left - 30, picCanvas.Top + polygon[0].Y);
					formGraphics.DrawLine(greyPen, picCanvas.Left - 10, picCanvas.Top + polygon[3].Y, picCanvas.Left - 30, picCanvas.Top + polygon[3].Y);
					formGraphics.DrawLine(greyPen, picCanvas.Left - 10, picCanvas.Bottom, picCanvas.Left - 30, picCanvas.Bottom);
					formGraphics.DrawLine(greyPen, picCanvas.Left - 25, picCanvas.Top - 5, picCanvas.Left - 25, picCanvas.Bottom + 5);

					// Short diagonal ticks, 3 units each way, mark where each extension line
					// crosses the vertical line at Left-25.
					formGraphics.DrawLine(greyPen, picCanvas.Left - 25 - 3, picCanvas.Top + 3, picCanvas.Left - 25 + 3, picCanvas.Top - 3);
					formGraphics.DrawLine(greyPen, picCanvas.Left - 25 - 3, picCanvas.Top + polygon[0].Y + 3, picCanvas.Left - 25 + 3, picCanvas.Top + polygon[0].Y - 3);
					formGraphics.DrawLine(greyPen, picCanvas.Left - 25 - 3, picCanvas.Top + polygon[3].Y + 3, picCanvas.Left - 25 + 3, picCanvas.Top + polygon[3].Y - 3);
					formGraphics.DrawLine(greyPen, picCanvas.Left - 25 - 3, picCanvas.Bottom + 3, picCanvas.Left - 25 + 3, picCanvas.Bottom - 3);

					// There are three segments: top gap = polygon[0].Y, opening = [3].Y-[0].Y,
					// bottom gap = Height-[3].Y. Each is scaled by UnitDividerInches and suffixed
					// with Inches. With Height 200, tops 40/120 and a divider of 2, the labels
					// read 80, 160 and 160. A zero-length gap is not labelled, but the opening
					// height always is.
					if (polygon[0].Y > 0)
						formGraphics.DrawString((polygon[0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString() + " " + _wallModel.UnitsVariables.Inches, textFont, Brushes.Black, picCanvas.Left - 30, picCanvas.Top + polygon[0].Y / 2 - 3, stringFormatFar);

					formGraphics.DrawString(((polygon[3].Y - polygon[0].Y) * _wallModel.UnitsVariables.UnitDividerInches).ToString() + " " + _wallModel.UnitsVariables.Inches, textFont, Brushes.Black, picCanvas.Left - 30, picCanvas.Top + (polygon[0].Y + polygon[3].Y) / 2 - 3, stringFormatFar);

					if (picCanvas.Height - polygon[3].Y > 0)
						formGraphics.DrawString(((picCanvas.Height - polygon[3].Y) * _wallModel.UnitsVariables.UnitDividerInches).ToString() + " " + _wallModel.UnitsVariables.Inches, textFont, Brushes.Black, picCanvas.Left - 30, picCanvas.Bottom - (picCanvas.Height - polygon[3].Y) / 2 - 6, stringFormatFar);
					
				}

				// The second opening gets the mirror-image chain on the right of the canvas. Its
				// labels start at Right+30 with default left alignment. Openings from the third on
				// get no dimensions.
				if (_wallModel.Openings.Polygons.IndexOf(polygon) == 1)
				{
					formGraphics.DrawLine(greyPen, picCanvas.Right + 10, picCanvas.Top, picCanvas.Right + 30, picCanvas.Top);
					formGraphics.DrawLine(greyPen, picCanvas.Right + 10, picCanvas.Top + polygon[0].Y, picCanvas.Right + 30, picCanvas.Top + polygon[0].Y);
					formGraphics.DrawLine(greyPen, picCanvas.Right + 10, picCanvas.Top + polygon[3].Y, picCanvas.Right + 30, picCanvas.Top + polygon[3].Y);
					formGraphics.DrawLine(greyPen, picCanvas.Right + 10, picCanvas.Bottom, picCanvas.Right + 30, picCanvas.Bottom);
					formGraphics.DrawLine(greyPen, picCanvas.Right + 25, picCanvas.Top - 5, picCanvas.Right + 25, picCanvas.Bottom + 5);

					formGraphics.DrawLine(greyPen, picCanvas.Right + 25 - 3, picCanvas.Top + 3, picCanvas.Right + 25 + 3, picCanvas.Top - 3);
					formGraphics.DrawLine(greyPen, picCanvas.Right + 25 - 3, picCanvas.Top + polygon[0].Y + 3, picCanvas.Right + 25 + 3, picCanvas.Top + polygon[0].Y - 3);
					formGraphics.DrawLine(greyPen, picCanvas.Right + 25 - 3, picCanvas.Top + polygon[3].Y + 3, picCanvas.Right + 25 + 3, picCanvas.Top + polygon[3].Y - 3);
					formGraphics.DrawLine(greyPen, picCanvas.Right + 25 - 3, picCanvas.Bottom + 3, picCanvas.Right + 25 + 3, picCanvas.Bottom - 3);

					if (polygon[0].Y > 0)
						formGraphics.DrawString((polygon[0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString() + " " + _wallModel.UnitsVariables.Inches, textFont, Brushes.Black, picCanvas.Right + 30, picCanvas.Top + polygon[0].Y / 2 - 3);

					formGraphics.DrawString(((polygon[3].Y - polygon[0].Y) * _wallModel.UnitsVariables.UnitDividerInches).ToString() + " " + _wallModel.UnitsVariables.Inches, textFont, Brushes.Black, picCanvas.Right + 30, picCanvas.Top + (polygon[0].Y + polygon[3].Y) / 2 - 3);

					if (picCanvas.Height - polygon[3].Y > 0)
						formGraphics.DrawString(((picCanvas.Height - polygon[3].Y) * _wallModel.UnitsVariables.UnitDividerInches).ToString() + " " + _wallModel.UnitsVariables.Inches, textFont, Brushes.Black, picCanvas.Right + 30, picCanvas.Bottom - (picCanvas.Height - polygon[3].Y) / 2 - 6);
				}
			}

			// Jambs and lintels are outlined with the 2-pixel red pen and numbered separately from
			// 1. A jamb's number sits 12 units above its first point; a lintel's number is centred
			// between its first two points' X.
			foreach (List<Point> jamb in _wallModel.Openings.Jambs)
			{
				e.Graphics.DrawPolygon(thickRedPen, jamb.ToArray());
				e.Graphics.DrawString((_wallModel.Openings.Jambs.IndexOf(jamb) + 1).ToString(), textFont, Brushes.Black, jamb[0].X, jamb[0].Y - 12);
			}

			foreach (List<Point> lintel in _wallModel.Openings.Lintels)
			{
				e.Graphics.DrawPolygon(thickRedPen, lintel.ToArray());
				e.Graphics.DrawString((_wallModel.Openings.Lintels.IndexOf(lintel) + 1).ToString(), textFont, Brushes.Black, (lintel[0].X + lintel[1].X) / 2 - 4, lintel[0].Y - 12);
			}
			formGraphics.Dispose();
	
			// Runs after the drawing on every paint, not only after edits.
			TablesOfElements();
		}
		
		/// <summary>
		/// Moves each jamb's first point down to the new canvas height, keeping that end on the
		/// canvas bottom edge. Point is a struct, so a new value is written back into the list
		/// rather than changing the element in place.
		/// </summary>
		private void picCanvas_Resize(object sender, EventArgs e)
		{
			foreach (List<Point> jamb in _wallModel.Openings.Jambs)
			{
				Point point;
				point = new Point { X = jamb[0].X, Y = picCanvas.Height };
				jamb[0] = point;
			}
		}
		
		private void checkBox_ShowGrid_CheckedChanged(object sender, EventArgs e)
		{
			MakeBackgroundGrid();
		}

		/// <summary>
		/// MovingPolygon is the opening chosen for the context menu and must be in Polygons. If it
		/// is not, IndexOf returns -1, which RemoveAt rejects. Jambs whose first X is 4 left of
		/// vertex 0 or 4 right of vertex 1 are removed: vertices at X 40 and 100 remove jambs at 36
		/// or 104. Both loops run backwards, so RemoveAt never shifts an index that is still to be
		/// visited.
		/// </summary>
		private void deleteOpeningToolStripMenuItem_Click(object sender, EventArgs e)
		{
			for (int j = _wallModel.Openings.Jambs.Count - 1; j>=0; j--)
			{
				if (_wallModel.Openings.Jambs[j][0].X == _wallModel.Openings.MovingPolygon[0].X - 4 || _wallModel.Openings.Jambs[j][0].X == _wallModel.Openings.MovingPolygon[1].X + 4)
				{
					_wallModel.Openings.Jambs.RemoveAt(j);
				}
			}

			for (int j = _wallModel.Openings.Lintels.Count - 1; j >= 0; j--)
			{
				// A lintel belongs to the opening when its first point shares the opening's first
				// vertex X.
				if (_wallModel.Openings.Lintels[j][0].X == _wallModel.Openings.MovingPolygon[0].X)
				{
					_wallModel.Openings.Lintels.RemoveAt(j);
				}
			}
			
			_wallModel.Openings.Polygons.RemoveAt(_wallModel.Openings.Polygons.IndexOf(_wallModel.Openings.MovingPolygon));
					
			picCanvas.ContextMenuStrip = null;
			picCanvas.Invalidate();
			Refreshing();
		}

		/// <summary>
		/// HitPoint and HitPoint2 index the two vertices of the clicked edge. Differing Y means a
		/// side edge, which targets a jamb; equal Y means a top or bottom edge, which targets a
		/// lintel. The two tests exclude each other, so at most one member is removed per click.
		/// </summary>
		private void deleteMemberToolStripMenuItem_Click(object sender, EventArgs e)
		{
			_wallModel.Openings.JambIndex = -1;

			for (int j = 0; j < _wallModel.Openings.Jambs.Count; j++)
			{
				// Read as: vertical edge AND (jamb point 3 at HitPoint.X-4 with Y 0, OR at
				// HitPoint2.X+4 with Y 0). && binds tighter than ||, so each X test pairs with its
				// own Y==0 test. If several jambs match, the last index wins.
				if ((_wallModel.Openings.MovingPolygon[_wallModel.Openings.HitPoint].Y != _wallModel.Openings.MovingPolygon[_wallModel.Openings.HitPoint2].Y) && ((_wallModel.Openings.Jambs[j][3].X == _wallModel.Openings.MovingPolygon[_wallModel.Openings.HitPoint].X - 4) && (_wallModel.Openings.Jambs[j][3].Y == 0) || (_wallModel.Openings.Jambs[j][3].X == _wallModel.Openings.MovingPolygon[_wallModel.Openings.HitPoint2].X + 4) && (_wallModel.Openings.Jambs[j][3].Y == 0)))
				{
					_wallModel.Openings.JambIndex = j;
				}
			}

			if (_wallModel.Openings.JambIndex >= 0)
			{
				_wallModel.Openings.Jambs.RemoveAt(_wallModel.Openings.JambIndex);
			}

			_wallModel.Openings.LintelIndex = -1;

			for (int j = 0; j < _wallModel.Openings.Lintels.Count; j++)
			{
				// Horizontal edge AND (lintel point 0 at HitPoint's X and 4 above it, OR at
				// HitPoint2's X and 4 below it). For an edge at Y 20, a lintel starting at
				// (HitPoint.X, 16) or (HitPoint2.X, 24) matches.
				if (_wallModel.Openings.MovingPolygon[_wallModel.Openings.HitPoint].Y == _wallModel.Openings.MovingPolygon[_wallModel.Openings.HitPoint2].Y && (_wallModel.Openings.Lintels[j][0].X == _wallModel.Openings.MovingPolygon[_wallModel.Openings.HitPoint].X && _wallModel.Openings.Lintels[j][0].Y == _wallModel.Openings.MovingPolygon[_wallModel.Openings.HitPoint].Y - 4 || _wallModel.Openings.Lintels[j][0].X == _wallModel.Openings.MovingPolygon[_wallModel.Openings.HitPoint2].X && _wallModel.Openings.Lintels[j][0].Y == _wallModel.Openings.MovingPolygon[_wallModel.Openings.HitPoint2].Y + 4))
				{
					_wallModel.Openings.LintelIndex = j;
				}
			}

			if (_wallModel.Openings.LintelIndex >= 0)
			{
				_wallModel.Openings.Lintels.RemoveAt(_wallModel.Openings.LintelIndex);
			}

			picCanvas.ContextMenuStrip = null;
			picCanvas.Invalidate();
			Refreshing();
		}

		/// <summary>
		/// Paint compares only against "Second", so "First" and any other value show the
		/// Second/Ground label pair.
		/// </summary>
		private void radioButton_Second_CheckedChanged(object sender, EventArgs e)
		{
			if (radioButton_Second.Checked)
			{
				_wallModel.Openings.StoryOpenings = "Second";
			}
			else
			{
				_wallModel.Openings.StoryOpenings = "First";
			}
			
			Refreshing();
		}

		private void comboBox_Type_0_SelectedIndexChanged(object sender, EventArgs e)
		{
			// The selected item is converted to a 16-bit integer; a null selection converts to 0.
			_wallModel.Openings.OpeningType[0] = Convert.ToInt16(comboBox_Type_0.SelectedItem);
			Refreshing();
		}

		private void comboBox_Type_1_SelectedIndexChanged(object sender, EventArgs e)
		{
			_wallModel.Openings.OpeningType[1] = Convert.ToInt16(comboBox_Type_1.SelectedItem);
			Refreshing();
		}
		
		/// <summary>
		/// Only emptiness is checked here. Empty text shows a message and puts focus back, so the
		/// box cannot be left blank. Otherwise the text goes to textInControl, then Refreshing
		/// runs, then SaveUndo.
		/// </summary>
		private void textBox_LintelThick_0_Leave(object sender, EventArgs e)
		{
			if (textBox_LintelThick_0.Text != "")
			{
				textInControl = textBox_LintelThick_0.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelThick_0.Focus();
			}
		}

		/// <summary>
		/// Any key other than '0'–'9' (48–57) or backspace (8) is marked handled and not inserted.
		/// Enter (13) is one of these, so it inserts nothing but commits the text. While typing,
		/// ActiveControl is this box, so its text is what gets stored.
		/// </summary>
		private void textBox_LintelThick_0_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Check for a naughty character in the KeyPress event.
				if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
				{
					// Stop the character from being entered into the control since it is non-numerical.
					e.Handled = true;
				}

				if (e.KeyChar == 13)
				{
					textInControl = ActiveControl.Text;
					Refreshing();
					SaveUndo();
				}
			}
			catch (FormatException exception)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
			}
		}

		/// <summary>
		/// Same commit and empty-text rule as textBox_LintelThick_0_Leave, for the second lintel
		/// thickness box.
		/// </summary>
		private void textBox_LintelThick_1_Leave(object sender, EventArgs e)
		{
			if (textBox_LintelThick_1.Text != "")
			{
				textInControl = textBox_LintelThick_1.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelThick_1.Focus();
			}
		}

		private void textBox_LintelThick_2_Leave(object sender, EventArgs e)
		{
			if (textBox_LintelThick_2.Text != "")
			{
				textInControl = textBox_LintelThick_2.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelThick_2.Focus();
			}
		}

		private void textBox_LintelThick_3_Leave(object sender, EventArgs e)
		{
			if (textBox_LintelThick_3.Text != "")
			{
				textInControl = textBox_LintelThick_3.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelThick_3.Focus();
			}
		}

		/// <summary>
		/// Lintel height boxes 0–3 follow the same empty-check, textInControl, Refreshing, SaveUndo
		/// sequence.
		/// </summary>
		private void textBox_LintelHeight_0_Leave(object sender, EventArgs e)
		{
			if (textBox_LintelHeight_0.Text != "")
			{
				textInControl = textBox_LintelHeight_0.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelHeight_0.Focus();
			}
		}

		private void textBox_LintelHeight_1_Leave(object sender, EventArgs e)
		{
			if (textBox_LintelHeight_1.Text != "")
			{
				textInControl = textBox_LintelHeight_1.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelHeight_1.Focus();
			}
		}

		private void textBox_LintelHeight_2_Leave(object sender, EventArgs e)
		{
			if (textBox_LintelHeight_2.Text != "")
			{
				textInControl = textBox_LintelHeight_2.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelHeight_2.Focus();
			}
		}

		private void textBox_LintelHeight_3_Leave(object sender, EventArgs e)
		{
			if (textBox_LintelHeight_3.Text != "")
			{
				textInControl = textBox_LintelHeight_3.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelHeight_3.Focus();
			}
		}

		/// <summary>
		/// Jamb thickness boxes 0–3 use the same sequence as the lintel boxes.
		/// </summary>
		private void textBox_JambThick_0_Leave(object sender, EventArgs e)
		{
			if (textBox_JambThick_0.Text != "")
			{
				textInControl = textBox_JambThick_0.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_JambThick_0.Focus();
			}
		}

		private void textBox_JambThick_1_Leave(object sender, EventArgs e)
		{
			if (textBox_JambThick_1.Text != "")
			{
				textInControl = textBox_JambThick_1.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_JambThick_1.Focus();
			}
		}

		private void textBox_JambThick_2_Leave(object sender, EventArgs e)
		{
			if (textBox_JambThick_2.Text != "")
			{
				textInControl = textBox_JambThick_2.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_JambThick_2.Focus();
			}
		}

		private void textBox_JambThick_3_Leave(object sender, EventArgs e)
		{
			if (textBox_JambThick_3.Text != "")
			{
				textInControl = textBox_JambThick_3.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_JambThick_3.Focus();
			}
		}

		/// <summary>
		/// Jamb height boxes 0–3 use the same sequence again.
		/// </summary>
		private void textBox_JambHeight_0_Leave(object sender, EventArgs e)
		{
			if (textBox_JambHeight_0.Text != "")
			{
				textInControl = textBox_JambHeight_0.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_JambHeight_0.Focus();
			}
		}

		private void textBox_JambHeight_1_Leave(object sender, EventArgs e)
		{
			if (textBox_JambHeight_1.Text != "")
			{
				textInControl = textBox_JambHeight_1.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_JambHeight_1.Focus();
			}
		}

		private void textBox_JambHeight_2_Leave(object sender, EventArgs e)
		{
			if (textBox_JambHeight_2.Text != "")
			{
				textInControl = textBox_JambHeight_2.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_JambHeight_2.Focus();
			}
		}

		private void textBox_JambHeight_3_Leave(object sender, EventArgs e)
		{
			if (textBox_JambHeight_3.Text != "")
			{
				textInControl = textBox_JambHeight_3.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_JambHeight_3.Focus();
			}
		}

		/// <summary>
		/// Index 0 means Concrete and any other index means Masonry; combos 0 and 1 always set
		/// model entries 0 and 1 together. Setting combo 1's index fires its handler only if the
		/// index changes. That handler writes the same values and sets combo 0 to the index it
		/// already has, so the echo stops after one round. Refreshing may therefore run twice.
		/// </summary>
		private void comboBox_JambMaterial_0_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_JambMaterial_0.SelectedIndex == 0)
			{
				_wallModel.Openings.JambMaterial[0] = "Concrete";
				_wallModel.Openings.JambMaterial[1] = "Concrete";
				comboBox_JambMaterial_1.SelectedIndex = 0;
			}

			else
			{
				_wallModel.Openings.JambMaterial[0] = "Masonry";
				_wallModel.Openings.JambMaterial[1] = "Masonry";
				comboBox_JambMaterial_1.SelectedIndex = 1;
			}
			Refreshing();
		}

		/// <summary>
		/// Mirror of combo 0's handler; entries 2 and 3 are left as they were.
		/// </summary>
		private void comboBox_JambMaterial_1_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_JambMaterial_1.SelectedIndex == 0)
			{
				_wallModel.Openings.JambMaterial[0] = "Concrete";
				_wallModel.Openings.JambMaterial[1] = "Concrete";
				comboBox_JambMaterial_0.SelectedIndex = 0;
			}

			else
			{
				_wallModel.Openings.JambMaterial[0] = "Masonry";
				_wallModel.Openings.JambMaterial[1] = "Masonry";
				comboBox_JambMaterial_0.SelectedIndex = 1;
			}
			Refreshing();
		}

		/// <summary>
		/// Combos 2 and 3 set all four materials at once and move combo 0 (which moves combo 1) and
		/// each other to match.
		/// </summary>
		private void comboBox_JambMaterial_2_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_JambMaterial_2.SelectedIndex == 0)
			{
				_wallModel.Openings.JambMaterial[0] = "Concrete";
				_wallModel.Openings.JambMaterial[1] = "Concrete";
				_wallModel.Openings.JambMaterial[2] = "Concrete";
				_wallModel.Openings.JambMaterial[3] = "Concrete";
				comboBox_JambMaterial_0.SelectedIndex = 0;
				comboBox_JambMaterial_3.SelectedIndex = 0;
			}

			else
			{
				_wallModel.Openings.JambMaterial[0] = "Masonry";
				_wallModel.Openings.JambMaterial[1] = "Masonry";
				_wallModel.Openings.JambMaterial[2] = "Masonry";
				_wallModel.Openings.JambMaterial[3] = "Masonry";
				comboBox_JambMaterial_0.SelectedIndex = 1;
				comboBox_JambMaterial_3.SelectedIndex = 1;
			}
			Refreshing();
		}

		/// <summary>
		/// Mirror of combo 2. Changing combo 0 here in turn moves combo 1, and moving combo 2 fires
		/// its handler, which sets combo 3 to the index it already holds, ending the chain.
		/// </summary>
		private void comboBox_JambMaterial_3_SelectedIndexChanged(object sender, EventArgs e)
		{
			if (comboBox_JambMaterial_3.SelectedIndex == 0)
			{
				_wallModel.Openings.JambMaterial[0] = "Concrete";
				_wallModel.Openings.JambMaterial[1] = "Concrete";
				_wallModel.Openings.JambMaterial[2] = "Concrete";
				_wallModel.Openings.JambMaterial[3] = "Concrete";
				comboBox_JambMaterial_0.SelectedIndex = 0;
				comboBox_JambMaterial_2.SelectedIndex = 0;
			}

			else
			{
				_wallModel.Openings.JambMaterial[0] = "Masonry";
				_wallModel.Openings.JambMaterial[1] = "Masonry";
				_wallModel.Openings.JambMaterial[2] = "Masonry";
				_wallModel.Openings.JambMaterial[3] = "Masonry";
				comboBox_JambMaterial_0.SelectedIndex = 1;
				comboBox_JambMaterial_2.SelectedIndex = 1;
			}
			Refreshing();
		}

		/// <summary>
		/// An item must be selected, since ToString is called on SelectedItem. The bar size is
		/// stored as its display text.
		/// </summary>
		private void comboBox_LintelBarSize_0_SelectedIndexChanged(object sender, EventArgs e)
		{
			_wallModel.Openings.LintelBarSize[0] = comboBox_LintelBarSize_0.SelectedItem.ToString();
			Refreshing();
		}

		private void comboBox_LintelBarSize_1_SelectedIndexChanged(object sender, EventArgs e)
		{
			_wallModel.Openings.LintelBarSize[1] = comboBox_LintelBarSize_1.SelectedItem.ToString();
			Refreshing();
		}

		private void comboBox_LintelBarSize_2_SelectedIndexChanged(object sender, EventArgs e)
		{
			_wallModel.Openings.LintelBarSize[2] = comboBox_LintelBarSize_2.SelectedItem.ToString();
			Refreshing();
		}

		private void comboBox_LintelBarSize_3_SelectedIndexChanged(object sender, EventArgs e)
		{
			_wallModel.Openings.LintelBarSize[3] = comboBox_LintelBarSize_3.SelectedItem.ToString();
			Refreshing();
		}

		private void comboBox_JambBarSize_0_SelectedIndexChanged(object sender, EventArgs e)
		{
			_wallModel.Openings.JambBarSize[0] = comboBox_JambBarSize_0.SelectedItem.ToString();
			Refreshing();
		}

		private void comboBox_JambBarSize_1_SelectedIndexChanged(object sender, EventArgs e)
		{
			_wallModel.Openings.JambBarSize[1] = comboBox_JambBarSize_1.SelectedItem.ToString();
			Refreshing();
		}

		private void comboBox_JambBarSize_2_SelectedIndexChanged(object sender, EventArgs e)
		{
			_wallModel.Openings.JambBarSize[2] = comboBox_JambBarSize_2.SelectedItem.ToString();
			Refreshing();
		}

		private void comboBox_JambBarSize_3_SelectedIndexChanged(object sender, EventArgs e)
		{
			_wallModel.Openings.JambBarSize[3] = comboBox_JambBarSize_3.SelectedItem.ToString();
			Refreshing();
		}
		

		/// <summary>
		/// Clamps the count to the range 2–4 and writes the clamped value back into the box: "1"
		/// becomes "2", "7" becomes "4" and "3" stays. The second test reads the rewritten text, so
		/// "0" becomes 2 and is not then compared as 0. Text that cannot be parsed, such as empty,
		/// raises FormatException, which shows a message and puts focus back without refreshing.
		/// </summary>
		private void textBox_LintelBarCount_0_Leave(object sender, EventArgs e)
		{
			try
			{
				if (Convert.ToInt32(textBox_LintelBarCount_0.Text) < 2)
				{
					textBox_LintelBarCount_0.Text = "2";
				}

				if (Convert.ToInt32(textBox_LintelBarCount_0.Text) > 4)
				{
					textBox_LintelBarCount_0.Text = "4";
				}

				textInControl = textBox_LintelBarCount_0.Text;
				Refreshing();
				SaveUndo();
			}
			catch (FormatException exception)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelBarCount_0.Focus();
			}
		}

		/// <summary>
		/// Filters keys like the thickness box. On Enter it applies the same 2–4 clamp before
		/// committing. Empty text on Enter lands in the catch, so neither Refreshing nor SaveUndo
		/// runs.
		/// </summary>
		private void textBox_LintelBarCount_0_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Check for a naughty character in the KeyPress event.
				if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
				{
					// Stop the character from being entered into the control since it is non-numerical.
					e.Handled = true;
				}

				if (e.KeyChar == 13)
				{
					if (Convert.ToInt32(textBox_LintelBarCount_0.Text) < 2)
					{
						textBox_LintelBarCount_0.Text = "2";
					}

					if (Convert.ToInt32(textBox_LintelBarCount_0.Text) > 4)
					{
						textBox_LintelBarCount_0.Text = "4";
					}

					textInControl = ActiveControl.Text;
					Refreshing();
					SaveUndo();
				}
			}
			catch (FormatException exception)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
			}
		}

		/// <summary>
		/// Same clamp and commit as bar count box 0, for lintel 1.
		/// </summary>
		private void textBox_LintelBarCount_1_Leave(object sender, EventArgs e)
		{
			try
			{
				if (Convert.ToInt32(textBox_LintelBarCount_1.Text) < 2)
				{
					textBox_LintelBarCount_1.Text = "2";
				}

				if (Convert.ToInt32(textBox_LintelBarCount_1.Text) > 4)
				{
					textBox_LintelBarCount_1.Text = "4";
				}

				textInControl = textBox_LintelBarCount_1.Text;
				Refreshing();
				SaveUndo();
			}
			catch (FormatException exception)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelBarCount_1.Focus();
			}
		}

		/// <summary>
		/// Enter-key version of the clamp for lintel 1's bar count.
		/// </summary>
		private void textBox_LintelBarCount_1_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Check for a naughty character in the KeyPress event.
				if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
				{
					// Stop the character from being entered into the control since it is non-numerical.
					e.Handled = true;
				}

				if (e.KeyChar == 13)
				{
					if (Convert.ToInt32(textBox_LintelBarCount_1.Text) < 2)
					{
						textBox_LintelBarCount_1.Text = "2";
					}

					if (Convert.ToInt32(textBox_LintelBarCount_1.Text) > 4)
					{
						textBox_LintelBarCount_1.Text = "4";
					}

					textInControl = ActiveControl.Text;
					Refreshing();
					SaveUndo();
				}
			}
			catch (FormatException exception)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
			}
		}

		/// <summary>
		/// Same clamp and commit for lintel 2's bar count.
		/// </summary>
		private void textBox_LintelBarCount_2_Leave(object sender, EventArgs e)
		{
			try
			{
				if (Convert.ToInt32(textBox_LintelBarCount_2.Text) < 2)
				{
					textBox_LintelBarCount_2.Text = "2";
				}

				if (Convert.ToInt32(textBox_LintelBarCount_2.Text) > 4)
				{
					textBox_LintelBarCount_2.Text = "4";
				}

				textInControl = textBox_LintelBarCount_2.Text;
				Refreshing();
				SaveUndo();
			}
			catch (FormatException exception)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelBarCount_2.Focus();
			}
		}

		/// <summary>
		/// Enter-key clamp and commit for lintel 2's bar count.
		/// </summary>
		private void textBox_LintelBarCount_2_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				// Check for a naughty character in the KeyPress event.
				if ((e.KeyChar < 48 || e.KeyChar > 57) && e.KeyChar != 8)
				{
					// Stop the character from being entered into the control since it is non-numerical.
					e.Handled = true;
				}

				if (e.KeyChar == 13)
				{
					if (Convert.ToInt32(textBox_LintelBarCount_2.Text) < 2)
					{
						textBox_LintelBarCount_2.Text = "2";
					}

					if (Convert.ToInt32(textBox_LintelBarCount_2.Text) > 4)
					{
						textBox_LintelBarCount_2.Text = "4";
					}

					textInControl = ActiveControl.Text;
					Refreshing();
					SaveUndo();
				}
			}
			catch (FormatException exception)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
			}
		}

		/// <summary>
		/// Same clamp and commit for lintel 3's bar count; an unparsable value returns focus to
		/// this box.
		/// </summary>
		private void textBox_LintelBarCount_3_Leave(object sender, EventArgs e)
		{
			try
			{
				if (Convert.ToInt32(textBox_LintelBarCount_3.Text) < 2)
				{
					textBox_LintelBarCount_3.Text = "2";
				}

				if (Convert.ToInt32(textBox_LintelBarCount_3.Text) > 4)
				{
					textBox_LintelBarCount_3.Text = "4";
				}

				textInControl = textBox_LintelBarCount_3.Text;
				Refreshing();
				SaveUndo();
			}
			catch (FormatException exception)
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_LintelBarCount_3.Focus();
			}
		}
	}
}
