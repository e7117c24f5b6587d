using System;
using System.Drawing;

namespace Beam
{
    /// <summary>
    /// A beam design as the beam form hands it back: the section, the bars and stirrups per
    /// position (spans 1 to NumberOfSupports - 1, slot 6 the left cantilever, slot 7 the right
    /// one) and the report header. The beam schedule lists these records.
    /// </summary>
    [Serializable]
    public class CalculationResult : ICloneable
    {
        public string LeftCantExists = "n";
        public string RightCantExists = "n";
        public double BeamWidth = 12.0;
        public double TotalHeight = 24.0;
        public int NumberOfSupports = 2;

        public int[] BottomContBarCount = new int[8];
        public int[] TopContBarCount = new int[8];
        public int[] TopLeftBarCount = new int[8];
        public int[] TopRightBarCount = new int[8];
        public int[] BottomCenterBarCount = new int[8];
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

        public string project = "";
        public string engineer = "";
        public string description = "B1";
        public Image logo;
        public string includeLogo = "n";
        public string includeCompanyName = "n";
        public string companyName = "";
        public string address = "";
        public string city = "";
        public string unitsGlobal = "us";
        public string version = "5";
        public string key { get; set; }
        public string demo { get; set; }

        public object Clone()
        {
            return MemberwiseClone();
        }
    }
}
