namespace ShearWallManager.Models
{
    /// <summary>
    /// All graph images start null until a graph is drawn.
    /// </summary>
    public class GraphImages
    {
        public System.Drawing.Image GraphImage3 { get; set; }
        public System.Drawing.Image GraphImage3a { get; set; }
        public System.Drawing.Image GraphImage_Plan { get; set; }
        public System.Drawing.Image GraphImage_Boundary { get; set; }
    }
}
