/*
 * Bundles one wall's thirteen parts into a single object: geometry, openings, materials, loads,
 * graph state, global state, images, criteria, combinations, units, outputs, amplified values and
 * calculations. Every property has an initializer, so a new WallModel starts with its own non-null
 * instance of each part. Two models share a part only if a setter assigns the same instance to
 * both.
 */
namespace WallManager.Models
{
    public class WallModel
    {
        public Geometry Geometry { get; set; } = new Geometry();
        public Openings Openings { get; set; } = new Openings();
        public Materials Materials { get; set; } = new Materials();
        public Loads Loads { get; set; } = new Loads();
        public GraphVariables GraphVariables { get; set; } = new GraphVariables();
        public GlobalVariables GlobalVariables { get; set; } = new GlobalVariables();
        public GraphImages GraphImages { get; set; } = new GraphImages();
        public CriteriaVariables CriteriaVariables { get; set; } = new CriteriaVariables();
        public CombinationsVariables CombinationsVariables { get; set; } = new CombinationsVariables();
        public UnitsVariables UnitsVariables { get; set; } = new UnitsVariables();
        public OutputVariables OutputVariables { get; set; } = new OutputVariables();
        public AmplifiedVariables AmplifiedVariables { get; set; } = new AmplifiedVariables();

        /// <summary>
        /// Assigning through any setter here replaces that part for all code holding this
        /// WallModel. Code that kept a reference to the old part still sees the old one.
        /// </summary>
        public Calculations Calculations { get; set; } = new Calculations();
    }
}
