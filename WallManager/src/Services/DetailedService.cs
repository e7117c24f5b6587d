/*
 * Declares DetailedService as a partial class with a parameterless constructor that does no setup,
 * so this declaration gives a new instance no state of its own.
 */
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing.Drawing2D;
using Combinations;
using WallManager.Models;
using static WallManager.Models.WallModel;

namespace WallManager.Services
{
    public partial class DetailedService
    {
        public DetailedService()
        {
        }
    }

}
