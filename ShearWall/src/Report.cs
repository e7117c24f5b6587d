using System;
using System.Drawing;
using System.Drawing.Printing;
namespace ShearWall
{
 
    partial class Report : ShearWall
    {
        /// <summary>
        /// Footer prints this as the "of N" figure, so it has to hold the page count before any
        /// page footer is drawn.
        /// </summary>
        internal int totalPages;
        /// <summary>
        /// The header and footer read the project and trial texts of the form's model.
        /// </summary>
        ShearWallManager.Models.GlobalVariables GlobalVariables => _shearWallModel.GlobalVariables;
        /// <summary>
        /// Draws the shared page header at fixed coordinates: a company block on the left (logo,
        /// name, address), project, engineer and description labels and values on the right, then a
        /// red title band between two double rules. Layout follows one of three cases: a wide logo,
        /// a compact logo, or no logo (which includes IncludeLogo being "y" while Logo is null).
        /// </summary>
        public void Header(PrintPageEventArgs e)
        {
            System.Drawing.StringFormat drawFormatCenter = new System.Drawing.StringFormat();
            drawFormatCenter.Alignment = System.Drawing.StringAlignment.Center;
            System.Drawing.StringFormat drawFormatRight = new System.Drawing.StringFormat();
            drawFormatRight.Alignment = System.Drawing.StringAlignment.Far;
            StringFormat stringformat = new StringFormat(StringFormatFlags.FitBlackBox);
            Font font10R = new Font("Arial", 10);
            Font font10B = new Font("Arial", 10, FontStyle.Bold);
            Font font9B = new Font("Arial", 9, FontStyle.Bold);
            Font font8B = new Font("Arial", 8, FontStyle.Bold);

            // Both widths are measured once, up front, and reused by all three layouts to pick the
            // largest bold size that fits the name rectangle.
            SizeF textSizeStd;
            textSizeStd = new SizeF();
            textSizeStd = e.Graphics.MeasureString(GlobalVariables.CompanyName, font10B);

            SizeF textSizeSml;
            textSizeSml = new SizeF();
            textSizeSml = e.Graphics.MeasureString(GlobalVariables.CompanyName, font9B);

            // Only the exact string "y" turns the logo on, and a null Logo falls through to the
            // text-only layout below.
            if (GlobalVariables.IncludeLogo == "y" && GlobalVariables.Logo != null)
            {
                double logoRatio, ratio;
                // Aspect ratio drives the layout: a 600x200 logo gives 3 (wide branch), while a
                // 300x200 logo gives 1.5 (compact branch).
                ratio = Convert.ToDouble(GlobalVariables.Logo.Width) / Convert.ToDouble(GlobalVariables.Logo.Height);
                //Logo is a skinny landscape logo AKA "won't fit properly above job summary box so bring job summary box up"
                if (ratio > 2)
                {
                    if (GlobalVariables.IncludeCompanyName == "y")
                    {
                        // The logo is limited to 30 tall and 240 wide so the name fits underneath
                        // it at y 135. For 600x200, min(30/200, 240/600) = 0.15, which draws it at
                        // 90x30, covering y 100 to 130.
                        logoRatio = Math.Min(30f / GlobalVariables.Logo.Height, 240f / GlobalVariables.Logo.Width);

                        // Sits just below the 30-high logo. Ending at x 350, it stays clear of the
                        // label column at 360.
                        Rectangle rect = new Rectangle(100, 135, 250, 15);

                        // The rectangle is 250 wide: a name measuring 260 at 10 bold and 240 at 9
                        // bold is drawn at 9 bold. If it fails both checks it drops to 8 bold with
                        // no further width check.
                        if (textSizeStd.Width < rect.Width)
                        {
                            e.Graphics.DrawString(GlobalVariables.CompanyName, font10B, System.Drawing.Brushes.Green, rect, stringformat);
                        }
                        else if (textSizeSml.Width < rect.Width)
                        {
                            e.Graphics.DrawString(GlobalVariables.CompanyName, font9B, System.Drawing.Brushes.Green, rect, stringformat);
                        }
                        else    //text too big, draw smaller size
                        {
                            e.Graphics.DrawString(GlobalVariables.CompanyName, font8B, System.Drawing.Brushes.Green, rect, stringformat);
                        }
                    }
                    else
                    {
                        // Without a name line, the logo may use the whole 50-high band. For
                        // 600x200, min(0.25, 0.4) = 0.25 gives 150x50.
                        logoRatio = Math.Min(50f / GlobalVariables.Logo.Height, 240f / GlobalVariables.Logo.Width);
                    }
                    // Address and city are not drawn in the wide-logo layout; the text columns
                    // start at 360/425 because the logo is at most 240 wide, ending by x 340.
                    e.Graphics.DrawString("Project:", font10R, System.Drawing.Brushes.Black, 360, 100);
                    e.Graphics.DrawString("Engineer:", font10R, System.Drawing.Brushes.Black, 360, 120);
                    e.Graphics.DrawString("Descrip:", font10R, System.Drawing.Brushes.Black, 360, 140);
                    e.Graphics.DrawString(GlobalVariables.Project, font10R, System.Drawing.Brushes.Black, 425, 100);
                    e.Graphics.DrawString(GlobalVariables.Engineer, font10R, System.Drawing.Brushes.Black, 425, 120);
                    e.Graphics.DrawString(GlobalVariables.Description, font10R, System.Drawing.Brushes.Black, 425, 140);
                }
                else
                {
                    // Fits the longer side to 55. A 300x200 logo scales by 55/300, about 0.183, to
                    // 55x36, since the height of 36.67 is truncated later.
                    logoRatio = 55.0f / Math.Max(GlobalVariables.Logo.Width, GlobalVariables.Logo.Height);
                    if (GlobalVariables.IncludeCompanyName == "y")
                    {
                        // Starts at x 160, just right of the logo, which ends by x 155 at most. At
                        // 215 wide it is narrower than in the other layouts, so long names drop a
                        // font size sooner.
                        Rectangle rect = new Rectangle(160, 100, 215, 15);

                        if (textSizeStd.Width < rect.Width)
                        {
                            e.Graphics.DrawString(GlobalVariables.CompanyName, font10B, System.Drawing.Brushes.Green, rect, stringformat);
                        }
                        else if (textSizeSml.Width < rect.Width)
                        {
                            e.Graphics.DrawString(GlobalVariables.CompanyName, font9B, System.Drawing.Brushes.Green, rect, stringformat);
                        }
                        else    //text too big, draw smaller size
                        {
                            e.Graphics.DrawString(GlobalVariables.CompanyName, font8B, System.Drawing.Brushes.Green, rect, stringformat);
                        }

                        e.Graphics.DrawString(GlobalVariables.Address, font10R, System.Drawing.Brushes.Green, 160, 120);
                        e.Graphics.DrawString(GlobalVariables.City, font10R, System.Drawing.Brushes.Green, 160, 140);
                    }
                    // Shifted 25 right of the other layouts (385/450), making room for the company
                    // block that starts at 160.
                    e.Graphics.DrawString("Project:", font10R, System.Drawing.Brushes.Black, 385, 100);
                    e.Graphics.DrawString("Engineer:", font10R, System.Drawing.Brushes.Black, 385, 120);
                    e.Graphics.DrawString("Descrip:", font10R, System.Drawing.Brushes.Black, 385, 140);
                    e.Graphics.DrawString(GlobalVariables.Project, font10R, System.Drawing.Brushes.Black, 450, 100);
                    e.Graphics.DrawString(GlobalVariables.Engineer, font10R, System.Drawing.Brushes.Black, 450, 120);
                    e.Graphics.DrawString(GlobalVariables.Description, font10R, System.Drawing.Brushes.Black, 450, 140);
                }
                // The floor of 1 keeps the destination rectangle from collapsing to zero. For a
                // 2000x5 wide logo with a name, logoRatio is 0.12, so the height is 0.6 before the
                // floor raises it to 1.
                int cwidth = (int)Math.Max(GlobalVariables.Logo.Width * logoRatio, 1);
                int cheight = (int)Math.Max(GlobalVariables.Logo.Height * logoRatio, 1);
                // The source rectangle is the whole image in pixels, so the full logo is scaled
                // into the computed box with its aspect ratio kept.
                e.Graphics.DrawImage(GlobalVariables.Logo,
                    new Rectangle(100, 100, cwidth, cheight),
                    new Rectangle(0, 0, GlobalVariables.Logo.Width, GlobalVariables.Logo.Height),
                    GraphicsUnit.Pixel);
            }
            else
            {

                // Without a logo, the name, address and city take the logo's place at x 100, and
                // the text columns use the same 360/425 positions as the wide-logo layout.
                Rectangle rect = new Rectangle(100, 100, 250, 15);

                if (textSizeStd.Width < rect.Width)
                {
                    e.Graphics.DrawString(GlobalVariables.CompanyName, font10B, System.Drawing.Brushes.Green, rect, stringformat);
                }
                else if (textSizeSml.Width < rect.Width)
                {
                    e.Graphics.DrawString(GlobalVariables.CompanyName, font9B, System.Drawing.Brushes.Green, rect, stringformat);
                }
                else    //text too big, draw smaller size
                {
                    e.Graphics.DrawString(GlobalVariables.CompanyName, font8B, System.Drawing.Brushes.Green, rect, stringformat);
                }

                e.Graphics.DrawString(GlobalVariables.Address, font10R, System.Drawing.Brushes.Green, 100, 120);
                e.Graphics.DrawString(GlobalVariables.City, font10R, System.Drawing.Brushes.Green, 100, 140);
                e.Graphics.DrawString("Project:", font10R, System.Drawing.Brushes.Black, 360, 100);
                e.Graphics.DrawString("Engineer:", font10R, System.Drawing.Brushes.Black, 360, 120);
                e.Graphics.DrawString("Descrip:", font10R, System.Drawing.Brushes.Black, 360, 140);
                e.Graphics.DrawString(GlobalVariables.Project, font10R, System.Drawing.Brushes.Black, 425, 100);
                e.Graphics.DrawString(GlobalVariables.Engineer, font10R, System.Drawing.Brushes.Black, 425, 120);
                e.Graphics.DrawString(GlobalVariables.Description, font10R, System.Drawing.Brushes.Black, 425, 140);
            }

            // Right-aligned at x 750, the right edge of the ruled lines. The page number here is a
            // fixed blank label; the numbered "page of total" appears in the footer.
            e.Graphics.DrawString("Page # ___", font10R, System.Drawing.Brushes.Black, 750, 100, drawFormatRight);
            e.Graphics.DrawString(DateTime.Today.ToShortDateString(), font10R, System.Drawing.Brushes.Black, 750, 120, drawFormatRight);

            // The two rules two units apart form a double line, and with the pair at 178/180 they
            // frame the title text drawn at y 159 to 160.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 156), new Point(750, 156));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 158), new Point(750, 158));
            
            e.Graphics.DrawString("ALNORIO Concrete " + GlobalVariables.Version, new Font("Arial", 10, FontStyle.Italic), System.Drawing.Brushes.Red, 100, 160);
            e.Graphics.DrawString("CONCRETE SHEAR WALL DESIGN", new Font("Arial", 12, FontStyle.Bold), System.Drawing.Brushes.Red, 425, 159, drawFormatCenter);
            e.Graphics.DrawString("www.walldesign.example", new Font("Arial", 10, FontStyle.Italic), System.Drawing.Brushes.Red, 750, 160, drawFormatRight);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 178), new Point(750, 178));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 180), new Point(750, 180));
        }
        /// <summary>
        /// Draws the per-page footer text and, when Demo is "y", a scaled Watermark image over the
        /// page body.
        /// </summary>
        private void Footer(PrintPageEventArgs e)
        {
            System.Drawing.StringFormat drawFormatRight = new System.Drawing.StringFormat();
            drawFormatRight.Alignment = System.Drawing.StringAlignment.Far;
      
            // Clears any transform left on the Graphics by earlier drawing, so the fixed footer
            // coordinates below land at the same page positions on every page.
            e.Graphics.ResetTransform();
            e.Graphics.DrawString(fileSave, new Font("Arial", 8), System.Drawing.Brushes.Black, 100, 1000);
            // Pairs the current page value with totalPages, right-aligned to x 750 like the
            // header's right column.
            e.Graphics.DrawString(page.ToString() + " of " + totalPages.ToString(), new Font("Arial", 8), System.Drawing.Brushes.Black, 750, 1040, drawFormatRight);

            // Only the exact string "y" draws the watermark. Watermark is read without a null
            // check here.
            if (GlobalVariables.Demo == "y")
            {
                // Sets smoother scaling for the enlarged watermark; the setting stays on this
                // Graphics after the method returns.
                e.Graphics.InterpolationMode = System.Drawing.Drawing2D.InterpolationMode.HighQualityBicubic;
                // Draws at 1.5 times the image's pixel size with a floor of 1, so a 300x100 image
                // fills 450x150 starting at (200, 300).
                int cwidth = (int)Math.Max(GlobalVariables.Watermark.Width * 1.5, 1);
                int cheight = (int)Math.Max(GlobalVariables.Watermark.Height * 1.5, 1);

                e.Graphics.DrawImage(GlobalVariables.Watermark,
                    new Rectangle(200, 300, cwidth, cheight),
                    new Rectangle(0, 0, GlobalVariables.Watermark.Width, GlobalVariables.Watermark.Height),
                    GraphicsUnit.Pixel);
            }
        }
        
    }
}
