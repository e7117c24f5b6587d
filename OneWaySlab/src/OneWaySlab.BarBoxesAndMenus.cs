/*
 * Handles the keyboard, validation, combo box, menu, toolbar, printing and paint events of the
 * one-way slab form. Numeric text boxes filter keystrokes and clamp some values against model
 * limits. On Enter or on validation they call Refreshing and then SaveUndo. Bar-size combo boxes
 * write the selection into per-segment arrays of the model, using a slot chosen from
 * Reinforcement.SegmentInReinf. Menu handlers convert units, print or preview one of two
 * documents, and run clipboard, undo, help and about commands, while the page counter and
 * StringFormat fields link the print start handler to the page handler that drives the condensed
 * report service.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Globalization;
using System.Windows.Forms;
using AboutBoxConcrete;
using Combinations;
using CoreModel;
using CustomMessageBox;
using OneWaySlabManager.Models;
using OneWaySlabManager.Services;
using Print_Preview;
using UnitSystem;

namespace OneWaySlab;

public partial class OneWaySlab : Form
{
	/// <summary>
	/// Text of the focused box, captured by the Enter handlers and captured again when the Enter
	/// key commits a value.
	/// </summary>
	private string textInControl;

	/// <summary>
	/// Preview dialog shown when the print-preview chooser returns PreviewCondensed "y".
	/// </summary>
	private PrintPreviewDialog dlgPrintPreview;

	/// <summary>
	/// Document printed for the "y" choice; Print names its PDF file with the _Condensed suffix.
	/// </summary>
	private PrintDocument printDocument;

	private PrintDialog dlgPrint;

	private Panel panel_Condensed;

	private ComboBox comboBox_bottomCenterBarSize;

	private ComboBox comboBox_bottomContBarSize;

	private TextBox textBox_bottomContDPrime;

	private TextBox textBox_topRightDPrime;

	private ComboBox comboBox_TopContBarSize;

	private TextBox textBox_TopContDPrime;

	private TextBox textBox_stirrupsBarSpacingLeft;

	private TextBox textBox_topRightBarLength;

	private ComboBox comboBox_topLeftBarSize;

	private TextBox textBox_topLeftDPrime;

	private TextBox textBox_topLeftBarLength;

	/// <summary>
	/// Preview dialog shown for any PreviewCondensed value other than "y".
	/// </summary>
	private PrintPreviewDialog printPreviewDialog1;

	/// <summary>
	/// Document printed for the non-"y" choice; Print names its PDF file with the _Detailed suffix.
	/// </summary>
	private PrintDocument printDocument1;

	private PrintDialog dlgPrint1;

	private readonly OneWaySlabModel _oneWaySlabModel;

	private readonly CalculationsService _calculationsService;

	private readonly CondensedReportService _condensedReportService;

	/// <summary>
	/// DPI value passed to every report page routine.
	/// </summary>
	private int currentDPI;

	/// <summary>
	/// Its calcName, with invalid characters replaced, is the base of the PDF file names built in
	/// Print.
	/// </summary>
	private CalculationResult calculationResult;

	/// <summary>
	/// Only the value "n" lets the bar-size combo boxes recompute; any other value makes them store
	/// the selection without calling Refreshing.
	/// </summary>
	private string loadEvent;

	/// <summary>
	/// Passed to Calcs after a unit change.
	/// </summary>
	private string[] segment;

	/// <summary>
	/// Page counter: set to 1 in printDocument_BeginPrint, read by OnPrintPage to pick the routine,
	/// and passed by ref so that routine can advance it.
	/// </summary>
	private int page;

	/// <summary>
	/// Shared across pages; OnPrintPage sets its alignment to Far before each page is drawn.
	/// </summary>
	private StringFormat sf;

	private void textBox19_KeyPress_1(object sender, KeyPressEventArgs e)
	{
		try
		{
			// Any character other than a digit, backspace, '.' or ',' is swallowed, including the
			// Enter key itself, which is still tested below so it commits the value without being
			// typed into the box.
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '\r')
			{
				textInControl = ActiveControl.Text;
				// If Refreshing throws a FormatException, SaveUndo is skipped, so a value that
				// cannot be parsed records no undo step.
				Refreshing();
				SaveUndo();
			}
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
		}
	}

	private void textBox19_Validating_1(object sender, CancelEventArgs e)
	{
		// Runs when focus leaves the box; the same refresh-then-undo order as the Enter key path
		// applies.
		try
		{
			Refreshing();
			SaveUndo();
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
			// e.Cancel is left unset, so this Focus call is what returns the user to the box after
			// a bad entry.
			textBox_TopContDPrime.Focus();
		}
	}

	/// <summary>
	/// Keeps the text of the box on entry.
	/// </summary>
	private void textBox24_Enter(object sender, EventArgs e)
	{
		textInControl = ActiveControl.Text;
	}

	private void textBox24_KeyPress(object sender, KeyPressEventArgs e)
	{
		try
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '\r')
			{
				textInControl = ActiveControl.Text;
				Refreshing();
				SaveUndo();
			}
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
		}
	}

	private void textBox24_Validating(object sender, CancelEventArgs e)
	{
		try
		{
			Refreshing();
			SaveUndo();
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
			textBox_topRightDPrime.Focus();
		}
	}

	private void textBox25_Enter(object sender, EventArgs e)
	{
		textInControl = ActiveControl.Text;
	}

	private void textBox25_KeyPress(object sender, KeyPressEventArgs e)
	{
		try
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '\r')
			{
				textInControl = ActiveControl.Text;
				Refreshing();
				SaveUndo();
			}
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
		}
	}

	private void textBox25_Validating(object sender, CancelEventArgs e)
	{
		try
		{
			Refreshing();
			SaveUndo();
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
			textBox_bottomContDPrime.Focus();
		}
	}

	private void textBox47_Enter(object sender, EventArgs e)
	{
		textInControl = ActiveControl.Text;
	}

	private void textBox47_KeyPress(object sender, KeyPressEventArgs e)
	{
		// Smallest stirrup spacing allowed: 2.0 for the "us" units code and 5.0 for any other
		// code.
		double minSpacing = ((_oneWaySlabModel.UnitsVariables.Units == "us") ? 2.0 : 5.0);
		try
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '\r')
			{
				// Raises a low entry to the minimum; with "us" units, typing 1.5 and pressing
				// Enter leaves "2.0" in the box before the refresh.
				if (double.Parse(textBox_stirrupsBarSpacingLeft.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minSpacing)
				{
					textBox_stirrupsBarSpacingLeft.Text = minSpacing.ToString("F1");
				}
				textInControl = ActiveControl.Text;
				Refreshing();
				SaveUndo();
			}
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
		}
	}

	private void textBox47_Validating(object sender, CancelEventArgs e)
	{
		// Same minimum as the KeyPress path, applied when focus leaves the box.
		double minSpacing = ((_oneWaySlabModel.UnitsVariables.Units == "us") ? 2.0 : 5.0);
		try
		{
			if (double.Parse(textBox_stirrupsBarSpacingLeft.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < minSpacing)
			{
				textBox_stirrupsBarSpacingLeft.Text = minSpacing.ToString("F1");
			}
			Refreshing();
			SaveUndo();
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
			textBox_stirrupsBarSpacingLeft.Focus();
		}
	}

	private void textBox48_Enter(object sender, EventArgs e)
	{
		textInControl = ActiveControl.Text;
	}

	private void textBox48_KeyPress(object sender, KeyPressEventArgs e)
	{
		try
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '\r')
			{
				// Top right bar length is capped at the whole current span for "L Cant" and at
				// half the span otherwise; the span comes from SpanLength at index
				// OutputVariables.SpanReinf.
				if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant")
				{
					if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf])
					{
						ActiveControl.Text = _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf].ToString("F2");
					}
				}
				else if (double.Parse(ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] / 2.0)
				{
					ActiveControl.Text = (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] / 2.0).ToString("F2");
				}
				textInControl = ActiveControl.Text;
				Refreshing();
				SaveUndo();
			}
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
		}
	}

	private void textBox48_Validating(object sender, CancelEventArgs e)
	{
		try
		{
			// Same cap as the KeyPress handler, read from the named text box rather than
			// ActiveControl.
			if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant")
			{
				if (double.Parse(textBox_topRightBarLength.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf])
				{
					textBox_topRightBarLength.Text = _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf].ToString("F2");
				}
			}
			else if (double.Parse(textBox_topRightBarLength.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] / 2.0)
			{
				textBox_topRightBarLength.Text = (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] / 2.0).ToString("F2");
			}
			Refreshing();
			SaveUndo();
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
			textBox_topRightBarLength.Focus();
		}
	}

	/// <summary>
	/// Opens the units dialog preset to the current code, converts model values when the user
	/// confirms, then recalculates and redraws everything.
	/// </summary>
	private void unitsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Units units = new Units();
		units.selectedUnits = _oneWaySlabModel.UnitsVariables.Units;
		// The dialog's check box is hidden for this form.
		units.checkBox1.Visible = false;
		if (((Form)units).ShowDialog() == DialogResult.OK)
		{
			// The PsfDivider chosen depends on the target code: 1.0 when switching to "si", 1000.0
			// when switching to "us" or "me".
			if (_oneWaySlabModel.UnitsVariables.Units == "us")
			{
				if (units.selectedUnits == "si")
				{
					_oneWaySlabModel.UnitsVariables.PsfDivider = 1.0;
					ConvertUStoSI();
				}
				else if (units.selectedUnits == "me")
				{
					_oneWaySlabModel.UnitsVariables.PsfDivider = 1000.0;
					ConvertUStoME();
				}
			}
			else if (_oneWaySlabModel.UnitsVariables.Units == "si")
			{
				if (units.selectedUnits == "us")
				{
					_oneWaySlabModel.UnitsVariables.PsfDivider = 1000.0;
					ConvertSItoUS();
				}
				else if (units.selectedUnits == "me")
				{
					_oneWaySlabModel.UnitsVariables.PsfDivider = 1000.0;
					ConvertSItoME();
				}
			}
			else if (units.selectedUnits == "us")
			{
				_oneWaySlabModel.UnitsVariables.PsfDivider = 1000.0;
				ConvertMEtoUS();
			}
			else if (units.selectedUnits == "si")
			{
				_oneWaySlabModel.UnitsVariables.PsfDivider = 1.0;
				ConvertMEtoSI();
			}
			// The model takes the new code before Calcs runs, so the recalculation and the input,
			// output, condensed, detailed and rendered views all use the new units; choosing the
			// current code runs no conversion but still recalculates.
			_oneWaySlabModel.UnitsVariables.Units = units.selectedUnits;
			_calculationsService.Calcs(_oneWaySlabModel, segment);
			UpdateInput();
			UpdateOutput();
			Condensed();
			Detailed();
			Render();
		}
	}

	private void saveAsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// Closing goes through Restrained_FormClosing when that handler is attached to the form,
		// which refreshes and saves the input.
		Close();
	}

	/// <summary>
	/// Asks which report to print, then shows the matching printer dialog.
	/// </summary>
	private void OnFilePrint(object sender, EventArgs e)
	{
		Print_Preview.Print_Preview print_Preview = new Print_Preview.Print_Preview();
		((Control)(object)print_Preview).Text = "Print";
		if (((Form)print_Preview).ShowDialog() == DialogResult.OK)
		{
			if (print_Preview.PreviewCondensed == "y")
			{
				try
				{
					// The printer dialog still opens when GlobalVariables.Demo is not "n", but the
					// document prints only when it is "n".
					if (dlgPrint.ShowDialog() == DialogResult.OK && _oneWaySlabModel.GlobalVariables.Demo == "n")
					{
						printDocument.Print();
					}
				}
				catch (InvalidPrinterException ex)
				{
					// A printer that is not valid is reported in a message box rather than thrown
					// to the caller.
					MessageBox.Show(ex.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
			else
			{
				try
				{
					if (dlgPrint1.ShowDialog() == DialogResult.OK && _oneWaySlabModel.GlobalVariables.Demo == "n")
					{
						printDocument1.Print();
					}
				}
				catch (InvalidPrinterException ex2)
				{
					MessageBox.Show(ex2.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
				}
			}
		}
	}

	/// <summary>
	/// Prints a chosen report to a named printer without any dialog: previewCondensed "y" selects
	/// printDocument, any other value selects printDocument1.
	/// </summary>
	public void Print(string previewCondensed, string printerName, string selectedPath)
	{
		if (previewCondensed == "y")
		{
			try
			{
				if (_oneWaySlabModel.GlobalVariables.Demo == "n")
				{
					// PrintToFile is cleared first so that a setting left from an earlier PDF run
					// does not carry over.
					printDocument.PrinterSettings.PrinterName = printerName;
					printDocument.PrinterSettings.PrintToFile = false;
					// A printer name containing "pdf" in any letter case switches to file output,
					// named from selectedPath, a backslash, the cleaned calculation name and the
					// _Condensed.pdf suffix.
					if (printerName.ToLower().Contains("pdf"))
					{
						printDocument.PrinterSettings.PrintToFile = true;
						printDocument.PrinterSettings.PrintFileName = selectedPath + "\\" + calculationResult.calcName.GetInvalidCharReplaced() + "_Condensed.pdf";
					}
					printDocument.Print();
					// Cleared again after printing so the shared PrinterSettings return to device
					// output.
					printDocument.PrinterSettings.PrintToFile = false;
				}
			}
			catch (InvalidPrinterException ex)
			{
				MessageBox.Show(ex.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
			}
			return;
		}
		try
		{
			if (_oneWaySlabModel.GlobalVariables.Demo == "n")
			{
				// Same steps as the branch above, applied to printDocument1 with the _Detailed.pdf
				// suffix.
				printDocument1.PrinterSettings.PrinterName = printerName;
				printDocument1.PrinterSettings.PrintToFile = false;
				if (printerName.ToLower().Contains("pdf"))
				{
					printDocument1.PrinterSettings.PrintToFile = true;
					printDocument1.PrinterSettings.PrintFileName = selectedPath + "\\" + calculationResult.calcName.GetInvalidCharReplaced() + "_Detailed.pdf";
				}
				printDocument1.Print();
				printDocument1.PrinterSettings.PrintToFile = false;
			}
		}
		catch (InvalidPrinterException ex2)
		{
			MessageBox.Show(ex2.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Hand);
		}
	}

	/// <summary>
	/// Page handler: draws the header, then the routine for the current page number; a page value
	/// other than 2, 3 or 4 draws Page1.
	/// </summary>
	private void OnPrintPage(object sender, PrintPageEventArgs e)
	{
		sf.Alignment = StringAlignment.Far;
		if (page == 4)
		{
			_condensedReportService.Header(e, _oneWaySlabModel);
			_condensedReportService.Page4(e, _oneWaySlabModel, ref page, sf, currentDPI);
		}
		else if (page == 3)
		{
			_condensedReportService.Header(e, _oneWaySlabModel);
			_condensedReportService.Page3(e, _oneWaySlabModel, ref page, sf, currentDPI);
		}
		else if (page == 2)
		{
			_condensedReportService.Header(e, _oneWaySlabModel);
			_condensedReportService.Page2(e, _oneWaySlabModel, ref page, sf, currentDPI);
		}
		else
		{
			_condensedReportService.Header(e, _oneWaySlabModel);
			_condensedReportService.Page1(e, _oneWaySlabModel, ref page, sf, currentDPI);
		}
	}

	/// <summary>
	/// Resets the page counter and sets the page total before any page is drawn.
	/// </summary>
	private void printDocument_BeginPrint(object sender, PrintEventArgs e)
	{
		page = 1;
		// More than three supports gives four pages; three supports or fewer gives three pages.
		if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
		{
			_oneWaySlabModel.OutputVariables.TotalPages = 4;
		}
		else
		{
			_oneWaySlabModel.OutputVariables.TotalPages = 3;
		}
	}

	/// <summary>
	/// Asks which report to preview, then opens the matching preview dialog maximized.
	/// </summary>
	private void OnFilePrintPreview(object sender, EventArgs e)
	{
		Print_Preview.Print_Preview print_Preview = new Print_Preview.Print_Preview();
		((Control)(object)print_Preview).Text = "Print Preview";
		if (((Form)print_Preview).ShowDialog() == DialogResult.OK)
		{
			if (print_Preview.PreviewCondensed == "y")
			{
				((Form)dlgPrintPreview).WindowState = FormWindowState.Maximized;
				dlgPrintPreview.ShowDialog();
			}
			else
			{
				((Form)printPreviewDialog1).WindowState = FormWindowState.Maximized;
				printPreviewDialog1.ShowDialog();
			}
		}
	}

	private void copyToolStripMenuItem_Click(object sender, EventArgs e)
	{
		CopyToClipboard();
	}

	private void copyToolStripButton_Click(object sender, EventArgs e)
	{
		CopyToClipboard();
	}

	private void pasteToolStripMenuItem_Click(object sender, EventArgs e)
	{
		PasteFromClipboard();
		// Recalculates after the paste so the model reflects the pasted values.
		Refreshing();
	}

	private void pasteToolStripButton_Click(object sender, EventArgs e)
	{
		PasteFromClipboard();
		Refreshing();
	}

	private void undoToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Undo();
	}

	private void undoToolStripButton_Click(object sender, EventArgs e)
	{
		Undo();
	}

	private void redoToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Redo();
	}

	private void redoToolStripButton_Click(object sender, EventArgs e)
	{
		Redo();
	}

	private void CloseToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void toolStripButton1_Click(object sender, EventArgs e)
	{
		Close();
	}

	private void exitToolStripMenuItem_Click(object sender, EventArgs e)
	{
		// The application exits only if the user confirms with OK.
		if (MessageBox.Show("Are you sure you want to Quit?", "Exit", MessageBoxButtons.OKCancel) == DialogResult.OK)
		{
			Application.Exit();
		}
	}

	/// <summary>
	/// The condensed view is drawn again on every paint of the panel.
	/// </summary>
	private void panel1_Paint(object sender, PaintEventArgs e)
	{
		Condensed();
	}

	private void panel1_Scroll(object sender, ScrollEventArgs e)
	{
		// Scrolling marks the panel for a repaint, which runs panel1_Paint and Condensed.
		panel_Condensed.Invalidate();
	}

	private void panel1_MouseEnter(object sender, EventArgs e)
	{
		// Moving the mouse over the panel gives it keyboard focus.
		panel_Condensed.Focus();
	}

	private void Restrained_FormClosed(object sender, FormClosedEventArgs e)
	{
		// The dialog result is set to OK whatever way the form was closed.
		base.DialogResult = DialogResult.OK;
	}

	private void Restrained_FormClosing(object sender, FormClosingEventArgs e)
	{
		// Before closing, the result is set to OK, the model is refreshed from the controls and
		// the input is saved.
		base.DialogResult = DialogResult.OK;
		Refreshing();
		SaveInput();
	}

	private void aboutToolStripMenuItem1_Click(object sender, EventArgs e)
	{
		// The about box shows the company name, key and version held in GlobalVariables.
		About about = new About();
		about.companyName = _oneWaySlabModel.GlobalVariables.CompanyName;
		about.license = _oneWaySlabModel.GlobalVariables.Key;
		about.version = _oneWaySlabModel.GlobalVariables.Version;
		((Form)about).ShowDialog();
	}

	/// <summary>
	/// Stores the bottom center bar size in the slot for the current segment: "Span 1" to "Span 5"
	/// map to slots 1 to 5, "L Cant" to slot 6, and any other value to slot 7.
	/// </summary>
	private void comboBox3_SelectedIndexChanged(object sender, EventArgs e)
	{
		int index;
		if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 1")
		{
			index = 1;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 2")
		{
			index = 2;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 3")
		{
			index = 3;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 4")
		{
			index = 4;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 5")
		{
			index = 5;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant")
		{
			index = 6;
		}
		else
		{
			index = 7;
		}
		// Slot 0 of the array is never written by this handler.
		_oneWaySlabModel.Reinforcement.BottomCenterBarSize[index] = comboBox_bottomCenterBarSize.SelectedItem.ToString();
		// Refreshing runs only while loadEvent is "n"; other values only store the selection.
		if (loadEvent == "n")
		{
			Refreshing();
		}
	}

	/// <summary>
	/// Same segment-to-slot mapping as comboBox3, writing the top continuous bar size.
	/// </summary>
	private void comboBox1_SelectedIndexChanged_1(object sender, EventArgs e)
	{
		int index;
		if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 1")
		{
			index = 1;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 2")
		{
			index = 2;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 3")
		{
			index = 3;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 4")
		{
			index = 4;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 5")
		{
			index = 5;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant")
		{
			index = 6;
		}
		else
		{
			index = 7;
		}
		_oneWaySlabModel.Reinforcement.TopContBarSize[index] = comboBox_TopContBarSize.SelectedItem.ToString();
		if (loadEvent == "n")
		{
			Refreshing();
		}
	}

	/// <summary>
	/// Same segment-to-slot mapping, writing the top left bar size.
	/// </summary>
	private void comboBox10_SelectedIndexChanged(object sender, EventArgs e)
	{
		int index;
		if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 1")
		{
			index = 1;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 2")
		{
			index = 2;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 3")
		{
			index = 3;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 4")
		{
			index = 4;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 5")
		{
			index = 5;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant")
		{
			index = 6;
		}
		else
		{
			index = 7;
		}
		_oneWaySlabModel.Reinforcement.TopLeftBarSize[index] = comboBox_topLeftBarSize.SelectedItem.ToString();
		if (loadEvent == "n")
		{
			Refreshing();
		}
	}

	/// <summary>
	/// Same segment-to-slot mapping, writing the bottom continuous bar size.
	/// </summary>
	private void comboBox5_SelectedIndexChanged(object sender, EventArgs e)
	{
		int index;
		if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 1")
		{
			index = 1;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 2")
		{
			index = 2;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 3")
		{
			index = 3;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 4")
		{
			index = 4;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 5")
		{
			index = 5;
		}
		else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant")
		{
			index = 6;
		}
		else
		{
			index = 7;
		}
		_oneWaySlabModel.Reinforcement.BottomContBarSize[index] = comboBox_bottomContBarSize.SelectedItem.ToString();
		if (loadEvent == "n")
		{
			Refreshing();
		}
	}

	private void helpToolStripButton_Click(object sender, EventArgs e)
	{
		// Opens the compiled help file at its default page; the index and search items open the
		// same file at the Index and Find tabs.
		Help.ShowHelp(this, "ALNORIO Concrete.chm");
	}

	private void contentsToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Help.ShowHelp(this, "ALNORIO Concrete.chm");
	}

	private void indexToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Help.ShowHelp(this, "ALNORIO Concrete.chm", HelpNavigator.Index);
	}

	private void searchToolStripMenuItem_Click(object sender, EventArgs e)
	{
		Help.ShowHelp(this, "ALNORIO Concrete.chm", HelpNavigator.Find);
	}

	private void panel5_Paint(object sender, PaintEventArgs e)
	{
		// Output values are updated each time this panel paints.
		UpdateOutput();
	}

	private void panel10_Paint_1(object sender, PaintEventArgs e)
	{
		// The drawing is rendered again each time this panel paints.
		Render();
	}

	private void textBox50_Enter(object sender, EventArgs e)
	{
		textInControl = ActiveControl.Text;
	}

	/// <summary>
	/// Top left bar length is capped at the whole current span when the segment is "R Cant" and at
	/// half the span otherwise.
	/// </summary>
	private void textBox50_Validating(object sender, CancelEventArgs e)
	{
		try
		{
			if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "R Cant")
			{
				if (double.Parse(textBox_topLeftBarLength.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf])
				{
					textBox_topLeftBarLength.Text = _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf].ToString("F2");
				}
			}
			else if (double.Parse(textBox_topLeftBarLength.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] / 2.0)
			{
				// With a span of 5.00 and a segment other than "R Cant", an entry of 3 becomes
				// "2.50".
				textBox_topLeftBarLength.Text = (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] / 2.0).ToString("F2");
			}
			Refreshing();
			SaveUndo();
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
			textBox_topLeftBarLength.Focus();
		}
	}

	private void textBox50_KeyPress(object sender, KeyPressEventArgs e)
	{
		try
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '\r')
			{
				// Same cap as textBox50_Validating, applied when Enter is pressed.
				if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "R Cant")
				{
					if (double.Parse(textBox_topLeftBarLength.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf])
					{
						textBox_topLeftBarLength.Text = _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf].ToString("F2");
					}
				}
				else if (double.Parse(textBox_topLeftBarLength.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] / 2.0)
				{
					textBox_topLeftBarLength.Text = (_oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.OutputVariables.SpanReinf] / 2.0).ToString("F2");
				}
				textInControl = ActiveControl.Text;
				Refreshing();
				SaveUndo();
			}
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
		}
	}

	private void textBox51_Enter(object sender, EventArgs e)
	{
		textInControl = ActiveControl.Text;
	}

	/// <summary>
	/// Commits the top left d' value when focus leaves; a FormatException returns focus to that
	/// box.
	/// </summary>
	private void textBox51_Validating(object sender, CancelEventArgs e)
	{
		try
		{
			Refreshing();
			SaveUndo();
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
			textBox_topLeftDPrime.Focus();
		}
	}

	private void textBox51_KeyPress(object sender, KeyPressEventArgs e)
	{
		try
		{
			if (!char.IsDigit(e.KeyChar) && e.KeyChar != '\b' && e.KeyChar != '.' && e.KeyChar != ',')
			{
				e.Handled = true;
			}
			if (e.KeyChar == '\r')
			{
				textInControl = ActiveControl.Text;
				Refreshing();
				SaveUndo();
			}
		}
		catch (FormatException)
		{
			CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
		}
	}

	private void comboBox2_SelectedIndexChanged_1(object sender, EventArgs e)
	{
	}
}
