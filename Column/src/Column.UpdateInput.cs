/*
 * Fills the column form's input controls from the shared _columnModel and adjusts a few controls
 * to match the model's settings. It first picks unit label strings for the chosen unit system and
 * writes them back into _columnModel.UnitsVariables. It then copies report text, geometry,
 * materials and loads into text boxes as fixed-decimal strings, taking wind and seismic values at
 * the step chosen in their combo boxes. It turns the second-order and nominal-strength controls on
 * or off and finally writes the unit labels. That last block reads the strings set in the first
 * block, so the two must stay in this order.
 */
using System.ComponentModel;
using System.Windows.Forms;
using Column;
using ColumnManager;
using ColumnManager.Models;

namespace Column
{
    public partial class Column : Form
    {
        /// <summary>
        /// Both reads and writes the model: UnitsVariables and, under CSA,
        /// GraphVariables.ShowNominal are changed here. So calling it is more than a display
        /// refresh, and repeated calls give the same result for the same model. Both step combo
        /// boxes must already have a selection that is a valid position in the wind and seismic
        /// import collections before this runs.
        /// </summary>
        private void UpdateInput()
        {
            # region Variable Units
            // The comparison is exact and case-sensitive, so "US" or " us" does not match here.
            // Such a value falls to the last branch along with null or empty.
            if (_columnModel.UnitsVariables.Units == "us")
            {
                _columnModel.UnitsVariables.Feet = "ft";
                _columnModel.UnitsVariables.Inches = "in";
                _columnModel.UnitsVariables.In2 = "in²";
                _columnModel.UnitsVariables.In3 = "in³";
                _columnModel.UnitsVariables.In4 = "in4";
                _columnModel.UnitsVariables.Kip = "kip";
                _columnModel.UnitsVariables.Ksi = "ksi";
                _columnModel.UnitsVariables.K_ft = "k-ft";
            }
            else if (_columnModel.UnitsVariables.Units == "si")
            {
                _columnModel.UnitsVariables.Feet = "m";
                _columnModel.UnitsVariables.Inches = "cm";
                _columnModel.UnitsVariables.In2 = "cm²";
                _columnModel.UnitsVariables.In3 = "cm³";
                _columnModel.UnitsVariables.In4 = "cm4";
                _columnModel.UnitsVariables.Kip = "KN";
                _columnModel.UnitsVariables.Ksi = "MPa";
                _columnModel.UnitsVariables.K_ft = "KN-m";
            }
            else
            {
                // Any Units value other than "us" or "si" lands here, including null, because ==
                // on strings does not throw on null. This branch shares its length and area labels
                // with "si" and differs only in the force, stress and moment labels.
                _columnModel.UnitsVariables.Feet = "m";
                _columnModel.UnitsVariables.Inches = "cm";
                _columnModel.UnitsVariables.In2 = "cm²";
                _columnModel.UnitsVariables.In3 = "cm³";
                _columnModel.UnitsVariables.In4 = "cm4";
                _columnModel.UnitsVariables.Kip = "Tn";
                _columnModel.UnitsVariables.Ksi = "Kg/cm²";
                _columnModel.UnitsVariables.K_ft = "Tn-m";
            }
            #endregion

            #region Report Information
            // Report Info
            companyNameText.Text = _columnModel.GlobalVariables.CompanyName;
            textBox1.Text = _columnModel.GlobalVariables.Project;
            textBox2.Text = _columnModel.GlobalVariables.Engineer;
            textBox3.Text = _columnModel.GlobalVariables.Description;
            textBox4.Text = _columnModel.GlobalVariables.Notes;
            #endregion

            #region Reinforcement Section
            // Circular Member
            textBox_Diameter.Text = _columnModel.Geometry.Diameter.ToString("F1");
            // Bar counts use "F0", so a stored 8 shows as "8" with no decimals. A non-integral
            // value would be rounded to the nearest whole number in the text.
            textBox_longBarCountCirc.Text = _columnModel.Geometry.LongBarCountCirc.ToString("F0");
            // "F1" always shows one decimal and uses the current culture's decimal separator, so a
            // cover of 1.5 shows as "1.5" and 2 shows as "2.0".
            textBox_CoverCirc.Text = _columnModel.Geometry.ClearCoverCirc.ToString("F1");

            // Rectangular Member
            textBox_Width.Text = _columnModel.Geometry.Width.ToString("F1");
            textBox_Height.Text = _columnModel.Geometry.TotalHeight.ToString("F1");
            // The box named for top and bottom bars takes LongBarCountTop, and the left/right box
            // takes LongBarCountRight. The bottom and left counts are not read here.
            textBox_TopBottom.Text = _columnModel.Geometry.LongBarCountTop.ToString("F0");
            textBox_LeftRight.Text = _columnModel.Geometry.LongBarCountRight.ToString("F0");
            textBox_Cover.Text = _columnModel.Geometry.ClearCoverRect.ToString("F1");

            // Transeverse Reinforcement
            textBox_TiesSpacingRect.Text = _columnModel.Geometry.TiesSpacingRect.ToString("F1");
            // All three spacing boxes are filled whatever the transverse type is, so switching
            // type later finds each box already holding the model value.
            textBox_TiesSpacingCirc.Text = _columnModel.Geometry.TiesSpacingCirc.ToString("F1");
            textBox_SpiralPitch.Text = _columnModel.Geometry.SpiralPitch.ToString("F1");
            // Only the exact string "Ties" selects ties; any other value, including null, is
            // treated as a spiral.
            if (_columnModel.Geometry.TransvType == "Ties")
            {
                label_TransvSpacingCirc.Text = "Ties Spacing";
                // BringToFront moves the box to the top of its parent's z-order so it draws over
                // its siblings. The other box keeps its text and is not hidden or disabled.
                textBox_TiesSpacingCirc.BringToFront();
            }
            else
            {
                label_TransvSpacingCirc.Text = "Spiral Pitch";
                textBox_SpiralPitch.BringToFront();
            }
            #endregion

            #region Member Section
            // Member
            textBox_Lu.Text = _columnModel.Geometry.Length.ToString("F2");
            // Length and effective-length factors use "F2"; for example, a Kx of 1 shows as
            // "1.00".
            textBox_Kx.Text = _columnModel.Geometry.Kx.ToString("F2");
            textBox_Ky.Text = _columnModel.Geometry.Ky.ToString("F2");
            #endregion

            #region Material Section
            // Material
            textBox_Fy.Text = _columnModel.Materials.Fy.ToString("F1");
            textBox_fc.Text = _columnModel.Materials.Fc.ToString("F1");
            // The strain limit uses four decimals because it is a small value; 0.003 shows as
            // "0.0030", whereas "F1" would show "0.0".
            textBox_StrainLimit.Text = _columnModel.Materials.ConcreteStrainLimit.ToString("F4");
            // Density is rounded to a whole number, so 150 shows as "150" and 149.6 as "150".
            textBox_Density.Text = _columnModel.Materials.ConcreteDensity.ToString("F0");
            #endregion

            //Dead
            textBox_P_Dead.Text = _columnModel.Loads.P_Dead.ToString("F1");
            textBox_botMx_Dead.Text = _columnModel.Loads.BotMx_Dead.ToString("F1");
            textBox_topMx_Dead.Text = _columnModel.Loads.TopMx_Dead.ToString("F1");
            textBox_botMy_Dead.Text = _columnModel.Loads.BotMy_Dead.ToString("F1");
            textBox_topMy_Dead.Text = _columnModel.Loads.TopMy_Dead.ToString("F1");
            textBox_botVx_Dead.Text = _columnModel.Loads.BotVx_Dead.ToString("F1");
            textBox_topVx_Dead.Text = _columnModel.Loads.TopVx_Dead.ToString("F1"); ;
            textBox_botVy_Dead.Text = _columnModel.Loads.BotVy_Dead.ToString("F1");
            textBox_topVy_Dead.Text = _columnModel.Loads.TopVy_Dead.ToString("F1");

            // Live
            textBox_P_Live.Text = _columnModel.Loads.P_Live.ToString("F1");
            textBox_botMx_Live.Text = _columnModel.Loads.BotMx_Live.ToString("F1");
            textBox_topMx_Live.Text = _columnModel.Loads.TopMx_Live.ToString("F1");
            textBox_botMy_Live.Text = _columnModel.Loads.BotMy_Live.ToString("F1");
            textBox_topMy_Live.Text = _columnModel.Loads.TopMy_Live.ToString("F1");
            textBox_botVx_Live.Text = _columnModel.Loads.BotVx_Live.ToString("F1");
            textBox_topVx_Live.Text = _columnModel.Loads.TopVx_Live.ToString("F1"); ;
            textBox_botVy_Live.Text = _columnModel.Loads.BotVy_Live.ToString("F1");
            textBox_topVy_Live.Text = _columnModel.Loads.TopVy_Live.ToString("F1");

            // Roof Live
            textBox_P_RoofLive.Text = _columnModel.Loads.P_RoofLive.ToString("F1");
            textBox_botMx_RoofLive.Text = _columnModel.Loads.BotMx_RoofLive.ToString("F1");
            textBox_topMx_RoofLive.Text = _columnModel.Loads.TopMx_RoofLive.ToString("F1");
            textBox_botMy_RoofLive.Text = _columnModel.Loads.BotMy_RoofLive.ToString("F1");
            textBox_topMy_RoofLive.Text = _columnModel.Loads.TopMy_RoofLive.ToString("F1");
            textBox_botVx_RoofLive.Text = _columnModel.Loads.BotVx_RoofLive.ToString("F1");
            textBox_topVx_RoofLive.Text = _columnModel.Loads.TopVx_RoofLive.ToString("F1"); ;
            textBox_botVy_RoofLive.Text = _columnModel.Loads.BotVy_RoofLive.ToString("F1");
            textBox_topVy_RoofLive.Text = _columnModel.Loads.TopVy_RoofLive.ToString("F1");

            // Snow
            textBox_P_Snow.Text = _columnModel.Loads.P_Snow.ToString("F1");
            textBox_botMx_Snow.Text = _columnModel.Loads.BotMx_Snow.ToString("F1");
            textBox_topMx_Snow.Text = _columnModel.Loads.TopMx_Snow.ToString("F1");
            textBox_botMy_Snow.Text = _columnModel.Loads.BotMy_Snow.ToString("F1");
            textBox_topMy_Snow.Text = _columnModel.Loads.TopMy_Snow.ToString("F1");
            textBox_botVx_Snow.Text = _columnModel.Loads.BotVx_Snow.ToString("F1");
            textBox_topVx_Snow.Text = _columnModel.Loads.TopVx_Snow.ToString("F1"); ;
            textBox_botVy_Snow.Text = _columnModel.Loads.BotVy_Snow.ToString("F1");
            textBox_topVy_Snow.Text = _columnModel.Loads.TopVy_Snow.ToString("F1");

            // Wind
            textBox_P_Wind.Text = _columnModel.Loads.P_WindImport[comboBox_windSteps.SelectedIndex].ToString("F1");
            textBox_botMx_Wind.Text = _columnModel.Loads.BotMx_WindImport[comboBox_windSteps.SelectedIndex].ToString("F1");
            textBox_topMx_Wind.Text = _columnModel.Loads.TopMx_WindImport[comboBox_windSteps.SelectedIndex].ToString("F1");
            textBox_botMy_Wind.Text = _columnModel.Loads.BotMy_WindImport[comboBox_windSteps.SelectedIndex].ToString("F1");
            textBox_topMy_Wind.Text = _columnModel.Loads.TopMy_WindImport[comboBox_windSteps.SelectedIndex].ToString("F1");
            textBox_botVx_Wind.Text = _columnModel.Loads.BotVx_WindImport[comboBox_windSteps.SelectedIndex].ToString("F1");
            textBox_topVx_Wind.Text = _columnModel.Loads.TopVx_WindImport[comboBox_windSteps.SelectedIndex].ToString("F1"); ;
            textBox_botVy_Wind.Text = _columnModel.Loads.BotVy_WindImport[comboBox_windSteps.SelectedIndex].ToString("F1");
            textBox_topVy_Wind.Text = _columnModel.Loads.TopVy_WindImport[comboBox_windSteps.SelectedIndex].ToString("F1");

            //Seismic
            textBox_P_Seismic.Text = _columnModel.Loads.P_SeismicImport[comboBox_seismicSteps.SelectedIndex].ToString("F1");
            textBox_botMx_Seismic.Text = _columnModel.Loads.BotMx_SeismicImport[comboBox_seismicSteps.SelectedIndex].ToString("F1");
            textBox_topMx_Seismic.Text = _columnModel.Loads.TopMx_SeismicImport[comboBox_seismicSteps.SelectedIndex].ToString("F1");
            textBox_botMy_Seismic.Text = _columnModel.Loads.BotMy_SeismicImport[comboBox_seismicSteps.SelectedIndex].ToString("F1");
            textBox_topMy_Seismic.Text = _columnModel.Loads.TopMy_SeismicImport[comboBox_seismicSteps.SelectedIndex].ToString("F1");
            textBox_botVx_Seismic.Text = _columnModel.Loads.BotVx_SeismicImport[comboBox_seismicSteps.SelectedIndex].ToString("F1");
            textBox_topVx_Seismic.Text = _columnModel.Loads.TopVx_SeismicImport[comboBox_seismicSteps.SelectedIndex].ToString("F1"); ;
            textBox_botVy_Seismic.Text = _columnModel.Loads.BotVy_SeismicImport[comboBox_seismicSteps.SelectedIndex].ToString("F1");
            textBox_topVy_Seismic.Text = _columnModel.Loads.TopVy_SeismicImport[comboBox_seismicSteps.SelectedIndex].ToString("F1");

            //Factored
            textBox_Pux.Text = _columnModel.Loads.P_Factored.ToString("F1");
            // Both the x and y axial boxes show the same P_Factored value, because one factored
            // axial load serves both bending directions.
            textBox_Puy.Text = _columnModel.Loads.P_Factored.ToString("F1");
            // Factored moments are kept as separate gravity and lateral parts at each end, while
            // shears have a single factored value per end.
            textBox_MuxGravityBottom.Text = _columnModel.Loads.BotMx_Gravity_Factored.ToString("F1");
            textBox_MuxGravityTop.Text = _columnModel.Loads.TopMx_Gravity_Factored.ToString("F1");
            textBox_MuxLateralBottom.Text = _columnModel.Loads.BotMx_Lateral_Factored.ToString("F1");
            textBox_MuxLateralTop.Text = _columnModel.Loads.TopMx_Lateral_Factored.ToString("F1");
            textBox_VuxBottom.Text = _columnModel.Loads.BotVx_Factored.ToString("F1");
            textBox_VuxTop.Text = _columnModel.Loads.TopVx_Factored.ToString("F1");

            textBox_MuyGravityBottom.Text = _columnModel.Loads.BotMy_Gravity_Factored.ToString("F1");
            textBox_MuyGravityTop.Text = _columnModel.Loads.TopMy_Gravity_Factored.ToString("F1");
            textBox_MuyLateralBottom.Text = _columnModel.Loads.BotMy_Lateral_Factored.ToString("F1");
            textBox_MuyLateralTop.Text = _columnModel.Loads.TopMy_Lateral_Factored.ToString("F1");
            textBox_VuyBottom.Text = _columnModel.Loads.BotVy_Factored.ToString("F1");
            textBox_VuyTop.Text = _columnModel.Loads.TopVy_Factored.ToString("F1");
            // rotation angle
            textBox_rotationAngle.Text = _columnModel.GraphVariables.RotationAngleGraph.ToString("F0");

            // second order enabled?
            if (_columnModel.OutputVariables.SlenderCol == "y")
            {
                groupBox_SecondOrder.Enabled = true;
                label199.Enabled = true;
                label6.Enabled = true;
            }
            else
            {
                groupBox_SecondOrder.Enabled = false;
                label199.Enabled = false;
                label6.Enabled = false;
            }

            #region Updating Code Specific
            // see if code is ACI or CSA
            if (_columnModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
            {
                // Under this code the nominal curve is forced on in the model and the checkbox is
                // hidden. The user therefore cannot turn it off, and the model keeps "y" after
                // this call.
                _columnModel.GraphVariables.ShowNominal = "y";
                checkBox_ShowPnMn.Visible = false;
            }
            else
            {
                // ACI
                checkBox_ShowPnMn.Visible = true;
                // The checkbox is only ever set to checked here, never unchecked. When ShowNominal
                // is not "y", the box keeps whatever state it already had. Changing Checked raises
                // the checkbox's CheckedChanged event, so any handler attached to it runs during
                // this update.
                if (_columnModel.GraphVariables.ShowNominal == "y")
                {
                    checkBox_ShowPnMn.Checked = true;
                }

            }
            #endregion
            // labels
            label_FyUnits.Text = label_FcUnits.Text = _columnModel.UnitsVariables.Ksi;
            // Pcf is not among the unit strings set at the top of this method, so this label shows
            // whatever Pcf already holds for every unit system.
            label_DensityUnits.Text = _columnModel.UnitsVariables.Pcf;
            label_LuUnits.Text = _columnModel.UnitsVariables.Feet;
            // One length label string serves all section dimensions, covers, tie spacing and
            // spiral pitch, such as "in" for "us" or "cm" otherwise.
            textBox_DiameterUnits.Text = textBox_CoverCircUnits.Text = label_WidthUnits.Text = textBox_HeightUnits.Text = textBox_CoverUnits.Text = textBox_TiesSpacingRectUnits.Text = textBox_SpiralPitchUnits.Text = _columnModel.UnitsVariables.Inches;
            label_PuyUnits.Text =
                label_PuxUnits.Text = textBox_P_DeadUnits.Text = textBox_P_LiveUnits.Text = textBox_P_RoofLiveUnits.Text = textBox_P_SnowUnits.Text = textBox_P_WindUnits.Text = textBox_P_SeismicUnits.Text = _columnModel.UnitsVariables.Kip;

            // Mx and My labels both take K_ft, so for the third unit branch every moment label
            // reads "Tn-m".
            textBox_MuxLateralUnits.Text = textBox_MuxGravityUnits.Text = label_MxDeadUnits.Text = label_MxLiveUnits.Text = textBox_MxRoofLiveUnits.Text = textBox_MxSnowUnits.Text = textBox_MxWindUnits.Text = textBox_MxSeismicUnits.Text = _columnModel.UnitsVariables.K_ft;
            textBox_MuyLateralUnits.Text = textBox_MuyGravityUnits.Text = label_MyDeadUnits.Text = label_MyLiveUnits.Text = textBox_MyRoofLiveUnits.Text = textBox_MySnowUnits.Text = textBox_MyWindUnits.Text = textBox_MySeismicUnits.Text = _columnModel.UnitsVariables.K_ft;

            // Shear labels reuse the Kip force string used for axial loads, so for "si" both axial
            // and shear boxes read "KN".
            textBox_VuxUnits.Text = label_VxDeadUnits.Text = label_VxLiveUnits.Text = textBox_VxRoofLiveUnits.Text = textBox_VxSnowUnits.Text = textBox_VxWindUnits.Text = textBox_VxSeismicUnits.Text = _columnModel.UnitsVariables.Kip;
            textBox_VuyUnits.Text = label_VyDeadUnits.Text = label_VyLiveUnits.Text = textBox_VyRoofLiveUnits.Text = textBox_VySnowUnits.Text = textBox_VyWindUnits.Text = textBox_VySeismicUnits.Text = _columnModel.UnitsVariables.Kip;
        }
    }
}
