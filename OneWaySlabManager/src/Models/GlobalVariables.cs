using System;
using System.Drawing;

namespace OneWaySlabManager.Models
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
        /// Calculation Notes
        /// </summary>
        public string Notes { get; set; }

        /// <summary>
        /// Calculation name
        /// </summary>
        public string CalcName { get; set; }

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
        /// Key from registration
        /// </summary>
        public string Key { get; set; }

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
        /// Window size
        /// </summary>
        public string WideScreen { get; set; }

        /// <summary>
        /// Checks for first run of the calculator
        /// </summary>
        public string First { get; set; }

        /// <summary>
        /// Units of measure for the system: English or SI
        /// </summary>
        public string UnitsGlobal { get; set; }

        /// <summary>
        /// Version Number
        /// </summary>
        public string Version { get; set; }

        /// <summary>
        /// Must be set whenever Demo is "y", because Footer reads its size without a null check.
        /// </summary>
        public Image Watermark { get; set; }

        /// <summary>
        /// Must be set whenever the academic flag is on, because Footer reads its size without a
        /// null check.
        /// </summary>
        public Image WatermarkEdu { get; set; }
    }
}
