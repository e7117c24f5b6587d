/*
 * Draws an axial load versus moment interaction diagram for the wall into a new 350 by 450 bitmap
 * and returns it. Everything is read from the shared _wallModel: curve points come from
 * OutputVariables, load points from AmplifiedVariables, and GraphVariables.ShowNominal picks
 * nominal or factored mode. Every plotted value is turned into a percentage of MnMax horizontally
 * and of Po vertically, so 100 percent on both axes is 250 pixels. In factored mode the method
 * overwrites MnMax, Po and Pn_tension with their Phi counterparts for the drawing and writes the
 * saved values back before returning. The Po and PhiPo clamps near the start stay on the model
 * after the method returns.
 */
using AboutBoxConcrete;
using Combinations;
using CustomMessageBox;
using System;
using System.Drawing;
using System.Drawing.Imaging;
using System.Linq;
using System.Windows.Forms;

namespace Wall
{
    public partial class Wall : Form
    {
        /// <summary>
        /// Builds the whole diagram in one pass: grid, curves, axes, arrows, labels and then load
        /// points, in that order, so later items paint over earlier ones. Mn, Pn and Phi are read
        /// at indexes 0 through 15. Mcx and Pu, and their _Second forms for a two story wall, are
        /// read from index 1 up to NumberOfCombs, with at most 12 entries. While it runs, the model
        /// holds altered values in factored mode. Other code reading the model during the call
        /// would see the Phi values.
        /// </summary>
        private Image Graph3()
        {
            // XZero and YZero are the pixel position of the origin. Positive axial load goes up
            // from YZero, and tension is drawn below it. Scale is pixels per percent, so a value
            // at k percent of its maximum lies Convert.ToInt32(k * 2.5) pixels from the origin.
            // For example, 40 percent of Po is 100 pixels up, at y 200.
            int XZero = 40;
            int YZero = 300;
            double Scale = 2.5;

            // The bitmap is 24 bits per pixel with no alpha channel. Clearing it white gives the
            // background, because a new bitmap starts out transparent black.
            Image image = new Bitmap(350, 450, PixelFormat.Format24bppRgb);
            Graphics g = Graphics.FromImage(image);
            g.Clear(Color.White);
            Pen p1 = new Pen(Color.Black, 1f);
            Pen p2 = new Pen(Color.Black, 2f);
            Pen p3 = new Pen(Color.Black, 3f);
            // The solid green pen_nominal draws the Phi-scaled curve segments. The dashed green
            // pFactored pen draws the curve in nominal mode and the closing segment to the top of
            // the Phi-scaled curve. The 2 and 3 pixel black pens are created here but no line in
            // this method draws with them.
            Pen pen_nominal = new Pen(Color.Green, 1f);
            Pen pLightGrayFine = new Pen(Color.LightGray, 1f);
            Pen pFactored = new Pen(Color.Green, 1f);
            pFactored.DashStyle = System.Drawing.Drawing2D.DashStyle.Dash;
            // Both font sizes shrink as currentDPI grows. At a currentDPI of 96 the axis font is
            // 8.25 points and the title font 10 points.
            Font axisFont = new Font("Microsoft Sans Serif", (float)(792d / currentDPI));
            Font titleFont = new Font("Arial", 960 / currentDPI, FontStyle.Bold);
            // Load points are coloured by their combination index, from 1 to 12: cyan, red, medium
            // blue, coral, medium turquoise, yellow, light slate gray, green, magenta, orange,
            // pink and salmon. The black brush fills the axis arrows.
            SolidBrush mediumBlueBrush = new SolidBrush(Color.MediumBlue);
            SolidBrush greenBrush = new SolidBrush(Color.Green);
            SolidBrush blackBrush = new SolidBrush(Color.Black);
            SolidBrush redBrush = new SolidBrush(Color.Red);
            SolidBrush coralBrush = new SolidBrush(Color.Coral);
            SolidBrush cyanBrush = new SolidBrush(Color.Cyan);
            SolidBrush pinkBrush = new SolidBrush(Color.Pink);
            SolidBrush salmonBrush = new SolidBrush(Color.Salmon);
            SolidBrush yellowBrush = new SolidBrush(Color.Yellow);
            SolidBrush lightSlateGrayBrush = new SolidBrush(Color.LightSlateGray);
            SolidBrush magentaBrush = new SolidBrush(Color.Magenta);
            SolidBrush mediumTurquoiseBrush = new SolidBrush(Color.MediumTurquoise);
            SolidBrush orangeBrush = new SolidBrush(Color.Orange);

            // With Far alignment, the x given to DrawString is the right edge of the text, so y
            // axis labels end just left of the axis. With Center alignment, the moment labels are
            // centred on their ticks.
            StringFormat rightFormat = new StringFormat();
            rightFormat.Alignment = StringAlignment.Far;
            StringFormat centerFormat = new StringFormat();
            centerFormat.Alignment = StringAlignment.Center;

            // Every later coordinate divides by Po or PhiPo. The clamp keeps a zero or negative
            // capacity from becoming a division by zero. A Po of 0, for example, becomes 0.01. The
            // clamped value is written back into the model and is still there after the method
            // returns.
            _wallModel.OutputVariables.Po = Math.Max(0.01, _wallModel.OutputVariables.Po);
            _wallModel.OutputVariables.PhiPo = Math.Max(0.01, _wallModel.OutputVariables.PhiPo);

            // These are horizontal grid lines at 20, 40, 60, 80 and 100 percent of Po, running
            // from the axis out to 100 percent moment (x 290). In pixels they sit at y 250, 200,
            // 150, 100 and 50. They are the same in both modes because they are fixed percentages.
            g.DrawLine(pLightGrayFine, XZero, YZero - Convert.ToInt32(20d * Scale), XZero + Convert.ToInt32(100d * Scale), YZero - Convert.ToInt32(20d * Scale));
            g.DrawLine(pLightGrayFine, XZero, YZero - Convert.ToInt32(40d * Scale), XZero + Convert.ToInt32(100d * Scale), YZero - Convert.ToInt32(40d * Scale));
            g.DrawLine(pLightGrayFine, XZero, YZero - Convert.ToInt32(60d * Scale), XZero + Convert.ToInt32(100d * Scale), YZero - Convert.ToInt32(60d * Scale));
            g.DrawLine(pLightGrayFine, XZero, YZero - Convert.ToInt32(80d * Scale), XZero + Convert.ToInt32(100d * Scale), YZero - Convert.ToInt32(80d * Scale));
            g.DrawLine(pLightGrayFine, XZero, YZero - Convert.ToInt32(100d * Scale), XZero + Convert.ToInt32(100d * Scale), YZero - Convert.ToInt32(100d * Scale));
            // These are vertical grid lines at 20 to 100 percent moment. Each runs from the 100
            // percent load level down to the depth of the tension capacity below the axis. The
            // swap to factored values has not happened yet, so each branch names its own pair of
            // values. For example, with Pn_tension at 0.3 of Po, the lines end 75 pixels below the
            // axis, at y 375.
            if (_wallModel.GraphVariables.ShowNominal == "y")
            {
                g.DrawLine(pLightGrayFine, XZero + Convert.ToInt32(20d * Scale), YZero - Convert.ToInt32(100 * Scale), XZero + Convert.ToInt32(20d * Scale), YZero + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pLightGrayFine, XZero + Convert.ToInt32(40d * Scale), YZero - Convert.ToInt32(100d * Scale), XZero + Convert.ToInt32(40d * Scale), YZero + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pLightGrayFine, XZero + Convert.ToInt32(60d * Scale), YZero - Convert.ToInt32(100d * Scale), XZero + Convert.ToInt32(60d * Scale), YZero + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pLightGrayFine, XZero + Convert.ToInt32(80d * Scale), YZero - Convert.ToInt32(100d * Scale), XZero + Convert.ToInt32(80d * Scale), YZero + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pLightGrayFine, XZero + Convert.ToInt32(100d * Scale), YZero - Convert.ToInt32(100d * Scale), XZero + Convert.ToInt32(100d * Scale), YZero + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale));
            }
            else
            {
                // This is the factored form of the same grid. The depth is PhiPn_tension over
                // PhiPo, which matches the ratio the axis and tension line use after the swap
                // below.
                g.DrawLine(pLightGrayFine, XZero + Convert.ToInt32(20d * Scale), YZero - Convert.ToInt32(100d * Scale), XZero + Convert.ToInt32(20d * Scale), YZero + Convert.ToInt32(_wallModel.OutputVariables.PhiPn_tension / _wallModel.OutputVariables.PhiPo * 100d * Scale));
                g.DrawLine(pLightGrayFine, XZero + Convert.ToInt32(40d * Scale), YZero - Convert.ToInt32(100d * Scale), XZero + Convert.ToInt32(40d * Scale), YZero + Convert.ToInt32(_wallModel.OutputVariables.PhiPn_tension / _wallModel.OutputVariables.PhiPo * 100d * Scale));
                g.DrawLine(pLightGrayFine, XZero + Convert.ToInt32(60d * Scale), YZero - Convert.ToInt32(100d * Scale), XZero + Convert.ToInt32(60d * Scale), YZero + Convert.ToInt32(_wallModel.OutputVariables.PhiPn_tension / _wallModel.OutputVariables.PhiPo * 100d * Scale));
                g.DrawLine(pLightGrayFine, XZero + Convert.ToInt32(80d * Scale), YZero - Convert.ToInt32(100d * Scale), XZero + Convert.ToInt32(80d * Scale), YZero + Convert.ToInt32(_wallModel.OutputVariables.PhiPn_tension / _wallModel.OutputVariables.PhiPo * 100d * Scale));
                g.DrawLine(pLightGrayFine, XZero + Convert.ToInt32(100d * Scale), YZero - Convert.ToInt32(100d * Scale), XZero + Convert.ToInt32(100d * Scale), YZero + Convert.ToInt32(_wallModel.OutputVariables.PhiPn_tension / _wallModel.OutputVariables.PhiPo * 100d * Scale));
            }

            // mn keeps the nominal MnMax in both modes and is what gets restored at the end.
            // savedPo is taken after the clamp above, so the clamped Po is the value that goes
            // back into the model.
            double mn;
            double savedPo = _wallModel.OutputVariables.Po, savedPn_tension = _wallModel.OutputVariables.Pn_tension;
            if (_wallModel.GraphVariables.ShowNominal == "y")
            {
                // This first segment of the nominal curve starts on the load axis at the tension
                // depth; the two minus signs put it below YZero. It ends at Mn[0] on the moment
                // axis at zero load. Pn[0] is not used, so point 0 is always placed on the moment
                // axis.
                g.DrawLine(pFactored, XZero, YZero - Convert.ToInt32(-_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[0] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero);
                // Points 1 to 15 are joined in index order. x is 40 plus Mn[i] over MnMax times
                // 250, and y is 300 minus Pn[i] over Po times 250. For example, Mn[i] at half of
                // MnMax with Pn[i] at 0.4 of Po lands at (165, 200).
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[0] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[1] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[1] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[1] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[1] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[2] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[2] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[2] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[2] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[3] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[3] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[3] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[3] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[4] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[4] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[4] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[4] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[5] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[5] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[5] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[5] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[6] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[6] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[6] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[6] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[7] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[7] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[7] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[7] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[8] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[8] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[8] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[8] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[9] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[9] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[9] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[9] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[10] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[10] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[10] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[10] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[11] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[11] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[11] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[11] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[12] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[12] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[12] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[12] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[13] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[13] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[13] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[13] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[14] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[14] / _wallModel.OutputVariables.Po * 100d * Scale));
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[14] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[14] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[15] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[15] / _wallModel.OutputVariables.Po * 100d * Scale));
                // This closing segment runs from point 15 back to the load axis at Po itself. Po
                // over Po is 1, so the top of the curve sits at 100 percent, y 50.
                g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[15] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[15] / _wallModel.OutputVariables.Po * 100d * Scale), XZero, YZero - Convert.ToInt32(_wallModel.OutputVariables.Po / _wallModel.OutputVariables.Po * 100d * Scale));// ' to 1 Po
                // This horizontal line starts 3 pixels left of the axis at the height of point 15
                // and runs out to point 15. It draws a flat cap across the curve at that load.
                g.DrawLine(pFactored, XZero - 3, YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[15] / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[15] / _wallModel.OutputVariables.MnMax * 100d * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[15] / _wallModel.OutputVariables.Po * 100d * Scale));
                // In nominal mode nothing is swapped, so mn equals the MnMax the labels below use.
                mn = _wallModel.OutputVariables.MnMax;
            }
            else
            {
                mn = _wallModel.OutputVariables.MnMax;
                // From here on, MnMax, Po and Pn_tension on the model hold the factored values.
                // Every later scale, tick label and load point divides by them, so in this mode
                // everything is plotted against design capacity. The nominal values are put back
                // before the method returns.
                _wallModel.OutputVariables.MnMax = _wallModel.OutputVariables.PhiMnMax;
                _wallModel.OutputVariables.Po = _wallModel.OutputVariables.PhiPo;
                _wallModel.OutputVariables.Pn_tension = _wallModel.OutputVariables.PhiPn_tension;
            }
            // Lines
            g.DrawLine(p1, XZero, YZero + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale + 10d), XZero, YZero - Convert.ToInt32(120d * Scale));
            // The moment axis starts 5 pixels left of the load axis and ends at 120 percent, x
            // 340, which leaves 10 pixels to the right edge of the 350 pixel bitmap.
            g.DrawLine(p1, XZero - 5, YZero, XZero + Convert.ToInt32(120 * Scale), YZero);


            // Lines
            g.DrawLine(pLightGrayFine, XZero, YZero + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale), XZero + Convert.ToInt32(100d * Scale), YZero + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale));
            if (0.2d * _wallModel.OutputVariables.Po < 0.9d * _wallModel.OutputVariables.Pn_tension) g.DrawLine(pLightGrayFine, XZero, YZero + Convert.ToInt32(20d * Scale), XZero + Convert.ToInt32(100d * Scale), YZero + Convert.ToInt32(20d * Scale));

            // Ticks
            g.DrawLine(p1, XZero - 3, YZero + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale), XZero + 3, YZero + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale));
            if (0.2d * _wallModel.OutputVariables.Po < 0.9d * _wallModel.OutputVariables.Pn_tension) g.DrawLine(p1, XZero - 3, YZero + Convert.ToInt32(20d * Scale), XZero + 3, YZero + Convert.ToInt32(20d * Scale));

            // These are ticks every 20 percent on both axes. Each is 6 pixels long, centred on its
            // axis, and matches a grid line above.
            g.DrawLine(p1, XZero - 3, YZero - Convert.ToInt32(20d * Scale), XZero + 3, YZero - Convert.ToInt32(20d * Scale));
            g.DrawLine(p1, XZero - 3, YZero - Convert.ToInt32(40d * Scale), XZero + 3, YZero - Convert.ToInt32(40d * Scale));
            g.DrawLine(p1, XZero - 3, YZero - Convert.ToInt32(60d * Scale), XZero + 3, YZero - Convert.ToInt32(60d * Scale));
            g.DrawLine(p1, XZero - 3, YZero - Convert.ToInt32(80d * Scale), XZero + 3, YZero - Convert.ToInt32(80d * Scale));
            g.DrawLine(p1, XZero - 3, YZero - Convert.ToInt32(100d * Scale), XZero + 3, YZero - Convert.ToInt32(100d * Scale));
            g.DrawLine(p1, XZero + Convert.ToInt32(20d * Scale), YZero - 3, XZero + Convert.ToInt32(20d * Scale), YZero + 3);
            g.DrawLine(p1, XZero + Convert.ToInt32(40d * Scale), YZero - 3, XZero + Convert.ToInt32(40d * Scale), YZero + 3);
            g.DrawLine(p1, XZero + Convert.ToInt32(60d * Scale), YZero - 3, XZero + Convert.ToInt32(60d * Scale), YZero + 3);
            g.DrawLine(p1, XZero + Convert.ToInt32(80d * Scale), YZero - 3, XZero + Convert.ToInt32(80d * Scale), YZero + 3);
            g.DrawLine(p1, XZero + Convert.ToInt32(100d * Scale), YZero - 3, XZero + Convert.ToInt32(100d * Scale), YZero + 3);

            // Arrows
            System.Drawing.Drawing2D.GraphicsPath Arrow = new System.Drawing.Drawing2D.GraphicsPath(new Point[] { new Point(0, 0), new Point(-4, 10), new Point(4, 10), new Point(0, 0) }, new byte[] { 0, 1, 1, 1 });
            // The arrow is moved to the top of the load axis at (40, 0). The tip points up, and
            // the base lies 10 pixels lower.
            g.TranslateTransform(XZero, YZero - Convert.ToInt32(120 * Scale));
            g.FillPath(blackBrush, Arrow);
            g.ResetTransform();
            // A 90 degree rotation in screen coordinates turns (0, 10) into (-10, 0). The base
            // then sits left of the tip, and the arrow points right at the end of the moment axis,
            // (340, 300).
            g.TranslateTransform(XZero + Convert.ToInt32(120 * Scale), YZero);
            g.RotateTransform(90f);
            g.FillPath(blackBrush, Arrow);
            // Each transform is reset so that later drawing uses plain bitmap coordinates again.
            g.ResetTransform();

            // The Phi-scaled curve is drawn for every ConcreteCode except "CSA A23.3-19". With
            // that code in factored mode no curve is drawn at all, because the dashed curve above
            // is drawn only in nominal mode.
            if (_wallModel.CriteriaVariables.ConcreteCode != "CSA A23.3-19")
            {
                // The Phi-scaled curve begins on the load axis at the tension depth. In nominal
                // mode that depth is 0.9 of Pn_tension. In factored mode Pn_tension already holds
                // PhiPn_tension and is used as it is.
                if (_wallModel.GraphVariables.ShowNominal == "y")
                {
                    g.DrawLine(p1, XZero, YZero - Convert.ToInt32(-_wallModel.OutputVariables.Pn_tension * 0.9 / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[0] * _wallModel.OutputVariables.Phi[0] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero);
                }
                else
                {
                    g.DrawLine(p1, XZero, YZero - Convert.ToInt32(-_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[0] * _wallModel.OutputVariables.Phi[0] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero);
                }
                // Each point i is multiplied by its own Phi[i] on both coordinates before
                // normalising. In factored mode MnMax and Po are Phi values, so the curve is shown
                // against design capacity. For example, Phi[i] 0.65 with Mn[i] at half of MnMax
                // gives 0.325 of 250, which is 81.25 and rounds to 81, so x is 121.
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[0] * _wallModel.OutputVariables.Phi[0] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[1] * _wallModel.OutputVariables.Phi[1] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[1] * _wallModel.OutputVariables.Phi[1] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[1] * _wallModel.OutputVariables.Phi[1] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[1] * _wallModel.OutputVariables.Phi[1] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[2] * _wallModel.OutputVariables.Phi[2] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[2] * _wallModel.OutputVariables.Phi[2] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[2] * _wallModel.OutputVariables.Phi[2] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[2] * _wallModel.OutputVariables.Phi[2] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[3] * _wallModel.OutputVariables.Phi[3] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[3] * _wallModel.OutputVariables.Phi[3] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[3] * _wallModel.OutputVariables.Phi[3] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[3] * _wallModel.OutputVariables.Phi[3] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[4] * _wallModel.OutputVariables.Phi[4] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[4] * _wallModel.OutputVariables.Phi[4] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[4] * _wallModel.OutputVariables.Phi[4] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[4] * _wallModel.OutputVariables.Phi[4] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[5] * _wallModel.OutputVariables.Phi[5] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[5] * _wallModel.OutputVariables.Phi[5] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[5] * _wallModel.OutputVariables.Phi[5] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[5] * _wallModel.OutputVariables.Phi[5] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[6] * _wallModel.OutputVariables.Phi[6] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[6] * _wallModel.OutputVariables.Phi[6] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[6] * _wallModel.OutputVariables.Phi[6] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[6] * _wallModel.OutputVariables.Phi[6] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[7] * _wallModel.OutputVariables.Phi[7] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[7] * _wallModel.OutputVariables.Phi[7] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[7] * _wallModel.OutputVariables.Phi[7] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[7] * _wallModel.OutputVariables.Phi[7] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[8] * _wallModel.OutputVariables.Phi[8] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[8] * _wallModel.OutputVariables.Phi[8] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[8] * _wallModel.OutputVariables.Phi[8] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[8] * _wallModel.OutputVariables.Phi[8] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[9] * _wallModel.OutputVariables.Phi[9] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[9] * _wallModel.OutputVariables.Phi[9] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[9] * _wallModel.OutputVariables.Phi[9] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[9] * _wallModel.OutputVariables.Phi[9] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[10] * _wallModel.OutputVariables.Phi[10] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[10] * _wallModel.OutputVariables.Phi[10] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[10] * _wallModel.OutputVariables.Phi[10] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[10] * _wallModel.OutputVariables.Phi[10] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[11] * _wallModel.OutputVariables.Phi[11] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[11] * _wallModel.OutputVariables.Phi[11] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[11] * _wallModel.OutputVariables.Phi[11] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[11] * _wallModel.OutputVariables.Phi[11] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[12] * _wallModel.OutputVariables.Phi[12] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[12] * _wallModel.OutputVariables.Phi[12] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[12] * _wallModel.OutputVariables.Phi[12] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[12] * _wallModel.OutputVariables.Phi[12] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[13] * _wallModel.OutputVariables.Phi[13] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[13] * _wallModel.OutputVariables.Phi[13] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[13] * _wallModel.OutputVariables.Phi[13] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[13] * _wallModel.OutputVariables.Phi[13] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[14] * _wallModel.OutputVariables.Phi[14] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[14] * _wallModel.OutputVariables.Phi[14] / _wallModel.OutputVariables.Po * 100 * Scale));
                g.DrawLine(pen_nominal, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[14] * _wallModel.OutputVariables.Phi[14] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[14] * _wallModel.OutputVariables.Phi[14] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[15] * _wallModel.OutputVariables.Phi[15] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[15] * _wallModel.OutputVariables.Phi[15] / _wallModel.OutputVariables.Po * 100 * Scale));
                // In nominal mode the curve closes at Phi[15] times 100 percent of the nominal Po.
                // With Phi[15] at 0.65 that is 162.5 pixels, and Convert.ToInt32 rounds halves to
                // the even number, so 162 and y 138. In factored mode it closes at 100 percent,
                // because Po is already PhiPo.
                if (_wallModel.GraphVariables.ShowNominal == "y")
                {
                    g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[15] * _wallModel.OutputVariables.Phi[15] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[15] * _wallModel.OutputVariables.Phi[15] / _wallModel.OutputVariables.Po * 100 * Scale), XZero, YZero - Convert.ToInt32(_wallModel.OutputVariables.Phi[15] * 100 * Scale));
                }
                else
                {
                    g.DrawLine(pFactored, XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[15] * _wallModel.OutputVariables.Phi[15] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[15] * _wallModel.OutputVariables.Phi[15] / _wallModel.OutputVariables.Po * 100 * Scale), XZero, YZero - Convert.ToInt32(100 * Scale));
                }
                // This flat cap runs from 3 pixels left of the axis to point 15 of the Phi-scaled
                // curve, like the cap on the nominal curve.
                g.DrawLine(pen_nominal, XZero - 3, YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[15] * _wallModel.OutputVariables.Phi[15] / _wallModel.OutputVariables.Po * 100 * Scale), XZero + Convert.ToInt32(_wallModel.OutputVariables.Mn[15] * _wallModel.OutputVariables.Phi[15] / _wallModel.OutputVariables.MnMax * 100 * Scale), YZero - Convert.ToInt32(_wallModel.OutputVariables.Pn[15] * _wallModel.OutputVariables.Phi[15] / _wallModel.OutputVariables.Po * 100 * Scale));
            }

            // Tick values
            g.DrawString(" (" + _wallModel.UnitsVariables.K_in_per_ft + ")", axisFont, Brushes.Black, XZero + Convert.ToInt32(100d * Scale), YZero - 17);
            // The nominal labels multiply mn by each tick fraction. F0 rounds to whole numbers, so
            // with mn 123.4 the 20 percent label shows 25.
            if (_wallModel.GraphVariables.ShowNominal == "y")
            {
                // centerFormat centres each label under its tick, and the label sits 5 pixels below
                // the axis.
                g.DrawString((0.2 * mn).ToString("F0"), axisFont, Brushes.Black, XZero + Convert.ToInt32(20d * Scale), YZero + 5, centerFormat);
                g.DrawString((0.4 * mn).ToString("F0"), axisFont, Brushes.Black, XZero + Convert.ToInt32(40d * Scale), YZero + 5, centerFormat);
                g.DrawString((0.6 * mn).ToString("F0"), axisFont, Brushes.Black, XZero + Convert.ToInt32(60d * Scale), YZero + 5, centerFormat);
                g.DrawString((0.8 * mn).ToString("F0"), axisFont, Brushes.Black, XZero + Convert.ToInt32(80d * Scale), YZero + 5, centerFormat);
                g.DrawString(mn.ToString("F0"), axisFont, Brushes.Black, XZero + Convert.ToInt32(100d * Scale), YZero + 5, centerFormat);
                // The origin is moved to the 100 percent moment column, 55 pixels below the axis,
                // and turned by -90 degrees so "Mbal" reads upward from there. The text is drawn
                // only when WallMaterial is "Concrete". The transform is reset whether or not it
                // is drawn.
                g.TranslateTransform(XZero + Convert.ToInt32(100d * Scale), YZero + 55);
                g.RotateTransform(-90f);
                if (_wallModel.Materials.WallMaterial == "Concrete") g.DrawString("Mbal", axisFont, Brushes.Black, 0f, 0f);
                g.ResetTransform();
                // The load axis title sits 7 pixels right of the axis near its top, at 117
                // percent. The moment axis title sits past the 100 percent tick, at 105 percent.
                g.DrawString("Pn (" + _wallModel.UnitsVariables.K_per_ft + ")", axisFont, Brushes.Black, XZero + 7, YZero - Convert.ToInt32(117 * Scale));
                g.DrawString("Mn", axisFont, Brushes.Black, XZero + Convert.ToInt32(105 * Scale), YZero - 29);
            }
            else
            {
                // The factored labels use MnMax, which now holds PhiMnMax, while mn still holds
                // the nominal value. The tick values therefore show design capacity in this mode.
                g.DrawString((0.2 * _wallModel.OutputVariables.MnMax).ToString("F0"), axisFont, Brushes.Black, XZero + Convert.ToInt32(20d * Scale), YZero + 5, centerFormat);
                g.DrawString((0.4 * _wallModel.OutputVariables.MnMax).ToString("F0"), axisFont, Brushes.Black, XZero + Convert.ToInt32(40d * Scale), YZero + 5, centerFormat);
                g.DrawString((0.6 * _wallModel.OutputVariables.MnMax).ToString("F0"), axisFont, Brushes.Black, XZero + Convert.ToInt32(60d * Scale), YZero + 5, centerFormat);
                g.DrawString((0.8 * _wallModel.OutputVariables.MnMax).ToString("F0"), axisFont, Brushes.Black, XZero + Convert.ToInt32(80d * Scale), YZero + 5, centerFormat);
                g.DrawString(_wallModel.OutputVariables.MnMax.ToString("F0"), axisFont, Brushes.Black, XZero + Convert.ToInt32(100d * Scale), YZero + 5, centerFormat);
                // The same titles carry a phi prefix so the factored plot can be told apart from
                // the nominal one.
                g.DrawString("ϕPn (" + _wallModel.UnitsVariables.K_per_ft + ")", axisFont, Brushes.Black, XZero + 7, YZero - Convert.ToInt32(117 * Scale));
                g.DrawString("ϕMn", axisFont, Brushes.Black, XZero + Convert.ToInt32(105 * Scale), YZero - 29);
            }

            // The tension label is right-aligned by rightFormat, so it ends 5 pixels left of the
            // axis. It is raised 5 pixels so the text sits centred on its tick. Its value and depth
            // both use Pn_tension, which is factored in factored mode.
            g.DrawString(_wallModel.OutputVariables.Pn_tension.ToString("F0"), axisFont, Brushes.Black, XZero - 5, YZero + Convert.ToInt32(_wallModel.OutputVariables.Pn_tension / _wallModel.OutputVariables.Po * 100d * Scale) - 5, rightFormat);
            // The extra label below the axis shows 0.2 of Po as a positive number, matching the
            // grid line and tick drawn under the same test.
            if (0.2 * _wallModel.OutputVariables.Po < 0.9 * _wallModel.OutputVariables.Pn_tension) g.DrawString((0.2 * _wallModel.OutputVariables.Po).ToString("F0"), axisFont, Brushes.Black, XZero - 5, YZero + Convert.ToInt32(20d * Scale) - 5, rightFormat);
            // The zero label sits 7 pixels left of the origin, 2 pixels further out than the other
            // load labels.
            g.DrawString("0", axisFont, Brushes.Black, XZero - 7, YZero - 5, rightFormat);
            // The load labels at 20 to 80 percent are fractions of Po. In factored mode Po is
            // PhiPo, so they show design values.
            g.DrawString((0.2 * _wallModel.OutputVariables.Po).ToString("F0"), axisFont, Brushes.Black, XZero - 5, YZero - Convert.ToInt32(20d * Scale) - 5, rightFormat);
            g.DrawString((0.4 * _wallModel.OutputVariables.Po).ToString("F0"), axisFont, Brushes.Black, XZero - 5, YZero - Convert.ToInt32(40d * Scale) - 5, rightFormat);
            g.DrawString((0.6 * _wallModel.OutputVariables.Po).ToString("F0"), axisFont, Brushes.Black, XZero - 5, YZero - Convert.ToInt32(60d * Scale) - 5, rightFormat);
            g.DrawString((0.8 * _wallModel.OutputVariables.Po).ToString("F0"), axisFont, Brushes.Black, XZero - 5, YZero - Convert.ToInt32(80d * Scale) - 5, rightFormat);
            // This label sits at P0_Factor times 100 percent. For example, a P0_Factor of 0.85
            // gives 212.5 pixels, which rounds to 212, so the text is placed near y 83 and shows
            // 0.85 of Po. A P0_Factor near a grid fraction puts two labels at almost the same
            // height.
            g.DrawString((_wallModel.OutputVariables.P0_Factor * _wallModel.OutputVariables.Po).ToString("F0"), axisFont, Brushes.Black, XZero - 5, YZero - Convert.ToInt32(_wallModel.OutputVariables.P0_Factor * 100d * Scale) - 5, rightFormat);
            g.DrawString(_wallModel.OutputVariables.Po.ToString("F0"), axisFont, Brushes.Black, XZero - 5, YZero - Convert.ToInt32(100d * Scale) - 5, rightFormat);
            // The factor itself is printed right of the axis, 14 pixels above its level, followed
            // by " Po". ToString uses the current culture, so the decimal separator follows the
            // system settings.
            g.DrawString(_wallModel.OutputVariables.P0_Factor.ToString() + " Po", axisFont, Brushes.Black, XZero + 6, YZero - Convert.ToInt32(_wallModel.OutputVariables.P0_Factor * 100d * Scale) - 14);
            // This marks the 100 percent level right of the axis, level with the factor text.
            g.DrawString("Po", axisFont, Brushes.Black, XZero + 6, YZero - Convert.ToInt32(100d * Scale) - 14);

            // title
            g.DrawString("INTERACTION DIAGRAM", titleFont, Brushes.Black, XZero + 60, YZero + 30);

            // Load points
            if (_wallModel.GraphVariables.ShowLoads == "y")
            {
                // First story
                g.FillRectangle(cyanBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[1] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[1] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[1] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[1] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                // Each later combination is drawn only if NumberOfCombs is larger than its index
                // minus one. A count of 3, for example, draws indexes 1 to 3. Combinations past
                // index 12 are not drawn.
                if (_wallModel.Calculations.NumberOfCombs > 1)
                {
                    g.FillRectangle(redBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[2] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[2] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[2] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[2] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                }
                if (_wallModel.Calculations.NumberOfCombs > 2)
                {
                    g.FillRectangle(mediumBlueBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[3] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[3] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[3] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[3] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                }
                if (_wallModel.Calculations.NumberOfCombs > 3)
                {
                    g.FillRectangle(coralBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[4] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[4] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[4] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[4] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                }
                if (_wallModel.Calculations.NumberOfCombs > 4)
                {
                    g.FillRectangle(mediumTurquoiseBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[5] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[5] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[5] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[5] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                }
                if (_wallModel.Calculations.NumberOfCombs > 5)
                {
                    g.FillRectangle(yellowBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[6] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[6] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[6] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[6] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                }
                if (_wallModel.Calculations.NumberOfCombs > 6)
                {
                    g.FillRectangle(lightSlateGrayBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[7] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[7] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[7] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[7] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                }
                if (_wallModel.Calculations.NumberOfCombs > 7)
                {
                    g.FillRectangle(greenBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[8] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[8] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[8] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[8] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                }
                if (_wallModel.Calculations.NumberOfCombs > 8)
                {
                    g.FillRectangle(magentaBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[9] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[9] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[9] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[9] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                }
                if (_wallModel.Calculations.NumberOfCombs > 9)
                {
                    g.FillRectangle(orangeBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[10] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[10] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[10] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[10] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                }
                if (_wallModel.Calculations.NumberOfCombs > 10)
                {
                    g.FillRectangle(pinkBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[11] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[11] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[11] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[11] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                }
                if (_wallModel.Calculations.NumberOfCombs > 11)
                {
                    g.FillRectangle(salmonBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[12] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[12] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx[12] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu[12] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                }
                // Second story
                if (_wallModel.Geometry.TwoStory == "y")
                {
                    g.FillRectangle(cyanBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[1] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[1] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[1] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[1] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    if (_wallModel.Calculations.NumberOfCombs > 1)
                    {
                        g.FillRectangle(redBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[2] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[2] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                        g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[2] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[2] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    }
                    if (_wallModel.Calculations.NumberOfCombs > 2)
                    {
                        g.FillRectangle(mediumBlueBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[3] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[3] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                        g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[3] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[3] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    }
                    if (_wallModel.Calculations.NumberOfCombs > 3)
                    {
                        g.FillRectangle(coralBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[4] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[4] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                        g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[4] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[4] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    }
                    if (_wallModel.Calculations.NumberOfCombs > 4)
                    {
                        g.FillRectangle(mediumTurquoiseBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[5] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[5] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                        g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[5] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[5] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    }
                    if (_wallModel.Calculations.NumberOfCombs > 5)
                    {
                        g.FillRectangle(yellowBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[6] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[6] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                        g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[6] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[6] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    }
                    if (_wallModel.Calculations.NumberOfCombs > 6)
                    {
                        g.FillRectangle(lightSlateGrayBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[7] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[7] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                        g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[7] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[7] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    }
                    if (_wallModel.Calculations.NumberOfCombs > 7)
                    {
                        g.FillRectangle(greenBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[8] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[8] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                        g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[8] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[8] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    }
                    if (_wallModel.Calculations.NumberOfCombs > 8)
                    {
                        g.FillRectangle(magentaBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[9] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[9] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                        g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[9] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[9] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    }
                    if (_wallModel.Calculations.NumberOfCombs > 9)
                    {
                        g.FillRectangle(orangeBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[10] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[10] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                        g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[10] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[10] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    }
                    if (_wallModel.Calculations.NumberOfCombs > 10)
                    {
                        g.FillRectangle(pinkBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[11] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[11] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                        g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[11] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[11] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    }
                    if (_wallModel.Calculations.NumberOfCombs > 11)
                    {
                        g.FillRectangle(salmonBrush, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[12] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[12] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                        g.DrawRectangle(p1, XZero + Convert.ToInt32(_wallModel.AmplifiedVariables.Mcx_Second[12] / _wallModel.OutputVariables.MnMax * 100 * Scale) - 2, YZero - Convert.ToInt32(_wallModel.AmplifiedVariables.Pu_Second[12] / _wallModel.OutputVariables.Po * 100 * Scale) - 2, 4, 4);
                    }
                }
            }

            // The Graphics object is disposed so that all drawing is finished in the bitmap before
            // it is returned. The pens, font and brushes listed here release their GDI+ handles.
            // The bitmap itself is not disposed, because it is the result.
            g.Dispose();
            p1.Dispose();
            p2.Dispose();
            p3.Dispose();
            pen_nominal.Dispose();
            axisFont.Dispose();
            mediumBlueBrush.Dispose();
            greenBrush.Dispose();
            blackBrush.Dispose();
            redBrush.Dispose();
            // The saved values are put back only after every item is drawn. Everything above in
            // factored mode depends on the swapped values. In nominal mode these assignments write
            // back the values the model already held.
            _wallModel.OutputVariables.MnMax = mn;
            _wallModel.OutputVariables.Po = savedPo;
            _wallModel.OutputVariables.Pn_tension = savedPn_tension;
            // Each call returns a new bitmap that the caller owns.
            return image;
        }
    }


}
