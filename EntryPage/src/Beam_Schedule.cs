/*
 * Shows beam reinforcement results as a 15-column grid, then prints, previews or exports that grid
 * to Excel. The Generate button walks beamResults once and appends one row of labels per
 * cantilever and per span into beamSchedule. ExportToExcel repeats the same row and column rules
 * into a DataTable, which ClosedXML writes out. Printing is driven by the page field: preview or
 * print resets it to 1, OnPrintPage dispatches to Page1, Page2 or Page3, and each page method sets
 * the next page and HasMorePages. The internal fields beamCount, beamResults and units are read
 * here but assigned elsewhere: units must be set before Load, and the other two before Generate or
 * printing.
 */
using System;
using System.Collections.Generic;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using ClosedXML.Excel;
using System.Data;
using System.Linq;
using System.Drawing.Drawing2D;
using System.Reflection;

namespace EntryPage {
	public partial class Beam_Schedule: System.Windows.Forms.Form {
		/// <summary>
		/// Number of beamResults entries that AddRow and ExportToExcel walk. It must not exceed
		/// beamResults.Count, and OnFilePrintPreview shows nothing while it is zero.
		/// </summary>
		internal Int32 beamCount = 0;
		/// <summary>
		/// Image that Footer draws over every printed page when beamResults[0].demo is "y".
		/// </summary>
		private Image watermark = global::EntryPage.Properties.Resources.Trial_version;
		/// <summary>
		/// Per-beam results. Index 0 also supplies the header's logo, company and project fields,
		/// so printing needs at least one entry.
		/// </summary>
		internal List<Beam.CalculationResult> beamResults;
		/// <summary>
		/// Unit system. "us" selects inch captions and any other value selects centimetre captions,
		/// both on screen and in the Excel title row.
		/// </summary>
		internal string units;
		/// <summary>
		/// Set by OnPrintPage to 3 when the schedule has more than 45 rows and to 2 otherwise, then
		/// shown by Footer as "page of total".
		/// </summary>
		private int totalPages;
		/// <summary>
		/// Current print page (1 to 3). It is reset to 1 before each preview or print and advanced
		/// by Page1 and Page2, so OnPrintPage knows which page the next PrintPage event is for.
		/// </summary>
		private int page;
		/// <summary>
		/// Reference drawings that Page2 or Page3 place on the last printed page at 70 percent of
		/// their pixel size.
		/// </summary>
		private Image continuousBeam = global::EntryPage.Properties.Resources.Continuous_beam1;
		private Image cantileverBeam = global::EntryPage.Properties.Resources.Cantilever_beam;
		private Image beamEnd = global::EntryPage.Properties.Resources.Beam_end;

		/// <summary>
		/// Shared format. OnPrintPage sets it to right alignment so that Footer's page count ends
		/// at x = 750, the right edge of the header rules.
		/// </summary>
		private StringFormat sf = new StringFormat();

		public Beam_Schedule() {
            InitializeComponent();
            // improve drawing performance after moving form
            this.DoubleBuffered = true;
            // The form's own DoubleBuffered flag covers only the form, so the schedule panel,
            // which can hold many labels, gets its own flag through the helper below.
            Beam_Schedule.enableDoubleBuff(this.beamSchedule);
        }
        /// <summary>
        /// DoubleBuffered is a protected member of Control, so it is looked up with non-public
        /// instance binding and set through reflection on whichever control is passed in.
        /// </summary>
        public static void enableDoubleBuff(Control cont)
        {
            PropertyInfo pi = typeof(Control).GetProperty("DoubleBuffered", BindingFlags.Instance | BindingFlags.NonPublic);
            pi.SetValue(cont, true, null);
        }

		/// <summary>
		/// Appends rows to beamSchedule and never clears earlier ones, which is why Generate
		/// disables itself after one call. Columns follow the header grid: 0 is the mark, 1 width,
		/// 2 height, 3 to 11 the bar columns A to J (there is no I), and 12 to 14 the stirrup zones
		/// A to C.
		/// </summary>
		private void AddRow() {

			for (int i = 0; i < beamCount; i++) {
				// Left cantilever data sit at index 6 of the per-beam arrays. Its row is marked
				// ".1", and the span marks after it shift up by one.
				if (beamResults[i].LeftCantExists == "y") {

					// Each row is added by raising RowCount and adding a 20-pixel absolute style,
					// then placing labels at the new last row index, RowCount - 1.
					beamSchedule.RowCount += 1;
					beamSchedule.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));

					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].description + "." + 1, TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 0, beamSchedule.RowCount - 1);

					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].BeamWidth.ToString("F1"), TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 1, beamSchedule.RowCount - 1);
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TotalHeight.ToString("F1"), TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 2, beamSchedule.RowCount - 1);
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].BottomContBarCount[6] + " " + beamResults[i].BottomContBarSize[6], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 3, beamSchedule.RowCount - 1);
					// For a cantilever, the top continuous bars go in column 10 (H) and the extra
					// top bars in column 11 (J), not in the span columns C to G.
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TopContBarCount[6] + " " + beamResults[i].TopContBarSize[6], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 10, beamSchedule.RowCount - 1);

					// A zero count means there are no extra bars, and the cell is left empty
					// rather than showing "0".
					if (beamResults[i].TopRightBarCount[6] != 0)
						beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TopRightBarCount[6] + " " + beamResults[i].TopRightBarSize[6], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 11, beamSchedule.RowCount - 1);

					// The left cantilever uses the right-end stirrups of index 6 for Zone A and
					// its center stirrups for Zone B. Zone C stays empty.
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].StirrupsBarSizeRight[6] + " @ " + beamResults[i].StirrupsBarSpacingRight[6], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 12, beamSchedule.RowCount - 1);
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].StirrupsBarSizeCenter[6] + " @ " + beamResults[i].StirrupsBarSpacingCenter[6], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 13, beamSchedule.RowCount - 1);

				}

				// Spans run from j = 1 to NumberOfSupports - 1. Example: description "B2" with 3
				// supports and cantilevers at both ends gives B2.1 (left cantilever), B2.2 and
				// B2.3 (spans j = 1 and 2) and B2.4 (right cantilever). With no cantilevers, the
				// spans are B2.1 and B2.2.
				for (int j = 1; j < beamResults[i].NumberOfSupports; j++) {
					beamSchedule.RowCount += 1;
					beamSchedule.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));

					if (beamResults[i].LeftCantExists == "y") {
						beamSchedule.Controls.Add(new Label() { Text = beamResults[i].description + "." + (j + 1), TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 0, beamSchedule.RowCount - 1);
					} else {
						beamSchedule.Controls.Add(new Label() { Text = beamResults[i].description + "." + j, TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 0, beamSchedule.RowCount - 1);
					}
					
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].BeamWidth.ToString("F1"), TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 1, beamSchedule.RowCount - 1);
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TotalHeight.ToString("F1"), TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 2, beamSchedule.RowCount - 1);
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].BottomContBarCount[j] + " " + beamResults[i].BottomContBarSize[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 3, beamSchedule.RowCount - 1);
					// Column B is filled only when the span has extra bottom bars at its center.
					if (beamResults[i].BottomCenterBarCount[j] != 0)
						beamSchedule.Controls.Add(new Label() { Text = beamResults[i].BottomCenterBarCount[j] + " " + beamResults[i].BottomCenterBarSize[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 4, beamSchedule.RowCount - 1);
					// Columns C to E are skipped only for a single span (two supports) with no
					// cantilever. In that case F and G below carry the top bars instead.
					if (beamResults[i].NumberOfSupports != 2 || beamResults[i].LeftCantExists == "y" || beamResults[i].RightCantExists == "y") {
						beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TopContBarCount[j] + " " + beamResults[i].TopContBarSize[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 5, beamSchedule.RowCount - 1);
						// Column D takes the top bars over the span's left support, except on the
						// first span. Column E takes those over the right support, except on the
						// last span. Those outer supports are handled through F and G below.
						if (beamResults[i].TopLeftBarCount[j] != 0 && j != 1)
							beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TopLeftBarCount[j] + " " + beamResults[i].TopLeftBarSize[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 6, beamSchedule.RowCount - 1);
						if (beamResults[i].TopRightBarCount[j] != 0 && j != (beamResults[i].NumberOfSupports - 1))
							beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TopRightBarCount[j] + " " + beamResults[i].TopRightBarSize[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 7, beamSchedule.RowCount - 1);
					}

					// F and G describe an outer end without a cantilever: the first span uses its
					// left-end bars, and otherwise the last span uses its right-end bars. When one
					// span is both first and last, only the first branch runs.
					if (j == 1 && beamResults[i].LeftCantExists == "n") {
						beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TopContBarCount[j] + " " + beamResults[i].TopContBarSize[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 8, beamSchedule.RowCount - 1);
						if (beamResults[i].TopLeftBarCount[j] != 0)
							beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TopLeftBarCount[j] + " " + beamResults[i].TopLeftBarSize[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 9, beamSchedule.RowCount - 1);
					} else if (j == beamResults[i].NumberOfSupports - 1 && beamResults[i].RightCantExists == "n") {
						beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TopContBarCount[j] + " " + beamResults[i].TopContBarSize[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 8, beamSchedule.RowCount - 1);
						if (beamResults[i].TopRightBarCount[j] != 0)
							beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TopRightBarCount[j] + " " + beamResults[i].TopRightBarSize[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 9, beamSchedule.RowCount - 1);
					}

					// Each span lists three stirrup zones (left end, center, right end) in columns
					// 12 to 14.
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].StirrupsBarSizeLeft[j] + " @ " + beamResults[i].StirrupsBarSpacingLeft[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 12, beamSchedule.RowCount - 1);
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].StirrupsBarSizeCenter[j] + " @ " + beamResults[i].StirrupsBarSpacingCenter[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 13, beamSchedule.RowCount - 1);
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].StirrupsBarSizeRight[j] + " @ " + beamResults[i].StirrupsBarSpacingRight[j], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 14, beamSchedule.RowCount - 1);
				}

				// Right cantilever data sit at index 7. Its mark is NumberOfSupports, or
				// NumberOfSupports + 1 when a left cantilever took ".1".
				if (beamResults[i].RightCantExists == "y") {

					beamSchedule.RowCount += 1;
					beamSchedule.RowStyles.Add(new RowStyle(SizeType.Absolute, 20));

					if (beamResults[i].LeftCantExists == "y") {
						beamSchedule.Controls.Add(new Label() { Text = beamResults[i].description + "." + (beamResults[i].NumberOfSupports + 1), TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 0, beamSchedule.RowCount - 1);
					} else {
						beamSchedule.Controls.Add(new Label() { Text = beamResults[i].description + "." + beamResults[i].NumberOfSupports, TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 0, beamSchedule.RowCount - 1);
					}

					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].BeamWidth.ToString("F1"), TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 1, beamSchedule.RowCount - 1);
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TotalHeight.ToString("F1"), TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 2, beamSchedule.RowCount - 1);

					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].BottomContBarCount[7] + " " + beamResults[i].BottomContBarSize[7], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 3, beamSchedule.RowCount - 1);
					beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TopContBarCount[7] + " " + beamResults[i].TopContBarSize[7], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 10, beamSchedule.RowCount - 1);
					// Its extra top bars are read from the TopLeft arrays and its stirrups from
					// the left and center zones, mirroring the left cantilever row.
					if (beamResults[i].TopLeftBarCount[7] != 0)
						beamSchedule.Controls.Add(new Label() { Text = beamResults[i].TopLeftBarCount[7] + " " + beamResults[i].TopLeftBarSize[7], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 11, beamSchedule.RowCount - 1);
					beamSchedule.Controls.Add(new Label() {	Text = beamResults[i].StirrupsBarSizeLeft[7] + " @ " + beamResults[i].StirrupsBarSpacingLeft[7], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 12, beamSchedule.RowCount - 1);
					beamSchedule.Controls.Add(new Label() {	Text = beamResults[i].StirrupsBarSizeCenter[7] + " @ " + beamResults[i].StirrupsBarSpacingCenter[7], TextAlign = ContentAlignment.MiddleCenter, AutoSize = true, Dock = System.Windows.Forms.DockStyle.Fill }, 13, beamSchedule.RowCount - 1);
				}
			}
		}

		/// <summary>
		/// Handles every PrintPage event of printDocument1, for both printing and preview. The page
		/// field picks what to draw, and the called page method sets HasMorePages and the next page
		/// number.
		/// </summary>
		private void OnPrintPage(object sender, PrintPageEventArgs e) {
			sf.Alignment = StringAlignment.Far;
			
			
			// The same 45-row test decides in Page2 whether the table spills onto a second page,
			// so the footer total matches the pages actually produced.
			if (beamSchedule.RowCount > 45) {
				totalPages = 3;
			} else {
				totalPages = 2;
			}

			if (page == 1) {
				Header(e);
				Page1(e);
			} else if (page == 2) {
				Header(e);
				Page2(e);
			}else if(page == 3) {
				Header(e);
				Page3(e);
			}
		}

		/// <summary>
		/// Draws the common heading at fixed coordinates. The company block is on the left, project
		/// and engineer from beamResults[0] in the middle, and a page placeholder and today's date
		/// on the right. A title line sits between two double rules.
		/// </summary>
		private void Header(PrintPageEventArgs e) {
			StringFormat sfm = new StringFormat();
			sfm.Alignment = StringAlignment.Center;
			StringFormat sffar = new StringFormat();
			sffar.Alignment = StringAlignment.Far;
			StringFormat sfBB = new StringFormat(StringFormatFlags.FitBlackBox);
			Font f = new Font("Arial", 10);
			Font fb = new Font("Arial", 10, FontStyle.Bold);
			Font fbm = new Font("Arial", 9, FontStyle.Bold);
			Font fbs = new Font("Arial", 8, FontStyle.Bold);

			// The company name is measured in bold 10 and bold 9 point, and the first size
			// narrower than the target rectangle is used. Bold 8 point is the unchecked fallback.
			SizeF tsb = new SizeF();
			tsb = e.Graphics.MeasureString(EntryForm.companyName, fb);
			SizeF tsm = new SizeF();
			tsm = e.Graphics.MeasureString(EntryForm.companyName, fbm);

			// There are three layouts: a wide logo (width more than twice the height), a compact
			// logo, or no logo, in which case the company name takes the logo's place at the top
			// left.
			if (beamResults[0].includeLogo == "y" && beamResults[0].logo != null) {
				Double scalingFactor;
				if (Convert.ToDouble(beamResults[0].logo.Width) / Convert.ToDouble(beamResults[0].logo.Height) > 2) {
					if (beamResults[0].includeCompanyName == "y") {
						// A wide logo with the company name below it at y = 135 is scaled to fit
						// 30 by 240. Example: a 600 by 100 logo gives min(0.3, 0.4) = 0.3, so it
						// is drawn 180 by 30.
						scalingFactor = Math.Min(30F / beamResults[0].logo.Height, 240F / beamResults[0].logo.Width);
						Rectangle rect = new Rectangle(100, 135, 250, 15);
						if (tsb.Width < rect.Width) {
							e.Graphics.DrawString(EntryForm.companyName, fb, Brushes.Green, rect, sfBB);
						} else if (tsm.Width < rect.Width) {
							e.Graphics.DrawString(EntryForm.companyName, fbm, Brushes.Green, rect, sfBB);
						} else {
							e.Graphics.DrawString(EntryForm.companyName, fbs, Brushes.Green, rect, sfBB);
						}
						
					} else {
						// Without the name, the wide logo may grow to 50 high. The same 600 by 100
						// logo gives min(0.5, 0.4) = 0.4, so it is drawn 240 by 40.
						scalingFactor = Math.Min(50F / beamResults[0].logo.Height, 240F / beamResults[0].logo.Width);
					}
					e.Graphics.DrawString("Project:", f, Brushes.Black, 360, 100);
					e.Graphics.DrawString("Engineer:", f, Brushes.Black, 360, 120);
					e.Graphics.DrawString("Descrip:", f, Brushes.Black, 360, 140);
					e.Graphics.DrawString(beamResults[0].project, f, Brushes.Black, 425, 100);
					e.Graphics.DrawString(beamResults[0].engineer, f, Brushes.Black, 425, 120);
				} else {
					// A compact logo fits its longer side to 55. Example: 200 by 150 gives 0.275
					// and is drawn 55 by 41 after truncation. Name, address and city go to its
					// right at x = 160, and the project fields move right to x = 385 and 450.
					scalingFactor = 55F / Math.Max(beamResults[0].logo.Width, beamResults[0].logo.Height);
					if (beamResults[0].includeCompanyName == "y") {
						Rectangle rect = new Rectangle(160, 100, 215, 15);
						if (tsb.Width < rect.Width) {
							e.Graphics.DrawString(EntryForm.companyName, fb, Brushes.Green, rect, sfBB);
						} else if (tsm.Width < rect.Width) {
							e.Graphics.DrawString(EntryForm.companyName, fbm, Brushes.Green, rect, sfBB);
						} else {
							e.Graphics.DrawString(EntryForm.companyName, fbs, Brushes.Green, rect, sfBB);
						}

						e.Graphics.DrawString(beamResults[0].address, f, Brushes.Green, 160, 120);
						e.Graphics.DrawString(beamResults[0].city, f, Brushes.Green, 160, 140);
					}
					e.Graphics.DrawString("Project:", f, Brushes.Black, 385, 100);
					e.Graphics.DrawString("Engineer:", f, Brushes.Black, 385, 120);
					e.Graphics.DrawString("Descrip:", f, Brushes.Black, 385, 140);
					e.Graphics.DrawString(beamResults[0].project, f, Brushes.Black, 450, 100);
					e.Graphics.DrawString(beamResults[0].engineer, f, Brushes.Black, 450, 120);
				}

				// Math.Max keeps each side at least 1 pixel, so a tiny scaling factor never yields
				// an empty destination rectangle.
				int width = (int)Math.Max(beamResults[0].logo.Width * scalingFactor, 1);
				int height = (int)Math.Max(beamResults[0].logo.Height * scalingFactor, 1);
				e.Graphics.DrawImage(beamResults[0].logo, new System.Drawing.Rectangle(100, 100, width, height), new System.Drawing.Rectangle(0, 0, beamResults[0].logo.Width, beamResults[0].logo.Height), GraphicsUnit.Pixel);
			} else {
				Rectangle rect = new Rectangle(100, 100, 250, 15);
				if (tsb.Width < rect.Width) {
					e.Graphics.DrawString(EntryForm.companyName, fb, Brushes.Green, rect, sfBB);
				} else if (tsm.Width < rect.Width) {
					e.Graphics.DrawString(EntryForm.companyName, fbm, Brushes.Green, rect, sfBB);
				} else {
					e.Graphics.DrawString(EntryForm.companyName, fbs, Brushes.Green, rect, sfBB);
				}

				e.Graphics.DrawString(beamResults[0].address, f, Brushes.Green, 100, 120);
				e.Graphics.DrawString(beamResults[0].city, f, Brushes.Green, 100, 140);
				e.Graphics.DrawString("Project:", f, Brushes.Black, 360, 100);
				e.Graphics.DrawString("Engineer:", f, Brushes.Black, 360, 120);
				e.Graphics.DrawString("Descrip:", f, Brushes.Black, 360, 140);
				e.Graphics.DrawString(beamResults[0].project, f, Brushes.Black, 425, 100);
				e.Graphics.DrawString(beamResults[0].engineer, f, Brushes.Black, 425, 120);
			}
			// Right-aligned at x = 750, the right end of the rules, balancing the left margin at x
			// = 100.
			e.Graphics.DrawString("Page # ___", f, Brushes.Black, 750, 100, sffar);
			e.Graphics.DrawString(System.DateTime.Today.ToShortDateString(), f, Brushes.Black, 750, 120, sffar);
			e.Graphics.DrawLine(Pens.Black, new Point(100, 156), new Point(750, 156));
			e.Graphics.DrawLine(Pens.Black, new Point(100, 158), new Point(750, 158));

			// The title band sits between the rule pairs at y = 156/158 and y = 178/180. Its texts
			// are left-aligned, centered at x = 425 and right-aligned at x = 750.
			e.Graphics.DrawString("ALNORIO Concrete " + beamResults[0].version, new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 100, 160);
			e.Graphics.DrawString("CONCRETE BEAM DESIGN", new Font("Arial", 12, FontStyle.Bold), Brushes.Red, 425, 159, sfm);
			e.Graphics.DrawString("www.bravelin.com", new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 750, 160, sffar);

			e.Graphics.DrawLine(Pens.Black, new Point(100, 178), new Point(750, 178));
			e.Graphics.DrawLine(Pens.Black, new Point(100, 180), new Point(750, 180));
		}

		/// <summary>
		/// Draws the page count and, for demo results, the watermark. ResetTransform runs first so
		/// both land in page coordinates whatever transform the page left behind.
		/// </summary>
		private void Footer(PrintPageEventArgs e) {
			e.Graphics.ResetTransform();
			e.Graphics.DrawString(page + " of " + totalPages, new Font("Arial", 8), Brushes.Black, 750, 1000, sf);

			if (beamResults[0].demo == "y") {
				e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
				// The watermark is drawn at 1.5 times its pixel size with bicubic interpolation,
				// its top left at (200, 300).
				int width = (int)Math.Max(watermark.Width * 1.5, 1);
				int height = (int)Math.Max(watermark.Height * 1.5, 1);
				e.Graphics.DrawImage(watermark, new System.Drawing.Rectangle(200, 300, width, height), new System.Drawing.Rectangle(0, 0, watermark.Width, watermark.Height), GraphicsUnit.Pixel);
			}
		}

		/// <summary>
		/// First page: the title, the heading grid and up to 722 scaled pixels of the schedule, all
		/// at 75 percent of screen size. It then sets page 2 as next.
		/// </summary>
		private void Page1(PrintPageEventArgs e) {
			Font f = new Font("Arial", 10);
			StringFormat sfm = new StringFormat();
			sfm.Alignment = StringAlignment.Center;
           
            // 0.75 converts screen pixels to printed size. Example: the 911-pixel-wide designer
            // table prints 683 wide.
            int tableWidth = (int)Math.Max(beamSchedule.Width * 0.75, 1);
            // 722 is 962.67 × 0.75, so the printed part of the table never exceeds what the bitmap
            // below captures.
            int tableHeight = (int)Math.Max(Math.Min(722, beamSchedule.Height * 0.75), 1);

            // The heading grid is scaled the same way: its 43-pixel designer height prints 32 high
            // at y = 220.
            int tableLOCHeight = (int)Math.Max(tableLayoutPanel1.Height *0.75,1);

            e.Graphics.DrawString("BEAM SCHEDULE", f, Brushes.Black, 425, 200, sfm);
			// DrawToBitmap renders the control offscreen into a bitmap, which is then scaled into
			// the page rectangle. The using block disposes each bitmap after drawing.
			using (Bitmap bm = new Bitmap(tableLayoutPanel1.Width, tableLayoutPanel1.Height)) {
                tableLayoutPanel1.DrawToBitmap(bm, new Rectangle(0, 0, bm.Width, bm.Height));
                e.Graphics.DrawImage(bm, new System.Drawing.Rectangle(90, 220, tableWidth, tableLOCHeight));
            }

            // The bitmap height is capped at 962.67 pixels, so only the top of a long table is
            // captured here. Page2 draws the table from pixel 960 on.
            using (Bitmap bm = new Bitmap(beamSchedule.Width,(Int32)Math.Min(beamSchedule.Height,962.66666666666663)))
            {
                beamSchedule.DrawToBitmap(bm, new Rectangle(0, 0, bm.Width, bm.Height));
                e.Graphics.DrawImage(bm, new System.Drawing.Rectangle(90, 250, tableWidth, tableHeight));
            }
            Footer(e);

			// Because HasMorePages is true, the next PrintPage event arrives with page 2 and
			// reaches Page2.
			page = 2;
			e.HasMorePages = true;
			e.Graphics.Dispose();
		}

		/// <summary>
		/// Second page: either the rest of a long table or, for a short one, the reference drawings
		/// that end the document.
		/// </summary>
		private void Page2(PrintPageEventArgs e) {
			
			if (beamSchedule.RowCount > 45) {
				int tableWidth = (int)Math.Max(beamSchedule.Width * 0.75, 1);
				// The source starts at table pixel 960. Example: a 1400-pixel-high table leaves
				// 440 pixels, printed 330 high at y = 220.
				int tableHeight = (int)Math.Max((beamSchedule.Height - 960) * 0.75, 1);
				using (Bitmap bm = new Bitmap(beamSchedule.Width, beamSchedule.Height)) {
					beamSchedule.DrawToBitmap(bm, new Rectangle(0, 0, bm.Width, bm.Height));
					e.Graphics.DrawImage(bm, new System.Drawing.Rectangle(90, 220, tableWidth, tableHeight), new Rectangle(0, 960, bm.Width, bm.Height - 960), GraphicsUnit.Pixel);
				}
				e.HasMorePages = true;
                Footer(e);
                // Page3 draws the reference drawings on the following event.
                page = 3;
			} else {
                // A short schedule fits on page 1, so the reference drawings follow here at 70
                // percent and the document ends.
                e.Graphics.DrawImage(continuousBeam, new System.Drawing.Rectangle(100, 250, (int)(continuousBeam.Width * 0.7), (int)(continuousBeam.Height * 0.7)));
				e.Graphics.DrawImage(cantileverBeam, new System.Drawing.Rectangle(100, 500, (int)(cantileverBeam.Width * 0.7), (int)(cantileverBeam.Height * 0.7)));
				e.Graphics.DrawImage(beamEnd, new System.Drawing.Rectangle(500, 500, (int)(beamEnd.Width * 0.7), (int)(beamEnd.Height * 0.7)));
				e.HasMorePages = false;
                Footer(e);

            }
			e.Graphics.Dispose();
		}

		/// <summary>
		/// Third page, reached only for schedules over 45 rows: the reference drawings and footer,
		/// then the document ends.
		/// </summary>
		private void Page3(PrintPageEventArgs e) { 
			e.Graphics.DrawImage(continuousBeam, new System.Drawing.Rectangle(100, 250, (int)(continuousBeam.Width * 0.7), (int)(continuousBeam.Height * 0.7)));
			e.Graphics.DrawImage(cantileverBeam, new System.Drawing.Rectangle(100, 500, (int)(cantileverBeam.Width * 0.7), (int)(cantileverBeam.Height * 0.7)));
			e.Graphics.DrawImage(beamEnd, new System.Drawing.Rectangle(500, 500, (int)(beamEnd.Width * 0.7), (int)(beamEnd.Height * 0.7)));
			e.HasMorePages = false;
			Footer(e);
			e.Graphics.Dispose();
		}

		/// <summary>
		/// Chooses the unit captions of the two header labels from units; only "us" gives inches.
		/// </summary>
		private void Beam_Schedule_Load(object sender, EventArgs e) {
			FormBorderStyle = FormBorderStyle.Fixed3D;
			if (units == "us") {
				label_beamSize.Text = "Beam Size (in)";
				label_stirrups.Text = "Stirrups (in)";
			} else {
				label_beamSize.Text = "Beam Size (cm)";
				label_stirrups.Text = "Stirrups (cm)";
			}
			// Generate is enabled again each time the form loads.
			button_Generate.Enabled = true;
		}


		/// <summary>
		/// Builds the table once. Disabling the button keeps a second click from appending every
		/// beam's rows again. This is also the form's AcceptButton, so Enter triggers it.
		/// </summary>
		private void button_Generate_Click(object sender, EventArgs e) {
			AddRow();
			button_Generate.Enabled = false;
			BringToFront();
		}

		private void OnFilePrintPreview(object sender, EventArgs e) {
            // Nothing is previewed until beamCount is positive. page is reset so OnPrintPage
            // starts on page 1, since an earlier run leaves it at 2 or 3.
            if (beamCount > 0) {
				page = 1;
				printPreviewDialog1.WindowState = FormWindowState.Maximized;
				printPreviewDialog1.ShowDialog();
			}
        }

		private void button_Print_Click(object sender, EventArgs e) {
			try {
				if (printDialog1.ShowDialog() == DialogResult.OK) {
					// Printing goes ahead only for results with demo "n". Otherwise the dialog
					// closes with nothing printed, while preview still shows the pages with the
					// watermark.
					if (beamResults[0].demo == "n") {
						page = 1;
						printDocument1.Print();
					}
				}
			} catch (InvalidPrinterException ex) {
				// An invalid printer raises InvalidPrinterException, which is shown as a message.
				// Other exceptions are not caught here.
				MessageBox.Show(ex.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>
		/// Asks for an .xlsx path, then reports either success or the message of any exception
		/// thrown by ExportToExcel.
		/// </summary>
		private void btn_exp_excel_Click(object sender, EventArgs e) {
			try {
				using (var ofd = new SaveFileDialog()) {
					ofd.Filter = "Excel file (*.xlsx)|*.xlsx";
					if (ofd.ShowDialog() == DialogResult.OK) {
						ExportToExcel(ofd.FileName);
						MessageBox.Show("File Exported", "Successful", MessageBoxButtons.OK);
					}
				}
			} catch (Exception ex) {
				MessageBox.Show("Export error:" + ex.Message, "Error!", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
		}

		/// <summary>Writes the schedule of beamResults to an .xlsx file.</summary>
		internal void ExportToExcel(string fileName) {
			// Column names match the on-screen headers, so the same letter mapping applies.
			// DataRow cells left unset stay DBNull and export as empty cells.
			DataTable dt = new DataTable();
			dt.Columns.Add("Beam Mark");
			dt.Columns.Add("Width");
			dt.Columns.Add("Height");
			dt.Columns.Add("A");
			dt.Columns.Add("B");
			dt.Columns.Add("C");
			dt.Columns.Add("D");
			dt.Columns.Add("E");
			dt.Columns.Add("F");
			dt.Columns.Add("G");
			dt.Columns.Add("H");
			dt.Columns.Add("J");
			dt.Columns.Add("Zone A");
			dt.Columns.Add("Zone B");
			dt.Columns.Add("Zone C");

			// Row rules mirror AddRow: left cantilever from index 6, spans 1 to NumberOfSupports -
			// 1, right cantilever from index 7, with the same marks and empty cells. A change to
			// one must be repeated in the other to keep screen and file alike.
			for (int i = 0; i < beamCount; i++) {
				if (beamResults[i].LeftCantExists == "y") {

					DataRow dr = dt.NewRow();

					dr["Beam Mark"] = beamResults[i].description + "." + 1;
					dr["Width"] = beamResults[i].BeamWidth.ToString("F1");
					dr["Height"] = beamResults[i].TotalHeight.ToString("F1");
					dr["A"] = beamResults[i].BottomContBarCount[6] + " " + beamResults[i].BottomContBarSize[6];
					dr["H"] = beamResults[i].TopContBarCount[6] + " " + beamResults[i].TopContBarSize[6];

					if (beamResults[i].TopRightBarCount[6] != 0)
						dr["J"] = beamResults[i].TopRightBarCount[6] + " " + beamResults[i].TopRightBarSize[6];

					dr["Zone A"] = beamResults[i].StirrupsBarSizeRight[6] + " @ " + beamResults[i].StirrupsBarSpacingRight[6];
					dr["Zone B"] = beamResults[i].StirrupsBarSizeCenter[6] + " @ " + beamResults[i].StirrupsBarSpacingCenter[6];

					dt.Rows.Add(dr);
				}

				for (int j = 1; j < beamResults[i].NumberOfSupports; j++) {

					DataRow dr = dt.NewRow();

					if (beamResults[i].LeftCantExists == "y") {
						dr["Beam Mark"] = beamResults[i].description + "." + (j + 1);
					} else {
						dr["Beam Mark"] = beamResults[i].description + "." + j;
					}
					dr["Width"] = beamResults[i].BeamWidth.ToString("F1");
					dr["Height"] = beamResults[i].TotalHeight.ToString("F1");
					dr["A"] = beamResults[i].BottomContBarCount[j] + " " + beamResults[i].BottomContBarSize[j];
					if (beamResults[i].BottomCenterBarCount[j] != 0)
						dr["B"] = beamResults[i].BottomCenterBarCount[j] + " " + beamResults[i].BottomCenterBarSize[j];
					if (beamResults[i].NumberOfSupports != 2 || beamResults[i].LeftCantExists == "y" || beamResults[i].RightCantExists == "y") {
						dr["C"] = beamResults[i].TopContBarCount[j] + " " + beamResults[i].TopContBarSize[j];
						if (beamResults[i].TopLeftBarCount[j] != 0 && j != 1)
							dr["D"] = beamResults[i].TopLeftBarCount[j] + " " + beamResults[i].TopLeftBarSize[j];
						if (beamResults[i].TopRightBarCount[j] != 0 && j != (beamResults[i].NumberOfSupports - 1))
							dr["E"] = beamResults[i].TopRightBarCount[j] + " " + beamResults[i].TopRightBarSize[j];
					}

					if (j == 1 && beamResults[i].LeftCantExists == "n") {
						dr["F"] = beamResults[i].TopContBarCount[j] + " " + beamResults[i].TopContBarSize[j];
						if (beamResults[i].TopLeftBarCount[j] != 0)
							dr["G"] = beamResults[i].TopLeftBarCount[j] + " " + beamResults[i].TopLeftBarSize[j];
					} else if (j == beamResults[i].NumberOfSupports - 1 && beamResults[i].RightCantExists == "n") {
						dr["F"] = beamResults[i].TopContBarCount[j] + " " + beamResults[i].TopContBarSize[j];
						if (beamResults[i].TopRightBarCount[j] != 0)
							dr["G"] = beamResults[i].TopRightBarCount[j] + " " + beamResults[i].TopRightBarSize[j];
					}
					dr["Zone A"] = beamResults[i].StirrupsBarSizeLeft[j] + " @ " + beamResults[i].StirrupsBarSpacingLeft[j];
					dr["Zone B"] = beamResults[i].StirrupsBarSizeCenter[j] + " @ " + beamResults[i].StirrupsBarSpacingCenter[j];
					dr["Zone C"] = beamResults[i].StirrupsBarSizeRight[j] + " @ " + beamResults[i].StirrupsBarSpacingRight[j];


					dt.Rows.Add(dr);
				}

				if (beamResults[i].RightCantExists == "y") {

					DataRow dr = dt.NewRow();

					if (beamResults[i].LeftCantExists == "y") {
						dr["Beam Mark"] = beamResults[i].description + "." + (beamResults[i].NumberOfSupports + 1);
					} else {
						dr["Beam Mark"] = beamResults[i].description + "." + beamResults[i].NumberOfSupports;
					}
					dr["Width"] = beamResults[i].BeamWidth.ToString("F1");
					dr["Height"] = beamResults[i].TotalHeight.ToString("F1");
					dr["A"] = beamResults[i].BottomContBarCount[7] + " " + beamResults[i].BottomContBarSize[7];
					dr["H"] = beamResults[i].TopContBarCount[7] + " " + beamResults[i].TopContBarSize[7];
					if (beamResults[i].TopLeftBarCount[7] != 0)
						dr["J"] = beamResults[i].TopLeftBarCount[7] + " " + beamResults[i].TopLeftBarSize[7];
					dr["Zone A"] = beamResults[i].StirrupsBarSizeLeft[7] + " @ " + beamResults[i].StirrupsBarSpacingLeft[7];
					dr["Zone B"] = beamResults[i].StirrupsBarSizeCenter[7] + " @ " + beamResults[i].StirrupsBarSpacingCenter[7];

					dt.Rows.Add(dr);
				}
			}

			// Marks all added rows as unchanged before the table is handed to ClosedXML.
			dt.AcceptChanges();

			var wb = new XLWorkbook();
			var ws = wb.Worksheets.Add("Beam Schedule");

			// Row 1 holds group titles above the table. A1 is empty but joins the "Titles" named
			// range so it gets the same style.
			ws.Cell(1, 1).Value = "";
			ws.Cell(1, 1).AsRange().AddToNamed("Titles");

			String size;
			String stirrups;

			if (units == "us") {
				size = "Beam Size (in)";
				stirrups = "Stirrups (in)";
			} else {
				size = "Beam Size (cm)";
				stirrups = "Stirrups (cm)";
			}

			ws.Cell(1, 2).Value = size;
			// The merged groups are B1:C1 over Width and Height, D1:L1 over bar columns A to J,
			// and M1:O1 over the three stirrup zones, matching the on-screen spans of 2, 9 and 3
			// columns.
			ws.Range(1, 2, 1, 3).Merge().AddToNamed("Titles");
			ws.Cell(1, 4).Value = "Longitude Reinforcement";
			ws.Range(1, 4, 1, 12).Merge().AddToNamed("Titles");
			ws.Cell(1, 13).Value = stirrups;
			ws.Range(1, 13, 1, 15).Merge().AddToNamed("Titles");

			// InsertTable writes the DataTable's column names as header row 2, and the data start
			// at row 3.
			ws.Cell(2, 1).InsertTable(dt);

			// Prepare the style for the titles
			var titlesStyle = wb.Style;
			titlesStyle.Font.Bold = true;
			titlesStyle.Alignment.Horizontal = XLAlignmentHorizontalValues.Center;
			titlesStyle.Fill.BackgroundColor = XLColor.Cyan;

			// Format all titles in one shot
			wb.NamedRanges.NamedRange("Titles").Ranges.Style = titlesStyle;

			// Thin right borders on A1, C1, L1 and O1 mark the ends of the four title groups.
			ws.Cell(1, 1).Style.Border.RightBorder = XLBorderStyleValues.Thin;
			ws.Cell(1, 1).Style.Border.RightBorderColor = XLColor.Black;
			ws.Cell(1, 3).Style.Border.RightBorder = XLBorderStyleValues.Thin;
			ws.Cell(1, 3).Style.Border.RightBorderColor = XLColor.Black;
			ws.Cell(1, 12).Style.Border.RightBorder = XLBorderStyleValues.Thin;
			ws.Cell(1, 12).Style.Border.RightBorderColor = XLColor.Black;
			ws.Cell(1, 15).Style.Border.RightBorder = XLBorderStyleValues.Thin;
			ws.Cell(1, 15).Style.Border.RightBorderColor = XLColor.Black;

			// The inserted table is the only one on this new sheet, so FirstOrDefault returns it,
			// and its filter buttons are turned off.
			ws.Tables.FirstOrDefault().ShowAutoFilter = false;
			// Column widths are fitted to content only after all cells are written.
			ws.Columns().AdjustToContents();

			// Writes the workbook to the chosen path. Exceptions propagate to btn_exp_excel_Click,
			// which reports them.
			wb.SaveAs(fileName);
		}

		private void button_Close_Click(object sender, EventArgs e) {
			// The Close button is also the form's CancelButton with DialogResult Cancel, so Escape
			// closes the form as well.
			Close();
		}
	}
}
