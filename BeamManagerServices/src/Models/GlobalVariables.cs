using System.Drawing;

namespace BeamManager.Models
{
    public class GlobalVariables
    {
        /// <summary>
        /// Project Name
        /// </summary>
        public string Project { get; set; }

        /// <summary>
        /// Project Engineer
        /// </summary>
        public string Engineer { get; set; }

        /// <summary>
        /// Project Description
        /// </summary>
        public string Description { get; set; }

        /// <summary>
        /// Logo
        /// </summary>
        public Image Logo { get; set; }

        /// <summary>
        /// Yes or No to include Logo in the calculations
        /// </summary>
        public string IncludeLogo { get; set; }

        /// <summary>
        /// Yes or No to include Company Name in the calcualations
        /// </summary>
        public string IncludeCompanyName { get; set; }

        /// <summary>
        /// Company Name
        /// </summary>
        public string CompanyName { get; set; }

        /// <summary>
        /// Specifies if it is a trial version
        /// </summary>
        public string Demo { get; set; }

        /// <summary>
        /// Company address
        /// </summary>
        public string Address { get; set; }

        /// <summary>
        /// Company city and zip code
        /// </summary>
        public string City { get; set; }

        /// <summary>
        /// Version Number
        /// </summary>
        public string Version { get; set; }
    }
}
