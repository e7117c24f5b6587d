/*
 * Holds one shear wall calculation as a single serializable object: its section and boundary
 * geometry, reinforcement, materials, seismic settings, load values, user-defined factor tables,
 * report text and display flags. Property and field initializers run before either constructor
 * body, so both constructors start from the same complete default case. The decimal Amount is the
 * only value the extra constructor sets and the only value ToString reports. Clone makes a shallow
 * copy, so a copy shares its arrays and logo image with the original.
 */
using System;
using System.Drawing;

namespace ShearWall
{
    /// <summary>
    /// Because of this attribute, runtime serialization includes every instance field, private
    /// arrays and auto-property backing fields alike, so any field added later must also be
    /// serializable.
    /// </summary>
    [Serializable]
	public class CalculationResult : ICloneable
    {

        /// <summary>
        /// Backing store for Amount. It is set only by the decimal constructor or the Amount
        /// setter, and it stays 0 when the parameterless constructor is used.
        /// </summary>
        private decimal amount;

        /// <summary>
        /// Yes/no options in this class are stored as text ("y" or "n" by default) rather than
        /// bool, so readers must compare strings.
        /// </summary>
        public string OneEndOnly { get; set; } = "n";
        public double BoundaryWidth { get; set; } = 36;
        public double BoundaryLength { get; set; } = 36;
        public int LongBarCountTB { get; set; } = 8;
        public int LongBarCountLR { get; set; } = 6;
        public string LongBarSize { get; set; } = "#11";
        public string TransvBarSize { get; set; } = "#5";
        public double TiesSpacing { get; set; } = 6;
        public double ClearCoverBoundary { get; set; } = 1.5;
        public string SupportEveryTB_Bar { get; set; } = "y";
        public string SupportEveryLR_Bar { get; set; } = "y";
        public double WallHeight { get; set; } = 152;
        public double UnsupportedHeight { get; set; } = 9.5;
        public int NumberOfStories { get; set; } = 16;
        public double WallLength { get; set; } = 23.5;
        public double WallThickness { get; set; } = 24;
        public int Curtains { get; set; } = 2;
        public string VertBarSize { get; set; } = "#7";
        public string HorBarSize { get; set; } = "#7";
        public double VertBarSpacing { get; set; } = 9;
        public double HorBarSpacing { get; set; } = 10;
        public int EndBarCount { get; set; } = 2;
        public double ClearCoverWeb { get; set; } = 1.5;
        public double Fc { get; set; } = 7.5;
        public double Fy { get; set; } = 80;
        public double ConcStrainMax { get; set; } = 0.003;
        public int ConcDistribution { get; set; } = 1;
        public int SteelDistribution { get; set; } = 1;
        public string SeismicProvisions { get; set; } = "y";
        public double Sds { get; set; } = 0.924;
        public double Redundancy_Rho { get; set; } = 1.3;
        public string PreCombined { get; set; } = "n";
        public string BiaxialColumn { get; set; } = "n";
        /// <summary>
        /// Each import array starts with 12 slots. The public properties below hand out and replace
        /// these same references, and their setters do not check length, so an array of any size
        /// can be assigned.
        /// </summary>
        private double[] p_WindImport = new double[12];
        private double[] botMx_WindImport = new double[12];
        private double[] botMy_WindImport = new double[12];
        private double[] p_SeismicImport = new double[12];
        private double[] botMx_SeismicImport = new double[12];
        private double[] botMy_SeismicImport = new double[12];
        private double[] botVx_WindImport = new double[12];
        private double[] botVy_WindImport = new double[12];
        private double[] botVx_SeismicImport = new double[12];
        private double[] botVy_SeismicImport = new double[12];
        public string ShowNominal { get; set; } = "y";
        public string ShowRegions { get; set; } = "y";
        public string ShowLoads { get; set; } = "y";
        public string ConcreteCode { get; set; } = "ACI 318-19";
        public string CombinationsCode { get; set; } = "ASCE 7-10/16";
        public string F1 { get; set; } = "0.5";
        /// <summary>
        /// These are reached both through this internal field and through the public property
        /// below, and both point at the same array. The service table starts as 13 by 6 and the
        /// factored table as 12 by 6.
        /// </summary>
        internal double[,] serviceFactors_UserDefined = new double[13, 6];
        internal double[,] factoredFactors_UserDefined = new double[12, 6];
        public string Units { get; set; } = "us";

        /// <summary>
        /// Leaves amount at 0; every other member keeps its initializer default.
        /// </summary>
        public CalculationResult() {}

        /// <summary>
        /// Factored and per-case load values have no initializer, so they read 0 until a caller
        /// assigns them.
        /// </summary>
        public double P_Factored { get; set; }
        public double BotMx_Gravity_Factored { get; set; }
        public double BotMx_Lateral_Factored { get; set; }
        public double BotMy_Gravity_Factored { get; set; }
        public double BotMy_Lateral_Factored { get; set; }
        public double BotVx_Factored { get; set; }
        public double BotVy_Factored { get; set; }

        public double P_Dead { get; set; }
        public double BotMx_Dead { get; set; }
        public double BotMy_Dead { get; set; }

        public double P_Live { get; set; }
        public double BotMx_Live { get; set; }
        public double BotMy_Live { get; set; }

        public double P_RoofLive { get; set; }
        public double BotMx_RoofLive { get; set; }
        public double BotMy_RoofLive { get; set; }

        public double P_Snow { get; set; }
        public double BotMx_Snow { get; set; }
        public double BotMy_Snow { get; set; }

        public double BotVx_Dead { get; set; }
        public double BotVy_Dead { get; set; }
        public double BotVx_Live { get; set; }
        public double BotVy_Live { get; set; }
        public double BotVx_RoofLive { get; set; }
        public double BotVy_RoofLive { get; set; }
        public double BotVx_Snow { get; set; }
        public double BotVy_Snow { get; set; }

        /// <summary>
        /// The getter returns the live array, not a copy. For example, BotMx_WindImport[3] = 50
        /// writes straight into this object's state.
        /// </summary>
        public double [] P_WindImport { get { return p_WindImport; } set { p_WindImport = value; } }
        public double [] BotMx_WindImport { get { return botMx_WindImport; } set { botMx_WindImport = value; } }
        public double [] BotMy_WindImport { get { return botMy_WindImport; } set { botMy_WindImport = value; } }

        public double [] P_SeismicImport { get { return p_SeismicImport; } set { p_SeismicImport = value; } }
        public double [] BotMx_SeismicImport { get { return botMx_SeismicImport; } set { botMx_SeismicImport = value; } }
        public double [] BotMy_SeismicImport { get { return botMy_SeismicImport; } set { botMy_SeismicImport = value; } }

        public double [] BotVx_WindImport { get { return botVx_WindImport; } set { botVx_WindImport = value; } }
        public double [] BotVy_WindImport { get { return botVy_WindImport; } set { botVy_WindImport = value; } }
        public double [] BotVx_SeismicImport { get { return botVx_SeismicImport; } set { botVx_SeismicImport = value; } }
        public double [] BotVy_SeismicImport { get { return botVy_SeismicImport; } set { botVy_SeismicImport = value; } }

        /// <summary>
        /// Like the 1-D import arrays, this exposes the stored matrix itself, so element writes
        /// through it change this instance.
        /// </summary>
        public double [,] ServiceFactors_UserDefined { 
            get { return serviceFactors_UserDefined; } 
            set { serviceFactors_UserDefined = value; } 
        }
        public double [,] FactoredFactors_UserDefined { 
            get { return factoredFactors_UserDefined; } 
            set { factoredFactors_UserDefined = value; } 
        }

        /// <summary>
        /// Report and session text members have no initializer and start as null.
        /// </summary>
        public string Notes { get; set; }
        public string project { get; set; }
        public string engineer { get; set; }
        public string description { get; set; }
        public string calcName { get; set; }

        /// <summary>
        /// A reference type: a clone made by Clone points at the same Image object.
        /// </summary>
        public Image logo { get; set; }
        public string includeLogo { get; set; }
        public string includeCompanyName { get; set; }
        public string companyName { get; set; }
        public string key { get; set; }
        public string demo { get; set; }
        public string address { get; set; }
        public string city { get; set; }

        public string wideScreen { get; set; }
        public string first { get; set; }

        public string unitsGlobal { get; set; }

        public string version { get; set; }

        public decimal Amount
        {
            get => amount;
            set => amount = value;
        }

        /// <summary>
        /// Runs the same initializers as the parameterless constructor, then overrides only amount.
        /// </summary>
        public CalculationResult(decimal amount)
        {
            this.amount = amount;
        }

        /// <summary>
        /// MemberwiseClone copies numbers and string references by value. Arrays and logo, however,
        /// are shared, so setting clone.P_WindImport[0] = 5 also changes the original. Strings are
        /// immutable, so sharing them has no such effect.
        /// </summary>
        public object Clone()
        {
            return MemberwiseClone();
        }

        /// <summary>
        /// Only amount appears in the text. For example, 12.5 gives "Amount: 12.5", formatted with
        /// the current culture.
        /// </summary>
        public override string ToString()
        {
            return $"Amount: {amount}";
        }
    }
}
