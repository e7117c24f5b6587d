/*
 * Prints the third and, when needed, fourth pages of the shear wall report from values already
 * held in _shearWallModel. Page3 picks one of two layouts. The first is a column-strength table
 * with one row per load combination, used when the column is slender, second-order effects are
 * off, loading is biaxial and loads are not pre-combined. The second shows the result graph, plan
 * and boundary images. Page3 then adjusts the shared totalPages count, draws the footer and, if
 * totalPages exceeds 3, sets page to 4 and asks for another page; Page4 redraws the same image set
 * and ends the job.
 */
using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;

using CoreModel;

using ShearWallManager;

namespace ShearWall
{
	internal partial class Report : ShearWall
	{
		/// <summary>
		/// Each call draws one whole page through e.Graphics. Translations stack on the current
		/// transform, so every coordinate below is relative to the sum of the translations made
		/// before it, until ResetTransform clears them.
		/// </summary>
		public void Page3(PrintPageEventArgs e)
		{
			StringFormat sfCenter = new StringFormat();
			sfCenter.Alignment = StringAlignment.Center;
			StringFormat sfRight = new StringFormat();
			sfRight.Alignment = StringAlignment.Far;

			Font fBigBold = new Font("Arial", 10, FontStyle.Bold);
			Font fBigItal = new Font("Arial", 10, FontStyle.Italic);
			Font fMediumBig = new Font("Arial", 10);
			Font fMedium = new Font("Arial", 8);
			Font fWing = new Font("Wingdings", 10);
			Font f70 = new Font("Microsoft Sans Serif", 7);
			Font f70b = new Font("Microsoft Sans Serif", 7, FontStyle.Bold);
			Pen blackPen = new Pen(Color.Black);

			// Moves everything on this page 10 units left until a ResetTransform; in the image
			// layout only GraphImage3 is drawn with this shift.
			e.Graphics.TranslateTransform(-10, 0);

			if (_shearWallModel.OutputVariables.SlenderCol == "y" 
				&& _shearWallModel.Loads.SecondOrder == "n" 
				&& _shearWallModel.Loads.BiaxialColumn == "y" 
				&& _shearWallModel.Loads.PreCombined == "n")
			{
				if (_shearWallModel.Loads.PreCombined == "n")
				{
					if (_shearWallModel.Geometry.Sway_X == "n")
					{
						e.Graphics.TranslateTransform(0, 180);
					}
					else
					{
						e.Graphics.TranslateTransform(0, 180);
					}

					// With the 180 downward shift in effect, the title drawn at y 20 lands at page
					// y 200, and the double rule beneath it lands at 215 and 217.
					e.Graphics.DrawString("COLUMN STRENGTH", fBigBold, Brushes.Green, 435, 20, sfCenter);
					e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(765, 35));
					e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(765, 37));

					// Together with the 180 shift above, the net vertical offset is now -20, so
					// header text placed at y 240 lands at page y 220 and the first data row at
					// 280 lands at 260.
					e.Graphics.TranslateTransform(0, -200);

					// Column headers use two lines at y 240 and 256, the second usually holding a
					// unit label from UnitsVariables; each header's x is the centre that sfCenter
					// also uses for the values below it.
					e.Graphics.DrawString("Comb", fMediumBig, Brushes.DarkRed, 120, 250, sfCenter);
					e.Graphics.DrawString("Pu", fMediumBig, Brushes.DarkRed, 170, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", fMediumBig, Brushes.DarkRed, 170, 256, sfCenter);

					e.Graphics.DrawString("Mu", fMediumBig, Brushes.DarkRed, 230, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", fMediumBig, Brushes.DarkRed, 230, 256, sfCenter);

					e.Graphics.DrawString("k =", fMediumBig, Brushes.DarkRed, 285, 240, sfCenter);
					e.Graphics.DrawString("c/d", fMediumBig, Brushes.DarkRed, 285, 257, sfCenter);

					e.Graphics.DrawString("Steel Fs", fMediumBig, Brushes.DarkRed, 345, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", fMediumBig, Brushes.DarkRed, 345, 256, sfCenter);

					e.Graphics.DrawString("Steel Ms", fMediumBig, Brushes.DarkRed, 405, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", fMediumBig, Brushes.DarkRed, 405, 256, sfCenter);

					e.Graphics.DrawString("Conc Fc", fMediumBig, Brushes.DarkRed, 465, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", fMediumBig, Brushes.DarkRed, 465, 256, sfCenter);

					e.Graphics.DrawString("Conc Mc", fMediumBig, Brushes.DarkRed, 525, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", fMediumBig, Brushes.DarkRed, 525, 256, sfCenter);

					e.Graphics.DrawString("ϕ", fMediumBig, Brushes.DarkRed, 580, 240, sfCenter);
					e.Graphics.DrawString("Factor", fMediumBig, Brushes.DarkRed, 580, 256, sfCenter);

					e.Graphics.DrawString("ϕPn", fMediumBig, Brushes.DarkRed, 635, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", fMediumBig, Brushes.DarkRed, 635, 256, sfCenter);

					e.Graphics.DrawString("ϕMn", fMediumBig, Brushes.DarkRed, 690, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", fMediumBig, Brushes.DarkRed, 690, 256, sfCenter);

					e.Graphics.DrawString("Mu/ϕMn", fMediumBig, Brushes.DarkRed, 740, 240, sfCenter);
					e.Graphics.DrawString("Ratio", fMediumBig, Brushes.DarkRed, 740, 256, sfCenter);

					e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(765, 275));

					// Combinations are numbered 1 through NumberOfCombs inclusive, index 0 being
					// the single user row read by the other layout; with NumberOfCombs of 0 no
					// rows are drawn. Each row is drawn at y 280 and the origin then moves down
					// 20, so combination 3 appears 40 units below combination 1.
					for (int i = 1; i < _shearWallModel.Calculations.NumberOfCombs + 1; i++)
					{
						// The 16-wide circle starting at x 112 is centred on x 120, the same
						// centre the combination number uses, so the number sits inside it.
						e.Graphics.DrawEllipse(blackPen, 112, 278, 16, 16);
						e.Graphics.DrawString(i.ToString(), f70, Brushes.DarkRed, 120, 280, sfCenter);
						// Pu and Mux are two-dimensional and are read at the current MomentStep,
						// while the _atPu arrays are indexed by combination alone.
						e.Graphics.DrawString(_shearWallModel.OutputVariables.Pu[i, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), fMediumBig, Brushes.Black, 170, 280, sfCenter);
						e.Graphics.DrawString(_shearWallModel.OutputVariables.Mux[i, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), fMediumBig, Brushes.Black, 230, 280, sfCenter);
						e.Graphics.DrawString(_shearWallModel.OutputVariables.K_atPu[i].ToString("F2"), fMediumBig, Brushes.Black, 285, 280, sfCenter);

						e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_atPu[i].ToString("F1"), fMediumBig, Brushes.Black, 345, 280, sfCenter);
						e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_atPu[i].ToString("F1"), fMediumBig, Brushes.Black, 405, 280, sfCenter);
						e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_atPu[i].ToString("F1"), fMediumBig, Brushes.Black, 465, 280, sfCenter);
						e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_atPu[i].ToString("F1"), fMediumBig, Brushes.Black, 525, 280, sfCenter);

						e.Graphics.DrawString(_shearWallModel.OutputVariables.Phi_atPu[i].ToString("F2"), fMediumBig, Brushes.Black, 580, 280, sfCenter);
						// ϕPn and ϕMn are formed here by multiplying the nominal strengths by that
						// row's ϕ, not read as stored values.
						e.Graphics.DrawString((_shearWallModel.OutputVariables.Pn_atPu[i] * _shearWallModel.OutputVariables.Phi_atPu[i]).ToString("F1"), fMediumBig, Brushes.Black, 635, 280, sfCenter);
						e.Graphics.DrawString((_shearWallModel.OutputVariables.Mn_atPu[i] * _shearWallModel.OutputVariables.Phi_atPu[i]).ToString("F1"), fMediumBig, Brushes.Black, 690, 280, sfCenter);
						// The printed ratio is Mu over ϕMn; for example Mu 120, ϕ 0.9 and Mn 125
						// give 120 / 112.5 = 1.07.
						e.Graphics.DrawString((_shearWallModel.OutputVariables.Mux[i, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Mn_atPu[i] * _shearWallModel.OutputVariables.Phi_atPu[i])).ToString("F2"), fMediumBig, Brushes.Black, 740, 280, sfCenter);

						// Dividing Mu by ϕ and comparing with Mn gives the same verdict as the
						// ratio exceeding 1 when ϕ is positive. With the numbers above, 133.3 >
						// 125 gives NG, while a ratio of exactly 1 still prints OK because the
						// test is strict.
						if (_shearWallModel.OutputVariables.Mux[i, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Phi_atPu[i] > _shearWallModel.OutputVariables.Mn_atPu[i])
						{
							// The verdict is drawn left-aligned at x 765, just right of the
							// centred ratio column, since no StringFormat is passed.
							e.Graphics.DrawString("NG", fMediumBig, Brushes.Red, 765, 280);
						}
						else
						{
							e.Graphics.DrawString("OK", fMediumBig, Brushes.Green, 765, 280);
						}

						e.Graphics.TranslateTransform(0, 20);
					}

				}
				else
				{
					if (_shearWallModel.Geometry.Sway_X == "n")
					{
						e.Graphics.TranslateTransform(0, -60);
					}
					else
					{
						e.Graphics.TranslateTransform(0, -60);
					}

					e.Graphics.DrawString("COLUMN STRENGTH", fBigBold, Brushes.Green, 425, 20, sfCenter);
					e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(765, 35));
					e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(765, 37));

					// This layout has a single row labelled "User", and every value comes from
					// index 0. The repeated small left shifts narrow the column spacing as the row
					// is drawn.
					e.Graphics.TranslateTransform(-5, -200);
					e.Graphics.DrawString("Comb", fMediumBig, Brushes.DarkRed, 125, 250, sfCenter);

					e.Graphics.DrawLine(Pens.Black, new Point(105, 275), new Point(770, 275));
					e.Graphics.DrawString("User", fMediumBig, Brushes.Black, 125, 280, sfCenter);
					e.Graphics.TranslateTransform(-5, 0);

					e.Graphics.DrawString("Pu", fMediumBig, Brushes.DarkRed, 180, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", fMediumBig, Brushes.DarkRed, 180, 256, sfCenter);
					e.Graphics.DrawString(_shearWallModel.OutputVariables.Pu[0, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), fMediumBig, Brushes.Black, 180, 280, sfCenter);

					e.Graphics.DrawString("Mu", fMediumBig, Brushes.DarkRed, 240, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", fMediumBig, Brushes.DarkRed, 240, 256, sfCenter);
					e.Graphics.DrawString(_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), fMediumBig, Brushes.Black, 240, 280, sfCenter);
					e.Graphics.TranslateTransform(-5, 0);

					e.Graphics.DrawString("k =", fMediumBig, Brushes.DarkRed, 300, 240, sfCenter);
					e.Graphics.DrawString("c/d", fMediumBig, Brushes.DarkRed, 300, 257, sfCenter);
					e.Graphics.DrawString(_shearWallModel.OutputVariables.K_atPu[0].ToString("F2"), fMediumBig, Brushes.Black, 300, 280, sfCenter);
					e.Graphics.TranslateTransform(-5, 0);

					e.Graphics.DrawString("Steel Fs", fMediumBig, Brushes.DarkRed, 360, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", fMediumBig, Brushes.DarkRed, 360, 256, sfCenter);
					e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_atPu[0].ToString("F1"), fMediumBig, Brushes.Black, 360, 280, sfCenter);

					e.Graphics.DrawString("Steel Ms", fMediumBig, Brushes.DarkRed, 420, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", fMediumBig, Brushes.DarkRed, 420, 256, sfCenter);
					e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_atPu[0].ToString("F1"), fMediumBig, Brushes.Black, 420, 280, sfCenter);

					e.Graphics.DrawString("Conc Fc", fMediumBig, Brushes.DarkRed, 480, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", fMediumBig, Brushes.DarkRed, 480, 256, sfCenter);
					e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_atPu[0].ToString("F1"), fMediumBig, Brushes.Black, 480, 280, sfCenter);

					e.Graphics.DrawString("Conc Mc", fMediumBig, Brushes.DarkRed, 540, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", fMediumBig, Brushes.DarkRed, 540, 256, sfCenter);
					e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_atPu[0].ToString("F1"), fMediumBig, Brushes.Black, 540, 280, sfCenter);

					e.Graphics.DrawString("ϕ", fMediumBig, Brushes.DarkRed, 595, 240, sfCenter);
					e.Graphics.DrawString("Factor", fMediumBig, Brushes.DarkRed, 595, 256, sfCenter);
					e.Graphics.DrawString(_shearWallModel.OutputVariables.Phi_atPu[0].ToString("F2"), fMediumBig, Brushes.Black, 595, 280, sfCenter);

					e.Graphics.DrawString("ϕPn", fMediumBig, Brushes.DarkRed, 650, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", fMediumBig, Brushes.DarkRed, 650, 256, sfCenter);
					e.Graphics.DrawString((_shearWallModel.OutputVariables.Pn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0]).ToString("F1"), fMediumBig, Brushes.Black, 650, 280, sfCenter);

					e.Graphics.DrawString("ϕMn", fMediumBig, Brushes.DarkRed, 705, 240, sfCenter);
					e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", fMediumBig, Brushes.DarkRed, 705, 256, sfCenter);
					e.Graphics.DrawString((_shearWallModel.OutputVariables.Mn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0]).ToString("F1"), fMediumBig, Brushes.Black, 708, 280, sfCenter);

					// By this point the horizontal shifts total -10, -5 and three more -5s, or
					// -30; adding 45 makes it +15. The ratio column drawn at x 710 therefore lands
					// at page x 725, and the verdict at 735 lands at 750.
					e.Graphics.TranslateTransform(45, 0);
					e.Graphics.DrawString("Mu/ϕMn", fMediumBig, Brushes.DarkRed, 710, 240, sfCenter);
					e.Graphics.DrawString("Ratio", fMediumBig, Brushes.DarkRed, 710, 256, sfCenter);
					e.Graphics.DrawString((_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Mn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0])).ToString("F2"), fMediumBig, Brushes.Black, 710, 280, sfCenter);

					if (_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Phi_atPu[0] > _shearWallModel.OutputVariables.Mn_atPu[0])
					{
						e.Graphics.DrawString("NG", fMediumBig, Brushes.Red, 735, 280);
					}
					else
					{
						e.Graphics.DrawString("OK", fMediumBig, Brushes.Green, 735, 280);
					}
				}
				// Clears every stacked translation, including the per-row 20-unit shifts, so the
				// footer is drawn in unshifted page coordinates.
				e.Graphics.ResetTransform();
			}
			else
			{
				// Image layout: each picture is scaled from its full pixel size into a destination
				// rectangle whose size is a fixed fraction of the source. Bicubic interpolation
				// smooths that resampling.
				e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

				// Math.Max keeps each destination side at least 1. For example, a 500 by 300 image
				// is drawn 400 by 240, while a 1-pixel side gives 0.8, which is raised to 1 before
				// the cast.
				var width = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Width * 0.8, 1);
				var height = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Height * 0.8, 1);
				e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage3,
					new Rectangle(120, 200, width, height),
					new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage3.Width, _shearWallModel.GraphImages.GraphImage3.Height),
					GraphicsUnit.Pixel);
				// GraphImage3 was placed with the -10 shift from the top of the method; the images
				// after this reset use unshifted page coordinates.
				e.Graphics.ResetTransform();

				// The plan image is stretched unevenly, to 90 percent width and 110 percent
				// height, so a 200 by 200 plan becomes 180 by 220.
				width = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Width * 0.9, 1);
				height = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Height * 1.1, 1);
				e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Plan,
					new Rectangle(460, 250, width, height),
					new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Plan.Width, _shearWallModel.GraphImages.GraphImage_Plan.Height),
					GraphicsUnit.Pixel);

				width = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Width * 0.9, 1);
				height = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Height * 0.9, 1);
				e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Boundary,
					new Rectangle(580, 340, width, height),
					new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Boundary.Width, _shearWallModel.GraphImages.GraphImage_Boundary.Height),
					GraphicsUnit.Pixel);

				// The biaxial interaction diagram sits below the other images at y 575 with its
				// caption at y 970, and appears only when BiaxialColumn is "y".
				if (_shearWallModel.Loads.BiaxialColumn == "y")
				{
					width = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3a.Width * 1.0, 1);
					height = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3a.Height * 0.9, 1);
					e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage3a,
						new Rectangle(120, 575, width, height),
						new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage3a.Width, _shearWallModel.GraphImages.GraphImage3a.Height),
						GraphicsUnit.Pixel);

					e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", fMedium, Brushes.Black, 200, 970);
				}

			}

			// For a non-slender, not pre-combined biaxial column the images have just been drawn
			// on this page, so totalPages is capped at 3 and no page 4 is requested. In all other
			// cases totalPages keeps the value it had on entry.
			if (_shearWallModel.OutputVariables.SlenderCol == "n"
				&& _shearWallModel.Loads.PreCombined == "n"
				&& _shearWallModel.Loads.BiaxialColumn == "y")
			{
				totalPages = 3;
			}

			// Both layouts have reset the transform by this point, so Footer draws without any of
			// the shifts used above.
			Footer(e);

			// Setting HasMorePages makes the print document raise another page event, and page = 4
			// records which page that event should draw. When totalPages is 3 or less the job ends
			// here.
			if (totalPages > 3)
			{
				e.HasMorePages = true;
				page = 4;
			}
			else
			{
				e.HasMorePages = false;
			}

			e.Graphics.Dispose();
		}

		/// <summary>
		/// Draws the image-only page with the same four images, positions and scale factors as
		/// Page3's image layout, then the footer. The biaxial caption here uses a 7-point bold font
		/// instead of Page3's 8-point regular one.
		/// </summary>
		public void Page4(PrintPageEventArgs e)
		{
			StringFormat sfRight = new StringFormat();
			sfRight.Alignment = StringAlignment.Far;
			StringFormat sfCenter = new StringFormat();
			sfCenter.Alignment = StringAlignment.Center;

			Font f825 = new Font("Microsoft Sans Serif", 8.25f);
			Font f825b = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			Font f825i = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
			Font fwing = new Font("Wingdings", 8.25f);
			Font f70b = new Font("Microsoft Sans Serif", 7, FontStyle.Bold);

			Pen blackPen = new Pen(Color.Black);

			e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;

			// Same sizing rule as Page3: 80 percent of the source, never less than 1 on either
			// side.
			int width = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Width * 0.8, 1);
			int height = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3.Height * 0.8, 1);

			e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage3,
				new Rectangle(120, 200, width, height),
				new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage3.Width, _shearWallModel.GraphImages.GraphImage3.Height),
				GraphicsUnit.Pixel);
			// No translation is made in this method, so this reset only clears whatever transform
			// the Graphics arrived with. GraphImage3 was drawn before it, and the later images are
			// drawn after it.
			e.Graphics.ResetTransform();

			width = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Width * 0.9, 1);
			height = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Plan.Height * 1.1, 1);

			e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Plan,
				new Rectangle(460, 250, width, height),
				new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Plan.Width, _shearWallModel.GraphImages.GraphImage_Plan.Height),
				GraphicsUnit.Pixel);

			width = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Width * 0.9, 1);
			height = (int)Math.Max(_shearWallModel.GraphImages.GraphImage_Boundary.Height * 0.9, 1);

			e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage_Boundary,
				new Rectangle(580, 340, width, height),
				new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage_Boundary.Width, _shearWallModel.GraphImages.GraphImage_Boundary.Height),
				GraphicsUnit.Pixel);

			if (_shearWallModel.Loads.BiaxialColumn == "y")
			{
				width = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3a.Width * 1.0, 1);
				height = (int)Math.Max(_shearWallModel.GraphImages.GraphImage3a.Height * 0.9, 1);
				e.Graphics.DrawImage(_shearWallModel.GraphImages.GraphImage3a,
					new Rectangle(120, 575, width, height),
					new Rectangle(0, 0, _shearWallModel.GraphImages.GraphImage3a.Width, _shearWallModel.GraphImages.GraphImage3a.Height),
				GraphicsUnit.Pixel);

				e.Graphics.DrawString("BIAXIAL INTERACTION DIAGRAM", f70b, Brushes.Black, 200, 970);
			}

			Footer(e);

			// This is the final page in every case, whatever totalPages holds.
			e.HasMorePages = false;
			e.Graphics.Dispose();
		}
	}
}
