namespace BeamManager.Models
{
    public class CriteriaVariables
    {
        /// <summary>
        /// Flags are "y"/"n" strings, not bools, and are compared as text.
        /// </summary>
        public string Interior_LDelta { get; set; } = "y";
        /// <summary>
        /// Integer ratios, so a limit such as 180 cannot take a fractional value.
        /// </summary>
        public int Allow_LDelta_A { get; set; } = 180;
        public int Allow_LDelta_B { get; set; } = 360;
        public int Allow_LDelta_C { get; set; } = 480;
        public int Allow_LDelta_D { get; set; } = 240;
        public string Interior_delta { get; set; } = "n";
        /// <summary>
        /// Used alongside the ratio limits and enabled by Interior_delta, which defaults to "n".
        /// </summary>
        public double Allow_delta_A { get; set; } = 1.0;
        public double Allow_delta_B { get; set; } = 1.0;
        public double Allow_delta_C { get; set; } = 1.0;
        public double Allow_delta_D { get; set; } = 1.0;
        /// <summary>
        /// The cantilever limits mirror the interior set field for field with the same defaults.
        /// </summary>
        public string Cantilever_LDelta { get; set; } = "y";
        public int AllowCantilever_LDelta_A { get; set; } = 180;
        public int AllowCantilever_LDelta_B { get; set; } = 360;
        public int AllowCantilever_LDelta_C { get; set; } = 480;
        public int AllowCantilever_LDelta_D { get; set; } = 240;
        public string Cantilever_delta { get; set; } = "n";
        public double AllowCantilever_delta_A { get; set; } = 1.0;
        public double AllowCantilever_delta_B { get; set; } = 1.0;
        public double AllowCantilever_delta_C { get; set; } = 1.0;
        public double AllowCantilever_delta_D { get; set; } = 1.0;
        /// <summary>
        /// Free-text labels, so a value that does not match what callers compare against is not
        /// rejected here.
        /// </summary>
        public string ConcreteCode { get; set; } = "ACI 318-19";
        public string CombinationsCode { get; set; } = "ASCE 7-10/16";
    }
}
