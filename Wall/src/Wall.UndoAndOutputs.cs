/*
 * Undoes and redoes by pointing filename at a stored file path and reloading it through OpenFile,
 * then switching the matching menu and toolbar controls on or off. Paints the condensed and
 * detailed result panels by handing _wallModel, a new panel Graphics, the scroll offset and
 * currentDPI to the two services, then sizes each panel's scroll area from the story setting,
 * material and openings. Graph1 draws a stress–strain chart into a new bitmap in this order: axes
 * and grid, a red curve shaped by ConcDistribution, axis arrows, then labels. All three output
 * methods read the same _wallModel and currentDPI.
 */
using Analysis;
using System;
using System.Linq;
using System.Windows.Forms;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Printing;
using Combinations;
using WallManager.Models;
using WallManager.Services;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Path of the wall file to load; Undo and Redo set it from fileundo or fileredo just
        /// before calling OpenFile.
        /// </summary>
        private string filename;
        private ToolStripMenuItem undoToolStripMenuItem;
        private ToolStripMenuItem redoToolStripMenuItem;
        private ToolStripButton undoToolStripButton;
        private ToolStripButton redoToolStripButton;
        private Panel panel_Condensed;
        private Panel panel_Detailed;
        /// <summary>
        /// Wall data read by every output method: the story flag, the material and curve settings,
        /// the openings that decide panel heights, and the calculation results.
        /// </summary>
        protected readonly WallModel _wallModel;
        /// <summary>
        /// Paints the condensed panel. Condensed passes it the model, a panel Graphics, the scroll
        /// offset and currentDPI.
        /// </summary>
        private readonly CondensedService _condensedService;
        private readonly DetailedService _detailedService;
        /// <summary>
        /// Display DPI passed to both panel services. Graph1 scales its label font by 96 divided by
        /// this value.
        /// </summary>
        internal int currentDPI;
        /// <summary>
        /// Source path for Redo, copied into filename before reloading.
        /// </summary>
        private string fileredo;
        /// <summary>
        /// Source path for Undo, copied into filename before reloading.
        /// </summary>
        private string fileundo;

        /// <summary>
        /// Reloads the wall from fileundo. Afterwards both undo controls are disabled and both redo
        /// controls enabled, so Undo gives one step back and Redo is the next action offered.
        /// </summary>
        private void Undo()
        {
            // The current path is overwritten, not kept, so after this line filename no longer
            // names the file that was open before.
            filename = fileundo;
            // Reads input
            OpenFile();
            // Enables/disables toolstrip and menu items
            undoToolStripMenuItem.Enabled = false;
            undoToolStripButton.Enabled = false;
            redoToolStripMenuItem.Enabled = true;
            redoToolStripButton.Enabled = true;
        }

        /// <summary>
        /// Reloads from fileredo and disables only the redo controls. The undo controls keep their
        /// state, so after Undo and then Redo both undo controls stay disabled.
        /// </summary>
        private void Redo()
        {
            // As in Undo, the current path is overwritten by the stored one.
            filename = fileredo;
            // Reads input
            OpenFile();
            // Enables/disables toolstrip and menu items
            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }
        #region Paint Outputs
        /// <summary>
        /// Draws the condensed output directly onto panel_Condensed, then sets the minimum scroll
        /// area so the panel can scroll over the whole drawing. The size is set after painting, so
        /// the drawing just made used the old scroll offset.
        /// </summary>
        private void Condensed()
        {
            // The Graphics from CreateGraphics is temporary and is disposed right after the
            // service call. The control does not keep anything drawn on it through its next
            // repaint.
            Graphics g = panel_Condensed.CreateGraphics();
            // AutoScrollPosition is zero or negative once the panel is scrolled, so the service
            // receives the offset as non-positive numbers.
            _condensedService.Condensed(_wallModel, g, panel_Condensed.AutoScrollPosition.X, panel_Condensed.AutoScrollPosition.Y, currentDPI);
            g.Dispose();

            // Any value other than "n", including null, takes the two-story branch.
            if (_wallModel.Geometry.TwoStory == "n")
            {
                // Height starts at 1320 for 12 combinations and drops by 40 px for each
                // combination fewer; openings add 200. For example, 10 combinations with openings
                // give 1320 - 80 + 200 = 1440, and width stays 560. With more than 12 combinations
                // the subtracted term turns negative and the height grows.
                if (_wallModel.Openings.Polygons.Count > 0)
                    panel_Condensed.AutoScrollMinSize = new Size(560, 1320 - (12 - _wallModel.Calculations.NumberOfCombs) * 20 * 2 + 200);
                else
                    panel_Condensed.AutoScrollMinSize = new Size(560, 1320 - (12 - _wallModel.Calculations.NumberOfCombs) * 20 * 2);
            }
            else
            {
                // Two-story layout uses a base of 1920 and 80 px per missing combination, so 10
                // combinations without openings give 1920 - 160 = 1760.
                if (_wallModel.Openings.Polygons.Count > 0)
                    panel_Condensed.AutoScrollMinSize = new Size(560, 1920 - (12 - _wallModel.Calculations.NumberOfCombs) * 40 * 2 + 200);
                else
                    panel_Condensed.AutoScrollMinSize = new Size(560, 1920 - (12 - _wallModel.Calculations.NumberOfCombs) * 40 * 2);
            }
        }

        /// <summary>
        /// Follows the same pattern as Condensed for panel_Detailed: draw through the service with
        /// the scroll offset and DPI, dispose the Graphics, then size the scroll area.
        /// </summary>
        private void Detailed()
        {
            Graphics g = panel_Detailed.CreateGraphics();
            _detailedService.Detailed(_wallModel, g, panel_Detailed.AutoScrollPosition.X, panel_Detailed.AutoScrollPosition.Y, currentDPI);
            g.Dispose();

            if (_wallModel.Geometry.TwoStory == "n")
            {
                // Concrete walls get a fixed height that ignores openings; any other material
                // string uses the opening-dependent formula. Math.Min(1, count) adds the lintel
                // and jamb blocks once, however many there are. For example, 2 polygons, 3 lintels
                // and no jambs give 1540 + 200 + 320 = 2060.
                if (_wallModel.Materials.WallMaterial == "Concrete")
                    panel_Detailed.AutoScrollMinSize = new Size(560, 1620);
                else
                    panel_Detailed.AutoScrollMinSize = new Size(560, 1540 + 100 * _wallModel.Openings.Polygons.Count + 320 * Math.Min(1, _wallModel.Openings.Lintels.Count) + 140 * Math.Min(1, _wallModel.Openings.Jambs.Count));
            }
            else
            {
                // Two-story heights are 200 px taller in both cases: a fixed 1820 for concrete,
                // and a base of 1740 otherwise.
                if (_wallModel.Materials.WallMaterial == "Concrete")
                    panel_Detailed.AutoScrollMinSize = new Size(560, 1820);
                else
                    panel_Detailed.AutoScrollMinSize = new Size(560, 1740 + 100 * _wallModel.Openings.Polygons.Count + 320 * Math.Min(1, _wallModel.Openings.Lintels.Count) + 140 * Math.Min(1, _wallModel.Openings.Jambs.Count));
            }
        }

        /// <summary>
        /// Returns a 280 by 180 bitmap that the caller owns and must dispose. The plot works in
        /// units of 0..100 on each axis, mapped through the two scales below. Y grows downward, so
        /// stresses are subtracted from y0.
        /// </summary>
        private Image Graph1()
        {
            // Origin of the plot in bitmap pixels: the bottom-left corner of the grid, 40 px from
            // the left edge and 20 px above the bottom.
            int x0 = 40, y0 = 160;
            // stressScale stretches the vertical (stress) axis and strainScale the horizontal
            // (strain) axis. 100 plot units become 120 px up and 180 px across. The grid therefore
            // spans y 40..160 and x 40..220, and the arrows at 120 units (y 16, x 256) still fit
            // in the bitmap.
            double stressScale = 1.2;
            double strainScale = 1.8;
            // 24-bit RGB with no alpha channel. Clear fills the whole background before anything
            // else is drawn.
            Image Graph = new Bitmap(280, 180, System.Drawing.Imaging.PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(Graph);
            g.Clear(Color.WhiteSmoke);
            Pen p1 = new Pen(Color.Black, (float)1);
            Pen p2 = new Pen(Color.Black, (float)2);
            Pen p3 = new Pen(Color.Black, (float)3);
            Pen p4 = new Pen(Color.Blue, (float)3);
            Pen p5 = new Pen(Color.LightGray, (float)1);
            Pen p6 = new Pen(Color.Red, (float)2);
            // Base size 99/12 = 8.25 points, scaled by 96/currentDPI: 8.25 at 96 DPI, 6.6 at 120
            // DPI, 4.125 at 192 DPI.
            Font labelFont = new Font("Microsoft Sans Serif", (float)(99.0 / 12.0 * 96.0 / currentDPI));
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            // Far alignment makes the draw point the right end of the text, used for the stress
            // labels left of the axis. Center makes it the middle, used for the strain labels
            // under the ticks.
            StringFormat rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;  // right aligned
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;  // centered

            // draw axies
            g.DrawLine(p1, x0, y0 + 10, x0, y0 - Convert.ToInt32(120.0 * stressScale));
            // Horizontal axis runs from x 35 to 256, since 120 units times 1.8 is 216. The
            // vertical axis above it runs from y 170 up to 16.
            g.DrawLine(p1, x0 - 5, y0, x0 + Convert.ToInt32(120.0 * strainScale), y0);
            // Light gray grid at 20-unit steps: rows at y 136, 112, 88, 64 and 40 from x 40 to
            // 220, then the right border column at x 220. Convert.ToInt32 rounds each product to
            // the nearest integer.
            g.DrawLine(p5, x0, y0 - Convert.ToInt32(20.0 * stressScale), x0 + Convert.ToInt32(100.0 * strainScale), y0 - Convert.ToInt32(20.0 * stressScale));
            g.DrawLine(p5, x0, y0 - Convert.ToInt32(40.0 * stressScale), x0 + Convert.ToInt32(100.0 * strainScale), y0 - Convert.ToInt32(40.0 * stressScale));
            g.DrawLine(p5, x0, y0 - Convert.ToInt32(60.0 * stressScale), x0 + Convert.ToInt32(100.0 * strainScale), y0 - Convert.ToInt32(60.0 * stressScale));
            g.DrawLine(p5, x0, y0 - Convert.ToInt32(80.0 * stressScale), x0 + Convert.ToInt32(100.0 * strainScale), y0 - Convert.ToInt32(80.0 * stressScale));
            g.DrawLine(p5, x0, y0 - Convert.ToInt32(100.0 * stressScale), x0 + Convert.ToInt32(100.0 * strainScale), y0 - Convert.ToInt32(100.0 * stressScale));
            g.DrawLine(p5, x0 + Convert.ToInt32(100.0 * strainScale), y0 - Convert.ToInt32(100.0 * stressScale), x0 + Convert.ToInt32(100.0 * strainScale), y0);

            // Short black ticks, 3 px on each side of the stress axis, at the same five rows, plus
            // one tick on the strain axis at 100 units.
            g.DrawLine(p1, x0 - 3, y0 - Convert.ToInt32(20.0 * stressScale), x0 + 3, y0 - Convert.ToInt32(20.0 * stressScale));
            g.DrawLine(p1, x0 - 3, y0 - Convert.ToInt32(40.0 * stressScale), x0 + 3, y0 - Convert.ToInt32(40.0 * stressScale));
            g.DrawLine(p1, x0 - 3, y0 - Convert.ToInt32(60.0 * stressScale), x0 + 3, y0 - Convert.ToInt32(60.0 * stressScale));
            g.DrawLine(p1, x0 - 3, y0 - Convert.ToInt32(80.0 * stressScale), x0 + 3, y0 - Convert.ToInt32(80.0 * stressScale));
            g.DrawLine(p1, x0 - 3, y0 - Convert.ToInt32(100.0 * stressScale), x0 + 3, y0 - Convert.ToInt32(100.0 * stressScale));
            g.DrawLine(p1, x0 + Convert.ToInt32(100.0 * strainScale), y0 - 3, x0 + Convert.ToInt32(100.0 * strainScale), y0 + 3);


            // One instance serves every stress evaluation below. In the second branch its Strain0,
            // fc and Alpha1 are read after ConcreteStress calls.
            Stresses.Stresses stress1 = new Stresses.Stresses();
            double strainLimit, fn, En;
            // The tick positions, labels and both curve branches use the material's own strength and
            // modulus.
            if (_wallModel.Materials.WallMaterial == "Concrete")
            {
                strainLimit = _wallModel.Materials.ConcreteStrainLimit;
                fn = _wallModel.Materials.Fc;
                En = _wallModel.OutputVariables.Ec;
            }
            else
            {
                // Any WallMaterial other than the exact string "Concrete" lands here and uses the
                // masonry strength and modulus.
                strainLimit = _wallModel.Materials.MasonryStrainLimit;
                fn = _wallModel.Materials.Fm;
                En = _wallModel.OutputVariables.Em;
            }

            // In this branch, full scale is a strain of 0.0038 across and a stress of 0.9*fn up.
            // The curve is drawn as ten equal strain segments up to 1.62*fn/En, then one segment
            // out to 0.0038. For example, with fn=4 and En=3600 the peak strain is 0.0018, drawn
            // at x = 40 + 0.0018/0.0038*180 ≈ 125.
            if (_wallModel.Materials.ConcDistribution == 1)
            {
                // Light gray guide and black tick share one pixel column at the peak strain
                // 1.62*fn/En.
                g.DrawLine(p5, x0 + Convert.ToInt32(1.62 * fn / En / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(100.0 * stressScale), x0 + Convert.ToInt32(1.62 * fn / En / 0.0038 * 100.0 * strainScale), y0); //1.6f'c/Ec
                g.DrawLine(p1, x0 + Convert.ToInt32(1.62 * fn / En / 0.0038 * 100.0 * strainScale), y0 - 3, x0 + Convert.ToInt32(1.62 * fn / En / 0.0038 * 100.0 * strainScale), y0 + 3); //1.6f'c/Ec

                // Each stress is divided by 0.9*fn and scaled to 100 units, so a stress of 0.9*fn
                // sits on the top grid row at y 40. The first segment starts at the origin rather
                // than at a computed stress for zero strain. Each later segment starts where the
                // previous one ended and recomputes that stress.
                g.DrawLine(p6, x0, y0, x0 + Convert.ToInt32(1.62 * fn / En / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 1.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale));
                g.DrawLine(p6, x0 + Convert.ToInt32(1.62 * fn / En * 1.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 1.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale),
                    x0 + Convert.ToInt32(1.62 * fn / En * 2.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 2.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale));
                g.DrawLine(p6, x0 + Convert.ToInt32(1.62 * fn / En * 2.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 2.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale),
                    x0 + Convert.ToInt32(1.62 * fn / En * 3.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 3.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale));
                g.DrawLine(p6, x0 + Convert.ToInt32(1.62 * fn / En * 3.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 3.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale),
                    x0 + Convert.ToInt32(1.62 * fn / En * 4.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 4.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale));
                g.DrawLine(p6, x0 + Convert.ToInt32(1.62 * fn / En * 4.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 4.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale),
                    x0 + Convert.ToInt32(1.62 * fn / En * 5.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 5.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale));
                g.DrawLine(p6, x0 + Convert.ToInt32(1.62 * fn / En * 5.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 5.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale),
                    x0 + Convert.ToInt32(1.62 * fn / En * 6.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 6.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale));
                g.DrawLine(p6, x0 + Convert.ToInt32(1.62 * fn / En * 6.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 6.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale),
                    x0 + Convert.ToInt32(1.62 * fn / En * 7.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 7.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale));
                g.DrawLine(p6, x0 + Convert.ToInt32(1.62 * fn / En * 7.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 7.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale),
                    x0 + Convert.ToInt32(1.62 * fn / En * 8.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 8.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale));
                g.DrawLine(p6, x0 + Convert.ToInt32(1.62 * fn / En * 8.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 8.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale),
                    x0 + Convert.ToInt32(1.62 * fn / En * 9.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 9.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale));
                g.DrawLine(p6, x0 + Convert.ToInt32(1.62 * fn / En * 9.0 / 10.0 / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En * 9.0 / 10.0, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale),
                    x0 + Convert.ToInt32(1.62 * fn / En / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale));
                // The last segment runs from the peak to 0.0038 on the x 220 column. strainLimit
                // is passed to ConcreteStress, but the strain axis in this branch is fixed at
                // 0.0038.
                g.DrawLine(p6, x0 + Convert.ToInt32(1.62 * fn / En / 0.0038 * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(1.62 * fn / En, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale),
                    x0 + Convert.ToInt32(100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(0.0038, fn, En, strainLimit, 1, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / (0.9 * fn) * 100.0 * stressScale));
            }
            else
            {
                // The return value is discarded; Strain0, fc and Alpha1 are read from stress1 only
                // after this call. In this branch the strain axis is scaled by strainLimit and the
                // stress axis by stress1.fc.
                stress1.ConcreteStress(0.0, fn, En, strainLimit, 2, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial);

                // Example: Strain0 = 0.0006 with strainLimit = 0.003 puts this tick at x = 40 +
                // 0.2 * 180 = 76.
                g.DrawLine(p1, x0 + Convert.ToInt32(stress1.Strain0 / strainLimit * 100.0 * strainScale), y0 - 3, x0 + Convert.ToInt32(stress1.Strain0 / strainLimit * 100.0 * strainScale), y0 + 3);
                // The curve is three straight lines. It rises vertically at Strain0 from the axis
                // to the stress there, runs to the stress at strainLimit on the x 220 column, and
                // drops back to the axis.
                g.DrawLine(p6, x0 + Convert.ToInt32(stress1.Strain0 / strainLimit * 100.0 * strainScale), y0, x0 + Convert.ToInt32(stress1.Strain0 / strainLimit * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(stress1.Strain0, fn, En, strainLimit, 2, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / stress1.fc * 100.0 * stressScale));
                g.DrawLine(p6, x0 + Convert.ToInt32(stress1.Strain0 / strainLimit * 100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(stress1.Strain0, fn, En, strainLimit, 2, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / stress1.fc * 100.0 * stressScale), x0 + Convert.ToInt32(100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(strainLimit, fn, En, strainLimit, 2, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / stress1.fc * 100.0 * stressScale));
                g.DrawLine(p6, x0 + Convert.ToInt32(100.0 * strainScale), y0 - Convert.ToInt32(stress1.ConcreteStress(strainLimit, fn, En, strainLimit, 2, _wallModel.UnitsVariables.Units, _wallModel.Materials.WallMaterial) / stress1.fc * 100.0 * stressScale), x0 + Convert.ToInt32(100.0 * strainScale), y0);
            }

            //draw axis arrow
            GraphicsPath arrowPath1 = new GraphicsPath(new Point[]
            {
            new Point(0, 0),
            new Point(-4, 10),
            new Point(4, 10),
            new Point(0, 0)
            },
              new byte[]
            {
            (byte)PathPointType.Start,
            (byte)PathPointType.Line,
            (byte)PathPointType.Line,
            (byte)PathPointType.Line
            });
            // The arrow triangle has its tip at the path origin and its 8 px base 10 px below.
            // Translating to (40, 16) puts the tip on the top end of the stress axis, and
            // ResetTransform clears the shift before the next arrow.
            g.TranslateTransform(x0, y0 - Convert.ToInt32(120.0 * stressScale));
            g.FillPath(blackBrush, arrowPath1);
            g.ResetTransform();
            //draw axis arrow
            g.TranslateTransform(x0 + Convert.ToInt32(120.0 * strainScale), y0);
            g.RotateTransform(90);
            g.FillPath(blackBrush, arrowPath1);
            g.ResetTransform();

            // The stress caption sits at y 160 - 158 = 2, just inside the top edge, with the unit
            // text from UnitsVariables.Ksi. The strain caption goes at x 40 + 194 = 234, 18 px
            // above the axis.
            g.DrawString("Stress (" + _wallModel.UnitsVariables.Ksi + ")", labelFont, Brushes.Black, x0 - 15, y0 - Convert.ToInt32(132.0 * stressScale));
            g.DrawString("Strain", labelFont, Brushes.Black, x0 + Convert.ToInt32(108.0 * strainScale), y0 - 18);

            if (_wallModel.Materials.ConcDistribution == 1)
            {
                // Numeric strain labels are centred on their ticks: the peak strain to four
                // decimals, and 0.0038 at the grid edge.
                g.DrawString((1.62 * fn / En).ToString("F4"), labelFont, Brushes.Black, x0 + Convert.ToInt32(1.62 * fn / En / 0.0038 * 100.0 * strainScale), y0 + 5, centerFormat);
                g.DrawString("0.0038", labelFont, Brushes.Black, x0 + Convert.ToInt32(100.0 * strainScale), y0 + 5, centerFormat);

                // Tick values follow from 100 units = 0.9*fn, so each 20-unit row adds 0.18*fn.
                // With fn = 4 they read 0.7, 1.4, 2.2, 2.9 and 3.6 at one decimal.
                g.DrawString((0.18 * fn).ToString("F1"), labelFont, Brushes.Black, x0 - 5, y0 - Convert.ToInt32(20.0 * stressScale) - 5, rightFormat);
                g.DrawString((0.36 * fn).ToString("F1"), labelFont, Brushes.Black, x0 - 5, y0 - Convert.ToInt32(40.0 * stressScale) - 5, rightFormat);
                g.DrawString((0.54 * fn).ToString("F1"), labelFont, Brushes.Black, x0 - 5, y0 - Convert.ToInt32(60.0 * stressScale) - 5, rightFormat);
                g.DrawString((0.72 * fn).ToString("F1"), labelFont, Brushes.Black, x0 - 5, y0 - Convert.ToInt32(80.0 * stressScale) - 5, rightFormat);
                g.DrawString((0.9 * fn).ToString("F1"), labelFont, Brushes.Black, x0 - 5, y0 - Convert.ToInt32(100.0 * stressScale) - 5, rightFormat);

                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    // Fixed caption texts. The f'c/Ec caption is right-aligned to end 15 px left
                    // of the peak-strain column, beside the number centred there. It recomputes
                    // that column from Fc and Ec.
                    g.DrawString("0.90 f'c", labelFont, Brushes.Black, x0 + 15, y0 - Convert.ToInt32(100.0 * stressScale) - 14);
                    g.DrawString("0.77 f'c", labelFont, Brushes.Black, x0 + Convert.ToInt32(103.0 * strainScale), y0 - Convert.ToInt32(91.0 * stressScale));
                    g.DrawString("1.6 f'c/Ec=", labelFont, Brushes.Black, x0 + Convert.ToInt32(1.62 * _wallModel.Materials.Fc / _wallModel.OutputVariables.Ec / 0.0038 * 100.0 * strainScale) - 15, y0 + 5, rightFormat);
                }
                else
                {
                    // Masonry version of the same captions, using Fm and Em for the column.
                    g.DrawString("0.90 f'm", labelFont, Brushes.Black, x0 + 15, y0 - Convert.ToInt32(100.0 * stressScale) - 14);
                    g.DrawString("0.77 f'm", labelFont, Brushes.Black, x0 + Convert.ToInt32(103.0 * strainScale), y0 - Convert.ToInt32(91.0 * stressScale));
                    g.DrawString("1.6 f'm/Em=", labelFont, Brushes.Black, x0 + Convert.ToInt32(1.62 * _wallModel.Materials.Fm / _wallModel.OutputVariables.Em / 0.0038 * 100.0 * strainScale) - 15, y0 + 5, rightFormat);
                }
            }
            else
            {
                // Strain labels go at Strain0 and strainLimit. The stress ticks are 0.2 to 1.0
                // times stress1.fc, because fc maps to 100 units; fc = 3 gives 0.6, 1.2, 1.8, 2.4
                // and 3.0.
                g.DrawString(stress1.Strain0.ToString("F4"), labelFont, Brushes.Black, x0 + Convert.ToInt32(stress1.Strain0 / strainLimit * 100.0 * strainScale), y0 + 5, centerFormat);
                g.DrawString(strainLimit.ToString("F4"), labelFont, Brushes.Black, x0 + Convert.ToInt32(100.0 * strainScale), y0 + 5, centerFormat);

                g.DrawString((0.2 * stress1.fc).ToString("F1"), labelFont, Brushes.Black, x0 - 5, y0 - Convert.ToInt32(20.0 * stressScale) - 5, rightFormat);
                g.DrawString((0.4 * stress1.fc).ToString("F1"), labelFont, Brushes.Black, x0 - 5, y0 - Convert.ToInt32(40.0 * stressScale) - 5, rightFormat);
                g.DrawString((0.6 * stress1.fc).ToString("F1"), labelFont, Brushes.Black, x0 - 5, y0 - Convert.ToInt32(60.0 * stressScale) - 5, rightFormat);
                g.DrawString((0.8 * stress1.fc).ToString("F1"), labelFont, Brushes.Black, x0 - 5, y0 - Convert.ToInt32(80.0 * stressScale) - 5, rightFormat);
                g.DrawString((stress1.fc).ToString("F1"), labelFont, Brushes.Black, x0 - 5, y0 - Convert.ToInt32(100.0 * stressScale) - 5, rightFormat);

                if (_wallModel.Materials.WallMaterial == "Concrete")
                {
                    // The top-row caption shows Alpha1 to two decimals as a multiple of f'c or
                    // f'm.
                    g.DrawString(stress1.Alpha1.ToString("F2") + " f'c", labelFont, Brushes.Black, x0 + 15, y0 - Convert.ToInt32(100.0 * stressScale) - 14);
                }
                else
                {
                    g.DrawString(stress1.Alpha1.ToString("F2") + " f'm", labelFont, Brushes.Black, x0 + 15, y0 - Convert.ToInt32(100.0 * stressScale) - 14);
                }
            }
            // Releases the Graphics, pens p1 to p4, the font and the brush here. The bitmap is
            // returned undisposed to the caller.
            g.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            p4.Dispose();
            labelFont.Dispose();
            blackBrush.Dispose();
            return Graph;
        }
        #endregion
    }
}
