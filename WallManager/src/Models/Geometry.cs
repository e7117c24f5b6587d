/*
 * Holds wall geometry and reinforcement inputs, each with a default, so a new instance describes a
 * complete wall with Curtains set to 1 before any user input. Bar sizes and the block size are
 * text such as "#4" or a size with an inch mark, so any code doing math with them must parse the
 * text first. The two-story choice is a "y"/"n" string, and the masonry fields sit beside the
 * concrete ones.
 */
namespace WallManager.Models
{
    public class Geometry
    {
        public double WallThickness { get; set; } = 6.5;

        public int Curtains { get; set; } = 1;

        public string VertBarSize { get; set; } = "#4";

        public string HorBarSize { get; set; } = "#4";

        public double VertBarSpacing { get; set; } = 12;

        public double HorBarSpacing { get; set; } = 12;

        public double ClearCover { get; set; } = 1.5;

        public double WallHeight { get; set; } = 16;

        public double Kx { get; set; } = 1;

        public double ParapetHeight { get; set; } = 2;

        public string TwoStory { get; set; } = "n";

        public double FirstStoryHeight { get; set; } = 15.0;

        public double SecondStoryHeight { get; set; } = 14.0;

        // MASONRY
        public string BlockSize { get; set; } = "10\"";

        public string SolidGrouted { get; set; } = "n";

        public string VertBarSize_Masonry { get; set; } = "#4";

        public double VertBarSpacing_Masonry { get; set; } = 16;

    }
}
