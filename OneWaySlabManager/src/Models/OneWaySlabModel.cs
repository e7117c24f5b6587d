/*
 * Gathers twelve model sections into one object, each exposed as a settable property, so the whole
 * slab model can be passed around as a single reference.
 */
namespace OneWaySlabManager.Models
{

    public class OneWaySlabModel
    {
        /// <summary>
        /// Every section is created when the model is constructed, so each stays non-null until a
        /// caller assigns null or swaps in another instance.
        /// </summary>
        public Geometry Geometry { get; set; } = new Geometry();
        public Materials Materials { get; set; } = new Materials();
        public Loads Loads { get; set; } = new Loads();
        public Reinforcement Reinforcement { get; set; } = new Reinforcement();
        public GraphVariables GraphVariables { get; set; } = new GraphVariables();
        public GlobalVariables GlobalVariables { get; set; } = new GlobalVariables();
        public GraphImages GraphImages { get; set; } = new GraphImages();
        public CriteriaVariables CriteriaVariables { get; set; } = new CriteriaVariables();
        public CombinationsVariables CombinationsVariables { get; set; } = new CombinationsVariables();
        public OutputVariables OutputVariables { get; set; } = new OutputVariables();
        public UnitsVariables UnitsVariables { get; set; } = new UnitsVariables();
        public Calculations Calculations { get; set; } = new Calculations();
    }
}
