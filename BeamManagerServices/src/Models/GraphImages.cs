using System.Drawing;

namespace BeamManager.Models
{
    public class GraphImages
    {
        /// <summary>
        /// Every image starts null. Image is IDisposable, and nothing here disposes it, so whoever
        /// holds this object owns the images.
        /// </summary>
        public Image GraphImage6b { get; set; }
        public Image GraphImage6c { get; set; }
        public Image GraphImage12 { get; set; }
        public Image GraphImage13 { get; set; }
        public Image GraphImage14 { get; set; }
        public Image GraphImage15 { get; set; }
        public Image GraphImage16 { get; set; }
    }
}
