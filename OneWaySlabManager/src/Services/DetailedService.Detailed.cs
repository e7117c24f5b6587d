using System.Drawing;
using OneWaySlabManager.Models;

namespace OneWaySlabManager.Services
{
    public partial class DetailedService
    {
        private readonly DetailedReportService _detailedReportService = new DetailedReportService();
        private readonly ScreenPages _screenPages = new ScreenPages();
        private int lastDeflectionPoints;

        /// <summary>
        /// The on-screen detailed report: the text pages of the printed detailed report in the
        /// order the page numbers lead through them, without the diagram page (the diagrams have
        /// tabs of their own). endCoord comes back as the report pages leave it, and
        /// deflectionPoints as the number of deflection sections reported. Returns the height of the
        /// drawing in pixels.
        /// </summary>
        public int Detailed(OneWaySlabModel _oneWaySlabModel, Graphics detail, int autoScrollPositionX, int autoScrollPositionY, int currentDPI, ref int endCoord, ref int deflectionPoints)
        {
            StringFormat sf = new StringFormat { Alignment = StringAlignment.Far };
            int page = 1, coord = endCoord, points = 0;
            int height = _screenPages.Draw(_oneWaySlabModel, detail, autoScrollPositionX, autoScrollPositionY, e =>
            {
                if (page == 9) page = 10;
                int number = page;
                _detailedReportService.Header(e, _oneWaySlabModel);
                switch (number)
                {
                    case 1: _detailedReportService.Page10(e, _oneWaySlabModel, ref coord, ref page, sf); break;
                    case 2: _detailedReportService.Page20(e, _oneWaySlabModel, ref coord, ref page, sf); break;
                    case 3: _detailedReportService.Page30(e, _oneWaySlabModel, ref coord, ref page, sf); break;
                    case 4: _detailedReportService.Page40(e, _oneWaySlabModel, ref coord, ref page, sf); break;
                    case 5: _detailedReportService.Page50(e, _oneWaySlabModel, ref coord, ref points, ref page, sf); break;
                    case 6: _detailedReportService.Page60(e, _oneWaySlabModel, ref coord, ref points, ref page, sf); break;
                    case 7: _detailedReportService.Page70(e, _oneWaySlabModel, ref coord, ref page, sf); break;
                    case 8: _detailedReportService.Page80(e, _oneWaySlabModel, ref coord, ref page, sf); break;
                    default: _detailedReportService.Page100(e, _oneWaySlabModel, ref coord, ref page); return false;
                }
                return e.HasMorePages && page != number;
            });
            // Pages shown again from the stack are not printed anew: the count of the last
            // printing stands.
            if (points > 0) lastDeflectionPoints = points;
            endCoord = coord;
            deflectionPoints = lastDeflectionPoints;
            return height;
        }
    }
}
