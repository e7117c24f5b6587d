/*
 * Draws the fixed parts of each printed report page onto the PrintPageEventArgs graphics. Header
 * places the logo, company block, project block, date and title band, and Footer writes the page
 * count and any watermarks. Both read from the model's GlobalVariables, plus TotalPages from
 * OutputVariables, and use hard-coded page coordinates between x = 100 and 750. Footer resets the
 * transform before drawing, so it can run after content drawn under one.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using OneWaySlabManager.Models;
using GlobalVariables = CoreModel.GlobalVariables;

namespace OneWaySlabManager.Services
{
    public class ReportService
    {
        protected readonly GraphServices _graphServices = new GraphServices();

        /// <summary>
        /// Chooses one of three layouts: a wide logo, a tall or square logo, or no logo. A logo is
        /// drawn only when IncludeLogo is exactly "y" and Logo is non-null. Otherwise the no-logo
        /// layout runs and draws the company name, address and city whatever IncludeCompanyName
        /// holds.
        /// </summary>
        public void Header(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel)
        {
            StringFormat centerFormat = new StringFormat
            {
                Alignment = StringAlignment.Center
            };

            StringFormat farFormat = new StringFormat
            {
                Alignment = StringAlignment.Far
            };

            // Used with a layout rectangle for every company-name string, so the name is laid out
            // inside that 15-unit-high box.
            StringFormat fitBlackBoxFormat = new StringFormat(StringFormatFlags.FitBlackBox);

            Font arial10 = new Font("Arial", 10f);
            Font arial10Bold = new Font("Arial", 10f, FontStyle.Bold);
            Font arial9Bold = new Font("Arial", 9f, FontStyle.Bold);
            Font arial8Bold = new Font("Arial", 8f, FontStyle.Bold);
            // The name is measured once at 10 and 9 point bold. Each name box then uses 10 point
            // if that width is under the box width, else 9 point if that fits, else 8 point
            // without measuring, so a very long name can still be cut off at the box edge.
            SizeF nameSize10Bold = default(SizeF);
            nameSize10Bold = e.Graphics.MeasureString(_oneWaySlabModel.GlobalVariables.CompanyName, arial10Bold);
            SizeF nameSize9Bold = default(SizeF);
            nameSize9Bold = e.Graphics.MeasureString(_oneWaySlabModel.GlobalVariables.CompanyName, arial9Bold);

            if (_oneWaySlabModel.GlobalVariables.IncludeLogo == "y" && _oneWaySlabModel.GlobalVariables.Logo != null)
            {
                double logoScale;
                // A width-to-height ratio above 2.0 counts as a wide logo, and exactly 2.0 goes to
                // the other layout.
                if (Convert.ToDouble(_oneWaySlabModel.GlobalVariables.Logo.Width) / Convert.ToDouble(_oneWaySlabModel.GlobalVariables.Logo.Height) > 2.0)
                {
                    if (_oneWaySlabModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // Fits the logo inside 240 by 30 so the name box at y 135 sits under it. A
                        // 600 by 100 logo gives min(0.3, 0.4) = 0.3 and prints at 180 by 30.
                        logoScale = Math.Min(30f / _oneWaySlabModel.GlobalVariables.Logo.Height, 240f / _oneWaySlabModel.GlobalVariables.Logo.Width);

                        Rectangle nameBox = new Rectangle(100, 135, 250, 15);
                        if (nameSize10Bold.Width < nameBox.Width)
                        {
                            e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.CompanyName, arial10Bold, Brushes.Green, nameBox, fitBlackBoxFormat);
                        }
                        else if (nameSize9Bold.Width < nameBox.Width)
                        {
                            e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.CompanyName, arial9Bold, Brushes.Green, nameBox, fitBlackBoxFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.CompanyName, arial8Bold, Brushes.Green, nameBox, fitBlackBoxFormat);
                        }
                    }
                    else
                    {
                        logoScale = Math.Min(50f / _oneWaySlabModel.GlobalVariables.Logo.Height, 240f / _oneWaySlabModel.GlobalVariables.Logo.Width);
                    }

                    // The wide layout draws no address or city, and its project labels start at x
                    // 360 with values at 425.
                    e.Graphics.DrawString("Project:", arial10, Brushes.Black, 360f, 100f);
                    e.Graphics.DrawString("Engineer:", arial10, Brushes.Black, 360f, 120f);
                    e.Graphics.DrawString("Descrip:", arial10, Brushes.Black, 360f, 140f);
                    e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.Project, arial10, Brushes.Black, 425f, 100f);
                    e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.Engineer, arial10, Brushes.Black, 425f, 120f);
                    e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.Description, arial10, Brushes.Black, 425f, 140f);
                }
                else
                {
                    // Scales the longer side to 55, so a 200 by 150 logo gets 0.275 and prints at
                    // 55 by 41 after truncation. The name, address and city then start at x 160,
                    // just right of it.
                    logoScale = 55f / Math.Max(_oneWaySlabModel.GlobalVariables.Logo.Width, _oneWaySlabModel.GlobalVariables.Logo.Height);
                    if (_oneWaySlabModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        Rectangle nameBox = new Rectangle(160, 100, 215, 15);
                        if (nameSize10Bold.Width < nameBox.Width)
                        {
                            e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.CompanyName, arial10Bold, Brushes.Green, nameBox, fitBlackBoxFormat);
                        }
                        else if (nameSize9Bold.Width < nameBox.Width)
                        {
                            e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.CompanyName, arial9Bold, Brushes.Green, nameBox, fitBlackBoxFormat);
                        }
                        else
                        {
                            e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.CompanyName, arial8Bold, Brushes.Green, nameBox, fitBlackBoxFormat);
                        }

                        e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.Address, arial10, Brushes.Green, 160f, 120f);
                        e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.City, arial10, Brushes.Green, 160f, 140f);
                    }

                    // With the company text beside the logo, the project block moves right to x
                    // 385 for labels and 450 for values.
                    e.Graphics.DrawString("Project:", arial10, Brushes.Black, 385f, 100f);
                    e.Graphics.DrawString("Engineer:", arial10, Brushes.Black, 385f, 120f);
                    e.Graphics.DrawString("Descrip:", arial10, Brushes.Black, 385f, 140f);
                    e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.Project, arial10, Brushes.Black, 450f, 100f);
                    e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.Engineer, arial10, Brushes.Black, 450f, 120f);
                    e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.Description, arial10, Brushes.Black, 450f, 140f);
                }

                // Truncates to whole units but never below 1, so a tiny scaled logo still gets a
                // non-empty rectangle.
                int width = (int)Math.Max(_oneWaySlabModel.GlobalVariables.Logo.Width * logoScale, 1.0);
                int height = (int)Math.Max(_oneWaySlabModel.GlobalVariables.Logo.Height * logoScale, 1.0);

                // The logo's top-left corner is placed at (100, 100), and the source rectangle is
                // the whole image in pixels.
                e.Graphics.DrawImage(_oneWaySlabModel.GlobalVariables.Logo, new Rectangle(100, 100, width, height), new Rectangle(0, 0, _oneWaySlabModel.GlobalVariables.Logo.Width, _oneWaySlabModel.GlobalVariables.Logo.Height), GraphicsUnit.Pixel);
            }
            else
            {
                Rectangle nameBox = new Rectangle(100, 100, 250, 15);
                if (nameSize10Bold.Width < nameBox.Width)
                {
                    e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.CompanyName, arial10Bold, Brushes.Green, nameBox, fitBlackBoxFormat);
                }
                else if (nameSize9Bold.Width < nameBox.Width)
                {
                    e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.CompanyName, arial9Bold, Brushes.Green, nameBox, fitBlackBoxFormat);
                }
                else
                {
                    e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.CompanyName, arial8Bold, Brushes.Green, nameBox, fitBlackBoxFormat);
                }

                e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.Address, arial10, Brushes.Green, 100f, 120f);
                e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.City, arial10, Brushes.Green, 100f, 140f);
                e.Graphics.DrawString("Project:", arial10, Brushes.Black, 360f, 100f);
                e.Graphics.DrawString("Engineer:", arial10, Brushes.Black, 360f, 120f);
                e.Graphics.DrawString("Descrip:", arial10, Brushes.Black, 360f, 140f);
                e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.Project, arial10, Brushes.Black, 425f, 100f);
                e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.Engineer, arial10, Brushes.Black, 425f, 120f);
                e.Graphics.DrawString(_oneWaySlabModel.GlobalVariables.Description, arial10, Brushes.Black, 425f, 140f);
            }

            // The page field is a blank placeholder, while Footer writes the numbered count.
            e.Graphics.DrawString("Page # ___", arial10, Brushes.Black, 750f, 100f, farFormat);
            // Formats today's date with the current culture's short date pattern.
            e.Graphics.DrawString(DateTime.Today.ToShortDateString(), arial10, Brushes.Black, 750f, 120f, farFormat);
            // The double rules at y 156–158 and 178–180 frame the title band drawn between them.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 156), new Point(750, 156));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 158), new Point(750, 158));
            e.Graphics.DrawString("ALNORIO Concrete " + _oneWaySlabModel.GlobalVariables.Version, new Font("Arial", 10f, FontStyle.Italic), Brushes.Red, 100f, 160f);
            e.Graphics.DrawString("ONE-WAY SLAB DESIGN", new Font("Arial", 12f, FontStyle.Bold), Brushes.Red, 425f, 159f, centerFormat);
            e.Graphics.DrawString("www.concretedesign.example", new Font("Arial", 10f, FontStyle.Italic), Brushes.Red, 750f, 160f, farFormat);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 178), new Point(750, 178));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 180), new Point(750, 180));
        }

        /// <summary>
        /// Resets the transform first so the page count at (750, 1000) and the watermarks use page
        /// coordinates regardless of what was drawn before. page is only read, and sf sets the
        /// count's alignment.
        /// </summary>
        public void Footer(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int page, StringFormat sf)
        {
            e.Graphics.ResetTransform();
            e.Graphics.DrawString(page + " of " + _oneWaySlabModel.OutputVariables.TotalPages, new Font("Arial", 8f), Brushes.Black, 750f, 1000f, sf);
            // The demo and academic checks are independent, so both watermarks can land on one
            // page, with the academic one drawn last and on top. The demo check needs Demo to be
            // exactly "y".
            if (_oneWaySlabModel.GlobalVariables.Demo == "y")
            {
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Enlarges the watermark 1.5 times with a floor of 1, so a 300 by 200 image
                // becomes 450 by 300 at (200, 300).
                int num = (int)Math.Max(_oneWaySlabModel.GlobalVariables.Watermark.Width * 1.5, 1.0);
                int num2 = (int)Math.Max(_oneWaySlabModel.GlobalVariables.Watermark.Height * 1.5, 1.0);
                e.Graphics.DrawImage(_oneWaySlabModel.GlobalVariables.Watermark, new Rectangle(200, 300, num, num2), new Rectangle(0, 0, _oneWaySlabModel.GlobalVariables.Watermark.Width, _oneWaySlabModel.GlobalVariables.Watermark.Height), GraphicsUnit.Pixel);
            }
            // GlobalVariables here is the CoreModel type named by the using alias, read as a
            // static member, not the model's GlobalVariables property used elsewhere.
            if (GlobalVariables.IsAcademicVersion)
            {
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // The academic watermark is enlarged 1.7 times and placed higher and further left,
                // at (110, 250).
                int num3 = (int)Math.Max(_oneWaySlabModel.GlobalVariables.WatermarkEdu.Width * 1.7, 1.0);
                int num4 = (int)Math.Max(_oneWaySlabModel.GlobalVariables.WatermarkEdu.Height * 1.7, 1.0);
                e.Graphics.DrawImage(_oneWaySlabModel.GlobalVariables.WatermarkEdu, new Rectangle(110, 250, num3, num4), new Rectangle(0, 0, _oneWaySlabModel.GlobalVariables.WatermarkEdu.Width, _oneWaySlabModel.GlobalVariables.WatermarkEdu.Height), GraphicsUnit.Pixel);
            }
        }
    }
}
