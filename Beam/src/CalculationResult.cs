/*
 * Holds one beam design as public fields with starting values: the section, per-position bar and
 * stirrup arrays of eight slots, the saved inputs and the report header. The beam form copies the
 * inputs between this record and its model through CopyMembers, which pairs public members by
 * exact name and type and clones arrays. A member renamed or retyped here, or on the model, is
 * skipped without error and silently stops being carried over. The header fields are instead
 * copied by hand in ReadInput and SaveInput.
 */
using System.Drawing;

namespace Beam
{
    /// <summary>
    /// A beam design as the beam form hands it back: the section, the bars and stirrups per
    /// position (spans 1 to NumberOfSupports - 1, slot 6 the left cantilever, slot 7 the right
    /// one) and the report header. The beam schedule lists these records.
    /// </summary>
    public class CalculationResult
    {
        /// <summary>
        /// The cantilever flags hold "y" or "n", the two values the input grid offers for them.
        /// </summary>
        public string LeftCantExists = "n";
        public string RightCantExists = "n";
        public double BeamWidth = 12.0;
        public double TotalHeight = 24.0;
        /// <summary>
        /// The grid offers 2 to 6 supports, each adjacent pair bounding a span; for example, 4
        /// supports give spans in slots 1 to 3.
        /// </summary>
        public int NumberOfSupports = 2;

        /// <summary>
        /// The length of 8 lets positions 1 to 7 be indexed directly, so slot 0 belongs to no
        /// position.
        /// </summary>
        public int[] BottomContBarCount = new int[8];
        public int[] TopContBarCount = new int[8];
        public int[] TopLeftBarCount = new int[8];
        public int[] TopRightBarCount = new int[8];
        public int[] BottomCenterBarCount = new int[8];
        /// <summary>
        /// The size arrays start with null in every slot until a design is saved into them.
        /// </summary>
        public string[] BottomContBarSize = new string[8];
        public string[] TopContBarSize = new string[8];
        public string[] TopLeftBarSize = new string[8];
        public string[] TopRightBarSize = new string[8];
        public string[] BottomCenterBarSize = new string[8];
        public string[] StirrupsBarSizeLeft = new string[8];
        public string[] StirrupsBarSizeCenter = new string[8];
        public string[] StirrupsBarSizeRight = new string[8];
        public double[] StirrupsBarSpacingLeft = new double[8];
        public double[] StirrupsBarSpacingCenter = new double[8];
        public double[] StirrupsBarSpacingRight = new double[8];

        // The inputs that reopen a design, under the names of the beam model's input objects
        // (Geometry, Materials, Loads, Reinforcement, CriteriaVariables, CombinationsVariables).
        // A record that never held a design has no SpanLength.
        // Geometry
        public string BeamType;
        /// <summary>
        /// ReadInput tests only this member to decide whether to load the inputs. SaveInput fills
        /// it in the same pass as every other input, so a saved record reopens with all of them.
        /// </summary>
        public double[] SpanLength;
        public string LeftSupport;
        public string RightSupport;
        public double SupportLength;
        public double FlangeThickness;
        public double LeftFlangeWidth;
        public double RightFlangeWidth;
        // Materials
        public double Fc;
        public double ConcreteStrainLimit;
        public double ConcreteDensity;
        public double Fy;
        public int ConcDistribution;
        public int SteelDistribution;
        // Loads
        public double DeflectionFactor;
        public double LiveContinuousPercent;
        public string PreCombined;
        public string SelfWeightCalc;
        /// <summary>
        /// CopyMembers matches on the full array type, so each rank here must equal the model's.
        /// For example, a double[,] here against a double[,,] on the model is not copied.
        /// </summary>
        public double[,,] Uniform;
        public double[,,] StartEnd;
        public double[,] TribWidth;
        public double[,,,] Variable;
        public double[,,] StartEndVariable;
        public double[,] TribWidthVariable;
        public double[,,] Concentrated;
        public double[,] Dist;
        public double[,,] Moment;
        public double[,] DistMoment;
        public double[,] Uniform_Precomb;
        public double[,,] StartEnd_Precomb;
        public double[,] TribWidth_Precomb;
        public double[,,] Variable_Precomb;
        public double[,,] StartEndVariable_Precomb;
        public double[,] TribWidthVariable_Precomb;
        public double[,] Concentrated_Precomb;
        public double[,] Dist_Precomb;
        public double[,] Moment_Precomb;
        public double[,] DistMoment_Precomb;
        public double DeadPercent;
        public double LivePercent;
        public string TorsionReduced;
        public double[,] UniformTorsion;
        public double[] UniformTorsion_Precomb;
        // Reinforcement
        public double[] TopContDPrime;
        public double[] TopLeftDPrime;
        public double[] TopLeftBarLength;
        public double[] TopRightDPrime;
        public double[] TopRightBarLength;
        public double[] BottomCenterDPrime;
        public double[] BottomCenterBarStart;
        public double[] BottomCenterBarEnd;
        public double[] BottomContDPrime;
        public int[] StirrupsBarCountLeft;
        public int[] StirrupsBarCountRight;
        public int[] StirrupsType;
        public bool[] NoStirrups;
        public int[] SideBarCount;
        public string[] SideBarSize;
        // CriteriaVariables
        public string Interior_LDelta;
        public int Allow_LDelta_A;
        public int Allow_LDelta_B;
        public int Allow_LDelta_C;
        public int Allow_LDelta_D;
        public string Interior_delta;
        public double Allow_delta_A;
        public double Allow_delta_B;
        public double Allow_delta_C;
        public double Allow_delta_D;
        public string Cantilever_LDelta;
        public int AllowCantilever_LDelta_A;
        public int AllowCantilever_LDelta_B;
        public int AllowCantilever_LDelta_C;
        public int AllowCantilever_LDelta_D;
        public string Cantilever_delta;
        public double AllowCantilever_delta_A;
        public double AllowCantilever_delta_B;
        public double AllowCantilever_delta_C;
        public double AllowCantilever_delta_D;
        public string ConcreteCode;
        public string CombinationsCode;
        // CombinationsVariables
        public string F1;
        public double[,] ServiceFactors_UserDefined;
        public double[,] FactoredFactors_UserDefined;

        /// <summary>
        /// SaveInput writes back only project, engineer and description; the logo, company and
        /// version fields go one way, from record to model, in ReadInput.
        /// </summary>
        public string project = "";
        public string engineer = "";
        public string description = "B1";
        public Image logo;
        public string includeLogo = "n";
        public string includeCompanyName = "n";
        public string companyName = "";
        public string address = "";
        public string city = "";
        public string version = "5";
        /// <summary>
        /// The demo field has no starting value, so a new record leaves it null. Null is not "n",
        /// so OnFilePrint shows the dialog but prints nothing; the form's own default record sets
        /// "y".
        /// </summary>
        public string demo { get; set; }
    }
}
