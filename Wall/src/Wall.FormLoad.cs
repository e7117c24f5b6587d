/*
 * Loads the wall design form, pushes the model's values into its controls and handles edits to
 * several numeric and text inputs. The load handler calls ReadInput and then takes one of two
 * paths. On a first run it seeds values in "us" units, converts them to the saved global unit
 * system and runs Calcs; otherwise it only refreshes the controls. It then mirrors model flags
 * into checkboxes, radio buttons and combo boxes, and lays out the height and load controls for a
 * one- or two-story wall. The text-box handlers share textInControl, which each Enter handler
 * sets; committing a value (Enter key, Leave or Validating) clamps it where a minimum applies,
 * then calls Refreshing and SaveUndo in that order.
 */
using System;
using System.Drawing;
using System.Drawing.Text;
using System.Windows.Forms;
using Block;
using Analysis;

using System.Globalization;
using CheckState = System.Windows.Forms.CheckState;
using CoreModel;

namespace Wall
{
	public partial class Wall : Form
	{
		/// <summary>
		/// Order matters here: input is read and filename is set before SaveFile and SetFormTitle,
		/// and the model is brought to its final units before any control below is set from it.
		/// </summary>
		public void Wall_Load(object sender, EventArgs e)
		{
            ReadInput();

            // SaveFile and SetFormTitle run after this assignment, so both work with the name
            // taken from fileredo.
            filename = fileredo;
			SaveFile();
			SetFormTitle();

			tabCondensed.BackColor = tabDetailed.BackColor = tabGraph.BackColor =  tabTemplate.BackColor = Color.White;
			// loadEvent stays "y" while the controls below are filled in, and it is set back to
			// "n" only just before the final Refreshing call.
			loadEvent = "y";
			
			// First-run path: Units is forced to "us" so ReadInitial's values go through
			// UpdateInput and Refreshing in US units. First is then set to "n", so this branch
			// runs only while the model still carries "y".
			if (_wallModel.GlobalVariables.First == "y")
			{
				ReadInitial();													
				_wallModel.UnitsVariables.Units = "us";
				UpdateInput();
				Refreshing();
				_wallModel.GlobalVariables.First = "n";
				// Units takes the global choice before the branch, so the conversion and the later
				// Calcs see the new system. For example, UnitsGlobal "si" runs ConvertUStoSI. Any
				// value other than "si" or "me" runs no conversion.
				_wallModel.UnitsVariables.Units = _wallModel.GlobalVariables.UnitsGlobal;
				
				if (_wallModel.UnitsVariables.Units == "si")
				{
					ConvertUStoSI();
				}
				else if (_wallModel.UnitsVariables.Units == "me")
				{
					ConvertUStoME();
				}
				
				Calcs();
				UpdateInput();
				UpdateOutput();
			}
			
			else
			{											
				// Later loads keep the model's stored values and units, so they are only pushed to
				// the input and output controls.
				UpdateInput();
				UpdateOutput();
			}

			// Flags are kept as strings; only "y" checks the box, and any other value, including
			// empty, clears it.
			if (_wallModel.GraphVariables.ShowNominal == "y")
			{
				checkBox_ShowPnMn.Checked = true;
			}
			else
			{
				checkBox_ShowPnMn.Checked = false;
			}
			if (_wallModel.GraphVariables.ShowLoads == "y")
			{
				checkBox_ShowLoads.Checked = true;
			}
			else
			{
				checkBox_ShowLoads.Checked = false;
			}
			comboBox_VerticalBarSize.SelectedItem = _wallModel.Geometry.VertBarSize;
			comboBox_HorizontalBarSize.SelectedItem = _wallModel.Geometry.HorBarSize;
            
			comboBox_BarSize_Masonry.SelectedItem = _wallModel.Geometry.VertBarSize_Masonry;
			// The masonry spacing is passed in its string form, while the bar sizes are passed as
			// the model holds them.
			comboBox_BarSpacing_Masonry.SelectedItem = _wallModel.Geometry.VertBarSpacing_Masonry.ToString();
			
			
			if (_wallModel.Geometry.SolidGrouted == "y")
			{
				checkBox_SolidGrouted.Checked = true;
			}
			else
			{
				checkBox_SolidGrouted.Checked = false;
			}

			comboBox_MortarType.SelectedItem = _wallModel.Materials.MortarType;

			// A value of exactly 1 selects Hognestad; any other number selects Whitney. The steel
			// choice below follows the same rule, with 1 meaning ElastoPlastic.
			if (_wallModel.Materials.ConcDistribution == 1)
			{
				radioButton_Hognestad.Checked = true;
				radioButton_Whitney.Checked = false;
			}
			else
			{
				radioButton_Hognestad.Checked = false;
				radioButton_Whitney.Checked = true;
			}
			if (_wallModel.Materials.SteelDistribution == 1)
			{
				radioButton_ElastoPlastic.Checked = true;
				radioButton_StrainHardening.Checked = false;
			}
			else
			{
				radioButton_ElastoPlastic.Checked = false;
				radioButton_StrainHardening.Checked = true;
			}

			// Only "n" gives the one-story layout; any other value is laid out as two stories.
			// NumberOfSpans is set here to 1 or 2 to match.
			if (_wallModel.Geometry.TwoStory == "n")
			{
				_wallModel.OutputVariables.NumberOfSpans = 1;
				tabControl_Story.SelectedIndex = 0;

				pictureBox_1Story.Visible = true;
				pictureBox_2Story.Visible = false;

				// The one-story layout uses textBox_H for the height and hides textBox_H1. The
				// two-story branch swaps the two boxes, so each layout edits a different text box.
				label_H1.Text = "Unsupported Height  H";
				label_H2.Visible = textBox_H2.Visible = label_H2Units.Visible = false;

				label_H1.Location = new Point(10,78);
				textBox_H.Location = new Point(149,75);
				textBox_H1.Visible = false;
				textBox_H.Visible = true;
				label_H1Units.Location = new Point(217,78);

				label_Lp.Location = new Point(10,115);
				textBox_Hp.Location = new Point(149,112);
				label_HpUnits.Location = new Point(217,115);

				// In one-story mode the "Second" load boxes and their mid/top labels are hidden.
				// The remaining top-load boxes move left to x 170 (171 for wind and seismic),
				// instead of x 234 (240) in the two-story layout.
				label_AtMid_Dead.Visible = textBox_w_Dead_Second.Visible = textBox_P_Dead_Second.Visible = label_AtTop_Dead.Visible = false;
				label_AtMid_Live.Visible = textBox_w_Live_Second.Visible = textBox_P_Live_Second.Visible = label_AtTop_Live.Visible = false;
				label_AtMid_RoofLive.Visible = textBox_w_RoofLive_Second.Visible = textBox_P_RoofLive_Second.Visible = label_AtTop_RoofLive.Visible = false;
				label_AtMid_Snow.Visible = textBox_w_Snow_Second.Visible = textBox_P_Snow_Second.Visible = label_AtTop_Snow.Visible = false;
				label_AtMid_Wind.Visible = textBox_w_Wind_Second.Visible = textBox_P_Wind_Second.Visible = textBox_WindPressure_H1.Visible = label_AtTop_Wind.Visible = label_OnH1.Visible = false;
				label_AtMid_Seismic.Visible = textBox_w_Seismic_Second.Visible = textBox_P_Seismic_Second.Visible = label_AtTop_Seismic.Visible = false;
                
				// With a single height, the column heading over the wind pressure box reads "on
				// Wall" instead of "on H₂".
				label_OnH2.Text = "on Wall";
				textBox_w_Dead_Top.Location = new Point(170, 39);
				label_w_DeadUnits.Location = new Point(237, 42);
				textBox_P_Dead_Top.Location = new Point(170, 73);
				label_P_DeadUnits.Location = new Point(237, 76);

				textBox_w_Live_Top.Location = new Point(170,  39);
				label_w_LiveUnits.Location = new Point(237,  42);
				textBox_P_Live_Top.Location = new Point(170,  73);
				label_P_LiveUnits.Location = new Point(237,  76);

				textBox_w_RoofLive_Top.Location = new Point(170,  39);
				label_w_RoofLiveUnits.Location = new Point(237,  42);
				textBox_P_RoofLive_Top.Location = new Point(170,  73);
				label_P_RoofLiveUnits.Location = new Point(237,  76);

				textBox_w_Snow_Top.Location = new Point(170,  39);
				label_w_SnowUnits.Location = new Point(237,  42);
				textBox_P_Snow_Top.Location = new Point(170,  73);
				label_P_SnowUnits.Location = new Point(237,  76);

				textBox_w_Wind_Top.Location = new Point(171,  64);
				label_w_WindUnits.Location = new Point(238,  67);
				textBox_P_Wind_Top.Location = new Point(171,  92);
				label_P_WindUnits.Location = new Point(238,  95);

				label_WindPressure.Location = new Point(43, 32);
				textBox_WindPressure_H2.Location = new Point(171,29);
				textBox_WindPressure_Hp.Location = new Point(241, 29);
				label_WindPressureUnits.Location = new Point(307,32);
				label_OnH2.Location = new Point(180,12);
				label_OnHp_Wind.Location = new Point(253,12);
				label_w_Wind.Location = new Point(43,67);
				label_P_Wind.Location = new Point(43,95);
                
				textBox_w_Seismic_Top.Location = new Point(171,  64);
				label_w_SeismicUnits.Location = new Point(238,  67);
				textBox_P_Seismic_Top.Location = new Point(171,  92);
				label_P_SeismicUnits.Location = new Point(238,  95);
				label_w_Seismic.Location = new Point(43,67);
				label_P_Seismic.Location = new Point(43,95);
			}
			else
			{
				// The two-story branch shows the second-story controls and moves the top-load
				// boxes right to make room for the added column. Every control moved in the
				// one-story branch gets a position here too, so switching layouts leaves none in a
				// stale place.
				_wallModel.OutputVariables.NumberOfSpans = 2;
				tabControl_Story.SelectedIndex = 1;

				pictureBox_1Story.Visible = false;
				pictureBox_2Story.Visible = true;

				label_H1.Text = "First Story Height  H₁";
				label_H2.Text = "Second Story Height  H₂";
				label_H2.Visible = textBox_H2.Visible = label_H2Units.Visible = true;

				label_H1.Location = new Point(10,68);
				textBox_H1.Location = new Point(149,65);
				textBox_H1.Visible = true;
				textBox_H.Visible = false;
				label_H1Units.Location = new Point(217,68);

				label_Lp.Location = new Point(10,120);
				textBox_Hp.Location = new Point(149,117);
				label_HpUnits.Location = new Point(217,120);

				label_AtMid_Dead.Visible = textBox_w_Dead_Second.Visible = textBox_P_Dead_Second.Visible = label_AtTop_Dead.Visible = true;
				label_AtMid_Live.Visible = textBox_w_Live_Second.Visible = textBox_P_Live_Second.Visible = label_AtTop_Live.Visible = true;
				label_AtMid_RoofLive.Visible = textBox_w_RoofLive_Second.Visible = textBox_P_RoofLive_Second.Visible = label_AtTop_RoofLive.Visible = true;
				label_AtMid_Snow.Visible = textBox_w_Snow_Second.Visible = textBox_P_Snow_Second.Visible = label_AtTop_Snow.Visible = true;
				label_AtMid_Wind.Visible = textBox_w_Wind_Second.Visible = textBox_P_Wind_Second.Visible = textBox_WindPressure_H1.Visible = label_AtTop_Wind.Visible = label_OnH1.Visible = true;
				label_AtMid_Seismic.Visible = textBox_w_Seismic_Second.Visible = textBox_P_Seismic_Second.Visible = label_AtTop_Seismic.Visible = true;
                
				label_OnH1.Text = "on H₁";
				label_OnH2.Text = "on H₂";
				textBox_w_Dead_Top.Location = new Point(234, 39);
				label_w_DeadUnits.Location = new Point(301, 42);
				textBox_P_Dead_Top.Location = new Point(234, 73);
				label_P_DeadUnits.Location = new Point(301, 76);

				textBox_w_Live_Top.Location = new Point(234,  39);
				label_w_LiveUnits.Location = new Point(301,  42);
				textBox_P_Live_Top.Location = new Point(234,  73);
				label_P_LiveUnits.Location = new Point(301,  76);

				textBox_w_RoofLive_Top.Location = new Point(234,  39);
				label_w_RoofLiveUnits.Location = new Point(301,  42);
				textBox_P_RoofLive_Top.Location = new Point(234,  73);
				label_P_RoofLiveUnits.Location = new Point(301,  76);

				textBox_w_Snow_Top.Location = new Point(234,  39);
				label_w_SnowUnits.Location = new Point(301,  42);
				textBox_P_Snow_Top.Location = new Point(234,  73);
				label_P_SnowUnits.Location = new Point(301,  76);

				textBox_w_Wind_Top.Location = new Point(240,  76);
				label_w_WindUnits.Location = new Point(307,  79);
				textBox_P_Wind_Top.Location = new Point(240,  104);
				label_P_WindUnits.Location = new Point(307,  107);

				label_WindPressure.Location = new Point(28, 32);
				textBox_WindPressure_H2.Location = new Point(189,29);
				textBox_WindPressure_Hp.Location = new Point(259,29);
				label_WindPressureUnits.Location = new Point(325,32);
				label_OnH2.Location = new Point(203,12);
				label_OnHp_Wind.Location = new Point(271,12);
				label_w_Wind.Location = new Point(43, 79);
				label_P_Wind.Location = new Point(43, 107);

				textBox_w_Seismic_Top.Location = new Point(240,  76);
				label_w_SeismicUnits.Location = new Point(307,  79);
				textBox_P_Seismic_Top.Location = new Point(240,  104);
				label_P_SeismicUnits.Location = new Point(307,  107);
				label_w_Seismic.Location = new Point(43, 79);
				label_P_Seismic.Location = new Point(43, 107);
			}

			// Only the exact string "Concrete" selects the first item; any other material selects
			// the second.
			if (_wallModel.Materials.WallMaterial == "Concrete")
			{
				comboBox_WallMaterial.SelectedIndex = 0;
			}
			else
			{
				comboBox_WallMaterial.SelectedIndex = 1;
			}


			// BlockSize is stored as an inch label whatever the unit system. In "us" the matching
			// inch item is selected; in "si" and "me" the centimetre item is selected, e.g. "8\""
			// gives "8 in" or "20 cm". A size not listed falls through to "16 in" or "40 cm".
			if (_wallModel.UnitsVariables.Units == "us")
			{
				if (_wallModel.Geometry.BlockSize == "4\"")
				{
					comboBox_CMUThickness.SelectedItem = "4 in";
				}
				else if (_wallModel.Geometry.BlockSize == "6\"")
				{
					comboBox_CMUThickness.SelectedItem = "6 in";
				}
				else if (_wallModel.Geometry.BlockSize == "8\"")
				{
					comboBox_CMUThickness.SelectedItem = "8 in";
				}
				else if (_wallModel.Geometry.BlockSize == "10\"")
				{
					comboBox_CMUThickness.SelectedItem = "10 in";
				}
				else if (_wallModel.Geometry.BlockSize == "12\"")
				{
					comboBox_CMUThickness.SelectedItem = "12 in";
				}
				else if (_wallModel.Geometry.BlockSize == "14\"")
				{
					comboBox_CMUThickness.SelectedItem = "14 in";
				}
				else
				{
					comboBox_CMUThickness.SelectedItem = "16 in";
				}
			}
			else
			{
				if (_wallModel.Geometry.BlockSize == "4\"")
				{
					comboBox_CMUThickness.SelectedItem = "10 cm";
				}
				else if (_wallModel.Geometry.BlockSize == "6\"")
				{
					comboBox_CMUThickness.SelectedItem = "15 cm";
				}
				else if (_wallModel.Geometry.BlockSize == "8\"")
				{
					comboBox_CMUThickness.SelectedItem = "20 cm";
				}
				else if (_wallModel.Geometry.BlockSize == "10\"")
				{
					comboBox_CMUThickness.SelectedItem = "25 cm";
				}
				else if (_wallModel.Geometry.BlockSize == "12\"")
				{
					comboBox_CMUThickness.SelectedItem = "30 cm";
				}
				else if (_wallModel.Geometry.BlockSize == "14\"")
				{
					comboBox_CMUThickness.SelectedItem = "35 cm";
				}
				else
				{
					comboBox_CMUThickness.SelectedItem = "40 cm";
				}
			}

			// Only "Normal" selects index 0; any other block type selects index 1.
			if (_wallModel.Materials.BlockType == "Normal")
			{
				comboBox_BlockType.SelectedIndex = 0;
			}
			else
			{
				comboBox_BlockType.SelectedIndex = 1;
			}

			// Curtains is counted from 1 while combo indexes start at 0, so 2 curtains selects
			// index 1. A stored 0 gives -1, which clears the selection; a value below 0 gives an
			// index under -1, which WinForms rejects with ArgumentOutOfRangeException.
			comboBox_Curtains.SelectedIndex = _wallModel.Geometry.Curtains - 1;
			
			// The opening types are also counted from 1. Only entries 0 and 1 are read here.
			comboBox_Type_0.SelectedIndex = _wallModel.Openings.OpeningType[0] - 1;
			comboBox_Type_1.SelectedIndex = _wallModel.Openings.OpeningType[1] - 1;
			
			// Only JambMaterial[0] is read, and it sets both jamb material boxes to the same
			// choice.
			if (_wallModel.Openings.JambMaterial[0] == "Concrete")
			{
				comboBox_JambMaterial_0.SelectedIndex = 0;
				comboBox_JambMaterial_1.SelectedIndex = 0;
			}
			else
			{
				comboBox_JambMaterial_0.SelectedIndex = 1;
				comboBox_JambMaterial_1.SelectedIndex = 1;
			}

			// Four lintel and four jamb bar sizes are read, from indexes 0 to 3.
			comboBox_LintelBarSize_0.SelectedItem = _wallModel.Openings.LintelBarSize[0];
			comboBox_LintelBarSize_1.SelectedItem = _wallModel.Openings.LintelBarSize[1];
			comboBox_LintelBarSize_2.SelectedItem = _wallModel.Openings.LintelBarSize[2];
			comboBox_LintelBarSize_3.SelectedItem = _wallModel.Openings.LintelBarSize[3];

			comboBox_JambBarSize_0.SelectedItem = _wallModel.Openings.JambBarSize[0];
			comboBox_JambBarSize_1.SelectedItem = _wallModel.Openings.JambBarSize[1];
			comboBox_JambBarSize_2.SelectedItem = _wallModel.Openings.JambBarSize[2];
			comboBox_JambBarSize_3.SelectedItem = _wallModel.Openings.JambBarSize[3];

			// The cursor is built from the add_point resource bitmap and kept on the model for the
			// mode that places openings.
			_wallModel.Openings.AddPointCursor = new Cursor(global::Wall.Properties.Resources.add_point.GetHicon());	// Define the cursor for adding openings

			// Canvas, grid and load combinations are set up after every control holds its model
			// value. loadEvent returns to "n" just before the final Refreshing.
			CanvasSize();
			MakeBackgroundGrid();
			LoadCombinations();
			loadEvent = "n";
			Refreshing();

			Print_Preview.Print_Preview.RemovePrintButton(dlgPrintPreview);//Remove "Print Document" button from toolbar
			Print_Preview.Print_Preview.RemovePrintButton(printPreviewDialog1);//Remove "Print Document" button from toolbar

		}		// Wall_Load method

		/// <summary>
		/// The textBox16 handlers edit textBox_Fy. Enter records the text in textInControl before
		/// editing starts.
		/// </summary>
		private void textBox16_Enter(object sender, EventArgs e)
		{
            textInControl = ActiveControl.Text; 
        }

		/// <summary>
		/// The minimum depends on the unit system: 1.0 for "us", 7.0 for "si", and 70.0 for "me" or
		/// any other value. For example, typing 5 and pressing Enter in "si" replaces the text with
		/// "7".
		/// </summary>
		private void textBox16_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
                double Min;
                if (_wallModel.UnitsVariables.Units == "us")
				{
					Min = 1.0;
				}
				else if (_wallModel.UnitsVariables.Units == "si")
				{
					Min = 7.0;
				}
				else
				{
					Min = 70.0;
				}

				// Keys other than digits, Backspace, '.' and ',' are marked Handled. Enter is one
				// of them, but the check below still reacts to it in this handler.
				if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char) Keys.Back && e.KeyChar != '.' && e.KeyChar != ',')
				{
					e.Handled = true;
				}
				if (e.KeyChar == (char) Keys.Enter)
				{
					// The text is parsed with the current culture. Empty or malformed text throws
					// FormatException, which skips Refreshing and SaveUndo and shows the message
					// from the catch block.
					if (Convert.ToDouble(ActiveControl.Text, CultureInfo.CurrentCulture) < Min)
					{
						ActiveControl.Text = Min.ToString();
					}

                    // textInControl is updated to the committed text, so it matches the box after
                    // the commit.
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

		/// <summary>
		/// Uses the same unit minimums as the KeyPress handler. It does not set e.Cancel; on bad
		/// input it shows a message and moves focus back to textBox_Fy.
		/// </summary>
		private void textBox16_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			double Min;
			if (_wallModel.UnitsVariables.Units == "us")
			{
				Min = 1.0;
			}
			else if (_wallModel.UnitsVariables.Units == "si")
			{
				Min = 7.0;
			}
			else
			{
				Min = 70.0;
			}
			
			if (IsParsable(textBox_Fy.Text, NumberStyles.Number))
			{
				// Text that does not parse, including an empty box, is handled by the else branch.
				if (double.Parse(textBox_Fy.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < Min)
				{
					textBox_Fy.Text = Min.ToString();
				}
				// Refreshing and SaveUndo run on every successful validation, even if the text is
				// unchanged since Enter.
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_Fy.Focus();
			}
		}

		/// <summary>
		/// The textBox17 handlers apply the same rules as textBox16 to textBox_fc: minimums of 1.0,
		/// 7.0 or 70.0 by unit system, and a reset to the minimum on commit.
		/// </summary>
		private void textBox17_Enter(object sender, EventArgs e)
		{
            textInControl = ActiveControl.Text;
        }

		private void textBox17_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				double Min;
				if (_wallModel.UnitsVariables.Units == "us")
				{
					Min = 1.0;
				}
				else if (_wallModel.UnitsVariables.Units == "si")
				{
					Min = 7.0;
				}
				else
				{
					Min = 70.0;
				}

				if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char) Keys.Back && e.KeyChar != '.' && e.KeyChar != ',')
				{
					e.Handled = true;
				}
				if (e.KeyChar == (char) Keys.Enter)
				{
					if (Convert.ToDouble(ActiveControl.Text, CultureInfo.CurrentCulture) < Min)
					{
						ActiveControl.Text = Min.ToString();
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

		/// <summary>
		/// Any text that parses is clamped to the unit minimum and committed, and anything else
		/// returns focus to textBox_fc after a message.
		/// </summary>
		private void textBox17_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			double Min;
			if (_wallModel.UnitsVariables.Units == "us")
			{
				Min = 1.0;
			}
			else if (_wallModel.UnitsVariables.Units == "si")
			{
				Min = 7.0;
			}
			else
			{
				Min = 70.0;
			}
			
			if (IsParsable(textBox_fc.Text, NumberStyles.Number))
			{
				if (double.Parse(textBox_fc.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < Min)
				{
					textBox_fc.Text = Min.ToString();
				}
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_fc.Focus();
			}
		}

		private void textBox12_Enter(object sender, EventArgs e)
		{
            textInControl = ActiveControl.Text; 
        }

		/// <summary>
		/// The textBox12 handlers edit textBox_H, the one-story height. Its minimum is 1 in every
		/// unit system.
		/// </summary>
		private void textBox12_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char) Keys.Back && e.KeyChar != '.' && e.KeyChar != ',')
				{
					e.Handled = true;
				}

				if (e.KeyChar == (char) Keys.Enter)
				{
					// A value below 1 is replaced by 1 formatted with "F2", e.g. 0.5 becomes
					// "1.00", with the current culture's decimal separator.
					if (Convert.ToDouble(textBox_H.Text) < 1)
					{
						textBox_H.Text = 1.ToString("F2");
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

		/// <summary>
		/// This check runs on Leave, after focus has already moved, so Focus pulls the user back to
		/// textBox_H when the text does not parse.
		/// </summary>
		private void textBox12_Leave(object sender, EventArgs e)
		{
			if (IsParsable(textBox_H.Text, NumberStyles.Float | NumberStyles.AllowThousands))
			{
				// Runs on Leave; text that does not parse is handled like an empty box.
				if (Convert.ToDouble(textBox_H.Text) < 1)
				{
					textBox_H.Text = 1.ToString("F2");
				}
                textInControl = textBox_H.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_H.Focus();
			}
		}

		private void textBox15_Enter(object sender, EventArgs e)
		{
            textInControl = ActiveControl.Text; 
        }

		/// <summary>
		/// The textBox15 handlers edit textBox_Hp. The only check is for empty text; no minimum is
		/// applied.
		/// </summary>
		private void textBox15_Leave(object sender, System.EventArgs e)
		{
			if (textBox_Hp.Text != "")
			{
                textInControl = textBox_Hp.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_Hp.Focus();
			}
		}

		/// <summary>
		/// On Enter the text is committed without any parsing or range check.
		/// </summary>
		private void textBox15_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char) Keys.Back && e.KeyChar != '.' && e.KeyChar != ',')
				{
					e.Handled = true;
				}

				if (e.KeyChar == (char) Keys.Enter)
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

		private void textBox13_Enter(object sender, EventArgs e)
		{
            textInControl = ActiveControl.Text; 
        }

		/// <summary>
		/// The textBox13 handlers edit textBox_K and, like the Hp box, only filter keys and commit
		/// on Enter.
		/// </summary>
		private void textBox13_KeyPress(object sender, KeyPressEventArgs e)
		{
			try
			{
				if (!(char.IsDigit(e.KeyChar)) && e.KeyChar != (char) Keys.Back && e.KeyChar != '.' && e.KeyChar != ',')
				{
					e.Handled = true;
				}

				if (e.KeyChar == (char) Keys.Enter)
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

		/// <summary>
		/// Only empty text is refused, with a message and focus returned; any other text is
		/// committed.
		/// </summary>
		private void textBox13_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (textBox_K.Text != "")
			{
				textInControl = textBox_K.Text;
				Refreshing();
				SaveUndo();
			}
			else
			{
				CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
				textBox_K.Focus();
			}
		}
      
		private void textBox1_Enter(object sender, System.EventArgs e)
		{
            textInControl = ActiveControl.Text; 
        }

		/// <summary>
		/// Every key press shows the information message, pointing the user to the Project Manager
		/// for project details.
		/// </summary>
		private void textBox1_KeyPress(object sender, KeyPressEventArgs e)
		{
			MessageBox.Show("Please enter the project information in the Project Manager under Settings | Information", "Project Information", MessageBoxButtons.OK, MessageBoxIcon.Information);
		}

		private void textBox2_Enter(object sender, System.EventArgs e)
		{
            textInControl = ActiveControl.Text; 
        }

		/// <summary>
		/// Enter commits the text and sets textInControl to it, so the Validating handler that
		/// follows sees no change and does not save a second undo step.
		/// </summary>
		private void textBox2_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char) Keys.Enter)
			{
				textInControl = ActiveControl.Text;
				Refreshing();
				SaveUndo();
			}
		}

		/// <summary>
		/// Refreshing and SaveUndo run only when the text differs from textInControl, the value
		/// recorded on Enter or at the last Enter-key commit.
		/// </summary>
		private void textBox2_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (textInControl != textBox2.Text)
			{
				Refreshing();
				SaveUndo();
			}
		}

		private void textBox3_Enter(object sender, System.EventArgs e)
		{
            textInControl = ActiveControl.Text; 
        }

		private void textBox3_KeyPress(object sender, KeyPressEventArgs e)
		{
			if (e.KeyChar == (char) Keys.Enter)
			{
				textInControl = ActiveControl.Text;
				Refreshing();
				SaveUndo();
			}

		}

		/// <summary>
		/// Works like textBox2_Validating, comparing against textInControl so an unchanged box adds
		/// no undo step.
		/// </summary>
		private void textBox3_Validating(object sender, System.ComponentModel.CancelEventArgs e)
		{
			if (textInControl != textBox3.Text)
			{
				Refreshing();
				SaveUndo();
			}
		}

		/// <summary>
		/// The dialog opens with the current units preselected and its checkBox1 hidden. Cancel
		/// changes nothing.
		/// </summary>
		private void unitsToolStripMenuItem_Click(object sender, System.EventArgs e)
		{			
			UnitSystem.Units units = new UnitSystem.Units();
			units.selectedUnits = _wallModel.UnitsVariables.Units;
			units.checkBox1.Visible = false;
            if (units.ShowDialog() == DialogResult.OK)
			{
				// The conversion is picked by the pair of current and chosen units; choosing the
				// current system runs none. A current value other than "us" or "si" is treated as
				// "me", e.g. "me" to "si" runs ConvertMEtoSI.
				if (_wallModel.UnitsVariables.Units == "us")
				{
					if (units.selectedUnits == "si")
					{
						ConvertUStoSI();
					}
					else if (units.selectedUnits == "me")
					{
						ConvertUStoME();
					}
				}
				else if (_wallModel.UnitsVariables.Units == "si")
				{
					if (units.selectedUnits == "us")
					{
						ConvertSItoUS();
					}
					else if (units.selectedUnits == "me")
					{
						ConvertSItoME();
					}
				}
				else
				{
					if (units.selectedUnits == "us")
					{
						ConvertMEtoUS();
					}
					else if (units.selectedUnits == "si")
					{
						ConvertMEtoSI();
					}
				}
				// Units is updated only after the conversion has run, and Calcs runs twice before
				// the inputs are updated and the form refreshed.
				_wallModel.UnitsVariables.Units = units.selectedUnits;
				Calcs();
				Calcs();

				UpdateInput();
				Refreshing();
			}
		}

		/// <summary>
		/// The preview dialog picks the report: PreviewCondensed "y" uses dlgPrint with
		/// printDocument; any other value uses dlgPrint1 with printDocument1.
		/// </summary>
		private void OnFilePrint(object sender, EventArgs e)
		{
			Print_Preview.Print_Preview Print = new Print_Preview.Print_Preview();
			Print.Text = "Print";
			if (Print.ShowDialog() == DialogResult.OK)
			{		
				if (Print.PreviewCondensed == "y")
				{			
					try
					{
						if (dlgPrint.ShowDialog() == DialogResult.OK)
						{
                                // The print dialog is still shown when Demo is not "n", but
                                // nothing is sent to the printer.
                                if (_wallModel.GlobalVariables.Demo=="n")
								{
									printDocument.Print();
								}
						}
					}
					catch (System.Drawing.Printing.InvalidPrinterException ex)
					{
						// InvalidPrinterException is caught and its message shown, so a bad
						// printer choice does not end the handler with an exception.
						MessageBox.Show(ex.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
				else
				{
					try
					{
						if (dlgPrint1.ShowDialog() == DialogResult.OK)
						{							
                            if (_wallModel.GlobalVariables.Demo=="n")
								{
								printDocument1.Print();
							}
						}
					}
					catch (System.Drawing.Printing.InvalidPrinterException ex)
					{
						MessageBox.Show(ex.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
					}
				}
			}
		}
	
		        /// <summary>
		        /// Prints without dialogs to the named printer, again only when Demo is "n".
		        /// previewCondensed "y" prints the condensed report; any other value prints the
		        /// detailed one.
		        /// </summary>
		        public void Print(string previewCondensed, string printerName, string selectedPath)
        {
            if (previewCondensed == "y")
            {
                try
                {
                    if (_wallModel.GlobalVariables.Demo=="n")
                    {
                        printDocument.PrinterSettings.PrinterName = printerName;
                        // Any printer whose name contains "pdf" in any case prints to a file. For
                        // example, folder "Out" and calcName "Wall A" give "Out\Wall
                        // A_Condensed.pdf", after GetInvalidCharReplaced has run on calcName.
                        if (printerName.ToLower().Contains("pdf"))
                        {
                            printDocument.PrinterSettings.PrintToFile = true;
                            printDocument.PrinterSettings.PrintFileName = selectedPath + "\\" +
                                                                          calculationResult.calcName.GetInvalidCharReplaced() + "_Condensed.pdf";
                        }
                        else
                        {
                            // printDocument is a form field, so its settings carry over from the
                            // last call; PrintToFile is cleared here so a later print to a regular
                            // printer does not write a file.
                            printDocument.PrinterSettings.PrintToFile = false;
                        }

                        printDocument.Print();
                    }
                }
                catch (System.Drawing.Printing.InvalidPrinterException ex)
                {
                    MessageBox.Show(ex.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
            else
            {
                try
                {
                    if (_wallModel.GlobalVariables.Demo=="n")
                    {
                        printDocument1.PrinterSettings.PrinterName = printerName;
                        // PrintToFile is set to true for PDF printers and back to false for any
                        // other printer.
                        if (printerName.ToLower().Contains("pdf"))
                        {
                            printDocument1.PrinterSettings.PrintToFile = true;
                            // The detailed report uses the same path rule with the "_Detailed.pdf"
                            // suffix.
                            printDocument1.PrinterSettings.PrintFileName = selectedPath + "\\" +
                                                                          calculationResult.calcName.GetInvalidCharReplaced() + "_Detailed.pdf";
                        }
                        else
                        {
                            printDocument1.PrinterSettings.PrintToFile = false;
                        }

                        printDocument1.Print();
                    }
                }
                catch (System.Drawing.Printing.InvalidPrinterException ex)
                {
                    // As in the condensed branch, a printer error shows its message instead of
                    // propagating.
                    MessageBox.Show(ex.Message, "ALNORIO", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }
    }



}
