namespace BeamManager.Models
{
    public class GraphVariables
    {
        /// <summary>
        /// The default "Comb 1" matches OutputVariables.CombInDiagramsIndex, which defaults to 1.
        /// </summary>
        public string CombInDiagrams { get; set; } = "Comb 1";
        /// <summary>
        /// The flags are "y"/"n" strings.
        /// </summary>
        public string ShowMomentStrength { get; set; } = "n";
        public string ShowShearStrength { get; set; } = "n";
    }
}
