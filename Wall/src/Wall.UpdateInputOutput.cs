/*
 * Copies the wall model into the input form and the key points of the strength results into the
 * output panel. UpdateInput first sets every unit label string from the Units code. It then
 * formats stored values into the text boxes and switches the layout between concrete and masonry.
 * In a few places it writes back into the model: the unit strings, Curtains for small blocks, and
 * ShowNominal under the CSA code. UpdateOutput picks the stress-distribution labels and fills the
 * Pn/Mn table, using the Kip and K_in strings that UpdateInput sets.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using System.Linq;
using System.Windows.Forms;
using CoreModel;
using Stresses;
using WallManager;
using CustomMessageBox;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Model-to-form refresh: nothing is read back from the text boxes here. The unit strings
        /// must be assigned first, because the unit labels near the end of this method read them.
        /// </summary>
        private void UpdateInput()
        {
  			// ***
  			// *** Update Units
  			// ***   
            if (_wallModel.UnitsVariables.Units == "us")
            {
                // The "us" code gives imperial labels. The property names (Feet, Kip, Psf, …) stay
                // the same in every branch, and only the text they hold changes.
                _wallModel.UnitsVariables.Feet = "ft";
                _wallModel.UnitsVariables.Inches = "in";
                _wallModel.UnitsVariables.In2 = "in²";
                _wallModel.UnitsVariables.In3 = "in³";
                _wallModel.UnitsVariables.In4 = "in⁴";
                _wallModel.UnitsVariables.Kip = "kip";
                _wallModel.UnitsVariables.Ksi = "ksi";
                _wallModel.UnitsVariables.Psi = "psi";
                _wallModel.UnitsVariables.K_in = "k-in";
                _wallModel.UnitsVariables.K_ft = "k-ft";
                _wallModel.UnitsVariables.K_per_ft = "k/ft";
                _wallModel.UnitsVariables.K_in_per_ft = "k-in/ft";
                _wallModel.UnitsVariables.Psf = "psf";
                _wallModel.UnitsVariables.Pcf = "pcf";
                _wallModel.UnitsVariables.In2_per_ft = "in²/ft";
                _wallModel.UnitsVariables.In3_per_ft = "in³/ft";
                _wallModel.UnitsVariables.In4_per_ft = "in⁴/ft";
            }
            else if (_wallModel.UnitsVariables.Units == "si")
            {
                // The "si" code maps each imperial label onto a metric one with kN-based forces:
                // Feet becomes "m", Inches becomes "cm", and Ksi becomes "MPa".
                _wallModel.UnitsVariables.Feet = "m";
                _wallModel.UnitsVariables.Inches = "cm";
                _wallModel.UnitsVariables.In2 = "cm²";
                _wallModel.UnitsVariables.In3 = "cm³";
                _wallModel.UnitsVariables.In4 = "cm⁴";
                _wallModel.UnitsVariables.Kip = "KN";
                _wallModel.UnitsVariables.Ksi = "MPa";
                _wallModel.UnitsVariables.Psi = "KPa";
                _wallModel.UnitsVariables.K_in = "KN-cm";
                _wallModel.UnitsVariables.K_ft = "KN-m";
                _wallModel.UnitsVariables.K_per_ft = "KN/m";
                _wallModel.UnitsVariables.K_in_per_ft = "KN-cm/m";
                _wallModel.UnitsVariables.Psf = "KN/m²";
                _wallModel.UnitsVariables.Pcf = "KN/m³";
                _wallModel.UnitsVariables.In2_per_ft = "cm²/m";
                _wallModel.UnitsVariables.In3_per_ft = "cm³/m";
                _wallModel.UnitsVariables.In4_per_ft = "cm⁴/m";
            }
            else
            {
                // Any other Units value, including an unknown code, lands here with tonne and
                // kilogram-force labels. Ksi and Psi both become "Kg/cm²", so the two stress
                // labels read the same in this system.
                _wallModel.UnitsVariables.Feet = "m";
                _wallModel.UnitsVariables.Inches = "cm";
                _wallModel.UnitsVariables.In2 = "cm²";
                _wallModel.UnitsVariables.In3 = "cm³";
                _wallModel.UnitsVariables.In4 = "cm⁴";
                _wallModel.UnitsVariables.Kip = "Tn";
                _wallModel.UnitsVariables.Ksi = "Kg/cm²";
                _wallModel.UnitsVariables.Psi = "Kg/cm²";
                _wallModel.UnitsVariables.K_in = "Tn-cm";
                _wallModel.UnitsVariables.K_ft = "Tn-m";
                _wallModel.UnitsVariables.K_per_ft = "Tn/m";
                _wallModel.UnitsVariables.K_in_per_ft = "Tn-cm/m";
                _wallModel.UnitsVariables.Psf = "Kg/m²";
                _wallModel.UnitsVariables.Pcf = "Kg/m³";
                _wallModel.UnitsVariables.In2_per_ft = "cm²/m";
                _wallModel.UnitsVariables.In3_per_ft = "cm³/m";
                _wallModel.UnitsVariables.In4_per_ft = "cm⁴/m";
            }
  			// ***
  			// *** Update Header
  			// ***            
            companyNameText.Text = _wallModel.GlobalVariables.CompanyName;
  			// ***
  			// *** Update Information
  			// ***
            textBox1.Text = _wallModel.GlobalVariables.Project;
            textBox2.Text = _wallModel.GlobalVariables.Engineer;
            textBox3.Text = _wallModel.GlobalVariables.Description;
            textBox4.Text = _wallModel.GlobalVariables.Notes;
  			// ***
  			// *** Update Global Input
  			// ***
    		// Geometry
     		textBox_Thickness.Text =_wallModel.Geometry.WallThickness.ToString ("F1");
       		// Lengths in the geometry block show one decimal; for example, a spacing of 12 shows
       		// as "12.0".
       		textBox_VerticalBarSpacing.Text = _wallModel.Geometry.VertBarSpacing.ToString ("F1");
      		textBox_HorizontalBarSpacing.Text = _wallModel.Geometry.HorBarSpacing.ToString ("F1");
            // With two curtains the stored clear cover is shown and can be edited. With one
            // curtain the box shows half the wall thickness, so the bar sits at mid-depth
            // (thickness 8.0 shows "4.0"), and the controls are disabled. The model's ClearCover
            // is not overwritten in that case.
            if (_wallModel.Geometry.Curtains == 2)
            {
                textBox_Cover.Text = _wallModel.Geometry.ClearCover.ToString("F1");
                label_Cover.Enabled = textBox_Cover.Enabled = label_CoverUnits.Enabled = true;
            }
            else
            {
                textBox_Cover.Text = (_wallModel.Geometry.WallThickness / 2).ToString("F1");
                label_Cover.Enabled = textBox_Cover.Enabled = label_CoverUnits.Enabled = false;
            }
      		// Heights and the K factor use two decimals, unlike the one-decimal section dimensions
      		// above.
      		textBox_H.Text = _wallModel.Geometry.WallHeight.ToString("F2");
    		textBox_H1.Text = _wallModel.Geometry.FirstStoryHeight.ToString("F2");
    		textBox_H2.Text = _wallModel.Geometry.SecondStoryHeight.ToString("F2");
    		textBox_K.Text = _wallModel.Geometry.Kx.ToString("F2");
    		textBox_Hp.Text = _wallModel.Geometry.ParapetHeight.ToString("F2");
            // Only the exact string "Concrete" selects the concrete layout; every other material
            // value gets the masonry layout.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                pictureBox_PlanConcrete.Visible = true;
                pictureBox_PlanMasonry.Visible = false;
                textBox_Thickness.Visible = label_ThicknessUnits.Visible = label_Cover.Visible = textBox_Cover.Visible =
                label_CoverUnits.Visible = comboBox_VerticalBarSize.Visible = textBox_VerticalBarSpacing.Visible = true;
                label_HorizontalBar.Visible = comboBox_HorizontalBarSize.Visible = label21.Visible = textBox_HorizontalBarSpacing.Visible =
                label_HorizontalBarSpacingUnits.Visible = true;
                comboBox_CMUThickness.Visible = comboBox_BarSize_Masonry.Visible = comboBox_BarSpacing_Masonry.Visible =
                checkBox_SolidGrouted.Visible = false;
                // The curtains label and combo move to different pixel positions in each layout,
                // because the masonry controls take up the space around them.
                label_Curtains.Location = new System.Drawing.Point(32, 170);
                comboBox_Curtains.Location = new System.Drawing.Point(140, 167);
                // The cover label follows the curtain count. With one curtain, the value is
                // measured to the bar centre, which matches the half-thickness value written into
                // the box above.
                if (_wallModel.Geometry.Curtains == 1)
                {
                    label_Cover.Text = "Cover to Bar Center";
                }
                else
                {
                    label_Cover.Text = "Concrete Clear Cover";
                }                
            }
            else
            {
                pictureBox_PlanConcrete.Visible = false;
                pictureBox_PlanMasonry.Visible = true;
                textBox_Thickness.Visible = label_ThicknessUnits.Visible = label_Cover.Visible = textBox_Cover.Visible =
                label_CoverUnits.Visible = comboBox_VerticalBarSize.Visible = textBox_VerticalBarSpacing.Visible = false;
                label_HorizontalBar.Visible = comboBox_HorizontalBarSize.Visible = label21.Visible = textBox_HorizontalBarSpacing.Visible =
                label_HorizontalBarSpacingUnits.Visible = false;
                comboBox_CMUThickness.Visible = comboBox_BarSize_Masonry.Visible = comboBox_BarSpacing_Masonry.Visible =
                checkBox_SolidGrouted.Visible = true;
                // In the masonry layout, the block-size, bar-size, bar-spacing and grouting
                // controls are placed at fixed coordinates so they sit in the space left by the
                // hidden concrete controls.
                comboBox_CMUThickness.Location = new System.Drawing.Point(204, 123);
                comboBox_BarSize_Masonry.Location = new System.Drawing.Point(139, 199);
                comboBox_BarSpacing_Masonry.Location = new System.Drawing.Point(215, 199);
                label_Curtains.Location = new System.Drawing.Point(109, 170);
                comboBox_Curtains.Location = new System.Drawing.Point(215, 167);
                checkBox_SolidGrouted.Location = new System.Drawing.Point(129, 232);
                // 4" and 6" blocks take a single curtain, so the model is forced to 1 and the
                // combo is locked. Both branches select the first combo item (index 0) and
                // write Curtains = 1.
                if (_wallModel.Geometry.BlockSize == "4\"")
                {
                    _wallModel.Geometry.Curtains = 1;
                    comboBox_Curtains.SelectedIndex = 0;
                    comboBox_Curtains.Enabled = false;                         
                }
                else if (_wallModel.Geometry.BlockSize == "6\"")
                {
                    _wallModel.Geometry.Curtains = 1;
                    comboBox_Curtains.SelectedIndex = 0;
                    comboBox_Curtains.Enabled = false;
                }
                else
                {
                    // For larger blocks the combo is unlocked, and Curtains keeps whatever value
                    // the model already holds.
                    comboBox_Curtains.Enabled = true;
                }
                if (_wallModel.UnitsVariables.Units == "us")
                {
                    // Clearing Items resets SelectedIndex, so the index is saved first and
                    // restored after the list is rebuilt. Both unit systems offer seven
                    // thicknesses in the same order, so an index keeps its position across
                    // systems: index 2 is "8 in" here and "20 cm" in the metric list. An unset
                    // index of -1 is restored as no selection.
                    int idx = comboBox_CMUThickness.SelectedIndex;
                    comboBox_CMUThickness.Items.Clear();                    
                    comboBox_CMUThickness.Items.Add("4 in");
                    comboBox_CMUThickness.Items.Add("6 in");
                    comboBox_CMUThickness.Items.Add("8 in");
                    comboBox_CMUThickness.Items.Add("10 in");
                    comboBox_CMUThickness.Items.Add("12 in");
                    comboBox_CMUThickness.Items.Add("14 in");
                    comboBox_CMUThickness.Items.Add("16 in");
                    comboBox_CMUThickness.SelectedIndex = idx;
                    // The bar-spacing list is rebuilt in the same way, with six items in each
                    // system. Index 1 is "16" here and "40" in the metric list.
                    idx = comboBox_BarSpacing_Masonry.SelectedIndex;
                    comboBox_BarSpacing_Masonry.Items.Clear();                                                            
                    comboBox_BarSpacing_Masonry.Items.Add("8");
                    comboBox_BarSpacing_Masonry.Items.Add("16");
                    comboBox_BarSpacing_Masonry.Items.Add("24");
                    comboBox_BarSpacing_Masonry.Items.Add("32");
                    comboBox_BarSpacing_Masonry.Items.Add("40");
                    comboBox_BarSpacing_Masonry.Items.Add("48");
                    comboBox_BarSpacing_Masonry.SelectedIndex = idx;
                }
                else
                {
                    // The metric lists have the same counts as the imperial ones, which keeps the
                    // restored indices in range.
                    int idx = comboBox_CMUThickness.SelectedIndex;
                    comboBox_CMUThickness.Items.Clear();                                        
                    comboBox_CMUThickness.Items.Add("10 cm");
                    comboBox_CMUThickness.Items.Add("15 cm");
                    comboBox_CMUThickness.Items.Add("20 cm");
                    comboBox_CMUThickness.Items.Add("25 cm");
                    comboBox_CMUThickness.Items.Add("30 cm");
                    comboBox_CMUThickness.Items.Add("35 cm");
                    comboBox_CMUThickness.Items.Add("40 cm");
                    comboBox_CMUThickness.SelectedIndex = idx;
                    idx = comboBox_BarSpacing_Masonry.SelectedIndex;
                    comboBox_BarSpacing_Masonry.Items.Clear();                                                            
                    comboBox_BarSpacing_Masonry.Items.Add("20");
                    comboBox_BarSpacing_Masonry.Items.Add("40");
                    comboBox_BarSpacing_Masonry.Items.Add("60");
                    comboBox_BarSpacing_Masonry.Items.Add("80");
                    comboBox_BarSpacing_Masonry.Items.Add("100");
                    comboBox_BarSpacing_Masonry.Items.Add("120");
                    comboBox_BarSpacing_Masonry.SelectedIndex = idx;
                }
            }
            // The story selector is shown only when TwoStory is "y"; any other value hides it.
            if (_wallModel.Geometry.TwoStory == "y")
            {
                label_Story.Visible = radioButton_First.Visible = radioButton_Second.Visible = true;
            }
            else
            {
                label_Story.Visible = radioButton_First.Visible = radioButton_Second.Visible = false;
            }   
            
            // Openings
       		textBox_LintelThick_0.Text = _wallModel.Openings.LintelThick[0].ToString("F0");
       		textBox_LintelThick_1.Text = _wallModel.Openings.LintelThick[1].ToString("F0");
       		textBox_LintelThick_2.Text = _wallModel.Openings.LintelThick[2].ToString("F0");
       		textBox_LintelThick_3.Text = _wallModel.Openings.LintelThick[3].ToString("F0");
       		
       		textBox_LintelHeight_0.Text = _wallModel.Openings.LintelHeight[0].ToString("F0");
       		textBox_LintelHeight_1.Text = _wallModel.Openings.LintelHeight[1].ToString("F0");
       		textBox_LintelHeight_2.Text = _wallModel.Openings.LintelHeight[2].ToString("F0");
       		textBox_LintelHeight_3.Text = _wallModel.Openings.LintelHeight[3].ToString("F0");
       		
       		textBox_JambThick_0.Text = _wallModel.Openings.JambThick[0].ToString("F0");
       		textBox_JambThick_1.Text = _wallModel.Openings.JambThick[1].ToString("F0");
       		textBox_JambThick_2.Text = _wallModel.Openings.JambThick[2].ToString("F0");
       		textBox_JambThick_3.Text = _wallModel.Openings.JambThick[3].ToString("F0");
       		
       		textBox_JambHeight_0.Text = _wallModel.Openings.JambWidth[0].ToString("F0");
       		textBox_JambHeight_1.Text = _wallModel.Openings.JambWidth[1].ToString("F0");
       		textBox_JambHeight_2.Text = _wallModel.Openings.JambWidth[2].ToString("F0");
       		textBox_JambHeight_3.Text = _wallModel.Openings.JambWidth[3].ToString("F0");
       		
       		textBox_LintelBarCount_0.Text = _wallModel.Openings.LintelBarCount[0].ToString("F0");
       		textBox_LintelBarCount_1.Text = _wallModel.Openings.LintelBarCount[1].ToString("F0");
       		textBox_LintelBarCount_2.Text = _wallModel.Openings.LintelBarCount[2].ToString("F0");
       		textBox_LintelBarCount_3.Text = _wallModel.Openings.LintelBarCount[3].ToString("F0");
       		
       		textBox_JambBarCount_0.Text = _wallModel.Openings.JambBarCount[0].ToString("F0");
       		textBox_JambBarCount_1.Text = _wallModel.Openings.JambBarCount[1].ToString("F0");
       		textBox_JambBarCount_2.Text = _wallModel.Openings.JambBarCount[2].ToString("F0");
       		textBox_JambBarCount_3.Text = _wallModel.Openings.JambBarCount[3].ToString("F0");
       		
       		textBox_JambCells_0.Text = _wallModel.Openings.JambCells[0].ToString("F0");
       		textBox_JambCells_1.Text = _wallModel.Openings.JambCells[1].ToString("F0");
       		textBox_JambCells_2.Text = _wallModel.Openings.JambCells[2].ToString("F0");
       		textBox_JambCells_3.Text = _wallModel.Openings.JambCells[3].ToString("F0");

            // The Openings tab is removed for concrete and inserted as the second tab otherwise.
            // The Contains checks make repeated calls harmless: the tab is never added twice or
            // removed when absent.
            if (_wallModel.Materials.WallMaterial == "Concrete" && tabControl_Input.TabPages.Contains(tabOpenings) == true)
            {
                tabControl_Input.TabPages.Remove(tabOpenings);                
            }

            if (_wallModel.Materials.WallMaterial != "Concrete" && tabControl_Input.TabPages.Contains(tabOpenings) == false)
            {
                tabControl_Input.TabPages.Insert(1, tabOpenings);              
            }
            
            // Materials
     		textBox_Fy.Text = _wallModel.Materials.Fy.ToString ("F1");
      		textBox_fc.Text = _wallModel.Materials.Fc.ToString ("F1");
      		// Strain limits use four decimals so that small strains stay readable; for example,
      		// 0.003 shows as "0.0030".
      		textBox_StrainLimit_Concrete.Text = _wallModel.Materials.ConcreteStrainLimit.ToString ("F4");
     		textBox_Density.Text = _wallModel.Materials.ConcreteDensity.ToString ("F0");
      		textBox_Fm.Text = _wallModel.Materials.Fm.ToString ("F1");
      		textBox_StrainLimit_Masonry.Text = _wallModel.Materials.MasonryStrainLimit.ToString ("F4");
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                groupBox_Concrete.Visible = true;
                groupBox_Masonry.Visible = false;
                groupBox_ConcreteStress.Enabled = true;
            }
            else
            {
                // For masonry the concrete stress options are locked on Whitney. Setting Checked
                // here raises CheckedChanged on the radio buttons, but the model's
                // ConcDistribution is not changed in this method.
                groupBox_Concrete.Visible = false;
                groupBox_Masonry.Visible = true;
                radioButton_Whitney.Checked = true;
                radioButton_Hognestad.Checked = false;
                groupBox_ConcreteStress.Enabled = false;
            }
            // Loads
      		textBox_P_Dead_Top.Text = _wallModel.Loads.P_Dead_Roof.ToString ("F1");
       		textBox_w_Dead_Top.Text = _wallModel.Loads.W_Dead_Roof.ToString ("F1");
       		textBox_P_Live_Top.Text = _wallModel.Loads.P_Live_Roof.ToString ("F1");
       		textBox_w_Live_Top.Text = _wallModel.Loads.W_Live_Roof.ToString ("F1");
       		textBox_P_RoofLive_Top.Text = _wallModel.Loads.P_RoofLive_Roof.ToString ("F1");
       		textBox_w_RoofLive_Top.Text = _wallModel.Loads.W_RoofLive_Roof.ToString ("F1");
      		textBox_P_Snow_Top.Text = _wallModel.Loads.P_Snow_Roof.ToString ("F1");
       		textBox_w_Snow_Top.Text = _wallModel.Loads.W_Snow_Roof.ToString ("F1");
       		textBox_P_Wind_Top.Text = _wallModel.Loads.P_Wind_Roof.ToString ("F1");
       		textBox_w_Wind_Top.Text = _wallModel.Loads.W_Wind_Roof.ToString ("F1");
       		textBox_P_Seismic_Top.Text = _wallModel.Loads.P_Seismic_Roof.ToString ("F1");
       		textBox_w_Seismic_Top.Text = _wallModel.Loads.W_Seismic_Roof.ToString ("F1");
       		
       		// Second-level loads are filled in even when the wall is single-story; their
       		// visibility is handled elsewhere.
       		textBox_P_Dead_Second.Text = _wallModel.Loads.P_Dead_Second.ToString ("F1");
       		textBox_w_Dead_Second.Text = _wallModel.Loads.W_Dead_Second.ToString ("F1");
       		textBox_P_Live_Second.Text = _wallModel.Loads.P_Live_Second.ToString ("F1");
       		textBox_w_Live_Second.Text = _wallModel.Loads.W_Live_Second.ToString ("F1");
       		textBox_P_RoofLive_Second.Text = _wallModel.Loads.P_RoofLive_Second.ToString ("F1");
       		textBox_w_RoofLive_Second.Text = _wallModel.Loads.W_RoofLive_Second.ToString ("F1");
      		textBox_P_Snow_Second.Text = _wallModel.Loads.P_Snow_Second.ToString ("F1");
       		textBox_w_Snow_Second.Text = _wallModel.Loads.W_Snow_Second.ToString ("F1");
       		textBox_P_Wind_Second.Text = _wallModel.Loads.P_Wind_Second.ToString ("F1");
       		textBox_w_Wind_Second.Text = _wallModel.Loads.W_Wind_Second.ToString ("F1");
       		textBox_P_Seismic_Second.Text = _wallModel.Loads.P_Seismic_Second.ToString ("F1");
       		textBox_w_Seismic_Second.Text = _wallModel.Loads.W_Seismic_Second.ToString ("F1");
       		
       		// The wall wind pressure goes into the H2 box, and the H1 and parapet pressures go
       		// into their own boxes. Seismic pressure has wall and parapet boxes only.
       		textBox_WindPressure_H2.Text = _wallModel.Loads.Pressure_Wind_Wall.ToString ("F1");
      		textBox_WindPressure_H1.Text = _wallModel.Loads.Pressure_Wind_H1.ToString ("F1");
      		textBox_WindPressure_Hp.Text = _wallModel.Loads.Pressure_Wind_Parapet.ToString ("F1");
      		textBox_SeismicPressure_Wall.Text = _wallModel.Loads.Pressure_Seismic_Wall.ToString ("F1");
      		textBox_SeismicPressure_Hp.Text = _wallModel.Loads.Pressure_Seismic_Parapet.ToString ("F1");
      		
      		// Sds uses two decimals; the spacing and eccentricities use one.
      		textBox_Sds.Text = _wallModel.Loads.Sds.ToString ("F2");
      		textBox_PSpacing.Text = _wallModel.Loads.LoadSpacing.ToString ("F1");
      		textBox_wEccentricity.Text = _wallModel.Loads.UniformEcc.ToString ("F1");
      		textBox_PEccentricity.Text = _wallModel.Loads.ConcentratedEcc.ToString ("F1");
            // For a single story, the eccentricity and spacing rows shift 40 px to the right, and
            // the graph-combination selector sits 60 px higher than in the two-story layout. Any
            // TwoStory value other than "n" gets the two-story layout.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                label_wEccentricity.Location = new System.Drawing.Point(136, 210);
                textBox_wEccentricity.Location = new System.Drawing.Point(310, 207);
                label_wEccentricityUnits.Location = new System.Drawing.Point(376, 210);
                label_PEccentricity.Location = new System.Drawing.Point(136, 236);
                textBox_PEccentricity.Location = new System.Drawing.Point(310, 233);
                label_PEccentricityUnits.Location = new System.Drawing.Point(376, 236);
                label_PSpacing.Location = new System.Drawing.Point(136, 262);
                textBox_PSpacing.Location = new System.Drawing.Point(310, 259);
                label_PSpacingUnits.Location = new System.Drawing.Point(376, 262);
                pictureBox_Loads_1Story.Visible = true;
                pictureBox_Loads_2Story.Visible = false;
                label_CombinationInGraph.Location = new System.Drawing.Point(308, 410); 
                comboBox_CombinationInGraph.Location = new System.Drawing.Point(382, 406);  
            }
            else
            {
                label_wEccentricity.Location = new System.Drawing.Point(96, 210);
                textBox_wEccentricity.Location = new System.Drawing.Point(270, 207);
                label_wEccentricityUnits.Location = new System.Drawing.Point(336, 210);
                label_PEccentricity.Location = new System.Drawing.Point(96, 236);
                textBox_PEccentricity.Location = new System.Drawing.Point(270, 233);
                label_PEccentricityUnits.Location = new System.Drawing.Point(336, 236);
                label_PSpacing.Location = new System.Drawing.Point(96, 262);
                textBox_PSpacing.Location = new System.Drawing.Point(270, 259);
                label_PSpacingUnits.Location = new System.Drawing.Point(336, 262);
                pictureBox_Loads_1Story.Visible = false;
                pictureBox_Loads_2Story.Visible = true;                
                label_CombinationInGraph.Location = new System.Drawing.Point(308, 470); 
                comboBox_CombinationInGraph.Location = new System.Drawing.Point(382, 466);
            }
            
            // These unit labels read the strings set at the top of this method. Load spacing and
            // both eccentricities are labelled in Inches, distributed loads in K_per_ft, and
            // pressures in Psf.
            label_FyUnits.Text= label_FcUnits.Text = label_FmUnits.Text = _wallModel.UnitsVariables.Ksi;
            label_H1Units.Text = label_H2Units.Text = label_HpUnits.Text = _wallModel.UnitsVariables.Feet;
            label_ThicknessUnits.Text = label_CoverUnits.Text = label_VerticalBarSpacingUnits.Text =
            label_HorizontalBarSpacingUnits.Text = label_PEccentricityUnits.Text = label_wEccentricityUnits.Text =
            label_PSpacingUnits.Text = _wallModel.UnitsVariables.Inches;
            label_P_DeadUnits.Text = label_P_LiveUnits.Text = label_P_RoofLiveUnits.Text =
            label_P_SnowUnits.Text = label_P_WindUnits.Text = label_P_SeismicUnits.Text = _wallModel.UnitsVariables.Kip;
            label_w_DeadUnits.Text = label_w_LiveUnits.Text = label_w_RoofLiveUnits.Text =
            label_w_SnowUnits.Text = label_w_WindUnits.Text = label_w_SeismicUnits.Text = _wallModel.UnitsVariables.K_per_ft;
            label_WindPressureUnits.Text = label_SeismicPressureUnits.Text = _wallModel.UnitsVariables.Psf;
            label_DensityUnits.Text = _wallModel.UnitsVariables.Pcf;
            
            // The second-order button is enabled only for concrete walls.
            if(_wallModel.Materials.WallMaterial == "Concrete")
            {
                button_SecondOrder.Enabled = true;
            }
            else
            {
                button_SecondOrder.Enabled = false;
            }
            // Under CSA A23.3-19 the model is forced to show nominal values, and the checkbox is
            // hidden. Under other codes the checkbox is shown and ticked when ShowNominal is "y";
            // otherwise it is left in its current state.
            if(_wallModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                _wallModel.GraphVariables.ShowNominal = "y";
                checkBox_ShowPnMn.Visible = false;                
            }
            else
            {
                checkBox_ShowPnMn.Visible = true;
                if(_wallModel.GraphVariables.ShowNominal == "y")
                {
                    checkBox_ShowPnMn.Checked = true;
                }
            }
        }
        // End of Update information
        
        // *** Update Output
        private void UpdateOutput()
        {
            // UpdateOutput writes the stored interaction-diagram key points into labels and draws
            // a separator line; it does not recompute any results. The graphics objects and fonts
            // created at the start are disposed at the end.
            Font textFont = new Font("Microsoft Sans Serif", (float)(12.0 * 66 / currentDPI));
            Font fontWingdings = new Font("Wingdings", (float)(16 * 72 / currentDPI));
            // CreateGraphics draws straight onto the panels' current surface. The white clear and
            // the line below are not kept, and the next repaint of the panel redraws over them.
            Graphics graphPanel2 = panel2.CreateGraphics();
            Graphics graphPanel11 = panel11.CreateGraphics();
            graphPanel2.Clear(Color.White);
            graphPanel11.Clear(Color.White);
            // ConcDistribution equal to 1 means Hognestad; any other value is labelled Whitney.
            // This matches the masonry path in UpdateInput, which checks the Whitney option.
            if(_wallModel.Materials.ConcDistribution == 1)
            {
                _wallModel.OutputVariables.ConcDistributionLabel = "Hognestad";
            }
            else
            {
                _wallModel.OutputVariables.ConcDistributionLabel = "Whitney";
            }
            // SteelDistribution equal to 1 is labelled elasto-plastic; any other value is labelled
            // strain hardening.
            if(_wallModel.Materials.SteelDistribution == 1)
            {
                _wallModel.OutputVariables.SteelDistributionLabel = "Elasto-plastic";
            }
            else
            {
                _wallModel.OutputVariables.SteelDistributionLabel = "Strain hardening";
            }
            // The column headers take their units from the strings set by UpdateInput, so they
            // follow the current unit system.
            label219.Text = "Pn (" + _wallModel.UnitsVariables.Kip + ")";
            label220.Text = "Mn (" + _wallModel.UnitsVariables.K_in + ")";
            // This draws a horizontal rule 225 px long at y = 42 on panel11.
            graphPanel11.DrawLine(Pens.Black, new System.Drawing.Point(0, 42), new System.Drawing.Point(225, 42));
            label_Po.Text = _wallModel.OutputVariables.Po.ToString("F1");
            // Concrete uses the computed Pn_P08. Masonry derives it here as 0.8 Po, so Po = 500.0
            // shows "400.0". Mn at that row comes from Mn_P08 for both materials.
            if(_wallModel.Materials.WallMaterial == "Concrete")
            {
                label_Pn08.Text = _wallModel.OutputVariables.Pn_P08.ToString("F1");
            }
            else
            {
                label_Pn08.Text = (_wallModel.OutputVariables.Po * 0.8).ToString("F1");
            }
            
            // The remaining rows are the stored key points: zero stress in the tension steel,
            // half-yield (fs05), balanced, a strain-limit point (Es005), pure bending and pure
            // tension.
            label_Pnfs0.Text = _wallModel.OutputVariables.Pn_fs0.ToString("F1");
            label_Pnfs05.Text = _wallModel.OutputVariables.Pn_fs05.ToString("F1");
            label_PnBalanced.Text = _wallModel.OutputVariables.Pn_Balanced.ToString("F1");
            label_Pn005.Text = _wallModel.OutputVariables.Pn_Es005.ToString("F1");
            // The table's end points are fixed by definition: pure bending has Pn = 0, and pure
            // compression and pure tension have Mn = 0.
            label_Pn0.Text = 0.0.ToString("F1");
            // Pn_tension is stored as a positive magnitude and shown negated as tension; for
            // example, 120.0 displays as "-120.0".
            label_PnTension.Text = (0.0 - _wallModel.OutputVariables.Pn_tension).ToString("F1");
            label_MnPo.Text = 0.0.ToString("F1");
            label_Mn08.Text = _wallModel.OutputVariables.Mn_P08.ToString("F1");
            label_Mnfs0.Text = _wallModel.OutputVariables.Mn_fs0.ToString("F1");
            label_Mnfs05.Text = _wallModel.OutputVariables.Mn_fs05.ToString("F1");
            label_MnBalanced.Text = _wallModel.OutputVariables.Mn_Balanced.ToString("F1");
            label_Mn005.Text = _wallModel.OutputVariables.Mn_Es005.ToString("F1");
            label_Mn0.Text = _wallModel.OutputVariables.Mn_P0.ToString("F1");
            label_MnTension.Text = 0.0.ToString("F1");
            // Only the caption changes with the code: ACI 318-19 describes the tension-controlled
            // strain as fy/Es + 0.003, and every other code shows a fixed 0.005. The value in
            // label_Pn005 is the same stored Pn_Es005 either way.
            if (_wallModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                label_tensionStrain.Text = "Steel fy / Es + 0.003";
            }
            else
            {
                label_tensionStrain.Text = "Steel Strain 0.005";
            }
            // The fonts and the two Graphics objects created in this method are disposed here to
            // release their GDI resources.
            textFont.Dispose();
            fontWingdings.Dispose();
            graphPanel2.Dispose();
            graphPanel11.Dispose();
        }
    }
}
