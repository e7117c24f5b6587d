using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using ShearWallManager.Models;
using GlobalVariables = CoreModel.GlobalVariables;

namespace ShearWallManager.Services
{
    /// <summary>
    /// Base of the printed report services: draws the page footer in page coordinates, with the
    /// body running from x = 100 to x = 750. The caller draws the header before each page.
    /// </summary>
    public class ReportService
    {
        /// <summary>
        /// page is only read here, so the page methods advance it. The transform is reset first so
        /// the footer lands at fixed page coordinates whatever transform the body applied.
        /// </summary>
        public void Footer(PrintPageEventArgs e, ShearWallModel _shearWallModel, ref int page, StringFormat sf)
        {
            int totalPages = (this is DetailedReportService) ? _shearWallModel.OutputVariables.TotalPagesDetailed : _shearWallModel.OutputVariables.TotalPagesCondensed;
            e.Graphics.ResetTransform();
            e.Graphics.DrawString(page + " of " + totalPages, new Font("Arial", 8f), Brushes.Black, 750f, 1000f, sf);
            // The trial watermark shows when Demo is exactly "y" and is enlarged 1.5 times; the
            // Watermark image must be set in that case.
            if (_shearWallModel.GlobalVariables.Demo == "y")
            {
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                int width = (int)Math.Max(_shearWallModel.GlobalVariables.Watermark.Width * 1.5, 1.0);
                int height = (int)Math.Max(_shearWallModel.GlobalVariables.Watermark.Height * 1.5, 1.0);
                e.Graphics.DrawImage(_shearWallModel.GlobalVariables.Watermark, new Rectangle(200, 300, width, height), new Rectangle(0, 0, _shearWallModel.GlobalVariables.Watermark.Width, _shearWallModel.GlobalVariables.Watermark.Height), GraphicsUnit.Pixel);
            }
            // The static academic flag adds its own watermark, 1.7 times larger.
            if (GlobalVariables.IsAcademicVersion)
            {
                e.Graphics.InterpolationMode = InterpolationMode.HighQualityBicubic;
                int width = (int)Math.Max(_shearWallModel.GlobalVariables.WatermarkEdu.Width * 1.7, 1.0);
                int height = (int)Math.Max(_shearWallModel.GlobalVariables.WatermarkEdu.Height * 1.7, 1.0);
                e.Graphics.DrawImage(_shearWallModel.GlobalVariables.WatermarkEdu, new Rectangle(110, 250, width, height), new Rectangle(0, 0, _shearWallModel.GlobalVariables.WatermarkEdu.Width, _shearWallModel.GlobalVariables.WatermarkEdu.Height), GraphicsUnit.Pixel);
            }
        }
    }
}
