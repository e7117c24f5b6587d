/*
 * Draws one printed page of the wall report onto the print event's Graphics. The first part, a
 * wall strength section, traces the bending check at the governing load combination. The second
 * part appears only for non-concrete walls with openings: an opening section with lintel, reaction
 * and jamb checks. Every position is written in a frame moved by TranslateTransform, and later
 * blocks reuse fixed y values such as 60, 120, 200, 420 and 540, so the running translation
 * decides where a row lands. Each shift must stay balanced with the rows it makes room for. Except
 * for the flexural ratio and ϕMn products, values are read from the wall model and only formatted
 * and compared. The method ends by calling Footer, asking for another page and setting the page
 * counter it was given by reference.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;

using WallManager.Models;

namespace WallManager.Services
{
	public partial class DetailedReportService : ReportService
	{
		/// <summary>
		/// endCoord is the right-hand x used for rules and right-aligned clause references; it is
		/// reduced by 80 here and, being ref, the caller keeps the reduced value. page is passed to
		/// Footer unchanged and then overwritten with 4. The Graphics object of e is disposed
		/// before the method returns.
		/// </summary>
		public void Page30(PrintPageEventArgs e, WallModel _wallModel, ref int page, ref int endCoord)
		{
			//Fonts and format
			StringFormat oFormat = new StringFormat { Alignment = StringAlignment.Far };
			// oFormatCenter centers each string on the x it is given, which is how the title and
			// every table column line up on a single x per column; oFormat (Far) right-aligns
			// clause references so they end at endCoord whatever their length.
			StringFormat oFormatCenter = new StringFormat { Alignment = StringAlignment.Center };
			// The regular, bold and italic fonts are the same face and size; italic is kept for
			// the symbolic formula text, and regular is used for the substituted numbers that
			// follow it on the same row.
			Font regularFont = new Font("Microsoft Sans Serif", 8.25f);
			Font boldFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold);
			Font italicFont = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Italic);
			Font fontSymbol = new Font("Wingdings", 8.25f);
			Pen oPenBlack = new Pen(Color.Black);

			//Formats
			string strDecimal1 = "F1";
			// strDecimal1 and strDecimal2 give one and two decimals for forces, moments, depths, k
			// and ϕ; strains and the slope use the literal "F4" instead, because they are small
			// values that would otherwise print as 0.0.
			string strDecimal2 = "F2";

			//Start
			endCoord -= 80;
			// The 80 taken off endCoord matches the 80 horizontal shift here, so in the shifted
			// frame endCoord still points at the original right edge. With endCoord 800 on entry,
			// it becomes 720 and draws at page x 800. The frame origin is now (80, 180).
			e.Graphics.TranslateTransform(80, 180);


			// The title is centered between the left margin 20 and endCoord using integer
			// division: with endCoord 720 it is centered on x (20 + 720) / 2 = 370.
			e.Graphics.DrawString("WALL STRENGTH", boldFont, Brushes.Green, (20 + endCoord) / 2, 20, oFormatCenter);
			// The two rules at y 35 and 37 form a double underline under the section title and
			// span the full printable width.
			e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
			e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));

			// Mu_MaxIndexSpan equal to 1 selects the primary result arrays (Pu, Mcx, K_atPu,
			// SteelStrain and so on); any other value selects the _Second arrays. Both branches
			// index by Calculations.Mu_MaxIndex, the combination whose bending check is traced.
			if (_wallModel.Calculations.Mu_MaxIndexSpan == 1)
			{
				//Bending capacity text
				e.Graphics.DrawString("- Check the bending capacity for Pu = " + _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_per_ft + "  and  Mu = " + _wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.DarkRed, 20, 40);
				// The combination name is printed at a fixed x of 400 on the same row as the check
				// line, so a very long Pu/Mu line can run into it.
				e.Graphics.DrawString("Comb (" + _wallModel.CombinationsVariables.Combo[_wallModel.Calculations.Mu_MaxIndex] + ")", regularFont, Brushes.Black, 400, 40);

				//Neutral axis
				e.Graphics.DrawString("By trial and error, neutral axis depth ", regularFont, Brushes.Black, 20, 60);
				// k is printed to two decimals next to its formula; it comes from K_atPu at the
				// governing combination and is not derived on this page.
				e.Graphics.DrawString("k = c / d = ", italicFont, Brushes.Black, 205, 60);
				// K_atPu is indexed by the governing combination, the same index used for every
				// other per-combination array in this branch.
				e.Graphics.DrawString(_wallModel.OutputVariables.K_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2), regularFont, Brushes.Black, 260, 60);

				//Strains
				if (_wallModel.Geometry.Curtains == 1)
				{
					//Strain 1
					e.Graphics.DrawString("Strain1 = ", regularFont, Brushes.Black, 20, 80);
					// With a single curtain, only the layer stored at index 2 exists, so the row
					// labelled Strain1 uses D2 (or D[2]) and SteelStrain[2, …]. Depth d is
					// WallThickness − DPrime for concrete and BlockThickness − DPrime for masonry.
					e.Graphics.DrawString("(k * d - d1) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 80);
					// The operands are printed for the reader, but the value after "=" is the
					// stored SteelStrain, not a result of the printed numbers. With k 0.30, d 6.0,
					// d2 5.0 and limit 0.0030, the text reads (0.30 * 6.0 − 5.0) / (0.30 * 6.0) *
					// 0.0030, and the number shown is whatever SteelStrain holds.
					if (_wallModel.Materials.WallMaterial == "Concrete")
						e.Graphics.DrawString("(" + _wallModel.OutputVariables.K_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + " - " + _wallModel.Calculations.D2.ToString("F1") + ") / (" + _wallModel.OutputVariables.K_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + ") * " + _wallModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _wallModel.OutputVariables.SteelStrain[2, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 240, 80);
					else
						e.Graphics.DrawString("(" + _wallModel.OutputVariables.K_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + " - " + _wallModel.OutputVariables.D[2].ToString("F1") + ") / (" + _wallModel.OutputVariables.K_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + ") * " + _wallModel.Materials.MasonryStrainLimit.ToString("F4") + " =  " + _wallModel.OutputVariables.SteelStrain[2, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 240, 80);
				}
				else if (_wallModel.Materials.WallMaterial == "Concrete")
				{
					//Strains concrete
					e.Graphics.DrawString("Strain1 = ", regularFont, Brushes.Black, 20, 80);
					// For a concrete wall with two curtains, both layers are traced: Strain1 uses
					// D1 and index 1, and Strain2 uses D2 and index 2. Both use WallThickness −
					// DPrime as d and the concrete strain limit.
					e.Graphics.DrawString("(k * d - d1) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 80);
					// The same k, d and limit appear in both rows; only the layer depth and the
					// strain index differ between Strain1 and Strain2.
					e.Graphics.DrawString("(" + _wallModel.OutputVariables.K_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + " - " + _wallModel.Calculations.D1.ToString("F1") + ") / (" + _wallModel.OutputVariables.K_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + ") * " + _wallModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _wallModel.OutputVariables.SteelStrain[1, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 240, 80);
					// The second strain row sits at y 100, one row below Strain1, which is why the
					// frame is shifted before the table that follows.
					e.Graphics.DrawString("Strain2 = ", regularFont, Brushes.Black, 20, 100);
					e.Graphics.DrawString("(k * d - d2) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 100);
					e.Graphics.DrawString("(" + _wallModel.OutputVariables.K_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + " - " + _wallModel.Calculations.D2.ToString("F1") + ") / (" + _wallModel.OutputVariables.K_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + ") * " + _wallModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _wallModel.OutputVariables.SteelStrain[2, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 240, 100);
					// The extra 20 pays for the second strain row; every line drawn later on this
					// page in this branch moves one row down, including the table header, the
					// values and the ratio.
					e.Graphics.TranslateTransform(0, 20);
				}
				else
				{
					//Strains masonry
					e.Graphics.DrawString("Strain2 = ", regularFont, Brushes.Black, 20, 80);
					// A masonry wall with more than one curtain still shows a single row from
					// index 2, using BlockThickness, D[2] and the masonry strain limit; only this
					// one layer takes part in the displayed check.
					e.Graphics.DrawString("(k * d - d2) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 80);
					// This line mirrors the single-curtain masonry text above, so a change to the
					// masonry strain trace belongs in both places.
					e.Graphics.DrawString("(" + _wallModel.OutputVariables.K_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + " - " + _wallModel.OutputVariables.D[2].ToString("F1") + ") / (" + _wallModel.OutputVariables.K_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + ") * " + _wallModel.Materials.MasonryStrainLimit.ToString("F4") + " =  " + _wallModel.OutputVariables.SteelStrain[2, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 240, 80);
				}

				//Forces and Moment
				e.Graphics.TranslateTransform(0, -275);
				// The −275 shift just before this line lets the table be written at y 377–415
				// while it lands at 102–140 in the section frame, directly under the strain rows.
				// After the two-curtain shift it lands at 122–160.
				e.Graphics.DrawLine(Pens.Black, new Point(20, 377), new Point(540, 377));
				// Column centres are x 50 (As), 110 (d), 160 (strain), 210 (fs), 260 (fc), 320
				// (Fs), 405 (Ms) and 495 (Is); the value rows below reuse exactly these x values
				// with centered format so numbers sit under their headers.
				e.Graphics.DrawString("As", regularFont, Brushes.DarkRed, 50, 380, oFormatCenter);
				// The As unit is built from the model's inch and foot labels, giving area per unit
				// wall length.
				e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Inches + "²/" + _wallModel.UnitsVariables.Feet + ")", regularFont, Brushes.DarkRed, 50, 400, oFormatCenter);
				e.Graphics.DrawString("d", regularFont, Brushes.DarkRed, 110, 380, oFormatCenter);
				e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Inches + ")", regularFont, Brushes.DarkRed, 110, 400, oFormatCenter);
				e.Graphics.DrawString("Strain", regularFont, Brushes.DarkRed, 160, 380, oFormatCenter);
				e.Graphics.DrawString("fs", regularFont, Brushes.DarkRed, 210, 380, oFormatCenter);
				// Only the stress unit line depends on the unit system: "us" prints the model's
				// Ksi label, "si" prints KN/cm², and any other value falls through to Tn/cm². The
				// fc header is drawn in every branch.
				if (_wallModel.UnitsVariables.Units == "us")
				{
					e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 210, 400, oFormatCenter);
					e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, oFormatCenter);
					e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 260, 400, oFormatCenter);
				}
				else if (_wallModel.UnitsVariables.Units == "si")
				{
					// The "si" stress label is a literal string rather than a UnitsVariables
					// field, so it does not follow any change to the model's unit labels.
					e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 210, 400, oFormatCenter);
					e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, oFormatCenter);
					e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 260, 400, oFormatCenter);
				}
				else
				{
					// Any unit code other than "us" or "si" lands here, so an unrecognised or
					// empty Units value is labelled as Tn/cm².
					e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 210, 400, oFormatCenter);
					e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, oFormatCenter);
					e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 260, 400, oFormatCenter);
				}
				// The Fs, Ms and Is headers print their defining formulas; the numbers beneath
				// them are stored results and are not recomputed from the As, d and stress
				// columns.
				e.Graphics.DrawString("Fs = As(fs-fc)", regularFont, Brushes.DarkRed, 320, 380, oFormatCenter);
				e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_per_ft + ")", regularFont, Brushes.DarkRed, 320, 400, oFormatCenter);
				e.Graphics.DrawString("Ms = Fs(h/2-d)", regularFont, Brushes.DarkRed, 405, 380, oFormatCenter);
				e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet + ")", regularFont, Brushes.DarkRed, 405, 400, oFormatCenter);
				e.Graphics.DrawString("Is = As(h/2-d)²", regularFont, Brushes.DarkRed, 495, 380, oFormatCenter);
				e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Inches + "⁴)", regularFont, Brushes.DarkRed, 495, 400, oFormatCenter);
				// This rule at y 415 closes the header; the first value row is drawn at 420 just
				// below it.
				e.Graphics.DrawLine(Pens.Black, new Point(20, 415), new Point(540, 415));

				//Values
				if (_wallModel.Materials.WallMaterial == "Concrete")
				{
					// Only a concrete wall with exactly two curtains gets the loop over both
					// layers. A concrete wall with any other curtain count, and every masonry
					// wall, draws a single row taken from index 2.
					if (_wallModel.Geometry.Curtains == 2)
					{
						// The loop bound Curtains + 1 makes i run over 1 and 2, matching the
						// 1-based layer indices used in As, D and the first dimension of the
						// per-layer result arrays.
						for (int i = 1; i < _wallModel.Geometry.Curtains + 1; i++)
						{
							// Every value row is written at the same y 420; the 20-unit shift at
							// the end of each pass is what moves the next row down. With two
							// layers, row 1 lands at 420 and row 2 at 440.
							e.Graphics.DrawString("As" + i.ToString() + " = " + _wallModel.OutputVariables.As[i].ToString(strDecimal2), regularFont, Brushes.Black, 20, 420);
							e.Graphics.DrawString(_wallModel.OutputVariables.D[i].ToString(strDecimal1), regularFont, Brushes.Black, 110, 420, oFormatCenter);
							// Strain keeps four decimals, while stresses, forces, moments and
							// inertia use one decimal, so a very small strain still shows
							// significant digits.
							e.Graphics.DrawString(_wallModel.OutputVariables.SteelStrain[i, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 160, 420, oFormatCenter);
							e.Graphics.DrawString(_wallModel.OutputVariables.SteelStress[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 210, 420, oFormatCenter);
							e.Graphics.DrawString(_wallModel.OutputVariables.ConcStress[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 260, 420, oFormatCenter);
							e.Graphics.DrawString(_wallModel.OutputVariables.SteelForce[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 320, 420, oFormatCenter);
							e.Graphics.DrawString(_wallModel.OutputVariables.SteelMoment[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 405, 420, oFormatCenter);
							e.Graphics.DrawString(_wallModel.OutputVariables.SteelInertia[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 495, 420, oFormatCenter);
							// This per-row shift is balanced by the −20 before the sums: after n
							// rows the net shift is 20·(n − 1).
							e.Graphics.TranslateTransform(0, 20);
						}
					}
					else
					{
						// The single layer is stored at index 2, as in the strain line above, but
						// the label prints it as As1, so the printed layer number and the array
						// index differ.
						int i = 2;
						e.Graphics.DrawString("As" + (1).ToString() + " = " + _wallModel.OutputVariables.As[i].ToString(strDecimal2), regularFont, Brushes.Black, 20, 420);
						e.Graphics.DrawString(_wallModel.OutputVariables.D[i].ToString(strDecimal1), regularFont, Brushes.Black, 110, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.SteelStrain[i, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 160, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.SteelStress[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 210, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.ConcStress[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 260, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.SteelForce[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 320, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.SteelMoment[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 405, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.SteelInertia[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 495, 420, oFormatCenter);
						// This shift counts the single row so that the common −20 before the sums
						// brings the frame back to the row's own position.
						e.Graphics.TranslateTransform(0, 20);
					}
				}
				else
				{
					// For masonry, the single reinforcement row uses index 2 for every column,
					// just like the single-curtain concrete case.
					int i = 2;
					e.Graphics.DrawString("As" + (1).ToString() + " = " + _wallModel.OutputVariables.As[i].ToString(strDecimal2), regularFont, Brushes.Black, 20, 420);
					e.Graphics.DrawString(_wallModel.OutputVariables.D[i].ToString(strDecimal1), regularFont, Brushes.Black, 110, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.SteelStrain[i, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 160, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.SteelStress[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 210, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.ConcStress[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 260, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.SteelForce[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 320, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.SteelMoment[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 405, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.SteelInertia[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 495, 420, oFormatCenter);
					// This shift keeps the masonry path balanced with the −20 applied before the
					// sums, exactly as in the concrete paths.
					e.Graphics.TranslateTransform(0, 20);
				}

				//Sums
				e.Graphics.TranslateTransform(0, -20);
				// After the −20 just before this line, the short underlines at y 435 fall 15 units
				// below the last value row. With two rows the net shift is +20, so the row sits at
				// 440 and the lines at 455. The three underlines sit under the Fs, Ms and Is
				// columns only.
				e.Graphics.DrawLine(Pens.Black, new Point(295, 435), new Point(345, 435));
				e.Graphics.DrawLine(Pens.Black, new Point(380, 435), new Point(430, 435));
				e.Graphics.DrawLine(Pens.Black, new Point(470, 435), new Point(520, 435));
				// The totals under the columns come from Fs_atPu, Ms_atPu and Is_atPu at the
				// governing combination and are centered on the same column x values as the rows
				// above.
				e.Graphics.DrawString("T = " + _wallModel.OutputVariables.Fs_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 320, 440, oFormatCenter);
				e.Graphics.DrawString("Ms = " + _wallModel.OutputVariables.Ms_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 405, 440, oFormatCenter);
				e.Graphics.DrawString("Is = " + _wallModel.OutputVariables.Is_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 495, 440, oFormatCenter);

				//Csa Phi
				if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
				{
					// For CSA the resistance factors are the fixed Phi_c (0.65) and Phi_s (0.85).
					e.Graphics.DrawString("Concrete ϕc = " + OutputVariables.Phi_c.ToString(), regularFont, Brushes.Black, 20, 460);
					// The steel factor sits at x 220 on the same row as the concrete factor, and
					// the clause reference is right-aligned at endCoord.
					e.Graphics.DrawString("Steel ϕs = " + OutputVariables.Phi_s.ToString(), regularFont, Brushes.Black, 220, 460);
					// Clause references are drawn with the Far format at x endCoord, so their
					// right end lines up with the end of the title rules.
					e.Graphics.DrawString("CSA 8.4.2 & 3", regularFont, Brushes.DarkRed, endCoord, 460, oFormat);
					// This extra row for the CSA resistance factors pushes the concrete force,
					// moment and strength lines down by 20 so they do not overwrite the factor
					// line at y 460.
					e.Graphics.TranslateTransform(0, 20);
				}

				//Forces and Moment
				e.Graphics.DrawString("Conc. force  Fc = ", regularFont, Brushes.Black, 20, 460);
				// The italic formula and the value are placed at fixed x offsets chosen to follow
				// the label text, so changing a label's wording can make it collide with the text
				// after it.
				e.Graphics.DrawString("C =  Sum (Fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112, 460);
				// Fc is printed with one decimal and the force-per-length unit; it is read from
				// Fc_atPu and is not summed here.
				e.Graphics.DrawString(_wallModel.OutputVariables.Fc_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + "  " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 285, 460);
				e.Graphics.DrawString("Conc. moment  Mc = ", regularFont, Brushes.Black, 20, 480);
				e.Graphics.DrawString("Sum (Mci) =  Sum (Fci * (h / 2 - di)) = ", italicFont, Brushes.Black, 125, 480);
				// Mc is shown in the same moment-per-length units as the Ms column header.
				e.Graphics.DrawString(_wallModel.OutputVariables.Mc_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + "  " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 315, 480);
				if (_wallModel.Materials.WallMaterial == "Concrete")
				{
					// Under CSA the strength line shows Mr = Mc + Ms directly, with no ϕ formula,
					// because the resistance factors were printed above. Mn_atPu is shown as the
					// result and labelled in K_ft.
					if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
					{
						e.Graphics.DrawString("Design flexural strength  Mr = Mc + Ms = " + _wallModel.OutputVariables.Mc_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " + " + _wallModel.OutputVariables.Ms_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " = " + _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + "  " + _wallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 500);
						e.Graphics.DrawString("CSA 8.4.2", regularFont, Brushes.DarkRed, endCoord, 500, oFormat);
						// This −20 cancels the earlier CSA +20, so the flexural ratio drawn at 540
						// lands directly under the Mr line, which was drawn at 500 + 20 = 520.
						e.Graphics.TranslateTransform(0, -20);
					}
					else
					{
						// The non-CSA concrete path prints Mn = Ms + Mc, then the ϕ-factor slope
						// and ϕ formulas, then the design strength. These take rows 500 through
						// 580 before the frame is shifted.
						e.Graphics.DrawString("Nominal flexural strength  Mn = ", regularFont, Brushes.Black, 20, 500);
						e.Graphics.DrawString("Ms + Mc = ", italicFont, Brushes.Black, 180, 500);
						e.Graphics.DrawString(_wallModel.OutputVariables.Ms_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " + " + _wallModel.OutputVariables.Mc_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " = " + _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + "  " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 240, 500);
						e.Graphics.DrawString("ϕ-factor slope = ", regularFont, Brushes.Black, 20, 520);
						// The slope line interpolates ϕ between 0.65 and 0.90 over the axial-load
						// range from 0.65·Pn(balanced) to 0.9·Pn(Es tension).
						e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * Pn (balanced) - 0.9 * Pn (Es tension)", italicFont, Brushes.Black, 100, 520);
						e.Graphics.DrawString("ϕ-factor slope = ", regularFont, Brushes.Black, 20, 540);
						// The substituted slope uses Pn_Balanced and Pn_Es005 as printed, but the
						// value after "=" is the stored Calculations.Slope. With Pn(balanced)
						// 100.0 and Pn(Es tension) 20.0, the text reads (0.65 − 0.90) / (0.65 *
						// 100.0 − 0.9 * 20.0); that denominator is 65 − 18 = 47, for a slope of
						// about −0.0053.
						e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * " + _wallModel.OutputVariables.Pn_Balanced.ToString(strDecimal1) + " - 0.9 * " + _wallModel.OutputVariables.Pn_Es005.ToString(strDecimal1) + ") = " + _wallModel.Calculations.Slope.ToString("F4"), regularFont, Brushes.Black, 100, 540);
						if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
							e.Graphics.DrawString("ACI 9.3.2.2", regularFont, Brushes.DarkRed, endCoord, 540, oFormat);
						else
							e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 540, oFormat);
						e.Graphics.DrawString("ϕ-factor = ", regularFont, Brushes.Black, 20, 560);
						// ϕ is clamped to [0.65, 0.9]. Continuing the slope example with Pu 40.0:
						// 40 − 18 = 22, −0.0053·22 + 0.9 ≈ 0.78, which lies inside the bounds and
						// so is not clipped.
						e.Graphics.DrawString("Min (0.9, Max (0.65, slope * (Pu - 0.9 * Pn (Es tension)) + 0.9))", italicFont, Brushes.Black, 75, 560);
						e.Graphics.DrawString("ϕ-factor = ", regularFont, Brushes.Black, 20, 580);
						// The number after "=" is the stored Phi_atPu at the governing
						// combination; the substituted slope, Pu and Pn are shown only so the
						// reader can follow the interpolation.
						e.Graphics.DrawString("Min (0.9, Max (0.65, " + _wallModel.Calculations.Slope.ToString("F4") + " * (" + _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " - 0.9 * " + _wallModel.OutputVariables.Pn_Es005.ToString(strDecimal1) + ") + 0.9)) = " + _wallModel.OutputVariables.Phi_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2), regularFont, Brushes.Black, 75, 580);
						// The +80 lets the design-strength line be written at y 520 while it lands
						// at 600, below the ϕ value row at 580; the flexural ratio written at 540
						// lands at 620.
						e.Graphics.TranslateTransform(0, 80);
						// This line indexes Phi_atPu and Mn_atPu with OutputVariables.I_ratioMax,
						// while the flexural ratio below uses Calculations.Mu_MaxIndex, so the ϕMn
						// shown here matches the ratio's denominator only when those two indices
						// are equal.
						e.Graphics.DrawString("Design flexural strength  ϕMn = " + _wallModel.OutputVariables.Phi_atPu[_wallModel.OutputVariables.I_ratioMax].ToString(strDecimal2) + " * " + _wallModel.OutputVariables.Mn_atPu[_wallModel.OutputVariables.I_ratioMax].ToString(strDecimal1) + " = " + (_wallModel.OutputVariables.Phi_atPu[_wallModel.OutputVariables.I_ratioMax] * _wallModel.OutputVariables.Mn_atPu[_wallModel.OutputVariables.I_ratioMax]).ToString(strDecimal1) + "  " + _wallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 520);
						// The clause label is written at y 500, which the +80 shift places at 580,
						// beside the ϕ value row; "ACI 318-14" and "ACI 318-19" get 21.2.2 and all
						// other codes get 9.3.2.1.
						if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14" ||
							_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
							e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 500, oFormat);
						else
							e.Graphics.DrawString("ACI 9.3.2.1", regularFont, Brushes.DarkRed, endCoord, 500, oFormat);
					}
				}
				else
				{
					//Nominal strength
					e.Graphics.DrawString("Nominal flexural strength  Mn = ", regularFont, Brushes.Black, 20, 500);
					// Masonry prints the same Mn = Ms + Mc line as non-CSA concrete, but its ϕ is
					// stated as a constant 0.9 rather than interpolated.
					e.Graphics.DrawString("Ms + Mc = ", italicFont, Brushes.Black, 180, 500);
					// Ms, Mc and Mn come from the primary result arrays at the governing
					// combination; Mn is shown as stored, not as the sum of the two printed
					// values.
					e.Graphics.DrawString(_wallModel.OutputVariables.Ms_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " + " + _wallModel.OutputVariables.Mc_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " = " + _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + "  " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 240, 500);
					// The stated 0.9 is fixed text; the design-strength line further down
					// multiplies by the stored Phi_atPu.
					e.Graphics.DrawString("Under-strength  ϕ-factor = 0.9", regularFont, Brushes.Black, 20, 520);
					// Only the exact string "TMS 402-16" gives the TMS label; any other masonry
					// code string gets the MSJC label.
					if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16")
						e.Graphics.DrawString("TMS 9.1.4.4", regularFont, Brushes.DarkRed, endCoord, 520, oFormat);
					else
						e.Graphics.DrawString("MSJC 9.1.4.4", regularFont, Brushes.DarkRed, endCoord, 520, oFormat);
					// The −60 and +80 net to +20, so the design-strength line written at 520 lands
					// at 540 under the ϕ line, and the ratio written at 540 lands at 560. The two
					// steps are kept separate, mirroring the concrete path's +80.
					e.Graphics.TranslateTransform(0, -60);
					e.Graphics.TranslateTransform(0, 80);
					// For masonry, ϕMn is the product of the stored Phi_atPu and Mn_atPu at
					// Mu_MaxIndex, computed here and printed with one decimal.
					e.Graphics.DrawString("Design flexural strength  ϕMn = " + _wallModel.OutputVariables.Phi_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " = " + (_wallModel.OutputVariables.Phi_atPu[_wallModel.Calculations.Mu_MaxIndex] * _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex]).ToString(strDecimal1) + "  " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 520);
				}

				//Flexural ratio
				if (_wallModel.Materials.WallMaterial == "Concrete")
				{
					// The ratio section uses the same y 540 for every material; the frame shifts
					// set above decide which row it actually lands on.
					e.Graphics.DrawString("Flexural ratio = ", regularFont, Brushes.Black, 20, 540);
					e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100, 540);
					if (_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
					{
						// Under CSA the ratio divides Mcx by Mn_atPu alone, since that value is
						// already printed as the factored Mr. With Mu 30.0 and Mr 40.0 the ratio
						// reads 0.75.
						e.Graphics.DrawString(_wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " / " + _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " = " + (_wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex] / _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex]).ToString(strDecimal2), regularFont, Brushes.Black, 165, 540);
						// The ratio is recomputed for the comparison. Only a value strictly above
						// 1 gives NG; a ratio of exactly 1.00 falls into the else branch and
						// prints "<  1.0" with OK.
						if ((_wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex] / _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex]) > 1)
						{
							// The comparison text and the NG/OK mark sit at fixed x 270 and 310,
							// so a long substituted ratio string can overlap them.
							e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 540);
							e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 540);
						}
						else
						{
							e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 540);
							e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 540);
						}
					}
					else
					{
						// For non-CSA concrete, the denominator is ϕ·Mn at Mu_MaxIndex. With Mu
						// 30.0, ϕ 0.90 and Mn 40.0, it prints 30.0 / 36.0 = 0.83 followed by OK.
						e.Graphics.DrawString(_wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " / " + (_wallModel.OutputVariables.Phi_atPu[_wallModel.Calculations.Mu_MaxIndex] * _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex]).ToString(strDecimal1) + " = " + (_wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex] / (_wallModel.OutputVariables.Phi_atPu[_wallModel.Calculations.Mu_MaxIndex] * _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex])).ToString(strDecimal2), regularFont, Brushes.Black, 165, 540);
						// The same expression is evaluated again for the test instead of reusing a
						// variable, so the printed ratio and the NG/OK decision must be edited
						// together.
						if (_wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex] / (_wallModel.OutputVariables.Phi_atPu[_wallModel.Calculations.Mu_MaxIndex] * _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex]) > 1)
						{
							e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 540);
							e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 540);
						}
						else
						{
							e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 540);
							e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 540);
						}
						// "ACI 318-11" maps to 9.1 and any other concrete code to 4.4.4 for the
						// ratio reference.
						if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
							e.Graphics.DrawString("ACI 9.1", regularFont, Brushes.DarkRed, endCoord, 540, oFormat);
						else
							e.Graphics.DrawString("ACI 4.4.4", regularFont, Brushes.DarkRed, endCoord, 540, oFormat);
					}
				}
				else
				{
					// The masonry ratio uses the same ϕ·Mn denominator as non-CSA concrete, with
					// the primary arrays at the governing combination.
					e.Graphics.DrawString("Flexural ratio = ", regularFont, Brushes.Black, 20, 540);
					e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100, 540);
					// With Mu 12.0, ϕ 0.90 and Mn 20.0, this prints 12.0 / 18.0 = 0.67; that ratio
					// is not above 1, so the mark is OK.
					e.Graphics.DrawString(_wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " / " + (_wallModel.OutputVariables.Phi_atPu[_wallModel.Calculations.Mu_MaxIndex] * _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex]).ToString(strDecimal1) + " = " + (_wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex] / (_wallModel.OutputVariables.Phi_atPu[_wallModel.Calculations.Mu_MaxIndex] * _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex])).ToString(strDecimal2), regularFont, Brushes.Black, 165, 540);
					// As in the concrete paths, only a ratio strictly greater than 1 is flagged
					// NG.
					if (_wallModel.AmplifiedVariables.Mcx[_wallModel.Calculations.Mu_MaxIndex] / (_wallModel.OutputVariables.Phi_atPu[_wallModel.Calculations.Mu_MaxIndex] * _wallModel.OutputVariables.Mn_atPu[_wallModel.Calculations.Mu_MaxIndex]) > 1)
					{
						e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 540);
						e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 540);
					}
					else
					{
						e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 540);
						e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 540);
					}
					// The masonry ratio reference is placed at y 520, not at the ratio's own 540
					// row.
					if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16")
						e.Graphics.DrawString("TMS 9.1.3", regularFont, Brushes.DarkRed, endCoord, 520, oFormat);
					else
						e.Graphics.DrawString("MSJC 9.1.3", regularFont, Brushes.DarkRed, endCoord, 520, oFormat);
				}
			}
			else
			{
				// This branch repeats the bending trace with the _Second arrays: Pu_Second,
				// Mcx_Second, K_atPu_Second, SteelStrain_Second and the rest. The combination
				// label still comes from Combo[Mu_MaxIndex].
				e.Graphics.DrawString("- Check the bending capacity for Pu = " + _wallModel.AmplifiedVariables.Pu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_per_ft + "  and  Mu = " + _wallModel.AmplifiedVariables.Mcx_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.DarkRed, 20, 40);
				// The combination is looked up with the same Mu_MaxIndex as in the primary branch;
				// only the result arrays change.
				e.Graphics.DrawString("Comb (" + _wallModel.CombinationsVariables.Combo[_wallModel.Calculations.Mu_MaxIndex] + ")", regularFont, Brushes.Black, 400, 40);

				//Neutral axis
				e.Graphics.DrawString("By trial and error, neutral axis depth ", regularFont, Brushes.Black, 20, 60);
				e.Graphics.DrawString("k = c / d = ", italicFont, Brushes.Black, 205, 60);
				// The neutral-axis depth printed here comes from K_atPu_Second, and every strain
				// line below uses that k.
				e.Graphics.DrawString(_wallModel.OutputVariables.K_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2), regularFont, Brushes.Black, 260, 60);



				//Strains
				if (_wallModel.Geometry.Curtains == 1)
				{
					//Strain 1
					e.Graphics.DrawString("Strain1 = ", regularFont, Brushes.Black, 20, 80);
					e.Graphics.DrawString("(k * d - d1) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 80);
					// The single-curtain strain trace uses layer index 2, as the primary branch
					// does, but reads SteelStrain_Second for the result.
					if (_wallModel.Materials.WallMaterial == "Concrete")
						e.Graphics.DrawString("(" + _wallModel.OutputVariables.K_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + " - " + _wallModel.Calculations.D2.ToString("F1") + ") / (" + _wallModel.OutputVariables.K_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + ") * " + _wallModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _wallModel.OutputVariables.SteelStrain_Second[2, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 240, 80);
					else
						e.Graphics.DrawString("(" + _wallModel.OutputVariables.K_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + " - " + _wallModel.OutputVariables.D[2].ToString("F1") + ") / (" + _wallModel.OutputVariables.K_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + ") * " + _wallModel.Materials.MasonryStrainLimit.ToString("F4") + " =  " + _wallModel.OutputVariables.SteelStrain_Second[2, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 240, 80);
				}
				else if (_wallModel.Materials.WallMaterial == "Concrete")
				{
					//Strains concrete
					e.Graphics.DrawString("Strain1 = ", regularFont, Brushes.Black, 20, 80);
					e.Graphics.DrawString("(k * d - d1) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 80);
					// Two-curtain concrete shows both layers: Strain1 with D1 and index 1, and
					// Strain2 with D2 and index 2, all from the _Second strain array.
					e.Graphics.DrawString("(" + _wallModel.OutputVariables.K_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + " - " + _wallModel.Calculations.D1.ToString("F1") + ") / (" + _wallModel.OutputVariables.K_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + ") * " + _wallModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _wallModel.OutputVariables.SteelStrain_Second[1, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 240, 80);
					e.Graphics.DrawString("Strain2 = ", regularFont, Brushes.Black, 20, 100);
					e.Graphics.DrawString("(k * d - d2) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 100);
					e.Graphics.DrawString("(" + _wallModel.OutputVariables.K_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + " - " + _wallModel.Calculations.D2.ToString("F1") + ") / (" + _wallModel.OutputVariables.K_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.Geometry.WallThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + ") * " + _wallModel.Materials.ConcreteStrainLimit.ToString("F4") + " =  " + _wallModel.OutputVariables.SteelStrain_Second[2, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 240, 100);
					// As in the primary branch, the extra strain row is paid for with a 20-unit
					// shift that moves every later line down one row.
					e.Graphics.TranslateTransform(0, 20);
				}
				else
				{
					//Strains masonry
					e.Graphics.DrawString("Strain1 = ", regularFont, Brushes.Black, 20, 80);
					// The masonry row is labelled Strain1, while its formula text names d2 and it
					// uses D[2] and index 2, the same layer the primary branch labels Strain2.
					e.Graphics.DrawString("(k * d - d2) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 80);
					// The result shown after "=" is SteelStrain_Second at index 2; the printed
					// operands are only for display.
					e.Graphics.DrawString("(" + _wallModel.OutputVariables.K_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + " - " + _wallModel.OutputVariables.D[2].ToString("F1") + ") / (" + _wallModel.OutputVariables.K_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + (_wallModel.OutputVariables.BlockThickness - _wallModel.OutputVariables.DPrime).ToString("F1") + ") * " + _wallModel.Materials.MasonryStrainLimit.ToString("F4") + " =  " + _wallModel.OutputVariables.SteelStrain_Second[2, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 240, 80);
				}


				//Forces and Moment
				e.Graphics.TranslateTransform(0, -275);
				// The same −275 shift as in the primary branch puts this header at 102–140, or at
				// 122–160 after the two-curtain shift.
				e.Graphics.DrawLine(Pens.Black, new Point(20, 377), new Point(540, 377));
				e.Graphics.DrawString("As", regularFont, Brushes.DarkRed, 50, 380, oFormatCenter);
				e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Inches + "²/" + _wallModel.UnitsVariables.Feet + ")", regularFont, Brushes.DarkRed, 50, 400, oFormatCenter);
				e.Graphics.DrawString("d", regularFont, Brushes.DarkRed, 110, 380, oFormatCenter);
				e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Inches + ")", regularFont, Brushes.DarkRed, 110, 400, oFormatCenter);
				e.Graphics.DrawString("Strain", regularFont, Brushes.DarkRed, 160, 380, oFormatCenter);
				e.Graphics.DrawString("fs", regularFont, Brushes.DarkRed, 210, 380, oFormatCenter);
				// The unit header logic is identical to the primary branch: "us", "si", and
				// everything else as Tn/cm².
				if (_wallModel.UnitsVariables.Units == "us")
				{
					e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 210, 400, oFormatCenter);
					e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, oFormatCenter);
					e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Ksi + ")", regularFont, Brushes.DarkRed, 260, 400, oFormatCenter);
				}
				else if (_wallModel.UnitsVariables.Units == "si")
				{
					e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 210, 400, oFormatCenter);
					e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, oFormatCenter);
					e.Graphics.DrawString("(KN/cm²)", regularFont, Brushes.DarkRed, 260, 400, oFormatCenter);
				}
				else
				{
					e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 210, 400, oFormatCenter);
					e.Graphics.DrawString("fc", regularFont, Brushes.DarkRed, 260, 380, oFormatCenter);
					e.Graphics.DrawString("(Tn/cm²)", regularFont, Brushes.DarkRed, 260, 400, oFormatCenter);
				}
				e.Graphics.DrawString("Fs = As(fs-fc)", regularFont, Brushes.DarkRed, 320, 380, oFormatCenter);
				e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_per_ft + ")", regularFont, Brushes.DarkRed, 320, 400, oFormatCenter);
				e.Graphics.DrawString("Ms = Fs(h/2-d)", regularFont, Brushes.DarkRed, 405, 380, oFormatCenter);
				e.Graphics.DrawString("(" + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet + ")", regularFont, Brushes.DarkRed, 405, 400, oFormatCenter);
				e.Graphics.DrawString("Is = As(h/2-d)²", regularFont, Brushes.DarkRed, 495, 380, oFormatCenter);
				e.Graphics.DrawString("(" + _wallModel.UnitsVariables.Inches + "⁴)", regularFont, Brushes.DarkRed, 495, 400, oFormatCenter);
				e.Graphics.DrawLine(Pens.Black, new Point(20, 415), new Point(540, 415));

				//Values
				if (_wallModel.Materials.WallMaterial == "Concrete")
				{
					// The row layout is the same as in the primary branch; only the per-layer
					// result arrays switch to their _Second versions, while As and D are shared.
					if (_wallModel.Geometry.Curtains == 2)
					{
						for (int i = 1; i < _wallModel.Geometry.Curtains + 1; i++)
						{
							// As and D have no _Second variant, so the area and depth columns show
							// the same values in both branches.
							e.Graphics.DrawString("As" + i.ToString() + " = " + _wallModel.OutputVariables.As[i].ToString(strDecimal2), regularFont, Brushes.Black, 20, 420);
							e.Graphics.DrawString(_wallModel.OutputVariables.D[i].ToString(strDecimal1), regularFont, Brushes.Black, 110, 420, oFormatCenter);
							e.Graphics.DrawString(_wallModel.OutputVariables.SteelStrain_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 160, 420, oFormatCenter);
							e.Graphics.DrawString(_wallModel.OutputVariables.SteelStress_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 210, 420, oFormatCenter);
							e.Graphics.DrawString(_wallModel.OutputVariables.ConcStress_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 260, 420, oFormatCenter);
							e.Graphics.DrawString(_wallModel.OutputVariables.SteelForce_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 320, 420, oFormatCenter);
							e.Graphics.DrawString(_wallModel.OutputVariables.SteelMoment_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 405, 420, oFormatCenter);
							e.Graphics.DrawString(_wallModel.OutputVariables.SteelInertia_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 495, 420, oFormatCenter);
							// Each pass adds 20 so the second layer lands at 440; the −20 before
							// the sums balances the last pass.
							e.Graphics.TranslateTransform(0, 20);
						}
					}
					else
					{
						// The single row again reads index 2 and is labelled As1, as in the
						// primary branch.
						int i = 2;
						e.Graphics.DrawString("As" + (1).ToString() + " = " + _wallModel.OutputVariables.As[i].ToString(strDecimal2), regularFont, Brushes.Black, 20, 420);
						e.Graphics.DrawString(_wallModel.OutputVariables.D[i].ToString(strDecimal1), regularFont, Brushes.Black, 110, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.SteelStrain_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 160, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.SteelStress_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 210, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.ConcStress_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 260, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.SteelForce_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 320, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.SteelMoment_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 405, 420, oFormatCenter);
						e.Graphics.DrawString(_wallModel.OutputVariables.SteelInertia_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 495, 420, oFormatCenter);
						// This shift and the later −20 together leave the frame at the single
						// row's own position.
						e.Graphics.TranslateTransform(0, 20);
					}
				}
				else
				{
					// Masonry uses the single index-2 row with the _Second stress, force, moment
					// and inertia arrays.
					int i = 2;
					e.Graphics.DrawString("As" + (1).ToString() + " = " + _wallModel.OutputVariables.As[i].ToString(strDecimal2), regularFont, Brushes.Black, 20, 420);
					e.Graphics.DrawString(_wallModel.OutputVariables.D[i].ToString(strDecimal1), regularFont, Brushes.Black, 110, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.SteelStrain_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString("F4"), regularFont, Brushes.Black, 160, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.SteelStress_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 210, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.ConcStress_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 260, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.SteelForce_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 320, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.SteelMoment_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 405, 420, oFormatCenter);
					e.Graphics.DrawString(_wallModel.OutputVariables.SteelInertia_Second[i, _wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 495, 420, oFormatCenter);
					// This shift keeps the masonry path in step with the −20 applied before the
					// sums.
					e.Graphics.TranslateTransform(0, 20);
				}

				//Sums
				e.Graphics.TranslateTransform(0, -20);
				// With a single row the net shift is 0 and the underlines sit at 435; with two
				// rows they sit at 455.
				e.Graphics.DrawLine(Pens.Black, new Point(295, 435), new Point(345, 435));
				e.Graphics.DrawLine(Pens.Black, new Point(380, 435), new Point(430, 435));
				e.Graphics.DrawLine(Pens.Black, new Point(470, 435), new Point(520, 435));
				// The totals come from Fs_atPu_Second, Ms_atPu_Second and Is_atPu_Second.
				e.Graphics.DrawString("T = " + _wallModel.OutputVariables.Fs_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 320, 440, oFormatCenter);
				e.Graphics.DrawString("Ms = " + _wallModel.OutputVariables.Ms_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 405, 440, oFormatCenter);
				e.Graphics.DrawString("Is = " + _wallModel.OutputVariables.Is_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1), regularFont, Brushes.Black, 495, 440, oFormatCenter);

				//Forces and Moment
				e.Graphics.DrawString("Conc. force  Fc = ", regularFont, Brushes.Black, 20, 460);
				e.Graphics.DrawString("C =  Sum (Fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112, 460);
				// Fc and Mc in this branch come from the _Second arrays at the governing
				// combination.
				e.Graphics.DrawString(_wallModel.OutputVariables.Fc_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + "  " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 285, 460);
				e.Graphics.DrawString("Conc. moment  Mc = ", regularFont, Brushes.Black, 20, 480);
				e.Graphics.DrawString("Sum (Mci) =  Sum (Fci * (h / 2 - di)) = ", italicFont, Brushes.Black, 125, 480);
				e.Graphics.DrawString(_wallModel.OutputVariables.Mc_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + "  " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 315, 480);
				e.Graphics.DrawString("Nominal flexural strength  Mn = ", regularFont, Brushes.Black, 20, 500);
				e.Graphics.DrawString("Ms + Mc = ", italicFont, Brushes.Black, 180, 500);
				// There is no CSA-specific Mr line in this branch; every material prints Mn = Ms +
				// Mc from the _Second arrays.
				e.Graphics.DrawString(_wallModel.OutputVariables.Ms_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " + " + _wallModel.OutputVariables.Mc_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " = " + _wallModel.OutputVariables.Mn_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + "  " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 240, 500);

				//Under-strength
				if (_wallModel.Materials.WallMaterial == "Concrete")
				{
					//ϕ-factor
					e.Graphics.DrawString("ϕ-factor slope = ", regularFont, Brushes.Black, 20, 520);
					e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * Pn (balanced) - 0.9 * Pn (Es tension)", italicFont, Brushes.Black, 100, 520);
					e.Graphics.DrawString("ϕ-factor slope = ", regularFont, Brushes.Black, 20, 540);
					// The slope text prints the same Pn_Balanced, Pn_Es005 and Calculations.Slope
					// values as the primary branch, since these have no _Second variant.
					e.Graphics.DrawString("(0.65 - 0.90) / (0.65 * " + _wallModel.OutputVariables.Pn_Balanced.ToString(strDecimal1) + " - 0.9 * " + _wallModel.OutputVariables.Pn_Es005.ToString(strDecimal1) + ") = " + _wallModel.Calculations.Slope.ToString("F4"), regularFont, Brushes.Black, 100, 540);
					// Only "ACI 318-14" selects 21.2.2 here; every other code, including "ACI
					// 318-19", gets 9.3.2.2.
					if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
						e.Graphics.DrawString("ACI 21.2.2", regularFont, Brushes.DarkRed, endCoord, 540, oFormat);
					else
						e.Graphics.DrawString("ACI 9.3.2.2", regularFont, Brushes.DarkRed, endCoord, 540, oFormat);
					e.Graphics.DrawString("ϕ-factor = ", regularFont, Brushes.Black, 20, 560);
					e.Graphics.DrawString("Min (0.9, Max (0.65, slope * (Pu - 0.9 * Pn (Es tension)) + 0.9))", italicFont, Brushes.Black, 75, 560);
					e.Graphics.DrawString("ϕ-factor = ", regularFont, Brushes.Black, 20, 580);
					// The substituted Pu and the ϕ result come from the primary Pu and Phi_atPu
					// arrays, while the design-strength and ratio lines below use Phi_atPu_Second
					// and Mn_atPu_Second.
					e.Graphics.DrawString("Min (0.9, Max (0.65, " + _wallModel.Calculations.Slope.ToString("F4") + " * (" + _wallModel.AmplifiedVariables.Pu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " - 0.9 * " + _wallModel.OutputVariables.Pn_Es005.ToString(strDecimal1) + ") + 0.9)) = " + _wallModel.OutputVariables.Phi_atPu[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2), regularFont, Brushes.Black, 75, 580);
				}
				else
				{
					// Masonry states ϕ = 0.9 in fixed text; the product below uses the stored
					// Phi_atPu_Second.
					e.Graphics.DrawString("Under-strength  ϕ-factor = 0.9", regularFont, Brushes.Black, 20, 520);
					if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16")
						e.Graphics.DrawString("TMS 9.1.4.4", regularFont, Brushes.DarkRed, endCoord, 520, oFormat);
					else
						e.Graphics.DrawString("MSJC 9.1.4.4", regularFont, Brushes.DarkRed, endCoord, 520, oFormat);
					// Together with the shared +80 that follows, this −60 nets to +20 for masonry.
					// Concrete gets the full +80, which clears its two extra ϕ rows.
					e.Graphics.TranslateTransform(0, -60);
				}

				// For concrete the design-strength line written at 520 lands at 600, below the ϕ
				// row at 580; for masonry it lands at 540, below the ϕ line at 520.
				e.Graphics.TranslateTransform(0, 80);
				// ϕMn is the product of Phi_atPu_Second and Mn_atPu_Second, computed here and
				// shown with one decimal.
				e.Graphics.DrawString("Design flexural strength  ϕMn = " + _wallModel.OutputVariables.Phi_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal2) + " * " + _wallModel.OutputVariables.Mn_atPu_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " = " + (_wallModel.OutputVariables.Phi_atPu_Second[_wallModel.Calculations.Mu_MaxIndex] * _wallModel.OutputVariables.Mn_atPu_Second[_wallModel.Calculations.Mu_MaxIndex]).ToString(strDecimal1) + "  " + _wallModel.UnitsVariables.K_in + "/" + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 520);

				//Flexural ratio
				e.Graphics.DrawString("Flexural ratio = ", regularFont, Brushes.Black, 20, 540);
				e.Graphics.DrawString("Mu / ϕMn = ", italicFont, Brushes.Black, 100, 540);
				// The ratio uses Mcx_Second over the same ϕ·Mn product; with Mu 25.0 and ϕMn 20.0
				// it prints 1.25, and the mark is NG.
				e.Graphics.DrawString(_wallModel.AmplifiedVariables.Mcx_Second[_wallModel.Calculations.Mu_MaxIndex].ToString(strDecimal1) + " / " + (_wallModel.OutputVariables.Phi_atPu_Second[_wallModel.Calculations.Mu_MaxIndex] * _wallModel.OutputVariables.Mn_atPu_Second[_wallModel.Calculations.Mu_MaxIndex]).ToString(strDecimal1) + " = " + (_wallModel.AmplifiedVariables.Mcx_Second[_wallModel.Calculations.Mu_MaxIndex] / (_wallModel.OutputVariables.Phi_atPu_Second[_wallModel.Calculations.Mu_MaxIndex] * _wallModel.OutputVariables.Mn_atPu_Second[_wallModel.Calculations.Mu_MaxIndex])).ToString(strDecimal2), regularFont, Brushes.Black, 165, 540);
				// A ratio exactly equal to 1 is not greater than 1, so it prints "<  1.0" and OK.
				if (_wallModel.AmplifiedVariables.Mcx_Second[_wallModel.Calculations.Mu_MaxIndex] / (_wallModel.OutputVariables.Phi_atPu_Second[_wallModel.Calculations.Mu_MaxIndex] * _wallModel.OutputVariables.Mn_atPu_Second[_wallModel.Calculations.Mu_MaxIndex]) > 1)
				{
					e.Graphics.DrawString(">  1.0", regularFont, Brushes.Black, 270, 540);
					e.Graphics.DrawString("NG", regularFont, Brushes.Red, 310, 540);
				}
				else
				{
					e.Graphics.DrawString("<  1.0", regularFont, Brushes.Black, 270, 540);
					e.Graphics.DrawString("OK", regularFont, Brushes.Green, 310, 540);
				}
				// Clause references are written at y 520 and 540, so after the shift they sit
				// beside the design-strength and ratio lines: 600 and 620 for concrete, 540 and
				// 560 for masonry.
				if (_wallModel.Materials.WallMaterial == "Concrete")
				{
					if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
					{
						// "ACI 318-14" gets 4.6.1 and 4.4.4; every other concrete code gets 9.3.1
						// and 9.1.
						e.Graphics.DrawString("ACI 4.6.1", regularFont, Brushes.DarkRed, endCoord, 520, oFormat);
						e.Graphics.DrawString("ACI 4.4.4", regularFont, Brushes.DarkRed, endCoord, 540, oFormat);
					}
					else
					{
						e.Graphics.DrawString("ACI 9.3.1", regularFont, Brushes.DarkRed, endCoord, 520, oFormat);
						e.Graphics.DrawString("ACI 9.1", regularFont, Brushes.DarkRed, endCoord, 540, oFormat);
					}
				}
				else
				{
					// Only the ratio reference is printed for masonry, at y 520, which after the
					// +20 shift lands beside the design-strength line.
					if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16")
						e.Graphics.DrawString("TMS 9.1.3", regularFont, Brushes.DarkRed, endCoord, 520, oFormat);
					else
						e.Graphics.DrawString("MSJC 9.1.3", regularFont, Brushes.DarkRed, endCoord, 520, oFormat);
				}
			}

			//Opening lintel design
			if (_wallModel.Materials.WallMaterial != "Concrete" && _wallModel.Openings.Polygons.Count > 0)
			{
				//Format
				e.Graphics.TranslateTransform(0, 560);
				// The opening section runs only for non-concrete walls with at least one opening
				// polygon. Its +560 shift is added to whatever the strength section left, so its
				// position depends on which branch ran above.
				e.Graphics.DrawString("OPENING DESIGN", boldFont, Brushes.Green, (20 + endCoord) / 2, 20, oFormatCenter);
				e.Graphics.DrawLine(Pens.Black, new Point(20, 35), new Point(endCoord, 35));
				e.Graphics.DrawLine(Pens.Black, new Point(20, 37), new Point(endCoord, 37));
				e.Graphics.DrawString("Opening width = ", regularFont, Brushes.Black, 20, 40);
				// Opening dimensions are scaled by UnitDividerInches and printed with no decimals.
				e.Graphics.DrawString((_wallModel.Openings.OpeningWidth * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Blue, 110, 40);
				e.Graphics.DrawString("Opening height = ", regularFont, Brushes.Black, 190, 40);
				e.Graphics.DrawString((_wallModel.Openings.OpeningHeight * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Blue, 285, 40);
				e.Graphics.DrawString("Pressure distribution = ", regularFont, Brushes.Black, 370, 40);
				// Only the first opening's type is read: 1 prints Left & Right, 2 prints Top &
				// Bottom, and any other value prints Four Sides. The same code steers the wind
				// formulas below.
				if (_wallModel.Openings.OpeningType[0] == 1)
					e.Graphics.DrawString("Left & Right", regularFont, Brushes.Blue, 490, 40);
				else if (_wallModel.Openings.OpeningType[0] == 2)
					e.Graphics.DrawString("Top & Bottom", regularFont, Brushes.Blue, 490, 40);
				else
					e.Graphics.DrawString("Four Sides", regularFont, Brushes.Blue, 490, 40);

				// The loop runs over every lintel but draws only those that pass the test below;
				// each drawn lintel ends with a +160 shift so the next one starts lower, while a
				// skipped one adds no shift.
				for (int i = 0; i < _wallModel.Openings.Lintels.Count; i++)
				{
					//Check that this lintel is for the first opening
					int lintelYcoord = _wallModel.Openings.Lintels[i][0].Y;
					// A lintel is kept when its first vertex Y equals the first opening's first
					// vertex Y minus 4, or, when there are exactly two openings, the second
					// opening's value minus 4. With three or more openings only the first one's
					// lintels qualify.
					if (lintelYcoord != _wallModel.Openings.Polygons[0][0].Y - 4 &&
						!(_wallModel.Openings.Polygons.Count == 2 && lintelYcoord == _wallModel.Openings.Polygons[1][0].Y - 4))
						continue;

					//Lintel header
					e.Graphics.DrawString("- Concrete Lintel Design", regularFont, Brushes.DarkRed, 20, 60);

					//Lintel data row
					e.Graphics.TranslateTransform(0, 40);
					// The +40 shift just before this line lets the data row be written at 40 while
					// it lands at 80, under the lintel header at 60.
					e.Graphics.DrawString("Lintel thickness = ", regularFont, Brushes.Black, 20, 40);
					e.Graphics.DrawString(_wallModel.Openings.LintelThick[i].ToString("F0") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Blue, 115, 40);
					e.Graphics.DrawString("Lintel height = ", regularFont, Brushes.Black, 190, 40);
					e.Graphics.DrawString(_wallModel.Openings.LintelHeight[i].ToString("F0") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Blue, 265, 40);
					e.Graphics.DrawString("Lintel span = ", regularFont, Brushes.Black, 340, 40);
					e.Graphics.DrawString(_wallModel.Openings.LintelSpan[i].ToString("F0") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 410, 40);
					// The bar note is right-aligned at endCoord, so its length does not affect the
					// other fields on the row.
					e.Graphics.DrawString("Use " + _wallModel.Openings.LintelBarCount[i].ToString("F0") + " " + _wallModel.Openings.LintelBarSize[i] + " E.S.", regularFont, Brushes.Blue, endCoord, 40, oFormat);

					//Lintel design
					//Gravity
					//Gravity wu
					e.Graphics.DrawString("Selfweight = ", regularFont, Brushes.Black, 20, 60);
					e.Graphics.DrawString("Thick * Height * Density = ", italicFont, Brushes.Black, 90, 60);
					// The non-"si" text shows an extra "/ 1000" before the result, while the "si"
					// text omits it. Both print UnitDivider squared with default number
					// formatting, so with a UnitDivider of 12 it shows as 144.
					if (_wallModel.UnitsVariables.Units != "si")
						e.Graphics.DrawString(_wallModel.Openings.LintelThick[i].ToString("F0") + " * " + _wallModel.Openings.LintelHeight[i].ToString("F0") + " / " + Math.Pow(_wallModel.UnitsVariables.UnitDivider, 2) + " * " + _wallModel.Materials.ConcreteDensity.ToString("F0") + " / 1000 = " + _wallModel.Openings.LintelSelfweight[i].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 230, 60);
					else
						e.Graphics.DrawString(_wallModel.Openings.LintelThick[i].ToString("F0") + " * " + _wallModel.Openings.LintelHeight[i].ToString("F0") + " / " + Math.Pow(_wallModel.UnitsVariables.UnitDivider, 2) + " * " + _wallModel.Materials.ConcreteDensity.ToString("F0") + " = " + _wallModel.Openings.LintelSelfweight[i].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 230, 60);
					// This 20-unit shift moves the arching lines one row below the selfweight
					// line.
					e.Graphics.TranslateTransform(0, 20);
					e.Graphics.DrawString("Min. Arching = ", regularFont, Brushes.Black, 20, 60);
					e.Graphics.DrawString("Height + Span / 2 + " + (8 * _wallModel.UnitsVariables.UnitDividerInches).ToString() + " = ", italicFont, Brushes.Black, 100, 60);
					// The branch is chosen by the stored LintelArching flag being exactly "y"; the
					// "<" or ">" and the Arching or Not Arching verdict are fixed per branch, not
					// compared here.
					if (_wallModel.Openings.LintelArching[i] == "y")
					{
						// The left side is LintelHeight + LintelSpan / 2 + 8·UnitDividerInches and
						// the right side is (first vertex Y + 4)·UnitDividerInches. With height
						// 16, span 96, UnitDividerInches 1 and vertex Y 96, this prints 16 + 96 /
						// 2 + 8 = 72.0 < 100.0.
						e.Graphics.DrawString(_wallModel.Openings.LintelHeight[i].ToString("F0") + " + " + _wallModel.Openings.LintelSpan[i].ToString() + " / 2 + " + (8 * _wallModel.UnitsVariables.UnitDividerInches).ToString() + " = " + (_wallModel.Openings.LintelHeight[i] + _wallModel.Openings.LintelSpan[i] / 2 + 8 * _wallModel.UnitsVariables.UnitDividerInches).ToString(strDecimal1) + " " + _wallModel.UnitsVariables.Inches + "  <  " + ((_wallModel.Openings.Lintels[i][0].Y + 4) * _wallModel.UnitsVariables.UnitDividerInches).ToString(strDecimal1) + " " + _wallModel.UnitsVariables.Inches + "     ->  Arching", regularFont, Brushes.Black, 225, 60);
						e.Graphics.DrawString("Wall weight = ", regularFont, Brushes.Black, 20, 80);
						e.Graphics.DrawString("Weight * Span / 3 = ", italicFont, Brushes.Black, 95, 80);
						// Under arching, the wall weight printed is WallSelfweight · span / 3 /
						// UnitDivider, and the result shown is the stored LintelWallweight.
						e.Graphics.DrawString(_wallModel.Calculations.WallSelfweight.ToString("F3") + " * " + _wallModel.Openings.LintelSpan[i].ToString("F0") + " / 3 / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelWallweight[i].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 200, 80);
						// Arching shows no superimposed-load row, so this −20 keeps the lateral
						// rows written at 120 and 140 from leaving a gap.
						e.Graphics.TranslateTransform(0, -20);
					}
					else
					{
						// The non-arching text substitutes the same values as the arching line but
						// prints ">" and "Not Arching".
						e.Graphics.DrawString(_wallModel.Openings.LintelHeight[i].ToString("F0") + " + " + _wallModel.Openings.LintelSpan[i].ToString() + " / 2 + " + (8 * _wallModel.UnitsVariables.UnitDividerInches).ToString() + " = " + (_wallModel.Openings.LintelHeight[i] + _wallModel.Openings.LintelSpan[i] / 2 + 8 * _wallModel.UnitsVariables.UnitDividerInches).ToString(strDecimal1) + " " + _wallModel.UnitsVariables.Inches + "  >  " + ((_wallModel.Openings.Lintels[i][0].Y + 4) * _wallModel.UnitsVariables.UnitDividerInches).ToString(strDecimal1) + " " + _wallModel.UnitsVariables.Inches + "     ->  Not Arching", regularFont, Brushes.Black, 225, 60);
						e.Graphics.DrawString("Wall weight = ", regularFont, Brushes.Black, 20, 80);
						e.Graphics.DrawString("Weight * (Wall + Parapet - Height) = ", italicFont, Brushes.Black, 95, 80);
						// The wall height term is Lintels[i][0].Y + 4·UnitDividerInches, and
						// ParapetHeight is scaled by UnitDivider; both are printed with one
						// decimal before the stored wall weight.
						e.Graphics.DrawString(_wallModel.Calculations.WallSelfweight.ToString("F3") + " * (" + (_wallModel.Openings.Lintels[i][0].Y + 4 * _wallModel.UnitsVariables.UnitDividerInches).ToString(strDecimal1) + " + " + (_wallModel.Geometry.ParapetHeight * _wallModel.UnitsVariables.UnitDivider).ToString(strDecimal1) + " - " + _wallModel.Openings.LintelHeight[i].ToString("F0") + ") / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelWallweight[i].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 280, 80);

						//Superimposed loads
						e.Graphics.DrawString("Dead = " + _wallModel.Openings.LintelSuperimposed[i, 1].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 20, 100);
						e.Graphics.DrawString("Live = " + _wallModel.Openings.LintelSuperimposed[i, 2].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 130, 100);
						e.Graphics.DrawString("RLive = " + _wallModel.Openings.LintelSuperimposed[i, 3].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 240, 100);
						e.Graphics.DrawString("Snow = " + _wallModel.Openings.LintelSuperimposed[i, 4].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 350, 100);
						e.Graphics.DrawString("Wind = " + _wallModel.Openings.LintelSuperimposed[i, 5].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 460, 100);
					}


					//Lateral
					//Lateral wind
					e.Graphics.DrawString("Lateral Wind = ", regularFont, Brushes.Black, 20, 120);
					// Opening type 3 picks its wind formula by shape: when height does not exceed
					// width, the aspect-ratio term is used; otherwise Width / 3 is used.
					if (_wallModel.Openings.OpeningType[0] == 3)
					{
						//Height <= Width
						if (_wallModel.Openings.OpeningHeight <= _wallModel.Openings.OpeningWidth)
						{
							// This formula is long, so its substituted values go on their own row
							// at y 140.
							e.Graphics.DrawString("(Wall / 2 + Height / 2 * (1 - aspect² / 3)) * Wind =", italicFont, Brushes.Black, 100, 120);
							// Non-"si" text shows the wind pressure divided by 1000 to three
							// decimals; "si" shows it unscaled to one decimal. Both print the
							// stored LintelLateralLoad[i, 5] as the result.
							if (_wallModel.UnitsVariables.Units != "si")
								e.Graphics.DrawString("(" + (_wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 + " + (_wallModel.Openings.OpeningHeight * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * (1 - " + _wallModel.Openings.AspectRatio.ToString(strDecimal2) + "² / 3)) * " + (_wallModel.Loads.Pressure_Wind_Wall / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelLateralLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 40, 140);
							else
								e.Graphics.DrawString("(" + (_wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 + " + (_wallModel.Openings.OpeningHeight * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * (1 - " + _wallModel.Openings.AspectRatio.ToString(strDecimal2) + "² / 3)) * " + _wallModel.Loads.Pressure_Wind_Wall.ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelLateralLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 40, 140);
							// This shift pays for the extra row used by the long formula, so the
							// seismic and combination rows move down by 20.
							e.Graphics.TranslateTransform(0, 20);
						}
						//Width < Height
						else
						{
							// The shorter formula fits on the label row, so its values start at x
							// 255 on the same line and no shift is needed.
							e.Graphics.DrawString("(Wall / 2 + Width / 3) * Wind =", italicFont, Brushes.Black, 100, 120);
							if (_wallModel.UnitsVariables.Units != "si")
								e.Graphics.DrawString("(" + (_wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 + " + (_wallModel.Openings.OpeningWidth * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 3 * " + (_wallModel.Loads.Pressure_Wind_Wall / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelLateralLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 255, 120);
							else
								e.Graphics.DrawString("(" + (_wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 + " + (_wallModel.Openings.OpeningWidth * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 3 * " + _wallModel.Loads.Pressure_Wind_Wall.ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelLateralLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 255, 120);
						}
					}
					else if (_wallModel.Openings.OpeningType[0] == 2)
					{
						// Type 2 (top and bottom) adds half the opening height to half the wall
						// height above the opening.
						e.Graphics.DrawString("(Wall / 2 + Height / 2) * Wind =", italicFont, Brushes.Black, 100, 120);
						if (_wallModel.UnitsVariables.Units != "si")
							e.Graphics.DrawString("(" + (_wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 + " + (_wallModel.Openings.OpeningHeight * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * " + (_wallModel.Loads.Pressure_Wind_Wall / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelLateralLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 255, 120);
						else
							e.Graphics.DrawString("(" + (_wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 + " + (_wallModel.Openings.OpeningHeight * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * " + _wallModel.Loads.Pressure_Wind_Wall.ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelLateralLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 255, 120);
					}
					else
					{
						// Types 1 and any other value besides 2 and 3 use only half the wall
						// height above the opening, taken from the first opening's first vertex Y.
						e.Graphics.DrawString("Wall / 2 * Wind =", italicFont, Brushes.Black, 100, 120);
						if (_wallModel.UnitsVariables.Units != "si")
							e.Graphics.DrawString((_wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * " + (_wallModel.Loads.Pressure_Wind_Wall / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelLateralLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 195, 120);
						else
							e.Graphics.DrawString((_wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * " + _wallModel.Loads.Pressure_Wind_Wall.ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelLateralLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 195, 120);
					}

					//Lateral seismic
					e.Graphics.DrawString("Lateral Seismic = ", regularFont, Brushes.Black, 20, 140);
					// The seismic load uses the larger of the wall seismic pressure and
					// Pressure_Seismic_Sds, each divided by 1000 outside "si".
					e.Graphics.DrawString("Wall / 2 * Seismic =", italicFont, Brushes.Black, 110, 140);
					// The printed pressure is Math.Max of the two values; the result after "=" is
					// the stored LintelLateralLoad[i, 6].
					if (_wallModel.UnitsVariables.Units != "si")
						e.Graphics.DrawString((_wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * " + Math.Max(_wallModel.Loads.Pressure_Seismic_Wall / 1000, _wallModel.OutputVariables.Pressure_Seismic_Sds / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelLateralLoad[i, 6].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 215, 140);
					else
						e.Graphics.DrawString((_wallModel.Openings.Polygons[0][0].Y * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * " + Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds).ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.LintelLateralLoad[i, 6].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 215, 140);

					// This −40 lets the combination rows be written at y 200. For a non-arching
					// lintel without the type-3 extra row, the net shift is +40 + 20 − 40 = +20,
					// so seismic lands at 200 and gravity wu at 220.
					e.Graphics.TranslateTransform(0, -40);

					//Combination

					//Combination, Gravity wu
					e.Graphics.DrawString("Gravity wu = ", regularFont, Brushes.Black, 20, 200);
					// The factor row is LintelGravity_MuIndex − 1. Column 0 multiplies selfweight
					// + wall weight + superimposed dead, and columns 1 to 5 multiply superimposed
					// loads 2 to 6. Zero-factor terms are dropped: factors 1.2, 1.6, 0, 0.5, 0, 0
					// print 1.2 * (a + b + c) + 1.6 * live + 0.5 * snow. A zero column 0 makes the
					// text begin with " + ".
					e.Graphics.DrawString((_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 0] == 0 ? "" : _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 0].ToString("0.0##") + " * (" + _wallModel.Openings.LintelSelfweight[i].ToString(strDecimal2) + " + " + _wallModel.Openings.LintelWallweight[i].ToString(strDecimal2) + " + " + _wallModel.Openings.LintelSuperimposed[i, 1].ToString(strDecimal2) + ")") + (_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 1] == 0 ? "" : " + " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 1].ToString("0.0##") + " * " + _wallModel.Openings.LintelSuperimposed[i, 2].ToString(strDecimal2)) + (_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 2] == 0 ? "" : " + " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 2].ToString("0.0##") + " * " + _wallModel.Openings.LintelSuperimposed[i, 3].ToString(strDecimal2)) + (_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 3] == 0 ? "" : " + " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 3].ToString("0.0##") + " * " + _wallModel.Openings.LintelSuperimposed[i, 4].ToString(strDecimal2)) + (_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 4] == 0 ? "" : " + " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 4].ToString("0.0##") + " * " + _wallModel.Openings.LintelSuperimposed[i, 5].ToString(strDecimal2)) + (_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 5] == 0 ? "" : " + " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelGravity_MuIndex[i] - 1, 5].ToString("0.0##") + " * " + _wallModel.Openings.LintelSuperimposed[i, 6].ToString(strDecimal2)) + " = " + _wallModel.Openings.LintelGravity_wu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 90, 200);
					// Combo and LintelGravity_wu are indexed with MuIndex itself, one higher than
					// the factor row: a MuIndex of 3 reads factor row 2 and Combo[3].
					e.Graphics.DrawString("(" + _wallModel.CombinationsVariables.Combo[_wallModel.Openings.LintelGravity_MuIndex[i]] + ")", regularFont, Brushes.DarkRed, endCoord, 200, oFormat);

					//Combination, Gravity Mu
					e.Graphics.TranslateTransform(0, 20);
					e.Graphics.DrawString("Gravity Mu = ", regularFont, Brushes.Black, 20, 200);
					e.Graphics.DrawString("wu * Span² / 8 =", italicFont, Brushes.Black, 90, 200);
					// The moment text is wu · (span / UnitDivider)² / 8. With wu 1.50, span 96 and
					// UnitDivider 12 it reads 1.50 * (96 / 12)² / 8, which is 1.5 · 64 / 8 = 12.0.
					e.Graphics.DrawString(_wallModel.Openings.LintelGravity_wu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString(strDecimal2) + " * (" + _wallModel.Openings.LintelSpan[i].ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " )² / 8 = " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 180, 200);

					//Combination, Gravity rebar
					e.Graphics.TranslateTransform(0, 20);
					// The gravity steel is always printed as 2 bars, each half of LintelGravityAs,
					// regardless of LintelBarCount.
					e.Graphics.DrawString("As = 2 * " + (_wallModel.Openings.LintelGravityAs[i] / 2).ToString("F2") + " = " + _wallModel.Openings.LintelGravityAs[i].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 200);
					// NG only when Mu strictly exceeds ϕMn; equal values print ">" and OK.
					if (_wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]] > _wallModel.Openings.LintelGravityPhiMn[i])
					{
						e.Graphics.DrawString("Gravity ϕMn = " + _wallModel.Openings.LintelGravityPhiMn[i].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft + "   <   " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 200, 200);
						e.Graphics.DrawString("NG", regularFont, Brushes.Red, 400, 200);
					}
					else
					{
						e.Graphics.DrawString("Gravity ϕMn = " + _wallModel.Openings.LintelGravityPhiMn[i].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft + "   >   " + _wallModel.Openings.LintelGravity_Mu[i, _wallModel.Openings.LintelGravity_MuIndex[i]].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 200, 200);
						e.Graphics.DrawString("OK", regularFont, Brushes.Green, 400, 200);
					}
					// Only "ACI 318-14" gets 4.6.1; any other concrete code string, or an empty
					// one, prints 9.3.1.
					if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
						e.Graphics.DrawString("ACI 4.6.1", regularFont, Brushes.DarkRed, endCoord, 200, oFormat);
					else
						e.Graphics.DrawString("ACI 9.3.1", regularFont, Brushes.DarkRed, endCoord, 200, oFormat);

					//Combination wu Lateral
					e.Graphics.TranslateTransform(0, 20);
					e.Graphics.DrawString("Lateral wu = ", regularFont, Brushes.Black, 20, 200);
					// Only factor columns 4 and 5 of row LintelLateral_MuIndex − 1 enter the
					// lateral sum, paired with the wind (5) and seismic (6) lateral loads. With
					// factors 1.0 and 0, only "1.0 * w" is shown; with both zero, the text starts
					// at " = ".
					e.Graphics.DrawString((_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelLateral_MuIndex[i] - 1, 4] == 0 ? "" : _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelLateral_MuIndex[i] - 1, 4].ToString("0.0##") + " * " + _wallModel.Openings.LintelLateralLoad[i, 5].ToString(strDecimal2)) + (_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelLateral_MuIndex[i] - 1, 5] == 0 ? "" : " + " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.LintelLateral_MuIndex[i] - 1, 5].ToString("0.0##") + " * " + _wallModel.Openings.LintelLateralLoad[i, 6].ToString(strDecimal2)) + " = " + _wallModel.Openings.LintelLateral_wu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 90, 200);
					// As with gravity, the combination name uses MuIndex directly while the
					// factors use MuIndex − 1.
					e.Graphics.DrawString("(" + _wallModel.CombinationsVariables.Combo[_wallModel.Openings.LintelLateral_MuIndex[i]] + ")", regularFont, Brushes.DarkRed, endCoord, 200, oFormat);

					//Combination Mu Lateral
					e.Graphics.TranslateTransform(0, 20);
					e.Graphics.DrawString("Lateral Mu = ", regularFont, Brushes.Black, 20, 200);
					e.Graphics.DrawString("wu * Span² / 8 =", italicFont, Brushes.Black, 90, 200);
					// Lateral Mu uses the same wu · (span / UnitDivider)² / 8 form as gravity,
					// with the lateral wu of the governing lateral combination.
					e.Graphics.DrawString(_wallModel.Openings.LintelLateral_wu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString(strDecimal2) + " * (" + _wallModel.Openings.LintelSpan[i].ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " )² / 8 = " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 180, 200);

					//Combination lateral rebar
					e.Graphics.TranslateTransform(0, 20);
					// Lateral steel is printed as LintelBarCount bars of LintelLateralAs /
					// LintelBarCount each: 3 bars and 0.93 total show as 3 * 0.31 = 0.93.
					e.Graphics.DrawString("As = " + _wallModel.Openings.LintelBarCount[i].ToString() + " * " + (_wallModel.Openings.LintelLateralAs[i] / _wallModel.Openings.LintelBarCount[i]).ToString("F2") + " = " + _wallModel.Openings.LintelLateralAs[i].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 200);
					// The same strict comparison as for gravity: NG only when Mu exceeds ϕMn.
					if (_wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]] > _wallModel.Openings.LintelLateralPhiMn[i])
					{
						e.Graphics.DrawString("Lateral ϕMn = " + _wallModel.Openings.LintelLateralPhiMn[i].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft + "   <   " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 200, 200);
						e.Graphics.DrawString("NG", regularFont, Brushes.Red, 400, 200);
					}
					else
					{
						e.Graphics.DrawString("Lateral ϕMn = " + _wallModel.Openings.LintelLateralPhiMn[i].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft + "   >   " + _wallModel.Openings.LintelLateral_Mu[i, _wallModel.Openings.LintelLateral_MuIndex[i]].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 200, 200);
						e.Graphics.DrawString("OK", regularFont, Brushes.Green, 400, 200);
					}
					// The clause choice is the same as for gravity; after this row the +160 shift
					// that follows moves the frame on to the next lintel or to the jamb block.
					if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
						e.Graphics.DrawString("ACI 4.6.1", regularFont, Brushes.DarkRed, endCoord, 200, oFormat);
					else
						e.Graphics.DrawString("ACI 9.3.1", regularFont, Brushes.DarkRed, endCoord, 200, oFormat);

					//Next lintel
					e.Graphics.TranslateTransform(0, 160);
				}

				//Opening jamb design
				for (int i = 0; i < Math.Min(1, _wallModel.Openings.Jambs.Count); i++)
				{
					//Jamb header
					if (_wallModel.Openings.JambMaterial[0] == "Concrete")
						e.Graphics.DrawString("- Concrete Jamb Design", regularFont, Brushes.DarkRed, 20, 60);
					else
						e.Graphics.DrawString("- Masonry Jamb Design", regularFont, Brushes.DarkRed, 20, 60);

					//Jamb data row
					e.Graphics.TranslateTransform(0, 40);
					// The jamb loop runs at most once, since its bound is Math.Min(1,
					// Jambs.Count), so only jamb 0 is reported. JambMaterial[0] decides the
					// header, the width field and the bar note.
					e.Graphics.DrawString("Jamb thickness = ", regularFont, Brushes.Black, 20, 40);
					// JambThick is printed with no decimals and the inch label, on the row that
					// the +40 shift places under the jamb header.
					e.Graphics.DrawString(_wallModel.Openings.JambThick[i].ToString("F0") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Blue, 115, 40);
					if (_wallModel.Openings.JambMaterial[0] == "Concrete")
					{
						e.Graphics.DrawString("Jamb width = ", regularFont, Brushes.Black, 190, 40);
						// Concrete jambs show a width; masonry jambs show a cell count in the same
						// place instead.
						e.Graphics.DrawString(_wallModel.Openings.JambWidth[i].ToString("F0") + " " + _wallModel.UnitsVariables.Inches, regularFont, Brushes.Blue, 265, 40);
					}
					else
					{
						e.Graphics.DrawString("# of cells = ", regularFont, Brushes.Black, 190, 40);
						e.Graphics.DrawString(_wallModel.Openings.JambCells[i].ToString("F0"), regularFont, Brushes.Blue, 255, 40);
					}
					e.Graphics.DrawString("Jamb span = ", regularFont, Brushes.Black, 340, 40);
					// Jamb span is printed in feet with two decimals, unlike the lintel span,
					// which is printed in inches.
					e.Graphics.DrawString(_wallModel.Openings.JambSpan[i].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.Feet, regularFont, Brushes.Blue, 410, 40);
					// Concrete jambs print JambBarCount bars; masonry jambs print one bar per
					// cell, using JambCells as the count.
					if (_wallModel.Openings.JambMaterial[0] == "Concrete")
						e.Graphics.DrawString("Use " + _wallModel.Openings.JambBarCount[i].ToString("F0") + " " + _wallModel.Openings.JambBarSize[i] + " E.S.", regularFont, Brushes.Blue, endCoord, 40, oFormat);
					else
						e.Graphics.DrawString("Use " + _wallModel.Openings.JambCells[i].ToString("F0") + " " + _wallModel.Openings.JambBarSize[i] + " E.S.", regularFont, Brushes.Blue, endCoord, 40, oFormat);

					//Uniform wind
					e.Graphics.TranslateTransform(0, -60);
					// With the +40 and the −60 just before, the net shift is −20, so this row,
					// written at 120, lands at 100, just under the data row at 80.
					e.Graphics.DrawString("Uniform wind = ", regularFont, Brushes.Black, 20, 120);
					e.Graphics.DrawString("Jamb * Wind =", italicFont, Brushes.Black, 100, 120);
					if (_wallModel.Openings.JambMaterial[0] == "Concrete")
					{
						// A concrete jamb's tributary width is JambWidth; the result shown is the
						// stored JambUniformLoad[i, 5].
						if (_wallModel.UnitsVariables.Units != "si")
							e.Graphics.DrawString(_wallModel.Openings.JambWidth[i].ToString("F0") + " * " + (_wallModel.Loads.Pressure_Wind_Wall / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambUniformLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 120);
						else
							e.Graphics.DrawString(_wallModel.Openings.JambWidth[i].ToString("F0") + " * " + _wallModel.Loads.Pressure_Wind_Wall.ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambUniformLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 120);
					}
					else
					{
						// A masonry jamb's width is printed as JambCells · 8·UnitDividerInches;
						// with 2 cells and UnitDividerInches 1 this shows 2 * 8.
						if (_wallModel.UnitsVariables.Units != "si")
							e.Graphics.DrawString(_wallModel.Openings.JambCells[i].ToString() + " * " + (8 * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " * " + (_wallModel.Loads.Pressure_Wind_Wall / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambUniformLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 120);
						else
							e.Graphics.DrawString(_wallModel.Openings.JambCells[i].ToString() + " * " + (8 * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " * " + _wallModel.Loads.Pressure_Wind_Wall.ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambUniformLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 185, 120);
					}

					//Uniform seismic
					e.Graphics.TranslateTransform(0, 20);
					// This +20 places seismic one row below wind; both are written at y 120.
					e.Graphics.DrawString("Uniform seismic = ", regularFont, Brushes.Black, 20, 120);
					e.Graphics.DrawString("Jamb * Seismic =", italicFont, Brushes.Black, 115, 120);
					if (_wallModel.Openings.JambMaterial[0] == "Concrete")
					{
						// The seismic pressure again takes the larger of the wall and Sds values,
						// divided by 1000 outside "si".
						if (_wallModel.UnitsVariables.Units != "si")
							e.Graphics.DrawString(_wallModel.Openings.JambWidth[i].ToString("F0") + " * " + Math.Max(_wallModel.Loads.Pressure_Seismic_Wall / 1000, _wallModel.OutputVariables.Pressure_Seismic_Sds / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambUniformLoad[i, 6].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 210, 120);
						else
							e.Graphics.DrawString(_wallModel.Openings.JambWidth[i].ToString("F0") + " * " + Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds).ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambUniformLoad[i, 6].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 210, 120);
					}
					else
					{
						if (_wallModel.UnitsVariables.Units != "si")
							e.Graphics.DrawString(_wallModel.Openings.JambCells[i].ToString() + " * " + (8 * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " * " + Math.Max(_wallModel.Loads.Pressure_Seismic_Wall / 1000, _wallModel.OutputVariables.Pressure_Seismic_Sds / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambUniformLoad[i, 6].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 210, 120);
						else
							e.Graphics.DrawString(_wallModel.Openings.JambCells[i].ToString() + " * " + (8 * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " * " + Math.Max(_wallModel.Loads.Pressure_Seismic_Wall, _wallModel.OutputVariables.Pressure_Seismic_Sds).ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambUniformLoad[i, 6].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 210, 120);
					}

					//Partial wind
					if (_wallModel.Openings.OpeningType[0] == 3)
					{
						//Height partial load
						e.Graphics.TranslateTransform(0, 20);
						// Only opening types 3 and 1 add a partial-wind row with its own +20
						// shift; type 2 adds none, so the reaction rows sit 20 higher for it.
						e.Graphics.DrawString("Partial wind = ", regularFont, Brushes.Black, 20, 120);
						//Height <= Width
						if (_wallModel.Openings.OpeningHeight <= _wallModel.Openings.OpeningWidth)
						{
							// For type 3 with height not above width, the partial load is height /
							// 3 times the wind pressure, and the stored JambPartialLoad[i, 5] is
							// shown as the result.
							e.Graphics.DrawString("Height / 3 * Wind =", italicFont, Brushes.Black, 95, 120);
							if (_wallModel.UnitsVariables.Units != "si")
								e.Graphics.DrawString((_wallModel.Openings.OpeningHeight * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 3 * " + (_wallModel.Loads.Pressure_Wind_Wall / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambPartialLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 195, 120);
							else
								e.Graphics.DrawString((_wallModel.Openings.OpeningHeight * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 3 * " + _wallModel.Loads.Pressure_Wind_Wall.ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambPartialLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 195, 120);
						}
						//Width < Height
						else
						{
							// When width is smaller than height, the partial load uses width / 2 ·
							// (1 − aspect² / 3), with the stored AspectRatio printed to two
							// decimals.
							e.Graphics.DrawString("Width / 2 * (1 - aspect² / 3) * Wind =", italicFont, Brushes.Black, 95, 120);
							if (_wallModel.UnitsVariables.Units != "si")
								e.Graphics.DrawString((_wallModel.Openings.OpeningWidth * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * (1 - " + _wallModel.Openings.AspectRatio.ToString(strDecimal2) + "² / 3) * " + (_wallModel.Loads.Pressure_Wind_Wall / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambPartialLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 280, 120);
							else
								e.Graphics.DrawString((_wallModel.Openings.OpeningWidth * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * (1 - " + _wallModel.Openings.AspectRatio.ToString(strDecimal2) + "² / 3) * " + _wallModel.Loads.Pressure_Wind_Wall.ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambPartialLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 280, 120);
						}
					}
					//Opening type left & right
					else if (_wallModel.Openings.OpeningType[0] == 1)
					{
						//Width partial load
						e.Graphics.TranslateTransform(0, 20);
						// Type 1 (left and right) uses half the opening width as the partial-load
						// width.
						e.Graphics.DrawString("Partial wind = ", regularFont, Brushes.Black, 20, 120);
						e.Graphics.DrawString("Width / 2 * Wind =", italicFont, Brushes.Black, 100, 120);
						if (_wallModel.UnitsVariables.Units != "si")
							e.Graphics.DrawString((_wallModel.Openings.OpeningWidth * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * " + (_wallModel.Loads.Pressure_Wind_Wall / 1000).ToString("F3") + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambPartialLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 195, 120);
						else
							e.Graphics.DrawString((_wallModel.Openings.OpeningWidth * _wallModel.UnitsVariables.UnitDividerInches).ToString("F0") + " / 2 * " + _wallModel.Loads.Pressure_Wind_Wall.ToString(strDecimal1) + " / " + _wallModel.UnitsVariables.UnitDivider + " = " + _wallModel.Openings.JambPartialLoad[i, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.K_per_ft, regularFont, Brushes.Black, 195, 120);
					}
					//Lintels and sills
					for (int li = 0; li < _wallModel.Openings.Lintels.Count; li++)
					{
						//Check whether this lintel is for the first opening
						int lintelYcoord = _wallModel.Openings.Lintels[li][0].Y;
						// This is the same first-opening test as in the lintel loop, but here
						// every entry is drawn: those that fail it are labelled as sill reactions
						// instead of being skipped.
						bool isLintel = lintelYcoord == _wallModel.Openings.Polygons[0][0].Y - 4 ||
							(_wallModel.Openings.Polygons.Count == 2 && lintelYcoord == _wallModel.Openings.Polygons[1][0].Y - 4);

						//Spacing between reactions
						if (li == 1)
						{
							// The 40-unit gap is added only before the entry at li == 1, so the
							// second pair of reaction rows sits two rows below the first.
							e.Graphics.TranslateTransform(0, 40);
						}

						if (isLintel)
						{
							//Lintel reaction lateral
							e.Graphics.DrawString("Lintel reaction wind = ", regularFont, Brushes.Black, 20, 140);
							e.Graphics.DrawString("Lateral load * Span / 2 =", italicFont, Brushes.Black, 135, 140);
							// The reaction is lateral load · span / UnitDivider / 2; with 0.50,
							// span 96 and UnitDivider 12, that is 0.5 · 8 / 2 = 2.00, shown from
							// LintelLateralReaction.
							e.Graphics.DrawString(_wallModel.Openings.LintelLateralLoad[li, 5].ToString(strDecimal2) + " * " + _wallModel.Openings.LintelSpan[li].ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " / 2 = " + _wallModel.Openings.LintelLateralReaction[li, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 265, 140);

							//Lintel reaction seismic
							e.Graphics.DrawString("Lintel reaction seismic = ", regularFont, Brushes.Black, 20, 160);
							e.Graphics.DrawString("Lateral load * Span / 2 =", italicFont, Brushes.Black, 150, 160);
							// The seismic reaction uses column 6 of the lateral load and reaction
							// arrays; wind uses column 5.
							e.Graphics.DrawString(_wallModel.Openings.LintelLateralLoad[li, 6].ToString(strDecimal2) + " * " + _wallModel.Openings.LintelSpan[li].ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " / 2 = " + _wallModel.Openings.LintelLateralReaction[li, 6].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 280, 160);
						}
						else
						{
							//Sill reaction lateral
							e.Graphics.DrawString("Sill reaction wind = ", regularFont, Brushes.Black, 20, 140);
							e.Graphics.DrawString("Lateral load * Span / 2 =", italicFont, Brushes.Black, 125, 140);
							// Sill rows print the same formula and columns as lintel rows; only
							// the label and the x offsets of the text differ.
							e.Graphics.DrawString(_wallModel.Openings.LintelLateralLoad[li, 5].ToString(strDecimal2) + " * " + _wallModel.Openings.LintelSpan[li].ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " / 2 = " + _wallModel.Openings.LintelLateralReaction[li, 5].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 255, 140);

							//Sill reaction seismic
							e.Graphics.DrawString("Sill reaction seismic = ", regularFont, Brushes.Black, 20, 160);
							e.Graphics.DrawString("Lateral load * Span / 2 =", italicFont, Brushes.Black, 140, 160);
							e.Graphics.DrawString(_wallModel.Openings.LintelLateralLoad[li, 6].ToString(strDecimal2) + " * " + _wallModel.Openings.LintelSpan[li].ToString("F0") + " / " + _wallModel.UnitsVariables.UnitDivider + " / 2 = " + _wallModel.Openings.LintelLateralReaction[li, 6].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 270, 160);
						}
					}
					//Compensate spacing between lintel and sill lateral
					if (_wallModel.Openings.Lintels.Count > 0)
					{
						// This +40 and the −60 just below move the combination rows under the last
						// reaction rows. With one entry and type 2, the frame goes from 0 to +40
						// and then −20, so Lateral Mu at 200 lands at 180, below the seismic
						// reaction at 160.
						e.Graphics.TranslateTransform(0, 40);
					}

					//Jamb Design
					e.Graphics.TranslateTransform(0, -60);

					//Combination Mu Lateral
					e.Graphics.DrawString("Lateral Mu = ", regularFont, Brushes.Black, 20, 200);
					// The jamb moment sum uses factor columns 4 and 5 of row JambLateral_MuIndex −
					// 1 with JambLateral_M columns 5 and 6. Zero factors drop their terms, and the
					// result is the stored JambLateral_Mu at MuIndex.
					e.Graphics.DrawString((_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.JambLateral_MuIndex[i] - 1, 4] == 0 ? "" : _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.JambLateral_MuIndex[i] - 1, 4].ToString("0.0##") + " * " + _wallModel.Openings.JambLateral_M[i, 5].ToString("F1")) + (_wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.JambLateral_MuIndex[i] - 1, 5] == 0 ? "" : " + " + _wallModel.Calculations.CombDlg.FactoredFactors[_wallModel.Openings.JambLateral_MuIndex[i] - 1, 5].ToString("0.0##") + " * " + _wallModel.Openings.JambLateral_M[i, 6].ToString("F1")) + " = " + _wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 90, 200);
					// The combination name is indexed with MuIndex itself, one higher than the
					// factor row used just above.
					e.Graphics.DrawString("(" + _wallModel.CombinationsVariables.Combo[_wallModel.Openings.JambLateral_MuIndex[i]] + ")", regularFont, Brushes.DarkRed, endCoord, 200, oFormat);

					//Combination Mu Lateral rebar
					e.Graphics.TranslateTransform(0, 20);
					// Concrete divides the jamb steel by JambBarCount and masonry divides it by
					// JambCells, matching the bar note on the data row.
					if (_wallModel.Openings.JambMaterial[i] == "Concrete")
						e.Graphics.DrawString("As = " + _wallModel.Openings.JambBarCount[i].ToString() + " * " + (_wallModel.Openings.JambLateralAs[i] / _wallModel.Openings.JambBarCount[i]).ToString("F2") + " = " + _wallModel.Openings.JambLateralAs[i].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 200);
					else
						e.Graphics.DrawString("As = " + _wallModel.Openings.JambCells[i].ToString() + " * " + (_wallModel.Openings.JambLateralAs[i] / _wallModel.Openings.JambCells[i]).ToString("F2") + " = " + _wallModel.Openings.JambLateralAs[i].ToString(strDecimal2) + " " + _wallModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 200);
					// NG only when the lateral Mu strictly exceeds the jamb's ϕMn; equal values
					// print OK.
					if (_wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]] > _wallModel.Openings.JambLateralPhiMn[i])
					{
						e.Graphics.DrawString("Lateral ϕMn = " + _wallModel.Openings.JambLateralPhiMn[i].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft + "   <   " + _wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 200, 200);
						e.Graphics.DrawString("NG", regularFont, Brushes.Red, 400, 200);
					}
					else
					{
						e.Graphics.DrawString("Lateral ϕMn = " + _wallModel.Openings.JambLateralPhiMn[i].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft + "   >   " + _wallModel.Openings.JambLateral_Mu[i, _wallModel.Openings.JambLateral_MuIndex[i]].ToString(strDecimal1) + " " + _wallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 200, 200);
						e.Graphics.DrawString("OK", regularFont, Brushes.Green, 400, 200);
					}
					// Concrete jambs cite ACI clauses chosen by "ACI 318-14"; masonry jambs cite
					// TMS or MSJC clauses chosen by "TMS 402-16".
					if (_wallModel.Openings.JambMaterial[i] == "Concrete")
					{
						if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
							e.Graphics.DrawString("ACI 4.6.1", regularFont, Brushes.DarkRed, endCoord, 200, oFormat);
						else
							e.Graphics.DrawString("ACI 9.3.1", regularFont, Brushes.DarkRed, endCoord, 200, oFormat);
					}
					else
					{
						if (_wallModel.CriteriaVariables.MasonryCode == "TMS 402-16")
							e.Graphics.DrawString("TMS 9.1.3", regularFont, Brushes.DarkRed, endCoord, 200, oFormat);
						else
							e.Graphics.DrawString("MSJC 9.1.3", regularFont, Brushes.DarkRed, endCoord, 200, oFormat);
					}
				}

				//Compensate spacing between lintel and jamb
				if (_wallModel.Openings.Polygons.Count > 0)
				{
					// Inside this block the opening list is known to be non-empty, so the −500
					// always applies here. Together with the +160 for a jamb, it sets the
					// translation in force when Footer runs.
					e.Graphics.TranslateTransform(0, -500);
				}
				if (_wallModel.Openings.Lintels.Count > 0)
				{
					// The lintel case contributes no vertical offset to the running translation.
					e.Graphics.TranslateTransform(0, 0);
				}
				if (_wallModel.Openings.Jambs.Count > 0)
				{
					// A jamb adds 160 back, so the closing net shift is −500 alone without jambs
					// and −340 with one.
					e.Graphics.TranslateTransform(0, 160);
				}
			}

			//Footer.
			Footer(e, _wallModel, ref page);

			// HasMorePages set to true makes the print pipeline raise PrintPage again, so another
			// page always follows this one.
			e.HasMorePages = true;
			// page is set after Footer is called, so Footer still sees the value the caller passed
			// in; the caller then sees 4.
			page = 4;
			// The page's Graphics is disposed here, so nothing after this call, in this method or
			// in the caller, can draw on it.
			e.Graphics.Dispose();
		}
	}
}
