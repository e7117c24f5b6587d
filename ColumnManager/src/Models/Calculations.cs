/*
 * Holds intermediate values shared between calculation steps. A new Combinations object is created
 * for each instance, and MomentRatio has 14 slots that start at zero.
 */
using Combinations;

namespace ColumnManager.Models
{
	public class Calculations
	{
		/// <summary>
		/// The type is written as Combinations.Combinations because the namespace and the class
		/// have the same name.
		/// </summary>
		public Combinations.Combinations CombDlg { get; set; } = new Combinations.Combinations();
		public int NumberOfCombs { get; set; } = 1;
		public double LongBarDiameter { get; set; }
		public double TransvBarDiameter { get; set; }
		public double InchConverter { get; set; }
		public double[] MomentRatio { get; set; } = new double[14];
		public double LongBarTop_ClearSpacing { get; set; }
		public double LongBarRight_ClearSpacing { get; set; }
	}
}
