/*
 * Holds reinforcement inputs as arrays of length 8: sizes as strings such as "#5" and "#3", counts
 * and types as integers, and spacings, lengths and offsets as doubles. Property initializers run
 * for each new instance, so two Reinforcement objects share an array only if a caller assigns the
 * same one to both.
 */
namespace OneWaySlabManager.Models
{
    public class Reinforcement
    {
        /// <summary>
        /// SegmentInReinf is a separate string from Loads.SegmentInLoads, though both default to
        /// "Span 1", so changing one leaves the other unchanged.
        /// </summary>
        public string SegmentInReinf { get; set; } = "Span 1";
        public string[] TopContBarSize { get; set; } = { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] TopContBarCount { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        /// <summary>
        /// The DPrime, bar length and bar start and end arrays are 0 at every index, while sizes,
        /// counts and bar spacings get explicit defaults.
        /// </summary>
        public double[] TopContDPrime { get; set; } = new double[8];
        public string[] TopLeftBarSize { get; set; } = { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] TopLeftBarCount { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] TopLeftBarSpacing { get; set; } = { 2.0, 2.0, 2.0, 2.0, 2.0, 2.0, 2.0, 2.0 };
        public double[] TopLeftDPrime { get; set; } = new double[8];
        public double[] TopLeftBarLength { get; set; } = new double[8];
        public string[] TopRightBarSize { get; set; } = { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] TopRightBarCount { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] TopRightBarSpacing { get; set; } = { 2.0, 2.0, 2.0, 2.0, 2.0, 2.0, 2.0, 2.0 };
        public double[] TopRightDPrime { get; set; } = new double[8];
        public double[] TopRightBarLength { get; set; } = new double[8];
        public string[] BottomCenterBarSize { get; set; } = { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] BottomCenterBarCount { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] BottomCenterBarSpacing { get; set; } = { 2.0, 2.0, 2.0, 2.0, 2.0, 2.0, 2.0, 2.0 };
        public double[] BottomCenterDPrime { get; set; } = new double[8];
        public double[] BottomCenterBarStart { get; set; } = new double[8];
        public double[] BottomCenterBarEnd { get; set; } = new double[8];
        public string[] BottomContBarSize { get; set; } = { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] BottomContBarCount { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] BottomContBarSpacing { get; set; } = { 2.0, 2.0, 2.0, 2.0, 2.0, 2.0, 2.0, 2.0 };
        public double[] BottomContDPrime { get; set; } = new double[8];
        public string[] TransverseBarSize { get; set; } = { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public double[] TransverseBarSpacing { get; set; } = { 2.0, 2.0, 2.0, 2.0, 2.0, 2.0, 2.0, 2.0 };
        /// <summary>
        /// AddBottomCenterBars and NoStirrups are bool arrays, so every entry starts false.
        /// </summary>
        public bool[] AddBottomCenterBars { get; set; } = new bool[8];
        public int[] StirrupsBarCountLeft { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public string[] StirrupsBarSizeLeft { get; set; } = { "#3", "#3", "#3", "#3", "#3", "#3", "#3", "#3" };
        /// <summary>
        /// Stirrup spacings have no initializer, so every entry stays 0 until assigned, unlike the
        /// bar spacings above, which default to 2.0.
        /// </summary>
        public double[] StirrupsBarSpacingLeft { get; set; } = new double[8];
        public int[] StirrupsBarCountRight { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public string[] StirrupsBarSizeRight { get; set; } = { "#3", "#3", "#3", "#3", "#3", "#3", "#3", "#3" };
        public double[] StirrupsBarSpacingRight { get; set; } = new double[8];
        public string[] StirrupsBarSizeCenter { get; set; } = { "#3", "#3", "#3", "#3", "#3", "#3", "#3", "#3" };
        public double[] StirrupsBarSpacingCenter { get; set; } = new double[8];
        /// <summary>
        /// StirrupsType is an integer code that defaults to 2 at every index.
        /// </summary>
        public int[] StirrupsType { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public bool[] NoStirrups { get; set; } = new bool[8];
    }
}
