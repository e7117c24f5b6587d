/*
 * Holds seven System.Drawing.Image slots that stay null until assigned. The class never creates or
 * disposes them, so whoever assigns an image remains responsible for releasing it.
 */
namespace ColumnManager.Models
{
    public class GraphImages
    {
        public System.Drawing.Image GraphImage { get; set; }
        public System.Drawing.Image GraphImage2 { get; set; }
        public System.Drawing.Image GraphImage3 { get; set; }
        public System.Drawing.Image GraphImage3a { get; set; }
        public System.Drawing.Image GraphImage4 { get; set; }
        public System.Drawing.Image GraphImage5 { get; set; }
        public System.Drawing.Image GraphImage5a { get; set; }
    }
}
