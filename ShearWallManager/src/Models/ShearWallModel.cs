namespace ShearWallManager.Models
{
	/// <summary>
	/// Root of the whole shear wall design state; each section is created up front, so none of
	/// them starts null.
	/// </summary>
	public class ShearWallModel
	{
		public Geometry Geometry { get; set; } = new Geometry();
		public Materials Materials { get; set; } = new Materials();
		public Loads Loads { get; set; } = new Loads();
		public GraphVariables GraphVariables { get; set; } = new GraphVariables();
		public GraphImages GraphImages { get; set; } = new GraphImages();
		public GlobalVariables GlobalVariables { get; set; } = new GlobalVariables();
		public CriteriaVariables CriteriaVariables { get; set; } = new CriteriaVariables();
		public CombinationsVariables CombinationsVariables { get; set; } = new CombinationsVariables();
		public UnitsVariables UnitsVariables { get; set; } = new UnitsVariables();
		public OutputVariables OutputVariables { get; set; } = new OutputVariables();
		public Calculations Calculations { get; set; } = new Calculations();
	}
}
