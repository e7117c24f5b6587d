/*
 * Rescales a column design model in place from its ME unit state to US or SI units, then
 * overwrites the unit labels the form shows. Both methods work on the shared _columnModel field,
 * dividing materials, service loads, imported wind and seismic loads, factored loads and
 * amplification values by a fixed factor for each kind of quantity. Only the US path also rescales
 * geometry and drift values. Every step is an in-place division, so each method expects the model
 * to still hold ME values. A second call would divide everything again.
 */
using System.CodeDom.Compiler;
using System.Windows.Forms;
using CustomMessageBox;
using ColumnManager;
using ColumnManager.Models;
using System.Runtime.CompilerServices;
using System.Linq.Expressions;
using Combinations;
using CoreModel;

namespace Column
{
    public partial class Column : Form
    {
        /// <summary>
        /// Converts to the US system. Lengths are divided by 2.54, except Length, which is divided
        /// by 0.3048. Strengths are divided by 70.3069579641, forces by 0.45359237 and moments by
        /// 0.1384. The results are then labelled with the strings set at the end.
        /// </summary>
        private void ConvertMEtoUS()
        {
            // 12 goes with the "ft"/"in" label pair set below, since a foot holds twelve inches.
            _columnModel.UnitsVariables.UnitDivider = 12;

            // Cross-section sizes, spacings, pitch and covers all share the 2.54 divisor, so a
            // Diameter of 50.8 becomes 20.
            _columnModel.Geometry.Diameter /= 2.54;            
            _columnModel.Geometry.Width /= 2.54;
            _columnModel.Geometry.TotalHeight /= 2.54;
            _columnModel.Geometry.TiesSpacingCirc /= 2.54;
            _columnModel.Geometry.SpiralPitch /= 2.54;
            _columnModel.Geometry.TiesSpacingRect /= 2.54;
            _columnModel.Geometry.ClearCoverCirc /= 2.54;
            _columnModel.Geometry.ClearCoverRect /= 2.54;
            // Length is the only geometry value with its own divisor, so 3.048 becomes 10.0. Its
            // label is the "ft" one rather than "in".
            _columnModel.Geometry.Length /= 0.3048;
            // Fc and Fy share one divisor, so both strengths end up in the same unit. For example,
            // 280 becomes about 3.98 and 4200 becomes about 59.7.
            _columnModel.Materials.Fc /= 70.3069579641;
            // Density has its own factor: 2400 / 16.030 is about 149.7.
            _columnModel.Materials.ConcreteDensity /= 16.030;
            _columnModel.Materials.Fy /= 70.3069579641;


            // Gravity loads
            _columnModel.Loads.P_Dead /= 0.45359237;
            // End moments use 0.1384 rather than the force divisor. A moment of 13.84 becomes 100,
            // while an axial load of 45.359237 becomes 100 through the force factor.
            _columnModel.Loads.BotMx_Dead /= 0.1384;
            _columnModel.Loads.TopMx_Dead /= 0.1384;
            _columnModel.Loads.BotMy_Dead /= 0.1384;
            _columnModel.Loads.TopMy_Dead /= 0.1384;
            _columnModel.Loads.BotVx_Dead /= 0.45359237;
            _columnModel.Loads.TopVx_Dead /= 0.45359237;
            _columnModel.Loads.BotVy_Dead /= 0.45359237;
            _columnModel.Loads.TopVy_Dead /= 0.45359237;

            // The live, roof-live and snow blocks repeat the dead-load split. Axial loads and the
            // four shears use the force factor, and the four end moments use the moment factor.
            _columnModel.Loads.P_Live /= 0.45359237;
            _columnModel.Loads.BotMx_Live /= 0.1384;
            _columnModel.Loads.TopMx_Live /= 0.1384;
            _columnModel.Loads.BotMy_Live /= 0.1384;
            _columnModel.Loads.TopMy_Live /= 0.1384;
            _columnModel.Loads.BotVx_Live /= 0.45359237;
            _columnModel.Loads.TopVx_Live /= 0.45359237;
            _columnModel.Loads.BotVy_Live /= 0.45359237;
            _columnModel.Loads.TopVy_Live /= 0.45359237;

            _columnModel.Loads.P_RoofLive /= 0.45359237;
            _columnModel.Loads.BotMx_RoofLive /= 0.1384;
            _columnModel.Loads.TopMx_RoofLive /= 0.1384;
            _columnModel.Loads.BotMy_RoofLive /= 0.1384;
            _columnModel.Loads.TopMy_RoofLive /= 0.1384;
            _columnModel.Loads.BotVx_RoofLive /= 0.45359237;
            _columnModel.Loads.TopVx_RoofLive /= 0.45359237;
            _columnModel.Loads.BotVy_RoofLive /= 0.45359237;
            _columnModel.Loads.TopVy_RoofLive /= 0.45359237;

            _columnModel.Loads.P_Snow /= 0.45359237;
            _columnModel.Loads.BotMx_Snow /= 0.1384;
            _columnModel.Loads.TopMx_Snow /= 0.1384;
            _columnModel.Loads.BotMy_Snow /= 0.1384;
            _columnModel.Loads.TopMy_Snow /= 0.1384;
            _columnModel.Loads.BotVx_Snow /= 0.45359237;
            _columnModel.Loads.TopVx_Snow /= 0.45359237;
            _columnModel.Loads.BotVy_Snow /= 0.45359237;
            _columnModel.Loads.TopVy_Snow /= 0.45359237;

            // Lateral loads
            for (int i = 0; i < 12; i++)
            {
                // Each wind import array is indexed 0 to 11 directly. Each array must therefore be
                // non-null and hold at least 12 entries, or the loop throws. Entries past index 11
                // are not converted.
                _columnModel.Loads.P_WindImport[i] /= 0.45359237;
                _columnModel.Loads.BotMx_WindImport[i] /= 0.1384;
                _columnModel.Loads.TopMx_WindImport[i] /= 0.1384;
                _columnModel.Loads.BotMy_WindImport[i] /= 0.1384;
                _columnModel.Loads.TopMy_WindImport[i] /= 0.1384;
                _columnModel.Loads.BotVx_WindImport[i] /= 0.45359237;
                _columnModel.Loads.TopVx_WindImport[i] /= 0.45359237;
                _columnModel.Loads.BotVy_WindImport[i] /= 0.45359237;
                _columnModel.Loads.TopVy_WindImport[i] /= 0.45359237;
            }

            for (int i = 0; i < 12; i++)
            {
                // The seismic arrays must hold at least 12 entries for the same reason.
                _columnModel.Loads.P_SeismicImport[i] /= 0.45359237;
                _columnModel.Loads.BotMx_SeismicImport[i] /= 0.1384;
                _columnModel.Loads.TopMx_SeismicImport[i] /= 0.1384;
                _columnModel.Loads.BotMy_SeismicImport[i] /= 0.1384;
                _columnModel.Loads.TopMy_SeismicImport[i] /= 0.1384;
                _columnModel.Loads.BotVx_SeismicImport[i] /= 0.45359237;
                _columnModel.Loads.TopVx_SeismicImport[i] /= 0.45359237;
                _columnModel.Loads.BotVy_SeismicImport[i] /= 0.45359237;
                _columnModel.Loads.TopVy_SeismicImport[i] /= 0.45359237;
            }

            // Factored loads
            _columnModel.Loads.P_Factored /= 0.45359237;
            // Gravity and lateral moment parts are stored separately but share the moment factor,
            // so their ratio is unchanged by the conversion.
            _columnModel.Loads.BotMx_Gravity_Factored /= 0.1384;
            _columnModel.Loads.TopMx_Gravity_Factored /= 0.1384;
            _columnModel.Loads.BotMx_Lateral_Factored /= 0.1384;
            _columnModel.Loads.TopMx_Lateral_Factored /= 0.1384;
            _columnModel.Loads.BotVx_Factored /= 0.45359237;
            _columnModel.Loads.TopVx_Factored /= 0.45359237;
            _columnModel.Loads.BotMy_Gravity_Factored /= 0.1384;
            _columnModel.Loads.TopMy_Gravity_Factored /= 0.1384;
            _columnModel.Loads.BotMy_Lateral_Factored /= 0.1384;
            _columnModel.Loads.TopMy_Lateral_Factored /= 0.1384;
            _columnModel.Loads.BotVy_Factored /= 0.45359237;
            _columnModel.Loads.TopVy_Factored /= 0.45359237;

            // Amplified equations
            _columnModel.Amplified_s.SigmaP_Dead /= 0.45359237;
            // Summed axial loads and storey shears below are forces. The DeltaX and DeltaY values
            // are lengths and use 2.54 like the geometry, so a drift of 1.27 becomes 0.5.
            _columnModel.Amplified_s.SigmaP_Live /= 0.45359237;
            _columnModel.Amplified_s.SigmaP_RoofLive /= 0.45359237;
            _columnModel.Amplified_s.SigmaP_Snow /= 0.45359237;
            _columnModel.Amplified_s.Vsy_Wind /= 0.45359237;
            _columnModel.Amplified_s.Vsy_Seismic /= 0.45359237;
            _columnModel.Amplified_s.DeltaY_Wind /= 2.54;
            _columnModel.Amplified_s.DeltaY_Seismic /= 2.54;
            _columnModel.Amplified_s.Vsx_Wind /= 0.45359237;
            _columnModel.Amplified_s.Vsx_Seismic /= 0.45359237;
            _columnModel.Amplified_s.DeltaX_Wind /= 2.54;
            _columnModel.Amplified_s.DeltaX_Seismic /= 2.54;
            _columnModel.Amplified_s.SigmaPcx /= 0.45359237;
            _columnModel.Amplified_s.SigmaPcy /= 0.45359237;         

            // The single-set amplification values follow the same split: Sigma_Pu and the shears
            // are treated as forces, while Delta_X and Delta_Y are treated as lengths.
            _columnModel.Amplified_s_single.Sigma_Pu /= 0.45359237;
            _columnModel.Amplified_s_single.Vus_Y /= 0.45359237;
            _columnModel.Amplified_s_single.Delta_Y /= 2.54;
            _columnModel.Amplified_s_single.Vus_X /= 0.45359237;
            _columnModel.Amplified_s_single.Delta_X /= 2.54;


            // These labels are fixed strings, not derived from the divisors above. Changing a
            // factor means the matching label has to be checked by hand.
            _columnModel.UnitsVariables.Feet = "ft";
            _columnModel.UnitsVariables.Inches = "in";
            _columnModel.UnitsVariables.In2 = "in²";
            _columnModel.UnitsVariables.In3 = "in³";
            _columnModel.UnitsVariables.In4 = "in4";
            _columnModel.UnitsVariables.Kip = "kip";
            _columnModel.UnitsVariables.Ksi = "ksi";
            _columnModel.UnitsVariables.K_ft = "k-ft";
        }

        /// <summary>
        /// Converts to the SI system. Geometry values and the amplification drifts are left as they
        /// are. Only materials, loads and amplification forces are divided.
        /// </summary>
        private void ConvertMEtoSI()
        {
            // 100 goes with the "m"/"cm" label pair set below, since a metre holds a hundred
            // centimetres.
            _columnModel.UnitsVariables.UnitDivider = 100;

            // Fc and Fy again share one divisor: 280 / 10.197 is about 27.46.
            _columnModel.Materials.Fc /= 10.197;
            // Density gets its own factor: 2400 / 102.050 is about 23.52.
            _columnModel.Materials.ConcreteDensity /= 102.050;
            _columnModel.Materials.Fy /= 10.197;
            
            // Gravity loads
            _columnModel.Loads.P_Dead /= 0.102;
            // Unlike the US path, forces and moments here share the single divisor 0.102. A value
            // of 10.2 becomes 100 whether it is an axial load, a shear or a moment.
            _columnModel.Loads.BotMx_Dead /= 0.102;
            _columnModel.Loads.TopMx_Dead /= 0.102;
            _columnModel.Loads.BotMy_Dead /= 0.102;
            _columnModel.Loads.TopMy_Dead /= 0.102;
            _columnModel.Loads.BotVx_Dead /= 0.102;
            _columnModel.Loads.TopVx_Dead /= 0.102;
            _columnModel.Loads.BotVy_Dead /= 0.102;
            _columnModel.Loads.TopVy_Dead /= 0.102;

            _columnModel.Loads.P_Live /= 0.102;
            _columnModel.Loads.BotMx_Live /= 0.102;
            _columnModel.Loads.TopMx_Live /= 0.102;
            _columnModel.Loads.BotMy_Live /= 0.102;
            _columnModel.Loads.TopMy_Live /= 0.102;
            _columnModel.Loads.BotVx_Live /= 0.102;
            _columnModel.Loads.TopVx_Live /= 0.102;
            _columnModel.Loads.BotVy_Live /= 0.102;
            _columnModel.Loads.TopVy_Live /= 0.102;

            _columnModel.Loads.P_RoofLive /= 0.102;
            _columnModel.Loads.BotMx_RoofLive /= 0.102;
            _columnModel.Loads.TopMx_RoofLive /= 0.102;
            _columnModel.Loads.BotMy_RoofLive /= 0.102;
            _columnModel.Loads.TopMy_RoofLive /= 0.102;
            _columnModel.Loads.BotVx_RoofLive /= 0.102;
            _columnModel.Loads.TopVx_RoofLive /= 0.102;
            _columnModel.Loads.BotVy_RoofLive /= 0.102;
            _columnModel.Loads.TopVy_RoofLive /= 0.102;

            _columnModel.Loads.P_Snow /= 0.102;
            _columnModel.Loads.BotMx_Snow /= 0.102;
            _columnModel.Loads.TopMx_Snow /= 0.102;
            _columnModel.Loads.BotMy_Snow /= 0.102;
            _columnModel.Loads.TopMy_Snow /= 0.102;
            _columnModel.Loads.BotVx_Snow /= 0.102;
            _columnModel.Loads.TopVx_Snow /= 0.102;
            _columnModel.Loads.BotVy_Snow /= 0.102;
            _columnModel.Loads.TopVy_Snow /= 0.102;

            // Lateral loads
            for (int i = 0; i < 12; i++)
            {
                // These wind loops have the same 12-entry requirement as the US loops. Any shorter
                // array throws partway through, after earlier fields have already been divided.
                _columnModel.Loads.P_WindImport[i] /= 0.102;
                _columnModel.Loads.BotMx_WindImport[i] /= 0.102;
                _columnModel.Loads.TopMx_WindImport[i] /= 0.102;
                _columnModel.Loads.BotMy_WindImport[i] /= 0.102;
                _columnModel.Loads.TopMy_WindImport[i] /= 0.102;
                _columnModel.Loads.BotVx_WindImport[i] /= 0.102;
                _columnModel.Loads.TopVx_WindImport[i] /= 0.102;
                _columnModel.Loads.BotVy_WindImport[i] /= 0.102;
                _columnModel.Loads.TopVy_WindImport[i] /= 0.102;
            }

            for (int i = 0; i < 12; i++)
            {
                _columnModel.Loads.P_SeismicImport[i] /= 0.102;
                _columnModel.Loads.BotMx_SeismicImport[i] /= 0.102;
                _columnModel.Loads.TopMx_SeismicImport[i] /= 0.102;
                _columnModel.Loads.BotMy_SeismicImport[i] /= 0.102;
                _columnModel.Loads.TopMy_SeismicImport[i] /= 0.102;
                _columnModel.Loads.BotVx_SeismicImport[i] /= 0.102;
                _columnModel.Loads.TopVx_SeismicImport[i] /= 0.102;
                _columnModel.Loads.BotVy_SeismicImport[i] /= 0.102;
                _columnModel.Loads.TopVy_SeismicImport[i] /= 0.102;
            }

            // Factored loads
            _columnModel.Loads.P_Factored /= 0.102;
            // Every factored value, including both gravity and lateral moment parts, uses the same
            // 0.102 divisor as the service loads.
            _columnModel.Loads.BotMx_Gravity_Factored /= 0.102;
            _columnModel.Loads.TopMx_Gravity_Factored /= 0.102;
            _columnModel.Loads.BotMx_Lateral_Factored /= 0.102;
            _columnModel.Loads.TopMx_Lateral_Factored /= 0.102;
            _columnModel.Loads.BotVx_Factored /= 0.102;
            _columnModel.Loads.TopVx_Factored /= 0.102;
            _columnModel.Loads.BotMy_Gravity_Factored /= 0.102;
            _columnModel.Loads.TopMy_Gravity_Factored /= 0.102;
            _columnModel.Loads.BotMy_Lateral_Factored /= 0.102;
            _columnModel.Loads.TopMy_Lateral_Factored /= 0.102;
            _columnModel.Loads.BotVy_Factored /= 0.102;
            _columnModel.Loads.TopVy_Factored /= 0.102;

            // Amplified equations            
            _columnModel.Amplified_s.SigmaP_Dead /= 0.102;
            // Only force-type amplification values change on this path, so DeltaX and DeltaY keep
            // their earlier scale.
            _columnModel.Amplified_s.SigmaP_Live /= 0.102;
            _columnModel.Amplified_s.SigmaP_RoofLive /= 0.102;
            _columnModel.Amplified_s.SigmaP_Snow /= 0.102;
            _columnModel.Amplified_s.Vsy_Wind /= 0.102;
            _columnModel.Amplified_s.Vsy_Seismic /= 0.102;            
            _columnModel.Amplified_s.Vsx_Wind /= 0.102;
            _columnModel.Amplified_s.Vsx_Seismic /= 0.102;            
            _columnModel.Amplified_s.SigmaPcx /= 0.102;
            _columnModel.Amplified_s.SigmaPcy /= 0.102;

            // Delta_X and Delta_Y are likewise not touched here. Only Sigma_Pu and the two shears
            // are divided.
            _columnModel.Amplified_s_single.Sigma_Pu /= 0.102;
            _columnModel.Amplified_s_single.Vus_Y /= 0.102;
            _columnModel.Amplified_s_single.Vus_X /= 0.102;


            // As in the US path, the labels are written last, after every numeric value has been
            // divided.
            _columnModel.UnitsVariables.Feet = "m";
            _columnModel.UnitsVariables.Inches = "cm";
            _columnModel.UnitsVariables.In2 = "cm²";
            _columnModel.UnitsVariables.In3 = "cm³";
            _columnModel.UnitsVariables.In4 = "cm4";
            _columnModel.UnitsVariables.Kip = "KN";
            _columnModel.UnitsVariables.Ksi = "MPa";
            _columnModel.UnitsVariables.K_ft = "KN-m";
        }


        /// <summary>
        /// Plain auto-property with no logic. Neither conversion method reads or changes it, so
        /// switching units leaves it as it was.
        /// </summary>
        public bool IsETABSLoad { get; set; }
    }   
}
