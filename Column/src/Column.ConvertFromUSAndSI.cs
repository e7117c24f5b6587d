/*
 * Rescales a column model in place from one unit system to another, then rewrites its unit labels
 * and UnitDivider to match. Each method multiplies or divides the stored material values, the
 * service load cases, the twelve-entry wind and seismic import arrays, the factored loads and the
 * two amplification records by fixed factors; three of the four also rescale geometry and the
 * Delta lengths. The methods share only _columnModel and do not record which system the numbers
 * are in. A caller must pick the method whose source system matches the current data and call it
 * once per switch, since a second call scales everything again.
 */
using CoreModel;
using ColumnManager.Models;
using System.Windows.Forms;

namespace Column
{
    public partial class Column
    {
        #region Converting functions

        /// <summary>
        /// Takes US values to SI, the KN, MPa, cm and m labels it writes at the end. Every step
        /// multiplies in place, so running it on data already in SI scales it twice. ConvertSItoUS
        /// divides by exactly these factors, so the pair round-trips up to floating-point rounding.
        /// Example: an Fc of 4 ksi becomes 4 × 6.8947572931 ≈ 27.58 MPa, and a density of 150
        /// becomes 150 × 0.15708 = 23.562.
        /// </summary>
        private void ConvertUStoSI()
        {
            // 100 is the count of cm in a m, matching the Inches and Feet labels set below;
            // ConvertSItoUS puts back 12, the count of inches in a foot.
            _columnModel.UnitsVariables.UnitDivider = 100;

            #region Geometry

            // Section sizes, tie and spiral spacing and clear covers are all in the Inches unit,
            // so each is scaled by 2.54; a 10 in width becomes 25.4 cm.
            _columnModel.Geometry.Diameter *= 2.54;
            _columnModel.Geometry.Width *= 2.54;
            _columnModel.Geometry.TotalHeight *= 2.54;
            _columnModel.Geometry.TiesSpacingCirc *= 2.54;
            _columnModel.Geometry.SpiralPitch *= 2.54;
            _columnModel.Geometry.TiesSpacingRect *= 2.54;
            _columnModel.Geometry.ClearCoverCirc *= 2.54;
            _columnModel.Geometry.ClearCoverRect *= 2.54;
            // Length alone is in the Feet unit and takes 0.3048 instead: a 12 ft column becomes
            // 3.6576 m.
            _columnModel.Geometry.Length *= 0.3048;

            #endregion

            #region Materials

            //Fc
            _columnModel.Materials.Fc *= 6.8947572931;

            //Density
            _columnModel.Materials.ConcreteDensity *= 0.15708;

            //Fy
            _columnModel.Materials.Fy *= 6.8947572931;

            #endregion

            #region Loads

            //Dead

            _columnModel.Loads.P_Dead *= 4.448221615322161;

            // Moments use 1.356 while axial loads and shears use 4.448221615322161, because a
            // moment carries a length as well as a force; 50 k-ft becomes 67.8 kN-m.
            _columnModel.Loads.BotMx_Dead *= 1.356;
            _columnModel.Loads.TopMx_Dead *= 1.356;

            _columnModel.Loads.BotMy_Dead *= 1.356;
            _columnModel.Loads.TopMy_Dead *= 1.356;

            // Shears are forces like P, so they share the long force factor; 10 kip becomes about
            // 44.48 kN.
            _columnModel.Loads.BotVx_Dead *= 4.448221615322161;
            _columnModel.Loads.TopVx_Dead *= 4.448221615322161;

            _columnModel.Loads.BotVy_Dead *= 4.448221615322161;
            _columnModel.Loads.TopVy_Dead *= 4.448221615322161;

            //Live

            _columnModel.Loads.P_Live *= 4.448221615322161;

            // Live, roof live and snow repeat the dead-load pattern field for field; a field added
            // to one case has to be added in all four conversion methods to keep the round trip
            // consistent.
            _columnModel.Loads.BotMx_Live *= 1.356;
            _columnModel.Loads.TopMx_Live *= 1.356;

            _columnModel.Loads.BotMy_Live *= 1.356;
            _columnModel.Loads.TopMy_Live *= 1.356;

            _columnModel.Loads.BotVx_Live *= 4.448221615322161;
            _columnModel.Loads.TopVx_Live *= 4.448221615322161;

            _columnModel.Loads.BotVy_Live *= 4.448221615322161;
            _columnModel.Loads.TopVy_Live *= 4.448221615322161;

            //RoofLive

            _columnModel.Loads.P_RoofLive *= 4.448221615322161;

            _columnModel.Loads.BotMx_RoofLive *= 1.356;
            _columnModel.Loads.TopMx_RoofLive *= 1.356;

            _columnModel.Loads.BotMy_RoofLive *= 1.356;
            _columnModel.Loads.TopMy_RoofLive *= 1.356;

            _columnModel.Loads.BotVx_RoofLive *= 4.448221615322161;
            _columnModel.Loads.TopVx_RoofLive *= 4.448221615322161;

            _columnModel.Loads.BotVy_RoofLive *= 4.448221615322161;
            _columnModel.Loads.TopVy_RoofLive *= 4.448221615322161;

            //Snow

            _columnModel.Loads.P_Snow *= 4.448221615322161;

            _columnModel.Loads.BotMx_Snow *= 1.356;
            _columnModel.Loads.TopMx_Snow *= 1.356;

            _columnModel.Loads.BotMy_Snow *= 1.356;
            _columnModel.Loads.TopMy_Snow *= 1.356;

            _columnModel.Loads.BotVx_Snow *= 4.448221615322161;
            _columnModel.Loads.TopVx_Snow *= 4.448221615322161;

            _columnModel.Loads.BotVy_Snow *= 4.448221615322161;
            _columnModel.Loads.TopVy_Snow *= 4.448221615322161;

            //Wind

            for (int i = 0; i < 12; i++)
            {
                // The loop reads indexes 0 through 11 of every wind array, so each must hold at
                // least 12 entries or an IndexOutOfRangeException stops the method part way,
                // leaving earlier fields converted and the labels unchanged. Entries past index 11
                // are not scaled. Forces here use 4.448 rather than the longer constant, and
                // ConvertSItoUS divides by the same 4.448, so a round trip still cancels.
                _columnModel.Loads.P_WindImport[i] *= 4.448;

                _columnModel.Loads.BotMx_WindImport[i] *= 1.356;
                _columnModel.Loads.TopMx_WindImport[i] *= 1.356;

                _columnModel.Loads.BotMy_WindImport[i] *= 1.356;
                _columnModel.Loads.TopMy_WindImport[i] *= 1.356;

                _columnModel.Loads.BotVx_WindImport[i] *= 4.448;
                _columnModel.Loads.TopVx_WindImport[i] *= 4.448;

                _columnModel.Loads.BotVy_WindImport[i] *= 4.448;
                _columnModel.Loads.TopVy_WindImport[i] *= 4.448;
            }

            //Seismic

            for (int i = 0; i < 12; i++)
            {
                // The loop assumes each seismic array holds at least 12 entries, for the same
                // reason as the wind loop.
                _columnModel.Loads.P_SeismicImport[i] *= 4.448;

                // Seismic moments take the same 1.356 as every other moment in this method.
                _columnModel.Loads.BotMx_SeismicImport[i] *= 1.356;
                _columnModel.Loads.TopMx_SeismicImport[i] *= 1.356;

                _columnModel.Loads.BotMy_SeismicImport[i] *= 1.356;
                _columnModel.Loads.TopMy_SeismicImport[i] *= 1.356;

                _columnModel.Loads.BotVx_SeismicImport[i] *= 4.448;
                _columnModel.Loads.TopVx_SeismicImport[i] *= 4.448;

                _columnModel.Loads.BotVy_SeismicImport[i] *= 4.448;
                _columnModel.Loads.TopVy_SeismicImport[i] *= 4.448;
            }

            //Factored

            _columnModel.Loads.P_Factored *= 4.448221615322161;

            // Factored moments are kept apart by gravity and lateral in both axes; all eight
            // moment fields get 1.356, while P_Factored and the four shears get the force factor.
            _columnModel.Loads.BotMx_Gravity_Factored *= 1.356;
            _columnModel.Loads.TopMx_Gravity_Factored *= 1.356;

            _columnModel.Loads.BotMx_Lateral_Factored *= 1.356;
            _columnModel.Loads.TopMx_Lateral_Factored *= 1.356;

            _columnModel.Loads.BotVx_Factored *= 4.448221615322161;
            _columnModel.Loads.TopVx_Factored *= 4.448221615322161;

            _columnModel.Loads.BotMy_Gravity_Factored *= 1.356;
            _columnModel.Loads.TopMy_Gravity_Factored *= 1.356;

            _columnModel.Loads.BotMy_Lateral_Factored *= 1.356;
            _columnModel.Loads.TopMy_Lateral_Factored *= 1.356;

            _columnModel.Loads.BotVy_Factored *= 4.448221615322161;
            _columnModel.Loads.TopVy_Factored *= 4.448221615322161;

            //Amplified s

            _columnModel.Amplified_s.SigmaP_Dead *= 4.448221615322161;
            // The SigmaP and Vs fields of Amplified_s are scaled as forces with the long factor.
            _columnModel.Amplified_s.SigmaP_Live *= 4.448221615322161;
            _columnModel.Amplified_s.SigmaP_RoofLive *= 4.448221615322161;
            _columnModel.Amplified_s.SigmaP_Snow *= 4.448221615322161;

            _columnModel.Amplified_s.Vsy_Wind *= 4.448221615322161;
            _columnModel.Amplified_s.Vsy_Seismic *= 4.448221615322161;

            // Delta fields are scaled by 2.54 like the section dimensions, so they are handled as
            // inch lengths; 0.5 becomes 1.27.
            _columnModel.Amplified_s.DeltaY_Wind *= 2.54;
            _columnModel.Amplified_s.DeltaY_Seismic *= 2.54;

            _columnModel.Amplified_s.Vsx_Wind *= 4.448221615322161;
            _columnModel.Amplified_s.Vsx_Seismic *= 4.448221615322161;

            _columnModel.Amplified_s.DeltaX_Wind *= 2.54;
            _columnModel.Amplified_s.DeltaX_Seismic *= 2.54;

            _columnModel.Amplified_s.SigmaPcx *= 4.448221615322161;
            _columnModel.Amplified_s.SigmaPcy *= 4.448221615322161;

            //Amplified single

            _columnModel.Amplified_s_single.Sigma_Pu *= 4.448221615322161;
            // Amplified_s_single follows the same split: Sigma_Pu and both Vus values as forces,
            // Delta_X and Delta_Y by 2.54.
            _columnModel.Amplified_s_single.Vus_Y *= 4.448221615322161;
            _columnModel.Amplified_s_single.Delta_Y *= 2.54;
            _columnModel.Amplified_s_single.Vus_X *= 4.448221615322161;
            _columnModel.Amplified_s_single.Delta_X *= 2.54;


            #endregion

            #region Units variables

            // Labels are written only after all numbers are scaled, so if any step above throws
            // they still show the old system.
            _columnModel.UnitsVariables.Feet = "m";
            _columnModel.UnitsVariables.Inches = "cm";
            _columnModel.UnitsVariables.In2 = "cm²";
            _columnModel.UnitsVariables.In3 = "cm³";
            _columnModel.UnitsVariables.In4 = "cm4";
            // Forces are labelled KN and moments KN-m, so the 4.448221615322161 and 1.356 factors
            // above have to stay paired with these strings.
            _columnModel.UnitsVariables.Kip = "KN";
            _columnModel.UnitsVariables.Ksi = "MPa";
            _columnModel.UnitsVariables.K_ft = "KN-m";

            #endregion
        }

        /// <summary>
        /// Goes directly from US units to the Tn, Kg/cm² and Tn-m labels, with the same cm and m
        /// lengths as ConvertUStoSI. The result can differ slightly from calling ConvertUStoSI and
        /// then ConvertSItoME: 100 kip gives 45.359 Tn here but 444.822 × 0.102 ≈ 45.372 Tn by the
        /// two-step route.
        /// </summary>
        private void ConvertUStoME()
        {
            // 100 here too, since the length labels are the same cm and m as in SI.
            _columnModel.UnitsVariables.UnitDivider = 100;

            #region Geometry

            // Geometry uses the same 2.54 and 0.3048 factors as ConvertUStoSI; only materials and
            // loads differ between the two US-to-metric paths.
            _columnModel.Geometry.Diameter *= 2.54;
            _columnModel.Geometry.Width *= 2.54;
            _columnModel.Geometry.TotalHeight *= 2.54;
            _columnModel.Geometry.TiesSpacingCirc *= 2.54;
            _columnModel.Geometry.SpiralPitch *= 2.54;
            _columnModel.Geometry.TiesSpacingRect *= 2.54;
            _columnModel.Geometry.ClearCoverCirc *= 2.54;
            _columnModel.Geometry.ClearCoverRect *= 2.54;
            _columnModel.Geometry.Length *= 0.3048;

            #endregion

            #region Materials

            //Fc
            _columnModel.Materials.Fc *= 70.3069579641;

            //Density
            _columnModel.Materials.ConcreteDensity *= 16.03;

            //Fy
            _columnModel.Materials.Fy *= 70.3069579641;

            #endregion

            #region Loads

            //Dead

            _columnModel.Loads.P_Dead *= 0.45359237;

            // Moments take 0.1384 and forces 0.45359237, so 50 k-ft becomes 6.92 Tn-m and 100 kip
            // becomes 45.359 Tn. The stresses above use 70.3069579641, turning 4 ksi into about
            // 281.23, and a density of 150 becomes 150 × 16.03 = 2404.5.
            _columnModel.Loads.BotMx_Dead *= 0.1384;
            _columnModel.Loads.TopMx_Dead *= 0.1384;

            _columnModel.Loads.BotMy_Dead *= 0.1384;
            _columnModel.Loads.TopMy_Dead *= 0.1384;

            _columnModel.Loads.BotVx_Dead *= 0.45359237;
            _columnModel.Loads.TopVx_Dead *= 0.45359237;

            _columnModel.Loads.BotVy_Dead *= 0.45359237;
            _columnModel.Loads.TopVy_Dead *= 0.45359237;

            //Live

            _columnModel.Loads.P_Live *= 0.45359237;

            _columnModel.Loads.BotMx_Live *= 0.1384;
            _columnModel.Loads.TopMx_Live *= 0.1384;

            _columnModel.Loads.BotMy_Live *= 0.1384;
            _columnModel.Loads.TopMy_Live *= 0.1384;

            _columnModel.Loads.BotVx_Live *= 0.45359237;
            _columnModel.Loads.TopVx_Live *= 0.45359237;

            _columnModel.Loads.BotVy_Live *= 0.45359237;
            _columnModel.Loads.TopVy_Live *= 0.45359237;

            //RoofLive

            _columnModel.Loads.P_RoofLive *= 0.45359237;

            _columnModel.Loads.BotMx_RoofLive *= 0.1384;
            _columnModel.Loads.TopMx_RoofLive *= 0.1384;

            _columnModel.Loads.BotMy_RoofLive *= 0.1384;
            _columnModel.Loads.TopMy_RoofLive *= 0.1384;

            _columnModel.Loads.BotVx_RoofLive *= 0.45359237;
            _columnModel.Loads.TopVx_RoofLive *= 0.45359237;

            _columnModel.Loads.BotVy_RoofLive *= 0.45359237;
            _columnModel.Loads.TopVy_RoofLive *= 0.45359237;

            //Snow

            _columnModel.Loads.P_Snow *= 0.45359237;

            _columnModel.Loads.BotMx_Snow *= 0.1384;
            _columnModel.Loads.TopMx_Snow *= 0.1384;

            _columnModel.Loads.BotMy_Snow *= 0.1384;
            _columnModel.Loads.TopMy_Snow *= 0.1384;

            _columnModel.Loads.BotVx_Snow *= 0.45359237;
            _columnModel.Loads.TopVx_Snow *= 0.45359237;

            _columnModel.Loads.BotVy_Snow *= 0.45359237;
            _columnModel.Loads.TopVy_Snow *= 0.45359237;

            //Wind

            for (int i = 0; i < 12; i++)
            {
                // Unlike the SI path, the wind arrays here use the same full 0.45359237 as the
                // scalar forces; each array still needs at least 12 entries.
                _columnModel.Loads.P_WindImport[i] *= 0.45359237;

                _columnModel.Loads.BotMx_WindImport[i] *= 0.1384;
                _columnModel.Loads.TopMx_WindImport[i] *= 0.1384;

                _columnModel.Loads.BotMy_WindImport[i] *= 0.1384;
                _columnModel.Loads.TopMy_WindImport[i] *= 0.1384;

                _columnModel.Loads.BotVx_WindImport[i] *= 0.45359237;
                _columnModel.Loads.TopVx_WindImport[i] *= 0.45359237;

                _columnModel.Loads.BotVy_WindImport[i] *= 0.45359237;
                _columnModel.Loads.TopVy_WindImport[i] *= 0.45359237;
            }

            //Seismic

            for (int i = 0; i < 12; i++)
            {
                // Seismic entries 0 to 11 are scaled the same way as wind; a shorter array throws
                // before the Units variables region is reached.
                _columnModel.Loads.P_SeismicImport[i] *= 0.45359237;

                _columnModel.Loads.BotMx_SeismicImport[i] *= 0.1384;
                _columnModel.Loads.TopMx_SeismicImport[i] *= 0.1384;

                _columnModel.Loads.BotMy_SeismicImport[i] *= 0.1384;
                _columnModel.Loads.TopMy_SeismicImport[i] *= 0.1384;

                _columnModel.Loads.BotVx_SeismicImport[i] *= 0.45359237;
                _columnModel.Loads.TopVx_SeismicImport[i] *= 0.45359237;

                _columnModel.Loads.BotVy_SeismicImport[i] *= 0.45359237;
                _columnModel.Loads.TopVy_SeismicImport[i] *= 0.45359237;
            }

            //Factored

            _columnModel.Loads.P_Factored *= 0.45359237;

            // All eight factored moments take 0.1384, and the other five fields take 0.45359237.
            _columnModel.Loads.BotMx_Gravity_Factored *= 0.1384;
            _columnModel.Loads.TopMx_Gravity_Factored *= 0.1384;

            _columnModel.Loads.BotMx_Lateral_Factored *= 0.1384;
            _columnModel.Loads.TopMx_Lateral_Factored *= 0.1384;

            _columnModel.Loads.BotVx_Factored *= 0.45359237;
            _columnModel.Loads.TopVx_Factored *= 0.45359237;

            _columnModel.Loads.BotMy_Gravity_Factored *= 0.1384;
            _columnModel.Loads.TopMy_Gravity_Factored *= 0.1384;

            _columnModel.Loads.BotMy_Lateral_Factored *= 0.1384;
            _columnModel.Loads.TopMy_Lateral_Factored *= 0.1384;

            _columnModel.Loads.BotVy_Factored *= 0.45359237;
            _columnModel.Loads.TopVy_Factored *= 0.45359237;

            //Amplified s

            _columnModel.Amplified_s.SigmaP_Dead *= 0.45359237;
            // The force fields of Amplified_s take 0.45359237.
            _columnModel.Amplified_s.SigmaP_Live *= 0.45359237;
            _columnModel.Amplified_s.SigmaP_RoofLive *= 0.45359237;
            _columnModel.Amplified_s.SigmaP_Snow *= 0.45359237;

            _columnModel.Amplified_s.Vsy_Wind *= 0.45359237;
            _columnModel.Amplified_s.Vsy_Seismic *= 0.45359237;

            // Deltas still use 2.54, because lengths end in cm exactly as in SI.
            _columnModel.Amplified_s.DeltaY_Wind *= 2.54;
            _columnModel.Amplified_s.DeltaY_Seismic *= 2.54;

            _columnModel.Amplified_s.Vsx_Wind *= 0.45359237;
            _columnModel.Amplified_s.Vsx_Seismic *= 0.45359237;

            _columnModel.Amplified_s.DeltaX_Wind *= 2.54;
            _columnModel.Amplified_s.DeltaX_Seismic *= 2.54;

            _columnModel.Amplified_s.SigmaPcx *= 0.45359237;
            _columnModel.Amplified_s.SigmaPcy *= 0.45359237;

            //Amplified single

            _columnModel.Amplified_s_single.Sigma_Pu *= 0.45359237;
            _columnModel.Amplified_s_single.Vus_Y *= 0.45359237;
            _columnModel.Amplified_s_single.Delta_Y *= 2.54;
            _columnModel.Amplified_s_single.Vus_X *= 0.45359237;
            _columnModel.Amplified_s_single.Delta_X *= 2.54;


            #endregion

            #region Units variables

            // These labels are identical to those written by ConvertSItoME, so both routes leave
            // the model showing Tn, Kg/cm² and Tn-m.
            _columnModel.UnitsVariables.Feet = "m";
            _columnModel.UnitsVariables.Inches = "cm";
            _columnModel.UnitsVariables.In2 = "cm²";
            _columnModel.UnitsVariables.In3 = "cm³";
            _columnModel.UnitsVariables.In4 = "cm4";
            _columnModel.UnitsVariables.Kip = "Tn";
            _columnModel.UnitsVariables.Ksi = "Kg/cm²";
            _columnModel.UnitsVariables.K_ft = "Tn-m";

            #endregion
        }

        /// <summary>
        /// Undoes ConvertUStoSI by dividing each field it multiplied by the same factor, so its
        /// input must be SI data labelled KN, MPa, cm and m, not the Tn-based labels. A 25.4 cm
        /// width comes back as 10 in, and 67.8 kN-m comes back as 50 k-ft.
        /// </summary>
        private void ConvertSItoUS()
        {
            // 12 restores the inches-per-foot divider that matches the in and ft labels written at
            // the end.
            _columnModel.UnitsVariables.UnitDivider = 12;

            #region Geometry

            //Ract dimensions

            _columnModel.Geometry.Diameter /= 2.54;
            // Dividing by 2.54 reverses the multiplication in ConvertUStoSI; 2.54 cm becomes
            // exactly 1 in.
            _columnModel.Geometry.Width /= 2.54;
            _columnModel.Geometry.TotalHeight /= 2.54;

            //Spacing between ties

            _columnModel.Geometry.TiesSpacingCirc /= 2.54;
            _columnModel.Geometry.SpiralPitch /= 2.54;
            _columnModel.Geometry.TiesSpacingRect /= 2.54;

            //Cover thickness

            _columnModel.Geometry.ClearCoverCirc /= 2.54;
            _columnModel.Geometry.ClearCoverRect /= 2.54;

            //Column length

            _columnModel.Geometry.Length /= 0.3048;

            #endregion


            #region Materials

            //Fc

            _columnModel.Materials.Fc /= 6.8947572931;

            //Unit weight

            _columnModel.Materials.ConcreteDensity /= 0.15708;

            //Fy

            _columnModel.Materials.Fy /= 6.8947572931;

            #endregion

            #region Loads

            //================
            //    Dead load
            //================

            //Axial loads

            _columnModel.Loads.P_Dead /= 4.448221615322161;

            //Bending moments

            _columnModel.Loads.BotMx_Dead /= 1.356;
            // Moments divide by 1.356, the factor ConvertUStoSI multiplied by.
            _columnModel.Loads.TopMx_Dead /= 1.356;

            _columnModel.Loads.BotMy_Dead /= 1.356;
            _columnModel.Loads.TopMy_Dead /= 1.356;

            //Shear forces

            _columnModel.Loads.BotVx_Dead /= 4.448221615322161;
            // Shears divide by the same long constant used on the way in, so a value converted and
            // restored matches its start up to rounding.
            _columnModel.Loads.TopVx_Dead /= 4.448221615322161;

            _columnModel.Loads.BotVy_Dead /= 4.448221615322161;
            _columnModel.Loads.TopVy_Dead /= 4.448221615322161;

            //================
            //    Live load
            //================

            //Axial loads

            _columnModel.Loads.P_Live /= 4.448221615322161;

            //Bending moments

            _columnModel.Loads.BotMx_Live /= 1.356;
            _columnModel.Loads.TopMx_Live /= 1.356;

            _columnModel.Loads.BotMy_Live /= 1.356;
            _columnModel.Loads.TopMy_Live /= 1.356;

            //Shear forces

            _columnModel.Loads.BotVx_Live /= 4.448221615322161;
            _columnModel.Loads.TopVx_Live /= 4.448221615322161;

            _columnModel.Loads.BotVy_Live /= 4.448221615322161;
            _columnModel.Loads.TopVy_Live /= 4.448221615322161;

            //================
            //   Roof live load
            //================

            //Axial loads

            _columnModel.Loads.P_RoofLive /= 4.448221615322161;

            //Bending moments

            _columnModel.Loads.BotMx_RoofLive /= 1.356;
            _columnModel.Loads.TopMx_RoofLive /= 1.356;


            _columnModel.Loads.BotMy_RoofLive /= 1.356;
            _columnModel.Loads.TopMy_RoofLive /= 1.356;

            //Shear forces

            _columnModel.Loads.BotVx_RoofLive /= 4.448221615322161;
            _columnModel.Loads.TopVx_RoofLive /= 4.448221615322161;

            _columnModel.Loads.BotVy_RoofLive /= 4.448221615322161;
            _columnModel.Loads.TopVy_RoofLive /= 4.448221615322161;

            //================
            //    Snow load
            //================

            //Axial loads

            _columnModel.Loads.P_Snow /= 4.448221615322161;

            //Bending moments

            _columnModel.Loads.BotMx_Snow /= 1.356;
            _columnModel.Loads.TopMx_Snow /= 1.356;


            _columnModel.Loads.BotMy_Snow /= 1.356;
            _columnModel.Loads.TopMy_Snow /= 1.356;

            //Shear forces

            _columnModel.Loads.BotVx_Snow /= 4.448221615322161;
            _columnModel.Loads.TopVx_Snow /= 4.448221615322161;

            _columnModel.Loads.BotVy_Snow /= 4.448221615322161;
            _columnModel.Loads.TopVy_Snow /= 4.448221615322161;

            //==================
            //   Importing wind
            //==================

            for (int i = 0; i < 12; i++)
            {
                // Dividing by 4.448 mirrors the wind factor in ConvertUStoSI; changing one of the
                // pair without the other would shift every imported wind force after a round trip.
                _columnModel.Loads.P_WindImport[i] /= 4.448;

                _columnModel.Loads.BotMx_WindImport[i] /= 1.356;
                _columnModel.Loads.TopMx_WindImport[i] /= 1.356;

                _columnModel.Loads.BotMy_WindImport[i] /= 1.356;
                _columnModel.Loads.TopMy_WindImport[i] /= 1.356;

                _columnModel.Loads.BotVx_WindImport[i] /= 4.448;
                _columnModel.Loads.TopVx_WindImport[i] /= 4.448;

                _columnModel.Loads.BotVy_WindImport[i] /= 4.448;
                _columnModel.Loads.TopVy_WindImport[i] /= 4.448;
            }

            //==================
            //   Importing seismic
            //==================

            for (int i = 0; i < 12; i++)
            {
                // Seismic arrays need at least 12 entries, the same as on the way in.
                _columnModel.Loads.P_SeismicImport[i] /= 4.448;

                // Seismic moments divide by 1.356, as every other moment field does.
                _columnModel.Loads.BotMx_SeismicImport[i] /= 1.356;
                _columnModel.Loads.TopMx_SeismicImport[i] /= 1.356;

                _columnModel.Loads.BotMy_SeismicImport[i] /= 1.356;
                _columnModel.Loads.TopMy_SeismicImport[i] /= 1.356;

                _columnModel.Loads.BotVx_SeismicImport[i] /= 4.448;
                _columnModel.Loads.TopVx_SeismicImport[i] /= 4.448;

                _columnModel.Loads.BotVy_SeismicImport[i] /= 4.448;
                _columnModel.Loads.TopVy_SeismicImport[i] /= 4.448;
            }


            //==================
            // Factored loads
            //==================

            //Axial load

            _columnModel.Loads.P_Factored /= 4.448221615322161;

            // Each of the eight gravity and lateral factored moments is divided by 1.356; the
            // axial load and shears use the force factor.
            _columnModel.Loads.BotMx_Gravity_Factored /= 1.356;
            _columnModel.Loads.TopMx_Gravity_Factored /= 1.356;

            _columnModel.Loads.BotMx_Lateral_Factored /= 1.356;
            _columnModel.Loads.TopMx_Lateral_Factored /= 1.356;

            _columnModel.Loads.BotVx_Factored /= 4.448221615322161;
            _columnModel.Loads.TopVx_Factored /= 4.448221615322161;

            _columnModel.Loads.BotMy_Gravity_Factored /= 1.356;
            _columnModel.Loads.TopMy_Gravity_Factored /= 1.356;

            _columnModel.Loads.BotMy_Lateral_Factored /= 1.356;
            _columnModel.Loads.TopMy_Lateral_Factored /= 1.356;

            _columnModel.Loads.BotVy_Factored /= 4.448221615322161;
            _columnModel.Loads.TopVy_Factored /= 4.448221615322161;

            //==================
            // Amplified s
            //==================

            _columnModel.Amplified_s.SigmaP_Dead /= 4.448221615322161;
            // The summed axial forces in Amplified_s divide by the long force factor.
            _columnModel.Amplified_s.SigmaP_Live /= 4.448221615322161;
            _columnModel.Amplified_s.SigmaP_RoofLive /= 4.448221615322161;
            _columnModel.Amplified_s.SigmaP_Snow /= 4.448221615322161;

            _columnModel.Amplified_s.Vsy_Wind /= 4.448221615322161;
            _columnModel.Amplified_s.Vsy_Seismic /= 4.448221615322161;

            // Deltas divide by 2.54, taking cm back to inches.
            _columnModel.Amplified_s.DeltaY_Wind /= 2.54;
            _columnModel.Amplified_s.DeltaY_Seismic /= 2.54;

            _columnModel.Amplified_s.Vsx_Wind /= 4.448221615322161;
            _columnModel.Amplified_s.Vsx_Seismic /= 4.448221615322161;

            _columnModel.Amplified_s.DeltaX_Wind /= 2.54;
            _columnModel.Amplified_s.DeltaX_Seismic /= 2.54;

            _columnModel.Amplified_s.SigmaPcx /= 4.448221615322161;
            _columnModel.Amplified_s.SigmaPcy /= 4.448221615322161;

            //==================
            // Amplified single
            //==================

            _columnModel.Amplified_s_single.Sigma_Pu /= 4.448221615322161;
            // The single-record shears and deltas mirror the Amplified_s handling above.
            _columnModel.Amplified_s_single.Vus_Y /= 4.448221615322161;
            _columnModel.Amplified_s_single.Delta_Y /= 2.54;
            _columnModel.Amplified_s_single.Vus_X /= 4.448221615322161;
            _columnModel.Amplified_s_single.Delta_X /= 2.54;

            #endregion

            #region Units variables

            // The ft, in, kip, ksi and k-ft labels are written last, after every numeric change.
            _columnModel.UnitsVariables.Feet = "ft";
            _columnModel.UnitsVariables.Inches = "in";
            _columnModel.UnitsVariables.In2 = "in²";
            _columnModel.UnitsVariables.In3 = "in³";
            _columnModel.UnitsVariables.In4 = "in4";
            _columnModel.UnitsVariables.Kip = "kip";
            _columnModel.UnitsVariables.Ksi = "ksi";
            _columnModel.UnitsVariables.K_ft = "k-ft";

            #endregion
        }

        /// <summary>
        /// Moves SI data to the Tn-based labels without touching Geometry or any Delta field,
        /// because both systems label lengths m and cm and lengths need no rescale. Forces and
        /// moments share one factor, 0.102, since the metre in a moment is the same on both sides;
        /// 444.822 kN becomes about 45.37 Tn.
        /// </summary>
        private void ConvertSItoME()
        {
            // SI already uses 100, so the divider does not change here. The stresses take 10.197,
            // so 27.58 MPa becomes about 281.2. The density takes 102.05, so 23.562 × 102.05 ≈
            // 2404.5, which matches the direct US-to-metric value.
            _columnModel.UnitsVariables.UnitDivider = 100;


            #region Materials

            //Fc

            _columnModel.Materials.Fc *= 10.197;

            //Unit weight

            _columnModel.Materials.ConcreteDensity *= 102.05;

            //Fy

            _columnModel.Materials.Fy *= 10.197;

            #endregion

            #region Loads

            //================
            //    Dead load
            //================

            //Axial loads

            _columnModel.Loads.P_Dead *= 0.102;

            //Bending moments

            _columnModel.Loads.BotMx_Dead *= 0.102;
            // Unlike the US paths, which keep a separate moment factor, moments here take the same
            // 0.102 as P and the shears.
            _columnModel.Loads.TopMx_Dead *= 0.102;

            _columnModel.Loads.BotMy_Dead *= 0.102;
            _columnModel.Loads.TopMy_Dead *= 0.102;

            //Shear forces

            _columnModel.Loads.BotVx_Dead *= 0.102;
            _columnModel.Loads.TopVx_Dead *= 0.102;

            _columnModel.Loads.BotVy_Dead *= 0.102;
            _columnModel.Loads.TopVy_Dead *= 0.102;

            //================
            //    Live load
            //================

            //Axial loads

            _columnModel.Loads.P_Live *= 0.102;

            //Bending moments

            _columnModel.Loads.BotMx_Live *= 0.102;
            _columnModel.Loads.TopMx_Live *= 0.102;

            _columnModel.Loads.BotMy_Live *= 0.102;
            _columnModel.Loads.TopMy_Live *= 0.102;

            //Shear forces

            _columnModel.Loads.BotVx_Live *= 0.102;
            _columnModel.Loads.TopVx_Live *= 0.102;

            _columnModel.Loads.BotVy_Live *= 0.102;
            _columnModel.Loads.TopVy_Live *= 0.102;

            //================
            //   Roof live load
            //================

            //Axial loads

            _columnModel.Loads.P_RoofLive *= 0.102;

            //Bending moments

            _columnModel.Loads.BotMx_RoofLive *= 0.102;
            _columnModel.Loads.TopMx_RoofLive *= 0.102;


            _columnModel.Loads.BotMy_RoofLive *= 0.102;
            _columnModel.Loads.TopMy_RoofLive *= 0.102;

            //Shear forces

            _columnModel.Loads.BotVx_RoofLive *= 0.102;
            _columnModel.Loads.TopVx_RoofLive *= 0.102;

            _columnModel.Loads.BotVy_RoofLive *= 0.102;
            _columnModel.Loads.TopVy_RoofLive *= 0.102;

            //================
            //    Snow load
            //================

            //Axial loads

            _columnModel.Loads.P_Snow *= 0.102;

            //Bending moments

            _columnModel.Loads.BotMx_Snow *= 0.102;
            _columnModel.Loads.TopMx_Snow *= 0.102;


            _columnModel.Loads.BotMy_Snow *= 0.102;
            _columnModel.Loads.TopMy_Snow *= 0.102;

            //Shear forces

            _columnModel.Loads.BotVx_Snow *= 0.102;
            _columnModel.Loads.TopVx_Snow *= 0.102;

            _columnModel.Loads.BotVy_Snow *= 0.102;
            _columnModel.Loads.TopVy_Snow *= 0.102;

            //==================
            //   Importing wind
            //==================

            for (int i = 0; i < 12; i++)
            {
                // The wind arrays take the same 0.102 and, as in the other methods, need 12
                // entries each.
                _columnModel.Loads.P_WindImport[i] *= 0.102;

                _columnModel.Loads.BotMx_WindImport[i] *= 0.102;
                _columnModel.Loads.TopMx_WindImport[i] *= 0.102;

                _columnModel.Loads.BotMy_WindImport[i] *= 0.102;
                _columnModel.Loads.TopMy_WindImport[i] *= 0.102;

                _columnModel.Loads.BotVx_WindImport[i] *= 0.102;
                _columnModel.Loads.TopVx_WindImport[i] *= 0.102;

                _columnModel.Loads.BotVy_WindImport[i] *= 0.102;
                _columnModel.Loads.TopVy_WindImport[i] *= 0.102;
            }

            //==================
            //   Importing seismic
            //==================

            for (int i = 0; i < 12; i++)
            {
                // The seismic loop has the same 12-entry length requirement as the other paths.
                _columnModel.Loads.P_SeismicImport[i] *= 0.102;

                _columnModel.Loads.BotMx_SeismicImport[i] *= 0.102;
                _columnModel.Loads.TopMx_SeismicImport[i] *= 0.102;

                _columnModel.Loads.BotMy_SeismicImport[i] *= 0.102;
                _columnModel.Loads.TopMy_SeismicImport[i] *= 0.102;

                _columnModel.Loads.BotVx_SeismicImport[i] *= 0.102;
                _columnModel.Loads.TopVx_SeismicImport[i] *= 0.102;

                _columnModel.Loads.BotVy_SeismicImport[i] *= 0.102;
                _columnModel.Loads.TopVy_SeismicImport[i] *= 0.102;
            }

            //==================
            // Factored loads
            //==================

            //Axial load

            _columnModel.Loads.P_Factored *= 0.102;

            // All factored fields, moments and forces alike, take 0.102.
            _columnModel.Loads.BotMx_Gravity_Factored *= 0.102;
            _columnModel.Loads.TopMx_Gravity_Factored *= 0.102;

            _columnModel.Loads.BotMx_Lateral_Factored *= 0.102;
            _columnModel.Loads.TopMx_Lateral_Factored *= 0.102;

            _columnModel.Loads.BotVx_Factored *= 0.102;
            _columnModel.Loads.TopVx_Factored *= 0.102;

            _columnModel.Loads.BotMy_Gravity_Factored *= 0.102;
            _columnModel.Loads.TopMy_Gravity_Factored *= 0.102;

            _columnModel.Loads.BotMy_Lateral_Factored *= 0.102;
            _columnModel.Loads.TopMy_Lateral_Factored *= 0.102;

            _columnModel.Loads.BotVy_Factored *= 0.102;
            _columnModel.Loads.TopVy_Factored *= 0.102;

            //==================
            // Amplified s
            //==================

            _columnModel.Amplified_s.SigmaP_Dead *= 0.102;
            // Only the force fields of Amplified_s are scaled here; DeltaX and DeltaY are already
            // in cm and are not touched.
            _columnModel.Amplified_s.SigmaP_Live *= 0.102;
            _columnModel.Amplified_s.SigmaP_RoofLive *= 0.102;
            _columnModel.Amplified_s.SigmaP_Snow *= 0.102;

            _columnModel.Amplified_s.Vsy_Wind *= 0.102;
            _columnModel.Amplified_s.Vsy_Seismic *= 0.102;



            _columnModel.Amplified_s.Vsx_Wind *= 0.102;
            _columnModel.Amplified_s.Vsx_Seismic *= 0.102;


            _columnModel.Amplified_s.SigmaPcx *= 0.102;
            _columnModel.Amplified_s.SigmaPcy *= 0.102;

            //==================
            // Amplified single
            //==================

            _columnModel.Amplified_s_single.Sigma_Pu *= 0.102;
            // Delta_X and Delta_Y of Amplified_s_single are likewise left in cm.
            _columnModel.Amplified_s_single.Vus_Y *= 0.102;
            _columnModel.Amplified_s_single.Vus_X *= 0.102;

            #endregion

            #region Units variables

            // These labels are the same as those ConvertUStoME writes, so either path leaves the
            // same unit strings.
            _columnModel.UnitsVariables.Feet = "m";
            _columnModel.UnitsVariables.Inches = "cm";
            _columnModel.UnitsVariables.In2 = "cm²";
            _columnModel.UnitsVariables.In3 = "cm³";
            _columnModel.UnitsVariables.In4 = "cm4";
            _columnModel.UnitsVariables.Kip = "Tn";
            _columnModel.UnitsVariables.Ksi = "Kg/cm²";
            _columnModel.UnitsVariables.K_ft = "Tn-m";

            #endregion
        }
        #endregion
    }
}
