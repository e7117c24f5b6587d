/*
 * Carries project header text, report options and images that are shared across the program. Flags
 * such as IncludeLogo, IncludeCompanyName and Demo are strings that ReportService compares with
 * exactly "y", so values like "Y" or "yes" count as off. Every image property stays null until it
 * is assigned.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace WallManager.Models
{
    public class GlobalVariables
    {
        public string Project { get; set; }

        public string Engineer { get; set; }

        public string Description { get; set; }

        public string Notes { get; set; }

        public string CalcName { get; set; }

        public Image Logo { get; set; }

        public string IncludeLogo { get; set; }

        public string IncludeCompanyName { get; set; }

        public string CompanyName { get; set; }

        public string Key { get; set; }

        public string Demo { get; set; }

        public string Address { get; set; }

        public string City { get; set; }

        public string WideScreen { get; set; }

        public string First { get; set; }

        public string UnitsGlobal { get; set; }

        public string Version { get; set; }

        public Image Watermark { get; set; }

        public Image WatermarkEdu { get; set; }
    }
}
