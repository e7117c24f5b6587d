/*
 * Sizes the longitudinal reinforcement of the column, saves and reloads the default design-code
 * settings, and copies the current model into calcResult. AutomaticDesign starts near one percent
 * of the column area in steel and keeps adding bars, rerunning the analysis through QuickRun and
 * _calculationService.Calcs, until the moment ratio at I_ratioMax is no more than 1. Only after
 * that does it refresh the form views. SaveInitial and ReadInitial move the concrete and
 * combinations code strings through fileInitial with BinaryFormatter, and reads go through
 * InitialBinder. Every method works on the form's shared _columnModel in place.
 */
using System;
using System.ComponentModel;
using System.Windows.Forms;
using ColumnManager.Models;
using System.Linq;
using ColumnManager.Services;
using System.Runtime.Serialization.Formatters.Binary;
using System.Runtime.Serialization;
using System.IO;


namespace Column
{
    // ******************************
    //   Create Column Form
    // ******************************
    public partial class Column : Form
    {
        /// <summary>
        /// Changes _columnModel in place and relies on Calcs to fill Calculations.MomentRatio and
        /// OutputVariables.I_ratioMax, which the loop reads. The do-while body always runs at least
        /// once. A layout that already passes after the first Calcs still gets one QuickRun and a
        /// second Calcs before the loop exits.
        /// </summary>
        public void AutomaticDesign()
        {
            // Initial Column Area and Steel Arrangement
            _columnModel.OutputVariables.LongBarCount = Convert.ToInt16(.01 * _columnModel.OutputVariables.ColumnArea
                                    / (_columnModel.OutputVariables.LongBarArea) + 1);

            // Ensure that the number of longitudinal bars is multiple of two
            if (_columnModel.OutputVariables.LongBarCount % 2 != 0)
            {
                // Keeps the count even so that the rectangular split below and the two-bar steps
                // in the loop stay on even totals, for example 7 becomes 8.
                _columnModel.OutputVariables.LongBarCount = _columnModel.OutputVariables.LongBarCount + 1;
            }

            // Minimum number of longitudinal bars
            if (_columnModel.OutputVariables.LongBarCount < 4 && _columnModel.Geometry.ColType == "Rectangular")

                _columnModel.OutputVariables.LongBarCount = 4;

            // The minimums of 4 and 6 are applied after the even rounding and are both even, so
            // the count stays even.
            if (_columnModel.OutputVariables.LongBarCount < 6 && _columnModel.Geometry.ColType == "Circular")

                _columnModel.OutputVariables.LongBarCount = 6;

            // A circular section stores the whole count in LongBarCountCirc. A rectangular one
            // instead splits it into Top and Right counts, and which formula it uses depends on
            // whether Width exceeds TotalHeight.
            if (_columnModel.Geometry.ColType == "Circular")

                _columnModel.Geometry.LongBarCountCirc = _columnModel.OutputVariables.LongBarCount;

            // Longitudinal Steel Arrangement

            else if (_columnModel.Geometry.Width <= _columnModel.Geometry.TotalHeight)
            {
                // Worked values for Width not above TotalHeight: 8 bars give Top 8/4 + 1 = 3 and
                // Right 1.5, which rounds to 2. 12 bars give Top 4 and Right 2.5, which rounds to
                // even as 2.
                _columnModel.Geometry.LongBarCountTop = Convert.ToInt16(_columnModel.OutputVariables.LongBarCount / 4.0 + 1);
                _columnModel.Geometry.LongBarCountRight = Convert.ToInt16(_columnModel.OutputVariables.LongBarCount / 4.0 - 0.5);
            }

            else
            {
                // When Width exceeds TotalHeight, the offsets move more bars into the Top count. 8
                // bars give Top 3.5, which rounds to 4, and Right 8/4 - 1 = 1.
                _columnModel.Geometry.LongBarCountTop = Convert.ToInt16(_columnModel.OutputVariables.LongBarCount / 4.0 + 1.5);
                _columnModel.Geometry.LongBarCountRight = Convert.ToInt16(_columnModel.OutputVariables.LongBarCount / 4.0 - 1);
            }

            // Quick Analysis - Nominal Loads Curve

            _calculationService.Calcs(_columnModel, textBox_rotationAngle, groupBox_SecondOrder, button_SecondOrder);

            
            //Design Iteration

            do
            {
                // Reads the ratio at index I_ratioMax left by the most recent Calcs call. Bars are
                // added only when that ratio is above 1, so the loop grows the steel one step per
                // pass and never removes any.
                if (_columnModel.Calculations.MomentRatio[_columnModel.OutputVariables.I_ratioMax] > 1)
                {   // Insufficient Capacity; Steel replacement

                    // A circular section adds one bar at a time to LongBarCountCirc alone, and
                    // OutputVariables.LongBarCount keeps its starting value. A rectangular section
                    // adds two bars to keep the total even.
                    if (_columnModel.Geometry.ColType == "Circular")

                        _columnModel.Geometry.LongBarCountCirc = _columnModel.Geometry.LongBarCountCirc + 1;

                    else
                    {
                        // Long. Bars distribution
                        _columnModel.OutputVariables.LongBarCount = _columnModel.OutputVariables.LongBarCount + 2;

                        // Repeats the Top and Right formulas used before the loop. A change to the
                        // split must be made in both places, or the first layout and the later
                        // ones will follow different rules.
                        if (_columnModel.Geometry.Width <= _columnModel.Geometry.TotalHeight)
                        {
                            // For example, growing from 8 to 10 bars here gives Top 10/4 + 1 =
                            // 3.5, which rounds to 4, and Right 2.
                            _columnModel.Geometry.LongBarCountTop = Convert.ToInt16(_columnModel.OutputVariables.LongBarCount / 4.0 + 1);
                            _columnModel.Geometry.LongBarCountRight = Convert.ToInt16(_columnModel.OutputVariables.LongBarCount / 4.0 - 0.5);
                        }
                        else
                        {
                            // For example, 10 bars here give Top 4 with 10/4 + 1.5 = 4 exactly,
                            // and Right 1.5, which rounds to 2.
                            _columnModel.Geometry.LongBarCountTop = Convert.ToInt16(_columnModel.OutputVariables.LongBarCount / 4.0 + 1.5);
                            _columnModel.Geometry.LongBarCountRight = Convert.ToInt16(_columnModel.OutputVariables.LongBarCount / 4.0 - 1);
                        }
                    }

                }

                // Quick Analysis - Nominal Loads Curve
                QuickRun();

                // Takes RotationAngleMax as it stands after QuickRun and rounds it to a whole
                // number with Math.Round, where 12.5 gives 12. It is stored before Calcs runs, so
                // that call sees the updated angle.
                _columnModel.GraphVariables.RotationAngleGraph = (int)Math.Round(_columnModel.OutputVariables.RotationAngleMax, 0);
                // Must stay the last step of the body, because the while condition reads the
                // MomentRatio and I_ratioMax this call produces.
                _calculationService.Calcs(_columnModel, textBox_rotationAngle, groupBox_SecondOrder, button_SecondOrder);

            } while (_columnModel.Calculations.MomentRatio[_columnModel.OutputVariables.I_ratioMax] > 1);

            // The views refresh only once, after the loop has ended, and not on each pass.
            UpdateInput();
            UpdateOutput();
            Condensed();
            Detailed();
            Render();
        }
        /// <summary>
        /// Writes the whole initial object, holding the two code strings copied from the model, to
        /// fileInitial. Serialization and IO errors are shown as a warning box and the method
        /// returns normally. Any other exception, such as UnauthorizedAccessException, is not
        /// caught and reaches the caller.
        /// </summary>
        internal void SaveInitial()
        {
            // The two code strings are copied into initial before the try block, so the field is
            // updated even when the file write fails.
            initial.concreteCode = _columnModel.CriteriaVariables.ConcreteCode;
            initial.combinationsCode = _columnModel.CriteriaVariables.CombinationsCode;
            try
            {
                BinaryFormatter bFormatter = new BinaryFormatter();
                // FileMode.Create replaces any existing file. The using block closes the stream
                // even if Serialize throws part way through.
                using (FileStream fStreamIn = new FileStream(fileInitial, FileMode.Create, FileAccess.Write))
                {
                    bFormatter.Serialize(fStreamIn, initial);
                }
            }
            catch (SerializationException serExc)
            {
                // A serialization failure can leave a partly written file, since the stream was
                // already created and truncated.
                MessageBox.Show(serExc.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ioExc)
            {
                MessageBox.Show(ioExc.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }
        /// <summary>
        /// Reads fileInitial back and writes the stored codes into CriteriaVariables. A missing
        /// file raises FileNotFoundException, which is an IOException, so it is shown as a warning
        /// and the model keeps its current codes.
        /// </summary>
        private void ReadInitial()
        {
            try
            {
                BinaryFormatter binfFormat = new BinaryFormatter();
                // The binder is set before Deserialize, so any type in the stream other than
                // Default is refused.
                binfFormat.Binder = new InitialBinder();
                using (FileStream fsOut = new FileStream(fileInitial, FileMode.Open, FileAccess.Read))
                {
                    // This local named initial hides the class field of the same name. The values
                    // read here go only into the model and leave the field unchanged.
                    Default initial = binfFormat.Deserialize(fsOut) as Default;
                    _columnModel.CriteriaVariables.ConcreteCode = initial.concreteCode;

                    // A stored value of exactly "ASCE 7-10" is replaced with the label "ASCE
                    // 7-10/16". Any other string passes through unchanged.
                    if (initial.combinationsCode == "ASCE 7-10")
                        _columnModel.CriteriaVariables.CombinationsCode = "ASCE 7-10/16";

                    else
                        _columnModel.CriteriaVariables.CombinationsCode = initial.combinationsCode;
                }
            }
            catch (SerializationException serExc)
            {
                MessageBox.Show(serExc.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ioExc)
            {
                MessageBox.Show(ioExc.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        // Only the settings type may be read back from the settings file
        private sealed class InitialBinder : SerializationBinder
        {
            /// <summary>
            /// Checks only typeName against the full name of Default and ignores assemblyName. Any
            /// other name throws, and ReadInitial catches that and shows it as a warning.
            /// </summary>
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Default).FullName)
                    return typeof(Default);

                throw new SerializationException("Unexpected type in settings file.");
            }
        }

        /// <summary>
        /// Copies geometry, materials, loads, criteria, amplification and note fields from
        /// _columnModel into calcResult. It only fills the object in memory and does not write
        /// anything to a file.
        /// </summary>
        private void SaveInput()
        {
            calcResult.colType = _columnModel.Geometry.ColType;
            calcResult.diameter = _columnModel.Geometry.Diameter;
            calcResult.width = _columnModel.Geometry.Width;
            calcResult.height = _columnModel.Geometry.TotalHeight;
            calcResult.longBarCountCirc = _columnModel.Geometry.LongBarCountCirc;
            calcResult.longBarCountTop = _columnModel.Geometry.LongBarCountTop;
            calcResult.longBarCountRight = _columnModel.Geometry.LongBarCountRight;
            calcResult.longBarSizeCirc = _columnModel.Geometry.LongBarSizeCirc;
            calcResult.transvBarSizeCirc = _columnModel.Geometry.TransvBarSizeCirc;
            calcResult.tiesSpacingCirc = _columnModel.Geometry.TiesSpacingCirc;
            calcResult.spiralPitch = _columnModel.Geometry.SpiralPitch;
            calcResult.longBarSizeRect = _columnModel.Geometry.LongBarSizeRect;
            calcResult.transvBarSizeRect = _columnModel.Geometry.TiesSizeRect;
            calcResult.tiesSpacingRect = _columnModel.Geometry.TiesSpacingRect;
            calcResult.transvType = _columnModel.Geometry.TransvType;
            calcResult.clearCoverCirc = _columnModel.Geometry.ClearCoverCirc;
            calcResult.clearCoverRect = _columnModel.Geometry.ClearCoverRect;
            calcResult.length = _columnModel.Geometry.Length;
            calcResult.kx = _columnModel.Geometry.Kx;
            calcResult.ky = _columnModel.Geometry.Ky;
            calcResult.sway_X = _columnModel.Geometry.Sway_X;
            calcResult.fc = _columnModel.Materials.Fc;
            calcResult.fy = _columnModel.Materials.Fy;
            calcResult.concStrainMax = _columnModel.Materials.ConcreteStrainLimit;
            calcResult.concDistribution = _columnModel.Materials.ConcDistribution;
            calcResult.steelDistribution = _columnModel.Materials.SteelDistribution;
            calcResult.concreteDensity = _columnModel.Materials.ConcreteDensity;
            // Always set to "y", whatever state the model is in.
            calcResult.importImplemented = "y";
            calcResult.secondOrder = _columnModel.Loads.SecondOrder;
            calcResult.preCombined = _columnModel.Loads.PreCombined;
            calcResult.biaxialColumn = _columnModel.Loads.BiaxialColumn;
            calcResult.P_Dead = _columnModel.Loads.P_Dead;
            calcResult.botMx_Dead = _columnModel.Loads.BotMx_Dead;
            calcResult.topMx_Dead = _columnModel.Loads.TopMx_Dead;
            calcResult.botMy_Dead = _columnModel.Loads.BotMy_Dead;
            calcResult.topMy_Dead = _columnModel.Loads.TopMy_Dead;
            calcResult.BotVx_Dead = _columnModel.Loads.BotVx_Dead;
            calcResult.TopVx_Dead = _columnModel.Loads.TopVx_Dead;
            calcResult.BotVy_Dead = _columnModel.Loads.BotVy_Dead;
            calcResult.TopVy_Dead = _columnModel.Loads.TopVy_Dead;
            calcResult.P_Live = _columnModel.Loads.P_Live;
            calcResult.botMx_Live = _columnModel.Loads.BotMx_Live;
            calcResult.topMx_Live = _columnModel.Loads.TopMx_Live;
            calcResult.botMy_Live = _columnModel.Loads.BotMy_Live;
            calcResult.topMy_Live = _columnModel.Loads.TopMy_Live;
            calcResult.BotVx_Live = _columnModel.Loads.BotVx_Live;
            calcResult.TopVx_Live = _columnModel.Loads.TopVx_Live;
            calcResult.BotVy_Live = _columnModel.Loads.BotVy_Live;
            calcResult.TopVy_Live = _columnModel.Loads.TopVy_Live;
            calcResult.P_RoofLive = _columnModel.Loads.P_RoofLive;
            calcResult.botMx_RoofLive = _columnModel.Loads.BotMx_RoofLive;
            calcResult.topMx_RoofLive = _columnModel.Loads.TopMx_RoofLive;
            calcResult.botMy_RoofLive = _columnModel.Loads.BotMy_RoofLive;
            calcResult.topMy_RoofLive = _columnModel.Loads.TopMy_RoofLive;
            calcResult.BotVx_RoofLive = _columnModel.Loads.BotVx_RoofLive;
            calcResult.TopVx_RoofLive = _columnModel.Loads.TopVx_RoofLive;
            calcResult.BotVy_RoofLive = _columnModel.Loads.BotVy_RoofLive;
            calcResult.TopVy_RoofLive = _columnModel.Loads.TopVy_RoofLive;
            calcResult.P_Snow = _columnModel.Loads.P_Snow;
            calcResult.botMx_Snow = _columnModel.Loads.BotMx_Snow;
            calcResult.topMx_Snow = _columnModel.Loads.TopMx_Snow;
            calcResult.botMy_Snow = _columnModel.Loads.BotMy_Snow;
            calcResult.topMy_Snow = _columnModel.Loads.TopMy_Snow;
            calcResult.BotVx_Snow = _columnModel.Loads.BotVx_Snow;
            calcResult.TopVx_Snow = _columnModel.Loads.TopVx_Snow;
            calcResult.BotVy_Snow = _columnModel.Loads.BotVy_Snow;
            calcResult.TopVy_Snow = _columnModel.Loads.TopVy_Snow;
            calcResult.P_Factored = _columnModel.Loads.P_Factored;
            calcResult.botMx_Gravity_Factored = _columnModel.Loads.BotMx_Gravity_Factored;
            calcResult.topMx_Gravity_Factored = _columnModel.Loads.TopMx_Gravity_Factored;
            calcResult.botMx_Lateral_Factored = _columnModel.Loads.BotMx_Lateral_Factored;
            calcResult.topMx_Lateral_Factored = _columnModel.Loads.TopMx_Lateral_Factored;
            calcResult.BotVx_Factored = _columnModel.Loads.BotVx_Factored;
            calcResult.TopVx_Factored = _columnModel.Loads.TopVx_Factored;
            calcResult.botMy_Gravity_Factored = _columnModel.Loads.BotMy_Gravity_Factored;
            calcResult.topMy_Gravity_Factored = _columnModel.Loads.TopMy_Gravity_Factored;
            calcResult.botMy_Lateral_Factored = _columnModel.Loads.BotMy_Lateral_Factored;
            calcResult.topMy_Lateral_Factored = _columnModel.Loads.TopMy_Lateral_Factored;
            calcResult.BotVy_Factored = _columnModel.Loads.BotVy_Factored;
            calcResult.TopVy_Factored = _columnModel.Loads.TopVy_Factored;
            // Each import array is cloned, so later edits to the model's arrays do not change
            // calcResult. For a double[] the shallow copy is a full copy. Each of these arrays
            // must be non-null at this point, or Clone throws.
            calcResult.P_WindImport = (double[])_columnModel.Loads.P_WindImport.Clone();
            calcResult.BotMx_WindImport = (double[])_columnModel.Loads.BotMx_WindImport.Clone();
            calcResult.TopMx_WindImport = (double[])_columnModel.Loads.TopMx_WindImport.Clone();
            calcResult.BotVx_WindImport = (double[])_columnModel.Loads.BotVx_WindImport.Clone();
            calcResult.TopVx_WindImport = (double[])_columnModel.Loads.TopVx_WindImport.Clone();
            calcResult.BotMy_WindImport = (double[])_columnModel.Loads.BotMy_WindImport.Clone();
            calcResult.TopMy_WindImport = (double[])_columnModel.Loads.TopMy_WindImport.Clone();
            calcResult.BotVy_WindImport = (double[])_columnModel.Loads.BotVy_WindImport.Clone();
            calcResult.TopVy_WindImport = (double[])_columnModel.Loads.TopVy_WindImport.Clone();
            calcResult.P_SeismicImport = (double[])_columnModel.Loads.P_SeismicImport.Clone();
            calcResult.BotMx_SeismicImport = (double[])_columnModel.Loads.BotMx_SeismicImport.Clone();
            calcResult.TopMx_SeismicImport = (double[])_columnModel.Loads.TopMx_SeismicImport.Clone();
            calcResult.BotVx_SeismicImport = (double[])_columnModel.Loads.BotVx_SeismicImport.Clone();
            calcResult.TopVx_SeismicImport = (double[])_columnModel.Loads.TopVx_SeismicImport.Clone();
            calcResult.BotMy_SeismicImport = (double[])_columnModel.Loads.BotMy_SeismicImport.Clone();
            calcResult.TopMy_SeismicImport = (double[])_columnModel.Loads.TopMy_SeismicImport.Clone();
            calcResult.BotVy_SeismicImport = (double[])_columnModel.Loads.BotVy_SeismicImport.Clone();
            calcResult.TopVy_SeismicImport = (double[])_columnModel.Loads.TopVy_SeismicImport.Clone();
            // The graph display flags are saved together with the inputs, so they are restored
            // alongside them.
            calcResult.showNominal = _columnModel.GraphVariables.ShowNominal;
            calcResult.showRegions = _columnModel.GraphVariables.ShowRegions;
            calcResult.showLoads = _columnModel.GraphVariables.ShowLoads;
            calcResult.concreteCode = _columnModel.CriteriaVariables.ConcreteCode;
            calcResult.combinationsCode = _columnModel.CriteriaVariables.CombinationsCode;
            calcResult.f1 = _columnModel.CombinationsVariables.F1;
            calcResult.serviceFactors_UserDefined = _columnModel.CombinationsVariables.ServiceFactors_UserDefined;
            calcResult.factoredFactors_UserDefined = _columnModel.CombinationsVariables.FactoredFactors_UserDefined;
            calcResult.transverse_X = _columnModel.Amplified_ns.Transverse_X;
            calcResult.transverse_Y = _columnModel.Amplified_ns.Transverse_Y;
            calcResult.sigmaP_Dead = _columnModel.Amplified_s.SigmaP_Dead;
            calcResult.sigmaP_Live = _columnModel.Amplified_s.SigmaP_Live;
            calcResult.sigmaP_RoofLive = _columnModel.Amplified_s.SigmaP_RoofLive;
            calcResult.sigmaP_Snow = _columnModel.Amplified_s.SigmaP_Snow;
            calcResult.Vsy_Wind = _columnModel.Amplified_s.Vsy_Wind;
            calcResult.Vsy_Seismic = _columnModel.Amplified_s.Vsy_Seismic;
            calcResult.deltaY_Wind = _columnModel.Amplified_s.DeltaY_Wind;
            calcResult.deltaY_Seismic = _columnModel.Amplified_s.DeltaY_Seismic;
            calcResult.Vsx_Wind = _columnModel.Amplified_s.Vsx_Wind;
            calcResult.Vsx_Seismic = _columnModel.Amplified_s.Vsx_Seismic;
            calcResult.deltaX_Wind = _columnModel.Amplified_s.DeltaX_Wind;
            calcResult.deltaX_Seismic = _columnModel.Amplified_s.DeltaX_Seismic;
            calcResult.usePuPc = _columnModel.Amplified_s.UsePuPc;
            // PuPcRatio is taken from Amplified_ns_single.PuPcxRatio, while the sigma values below
            // come from Amplified_s and Amplified_s_single.
            calcResult.PuPcRatio = _columnModel.Amplified_ns_single.PuPcxRatio;
            calcResult.sigmaPcx = _columnModel.Amplified_s.SigmaPcx;
            calcResult.sigmaPcy = _columnModel.Amplified_s.SigmaPcy;
            calcResult.magnifierMethod = _columnModel.Amplified_s.MagnifierMethod;
            calcResult.B_dns = _columnModel.Amplified_ns_single.B_dns;
            calcResult.sigma_PuPc = _columnModel.Amplified_s_single.Sigma_PuPcX;
            calcResult.sigma_Pu = _columnModel.Amplified_s_single.Sigma_Pu;
            calcResult.Vus_Y = _columnModel.Amplified_s_single.Vus_Y;
            calcResult.delta_Y = _columnModel.Amplified_s_single.Delta_Y;
            calcResult.Vus_X = _columnModel.Amplified_s_single.Vus_X;
            calcResult.delta_X = _columnModel.Amplified_s_single.Delta_X;
            calcResult.notes = _columnModel.GlobalVariables.Notes;
            calcResult.units = _columnModel.UnitsVariables.Units;
            calcResult.engineer = _columnModel.GlobalVariables.Engineer;
            calcResult.description = _columnModel.GlobalVariables.Description;
            calcResult.first = _columnModel.GlobalVariables.First;
            calcResult.units = _columnModel.UnitsVariables.Units;
        }
    }

}
