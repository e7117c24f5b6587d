using System;
using System.Drawing;
using System.Drawing.Printing;
using BeamManager.Models;

namespace BeamManager.Services
{
    /// <summary>
    /// Base of the condensed and detailed beam reports: the fixed page header (drawn by the form on
    /// every page) and the footer the report pages draw, in page coordinates with the body running
    /// from x = 100 to x = 750. Same layout as the sibling parts' ReportService.
    /// </summary>
    public class ReportService
    {
        /// <summary>
        /// Company block (with or without logo), Project/Engineer/Descrip block, date and the title
        /// band.
        /// </summary>
        public void Header(BeamModel _beamModel, PrintPageEventArgs e)
        {
            StringFormat center = new StringFormat { Alignment = StringAlignment.Center };
            StringFormat far = new StringFormat { Alignment = StringAlignment.Far };
            StringFormat fit = new StringFormat(StringFormatFlags.FitBlackBox);
            Font font = new Font("Arial", 10f);
            GlobalVariables g = _beamModel.GlobalVariables;
            int textX = 360;
            int valueX = 425;
            Rectangle nameBox = new Rectangle(100, 100, 250, 15);
            bool details = true;

            if (g.IncludeLogo == "y" && g.Logo != null)
            {
                double scale;
                if (Convert.ToDouble(g.Logo.Width) / Convert.ToDouble(g.Logo.Height) > 2.0)
                {
                    // Wide logo on top, company name below it at y = 135.
                    scale = Math.Min((g.IncludeCompanyName == "y" ? 30f : 50f) / g.Logo.Height, 240f / g.Logo.Width);
                    nameBox = new Rectangle(100, 135, 250, 15);
                    details = false;
                }
                else
                {
                    // Compact logo: longer side 55 px, company block moves right beside it.
                    scale = 55f / Math.Max(g.Logo.Width, g.Logo.Height);
                    nameBox = new Rectangle(160, 100, 215, 15);
                    textX = 385;
                    valueX = 450;
                }

                int width = (int)Math.Max(g.Logo.Width * scale, 1.0);
                int height = (int)Math.Max(g.Logo.Height * scale, 1.0);
                e.Graphics.DrawImage(g.Logo, new Rectangle(100, 100, width, height), new Rectangle(0, 0, g.Logo.Width, g.Logo.Height), GraphicsUnit.Pixel);
            }

            if (g.IncludeLogo != "y" || g.Logo == null || g.IncludeCompanyName == "y")
            {
                // The company name steps down from bold 10 to 9 to 8 pt until it fits its box.
                Font name = new Font("Arial", 10f, FontStyle.Bold);
                if (e.Graphics.MeasureString(g.CompanyName, name).Width >= nameBox.Width)
                {
                    name = new Font("Arial", 9f, FontStyle.Bold);
                    if (e.Graphics.MeasureString(g.CompanyName, name).Width >= nameBox.Width)
                    {
                        name = new Font("Arial", 8f, FontStyle.Bold);
                    }
                }

                e.Graphics.DrawString(g.CompanyName, name, Brushes.Green, nameBox, fit);
                if (details)
                {
                    e.Graphics.DrawString(g.Address, font, Brushes.Green, nameBox.X, 120f);
                    e.Graphics.DrawString(g.City, font, Brushes.Green, nameBox.X, 140f);
                }
            }

            e.Graphics.DrawString("Project:", font, Brushes.Black, textX, 100f);
            e.Graphics.DrawString("Engineer:", font, Brushes.Black, textX, 120f);
            e.Graphics.DrawString("Descrip:", font, Brushes.Black, textX, 140f);
            e.Graphics.DrawString(g.Project, font, Brushes.Black, valueX, 100f);
            e.Graphics.DrawString(g.Engineer, font, Brushes.Black, valueX, 120f);
            e.Graphics.DrawString(g.Description, font, Brushes.Black, valueX, 140f);

            e.Graphics.DrawString("Page # ___", font, Brushes.Black, 750f, 100f, far);
            e.Graphics.DrawString(DateTime.Today.ToShortDateString(), font, Brushes.Black, 750f, 120f, far);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 156), new Point(750, 156));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 158), new Point(750, 158));
            e.Graphics.DrawString("Concrete " + g.Version, new Font("Arial", 10f, FontStyle.Italic), Brushes.Red, 100f, 160f);
            e.Graphics.DrawString("CONCRETE BEAM DESIGN", new Font("Arial", 12f, FontStyle.Bold), Brushes.Red, 425f, 159f, center);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 178), new Point(750, 178));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 180), new Point(750, 180));
        }

        /// <summary>
        /// Renders one printed page (header and body) into a page-sized bitmap, for the on-screen
        /// views. The page methods dispose the Graphics they are given, not the bitmap.
        /// </summary>
        internal Bitmap RenderPage(BeamModel _beamModel, Action<PrintPageEventArgs> body)
        {
            Bitmap bitmap = new Bitmap(850, 1100);
            Graphics graphics = Graphics.FromImage(bitmap);
            graphics.Clear(Color.White);
            PrintPageEventArgs e = new PrintPageEventArgs(graphics, new Rectangle(100, 100, 650, 900), new Rectangle(0, 0, 850, 1100), null);
            Header(_beamModel, e);
            body(e);
            return bitmap;
        }

        /// <summary>
        /// Page number at the foot of the page, and the trial mark (Demo "y") over the body. The
        /// transform is reset first so the footer lands at page coordinates.
        /// </summary>
        public void Footer(BeamModel _beamModel, PrintPageEventArgs e, int page)
        {
            StringFormat far = new StringFormat { Alignment = StringAlignment.Far };
            e.Graphics.ResetTransform();
            e.Graphics.DrawString("Page " + page, new Font("Arial", 8f), Brushes.Black, 750f, 1000f, far);
            if (_beamModel.GlobalVariables.Demo == "y")
            {
                e.Graphics.DrawString("TRIAL VERSION", new Font("Arial", 48f, FontStyle.Bold), new SolidBrush(Color.FromArgb(60, Color.Red)), 200f, 450f);
            }
        }
    }
}
