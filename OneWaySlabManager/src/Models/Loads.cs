/*
 * Holds the load inputs as mutable properties: two flags and a label stored as strings, two
 * percentages, and many zero-filled rectangular arrays whose last dimension is always 8. Arrays
 * are reference types, so code that reads one of these properties and writes into it changes the
 * model's own array.
 */
using System;

namespace OneWaySlabManager.Models
{
    public class Loads
    {
        public double DeflectionFactor { get; set; }
        public double LiveContinuousPercent { get; set; }
        /// <summary>
        /// These flags are plain strings defaulting to "y"; nothing here limits them to any
        /// particular set of values.
        /// </summary>
        public string PreCombined { get; set; } = "y";
        public string SegmentInLoads { get; set; } = "Span 1";
        public string SelfWeightCalc { get; set; } = "y";
        public double[,,] Uniform { get; set; } = new double[7, 7, 8];
        public double[,,] StartEnd { get; set; } = new double[7, 3, 8];
        public double[,] TribWidth { get; set; } = new double[7, 8];
        public double[,,,] Variable { get; set; } = new double[7, 3, 7, 8];
        public double[,,] StartEndVariable { get; set; } = new double[7, 3, 8];
        public double[,] TribWidthVariable { get; set; } = new double[7, 8];
        public double[,,] Concentrated { get; set; } = new double[7, 7, 8];
        public double[,] Dist { get; set; } = new double[7, 8];
        public double[,,] Moment { get; set; } = new double[7, 7, 8];
        public double[,] DistMoment { get; set; } = new double[7, 8];
        /// <summary>
        /// Where the plain array has two size-7 dimensions, its _Precomb form has one fewer
        /// (Uniform [7, 7, 8] against [7, 8], Variable [7, 3, 7, 8] against [7, 3, 8]); the others
        /// keep their namesake's shape.
        /// </summary>
        public double[,] Uniform_Precomb { get; set; } = new double[7, 8];
        public double[,,] StartEnd_Precomb { get; set; } = new double[7, 3, 8];
        public double[,] TribWidth_Precomb { get; set; } = new double[7, 8];
        public double[,,] Variable_Precomb { get; set; } = new double[7, 3, 8];
        public double[,,] StartEndVariable_Precomb { get; set; } = new double[7, 3, 8];
        public double[,] TribWidthVariable_Precomb { get; set; } = new double[7, 8];
        public double[,] Concentrated_Precomb { get; set; } = new double[7, 8];
        public double[,] Dist_Precomb { get; set; } = new double[7, 8];
        public double[,] Moment_Precomb { get; set; } = new double[7, 8];
        public double[,] DistMoment_Precomb { get; set; } = new double[7, 8];
        /// <summary>
        /// The defaults 65 and 35 add up to 100, but the two are independent properties, so setting
        /// one leaves the other as it was.
        /// </summary>
        public double DeadPercent { get; set; } = 65;
        public double LivePercent { get; set; } = 35;
    }
}
