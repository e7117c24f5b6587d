/*
 * Holds thirteen System.Drawing images, one per numbered diagram name, each null until assigned.
 * Producers and consumers must match on the property name.
 */
using System.Drawing;

namespace OneWaySlabManager.Models
{
    public class GraphImages
    {
        public Image GraphImage2a { get; set; }

        public Image GraphImage6a { get; set; }

        public Image GraphImage6b { get; set; }

        public Image GraphImage6c { get; set; }

        public Image GraphImage7 { get; set; }

        public Image GraphImage8 { get; set; }

        public Image GraphImage11 { get; set; }

        public Image GraphImage12 { get; set; }

        public Image GraphImage13 { get; set; }

        public Image GraphImage14 { get; set; }

        public Image GraphImage15 { get; set; }

        public Image GraphImage16 { get; set; }

        public Image GraphImage16a { get; set; }
    }
}
