namespace BeamManager.Models
{
    /// <summary>
    /// Root object of a beam design; every section is created eagerly, so callers reach any
    /// nested member without null checks. A fresh model describes one 20 ft pinned-pinned span
    /// that CalculationsService.Calcs can compute as it stands.
    /// </summary>
    public class BeamModel
    {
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
