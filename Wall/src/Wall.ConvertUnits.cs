/*
 * Converts the unit-dependent values in _wallModel when the form switches between the three unit
 * modes, stored as "us", "me" and "si". Each method first records the target mode and its
 * UnitDivider. It then rescales geometry, opening, material and load fields in place by fixed
 * factors. Where the length unit changes, it also rebuilds the two masonry combo boxes so their
 * labels match, keeping the same selected position. SI and ME share length values, so conversions
 * between those two leave geometry and the combo boxes alone. No method reads Units before
 * scaling, so the caller must invoke only the one that matches the model's current mode.
 */
namespace Wall
{
    using System;
    using System.Windows.Forms;
    using Bending;
    using Combinations;
    using CoreModel;
    using Rebar;
    using Stresses;
    using WallManager.Models;

    public partial class Wall : System.Windows.Forms.Form
    {
        /// <summary>
        /// Rescales a model held in "us" units into "me" units by multiplying. ConvertMEtoUS
        /// divides by exactly the same factors, so applying both returns the original double values
        /// up to floating-point error. It must run only while Units is "us", or every value gets
        /// scaled a second time.
        /// </summary>
        private void ConvertUStoME()
        {
            // The mode string and divider are set before any value changes. UnitDivider is 100 in
            // both metric modes and 12 in "us".
            _wallModel.UnitsVariables.Units = "me";
            _wallModel.UnitsVariables.UnitDivider = 100;
            // 2.54 is the standard centimetres-per-inch ratio, used for thickness, bar spacing and
            // cover. For example, a wall thickness of 8 becomes 20.32.
            _wallModel.Geometry.WallThickness = _wallModel.Geometry.WallThickness * 2.54;
            _wallModel.Geometry.VertBarSpacing = _wallModel.Geometry.VertBarSpacing * 2.54;
            _wallModel.Geometry.HorBarSpacing = _wallModel.Geometry.HorBarSpacing * 2.54;
            _wallModel.Geometry.ClearCover = _wallModel.Geometry.ClearCover * 2.54;
            // Heights use 0.3048, the metres-per-foot ratio, so they stay in a larger unit than
            // the thicknesses above. A wall height of 20 becomes 6.096.
            _wallModel.Geometry.WallHeight = _wallModel.Geometry.WallHeight * 0.3048;
            _wallModel.Geometry.FirstStoryHeight = _wallModel.Geometry.FirstStoryHeight * 0.3048;
            _wallModel.Geometry.SecondStoryHeight = _wallModel.Geometry.SecondStoryHeight * 0.3048;
            _wallModel.Geometry.ParapetHeight = _wallModel.Geometry.ParapetHeight * 0.3048;
            // Masonry bar spacing goes through a fixed table, 8, 16, 24, 32, 40, 48 to 20, 40, 60,
            // 80, 100, 120. That is an exact ratio of 2.5 rather than 2.54, so the value remains
            // one of the options in the spacing list rebuilt below. A value not in the table is
            // left unchanged.
            if (_wallModel.Geometry.VertBarSpacing_Masonry == 8)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 20;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 16)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 40;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 24)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 60;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 32)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 80;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 40)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 100;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 48)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 120;
            }
            // Lintel and jamb sizes for four openings (indexes 0 to 3, so each array needs at
            // least four entries) are scaled by 2.5 and rounded by Convert.ToInt16. That call
            // rounds halves to the even integer and throws OverflowException outside the Int16
            // range. For example, 3 becomes 7.5, stored as 8, while 1 becomes 2.5, stored as 2.
            _wallModel.Openings.LintelThick[0] = Convert.ToInt16(_wallModel.Openings.LintelThick[0] * 2.5);
            _wallModel.Openings.LintelThick[1] = Convert.ToInt16(_wallModel.Openings.LintelThick[1] * 2.5);
            _wallModel.Openings.LintelThick[2] = Convert.ToInt16(_wallModel.Openings.LintelThick[2] * 2.5);
            _wallModel.Openings.LintelThick[3] = Convert.ToInt16(_wallModel.Openings.LintelThick[3] * 2.5);
            _wallModel.Openings.LintelHeight[0] = Convert.ToInt16(_wallModel.Openings.LintelHeight[0] * 2.5);
            _wallModel.Openings.LintelHeight[1] = Convert.ToInt16(_wallModel.Openings.LintelHeight[1] * 2.5);
            _wallModel.Openings.LintelHeight[2] = Convert.ToInt16(_wallModel.Openings.LintelHeight[2] * 2.5);
            _wallModel.Openings.LintelHeight[3] = Convert.ToInt16(_wallModel.Openings.LintelHeight[3] * 2.5);
            _wallModel.Openings.JambThick[0] = Convert.ToInt16(_wallModel.Openings.JambThick[0] * 2.5);
            _wallModel.Openings.JambThick[1] = Convert.ToInt16(_wallModel.Openings.JambThick[1] * 2.5);
            _wallModel.Openings.JambThick[2] = Convert.ToInt16(_wallModel.Openings.JambThick[2] * 2.5);
            _wallModel.Openings.JambThick[3] = Convert.ToInt16(_wallModel.Openings.JambThick[3] * 2.5);
            _wallModel.Openings.JambWidth[0] = Convert.ToInt16(_wallModel.Openings.JambWidth[0] * 2.5);
            _wallModel.Openings.JambWidth[1] = Convert.ToInt16(_wallModel.Openings.JambWidth[1] * 2.5);
            _wallModel.Openings.JambWidth[2] = Convert.ToInt16(_wallModel.Openings.JambWidth[2] * 2.5);
            _wallModel.Openings.JambWidth[3] = Convert.ToInt16(_wallModel.Openings.JambWidth[3] * 2.5);
            // Fc, Fy and Fm share one stress multiplier, 70.3069579641, while ConcreteDensity uses
            // 16.03. For example, an Fc of 4 becomes about 281.23.
            _wallModel.Materials.Fc = _wallModel.Materials.Fc * 70.3069579641;
            _wallModel.Materials.ConcreteDensity = _wallModel.Materials.ConcreteDensity * 16.03;
            _wallModel.Materials.Fy = _wallModel.Materials.Fy * 70.3069579641;
            _wallModel.Materials.Fm = _wallModel.Materials.Fm * 70.3069579641;
            // Each load field is scaled on its own, so the order of these lines has no effect. P_
            // fields use 0.45359237, W_ fields use 1.489 and Pressure_ fields use 4.887. For
            // example, a P_Dead_Roof of 1000 becomes 453.59237.
            _wallModel.Loads.P_Dead_Roof = _wallModel.Loads.P_Dead_Roof * 0.45359237;
            _wallModel.Loads.W_Dead_Roof = _wallModel.Loads.W_Dead_Roof * 1.489;
            _wallModel.Loads.P_Live_Roof = _wallModel.Loads.P_Live_Roof * 0.45359237;
            _wallModel.Loads.W_Live_Roof = _wallModel.Loads.W_Live_Roof * 1.489;
            _wallModel.Loads.P_RoofLive_Roof = _wallModel.Loads.P_RoofLive_Roof * 0.45359237;
            _wallModel.Loads.W_RoofLive_Roof = _wallModel.Loads.W_RoofLive_Roof * 1.489;
            _wallModel.Loads.P_Snow_Roof = _wallModel.Loads.P_Snow_Roof * 0.45359237;
            _wallModel.Loads.W_Snow_Roof = _wallModel.Loads.W_Snow_Roof * 1.489;
            _wallModel.Loads.P_Wind_Roof = _wallModel.Loads.P_Wind_Roof * 0.45359237;
            // Wall and parapet pressures take the pressure factor 4.887, the same factor used
            // further down for Pressure_Wind_H1, Pressure_Wind_H2 and the seismic pressures.
            _wallModel.Loads.Pressure_Wind_Wall = _wallModel.Loads.Pressure_Wind_Wall * 4.887;
            _wallModel.Loads.Pressure_Wind_Parapet = _wallModel.Loads.Pressure_Wind_Parapet * 4.887;
            // LoadSpacing and the two eccentricities are lengths, so they take the same 2.54
            // factor as the wall thickness rather than a load factor.
            _wallModel.Loads.LoadSpacing = _wallModel.Loads.LoadSpacing * 2.54;
            _wallModel.Loads.UniformEcc = _wallModel.Loads.UniformEcc * 2.54;
            _wallModel.Loads.ConcentratedEcc = _wallModel.Loads.ConcentratedEcc * 2.54;
            _wallModel.Loads.P_Dead_Second = _wallModel.Loads.P_Dead_Second * 0.45359237;
            _wallModel.Loads.W_Dead_Second = _wallModel.Loads.W_Dead_Second * 1.489;
            _wallModel.Loads.P_Live_Second = _wallModel.Loads.P_Live_Second * 0.45359237;
            _wallModel.Loads.W_Live_Second = _wallModel.Loads.W_Live_Second * 1.489;
            _wallModel.Loads.P_RoofLive_Second = _wallModel.Loads.P_RoofLive_Second * 0.45359237;
            _wallModel.Loads.W_RoofLive_Second = _wallModel.Loads.W_RoofLive_Second * 1.489;
            _wallModel.Loads.P_Snow_Second = _wallModel.Loads.P_Snow_Second * 0.45359237;
            _wallModel.Loads.W_Snow_Second = _wallModel.Loads.W_Snow_Second * 1.489;
            _wallModel.Loads.P_Wind_Second = _wallModel.Loads.P_Wind_Second * 0.45359237;
            _wallModel.Loads.W_Wind_Second = _wallModel.Loads.W_Wind_Second * 1.489;
            _wallModel.Loads.W_Seismic_Second = _wallModel.Loads.W_Seismic_Second * 1.489;
            _wallModel.Loads.P_Seismic_Second = _wallModel.Loads.P_Seismic_Second * 0.45359237;
            // W_Wind_Roof and W_Seismic_Roof come after the second-level fields but use the same
            // W_ factor as the other roof line loads.
            _wallModel.Loads.W_Wind_Roof = _wallModel.Loads.W_Wind_Roof * 1.489;
            _wallModel.Loads.W_Seismic_Roof = _wallModel.Loads.W_Seismic_Roof * 1.489;
            _wallModel.Loads.P_Seismic_Roof = _wallModel.Loads.P_Seismic_Roof * 0.45359237;
            _wallModel.Loads.Pressure_Wind_H1 = _wallModel.Loads.Pressure_Wind_H1 * 4.887;
            _wallModel.Loads.Pressure_Wind_H2 = _wallModel.Loads.Pressure_Wind_H2 * 4.887;
            _wallModel.Loads.Pressure_Seismic_Wall = _wallModel.Loads.Pressure_Seismic_Wall * 4.887;
            _wallModel.Loads.Pressure_Seismic_Parapet = _wallModel.Loads.Pressure_Seismic_Parapet * 4.887;
            // The combo lists are rebuilt with metric labels. The selected index is saved first
            // because Items.Clear drops the selection. Both the "us" and metric lists have seven
            // thickness entries and six spacing entries in matching order, so restoring the index
            // picks the corresponding size: index 2 is "8 in" before and "20 cm" after.
            int index = comboBox_CMUThickness.SelectedIndex;
            comboBox_CMUThickness.Items.Clear();
            comboBox_CMUThickness.Items.Add("10 cm");
            comboBox_CMUThickness.Items.Add("15 cm");
            comboBox_CMUThickness.Items.Add("20 cm");
            comboBox_CMUThickness.Items.Add("25 cm");
            comboBox_CMUThickness.Items.Add("30 cm");
            comboBox_CMUThickness.Items.Add("35 cm");
            comboBox_CMUThickness.Items.Add("40 cm");
            // Setting SelectedIndex raises SelectedIndexChanged, and by this point every model
            // field is already converted. A saved index of -1, meaning no selection, is restored
            // as no selection.
            comboBox_CMUThickness.SelectedIndex = index;
            index = comboBox_BarSpacing_Masonry.SelectedIndex;
            comboBox_BarSpacing_Masonry.Items.Clear();
            // These labels are the targets of the spacing table above, in the same order as the
            // "us" labels 8 to 48.
            comboBox_BarSpacing_Masonry.Items.Add("20");
            comboBox_BarSpacing_Masonry.Items.Add("40");
            comboBox_BarSpacing_Masonry.Items.Add("60");
            comboBox_BarSpacing_Masonry.Items.Add("80");
            comboBox_BarSpacing_Masonry.Items.Add("100");
            comboBox_BarSpacing_Masonry.Items.Add("120");
            comboBox_BarSpacing_Masonry.SelectedIndex = index;
        }

        /// <summary>
        /// Converts an "si" model straight to "us". Geometry, openings and combo boxes are handled
        /// exactly as in ConvertMEtoUS, because SI and ME hold the same length values. Only the
        /// material and load divisors differ, and they agree with going through ME: for stresses,
        /// 10.197 / 70.3069579641 ≈ 0.1450, which is about 1 / 6.8947572931.
        /// </summary>
        private void ConvertSItoUS()
        {
            _wallModel.UnitsVariables.Units = "us";
            _wallModel.UnitsVariables.UnitDivider = 12;
            // Dividing by 2.54 turns centimetre values back into inches, so 20.32 becomes 8.
            // Heights below divide by 0.3048, so 6.096 becomes 20.
            _wallModel.Geometry.WallThickness = _wallModel.Geometry.WallThickness / 2.54;
            _wallModel.Geometry.VertBarSpacing = _wallModel.Geometry.VertBarSpacing / 2.54;
            _wallModel.Geometry.HorBarSpacing = _wallModel.Geometry.HorBarSpacing / 2.54;
            _wallModel.Geometry.ClearCover = _wallModel.Geometry.ClearCover / 2.54;
            _wallModel.Geometry.WallHeight = _wallModel.Geometry.WallHeight / 0.3048;
            _wallModel.Geometry.FirstStoryHeight = _wallModel.Geometry.FirstStoryHeight / 0.3048;
            _wallModel.Geometry.SecondStoryHeight = _wallModel.Geometry.SecondStoryHeight / 0.3048;
            _wallModel.Geometry.ParapetHeight = _wallModel.Geometry.ParapetHeight / 0.3048;
            // Reverse of the metric spacing table, mapping 20 through 120 back to 8 through 48.
            // Any other value is left as it is.
            if (_wallModel.Geometry.VertBarSpacing_Masonry == 20)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 8;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 40)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 16;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 60)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 24;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 80)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 32;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 100)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 40;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 120)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 48;
            }
            // Dividing by 2.5 and rounding to Int16 loses detail. A lintel thickness of 3 becomes
            // 1.2, stored as 1.
            _wallModel.Openings.LintelThick[0] = Convert.ToInt16(_wallModel.Openings.LintelThick[0] / 2.5);
            _wallModel.Openings.LintelThick[1] = Convert.ToInt16(_wallModel.Openings.LintelThick[1] / 2.5);
            _wallModel.Openings.LintelThick[2] = Convert.ToInt16(_wallModel.Openings.LintelThick[2] / 2.5);
            _wallModel.Openings.LintelThick[3] = Convert.ToInt16(_wallModel.Openings.LintelThick[3] / 2.5);
            _wallModel.Openings.LintelHeight[0] = Convert.ToInt16(_wallModel.Openings.LintelHeight[0] / 2.5);
            _wallModel.Openings.LintelHeight[1] = Convert.ToInt16(_wallModel.Openings.LintelHeight[1] / 2.5);
            _wallModel.Openings.LintelHeight[2] = Convert.ToInt16(_wallModel.Openings.LintelHeight[2] / 2.5);
            _wallModel.Openings.LintelHeight[3] = Convert.ToInt16(_wallModel.Openings.LintelHeight[3] / 2.5);
            _wallModel.Openings.JambThick[0] = Convert.ToInt16(_wallModel.Openings.JambThick[0] / 2.5);
            _wallModel.Openings.JambThick[1] = Convert.ToInt16(_wallModel.Openings.JambThick[1] / 2.5);
            _wallModel.Openings.JambThick[2] = Convert.ToInt16(_wallModel.Openings.JambThick[2] / 2.5);
            _wallModel.Openings.JambThick[3] = Convert.ToInt16(_wallModel.Openings.JambThick[3] / 2.5);
            _wallModel.Openings.JambWidth[0] = Convert.ToInt16(_wallModel.Openings.JambWidth[0] / 2.5);
            _wallModel.Openings.JambWidth[1] = Convert.ToInt16(_wallModel.Openings.JambWidth[1] / 2.5);
            _wallModel.Openings.JambWidth[2] = Convert.ToInt16(_wallModel.Openings.JambWidth[2] / 2.5);
            _wallModel.Openings.JambWidth[3] = Convert.ToInt16(_wallModel.Openings.JambWidth[3] / 2.5);
            // Stresses divide by 6.8947572931 and density by 0.15708. For example, an Fc of 27.58
            // becomes about 4.0.
            _wallModel.Materials.Fc = _wallModel.Materials.Fc / 6.8947572931;
            _wallModel.Materials.ConcreteDensity = _wallModel.Materials.ConcreteDensity / 0.15708;
            _wallModel.Materials.Fy = _wallModel.Materials.Fy / 6.8947572931;
            _wallModel.Materials.Fm = _wallModel.Materials.Fm / 6.8947572931;
            // P_ fields divide by 4.448221615322161 and W_ fields by 14.59390294. A P_ value of
            // 4448.22 becomes about 1000.
            _wallModel.Loads.P_Dead_Roof = _wallModel.Loads.P_Dead_Roof / 4.448221615322161;
            _wallModel.Loads.W_Dead_Roof = _wallModel.Loads.W_Dead_Roof / 14.59390294;
            _wallModel.Loads.P_Live_Roof = _wallModel.Loads.P_Live_Roof / 4.448221615322161;
            _wallModel.Loads.W_Live_Roof = _wallModel.Loads.W_Live_Roof / 14.59390294;
            _wallModel.Loads.P_RoofLive_Roof = _wallModel.Loads.P_RoofLive_Roof / 4.448221615322161;
            _wallModel.Loads.W_RoofLive_Roof = _wallModel.Loads.W_RoofLive_Roof / 14.59390294;
            _wallModel.Loads.P_Snow_Roof = _wallModel.Loads.P_Snow_Roof / 4.448221615322161;
            _wallModel.Loads.W_Snow_Roof = _wallModel.Loads.W_Snow_Roof / 14.59390294;
            _wallModel.Loads.P_Wind_Roof = _wallModel.Loads.P_Wind_Roof / 4.448221615322161;
            // Pressure fields divide by 0.0479, which is the same as multiplying by about 20.88.
            // That matches the 102.05 / 4.887 ratio of the SI-to-ME-to-US path.
            _wallModel.Loads.Pressure_Wind_Wall = _wallModel.Loads.Pressure_Wind_Wall / 0.0479;
            _wallModel.Loads.Pressure_Wind_Parapet = _wallModel.Loads.Pressure_Wind_Parapet / 0.0479;
            _wallModel.Loads.LoadSpacing = _wallModel.Loads.LoadSpacing / 2.54;
            _wallModel.Loads.UniformEcc = _wallModel.Loads.UniformEcc / 2.54;
            _wallModel.Loads.ConcentratedEcc = _wallModel.Loads.ConcentratedEcc / 2.54;
            _wallModel.Loads.P_Dead_Second = _wallModel.Loads.P_Dead_Second / 4.448221615322161;
            _wallModel.Loads.W_Dead_Second = _wallModel.Loads.W_Dead_Second / 14.59390294;
            _wallModel.Loads.P_Live_Second = _wallModel.Loads.P_Live_Second / 4.448221615322161;
            _wallModel.Loads.W_Live_Second = _wallModel.Loads.W_Live_Second / 14.59390294;
            _wallModel.Loads.P_RoofLive_Second = _wallModel.Loads.P_RoofLive_Second / 4.448221615322161;
            _wallModel.Loads.W_RoofLive_Second = _wallModel.Loads.W_RoofLive_Second / 14.59390294;
            _wallModel.Loads.P_Snow_Second = _wallModel.Loads.P_Snow_Second / 4.448221615322161;
            _wallModel.Loads.W_Snow_Second = _wallModel.Loads.W_Snow_Second / 14.59390294;
            _wallModel.Loads.P_Wind_Second = _wallModel.Loads.P_Wind_Second / 4.448221615322161;
            _wallModel.Loads.W_Wind_Second = _wallModel.Loads.W_Wind_Second / 14.59390294;
            _wallModel.Loads.W_Seismic_Second = _wallModel.Loads.W_Seismic_Second / 14.59390294;
            _wallModel.Loads.P_Seismic_Second = _wallModel.Loads.P_Seismic_Second / 4.448221615322161;
            _wallModel.Loads.W_Wind_Roof = _wallModel.Loads.W_Wind_Roof / 14.59390294;
            _wallModel.Loads.W_Seismic_Roof = _wallModel.Loads.W_Seismic_Roof / 14.59390294;
            _wallModel.Loads.P_Seismic_Roof = _wallModel.Loads.P_Seismic_Roof / 4.448221615322161;
            _wallModel.Loads.Pressure_Wind_H1 = _wallModel.Loads.Pressure_Wind_H1 / 0.0479;
            _wallModel.Loads.Pressure_Wind_H2 = _wallModel.Loads.Pressure_Wind_H2 / 0.0479;
            _wallModel.Loads.Pressure_Seismic_Wall = _wallModel.Loads.Pressure_Seismic_Wall / 0.0479;
            _wallModel.Loads.Pressure_Seismic_Parapet = _wallModel.Loads.Pressure_Seismic_Parapet / 0.0479;
            // Uses the same save, clear, refill and restore sequence as the metric direction, now
            // with inch labels. Index 2, "20 cm", becomes "8 in".
            int index = comboBox_CMUThickness.SelectedIndex;
            comboBox_CMUThickness.Items.Clear();
            comboBox_CMUThickness.Items.Add("4 in");
            comboBox_CMUThickness.Items.Add("6 in");
            comboBox_CMUThickness.Items.Add("8 in");
            comboBox_CMUThickness.Items.Add("10 in");
            comboBox_CMUThickness.Items.Add("12 in");
            comboBox_CMUThickness.Items.Add("14 in");
            comboBox_CMUThickness.Items.Add("16 in");
            comboBox_CMUThickness.SelectedIndex = index;
            index = comboBox_BarSpacing_Masonry.SelectedIndex;
            comboBox_BarSpacing_Masonry.Items.Clear();
            comboBox_BarSpacing_Masonry.Items.Add("8");
            comboBox_BarSpacing_Masonry.Items.Add("16");
            comboBox_BarSpacing_Masonry.Items.Add("24");
            comboBox_BarSpacing_Masonry.Items.Add("32");
            comboBox_BarSpacing_Masonry.Items.Add("40");
            comboBox_BarSpacing_Masonry.Items.Add("48");
            comboBox_BarSpacing_Masonry.SelectedIndex = index;
        }

        /// <summary>
        /// Switches from "si" to "me" by rescaling only material and load fields. Geometry, opening
        /// sizes, LoadSpacing, the eccentricities and both combo boxes stay as they are, because
        /// both modes use the same length values and the same UnitDivider of 100. ConvertMEtoSI
        /// divides by these same factors, so the pair is an inverse up to floating-point error.
        /// </summary>
        private void ConvertSItoME()
        {
            _wallModel.UnitsVariables.Units = "me";
            _wallModel.UnitsVariables.UnitDivider = 100;
            // Stresses multiply by 10.197 and ConcreteDensity by 102.05. An Fc of 30 becomes
            // 305.91.
            _wallModel.Materials.Fc = _wallModel.Materials.Fc * 10.197;
            _wallModel.Materials.ConcreteDensity = _wallModel.Materials.ConcreteDensity * 102.05;
            _wallModel.Materials.Fy = _wallModel.Materials.Fy * 10.197;
            _wallModel.Materials.Fm = _wallModel.Materials.Fm * 10.197;
            // In this direction, P_ and W_ fields share the single factor 0.102, unlike the US
            // conversions, which use separate factors for them. A value of 1000 becomes 102.
            _wallModel.Loads.P_Dead_Roof = _wallModel.Loads.P_Dead_Roof * 0.102;
            _wallModel.Loads.W_Dead_Roof = _wallModel.Loads.W_Dead_Roof * 0.102;
            _wallModel.Loads.P_Live_Roof = _wallModel.Loads.P_Live_Roof * 0.102;
            _wallModel.Loads.W_Live_Roof = _wallModel.Loads.W_Live_Roof * 0.102;
            _wallModel.Loads.P_RoofLive_Roof = _wallModel.Loads.P_RoofLive_Roof * 0.102;
            _wallModel.Loads.W_RoofLive_Roof = _wallModel.Loads.W_RoofLive_Roof * 0.102;
            _wallModel.Loads.P_Snow_Roof = _wallModel.Loads.P_Snow_Roof * 0.102;
            _wallModel.Loads.W_Snow_Roof = _wallModel.Loads.W_Snow_Roof * 0.102;
            _wallModel.Loads.P_Wind_Roof = _wallModel.Loads.P_Wind_Roof * 0.102;
            // Pressure fields use 102.05, the same factor as ConcreteDensity, and this applies to
            // all six Pressure_ fields.
            _wallModel.Loads.Pressure_Wind_Wall = _wallModel.Loads.Pressure_Wind_Wall * 102.05;
            _wallModel.Loads.Pressure_Wind_Parapet = _wallModel.Loads.Pressure_Wind_Parapet * 102.05;
            _wallModel.Loads.P_Dead_Second = _wallModel.Loads.P_Dead_Second * 0.102;
            _wallModel.Loads.W_Dead_Second = _wallModel.Loads.W_Dead_Second * 0.102;
            _wallModel.Loads.P_Live_Second = _wallModel.Loads.P_Live_Second * 0.102;
            _wallModel.Loads.W_Live_Second = _wallModel.Loads.W_Live_Second * 0.102;
            _wallModel.Loads.P_RoofLive_Second = _wallModel.Loads.P_RoofLive_Second * 0.102;
            _wallModel.Loads.W_RoofLive_Second = _wallModel.Loads.W_RoofLive_Second * 0.102;
            _wallModel.Loads.P_Snow_Second = _wallModel.Loads.P_Snow_Second * 0.102;
            _wallModel.Loads.W_Snow_Second = _wallModel.Loads.W_Snow_Second * 0.102;
            _wallModel.Loads.P_Wind_Second = _wallModel.Loads.P_Wind_Second * 0.102;
            _wallModel.Loads.W_Wind_Second = _wallModel.Loads.W_Wind_Second * 0.102;
            _wallModel.Loads.W_Seismic_Second = _wallModel.Loads.W_Seismic_Second * 0.102;
            _wallModel.Loads.P_Seismic_Second = _wallModel.Loads.P_Seismic_Second * 0.102;
            _wallModel.Loads.W_Wind_Roof = _wallModel.Loads.W_Wind_Roof * 0.102;
            _wallModel.Loads.W_Seismic_Roof = _wallModel.Loads.W_Seismic_Roof * 0.102;
            _wallModel.Loads.P_Seismic_Roof = _wallModel.Loads.P_Seismic_Roof * 0.102;
            _wallModel.Loads.Pressure_Wind_H1 = _wallModel.Loads.Pressure_Wind_H1 * 102.05;
            _wallModel.Loads.Pressure_Wind_H2 = _wallModel.Loads.Pressure_Wind_H2 * 102.05;
            _wallModel.Loads.Pressure_Seismic_Wall = _wallModel.Loads.Pressure_Seismic_Wall * 102.05;
            _wallModel.Loads.Pressure_Seismic_Parapet = _wallModel.Loads.Pressure_Seismic_Parapet * 102.05;
        }

        /// <summary>
        /// Inverse of ConvertUStoME. Every multiplier there is a divisor here, the bar-spacing
        /// table runs backwards and the combo boxes get their inch labels back. Only the rounded
        /// opening sizes may fail to return to their earlier values.
        /// </summary>
        private void ConvertMEtoUS()
        {
            _wallModel.UnitsVariables.Units = "us";
            _wallModel.UnitsVariables.UnitDivider = 12;
            // Centimetre lengths divide by 2.54 and metre heights by 0.3048. A thickness of 20.32
            // returns to 8 and a height of 6.096 returns to 20.
            _wallModel.Geometry.WallThickness = _wallModel.Geometry.WallThickness / 2.54;
            _wallModel.Geometry.VertBarSpacing = _wallModel.Geometry.VertBarSpacing / 2.54;
            _wallModel.Geometry.HorBarSpacing = _wallModel.Geometry.HorBarSpacing / 2.54;
            _wallModel.Geometry.ClearCover = _wallModel.Geometry.ClearCover / 2.54;
            _wallModel.Geometry.WallHeight = _wallModel.Geometry.WallHeight / 0.3048;
            _wallModel.Geometry.FirstStoryHeight = _wallModel.Geometry.FirstStoryHeight / 0.3048;
            _wallModel.Geometry.SecondStoryHeight = _wallModel.Geometry.SecondStoryHeight / 0.3048;
            _wallModel.Geometry.ParapetHeight = _wallModel.Geometry.ParapetHeight / 0.3048;
            // Maps metric masonry spacing back to 8 through 48. A value outside 20, 40, 60, 80,
            // 100, 120 passes through unchanged.
            if (_wallModel.Geometry.VertBarSpacing_Masonry == 20)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 8;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 40)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 16;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 60)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 24;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 80)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 32;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 100)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 40;
            }
            else if (_wallModel.Geometry.VertBarSpacing_Masonry == 120)
            {
                _wallModel.Geometry.VertBarSpacing_Masonry = 48;
            }
            // With Int16 rounding, an opening size can drift on a round trip. For example, 3
            // becomes 1.2, stored as 1, and a later ConvertUStoME turns that 1 into 2.5, stored as
            // 2.
            _wallModel.Openings.LintelThick[0] = Convert.ToInt16(_wallModel.Openings.LintelThick[0] / 2.5);
            _wallModel.Openings.LintelThick[1] = Convert.ToInt16(_wallModel.Openings.LintelThick[1] / 2.5);
            _wallModel.Openings.LintelThick[2] = Convert.ToInt16(_wallModel.Openings.LintelThick[2] / 2.5);
            _wallModel.Openings.LintelThick[3] = Convert.ToInt16(_wallModel.Openings.LintelThick[3] / 2.5);
            _wallModel.Openings.LintelHeight[0] = Convert.ToInt16(_wallModel.Openings.LintelHeight[0] / 2.5);
            _wallModel.Openings.LintelHeight[1] = Convert.ToInt16(_wallModel.Openings.LintelHeight[1] / 2.5);
            _wallModel.Openings.LintelHeight[2] = Convert.ToInt16(_wallModel.Openings.LintelHeight[2] / 2.5);
            _wallModel.Openings.LintelHeight[3] = Convert.ToInt16(_wallModel.Openings.LintelHeight[3] / 2.5);
            _wallModel.Openings.JambThick[0] = Convert.ToInt16(_wallModel.Openings.JambThick[0] / 2.5);
            _wallModel.Openings.JambThick[1] = Convert.ToInt16(_wallModel.Openings.JambThick[1] / 2.5);
            _wallModel.Openings.JambThick[2] = Convert.ToInt16(_wallModel.Openings.JambThick[2] / 2.5);
            _wallModel.Openings.JambThick[3] = Convert.ToInt16(_wallModel.Openings.JambThick[3] / 2.5);
            _wallModel.Openings.JambWidth[0] = Convert.ToInt16(_wallModel.Openings.JambWidth[0] / 2.5);
            _wallModel.Openings.JambWidth[1] = Convert.ToInt16(_wallModel.Openings.JambWidth[1] / 2.5);
            _wallModel.Openings.JambWidth[2] = Convert.ToInt16(_wallModel.Openings.JambWidth[2] / 2.5);
            _wallModel.Openings.JambWidth[3] = Convert.ToInt16(_wallModel.Openings.JambWidth[3] / 2.5);
            // Dividing by the ConvertUStoME factors restores the earlier values. An Fc of 281.23
            // returns to about 4, and a P_ value of 453.59237 returns to 1000.
            _wallModel.Materials.Fc = _wallModel.Materials.Fc / 70.3069579641;
            _wallModel.Materials.ConcreteDensity = _wallModel.Materials.ConcreteDensity / 16.03;
            _wallModel.Materials.Fy = _wallModel.Materials.Fy / 70.3069579641;
            _wallModel.Materials.Fm = _wallModel.Materials.Fm / 70.3069579641;
            _wallModel.Loads.P_Dead_Roof = _wallModel.Loads.P_Dead_Roof / 0.45359237;
            _wallModel.Loads.W_Dead_Roof = _wallModel.Loads.W_Dead_Roof / 1.489;
            _wallModel.Loads.P_Live_Roof = _wallModel.Loads.P_Live_Roof / 0.45359237;
            _wallModel.Loads.W_Live_Roof = _wallModel.Loads.W_Live_Roof / 1.489;
            _wallModel.Loads.P_RoofLive_Roof = _wallModel.Loads.P_RoofLive_Roof / 0.45359237;
            _wallModel.Loads.W_RoofLive_Roof = _wallModel.Loads.W_RoofLive_Roof / 1.489;
            _wallModel.Loads.P_Snow_Roof = _wallModel.Loads.P_Snow_Roof / 0.45359237;
            _wallModel.Loads.W_Snow_Roof = _wallModel.Loads.W_Snow_Roof / 1.489;
            _wallModel.Loads.P_Wind_Roof = _wallModel.Loads.P_Wind_Roof / 0.45359237;
            _wallModel.Loads.Pressure_Wind_Wall = _wallModel.Loads.Pressure_Wind_Wall / 4.887;
            _wallModel.Loads.Pressure_Wind_Parapet = _wallModel.Loads.Pressure_Wind_Parapet / 4.887;
            _wallModel.Loads.LoadSpacing = _wallModel.Loads.LoadSpacing / 2.54;
            _wallModel.Loads.UniformEcc = _wallModel.Loads.UniformEcc / 2.54;
            _wallModel.Loads.ConcentratedEcc = _wallModel.Loads.ConcentratedEcc / 2.54;
            _wallModel.Loads.P_Dead_Second = _wallModel.Loads.P_Dead_Second / 0.45359237;
            _wallModel.Loads.W_Dead_Second = _wallModel.Loads.W_Dead_Second / 1.489;
            _wallModel.Loads.P_Live_Second = _wallModel.Loads.P_Live_Second / 0.45359237;
            _wallModel.Loads.W_Live_Second = _wallModel.Loads.W_Live_Second / 1.489;
            _wallModel.Loads.P_RoofLive_Second = _wallModel.Loads.P_RoofLive_Second / 0.45359237;
            _wallModel.Loads.W_RoofLive_Second = _wallModel.Loads.W_RoofLive_Second / 1.489;
            _wallModel.Loads.P_Snow_Second = _wallModel.Loads.P_Snow_Second / 0.45359237;
            _wallModel.Loads.W_Snow_Second = _wallModel.Loads.W_Snow_Second / 1.489;
            _wallModel.Loads.P_Wind_Second = _wallModel.Loads.P_Wind_Second / 0.45359237;
            _wallModel.Loads.W_Wind_Second = _wallModel.Loads.W_Wind_Second / 1.489;
            _wallModel.Loads.W_Seismic_Second = _wallModel.Loads.W_Seismic_Second / 1.489;
            _wallModel.Loads.P_Seismic_Second = _wallModel.Loads.P_Seismic_Second / 0.45359237;
            // W_Wind_Roof and W_Seismic_Roof divide by the same 1.489 as the other W_ fields,
            // undoing their ConvertUStoME step.
            _wallModel.Loads.W_Wind_Roof = _wallModel.Loads.W_Wind_Roof / 1.489;
            _wallModel.Loads.W_Seismic_Roof = _wallModel.Loads.W_Seismic_Roof / 1.489;
            _wallModel.Loads.P_Seismic_Roof = _wallModel.Loads.P_Seismic_Roof / 0.45359237;
            _wallModel.Loads.Pressure_Wind_H1 = _wallModel.Loads.Pressure_Wind_H1 / 4.887;
            _wallModel.Loads.Pressure_Wind_H2 = _wallModel.Loads.Pressure_Wind_H2 / 4.887;
            _wallModel.Loads.Pressure_Seismic_Wall = _wallModel.Loads.Pressure_Seismic_Wall / 4.887;
            _wallModel.Loads.Pressure_Seismic_Parapet = _wallModel.Loads.Pressure_Seismic_Parapet / 4.887;
            // Restoring the saved index after refilling keeps the same position in each list. A
            // selection of "20 cm" at index 2 becomes "8 in".
            int index = comboBox_CMUThickness.SelectedIndex;
            comboBox_CMUThickness.Items.Clear();
            comboBox_CMUThickness.Items.Add("4 in");
            comboBox_CMUThickness.Items.Add("6 in");
            comboBox_CMUThickness.Items.Add("8 in");
            comboBox_CMUThickness.Items.Add("10 in");
            comboBox_CMUThickness.Items.Add("12 in");
            comboBox_CMUThickness.Items.Add("14 in");
            comboBox_CMUThickness.Items.Add("16 in");
            comboBox_CMUThickness.SelectedIndex = index;
            index = comboBox_BarSpacing_Masonry.SelectedIndex;
            comboBox_BarSpacing_Masonry.Items.Clear();
            comboBox_BarSpacing_Masonry.Items.Add("8");
            comboBox_BarSpacing_Masonry.Items.Add("16");
            comboBox_BarSpacing_Masonry.Items.Add("24");
            comboBox_BarSpacing_Masonry.Items.Add("32");
            comboBox_BarSpacing_Masonry.Items.Add("40");
            comboBox_BarSpacing_Masonry.Items.Add("48");
            comboBox_BarSpacing_Masonry.SelectedIndex = index;
        }

        /// <summary>
        /// Inverse of ConvertSItoME. It sets Units to "si" and divides the material and load fields
        /// by the same factors. UnitDivider stays 100, and no geometry field or combo box is
        /// touched.
        /// </summary>
        private void ConvertMEtoSI()
        {
            _wallModel.UnitsVariables.Units = "si";
            _wallModel.UnitsVariables.UnitDivider = 100;
            // An Fc of 305.91 returns to 30. P_ and W_ fields below divide by 0.102, so 102
            // returns to 1000.
            _wallModel.Materials.Fc = _wallModel.Materials.Fc / 10.197;
            _wallModel.Materials.ConcreteDensity = _wallModel.Materials.ConcreteDensity / 102.05;
            _wallModel.Materials.Fy = _wallModel.Materials.Fy / 10.197;
            _wallModel.Materials.Fm = _wallModel.Materials.Fm / 10.197;
            _wallModel.Loads.P_Dead_Roof = _wallModel.Loads.P_Dead_Roof / 0.102;
            _wallModel.Loads.W_Dead_Roof = _wallModel.Loads.W_Dead_Roof / 0.102;
            _wallModel.Loads.P_Live_Roof = _wallModel.Loads.P_Live_Roof / 0.102;
            _wallModel.Loads.W_Live_Roof = _wallModel.Loads.W_Live_Roof / 0.102;
            _wallModel.Loads.P_RoofLive_Roof = _wallModel.Loads.P_RoofLive_Roof / 0.102;
            _wallModel.Loads.W_RoofLive_Roof = _wallModel.Loads.W_RoofLive_Roof / 0.102;
            _wallModel.Loads.P_Snow_Roof = _wallModel.Loads.P_Snow_Roof / 0.102;
            _wallModel.Loads.W_Snow_Roof = _wallModel.Loads.W_Snow_Roof / 0.102;
            _wallModel.Loads.P_Wind_Roof = _wallModel.Loads.P_Wind_Roof / 0.102;
            _wallModel.Loads.Pressure_Wind_Wall = _wallModel.Loads.Pressure_Wind_Wall / 102.05;
            _wallModel.Loads.Pressure_Wind_Parapet = _wallModel.Loads.Pressure_Wind_Parapet / 102.05;
            _wallModel.Loads.P_Dead_Second = _wallModel.Loads.P_Dead_Second / 0.102;
            _wallModel.Loads.W_Dead_Second = _wallModel.Loads.W_Dead_Second / 0.102;
            _wallModel.Loads.P_Live_Second = _wallModel.Loads.P_Live_Second / 0.102;
            _wallModel.Loads.W_Live_Second = _wallModel.Loads.W_Live_Second / 0.102;
            _wallModel.Loads.P_RoofLive_Second = _wallModel.Loads.P_RoofLive_Second / 0.102;
            _wallModel.Loads.W_RoofLive_Second = _wallModel.Loads.W_RoofLive_Second / 0.102;
            _wallModel.Loads.P_Snow_Second = _wallModel.Loads.P_Snow_Second / 0.102;
            _wallModel.Loads.W_Snow_Second = _wallModel.Loads.W_Snow_Second / 0.102;
            _wallModel.Loads.P_Wind_Second = _wallModel.Loads.P_Wind_Second / 0.102;
            _wallModel.Loads.W_Wind_Second = _wallModel.Loads.W_Wind_Second / 0.102;
            _wallModel.Loads.W_Seismic_Second = _wallModel.Loads.W_Seismic_Second / 0.102;
            _wallModel.Loads.P_Seismic_Second = _wallModel.Loads.P_Seismic_Second / 0.102;
            _wallModel.Loads.W_Wind_Roof = _wallModel.Loads.W_Wind_Roof / 0.102;
            _wallModel.Loads.W_Seismic_Roof = _wallModel.Loads.W_Seismic_Roof / 0.102;
            _wallModel.Loads.P_Seismic_Roof = _wallModel.Loads.P_Seismic_Roof / 0.102;
            // Pressure fields divide by 102.05, giving back the value they had before
            // ConvertSItoME.
            _wallModel.Loads.Pressure_Wind_H1 = _wallModel.Loads.Pressure_Wind_H1 / 102.05;
            _wallModel.Loads.Pressure_Wind_H2 = _wallModel.Loads.Pressure_Wind_H2 / 102.05;
            _wallModel.Loads.Pressure_Seismic_Wall = _wallModel.Loads.Pressure_Seismic_Wall / 102.05;
            _wallModel.Loads.Pressure_Seismic_Parapet = _wallModel.Loads.Pressure_Seismic_Parapet / 102.05;
        }
    }
}
