namespace BeamManager.Models
{
    /// <summary>
    /// Bar layout per span slot (8 slots, see Geometry).
    /// </summary>
    /// <remarks>
    /// Defaults: 2 #5 bars in every layer at 2.5 (in) from the face to the bar centre, top extra bars
    /// 5 (ft) long, bottom extra bars from 3 to 17 (ft), 2-leg #3 stirrups at 10 (in).
    /// </remarks>
    public class Reinforcement
    {
        /// <summary>
        /// Index i of every array here is span slot i. The defaults hold eight entries, but the
        /// setters accept any array, so a replaced array may have another length.
        /// </summary>
        public string[] TopContBarSize { get; set; } = { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] TopContBarCount { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] TopContDPrime { get; set; } = { 2.5, 2.5, 2.5, 2.5, 2.5, 2.5, 2.5, 2.5 };
        public string[] TopLeftBarSize { get; set; } = { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] TopLeftBarCount { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] TopLeftDPrime { get; set; } = { 2.5, 2.5, 2.5, 2.5, 2.5, 2.5, 2.5, 2.5 };
        public double[] TopLeftBarLength { get; set; } = { 5.0, 5.0, 5.0, 5.0, 5.0, 5.0, 5.0, 5.0 };
        public string[] TopRightBarSize { get; set; } = { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] TopRightBarCount { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] TopRightDPrime { get; set; } = { 2.5, 2.5, 2.5, 2.5, 2.5, 2.5, 2.5, 2.5 };
        public double[] TopRightBarLength { get; set; } = { 5.0, 5.0, 5.0, 5.0, 5.0, 5.0, 5.0, 5.0 };
        public string[] BottomCenterBarSize { get; set; } = { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] BottomCenterBarCount { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] BottomCenterDPrime { get; set; } = { 2.5, 2.5, 2.5, 2.5, 2.5, 2.5, 2.5, 2.5 };
        /// <summary>
        /// With the defaults, the centre bottom bars span 17 - 3 = 14 (ft). Start and End are set
        /// separately, and nothing here keeps Start below End.
        /// </summary>
        public double[] BottomCenterBarStart { get; set; } = { 3.0, 3.0, 3.0, 3.0, 3.0, 3.0, 3.0, 3.0 };
        public double[] BottomCenterBarEnd { get; set; } = { 17.0, 17.0, 17.0, 17.0, 17.0, 17.0, 17.0, 17.0 };
        public string[] BottomContBarSize { get; set; } = { "#5", "#5", "#5", "#5", "#5", "#5", "#5", "#5" };
        public int[] BottomContBarCount { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public double[] BottomContDPrime { get; set; } = { 2.5, 2.5, 2.5, 2.5, 2.5, 2.5, 2.5, 2.5 };
        public int[] StirrupsBarCountLeft { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public string[] StirrupsBarSizeLeft { get; set; } = { "#3", "#3", "#3", "#3", "#3", "#3", "#3", "#3" };
        public double[] StirrupsBarSpacingLeft { get; set; } = { 10.0, 10.0, 10.0, 10.0, 10.0, 10.0, 10.0, 10.0 };
        public int[] StirrupsBarCountRight { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        public string[] StirrupsBarSizeRight { get; set; } = { "#3", "#3", "#3", "#3", "#3", "#3", "#3", "#3" };
        public double[] StirrupsBarSpacingRight { get; set; } = { 10.0, 10.0, 10.0, 10.0, 10.0, 10.0, 10.0, 10.0 };
        /// <summary>
        /// Centre stirrups have a size and a spacing but no count array, unlike the left and right
        /// groups.
        /// </summary>
        public string[] StirrupsBarSizeCenter { get; set; } = { "#3", "#3", "#3", "#3", "#3", "#3", "#3", "#3" };
        public double[] StirrupsBarSpacingCenter { get; set; } = { 10.0, 10.0, 10.0, 10.0, 10.0, 10.0, 10.0, 10.0 };
        public int[] StirrupsType { get; set; } = { 2, 2, 2, 2, 2, 2, 2, 2 };
        /// <summary>
        /// new bool[8] starts every slot at false, so by default no slot is flagged as having no
        /// stirrups.
        /// </summary>
        public bool[] NoStirrups { get; set; } = new bool[8];
        /// <summary>
        /// Every slot starts with a count of 0, even though SideBarSize defaults to "#4".
        /// </summary>
        public int[] SideBarCount { get; set; } = new int[8];
        public string[] SideBarSize { get; set; } = { "#4", "#4", "#4", "#4", "#4", "#4", "#4", "#4" };
    }
}
