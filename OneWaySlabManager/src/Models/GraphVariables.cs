/*
 * Stores diagram choices as text. The span and combination shown default to "Span 1" and "Comb 1",
 * and both strength overlays default to "n".
 */
using System;

namespace OneWaySlabManager.Models
{
    public class GraphVariables
    {
        public string SegmentInDiagrams { get; set; } = "Span 1";

        public string CombInDiagrams { get; set; } = "Comb 1";

        public string ShowMomentStrength { get; set; } = "n";

        public string ShowShearStrength { get; set; } = "n";

        public string SegmentInConst { get; set; } = "Span 1";
    }
}
