/*
 * Holds slab geometry, defaulting to type "Rect", thickness 8.0, width 12.0, two supports, no
 * cantilevers and pinned ends. SpanLength has 8 zeroed slots, which the graph code indexes with
 * SpanTest.
 */
namespace OneWaySlabManager.Models
{
    public class Geometry
    {
        public string BeamType { get; set; } = "Rect";

        public double SlabThickness { get; set; } = 8.0;

        public double SlabWidth { get; set; } = 12.0;

        public int NumberOfSupports { get; set; } = 2;

        public string LeftCantExists { get; set; } = "n";

        public string RightCantExists { get; set; } = "n";

        public double[] SpanLength { get; set; } = new double[8];

        public string LeftSupport { get; set; } = "Pinned";

        public string RightSupport { get; set; } = "Pinned";

        public double SupportLength { get; set; } = 24.0;
    }
}
