/*
 * Describes the column shape and its reinforcement. ColType defaults to "Circular". Bars, ties and
 * cover each have separate circular and rectangular properties, so both sets keep their values
 * whichever shape is chosen. Bar sizes are strings such as "#8", and Kx and Ky start at different
 * values.
 */
namespace ColumnManager.Models
{
	public class Geometry
	{
		/// <summary>
		/// Pi is rounded to 3.1416, which is about 7.3e-6 above the true value. Because it is
		/// const, this value is compiled directly into the code that uses it.
		/// </summary>
		public const double Pi = 3.1416;
		public string ColType { get; set; } = "Circular";
		public double Diameter { get; set; } = 18;
		public double Width { get; set; } = 18;
		public double TotalHeight { get; set; } = 24;
		public int LongBarCountCirc { get; set; } = 7;
		public int LongBarCountTop { get; set; } = 4;
		public int LongBarCountRight { get; set; } = 2;
		public string LongBarSizeCirc { get; set; } = "#8";
		public string TransvBarSizeCirc { get; set; } = "#3";
		public double TiesSpacingCirc { get; set; } = 8;
		public double SpiralPitch { get; set; } = 3;
		public string LongBarSizeRect { get; set; } = "#8";
		public string TiesSizeRect { get; set; } = "#3";
		public double TiesSpacingRect { get; set; } = 8;
		public string TransvType { get; set; } = "Ties";
		public double ClearCoverCirc { get; set; } = 1.5;
		public double ClearCoverRect { get; set; } = 1.5;
		public double Length { get; set; } = 30;
		public double Kx { get; set; } = 1.00;
		public double Ky { get; set; } = 0.70;
		public string Sway_X { get; set; } = "y";
	}
}
