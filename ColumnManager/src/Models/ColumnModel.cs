
/*
 * Acts as the root object that gathers every model section. Each property starts with a new
 * instance, so a freshly built ColumnModel has no null sections. All sections are classes, so
 * assigning one section to two models makes them share the same state. Replacing a section through
 * its setter affects only this model.
 */
namespace ColumnManager.Models
{
	public class ColumnModel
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
		public Amplified_ns Amplified_ns { get; set; } = new Amplified_ns();
		public Amplified_s Amplified_s { get; set; } = new Amplified_s();
		public Amplified_ns_single Amplified_ns_single { get; set; } = new Amplified_ns_single();
		public Amplified_s_single Amplified_s_single { get; set; } = new Amplified_s_single();
	}
}
