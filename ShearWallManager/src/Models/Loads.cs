namespace ShearWallManager.Models
{
	/// <summary>
	/// Service loads at the wall base per load type (axial P, in-plane moment BotMx, in-plane
	/// shear BotVy), the wind and seismic loads per imported load step, and the pre-combined
	/// factored loads used when PreCombined is "y".
	/// </summary>
	public class Loads
	{
		public string PreCombined { get; set; } = "n";
		/// <summary>
		/// Column flags read only by the printed Report pages: a wall is designed for in-plane
		/// bending, without a second-order analysis.
		/// </summary>
		public string BiaxialColumn { get; set; } = "n";
		public string SecondOrder { get; set; } = "n";
		public string SeismicProvisions { get; set; } = "y";
		public double Sds { get; set; } = 0.924;
		public double Redundancy_Rho { get; set; } = 1.3;
		public double P_Dead { get; set; }
		public double BotMx_Dead { get; set; }
		public double BotVy_Dead { get; set; }
		public double P_Live { get; set; }
		public double BotMx_Live { get; set; }
		public double BotVy_Live { get; set; }
		public double P_RoofLive { get; set; }
		public double BotMx_RoofLive { get; set; }
		public double BotVy_RoofLive { get; set; }
		public double P_Snow { get; set; }
		public double BotMx_Snow { get; set; }
		public double BotVy_Snow { get; set; }
		public double P_Factored { get; set; }
		public double BotMx_Factored { get; set; }
		public double BotVy_Factored { get; set; }
		/// <summary>
		/// The imported wind and seismic arrays have 12 entries each, one per load step.
		/// </summary>
		public double[] P_WindImport { get; set; } = new double[12];
		public double[] BotMx_WindImport { get; set; } = new double[12];
		public double[] BotVy_WindImport { get; set; } = new double[12];
		public double[] P_SeismicImport { get; set; } = new double[12];
		public double[] BotMx_SeismicImport { get; set; } = new double[12];
		public double[] BotVy_SeismicImport { get; set; } = new double[12];
	}
}
