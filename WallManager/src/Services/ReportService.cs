/*
 * Draws the fixed header and footer of a printed wall report onto the graphics surface of a
 * PrintPage event, reading text, flags and images from a WallModel. Header picks one of three
 * layouts: a wide logo (width more than twice the height), a compact logo, or no logo. In each
 * layout it fits the company name into a fixed box by stepping down from 10-point to 9-point to
 * 8-point bold. Footer resets any transform so the page counter lands at absolute coordinates,
 * then overlays watermark images according to two independent flags. Footer takes the page number
 * by ref but only reads it.
 */
using System;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using WallManager.Models;

namespace WallManager.Services
{
    public class ReportService
    {
        /// <summary>
        /// The layout uses a left margin of 100 and a right edge of 750 in the current page units.
        /// Header never resets the transform, unlike Footer, so any transform already on the
        /// Graphics shifts everything drawn here.
        /// </summary>
        public void Header(PrintPageEventArgs e, WallModel _wallModel)
        {
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;
            StringFormat rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            // FitBlackBox lets glyph parts overhang the layout box instead of being clipped; every
            // company-name box below uses it.
            StringFormat fitBlackBox = new StringFormat(StringFormatFlags.FitBlackBox);

            // Labels at top of page
            Font arial10 = new Font("Arial", 10);
            Font arial10Bold = new Font("Arial", 10, FontStyle.Bold);
            Font arial9Bold = new Font("Arial", 9, FontStyle.Bold);
            Font arial8Bold = new Font("Arial", 8, FontStyle.Bold);
            SizeF compSize;
            // The 10-point and 9-point widths are measured once and shared by all three layouts.
            // The 8-point size is never measured because it is the last fallback.
            compSize = e.Graphics.MeasureString(_wallModel.GlobalVariables.CompanyName, arial10Bold);
            SizeF compSize9;
            compSize9 = e.Graphics.MeasureString(_wallModel.GlobalVariables.CompanyName, arial9Bold);

            // The logo layouts run only when IncludeLogo is exactly "y" and a Logo image is
            // present; any other flag value, or a null Logo, falls through to the text-only layout
            // at the bottom.
            if (_wallModel.GlobalVariables.IncludeLogo == "y" && _wallModel.GlobalVariables.Logo != null)
            {
                double ratioX;
                // Converting to double keeps the ratio fractional; integer division would turn
                // 250/120 into 2 and miss this branch. A 300 by 100 logo gives 3 and takes the
                // wide branch, while 200 by 100 gives exactly 2 and goes to the compact branch.
                if ((Convert.ToDouble(_wallModel.GlobalVariables.Logo.Width) / Convert.ToDouble(_wallModel.GlobalVariables.Logo.Height)) > 2)
                {
                    if (_wallModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        // Scales the logo to fit within 30 high and 240 wide, which leaves room
                        // for the company name drawn beneath it at y 135. For a 600 by 200 logo,
                        // 30/200 is 0.15 and 240/600 is 0.4, so ratioX is 0.15 and the logo is
                        // drawn 90 by 30.
                        ratioX = Math.Min((30.0f / _wallModel.GlobalVariables.Logo.Height), (240.0f / _wallModel.GlobalVariables.Logo.Width));
                        {
                            Rectangle rectCompanyName = new Rectangle(100, 135, 250, 15);
                            // Uses 10-point text if its width fits the 250-wide box, otherwise
                            // 9-point if that fits, otherwise 8-point without measuring.
                            if (compSize.Width < rectCompanyName.Width)
                            {
                                e.Graphics.DrawString(_wallModel.GlobalVariables.CompanyName, arial10Bold, Brushes.Green, rectCompanyName, fitBlackBox);
                            }
                            else
                            {
                                if (compSize9.Width < rectCompanyName.Width)
                                {
                                    e.Graphics.DrawString(_wallModel.GlobalVariables.CompanyName, arial9Bold, Brushes.Green, rectCompanyName, fitBlackBox);
                                }
                                else
                                {
                                    e.Graphics.DrawString(_wallModel.GlobalVariables.CompanyName, arial8Bold, Brushes.Green, rectCompanyName, fitBlackBox);
                                }
                            }
                        }
                    }
                    else
                    {
                        // With no company name below it, the wide logo may be up to 50 high: the
                        // same 600 by 200 logo now gives the smaller of 0.25 and 0.4, so it is
                        // drawn 150 by 50.
                        ratioX = Math.Min((50.0f / _wallModel.GlobalVariables.Logo.Height), (240.0f / _wallModel.GlobalVariables.Logo.Width));
                    }
                    // In the wide-logo layout the labels start at x 360 and their values at x 425,
                    // clear of a logo that ends at 340 at most.
                    e.Graphics.DrawString("Project:", arial10, Brushes.Black, 360, 100);
                    e.Graphics.DrawString("Engineer:", arial10, Brushes.Black, 360, 120);
                    e.Graphics.DrawString("Descrip:", arial10, Brushes.Black, 360, 140);
                    e.Graphics.DrawString(_wallModel.GlobalVariables.Project, arial10, Brushes.Black, 425, 100);
                    e.Graphics.DrawString(_wallModel.GlobalVariables.Engineer, arial10, Brushes.Black, 425, 120);
                    e.Graphics.DrawString(_wallModel.GlobalVariables.Description, arial10, Brushes.Black, 425, 140);
                }
                else
                {
                    // A compact logo is scaled so its longer side becomes 55; for example, a 100
                    // by 80 logo gives 0.55 and is drawn 55 by 44.
                    ratioX = (float)(55.0f / Math.Max(_wallModel.GlobalVariables.Logo.Width, _wallModel.GlobalVariables.Logo.Height));
                    if (_wallModel.GlobalVariables.IncludeCompanyName == "y")
                    {
                        {
                            // The name box, address and city start at x 160, beside a compact logo
                            // that ends at 155 at most.
                            Rectangle rectCompanyName = new Rectangle(160, 100, 215, 15);
                            if (compSize.Width < rectCompanyName.Width)
                            {
                                e.Graphics.DrawString(_wallModel.GlobalVariables.CompanyName, arial10Bold, Brushes.Green, rectCompanyName, fitBlackBox);
                            }
                            else
                            {
                                if (compSize9.Width < rectCompanyName.Width)
                                {
                                    e.Graphics.DrawString(_wallModel.GlobalVariables.CompanyName, arial9Bold, Brushes.Green, rectCompanyName, fitBlackBox);
                                }
                                else
                                {
                                    e.Graphics.DrawString(_wallModel.GlobalVariables.CompanyName, arial8Bold, Brushes.Green, rectCompanyName, fitBlackBox);
                                }
                            }
                        }
                        e.Graphics.DrawString(_wallModel.GlobalVariables.Address, arial10, Brushes.Green, 160, 120);
                        e.Graphics.DrawString(_wallModel.GlobalVariables.City, arial10, Brushes.Green, 160, 140);
                    }
                    // Labels move right to 385 and values to 450 here, so they stay clear of the
                    // 215-wide name box that ends at 375.
                    e.Graphics.DrawString("Project:", arial10, Brushes.Black, 385, 100);
                    e.Graphics.DrawString("Engineer:", arial10, Brushes.Black, 385, 120);
                    e.Graphics.DrawString("Descrip:", arial10, Brushes.Black, 385, 140);
                    e.Graphics.DrawString(_wallModel.GlobalVariables.Project, arial10, Brushes.Black, 450, 100);
                    e.Graphics.DrawString(_wallModel.GlobalVariables.Engineer, arial10, Brushes.Black, 450, 120);
                    e.Graphics.DrawString(_wallModel.GlobalVariables.Description, arial10, Brushes.Black, 450, 140);
                }
                // One ratio applies to both sides, so the aspect ratio is kept. Math.Max with 1
                // stops a tiny result from truncating to a zero-size rectangle; a height of 0.4
                // becomes 1.
                int destWidth = (int)Math.Max(_wallModel.GlobalVariables.Logo.Width * ratioX, 1);
                int destHeight = (int)Math.Max(_wallModel.GlobalVariables.Logo.Height * ratioX, 1);
                // The source rectangle covers the whole image in pixels, and the destination
                // corner is fixed at 100, 100 for both logo layouts.
                e.Graphics.DrawImage(_wallModel.GlobalVariables.Logo,
                                       new Rectangle(100, 100, destWidth, destHeight),
                                       new Rectangle(0, 0,
                                                     _wallModel.GlobalVariables.Logo.Width,
                                                     _wallModel.GlobalVariables.Logo.Height),
                                       GraphicsUnit.Pixel);
            }
            else
            {
                {
                    // With no logo, the name box starts at the top-left margin, and the address
                    // and city follow on the next two rows, 20 units apart.
                    Rectangle rectCompanyName = new Rectangle(100, 100, 250, 15);
                    if (compSize.Width < rectCompanyName.Width)
                    {
                        e.Graphics.DrawString(_wallModel.GlobalVariables.CompanyName, arial10Bold, Brushes.Green, rectCompanyName, fitBlackBox);
                    }
                    else
                    {
                        if (compSize9.Width < rectCompanyName.Width)
                        {
                            e.Graphics.DrawString(_wallModel.GlobalVariables.CompanyName, arial9Bold, Brushes.Green, rectCompanyName, fitBlackBox);
                        }
                        else
                        {
                            e.Graphics.DrawString(_wallModel.GlobalVariables.CompanyName, arial8Bold, Brushes.Green, rectCompanyName, fitBlackBox);
                        }
                    }
                }
                e.Graphics.DrawString(_wallModel.GlobalVariables.Address, arial10, Brushes.Green, 100, 120);
                e.Graphics.DrawString(_wallModel.GlobalVariables.City, arial10, Brushes.Green, 100, 140);
                // Same label and value columns as the wide-logo layout; only the compact-logo
                // layout moves them.
                e.Graphics.DrawString("Project:", arial10, Brushes.Black, 360, 100);
                e.Graphics.DrawString("Engineer:", arial10, Brushes.Black, 360, 120);
                e.Graphics.DrawString("Descrip:", arial10, Brushes.Black, 360, 140);
                e.Graphics.DrawString(_wallModel.GlobalVariables.Project, arial10, Brushes.Black, 425, 100);
                e.Graphics.DrawString(_wallModel.GlobalVariables.Engineer, arial10, Brushes.Black, 425, 120);
                e.Graphics.DrawString(_wallModel.GlobalVariables.Description, arial10, Brushes.Black, 425, 140);
            }
            // Drawn right-aligned at x 750, so the text ends at the right edge whatever its
            // length. The page number is a blank placeholder here; Footer prints the real count.
            e.Graphics.DrawString("Page # ___", arial10, Brushes.Black, 750, 100, rightFormat);
            // DateTime.Today gives the local date, formatted with the current culture's short date
            // pattern.
            e.Graphics.DrawString(DateTime.Today.ToShortDateString(), arial10, Brushes.Black, 750, 120, rightFormat);
            // Two lines two units apart form a double rule under the top block; the same pattern
            // at y 178 and 180 closes the title band.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 156), new Point(750, 156));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 158), new Point(750, 158));

            // Version is appended as-is; if it is null, string concatenation treats it as empty
            // and only the prefix prints.
            e.Graphics.DrawString("ALNORIO Concrete " + _wallModel.GlobalVariables.Version, new Font("Arial", 10, FontStyle.Italic),
                                  Brushes.Red, 100, 160);

            // Only the exact text "Concrete" selects the concrete title; any other WallMaterial
            // value, including null, prints the masonry title.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                e.Graphics.DrawString("CONCRETE WALL DESIGN", new Font("Arial", 12, FontStyle.Bold), Brushes.Red, 425, 159, centerFormat);
            }
            else
            {
                e.Graphics.DrawString("MASONRY WALL DESIGN", new Font("Arial", 12, FontStyle.Bold), Brushes.Red, 425, 159, centerFormat);           
            }

            e.Graphics.DrawString("www.wallsoft.example", new Font("Arial", 10, FontStyle.Italic), Brushes.Red, 750, 160, rightFormat);

            e.Graphics.DrawLine(Pens.Black, new Point(100, 178), new Point(750, 178));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 180), new Point(750, 180));
        }

        /// <summary>
        /// page is passed by ref but only read, so the caller keeps responsibility for advancing it
        /// between pages.
        /// </summary>
        public void Footer(PrintPageEventArgs e, WallModel _wallModel, ref int page)
        {
            StringFormat rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            // Resetting the transform returns drawing to page coordinates, so any translation or
            // scaling left by the page body does not move the counter or the watermarks.
            e.Graphics.ResetTransform();
            // Prints the page counter right-aligned at the bottom; page 2 with TotalPages 5 prints
            // "2 of 5".
            e.Graphics.DrawString(page + " of " + _wallModel.OutputVariables.TotalPages, new Font("Arial", 8), Brushes.Black, 750, 1000, rightFormat);

            // Watermark must be non-null whenever Demo is exactly "y". It is enlarged 1.5 times,
            // so a 300 by 200 image covers 450 by 300 starting at 200, 300.
            if (_wallModel.GlobalVariables.Demo == "y")
            {
                // Bicubic interpolation smooths the enlarged image; the setting stays on this
                // Graphics for any later drawing on the page.
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                int destWidthW = (int)Math.Max(_wallModel.GlobalVariables.Watermark.Width * 1.5, 1);
                int destHeightW = (int)Math.Max(_wallModel.GlobalVariables.Watermark.Height * 1.5, 1);

                e.Graphics.DrawImage(_wallModel.GlobalVariables.Watermark,
                                       new Rectangle(200, 300, destWidthW, destHeightW),
                                       new Rectangle(0, 0,
                                                     _wallModel.GlobalVariables.Watermark.Width,
                                                     _wallModel.GlobalVariables.Watermark.Height),
                                       GraphicsUnit.Pixel);
            }
            // This reads a static CoreModel flag rather than the model passed in, and it does not
            // depend on Demo, so both watermarks can land on one page, with this one drawn on top;
            // WatermarkEdu must be non-null when the flag is set.
            if (CoreModel.GlobalVariables.IsAcademicVersion)
            {
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                // Enlarged 1.7 times from 110, 250; a 200 by 100 image becomes 340 by 170.
                int destWidthW = (int)Math.Max(_wallModel.GlobalVariables.WatermarkEdu.Width * 1.7, 1);
                int destHeightW = (int)Math.Max(_wallModel.GlobalVariables.WatermarkEdu.Height * 1.7, 1);

                e.Graphics.DrawImage(_wallModel.GlobalVariables.WatermarkEdu,
                                       new Rectangle(110, 250, destWidthW, destHeightW),
                                       new Rectangle(0, 0,
                                                     _wallModel.GlobalVariables.WatermarkEdu.Width,
                                                     _wallModel.GlobalVariables.WatermarkEdu.Height),
                                       GraphicsUnit.Pixel);
            }
        }
    }
}
