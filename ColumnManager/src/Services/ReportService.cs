/*
 * Prints the fixed header and footer of a report page onto the Graphics of a PrintPageEventArgs,
 * reading company, project and image settings from the model's GlobalVariables. Header picks one
 * of three layouts: wide logo, compact logo or no logo. It then always draws the page placeholder,
 * the date, double rules and a banner row. Footer draws the page count and optional watermarks.
 * The class keeps no state of its own, and all positions are hard-coded between x 100 and 750.
 */
namespace ColumnManager.Services
{
    using ColumnManager.Models;
    using CoreModel;
    using System;
    using System.Drawing;
    using System.Drawing.Printing;

    /// <summary>
    /// An UI report service providing unique methods for report setting.
    /// </summary>
    public class ReportService
    {
        /// <summary>
        /// The company name is measured in bold 10 and bold 9 up front. Each layout draws it with
        /// bold 10 or bold 9, whichever first fits its box, and otherwise uses bold 8 whatever its
        /// width.
        /// </summary>
        public void Header(ColumnModel _columnModel, PrintPageEventArgs e)
        {
            StringFormat format_center = new StringFormat();
            format_center.Alignment = StringAlignment.Center;
            StringFormat format_right = new StringFormat();
            format_right.Alignment = StringAlignment.Far;
            StringFormat format_fit = new StringFormat(StringFormatFlags.FitBlackBox);
            Font font = new Font("Arial", 10);
            Font fontb10 = new Font("Arial", 10, FontStyle.Bold);
            Font fontb9 = new Font("Arial", 9, FontStyle.Bold);
            Font fontb8 = new Font("Arial", 8, FontStyle.Bold);
            // text sizes
            SizeF textSize;
            textSize = new SizeF();
            textSize = e.Graphics.MeasureString(_columnModel.GlobalVariables.CompanyName, fontb10);
            SizeF textSizeb9;
            textSizeb9 = new SizeF();
            textSizeb9 = e.Graphics.MeasureString(_columnModel.GlobalVariables.CompanyName, fontb9);

            // Both checks must pass for a logo layout, and the flag comparison is exact. "Y" or
            // any other value falls to the no-logo layout, which draws the company name even when
            // IncludeCompanyName is not "y".
            if (_columnModel.GlobalVariables.IncludeLogo == "y" && _columnModel.GlobalVariables.Logo != null)
            {
                Double ratioHeight;
                // A logo more than twice as wide as tall gets the wide layout: logo at (100, 100),
                // optional name on a row at y 135, and project details at x 360/425. Address and
                // city are not drawn in this layout.
                if (Convert.ToDouble(_columnModel.GlobalVariables.Logo.Width) / Convert.ToDouble(_columnModel.GlobalVariables.Logo.Height) > 2)
                {
                    if (_columnModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // The scale is the smaller of a height fit and a 240-unit width fit. A 600
                        // by 100 logo gives min(30/100, 240/600) = 0.3 and prints at 180 by 30,
                        // above the name row. Without the name, the height cap rises to 50.
                        ratioHeight = Math.Min(30F / _columnModel.GlobalVariables.Logo.Height, 240F / _columnModel.GlobalVariables.Logo.Width);
                        Rectangle CompanyNamerect = new Rectangle(100, 135, 250, 15);
                        if (textSize.Width < CompanyNamerect.Width)
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, fontb10, Brushes.Green, CompanyNamerect, format_fit);
                        }
                        else if (textSizeb9.Width < CompanyNamerect.Width)
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, fontb9, Brushes.Green, CompanyNamerect, format_fit);
                        }
                        else
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, fontb8, Brushes.Green, CompanyNamerect, format_fit);
                        }
                    }
                    else
                    {
                        ratioHeight = Math.Min(50F / _columnModel.GlobalVariables.Logo.Height, 240F / _columnModel.GlobalVariables.Logo.Width);
                    }
                    e.Graphics.DrawString("Project:", font, Brushes.Black, 360, 100);
                    e.Graphics.DrawString("Engineer:", font, Brushes.Black, 360, 120);
                    e.Graphics.DrawString("Descrip:", font, Brushes.Black, 360, 140);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Project, font, Brushes.Black, 425, 100);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Engineer, font, Brushes.Black, 425, 120);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Description, font, Brushes.Black, 425, 140);
                }
                else
                {
                    // A compact logo is fitted to a 55-unit square by its longer side: 200 by 150
                    // gives 0.275 and prints at 55 by 41 after truncation. The name, address and
                    // city start at x 160 beside it, and the project block moves right to x
                    // 385/450.
                    ratioHeight = 55F / Math.Max(_columnModel.GlobalVariables.Logo.Width, _columnModel.GlobalVariables.Logo.Height);
                    if (_columnModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        Rectangle CompanyNamerect = new Rectangle(160, 100, 215, 15);
                        if (textSize.Width < CompanyNamerect.Width)
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, fontb10, Brushes.Green, CompanyNamerect, format_fit);
                        }
                        else if (textSizeb9.Width < CompanyNamerect.Width)
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, fontb9, Brushes.Green, CompanyNamerect, format_fit);
                        }
                        else
                        {
                            e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, fontb8, Brushes.Green, CompanyNamerect, format_fit);
                        }
                        e.Graphics.DrawString(_columnModel.GlobalVariables.Address, font, Brushes.Green, 160, 120);
                        e.Graphics.DrawString(_columnModel.GlobalVariables.City, font, Brushes.Green, 160, 140);
                    }
                    e.Graphics.DrawString("Project:", font, Brushes.Black, 385, 100);
                    e.Graphics.DrawString("Engineer:", font, Brushes.Black, 385, 120);
                    e.Graphics.DrawString("Descrip:", font, Brushes.Black, 385, 140);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Project, font, Brushes.Black, 450, 100);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Engineer, font, Brushes.Black, 450, 120);
                    e.Graphics.DrawString(_columnModel.GlobalVariables.Description, font, Brushes.Black, 450, 140);
                }
                // Truncating to int and flooring at 1 keeps each side at least 1 unit. For
                // example, a 3 by 200 logo scaled by 0.275 would be 0.825 wide, which becomes 1.
                int width = (int)Math.Max(_columnModel.GlobalVariables.Logo.Width * ratioHeight, 1);
                int height = (int)Math.Max(_columnModel.GlobalVariables.Logo.Height * ratioHeight, 1);
                // The source rectangle covers the whole logo in pixels, so the full image is
                // scaled into the target rather than cropped.
                e.Graphics.DrawImage(_columnModel.GlobalVariables.Logo, new Rectangle(100, 100, width, height), new Rectangle(0, 0, _columnModel.GlobalVariables.Logo.Width, _columnModel.GlobalVariables.Logo.Height), GraphicsUnit.Pixel);
            }
            else
            {
                Rectangle CompanyNamerect = new Rectangle(100, 100, 250, 15);
                if (textSize.Width < CompanyNamerect.Width)
                {
                    e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, fontb10, Brushes.Green, CompanyNamerect, format_fit);
                }
                else if (textSizeb9.Width < CompanyNamerect.Width)
                {
                    e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, fontb9, Brushes.Green, CompanyNamerect, format_fit);
                }
                else
                {
                    e.Graphics.DrawString(_columnModel.GlobalVariables.CompanyName, fontb8, Brushes.Green, CompanyNamerect, format_fit);
                }
                e.Graphics.DrawString(_columnModel.GlobalVariables.Address, font, Brushes.Green, 100, 120);
                e.Graphics.DrawString(_columnModel.GlobalVariables.City, font, Brushes.Green, 100, 140);
                e.Graphics.DrawString("Project:", font, Brushes.Black, 360, 100);
                e.Graphics.DrawString("Engineer:", font, Brushes.Black, 360, 120);
                e.Graphics.DrawString("Descrip:", font, Brushes.Black, 360, 140);
                e.Graphics.DrawString(_columnModel.GlobalVariables.Project, font, Brushes.Black, 425, 100);
                e.Graphics.DrawString(_columnModel.GlobalVariables.Engineer, font, Brushes.Black, 425, 120);
                e.Graphics.DrawString(_columnModel.GlobalVariables.Description, font, Brushes.Black, 425, 140);
            }

            //header text
            e.Graphics.DrawString("Page # ___", font, Brushes.Black, 750, 100, format_right);
            // Today's date in the current culture's short format, right-aligned at x 750 under the
            // page placeholder.
            e.Graphics.DrawString(DateTime.Today.ToShortDateString(), font, Brushes.Black, 750, 120, format_right);
            // Line pairs two units apart, at 156/158 and 178/180, frame the banner row drawn at y
            // 159..160 between them.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 156), new Point(750, 156));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 158), new Point(750, 158));
            e.Graphics.DrawString("ALNORIO Concrete " + _columnModel.GlobalVariables.Version, new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 100, 160);
            e.Graphics.DrawString("CONCRETE COLUMN DESIGN", new Font("Arial", 12, FontStyle.Bold), Brushes.Red, 425, 159, format_center);


            e.Graphics.DrawString("www.columndesign.example", new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 750, 160, format_right);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 178), new Point(750, 178));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 180), new Point(750, 180));
        }

        /// <summary>
        /// Draws "page of total" right-aligned at (750, 1040), then any watermarks; page and
        /// totalPages are passed by ref but only read here.
        /// </summary>
        public void Footer(ColumnModel _columnModel, PrintPageEventArgs e, ref int page, ref int totalPages)
        {
            //footer text
            StringFormat format_right = new StringFormat();
            // Far alignment puts the right edge of the page count at x=750.
            format_right.Alignment = StringAlignment.Far;
            // Clearing any transform left by the page body puts the footer and watermarks at fixed
            // page coordinates.
            e.Graphics.ResetTransform();
            e.Graphics.DrawString(page.ToString() + " of " + totalPages.ToString(), new Font("Arial", 8), Brushes.Black, 750, 1040, format_right);

            // Exact "y" check. The Watermark image is scaled by 1.5 from (200, 300), so 300 by 200
            // prints as 450 by 300. This and the academic watermark below can both draw on one
            // page.
            if (_columnModel.GlobalVariables.Demo == "y")
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                int width = (int)Math.Max(_columnModel.GlobalVariables.Watermark.Width * 1.5, 1);
                int height = (int)Math.Max(_columnModel.GlobalVariables.Watermark.Height * 1.5, 1);
                e.Graphics.DrawImage(_columnModel.GlobalVariables.Watermark, new Rectangle(200, 300, width, height), new Rectangle(0, 0, _columnModel.GlobalVariables.Watermark.Width, _columnModel.GlobalVariables.Watermark.Height), GraphicsUnit.Pixel);
            }

            // This flag comes from the static CoreModel.GlobalVariables, not the model instance
            // used above. The academic watermark is scaled by 1.7 from (110, 250), and the
            // InterpolationMode set here stays on the Graphics after return.
            if (CoreModel.GlobalVariables.IsAcademicVersion == true)
            {
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                int width = (int)Math.Max(_columnModel.GlobalVariables.WatermarkEdu.Width * 1.7, 1);
                int height = (int)Math.Max(_columnModel.GlobalVariables.WatermarkEdu.Height * 1.7, 1);
                e.Graphics.DrawImage(_columnModel.GlobalVariables.WatermarkEdu, new Rectangle(110, 250, width, height), new Rectangle(0, 0, _columnModel.GlobalVariables.WatermarkEdu.Width, _columnModel.GlobalVariables.WatermarkEdu.Height), GraphicsUnit.Pixel);
            }
        }
    }
}
