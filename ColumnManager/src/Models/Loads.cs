/*
 * Holds the load inputs as plain properties with no logic. Three text switches come first. The
 * dead, live, roof live and snow types each have an axial value plus bottom and top moments and
 * shears about X and Y. Wind and seismic have only the axial value and moments as scalars, and the
 * factored set splits each moment into gravity and lateral parts. Every axial and top default is
 * 120 and every bottom default is 28, so a new object is already filled in.
 */
namespace ColumnManager.Models
{
    public class Loads
    {
        public string BiaxialColumn { get; set; } = "y";
        public string SecondOrder { get; set; } = "y";
        public string PreCombined { get; set; } = "n";
		/// <summary>
		/// Each of the dead, live, roof live and snow groups follows the same order: P, then Mx,
		/// My, Vx and Vy, with bottom before top. Code that walks these groups relies on that
		/// parallel naming.
		/// </summary>
		public double P_Dead { get; set; } = 120;
		public double BotMx_Dead { get; set; } = 28;
		public double TopMx_Dead { get; set; } = 120;
		public double BotMy_Dead { get; set; } = 28;
		public double TopMy_Dead { get; set; } = 120;
		public double BotVx_Dead { get; set; } = 28;
		public double TopVx_Dead { get; set; } = 120;
		public double BotVy_Dead { get; set; } = 28;
		public double TopVy_Dead { get; set; } = 120;
		public double P_Live { get; set; } = 120;
		public double BotMx_Live { get; set; } = 28;
		public double TopMx_Live { get; set; } = 120;
		public double BotMy_Live { get; set; } = 28;
		public double TopMy_Live { get; set; } = 120;
		public double BotVx_Live { get; set; } = 28;
		public double TopVx_Live { get; set; } = 120;
		public double BotVy_Live { get; set; } = 28;
		public double TopVy_Live { get; set; } = 120;
		public double P_RoofLive { get; set; } = 120;
		public double BotMx_RoofLive { get; set; } = 28;
		public double TopMx_RoofLive { get; set; } = 120;
		public double BotMy_RoofLive { get; set; } = 28;
		public double TopMy_RoofLive { get; set; } = 120;
		public double BotVx_RoofLive { get; set; } = 28;
		public double TopVx_RoofLive { get; set; } = 120;
		public double BotVy_RoofLive { get; set; } = 28;
		public double TopVy_RoofLive { get; set; } = 120;
		public double P_Snow { get; set; } = 120;
		public double BotMx_Snow { get; set; } = 28;
		public double TopMx_Snow { get; set; } = 120;
		public double BotMy_Snow { get; set; } = 28;
		public double TopMy_Snow { get; set; } = 120;
		public double BotVx_Snow { get; set; } = 28;
		public double TopVx_Snow { get; set; } = 120;
		public double BotVy_Snow { get; set; } = 28;
		public double TopVy_Snow { get; set; } = 120;
		/// <summary>
		/// The wind and seismic scalars stop after the moments and have no Vx or Vy properties.
		/// Their shears appear only in the import arrays further down.
		/// </summary>
		public double P_Wind { get; set; } = 120;
		public double BotMx_Wind { get; set; } = 28;
		public double TopMx_Wind { get; set; } = 120;
		public double BotMy_Wind { get; set; } = 28;
		public double TopMy_Wind { get; set; } = 120;
		public double P_Seismic { get; set; } = 120;
		public double BotMx_Seismic { get; set; } = 28;
		public double TopMx_Seismic { get; set; } = 120;
		public double BotMy_Seismic { get; set; } = 28;
		public double TopMy_Seismic { get; set; } = 120;
		/// <summary>
		/// The factored set has a single P and splits each moment into gravity and lateral parts,
		/// but keeps one shear per end and axis. It therefore does not follow the same pattern as
		/// the load-type groups above.
		/// </summary>
		public double P_Factored { get; set; } = 120;
		public double BotMx_Gravity_Factored { get; set; } = 28;
		public double TopMx_Gravity_Factored { get; set; } = 120;
		public double BotMx_Lateral_Factored { get; set; } = 28;
		public double TopMx_Lateral_Factored { get; set; } = 120;
		public double BotVx_Factored { get; set; } = 28;
		public double TopVx_Factored { get; set; } = 120;
		public double BotMy_Gravity_Factored { get; set; } = 28;
		public double TopMy_Gravity_Factored { get; set; } = 120;
		public double BotMy_Lateral_Factored { get; set; } = 28;
		public double TopMy_Lateral_Factored { get; set; } = 120;
		public double BotVy_Factored { get; set; } = 28;
		public double TopVy_Factored { get; set; } = 120;
		/// <summary>
		/// There are 18 import arrays, each with 12 elements, and unlike the wind and seismic
		/// scalars they include shears. All of them start at zero, and index k in one array lines
		/// up with index k in the others. A setter can replace an array with one of a different
		/// length.
		/// </summary>
		public double[] P_WindImport { get; set; } = new double[12];
		public double[] BotMx_WindImport { get; set; } = new double[12];
		public double[] TopMx_WindImport { get; set; } = new double[12];
		public double[] BotMy_WindImport { get; set; } = new double[12];
		public double[] TopMy_WindImport { get; set; } = new double[12];
		public double[] BotVx_WindImport { get; set; } = new double[12];
		public double[] TopVx_WindImport { get; set; } = new double[12];
		public double[] BotVy_WindImport { get; set; } = new double[12];
		public double[] TopVy_WindImport { get; set; } = new double[12];
		public double[] P_SeismicImport { get; set; } = new double[12];
		public double[] BotMx_SeismicImport { get; set; } = new double[12];
		public double[] TopMx_SeismicImport { get; set; } = new double[12];
		public double[] BotMy_SeismicImport { get; set; } = new double[12];
		public double[] TopMy_SeismicImport { get; set; } = new double[12];
		public double[] BotVx_SeismicImport { get; set; } = new double[12];
		public double[] TopVx_SeismicImport { get; set; } = new double[12];
		public double[] BotVy_SeismicImport { get; set; } = new double[12];
		public double[] TopVy_SeismicImport { get; set; } = new double[12];
	}
}
