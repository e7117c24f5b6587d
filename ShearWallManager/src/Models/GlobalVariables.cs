/*
 * Plain data holder with no logic: string and System.Drawing.Image properties that read as null
 * until some caller assigns them.
 */
namespace ShearWallManager.Models
{
    /// <summary>
    /// Holds project, report and licence text; none of these members has a default.
    /// </summary>
    public class GlobalVariables
    {
        public string Version { get; set; }
        public string First { get; set; }
        public string Project { get; set; }
        public string Engineer { get; set; }
        public string Description { get; set; }
        public string Notes { get; set; }
        public string IncludeLogo { get; set; }
        public string IncludeCompanyName { get; set; }
        public string CompanyName { get; set; }
        /// <summary>
        /// The class only holds the Image reference and has no disposal of its own, so whoever
        /// replaces or drops Logo, Watermark or WatermarkEdu is responsible for disposing them.
        /// </summary>
        public System.Drawing.Image Logo { get; set; }
        public string Address { get; set; }
        public string City { get; set; }
        public string Demo { get; set; }
        public System.Drawing.Image Watermark { get; set; }
        public System.Drawing.Image WatermarkEdu { get; set; }
    }
}
