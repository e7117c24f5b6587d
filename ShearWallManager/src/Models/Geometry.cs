namespace ShearWallManager.Models
{
	/// <summary>
	/// Wall and boundary element geometry. Lengths of the wall (WallLength, WallHeight,
	/// UnsupportedHeight) are in feet (m); section sizes, covers and spacings in inches (cm).
	/// </summary>
	public class Geometry
	{
		public string OneEndOnly { get; set; } = "n";
		public double BoundaryWidth { get; set; } = 36;
		public double BoundaryLength { get; set; } = 36;
		public int LongBarCountTB { get; set; } = 8;
		public int LongBarCountLR { get; set; } = 6;
		public string LongBarSize { get; set; } = "#11";
		public string TiesSize { get; set; } = "#5";
		public double TiesSpacing { get; set; } = 6;
		public string TransvType { get; set; } = "Ties";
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
		/// <summary>
		/// Column slenderness inputs read only by the printed Report pages; a wall is not checked
		/// as a slender column.
		/// </summary>
		public double Kx { get; set; } = 1.00;
		public double Ky { get; set; } = 1.00;
		public string Sway_X { get; set; } = "n";
	}
}
