/*
 * Holds every input the slab form needs to rebuild a design, plus report and session settings, as
 * public fields with starting values; it computes nothing itself. The class is marked
 * [Serializable], so its field names and types define what a serialized record contains, and
 * renaming or retyping a field changes which stored data it matches. Per-segment arrays have eight
 * slots so that indices 1 to 7 address segments directly; index 0 is outside the span and
 * cantilever numbering.
 */
using System;
using System.Drawing;

namespace OneWaySlab
{
    /// <summary>
    /// A one-way slab design as the slab form reads it on Load (ReadInput) and writes it back on
    /// close (SaveInput): geometry, materials, loads, reinforcement per segment (spans 1 to 5, slot 6
    /// the left cantilever, slot 7 the right one), deflection criteria, combinations and the report
    /// header. A new record describes a 6 ft simply supported 8 in slab with #4 bars at 12 in.
    /// Arrays left null here are filled with defaults by ReadInput.
    /// </summary>
    [Serializable]
    public class CalculationResult
    {
        // Geometry
        public string BeamType = "Rect";
        public double SlabThickness = 8.0;
        public double SlabWidth = 12.0;
        public int NumberOfSupports = 2;
        public string LeftCantExists = "n";
        public string RightCantExists = "n";
        /// <summary>
        /// Only span 1 has a length, 6.0, which matches NumberOfSupports 2 and both cantilever
        /// flags "n". Every other slot, index 0 included, is zero.
        /// </summary>
        public double[] SpanLength = { 0, 6.0, 0, 0, 0, 0, 0, 0 };
        public string LeftSupport = "Pinned";
        public string RightSupport = "Pinned";
        public double supportLength = 12.0;

        // Materials
        public double Fc = 4.0;
        public double Fy = 60.0;
        public double ConcStrainMax = 0.003;
        public double concreteDensity = 150.0;
        public double Density = 150.0;
        public int concDistribution = 1;
        public int steelDistribution = 1;

        // Loads: [row, case, segment] for the separate load cases, [row, segment] when pre-combined
        public double DeflectionFactor;
        public double DeadPercent = 65;
        public double LivePercent = 35;
        public double LiveContinuousPercent;
        public string PreCombined = "n";
        public string SegmentInLoads = "Span 1";
        public string SelfWeightCalc = "y";
        public string distributed_PSF = "y";
        /// <summary>
        /// The last dimension, 8, matches the segment slots of SpanLength. Each array ending in Pre
        /// below drops the middle case dimension of its counterpart, e.g. Uniform [7,7,8] becomes
        /// UniformPre [7,8].
        /// </summary>
        public double[,,] Uniform = new double[7, 7, 8];
        public double[,,] StartEnd = new double[7, 3, 8];
        /// <summary>
        /// Variable is four-dimensional, 7 by 3 by 7 by 8. VariablePre keeps the first, second and
        /// last dimensions and drops the third.
        /// </summary>
        public double[,,,] Variable = new double[7, 3, 7, 8];
        public double[,,] StartEndVariable = new double[7, 3, 8];
        public double[,,] Concentrated = new double[7, 7, 8];
        public double[,] Dist = new double[7, 8];
        public double[,,] Moment = new double[7, 7, 8];
        public double[,] DistMoment = new double[7, 8];
        public double[,] UniformPre = new double[7, 8];
        public double[,,] StartEndPre = new double[7, 3, 8];
        public double[,,] VariablePre = new double[7, 3, 8];
        public double[,,] StartEndVariablePre = new double[7, 3, 8];
        public double[,] ConcentratedPre = new double[7, 8];
        public double[,] DistPre = new double[7, 8];
        public double[,] MomentPre = new double[7, 8];
        public double[,] DistMomentPre = new double[7, 8];

        // Reinforcement per segment
        public string SegmentInReinf = "Span 1";
        /// <summary>
        /// The bar arrays are filled for all eight slots, index 0 included, so any segment reads #4
        /// bars at spacing 12 and DPrime 1 rather than null or zero.
        /// </summary>
        public string[] TopLeftBarSize = { "#4", "#4", "#4", "#4", "#4", "#4", "#4", "#4" };
        public double[] TopLeftBarSpacing = { 12, 12, 12, 12, 12, 12, 12, 12 };
        public double[] TopLeftDPrime = { 1, 1, 1, 1, 1, 1, 1, 1 };
        /// <summary>
        /// A top bar length of 1.5 at each end of the 6.0 span reaches a quarter of the span. This
        /// is under the half-span cap of 3.00 that the reinforcement fields enforce.
        /// </summary>
        public double[] TopLeftBarLength = { 0, 1.5, 0, 0, 0, 0, 0, 0 };
        public string[] TopRightBarSize = { "#4", "#4", "#4", "#4", "#4", "#4", "#4", "#4" };
        public double[] TopRightBarSpacing = { 12, 12, 12, 12, 12, 12, 12, 12 };
        public double[] TopRightDPrime = { 1, 1, 1, 1, 1, 1, 1, 1 };
        public double[] TopRightBarLength = { 0, 1.5, 0, 0, 0, 0, 0, 0 };
        public string[] BottomCenterBarSize = { "#4", "#4", "#4", "#4", "#4", "#4", "#4", "#4" };
        public double[] BottomCenterBarSpacing = { 12, 12, 12, 12, 12, 12, 12, 12 };
        public double[] BottomCenterDPrime = { 1, 1, 1, 1, 1, 1, 1, 1 };
        /// <summary>
        /// Start 1.0 and End 5.0 on the 6.0 span leave 1.0 at each end, which gives a 4.0 run
        /// centred in the span; the other slots stay at zero.
        /// </summary>
        public double[] BottomCenterBarStart = { 0, 1.0, 0, 0, 0, 0, 0, 0 };
        public double[] BottomCenterBarEnd = { 0, 5.0, 0, 0, 0, 0, 0, 0 };
        public string[] BottomContBarSize = { "#4", "#4", "#4", "#4", "#4", "#4", "#4", "#4" };
        public double[] BottomContBarSpacing = { 12, 12, 12, 12, 12, 12, 12, 12 };
        public double[] BottomContDPrime = { 1, 1, 1, 1, 1, 1, 1, 1 };
        public string[] TransverseBarSize = { "#4", "#4", "#4", "#4", "#4", "#4", "#4", "#4" };
        public double[] TransverseBarSpacing = { 12, 12, 12, 12, 12, 12, 12, 12 };
        public bool[] AddBottomCenterBars;

        // Diagrams
        public string SegmentInGraph = "ALL";
        public string CombInGraph;

        // Deflection criteria (zero limits are replaced by the defaults in ReadInput)
        public int allow_LDelta_A, allow_LDelta_B, allow_LDelta_C, allow_LDelta_D;
        public double allow_delta_A, allow_delta_B, allow_delta_C, allow_delta_D;
        public int allowCantilever_LDelta_A, allowCantilever_LDelta_B, allowCantilever_LDelta_C, allowCantilever_LDelta_D;
        public double allowCantilever_delta_A, allowCantilever_delta_B, allowCantilever_delta_C, allowCantilever_delta_D;
        /// <summary>
        /// These four flags and the two code names below start with the same values as in Default.
        /// The numeric limits above do not, because they start at zero here.
        /// </summary>
        public string interior_LDelta = "y";
        public string interior_delta = "n";
        public string cantilever_LDelta = "y";
        public string cantilever_delta = "n";
        public string concreteCode = "ACI 318-19";
        public string combinationsCode = "ASCE 7-10/16";

        // Combinations
        public string f1 = "0.5";
        public double[,] serviceFactors_UserDefined;
        public double[,] factoredFactors_UserDefined;

        // Report header and session
        public string Notes = "";
        public string project = "";
        public string engineer = "";
        public string description = "S1";
        public string calcName = "S1";
        public Image logo;
        public string includeLogo = "n";
        public string includeCompanyName = "n";
        public string companyName = "";
        public string address = "";
        public string city = "";
        public string wideScreen = "n";
        public string first = "y";
        /// <summary>
        /// Units and unitsGlobal are separate fields with the same starting code, "us", so they can
        /// come to hold different systems.
        /// </summary>
        public string unitsGlobal = "us";
        public string Units = "us";
        public string version = "5";
        public string key { get; set; }
        public string demo { get; set; }
    }
}
