/*
 * Turns an already calculated ShearWallModel into five GDI+ pictures: the concrete stress-strain
 * curve, the steel stress-strain curve, the axial load-moment interaction diagram, a scaled wall
 * plan and a boundary element section with its bars. The class holds no fields, so the five public
 * methods are independent and can be called in any order. Each one fixes an origin and a
 * pixel-per-unit ratio, turns model values into pixel positions with Convert.ToInt32, draws,
 * disposes its Graphics and returns the new bitmap. Graph1 calls ConcreteStress on a Stresses
 * object and then reads values left on that object. Graph_Boundary calls
 * Rebar.DrawRoundedRectangle for the hoop outline.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Drawing.Imaging;
using System.Globalization;
using ShearWallManager.Models;
using Combinations;
using Stresses;
using Rebar;


namespace ShearWallManager.Services
{
    /// <summary>
    /// Draws the pictures for the shear wall tool with GDI+. Each method builds a new bitmap from
    /// the model, draws on it, and hands the bitmap to the caller, who then owns it. Every method
    /// reads values from the model as they are and divides by several of them, so it assumes the
    /// calculation has already run and filled those values.
    /// </summary>
    public class GraphServices
    {
        /// <summary>
        /// Draws the concrete stress-strain curve on a 280 x 180 bitmap. The origin is at (40,
        /// 160). One vertical unit is 1.2 px, so 100 units reach 120 px up. One horizontal unit is
        /// 1.8 px, so 100 units reach 180 px across. Every curve point is scaled so that 100 units
        /// on each axis stand for the chosen limit of that axis. ConcDistribution picks between two
        /// curve shapes. Fc, Ec and ConcreteStrainLimit must be nonzero because the code divides by
        /// them.
        /// </summary>
        public System.Drawing.Image Graph1(ShearWallModel _shearWallModel, int currentDPI)
        {
            // GDI+ measures y downward from the top of the bitmap. Every height is therefore
            // subtracted from StartY to move up the stress axis, and every strain is added to
            // StartX to move right along the strain axis.
            int StartX = 40;
            int StartY = 160;
            double Ratio = 1.2;
            double Ratio2 = 1.8;
            // Format24bppRgb has no alpha channel, so Clear leaves an opaque WhiteSmoke background
            // under everything drawn later. This bitmap is the value the method returns, so it is
            // never disposed in this method.
            Image PaintArea1 = new System.Drawing.Bitmap(280, 180, PixelFormat.Format24bppRgb);
            // All drawing goes through this Graphics object. It is disposed at the end, after the
            // last DrawString and before the bitmap is returned.
            Graphics _Graphic = Graphics.FromImage(PaintArea1);
            _Graphic.Clear(Color.WhiteSmoke);
            // Pen widths are in pixels. The 1 px black pen draws the axes and ticks, the 1 px
            // light gray pen draws the grid and marker lines, and the 2 px red pen draws the
            // curve.
            Pen PenReg = new Pen(Color.Black, 1.0F);
            Pen PenBold = new Pen(Color.Black, 2.0F);
            Pen PenBolder = new Pen(Color.Black, 3.0F);
            Pen PenBlue = new Pen(Color.Blue, 3.0F);
            Pen PenLightGray = new Pen(Color.LightGray, 1.0F);
            Pen PenRed = new Pen(Color.Red, 2.0F);
            // Font sizes are given in points as a constant divided by the screen DPI, so the text
            // keeps about the same pixel height on the fixed-size bitmap. At 96 DPI, 792.0/96
            // gives 8.25 pt. The second font divides two ints, so the result is truncated: 960/96
            // = 10, but 960/144 = 6 rather than 6.67.
            Font myFont0 = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            Font myFont1 = new Font("Arial", (float)(960 / currentDPI), FontStyle.Bold);
            // This brush fills the two arrowheads. Text is drawn with the shared Brushes.Black,
            // which belongs to the framework and is not created or disposed here.
            SolidBrush mySolidBrush = new SolidBrush(Color.Black);
            // Far alignment right-aligns each string so it ends at the given x. The stress labels
            // use it to end 5 px left of the stress axis.
            StringFormat MyFormatFar = new StringFormat();
            MyFormatFar.Alignment = StringAlignment.Far;
            // Center alignment centers each string on the given x, so the strain labels sit
            // directly under their ticks.
            StringFormat MyFormatCenter = new StringFormat();
            MyFormatCenter.Alignment = StringAlignment.Center;
            //X-coord             
            _Graphic.DrawLine(PenReg, StartX, StartY + 10, StartX, StartY - Convert.ToInt32(120 * Ratio, CultureInfo.CurrentCulture));

            //Y-coord
            _Graphic.DrawLine(PenReg, StartX - 5, StartY, StartX + Convert.ToInt32(120 * Ratio2, CultureInfo.CurrentCulture), StartY);

            // Vertical Divisions
            _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(20 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(20 * Ratio));
            // The grid lines are drawn at 20, 40, 60, 80 and 100 units, which is 24, 48, 72, 96
            // and 120 px above the strain axis. The labels drawn further down use these same
            // heights, so a change here must be matched there.
            _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(40 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(40 * Ratio));
            // Each gridline runs from x = 40 to x = 220, the 100-unit end of the strain scale. So
            // every gridline ends on the light gray vertical end line drawn below.
            _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(60 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(60 * Ratio));
            _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(80 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(80 * Ratio));
            // The 100-unit line, at y = 40, is the top of the plot box. The top stress label and
            // the text marker beside it are placed relative to this height.
            _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio));

            // Vert End
            _Graphic.DrawLine(PenLightGray, StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY);

            // Ticks
            _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(20 * Ratio), StartX + 3, StartY - Convert.ToInt32(20 * Ratio));
            // Each tick is 6 px wide, from 3 px left of the stress axis to 3 px right. It sits at
            // the same height as its gridline, so labels, ticks and grid line up.
            _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(40 * Ratio), StartX + 3, StartY - Convert.ToInt32(40 * Ratio));
            _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(60 * Ratio), StartX + 3, StartY - Convert.ToInt32(60 * Ratio));
            _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(80 * Ratio), StartX + 3, StartY - Convert.ToInt32(80 * Ratio));
            _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(100 * Ratio), StartX + 3, StartY - Convert.ToInt32(100 * Ratio));

            // Horz Ticks
            _Graphic.DrawLine(PenReg, StartX + Convert.ToInt32(100 * Ratio2), StartY - 3, StartX + Convert.ToInt32(100 * Ratio2), StartY + 3);

            // A single Stresses instance serves the whole curve. In the second branch the code
            // reads values stored on it (Strain0, fc, Alpha1) after it has called ConcreteStress,
            // so these calls must stay ahead of those reads.
            Stresses.Stresses ConcStress = new Stresses.Stresses();

            // ConcDistribution is read once and tested twice, once for the curve and once for the
            // labels. Any value other than 1, including 0 or an unknown code, takes the second
            // branch in both places.
            var ConcDistribution = _shearWallModel.Materials.ConcDistribution;
            // With distribution 1, the strain axis runs to 0.0038 and stress is scaled so that 100
            // units equal 0.9·Fc. The peak strain is 1.62·Fc/Ec. For example, Fc = 4 and Ec = 3605
            // give a peak strain of 0.001797. Its x position is 0.001797/0.0038·180 ≈ 85 px from
            // the origin.
            if (ConcDistribution == 1)
            {
                // Show the inelastic portion of concrete
                _Graphic.DrawLine(PenLightGray, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec / 0.0038 * 100 * Ratio2), StartY);
                // A tick on the strain axis marks the peak strain. The label drawn at the same x
                // further down must move with it.
                _Graphic.DrawLine(PenReg, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec / 0.0038 * 100 * Ratio2), StartY - 3, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec / 0.0038 * 100 * Ratio2), StartY + 3);

                // Elastic Portion
                _Graphic.DrawLine(PenRed, StartX + 0, StartY + 0, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 1 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio));
                // From here to the peak, each line joins the stress at k/10 of the peak strain to
                // the stress at (k+1)/10. Counting the line from the origin above, the rising part
                // is ten chords. Each chord starts with the previous chord's end expression, so
                // the chords meet. With the peak about 85 px from the origin, every chord is about
                // 8.5 px wide after rounding to whole pixels.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 1 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 1 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio), StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 2 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 2 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio));
                // Every stress here is divided by 0.9·Fc before it is scaled, so a stress equal to
                // 0.9·Fc rises 120 px to y = 40. For example, a returned stress of 1.8 with Fc = 4
                // is half of 3.6, so it lands 60 px up at y = 100.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 2 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 2 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio), StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 3 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 3 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio));
                // Mode 1 and the text "Concrete" are passed unchanged to every ConcreteStress call
                // in this branch. Only the strain argument changes from one call to the next.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 3 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 3 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio), StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 4 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 4 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio));
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 4 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 4 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio), StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 5 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 5 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio));
                // This chord spans from five to six tenths of the peak strain. With a peak of
                // 0.001797 on a 0.0038 axis, its x ends are 40 + 43 = 83 and 40 + 51 = 91 px,
                // since 42.57 and 51.09 round to 43 and 51.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 5 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 5 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio), StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 6 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 6 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio));
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 6 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 6 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio), StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 7 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 7 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio));
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 7 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 7 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio), StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 8 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 8 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio));
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 8 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 8 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio), StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 9 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 9 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio));
                // The last rising chord ends at the peak strain itself, written without the k/10
                // factor. Its end x therefore equals the x of the peak gridline and tick drawn
                // above.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 9 / 10 / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec * 9 / 10, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio), StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio));
                // This last piece runs from the peak to the end of the axis at a strain of 0.0038.
                // Its height is whatever ConcreteStress returns at 0.0038, shown in the same
                // 0.9·Fc units.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec / 0.0038 * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(0.0038, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 1, _shearWallModel.UnitsVariables.Units, "Concrete") / (0.9 * _shearWallModel.Materials.Fc) * 100 * Ratio));

            }
            else
            {
                // This call is made only for what it does to ConcStress; its return value is
                // thrown away. The lines below read ConcStress.Strain0 and ConcStress.fc, so this
                // call must come before them. Mode 2 is passed here and in every later call in
                // this branch.
                ConcStress.ConcreteStress(0, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 2, _shearWallModel.UnitsVariables.Units, "Concrete");
                // In this branch the strain axis is scaled to ConcreteStrainLimit, so strain
                // Strain0 is drawn at Strain0/limit·180 px. Stress is scaled to ConcStress.fc, not
                // to Materials.Fc.
                _Graphic.DrawLine(PenReg, StartX + Convert.ToInt32(ConcStress.Strain0 / _shearWallModel.Materials.ConcreteStrainLimit * 100 * Ratio2), StartY - 3, StartX + Convert.ToInt32(ConcStress.Strain0 / _shearWallModel.Materials.ConcreteStrainLimit * 100 * Ratio2), StartY + 3);

                // The curve here has three straight lines. The first rises vertically at Strain0
                // from zero up to the stress at Strain0. The second runs from there to the strain
                // limit. The third drops vertically back to the axis. The ratio limit/limit is
                // always 1, so the end x is 100 units, which is 180 px.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(ConcStress.Strain0 / _shearWallModel.Materials.ConcreteStrainLimit * 100 * Ratio2), StartY, StartX + Convert.ToInt32(ConcStress.Strain0 / _shearWallModel.Materials.ConcreteStrainLimit * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(ConcStress.Strain0, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 2, _shearWallModel.UnitsVariables.Units, "Concrete") / ConcStress.fc * 100 * Ratio));
                // This line starts where the vertical line above ended, using the same
                // stress-at-Strain0 expression. It ends at the strain limit, at the stress that
                // ConcreteStress gives there in mode 2. Both heights are divided by ConcStress.fc,
                // so a stress equal to fc reaches the top gridline at y = 40.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(ConcStress.Strain0 / _shearWallModel.Materials.ConcreteStrainLimit * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(ConcStress.Strain0, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 2, _shearWallModel.UnitsVariables.Units, "Concrete") / ConcStress.fc * 100 * Ratio), StartX + Convert.ToInt32(_shearWallModel.Materials.ConcreteStrainLimit / _shearWallModel.Materials.ConcreteStrainLimit * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(_shearWallModel.Materials.ConcreteStrainLimit, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 2, _shearWallModel.UnitsVariables.Units, "Concrete") / ConcStress.fc * 100 * Ratio));

                // The final line drops from the height at the strain limit straight down to the
                // strain axis at x = 220, which closes the block.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(_shearWallModel.Materials.ConcreteStrainLimit / _shearWallModel.Materials.ConcreteStrainLimit * 100 * Ratio2), StartY - Convert.ToInt32(ConcStress.ConcreteStress(_shearWallModel.Materials.ConcreteStrainLimit, _shearWallModel.Materials.Fc, _shearWallModel.OutputVariables.Ec, _shearWallModel.Materials.ConcreteStrainLimit, 2, _shearWallModel.UnitsVariables.Units, "Concrete") / ConcStress.fc * 100 * Ratio), StartX + Convert.ToInt32(_shearWallModel.Materials.ConcreteStrainLimit / _shearWallModel.Materials.ConcreteStrainLimit * 100 * Ratio2), StartY);

            }

            // The arrowhead is a filled triangle with its tip at the origin, 8 px wide and 10 px
            // tall, pointing up. The code moves the origin to the end of each axis before drawing
            // it. A 90° rotation makes it point right for the strain axis. ResetTransform comes
            // after each use so that later drawing is not shifted.
            GraphicsPath GP1 = new GraphicsPath(new Point[] { new Point(0, 0), new Point(-4, 10), new Point(4, 10), new Point(0, 0) }, new byte[] { 0, 1, 1, 1 });
            // 120·1.2 = 144, so the stress arrow's tip is at (40, 16). That is 24 px above the top
            // gridline at y = 40, and the triangle's base is at y = 26.
            _Graphic.TranslateTransform(StartX, StartY - Convert.ToInt32(120 * Ratio));
            _Graphic.FillPath(mySolidBrush, GP1);
            _Graphic.ResetTransform();
            // 120·1.8 = 216, so the strain arrow's tip is at x = 256, 36 px past the end gridline
            // at x = 220. After the rotation, the triangle's base lies 10 px left of the tip.
            _Graphic.TranslateTransform(StartX + Convert.ToInt32(120 * Ratio2), StartY);
            _Graphic.RotateTransform(90);
            _Graphic.FillPath(mySolidBrush, GP1);
            _Graphic.ResetTransform();

            // The unit label comes from UnitsVariables.Ksi, so the same code serves both unit
            // systems.
            _Graphic.DrawString("Stress (" + _shearWallModel.UnitsVariables.Ksi + ")", myFont0, Brushes.Black, StartX - 15, StartY - Convert.ToInt32(132 * Ratio));
            // 108·1.8 = 194.4, which rounds to 194. So "Strain" starts at x = 234, 18 px above the
            // strain axis, just left of the arrow tip at x = 256.
            _Graphic.DrawString("Strain", myFont0, Brushes.Black, StartX + Convert.ToInt32(108 * Ratio2), StartY - 18);

            // The axis labels use the same branch test as the curve above, so the values printed
            // match the scale the curve was drawn with.
            if (ConcDistribution == 1)
            {
                // F4 prints four decimals, so a peak strain of 0.001797 shows as 0.0018. The label
                // is centered on the same x as the peak tick, 5 px below the axis at y = 165.
                _Graphic.DrawString((1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec).ToString("F4"), myFont0, Brushes.Black, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec / 0.0038 * 100 * Ratio2), StartY + 5, MyFormatCenter);
                // The end label is a fixed string. It must match the 0.0038 divisor used in every
                // x position of this branch, or the printed value will not describe the scale.
                _Graphic.DrawString("0.0038", myFont0, Brushes.Black, StartX + Convert.ToInt32(100 * Ratio2), StartY + 5, MyFormatCenter);

                // Vertical Scale
                _Graphic.DrawString((0.2 * 0.9 * _shearWallModel.Materials.Fc).ToString("F1"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(20 * Ratio) - 5, MyFormatFar);
                // In distribution 1 each grid row shows a fraction of 0.9·Fc. The middle row is
                // written directly as 0.54·Fc, which equals 0.6·0.9·Fc. For example, with Fc = 4
                // the labels read 0.7, 1.4, 2.2, 2.9 and 3.6.
                _Graphic.DrawString((0.4 * 0.9 * _shearWallModel.Materials.Fc).ToString("F1"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(40 * Ratio) - 5, MyFormatFar);
                _Graphic.DrawString((0.54 * _shearWallModel.Materials.Fc).ToString("F1"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(60 * Ratio) - 5, MyFormatFar);
                _Graphic.DrawString((0.8 * 0.9 * _shearWallModel.Materials.Fc).ToString("F1"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(80 * Ratio) - 5, MyFormatFar);
                // The top label is the same 0.9·Fc that divides every stress in this branch. Any
                // point drawn on the top gridline therefore reads as this value.
                _Graphic.DrawString((0.90 * _shearWallModel.Materials.Fc).ToString("F1"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(100 * Ratio) - 5, MyFormatFar);

                // This text starts 15 px right of the stress axis and 14 px above the top
                // gridline, at (55, 26). It reads as the name of that gridline.
                _Graphic.DrawString("0.90 f'c", myFont0, Brushes.Black, StartX + 15, StartY - Convert.ToInt32(100 * Ratio) - 14);

                // This text sits near the right end of the curve at about 91 units high. That is
                // where the stress at 0.0038 is expected to land when it is about 0.77·Fc divided
                // by 0.9·Fc.
                _Graphic.DrawString("0.77 f'c", myFont0, Brushes.Black, StartX + Convert.ToInt32(103 * Ratio2), StartY - Convert.ToInt32(91 * Ratio));

                // This text is right-aligned and ends 15 px left of the peak strain value, which
                // is centered under the tick. Together they read "1.6 f'c/Ec= 0.0018".
                _Graphic.DrawString("1.6 f'c/Ec=", myFont0, Brushes.Black, StartX + Convert.ToInt32(1.62 * _shearWallModel.Materials.Fc / _shearWallModel.OutputVariables.Ec / 0.0038 * 100 * Ratio2) - 15, StartY + 5, MyFormatFar);

            }
            else
            {
                // In distribution 2 the strain labels come from Strain0 and from the configured
                // limit. The stress labels are fractions of ConcStress.fc.
                _Graphic.DrawString(ConcStress.Strain0.ToString("F4"), myFont0, Brushes.Black, StartX + Convert.ToInt32(ConcStress.Strain0 / _shearWallModel.Materials.ConcreteStrainLimit * 100 * Ratio2), StartY + 5, MyFormatCenter);
                // The limit label is centered at x = 220, on the end gridline. The curve's last
                // point was scaled so that the limit maps to exactly 100 units.
                _Graphic.DrawString(_shearWallModel.Materials.ConcreteStrainLimit.ToString("F4"), myFont0, Brushes.Black, StartX + Convert.ToInt32(100 * Ratio2), StartY + 5, MyFormatCenter);

                // Vertical Scale
                _Graphic.DrawString((0.2 * ConcStress.fc).ToString("F1"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(20 * Ratio) - 5, MyFormatFar);
                // With ConcStress.fc = 4, these labels read 0.8, 1.6, 2.4 and 3.2, and the top one
                // reads 4.0. Each is printed with one decimal.
                _Graphic.DrawString((0.4 * ConcStress.fc).ToString("F1"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(40 * Ratio) - 5, MyFormatFar);
                _Graphic.DrawString((0.6 * ConcStress.fc).ToString("F1"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(60 * Ratio) - 5, MyFormatFar);
                _Graphic.DrawString((0.8 * ConcStress.fc).ToString("F1"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(80 * Ratio) - 5, MyFormatFar);
                // The top label is ConcStress.fc itself, the divisor used for every curve height
                // in this branch.
                _Graphic.DrawString((ConcStress.fc).ToString("F1"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(100 * Ratio) - 5, MyFormatFar);

                // Alpha1 is read from the same object after the curve calls above, so the printed
                // factor belongs to the same calculation that drew the curve.
                _Graphic.DrawString(ConcStress.Alpha1.ToString("F2") + " f'c", myFont0, Brushes.Black, StartX + 15, StartY - Convert.ToInt32(100 * Ratio) - 14);
            }

            // Disposing the Graphics ends drawing on the bitmap but leaves the bitmap usable. That
            // is why it can still be returned below.
            _Graphic.Dispose();
            PenReg.Dispose();
            PenBold.Dispose();
            PenBolder.Dispose();
            PenBlue.Dispose();
            myFont0.Dispose();
            mySolidBrush.Dispose();
            return PaintArea1;
        }


        /// <summary>
        /// Draws the reinforcing steel stress-strain curve on a 340 x 180 bitmap. One horizontal
        /// unit is 2.5 px, and 100 units stand for a strain of 0.10. Yield strain is Fy/Es. For
        /// example, Fy = 60 and Es = 29000 give 0.00207, which lands at 0.00207/0.1·250 ≈ 5 px. The
        /// elastic part is therefore nearly vertical. Es must be nonzero.
        /// </summary>
        public System.Drawing.Image Graph2(ShearWallModel _shearWallModel, int currentDPI)
        {
            // The origin is at (40, 160), as in the concrete graph, and the vertical scale is the
            // same 1.2 px per unit, so the two graphs share their stress layout.
            int StartX = 40;
            int StartY = 160;
            double Ratio = 1.2;
            double Ratio2 = 2.5;
            // The bitmap is 340 px wide. That holds the strain axis, which reaches 115 units or
            // 288 px from the origin, and the "Strain" label that ends at x = 330.
            Image PaintArea1 = new System.Drawing.Bitmap(340, 180, PixelFormat.Format24bppRgb);
            Graphics _Graphic = Graphics.FromImage(PaintArea1);
            _Graphic.Clear(Color.WhiteSmoke);
            // The 1 px black pen draws the axes and ticks, the light gray pen draws the grid and
            // the 2 px red pen draws the curve.
            Pen PenReg = new Pen(Color.Black, 1.0F);
            Pen PenBold = new Pen(Color.Black, 2.0F);
            Pen PenBolder = new Pen(Color.Black, 3.0F);
            Pen PenBlue = new Pen(Color.Blue, 3.0F);
            Pen PenLightGray = new Pen(Color.LightGray, 1.0F);
            Pen PenRed = new Pen(Color.Red, 2.0F);
            Font myFont0 = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            Font myFont1 = new Font("Arial", (float)(960 / currentDPI), FontStyle.Bold);
            SolidBrush mySolidBrush = new SolidBrush(Color.Black);
            StringFormat MyFormatFar = new StringFormat();
            MyFormatFar.Alignment = StringAlignment.Far;
            StringFormat MyFormatCenter = new StringFormat();
            MyFormatCenter.Alignment = StringAlignment.Center;
            //X-coord             
            _Graphic.DrawLine(PenReg, StartX, StartY + 10, StartX, StartY - Convert.ToInt32(120 * Ratio));

            //Y-coord
            _Graphic.DrawLine(PenReg, StartX - 5, StartY, StartX + Convert.ToInt32(115 * Ratio2), StartY);

            // Vertical Divisions
            var SteelDistribution = _shearWallModel.Materials.SteelDistribution;
            // Distribution 1 is elastic then perfectly plastic. Stress is scaled so that Fy equals
            // 100 units, and the curve stays flat at Fy out to a strain of 0.10.
            if (SteelDistribution == 1)
            {
                // Both branches draw the same five horizontal gridlines at 24 px steps up to y =
                // 40. They differ only in the vertical gridlines, the curve and the labels that
                // follow, so a change to the horizontal grid must be made in both branches.
                _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(20 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(20 * Ratio));
                _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(40 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(40 * Ratio));
                _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(60 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(60 * Ratio));
                _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(80 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(80 * Ratio));
                _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio));
                // This line marks the yield strain with a vertical gridline. It uses the same x
                // formula as the curve, so both stay lined up.
                _Graphic.DrawLine(PenLightGray, StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY);
                // Vert End
                _Graphic.DrawLine(PenLightGray, StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY);

                // Ticks
                _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(20 * Ratio), StartX + 3, StartY - Convert.ToInt32(20 * Ratio));
                // The stress ticks match the gridline heights: 24, 48, 72, 96 and 120 px above the
                // strain axis.
                _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(40 * Ratio), StartX + 3, StartY - Convert.ToInt32(40 * Ratio));
                _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(60 * Ratio), StartX + 3, StartY - Convert.ToInt32(60 * Ratio));
                _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(80 * Ratio), StartX + 3, StartY - Convert.ToInt32(80 * Ratio));
                _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(100 * Ratio), StartX + 3, StartY - Convert.ToInt32(100 * Ratio));

                // Horz Ticks
                _Graphic.DrawLine(PenReg, StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY - 3, StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY + 3);
                // The second strain tick marks 100 units at x = 290, which is the 0.10 strain end
                // of the plateau.
                _Graphic.DrawLine(PenReg, StartX + Convert.ToInt32(100 * Ratio2), StartY - 3, StartX + Convert.ToInt32(100 * Ratio2), StartY + 3);

                // This object is not used in this branch. The steel curve here is built only from
                // Fy and Es.
                Stresses.Stresses SteelStress = new Stresses.Stresses();

                // Show the inelastic portion of Steel
                _Graphic.DrawLine(PenRed, StartX + 0, StartY + 0, StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio));
                // The plateau runs at full scale from yield strain out to the end of the axis at
                // 0.10.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio));

                // 132·1.2 = 158.4, which rounds to 158, so the stress heading sits at (25, 2), at
                // the very top of the bitmap.
                _Graphic.DrawString("Stress (" + _shearWallModel.UnitsVariables.Ksi + ")", myFont0, Brushes.Black, StartX - 15, StartY - Convert.ToInt32(132 * Ratio));
                // 116·2.5 = 290, so the right-aligned "Strain" ends at x = 330, 18 px above the
                // strain axis.
                _Graphic.DrawString("Strain", myFont0, Brushes.Black, StartX + Convert.ToInt32(116 * Ratio2), StartY - 18, MyFormatFar);

                // Horizontal Scale
                _Graphic.DrawString("fy/Es=" + (_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es).ToString("F3"), myFont0, Brushes.Black, StartX + Convert.ToInt32(1 * Ratio2), StartY + 5);
                // The 0.10 label is centered at x = 290. It matches the 0.1 divisor used in each
                // yield-strain position, so changing one means changing the other.
                _Graphic.DrawString("0.10", myFont0, Brushes.Black, StartX + Convert.ToInt32(100 * Ratio2), StartY + 5, MyFormatCenter);

                // Vertical Scale
                _Graphic.DrawString((0.2 * _shearWallModel.Materials.Fy).ToString("F0"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(20 * Ratio) - 5, MyFormatFar);
                // The labels are whole numbers (F0). With Fy = 60 the rows read 12, 24, 36, 48 and
                // 60, because the top row stands for Fy.
                _Graphic.DrawString((0.4 * _shearWallModel.Materials.Fy).ToString("F0"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(40 * Ratio) - 5, MyFormatFar);
                _Graphic.DrawString((0.6 * _shearWallModel.Materials.Fy).ToString("F0"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(60 * Ratio) - 5, MyFormatFar);
                _Graphic.DrawString((0.8 * _shearWallModel.Materials.Fy).ToString("F0"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(80 * Ratio) - 5, MyFormatFar);
                // The top row is Fy itself because the flat plateau is drawn at 100 units.
                _Graphic.DrawString((_shearWallModel.Materials.Fy).ToString("F0"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(100 * Ratio) - 5, MyFormatFar);

                // The "fy" marker sits at (55, 26), 14 px above the plateau line at y = 40.
                _Graphic.DrawString("fy", myFont0, Brushes.Black, StartX + 15, StartY - Convert.ToInt32(100 * Ratio) - 14);
            }
            else
            {
                // Vertical Divisions
                _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(20 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(20 * Ratio));
                _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(40 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(40 * Ratio));
                _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(60 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(60 * Ratio));
                _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(80 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(80 * Ratio));
                _Graphic.DrawLine(PenLightGray, StartX, StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio));
                // As in the first branch, this gridline stands at the yield strain. It shares its
                // x formula with the red curve, so the yield corner sits on it.
                _Graphic.DrawLine(PenLightGray, StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY);
                // 10·2.5 = 25, so this gridline is at x = 65, strain 0.01, where the hardening
                // line begins.
                _Graphic.DrawLine(PenLightGray, StartX + Convert.ToInt32(10 * Ratio2), StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(10 * Ratio2), StartY);
                // 70·2.5 = 175, so this gridline is at x = 215, strain 0.07, where the hardening
                // line reaches its top.
                _Graphic.DrawLine(PenLightGray, StartX + Convert.ToInt32(70 * Ratio2), StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(70 * Ratio2), StartY);
                // Vert End
                _Graphic.DrawLine(PenLightGray, StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY);

                // Ticks
                _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(20 * Ratio), StartX + 3, StartY - Convert.ToInt32(20 * Ratio));
                _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(40 * Ratio), StartX + 3, StartY - Convert.ToInt32(40 * Ratio));
                _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(60 * Ratio), StartX + 3, StartY - Convert.ToInt32(60 * Ratio));
                _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(80 * Ratio), StartX + 3, StartY - Convert.ToInt32(80 * Ratio));
                _Graphic.DrawLine(PenReg, StartX - 3, StartY - Convert.ToInt32(100 * Ratio), StartX + 3, StartY - Convert.ToInt32(100 * Ratio));

                // Horz Ticks
                _Graphic.DrawLine(PenReg, StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY - 3, StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY + 3);
                // The strain ticks at 0.01 and 0.07 share the x values of the gridlines above and
                // of the labels drawn below.
                _Graphic.DrawLine(PenReg, StartX + Convert.ToInt32(10 * Ratio2), StartY - 3, StartX + Convert.ToInt32(10 * Ratio2), StartY + 3);
                _Graphic.DrawLine(PenReg, StartX + Convert.ToInt32(70 * Ratio2), StartY - 3, StartX + Convert.ToInt32(70 * Ratio2), StartY + 3);
                _Graphic.DrawLine(PenReg, StartX + Convert.ToInt32(100 * Ratio2), StartY - 3, StartX + Convert.ToInt32(100 * Ratio2), StartY + 3);

                Stresses.Stresses SteelStress = new Stresses.Stresses();

                // Show the inelastic portion of Steel
                _Graphic.DrawLine(PenRed, StartX + 0, StartY + 0, StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY - Convert.ToInt32(_shearWallModel.Materials.Fy / (1.25 * _shearWallModel.Materials.Fy) * 100 * Ratio));
                // The yield plateau stays at Fy from the yield strain out to strain 0.01 at x =
                // 65. With Fy/Es = 0.00207 it starts at x = 45, so it is 20 px long.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(_shearWallModel.Materials.Fy / _shearWallModel.OutputVariables.Es / 0.1 * 100 * Ratio2), StartY - Convert.ToInt32(_shearWallModel.Materials.Fy / (1.25 * _shearWallModel.Materials.Fy) * 100 * Ratio), StartX + Convert.ToInt32(10 * Ratio2), StartY - Convert.ToInt32(_shearWallModel.Materials.Fy / (1.25 * _shearWallModel.Materials.Fy) * 100 * Ratio));
                // The hardening line rises from Fy at a strain of 0.01 to 1.25·Fy at 0.07. After
                // that the curve stays flat to 0.10.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(10 * Ratio2), StartY - Convert.ToInt32(_shearWallModel.Materials.Fy / (1.25 * _shearWallModel.Materials.Fy) * 100 * Ratio), StartX + Convert.ToInt32(70 * Ratio2), StartY - Convert.ToInt32(100 * Ratio));
                // The final flat line holds 1.25·Fy from x = 215 to x = 290, which is strain 0.07
                // to 0.10.
                _Graphic.DrawLine(PenRed, StartX + Convert.ToInt32(70 * Ratio2), StartY - Convert.ToInt32(100 * Ratio), StartX + Convert.ToInt32(100 * Ratio2), StartY - Convert.ToInt32(100 * Ratio));


                // The heading text and its position match the first branch. They are repeated here
                // because each branch draws its own labels.
                _Graphic.DrawString("Stress (" + _shearWallModel.UnitsVariables.Ksi + ")", myFont0, Brushes.Black, StartX - 15, StartY - Convert.ToInt32(132 * Ratio));
                _Graphic.DrawString("Strain", myFont0, Brushes.Black, StartX + Convert.ToInt32(116 * Ratio2), StartY - 18, MyFormatFar);

                // Horizontal Scale
                _Graphic.DrawString("0.01", myFont0, Brushes.Black, StartX + Convert.ToInt32(10 * Ratio2), StartY + 5);
                // "0.01" is left-aligned from its tick at x = 65, while "0.07" and "0.10" are
                // centered on x = 215 and x = 290.
                _Graphic.DrawString("0.07", myFont0, Brushes.Black, StartX + Convert.ToInt32(70 * Ratio2), StartY + 5, MyFormatCenter);
                _Graphic.DrawString("0.10", myFont0, Brushes.Black, StartX + Convert.ToInt32(100 * Ratio2), StartY + 5, MyFormatCenter);

                // Vertical Scale
                _Graphic.DrawString((0.25 * _shearWallModel.Materials.Fy).ToString("F0"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(20 * Ratio) - 5, MyFormatFar);
                // The rows step by 0.25·Fy because the top row stands for 1.25·Fy. With Fy = 60
                // they read 15, 30, 45, 60 and 75.
                _Graphic.DrawString((0.5 * _shearWallModel.Materials.Fy).ToString("F0"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(40 * Ratio) - 5, MyFormatFar);
                _Graphic.DrawString((0.75 * _shearWallModel.Materials.Fy).ToString("F0"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(60 * Ratio) - 5, MyFormatFar);
                _Graphic.DrawString((1.0 * _shearWallModel.Materials.Fy).ToString("F0"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(80 * Ratio) - 5, MyFormatFar);
                _Graphic.DrawString((1.25 * _shearWallModel.Materials.Fy).ToString("F0"), myFont0, Brushes.Black, StartX - 5, StartY - Convert.ToInt32(100 * Ratio) - 5, MyFormatFar);

                // "fy" is placed above the 80-unit gridline, where the yield plateau runs. "1.25
                // fy" is placed above the top gridline.
                _Graphic.DrawString("fy", myFont0, Brushes.Black, StartX + 15, StartY - Convert.ToInt32(80 * Ratio) - 14);
                _Graphic.DrawString("1.25 fy", myFont0, Brushes.Black, StartX + 15, StartY - Convert.ToInt32(100 * Ratio) - 14);

            }

            // This arrow marks the strain axis at 115 units, not at 120. That matches the shorter
            // strain axis line drawn at the top of this method.
            GraphicsPath GP1 = new GraphicsPath(new Point[] { new Point(0, 0), new Point(-4, 10), new Point(4, 10), new Point(0, 0) }, new byte[] { 0, 1, 1, 1 });
            // The stress arrow's tip is at (40, 16), the same point as in the concrete graph.
            _Graphic.TranslateTransform(StartX, StartY - Convert.ToInt32(120 * Ratio));
            _Graphic.FillPath(mySolidBrush, GP1);
            _Graphic.ResetTransform();
            // 115·2.5 = 287.5, which Convert.ToInt32 rounds to the even 288, so the arrow tip is
            // at x = 328. The strain axis line drawn at the top uses the same rounded value, so
            // the arrow meets the axis end.
            _Graphic.TranslateTransform(StartX + Convert.ToInt32(115 * Ratio2), StartY);
            _Graphic.RotateTransform(90);
            _Graphic.FillPath(mySolidBrush, GP1);
            _Graphic.ResetTransform();

            _Graphic.Dispose();
            PenReg.Dispose();
            PenBold.Dispose();
            PenBolder.Dispose();
            PenBlue.Dispose();
            myFont0.Dispose();
            mySolidBrush.Dispose();
            return PaintArea1;
        }


        /// <summary>
        /// Draws the axial load-moment interaction diagram on a 400 x 500 bitmap. Load is measured
        /// up from CenterY as a percent of Po, or of PhiPo when the factored view is chosen. Moment
        /// is measured right from x = 40 as a percent of MnMax or PhiMnMax. Each percent is 2.7 px.
        /// Tension is drawn below the moment axis. Po, PhiPo, MnMax and PhiMnMax must be nonzero.
        /// </summary>
        public System.Drawing.Image Graph_Interaction(ShearWallModel _shearWallModel, int currentDPI)
        {
            // At 2.7 px per percent, 100% spans 270 px and the 120% axes span 324 px.
            double DivisionDivider = 2.7;
            // DivisionX is both the x of the load axis and the zero of the moment scale. The load
            // labels end 5 px to its left.
            int DivisionX = 40;
            // This centers the used height on the bitmap. The plot spans 120% above the axis and
            // the tension depth below it, which is capped at 110%. Together with 20% of margin
            // this gives (depth + 140)·2.7 px of content. For example, a tension of 0.3·Po gives
            // (500 − 170·2.7)/2 + 120·2.7 = 344.5. Convert.ToInt32 rounds that half to the even
            // number, so CenterY is 344.
            int CenterY = Convert.ToInt32((500 - (Math.Min(110, _shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100) + 140) * DivisionDivider) / 2 + 120 * DivisionDivider);

            // Unlike the two material graphs, this bitmap is cleared to pure white. The moment
            // axis ends at x = 364, which leaves room for its arrow and labels inside the 400 px
            // width.
            Image PaintArea1 = new System.Drawing.Bitmap(400, 500, PixelFormat.Format24bppRgb);
            Graphics _Graphic = Graphics.FromImage(PaintArea1);
            _Graphic.Clear(Color.White);
            Pen PenReg = new Pen(Color.Black, 1.0F);
            Pen PenBold = new Pen(Color.Black, 2.0F);
            Pen PenBolder = new Pen(Color.Black, 3.0F);
            Pen PenSolidGreen = new Pen(Color.Green, 1.0F);
            Pen PenLightGray = new Pen(Color.LightGray, 1.0F);
            // The dashed green pen draws the nominal curve, every closing line to the load axis
            // and the region lines. The solid green pen draws the reduced curve and its caps.
            Pen PenGreen = new Pen(Color.Green, 1.0F);
            PenGreen.DashStyle = DashStyle.Dash;
            // The bold title font divides two ints, so it is truncated: 864/96 = 9 pt, but 864/144
            // = 6.
            Font myFont0 = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            Font myFont1 = new Font("Arial", (float)(864 / currentDPI), FontStyle.Bold);
            // Every brush below except mySolidBrush5 fills the load marker of one combination, in
            // a fixed order set by the marker code further down. Combination 1 is cyan and
            // combination 2 is red. mySolidBrush5 is black and fills the axis arrowheads.
            SolidBrush mySolidBrush1 = new SolidBrush(Color.MediumBlue);
            SolidBrush mySolidBrush2 = new SolidBrush(Color.Green);
            SolidBrush mySolidBrush5 = new SolidBrush(Color.Black);
            SolidBrush mySolidBrush6 = new SolidBrush(Color.Red);
            SolidBrush mySolidBrush7 = new SolidBrush(Color.Coral);
            SolidBrush mySolidBrush8 = new SolidBrush(Color.Cyan);
            SolidBrush mySolidBrush9 = new SolidBrush(Color.Pink);
            SolidBrush mySolidBrush10 = new SolidBrush(Color.Salmon);
            SolidBrush mySolidBrush11 = new SolidBrush(Color.Yellow);
            SolidBrush mySolidBrush12 = new SolidBrush(Color.LightSlateGray);
            SolidBrush mySolidBrush13 = new SolidBrush(Color.Magenta);
            SolidBrush mySolidBrush14 = new SolidBrush(Color.MediumTurquoise);
            SolidBrush mySolidBrush15 = new SolidBrush(Color.Orange);
            StringFormat MyFormatFar = new StringFormat();
            MyFormatFar.Alignment = StringAlignment.Far;
            StringFormat MyFormatCenter = new StringFormat();
            MyFormatCenter.Alignment = StringAlignment.Center;

            //Y-coord 
            if (_shearWallModel.GraphVariables.ShowNominal == "y")
            {
                // The load axis goes down as far as the tension capacity, plus 10 px. Pn_tension
                // is stored as a positive size and drawn below CenterY, while its label further
                // down prints its negative.
                _Graphic.DrawLine(PenReg, DivisionX, CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider + 10), DivisionX, CenterY - Convert.ToInt32(120 * DivisionDivider));
            }
            else
            {
                // In the factored view the load axis goes down to PhiPn_tension as a share of
                // PhiPo, 10 px past the tension gridline, as in the nominal case.
                _Graphic.DrawLine(PenReg, DivisionX, CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider + 10), DivisionX, CenterY - Convert.ToInt32(120 * DivisionDivider));
            }

            //X-coord
            _Graphic.DrawLine(PenReg, DivisionX - 5, CenterY, DivisionX + Convert.ToInt32(120 * DivisionDivider), CenterY);

            // Vertical Divisions
            if (_shearWallModel.GraphVariables.ShowNominal == "y")
            {
                // The tension gridline lies Pn_tension/Po·270 px below the moment axis. For
                // example, Pn_tension = 0.3·Po puts it 81 px down.
                _Graphic.DrawLine(PenLightGray, DivisionX, CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                // The extra gridline at −0.2·Po is drawn only when it stays above 90% of the
                // tension depth. Otherwise it would sit on top of the tension line and its label.
                // The tick and label below use the same test, so all three appear or disappear
                // together.
                if (0.2 * _shearWallModel.OutputVariables.Po < 0.9 * _shearWallModel.OutputVariables.Pn_tension)
                {
                    // 20·2.7 = 54, so this line lies 54 px below the moment axis. Its tick and
                    // label use the same depth.
                    _Graphic.DrawLine(PenLightGray, DivisionX, CenterY + Convert.ToInt32(20 * DivisionDivider), DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY + Convert.ToInt32(20 * DivisionDivider));
                }
            }
            else
            {
                // The factored branch repeats the same layout with PhiPn_tension and PhiPo, so the
                // depth of the tension gridline comes from the factored ratio.
                _Graphic.DrawLine(PenLightGray, DivisionX, CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                if (0.2 * _shearWallModel.OutputVariables.PhiPo < 0.9 * _shearWallModel.OutputVariables.PhiPn_tension)
                {
                    _Graphic.DrawLine(PenLightGray, DivisionX, CenterY + Convert.ToInt32(20 * DivisionDivider), DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY + Convert.ToInt32(20 * DivisionDivider));
                }
            }

            // Ticks
            if (_shearWallModel.GraphVariables.ShowNominal == "y")
            {
                // The tension tick reuses the gridline's depth expression, so the tick, the
                // gridline and the label line up.
                _Graphic.DrawLine(PenReg, DivisionX - 3, CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + 3, CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                if (0.2 * _shearWallModel.OutputVariables.Po < 0.9 * _shearWallModel.OutputVariables.Pn_tension)
                {
                    _Graphic.DrawLine(PenReg, DivisionX - 3, CenterY + Convert.ToInt32(20 * DivisionDivider), DivisionX + 3, CenterY + Convert.ToInt32(20 * DivisionDivider));
                }
            }
            else
            {
                _Graphic.DrawLine(PenReg, DivisionX - 3, CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + 3, CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                if (0.2 * _shearWallModel.OutputVariables.PhiPo < 0.9 * _shearWallModel.OutputVariables.PhiPn_tension)
                {
                    _Graphic.DrawLine(PenReg, DivisionX - 3, CenterY + Convert.ToInt32(20 * DivisionDivider), DivisionX + 3, CenterY + Convert.ToInt32(20 * DivisionDivider));
                }
            }
            // The ticks above the axis and along the moment axis sit at fixed 20% steps up to
            // 100%. Their labels further down are drawn at the same offsets.
            _Graphic.DrawLine(PenReg, DivisionX - 3, CenterY - Convert.ToInt32(20 * DivisionDivider), DivisionX + 3, CenterY - Convert.ToInt32(20 * DivisionDivider));
            _Graphic.DrawLine(PenReg, DivisionX - 3, CenterY - Convert.ToInt32(40 * DivisionDivider), DivisionX + 3, CenterY - Convert.ToInt32(40 * DivisionDivider));
            _Graphic.DrawLine(PenReg, DivisionX - 3, CenterY - Convert.ToInt32(60 * DivisionDivider), DivisionX + 3, CenterY - Convert.ToInt32(60 * DivisionDivider));
            _Graphic.DrawLine(PenReg, DivisionX - 3, CenterY - Convert.ToInt32(80 * DivisionDivider), DivisionX + 3, CenterY - Convert.ToInt32(80 * DivisionDivider));
            _Graphic.DrawLine(PenReg, DivisionX - 3, CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + 3, CenterY - Convert.ToInt32(100 * DivisionDivider));
            // The moment ticks fall 54, 108, 162, 216 and 270 px right of the load axis, at x =
            // 94, 148, 202, 256 and 310.
            _Graphic.DrawLine(PenReg, DivisionX + Convert.ToInt32(20 * DivisionDivider), CenterY - 3, DivisionX + Convert.ToInt32(20 * DivisionDivider), CenterY + 3);
            _Graphic.DrawLine(PenReg, DivisionX + Convert.ToInt32(40 * DivisionDivider), CenterY - 3, DivisionX + Convert.ToInt32(40 * DivisionDivider), CenterY + 3);
            _Graphic.DrawLine(PenReg, DivisionX + Convert.ToInt32(60 * DivisionDivider), CenterY - 3, DivisionX + Convert.ToInt32(60 * DivisionDivider), CenterY + 3);
            _Graphic.DrawLine(PenReg, DivisionX + Convert.ToInt32(80 * DivisionDivider), CenterY - 3, DivisionX + Convert.ToInt32(80 * DivisionDivider), CenterY + 3);
            _Graphic.DrawLine(PenReg, DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY - 3, DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY + 3);

            GraphicsPath GP1 = new GraphicsPath(new Point[] { new Point(0, 0), new Point(-4, 10), new Point(4, 10), new Point(0, 0) }, new byte[] { 0, 1, 1, 1 });
            // The load arrow's tip is 324 px above CenterY. With CenterY = 344, that is y = 20.
            _Graphic.TranslateTransform(DivisionX, CenterY - Convert.ToInt32(120 * DivisionDivider));
            _Graphic.FillPath(mySolidBrush5, GP1);
            _Graphic.ResetTransform();
            // The moment arrow's tip is at x = 364 on the moment axis. The 90° rotation turns the
            // upward triangle to point right.
            _Graphic.TranslateTransform(DivisionX + Convert.ToInt32(120 * DivisionDivider), CenterY);
            _Graphic.RotateTransform(90);
            _Graphic.FillPath(mySolidBrush5, GP1);
            _Graphic.ResetTransform();

            // The horizontal gridlines above the axis are drawn after the arrows and ticks. They
            // are always at fixed 20% steps, whichever view is chosen.
            _Graphic.DrawLine(PenLightGray, DivisionX, CenterY - Convert.ToInt32(20 * DivisionDivider), DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY - Convert.ToInt32(20 * DivisionDivider));
            _Graphic.DrawLine(PenLightGray, DivisionX, CenterY - Convert.ToInt32(40 * DivisionDivider), DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY - Convert.ToInt32(40 * DivisionDivider));
            _Graphic.DrawLine(PenLightGray, DivisionX, CenterY - Convert.ToInt32(60 * DivisionDivider), DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY - Convert.ToInt32(60 * DivisionDivider));
            _Graphic.DrawLine(PenLightGray, DivisionX, CenterY - Convert.ToInt32(80 * DivisionDivider), DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY - Convert.ToInt32(80 * DivisionDivider));
            _Graphic.DrawLine(PenLightGray, DivisionX, CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY - Convert.ToInt32(100 * DivisionDivider));
            // The vertical gridlines reach down to the tension limit of whichever scale is shown.
            // They always use the same base as the labels, either nominal or factored.
            if (_shearWallModel.GraphVariables.ShowNominal == "y")
            {

                // Each vertical gridline runs from 100% load down to the tension depth, so the
                // grid closes on the tension gridline.
                _Graphic.DrawLine(PenLightGray, DivisionX + Convert.ToInt32(20 * DivisionDivider), CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + Convert.ToInt32(20 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenLightGray, DivisionX + Convert.ToInt32(40 * DivisionDivider), CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + Convert.ToInt32(40 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenLightGray, DivisionX + Convert.ToInt32(60 * DivisionDivider), CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + Convert.ToInt32(60 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenLightGray, DivisionX + Convert.ToInt32(80 * DivisionDivider), CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + Convert.ToInt32(80 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenLightGray, DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
            }
            else
            {

                _Graphic.DrawLine(PenLightGray, DivisionX + Convert.ToInt32(20 * DivisionDivider), CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + Convert.ToInt32(20 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenLightGray, DivisionX + Convert.ToInt32(40 * DivisionDivider), CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + Convert.ToInt32(40 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenLightGray, DivisionX + Convert.ToInt32(60 * DivisionDivider), CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + Convert.ToInt32(60 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenLightGray, DivisionX + Convert.ToInt32(80 * DivisionDivider), CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + Convert.ToInt32(80 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenLightGray, DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY - Convert.ToInt32(100 * DivisionDivider), DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
            }

            // The nominal curve is drawn as a dashed green polyline. It starts at pure tension on
            // the load axis and passes through row 0 on the moment axis. It then runs through rows
            // 1 to 15 of column 8 of Mn and Pn and closes at Po on the load axis. The Pn value of
            // row 0 is never read; row 0 is always drawn at zero load. The arrays need at least 16
            // rows and 9 columns.
            if (_shearWallModel.GraphVariables.ShowNominal == "y")
            {
                // Nominal strength curve
                int NominalX = DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[0, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider);
                // NominalX and NominalY hold the end of the previous segment. Each pass of the
                // loop draws from there to the next row, then moves them forward.
                int NominalY = CenterY;
                // Negating Pn_tension and then subtracting it puts this start point below CenterY,
                // at the same depth as the tension gridline. The line ends at row 0's moment on
                // the moment axis.
                _Graphic.DrawLine(PenGreen, DivisionX, CenterY - Convert.ToInt32(-_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), NominalX, NominalY);
                // The loop always runs rows 1 to 15, whatever the size of the arrays. That gives
                // fifteen segments after the tension segment.
                for (int Row = 1; Row <= 15; Row++)
                {
                    int NextX = DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[Row, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider);
                    // Load is divided by Po and subtracted from CenterY, so compressive rows rise
                    // above the axis. For example, Pn = 0.5·Po rises 135 px.
                    int NextY = CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[Row, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider);
                    _Graphic.DrawLine(PenGreen, NominalX, NominalY, NextX, NextY);
                    NominalX = NextX;
                    NominalY = NextY;
                }
                // Po/Po always equals 1, so this closes the curve at 100%. That is exactly the
                // height of the top gridline.
                _Graphic.DrawLine(PenGreen, NominalX, NominalY, DivisionX, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Po / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                // This horizontal line caps the top of the curve at the height of row 15. It runs
                // from just left of the load axis out to the last curve point.
                _Graphic.DrawLine(PenGreen, DivisionX - 3, NominalY, NominalX, NominalY);
            }

            // When ShowNominal is "y", the reduced curve is drawn too, as solid lines on the
            // nominal scale. Each row's Mn and Pn are multiplied by that row's Phi before they are
            // divided by MnMax and Po. Its tension start scales Pn_tension by a fixed 0.9, not by
            // a Phi entry.
            if (_shearWallModel.GraphVariables.ShowNominal == "y")
            {
                // LIMITS for Phi=0.9
                _Graphic.DrawLine(PenSolidGreen, DivisionX, CenterY - Convert.ToInt32(-_shearWallModel.OutputVariables.Pn_tension * 0.9 / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[0, 8] * _shearWallModel.OutputVariables.Phi[0, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY);
                // Row 0's reduced point sits on the moment axis at Mn[0,8]·Phi[0,8]. As in the
                // nominal curve, its load is not read and is drawn as zero.
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[0, 8] * _shearWallModel.OutputVariables.Phi[0, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[1, 8] * _shearWallModel.OutputVariables.Phi[1, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[1, 8] * _shearWallModel.OutputVariables.Phi[1, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                // Each line from here to row 15 joins row k to row k + 1 and uses row k's end
                // expression as its start. For example, Mn = 500, Phi = 0.9 and MnMax = 1000 give
                // 45%, or 121.5 px. Convert.ToInt32 rounds that to the even 122, so x = 162.
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[1, 8] * _shearWallModel.OutputVariables.Phi[1, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[1, 8] * _shearWallModel.OutputVariables.Phi[1, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[2, 8] * _shearWallModel.OutputVariables.Phi[2, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[2, 8] * _shearWallModel.OutputVariables.Phi[2, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[2, 8] * _shearWallModel.OutputVariables.Phi[2, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[2, 8] * _shearWallModel.OutputVariables.Phi[2, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[3, 8] * _shearWallModel.OutputVariables.Phi[3, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[3, 8] * _shearWallModel.OutputVariables.Phi[3, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[3, 8] * _shearWallModel.OutputVariables.Phi[3, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[3, 8] * _shearWallModel.OutputVariables.Phi[3, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[4, 8] * _shearWallModel.OutputVariables.Phi[4, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[4, 8] * _shearWallModel.OutputVariables.Phi[4, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                // Each point uses its own row's Phi for both moment and load, so the reduced curve
                // can shrink by different amounts at different rows.
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[4, 8] * _shearWallModel.OutputVariables.Phi[4, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[4, 8] * _shearWallModel.OutputVariables.Phi[4, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[5, 8] * _shearWallModel.OutputVariables.Phi[5, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[5, 8] * _shearWallModel.OutputVariables.Phi[5, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[5, 8] * _shearWallModel.OutputVariables.Phi[5, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[5, 8] * _shearWallModel.OutputVariables.Phi[5, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[6, 8] * _shearWallModel.OutputVariables.Phi[6, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[6, 8] * _shearWallModel.OutputVariables.Phi[6, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[6, 8] * _shearWallModel.OutputVariables.Phi[6, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[6, 8] * _shearWallModel.OutputVariables.Phi[6, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[7, 8] * _shearWallModel.OutputVariables.Phi[7, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[7, 8] * _shearWallModel.OutputVariables.Phi[7, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[7, 8] * _shearWallModel.OutputVariables.Phi[7, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[7, 8] * _shearWallModel.OutputVariables.Phi[7, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[8, 8] * _shearWallModel.OutputVariables.Phi[8, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[8, 8] * _shearWallModel.OutputVariables.Phi[8, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[8, 8] * _shearWallModel.OutputVariables.Phi[8, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[8, 8] * _shearWallModel.OutputVariables.Phi[8, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[9, 8] * _shearWallModel.OutputVariables.Phi[9, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[9, 8] * _shearWallModel.OutputVariables.Phi[9, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[9, 8] * _shearWallModel.OutputVariables.Phi[9, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[9, 8] * _shearWallModel.OutputVariables.Phi[9, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[10, 8] * _shearWallModel.OutputVariables.Phi[10, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[10, 8] * _shearWallModel.OutputVariables.Phi[10, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[10, 8] * _shearWallModel.OutputVariables.Phi[10, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[10, 8] * _shearWallModel.OutputVariables.Phi[10, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[11, 8] * _shearWallModel.OutputVariables.Phi[11, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[11, 8] * _shearWallModel.OutputVariables.Phi[11, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[11, 8] * _shearWallModel.OutputVariables.Phi[11, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[11, 8] * _shearWallModel.OutputVariables.Phi[11, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[12, 8] * _shearWallModel.OutputVariables.Phi[12, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[12, 8] * _shearWallModel.OutputVariables.Phi[12, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[12, 8] * _shearWallModel.OutputVariables.Phi[12, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[12, 8] * _shearWallModel.OutputVariables.Phi[12, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[13, 8] * _shearWallModel.OutputVariables.Phi[13, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[13, 8] * _shearWallModel.OutputVariables.Phi[13, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[13, 8] * _shearWallModel.OutputVariables.Phi[13, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[13, 8] * _shearWallModel.OutputVariables.Phi[13, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[14, 8] * _shearWallModel.OutputVariables.Phi[14, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[14, 8] * _shearWallModel.OutputVariables.Phi[14, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                // This is the last reduced segment, ending at row 15. The closing line and the cap
                // below start from this same point.
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[14, 8] * _shearWallModel.OutputVariables.Phi[14, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[14, 8] * _shearWallModel.OutputVariables.Phi[14, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                // The reduced curve is closed with a line to the load axis at Phi[15,8]·100%. That
                // is row 15's factor applied to Po, since the load here is expressed as a fraction
                // of Po.
                _Graphic.DrawLine(PenGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Phi[15, 8] * 100 * DivisionDivider));
                // This horizontal line caps the reduced curve at its row 15 load.
                _Graphic.DrawLine(PenSolidGreen, DivisionX - 3, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
            }
            else
            {
                // In the factored view the curve is scaled by PhiMnMax and PhiPo, so its peak
                // fills the same 100% box as the nominal view. The closing line therefore goes to
                // exactly 100% on the load axis.
                _Graphic.DrawLine(PenSolidGreen, DivisionX, CenterY - Convert.ToInt32(-_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[0, 8] * _shearWallModel.OutputVariables.Phi[0, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY);
                // The factored curve repeats the nominal view's reduced curve point by point. It
                // divides moment by PhiMnMax and load by PhiPo instead of MnMax and Po.
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[0, 8] * _shearWallModel.OutputVariables.Phi[0, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[1, 8] * _shearWallModel.OutputVariables.Phi[1, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[1, 8] * _shearWallModel.OutputVariables.Phi[1, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[1, 8] * _shearWallModel.OutputVariables.Phi[1, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[1, 8] * _shearWallModel.OutputVariables.Phi[1, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[2, 8] * _shearWallModel.OutputVariables.Phi[2, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[2, 8] * _shearWallModel.OutputVariables.Phi[2, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[2, 8] * _shearWallModel.OutputVariables.Phi[2, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[2, 8] * _shearWallModel.OutputVariables.Phi[2, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[3, 8] * _shearWallModel.OutputVariables.Phi[3, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[3, 8] * _shearWallModel.OutputVariables.Phi[3, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[3, 8] * _shearWallModel.OutputVariables.Phi[3, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[3, 8] * _shearWallModel.OutputVariables.Phi[3, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[4, 8] * _shearWallModel.OutputVariables.Phi[4, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[4, 8] * _shearWallModel.OutputVariables.Phi[4, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[4, 8] * _shearWallModel.OutputVariables.Phi[4, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[4, 8] * _shearWallModel.OutputVariables.Phi[4, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[5, 8] * _shearWallModel.OutputVariables.Phi[5, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[5, 8] * _shearWallModel.OutputVariables.Phi[5, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                // The row order is the same as in the nominal polyline, rows 0 to 15 of column 8,
                // so both views trace the same points in the same order.
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[5, 8] * _shearWallModel.OutputVariables.Phi[5, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[5, 8] * _shearWallModel.OutputVariables.Phi[5, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[6, 8] * _shearWallModel.OutputVariables.Phi[6, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[6, 8] * _shearWallModel.OutputVariables.Phi[6, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[6, 8] * _shearWallModel.OutputVariables.Phi[6, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[6, 8] * _shearWallModel.OutputVariables.Phi[6, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[7, 8] * _shearWallModel.OutputVariables.Phi[7, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[7, 8] * _shearWallModel.OutputVariables.Phi[7, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[7, 8] * _shearWallModel.OutputVariables.Phi[7, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[7, 8] * _shearWallModel.OutputVariables.Phi[7, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[8, 8] * _shearWallModel.OutputVariables.Phi[8, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[8, 8] * _shearWallModel.OutputVariables.Phi[8, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[8, 8] * _shearWallModel.OutputVariables.Phi[8, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[8, 8] * _shearWallModel.OutputVariables.Phi[8, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[9, 8] * _shearWallModel.OutputVariables.Phi[9, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[9, 8] * _shearWallModel.OutputVariables.Phi[9, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[9, 8] * _shearWallModel.OutputVariables.Phi[9, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[9, 8] * _shearWallModel.OutputVariables.Phi[9, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[10, 8] * _shearWallModel.OutputVariables.Phi[10, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[10, 8] * _shearWallModel.OutputVariables.Phi[10, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[10, 8] * _shearWallModel.OutputVariables.Phi[10, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[10, 8] * _shearWallModel.OutputVariables.Phi[10, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[11, 8] * _shearWallModel.OutputVariables.Phi[11, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[11, 8] * _shearWallModel.OutputVariables.Phi[11, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[11, 8] * _shearWallModel.OutputVariables.Phi[11, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[11, 8] * _shearWallModel.OutputVariables.Phi[11, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[12, 8] * _shearWallModel.OutputVariables.Phi[12, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[12, 8] * _shearWallModel.OutputVariables.Phi[12, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[12, 8] * _shearWallModel.OutputVariables.Phi[12, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[12, 8] * _shearWallModel.OutputVariables.Phi[12, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[13, 8] * _shearWallModel.OutputVariables.Phi[13, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[13, 8] * _shearWallModel.OutputVariables.Phi[13, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[13, 8] * _shearWallModel.OutputVariables.Phi[13, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[13, 8] * _shearWallModel.OutputVariables.Phi[13, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[14, 8] * _shearWallModel.OutputVariables.Phi[14, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[14, 8] * _shearWallModel.OutputVariables.Phi[14, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                // The last factored segment ends at row 15, where both the closing line and the
                // cap start.
                _Graphic.DrawLine(PenSolidGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[14, 8] * _shearWallModel.OutputVariables.Phi[14, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[14, 8] * _shearWallModel.OutputVariables.Phi[14, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                // This closing line is dashed because it uses PenGreen, while the segments before
                // it are solid.
                _Graphic.DrawLine(PenGreen, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX, CenterY - Convert.ToInt32(100 * DivisionDivider));
                // The cap runs from 3 px left of the load axis to the row 15 point, at row 15's
                // factored load height.
                _Graphic.DrawLine(PenSolidGreen, DivisionX - 3, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider), DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn[15, 8] * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
            }

            // Draw Regions
            if (_shearWallModel.GraphVariables.ShowRegions == "y")
            {
                // The region lines run from the origin to the points where the steel stress is
                // zero and half of yield. In the factored view these points are multiplied by
                // Phi[15,8] and scaled by PhiMnMax and PhiPo, so they land on the factored scale.
                if (_shearWallModel.GraphVariables.ShowNominal == "y")
                {
                    // Each region line starts at the origin, where the axes cross, and ends at a
                    // stored point. That point is scaled the same way as the nominal curve.
                    _Graphic.DrawLine(PenGreen, DivisionX, CenterY, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn_fs0_Graph / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn_fs0_Graph / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));
                    _Graphic.DrawLine(PenGreen, DivisionX, CenterY, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn_fs05_Graph / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn_fs05_Graph / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider));

                    // The label's left edge starts at the end point of the region line and is
                    // raised 12 px, so it sits above that point.
                    _Graphic.DrawString("fs=0", myFont0, Brushes.Black, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn_fs0_Graph / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn_fs0_Graph / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 12);
                    // This label is raised 15 px rather than 12 so it does not overlap the "fs=0"
                    // label when the two points are close.
                    _Graphic.DrawString("fs=0.5fy", myFont0, Brushes.Black, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn_fs05_Graph / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn_fs05_Graph / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 15);
                }
                else
                {
                    // Phi[15,8] is used for both region points here, not a factor taken from the
                    // points' own rows.
                    _Graphic.DrawLine(PenGreen, DivisionX, CenterY, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn_fs0_Graph * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn_fs0_Graph * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));
                    _Graphic.DrawLine(PenGreen, DivisionX, CenterY, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn_fs05_Graph * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn_fs05_Graph * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider));

                    _Graphic.DrawString("fs=0", myFont0, Brushes.Black, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn_fs0_Graph * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn_fs0_Graph * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 12);
                    _Graphic.DrawString("fs=0.5fy", myFont0, Brushes.Black, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mn_fs05_Graph * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider), CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pn_fs05_Graph * _shearWallModel.OutputVariables.Phi[15, 8] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 15);
                }
            }

            // 103·2.7 = 278.1, which rounds to 278. So the unit label starts at x = 318, 17 px
            // above the moment axis and 12 px below the moment axis name.
            _Graphic.DrawString(" (" + _shearWallModel.UnitsVariables.K_ft + ")", myFont0, Brushes.Black, DivisionX + Convert.ToInt32(103 * DivisionDivider), CenterY - 17);

            if (_shearWallModel.GraphVariables.ShowNominal == "y")
            {
                // The moment labels are whole numbers, centered 5 px below each tick. With MnMax =
                // 2500 they read 500, 1000, 1500 and 2000.
                _Graphic.DrawString((0.2 * _shearWallModel.OutputVariables.MnMax).ToString("F0"), myFont0, Brushes.Black, DivisionX + Convert.ToInt32(20 * DivisionDivider), CenterY + 5, MyFormatCenter);
                _Graphic.DrawString((0.4 * _shearWallModel.OutputVariables.MnMax).ToString("F0"), myFont0, Brushes.Black, DivisionX + Convert.ToInt32(40 * DivisionDivider), CenterY + 5, MyFormatCenter);
                _Graphic.DrawString((0.6 * _shearWallModel.OutputVariables.MnMax).ToString("F0"), myFont0, Brushes.Black, DivisionX + Convert.ToInt32(60 * DivisionDivider), CenterY + 5, MyFormatCenter);
                _Graphic.DrawString((0.8 * _shearWallModel.OutputVariables.MnMax).ToString("F0"), myFont0, Brushes.Black, DivisionX + Convert.ToInt32(80 * DivisionDivider), CenterY + 5, MyFormatCenter);
                // In the nominal view the last moment label prints Mn_Balanced_Graph under the
                // 100% tick and marks it "Mbal" in rotated text. So the 100% tick shows the
                // balanced moment here, while the factored view shows PhiMnMax at the same tick.
                _Graphic.DrawString(_shearWallModel.OutputVariables.Mn_Balanced_Graph.ToString("F0"), myFont0, Brushes.Black, DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY + 5, MyFormatCenter);
                // The origin is moved below the tick and rotated −90° so the text reads upward.
                // The transform is reset right after, before any other drawing.
                _Graphic.TranslateTransform(DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY + 55);
                _Graphic.RotateTransform(-90);
                _Graphic.DrawString("Mbal", myFont0, Brushes.Black, 0, 0);
                _Graphic.ResetTransform();
                // 117·2.7 = 315.9, which rounds to 316. So the load axis name sits 7 px right of
                // the axis, just below the arrow tip 324 px up.
                _Graphic.DrawString("Pn (" + _shearWallModel.UnitsVariables.Kip + ")", myFont0, Brushes.Black, DivisionX + 7, CenterY - Convert.ToInt32(117 * DivisionDivider));
                // 105·2.7 = 283.5, which rounds to the even 284. So "Mn" starts at x = 324, 29 px
                // above the moment axis.
                _Graphic.DrawString("Mn", myFont0, Brushes.Black, DivisionX + Convert.ToInt32(105 * DivisionDivider), CenterY - 29);
            }
            else
            {
                // The factored labels are fractions of PhiMnMax, the same divisor the factored
                // curve uses. The last one sits under the 100% tick.
                _Graphic.DrawString((0.2 * _shearWallModel.OutputVariables.PhiMnMax).ToString("F0"), myFont0, Brushes.Black, DivisionX + Convert.ToInt32(20 * DivisionDivider), CenterY + 5, MyFormatCenter);
                _Graphic.DrawString((0.4 * _shearWallModel.OutputVariables.PhiMnMax).ToString("F0"), myFont0, Brushes.Black, DivisionX + Convert.ToInt32(40 * DivisionDivider), CenterY + 5, MyFormatCenter);
                _Graphic.DrawString((0.6 * _shearWallModel.OutputVariables.PhiMnMax).ToString("F0"), myFont0, Brushes.Black, DivisionX + Convert.ToInt32(60 * DivisionDivider), CenterY + 5, MyFormatCenter);
                _Graphic.DrawString((0.8 * _shearWallModel.OutputVariables.PhiMnMax).ToString("F0"), myFont0, Brushes.Black, DivisionX + Convert.ToInt32(80 * DivisionDivider), CenterY + 5, MyFormatCenter);
                _Graphic.DrawString(_shearWallModel.OutputVariables.PhiMnMax.ToString("F0"), myFont0, Brushes.Black, DivisionX + Convert.ToInt32(100 * DivisionDivider), CenterY + 5, MyFormatCenter);
                // The ϕ prefix marks the factored axis names. Their positions match the nominal
                // ones.
                _Graphic.DrawString("ϕPn (" + _shearWallModel.UnitsVariables.Kip + ")", myFont0, Brushes.Black, DivisionX + 7, CenterY - Convert.ToInt32(117 * DivisionDivider));
                _Graphic.DrawString("ϕMn", myFont0, Brushes.Black, DivisionX + Convert.ToInt32(105 * DivisionDivider), CenterY - 29);
            }

            if (_shearWallModel.GraphVariables.ShowNominal == "y")
            {
                // Tension is shown as a negative number. It sits 5 px above its gridline depth and
                // is right-aligned 5 px left of the load axis.
                _Graphic.DrawString((-_shearWallModel.OutputVariables.Pn_tension).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 5, MyFormatFar);
                if (0.2 * _shearWallModel.OutputVariables.Po < 0.9 * _shearWallModel.OutputVariables.Pn_tension)
                {
                    _Graphic.DrawString((0.2 * _shearWallModel.OutputVariables.Po).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY + Convert.ToInt32(20 * DivisionDivider) - 5, MyFormatFar);
                }
                // The zero label ends 7 px left of the load axis, 2 px further out than the other
                // load labels.
                _Graphic.DrawString("0", myFont0, Brushes.Black, DivisionX - 7, CenterY - 5, MyFormatFar);
                // With Po = 5000, the labels above the axis read 1000, 2000, 3000 and 4000, and
                // 5000 at the top.
                _Graphic.DrawString((0.2 * _shearWallModel.OutputVariables.Po).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(20 * DivisionDivider) - 5, MyFormatFar);
                _Graphic.DrawString((0.4 * _shearWallModel.OutputVariables.Po).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(40 * DivisionDivider) - 5, MyFormatFar);
                _Graphic.DrawString((0.6 * _shearWallModel.OutputVariables.Po).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(60 * DivisionDivider) - 5, MyFormatFar);
                _Graphic.DrawString((0.8 * _shearWallModel.OutputVariables.Po).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(80 * DivisionDivider) - 5, MyFormatFar);
                // This marks a further load level at P0_Factor of full capacity. Both its label
                // and its height use P0_Factor, so the two stay in step.
                _Graphic.DrawString((_shearWallModel.OutputVariables.P0_Factor * _shearWallModel.OutputVariables.Po).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.P0_Factor * 100 * DivisionDivider) - 5, MyFormatFar);

                // The top label prints Po itself at 100%, the height where the nominal curve
                // closes.
                _Graphic.DrawString((_shearWallModel.OutputVariables.Po).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(100 * DivisionDivider) - 5, MyFormatFar);

                // The "Po" marker sits 14 px above the 100% line and 6 px right of the load axis.
                _Graphic.DrawString("Po", myFont0, Brushes.Black, DivisionX + 6, CenterY - Convert.ToInt32(100 * DivisionDivider) - 14);
                // P0_Factor is printed with the default ToString. It is not fixed to a number of
                // decimals like the other labels.
                _Graphic.DrawString(_shearWallModel.OutputVariables.P0_Factor.ToString() + " Po", myFont0, Brushes.Black, DivisionX + 6, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.P0_Factor * 100 * DivisionDivider) - 14);
            }
            else
            {
                // The factored labels repeat the nominal layout, with PhiPn_tension and PhiPo in
                // place of Pn_tension and Po.
                _Graphic.DrawString((-_shearWallModel.OutputVariables.PhiPn_tension).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY + Convert.ToInt32(_shearWallModel.OutputVariables.PhiPn_tension / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 5, MyFormatFar);
                if (0.2 * _shearWallModel.OutputVariables.PhiPo < 0.9 * _shearWallModel.OutputVariables.PhiPn_tension)
                {
                    _Graphic.DrawString((0.2 * _shearWallModel.OutputVariables.PhiPo).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY + Convert.ToInt32(20 * DivisionDivider) - 5, MyFormatFar);
                }
                _Graphic.DrawString("0", myFont0, Brushes.Black, DivisionX - 7, CenterY - 5, MyFormatFar);
                _Graphic.DrawString((0.2 * _shearWallModel.OutputVariables.PhiPo).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(20 * DivisionDivider) - 5, MyFormatFar);
                _Graphic.DrawString((0.4 * _shearWallModel.OutputVariables.PhiPo).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(40 * DivisionDivider) - 5, MyFormatFar);
                _Graphic.DrawString((0.6 * _shearWallModel.OutputVariables.PhiPo).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(60 * DivisionDivider) - 5, MyFormatFar);
                _Graphic.DrawString((0.8 * _shearWallModel.OutputVariables.PhiPo).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(80 * DivisionDivider) - 5, MyFormatFar);
                // The factor line uses the same P0_Factor height in both views. Here its printed
                // value is P0_Factor·PhiPo.
                _Graphic.DrawString((_shearWallModel.OutputVariables.P0_Factor * _shearWallModel.OutputVariables.PhiPo).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.P0_Factor * 100 * DivisionDivider) - 5, MyFormatFar);

                _Graphic.DrawString((_shearWallModel.OutputVariables.PhiPo).ToString("F0"), myFont0, Brushes.Black, DivisionX - 5, CenterY - Convert.ToInt32(100 * DivisionDivider) - 5, MyFormatFar);

                _Graphic.DrawString("ϕPo", myFont0, Brushes.Black, DivisionX + 6, CenterY - Convert.ToInt32(100 * DivisionDivider) - 14);
                _Graphic.DrawString(_shearWallModel.OutputVariables.P0_Factor.ToString() + " ϕ Po", myFont0, Brushes.Black, DivisionX + 6, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.P0_Factor * 100 * DivisionDivider) - 14);
            }

            // The title sits 30 px below the tension limit, but never more than 130 px below
            // CenterY, so it stays on the bitmap when the tension depth is large. The offset
            // always uses the nominal ratio, even in the factored view.
            _Graphic.DrawString("INTERACTION DIAGRAM", myFont1, Brushes.Black, DivisionX + 70, CenterY + Math.Min(130, Convert.ToInt32(_shearWallModel.OutputVariables.Pn_tension / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) + 30));

            // Load points are drawn last, on top of the curves, and only when ShowLoads is "y".
            // Any other value skips them.
            if (_shearWallModel.GraphVariables.ShowLoads == "y")
            {
                if (_shearWallModel.GraphVariables.ShowNominal == "y")
                {
                    // When the loads are not precombined, one 4 x 4 px square is drawn for each
                    // combination, numbered 1 to NumberOfCombs, up to 12. Each square uses column
                    // MomentStep of Mux and Pu. Each combination has its own fill color followed
                    // by a black outline, in the same order in both views. A 13th combination
                    // would not be drawn.
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {

                        // Each marker is a 4 x 4 px square whose top-left corner is 2 px up and
                        // left of the point, so it is centered on it. The first combination has no
                        // count test, so it is always drawn when loads are not precombined.
                        _Graphic.FillRectangle(mySolidBrush8, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[1, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[1, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        // The black outline is drawn after the fill, so it stays visible over the
                        // color. With a size of 4 and a 1 px pen, DrawRectangle covers 5 x 5 px.
                        _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[1, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[1, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);

                        // Each combination's fill and outline sit behind two separate tests of the
                        // same NumberOfCombs threshold, so either both are drawn or neither is.
                        if (_shearWallModel.Calculations.NumberOfCombs > 1)
                        {
                            // Combination 2 uses row 2 of Mux and Pu and a red fill. The row
                            // number and the threshold go up by one for each later combination.
                            _Graphic.FillRectangle(mySolidBrush6, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[2, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[2, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 1)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[2, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[2, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 2)
                        {

                            // Combination 3 has a medium blue fill. From here on the colors run
                            // coral, medium turquoise, yellow, light slate gray, green, magenta,
                            // orange, pink and salmon.
                            _Graphic.FillRectangle(mySolidBrush1, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[3, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[3, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 2)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[3, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[3, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 3)
                        {

                            _Graphic.FillRectangle(mySolidBrush7, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[4, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[4, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 3)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[4, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[4, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 4)
                        {

                            // Every marker in this branch divides by MnMax and Po, the same bases
                            // as the nominal curve, so the points and the curve share one scale.
                            _Graphic.FillRectangle(mySolidBrush14, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[5, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[5, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 4)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[5, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[5, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 5)
                        {


                            _Graphic.FillRectangle(mySolidBrush11, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[6, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[6, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 5)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[6, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[6, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 6)
                        {


                            _Graphic.FillRectangle(mySolidBrush12, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[7, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[7, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 6)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[7, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[7, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 7)
                        {


                            _Graphic.FillRectangle(mySolidBrush2, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[8, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[8, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 7)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[8, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[8, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 8)
                        {


                            _Graphic.FillRectangle(mySolidBrush13, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[9, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[9, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 8)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[9, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[9, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 9)
                        {

                            _Graphic.FillRectangle(mySolidBrush15, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[10, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[10, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 9)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[10, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[10, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 10)
                        {

                            _Graphic.FillRectangle(mySolidBrush9, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[11, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[11, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 10)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[11, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[11, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 11)
                        {

                            // Combination 12 uses the salmon fill, the last of the twelve colors.
                            _Graphic.FillRectangle(mySolidBrush10, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[12, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[12, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 11)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[12, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[12, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);


                        }
                    }
                    else
                    {
                        // Precombined loads have a single point, which is stored at [0,0].
                        _Graphic.FillRectangle(mySolidBrush8, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[0, 0] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[0, 0] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                        // The outline of the precombined point uses the same [0,0] coordinates as
                        // its fill.
                        _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[0, 0] / _shearWallModel.OutputVariables.MnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[0, 0] / _shearWallModel.OutputVariables.Po * 100 * DivisionDivider) - 2, 4, 4);
                    }
                }
                else
                {
                    // In the factored view the same precombined test applies. Only the divisors
                    // change.
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {

                        // In the factored view the load points are divided by PhiMnMax and PhiPo.
                        // That puts them on the same scale as the factored curve, so being inside
                        // the curve means being within capacity.
                        _Graphic.FillRectangle(mySolidBrush8, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[1, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[1, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[1, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[1, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);

                        if (_shearWallModel.Calculations.NumberOfCombs > 1)
                        {
                            // The factored markers use the same colors and thresholds as the
                            // nominal ones, so a combination keeps its color when the view
                            // changes.
                            _Graphic.FillRectangle(mySolidBrush6, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[2, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[2, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 1)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[2, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[2, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 2)
                        {

                            _Graphic.FillRectangle(mySolidBrush1, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[3, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[3, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 2)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[3, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[3, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 3)
                        {

                            _Graphic.FillRectangle(mySolidBrush7, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[4, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[4, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 3)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[4, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[4, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 4)
                        {

                            _Graphic.FillRectangle(mySolidBrush14, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[5, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[5, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 4)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[5, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[5, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 5)
                        {


                            _Graphic.FillRectangle(mySolidBrush11, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[6, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[6, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 5)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[6, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[6, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 6)
                        {


                            _Graphic.FillRectangle(mySolidBrush12, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[7, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[7, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 6)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[7, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[7, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 7)
                        {


                            _Graphic.FillRectangle(mySolidBrush2, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[8, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[8, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 7)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[8, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[8, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 8)
                        {


                            _Graphic.FillRectangle(mySolidBrush13, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[9, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[9, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 8)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[9, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[9, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 9)
                        {

                            _Graphic.FillRectangle(mySolidBrush15, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[10, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[10, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 9)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[10, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[10, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 10)
                        {

                            _Graphic.FillRectangle(mySolidBrush9, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[11, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[11, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 10)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[11, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[11, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);


                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 11)
                        {

                            _Graphic.FillRectangle(mySolidBrush10, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[12, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[12, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                        }

                        if (_shearWallModel.Calculations.NumberOfCombs > 11)
                        {

                            _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[12, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[12, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);


                        }
                    }
                    else
                    {
                        // The precombined point in the factored view also reads [0,0], divided by
                        // PhiMnMax and PhiPo.
                        _Graphic.FillRectangle(mySolidBrush8, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[0, 0] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[0, 0] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);

                        _Graphic.DrawRectangle(PenReg, DivisionX + Convert.ToInt32(_shearWallModel.OutputVariables.Mux[0, 0] / _shearWallModel.OutputVariables.PhiMnMax * 100 * DivisionDivider) - 2, CenterY - Convert.ToInt32(_shearWallModel.OutputVariables.Pu[0, 0] / _shearWallModel.OutputVariables.PhiPo * 100 * DivisionDivider) - 2, 4, 4);
                    }
                }
            }

            _Graphic.Dispose();
            PenReg.Dispose();
            PenBold.Dispose();
            PenBolder.Dispose();
            PenSolidGreen.Dispose();
            myFont0.Dispose();
            mySolidBrush1.Dispose();
            mySolidBrush2.Dispose();
            mySolidBrush5.Dispose();
            mySolidBrush6.Dispose();

            return PaintArea1;
        }


        /// <summary>
        /// Draws the wall plan on a 300 x 100 bitmap. Both ends have boundary elements, and a
        /// thinner web runs between them. WallLength is multiplied by UnitDivider to put it in the
        /// same units as the other sizes. The scale is the smaller of two fits: 280 px for the full
        /// length, or 60 px for the boundary width. For example, a 20 ft wall gives 240 in, so
        /// 280/240 = 1.167, and a 16 in width gives 60/16 = 3.75; the scale is 1.167. BoundaryWidth
        /// and the converted length must be nonzero.
        /// </summary>
        public System.Drawing.Image Graph_Plan(ShearWallModel _shearWallModel, int currentDPI)
        {
            // Math.Min picks the tighter of the two fits, so the drawing fits both the 280 px
            // length and the 60 px width. With a 20 ft wall and a 30 in boundary width, 280/240 =
            // 1.167 and 60/30 = 2, so the length still sets the scale.
            double Ratio = Math.Min(280 / (_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider), 60 / _shearWallModel.Geometry.BoundaryWidth);
            // StartX = 10 leaves a 10 px margin on the left. A wall scaled to the full 280 px ends
            // at x = 290, 10 px from the right edge.
            int StartX = 10;
            // StartY places the boundary element's center line at y = 30. For example, 30 −
            // 8·1.167 = 20.67, which rounds to 21.
            int StartY = Convert.ToInt32(30 - (_shearWallModel.Geometry.BoundaryWidth) / 2 * Ratio);
            // The bitmap is declared here as a Bitmap, and it is returned through the Image return
            // type.
            Bitmap PaintArea1 = new Bitmap(300, 100, PixelFormat.Format24bppRgb);
            Graphics _Graphic = Graphics.FromImage(PaintArea1);
            _Graphic.Clear(Color.White);
            Pen PenReg = new Pen(Color.Black, 1.0F);
            Pen PenBold = new Pen(Color.Black, 2.0F);
            Pen PenBolder = new Pen(Color.Black, 3.0F);
            Pen PenBlue = new Pen(Color.Blue, 3.0F);
            Font myFont0 = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            // This smaller font divides two ints, so it is truncated: 672/96 = 7 pt, but 672/144 =
            // 4 rather than 4.67.
            Font myFont01 = new Font("Microsoft Sans Serif", (float)(672 / currentDPI));
            SolidBrush mySolidBrush = new SolidBrush(Color.LightBlue);
            SolidBrush mySolidBrush2 = new SolidBrush(Color.LightGreen);
            SolidBrush mySolidBrush3 = new SolidBrush(Color.White);
            SolidBrush mySolidBrush4 = new SolidBrush(Color.Red);
            // SandyBrown fills all the concrete in the plan, both the web and the two boundary
            // elements.
            SolidBrush mySolidBrush5 = new SolidBrush(Color.SandyBrown);
            SolidBrush mySolidBrush6 = new SolidBrush(Color.Black);
            StringFormat MyFormatCenter = new StringFormat();
            MyFormatCenter.Alignment = StringAlignment.Center;
            // The web is centered across the boundary width. Its top is moved down by half the
            // difference between the boundary width and the wall thickness.
            Rectangle MyRectangle1 = new Rectangle(StartX, StartY + Convert.ToInt32((_shearWallModel.Geometry.BoundaryWidth - _shearWallModel.Geometry.WallThickness) / 2 * Ratio), Convert.ToInt32(_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider * Ratio), Convert.ToInt32(_shearWallModel.Geometry.WallThickness * Ratio));
            // The left boundary starts at the same x as the web and is BoundaryWidth tall. For
            // example, a 24 x 16 boundary at a scale of 1.167 is 28 px long and 19 px tall, since
            // 18.67 rounds to 19.
            Rectangle MyRectangle2 = new Rectangle(StartX, StartY, Convert.ToInt32(_shearWallModel.Geometry.BoundaryLength * Ratio), Convert.ToInt32(_shearWallModel.Geometry.BoundaryWidth * Ratio));
            // This rectangle is the web shrunk by 1 px on each side. Filling it covers the inner
            // parts of the boundary outlines without touching the web's own edges.
            Rectangle MyRectangle3 = new Rectangle(StartX + 1, StartY + Convert.ToInt32((_shearWallModel.Geometry.BoundaryWidth - _shearWallModel.Geometry.WallThickness) / 2 * Ratio) + 1, Convert.ToInt32(_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider * Ratio) - 2, Convert.ToInt32(_shearWallModel.Geometry.WallThickness * Ratio) - 2);
            // The web is drawn before the boundaries, so the boundary fills and outlines lie on
            // top of it.
            _Graphic.FillRectangle(mySolidBrush5, MyRectangle1);
            _Graphic.DrawRectangle(PenReg, MyRectangle1);
            _Graphic.FillRectangle(mySolidBrush5, MyRectangle2);
            _Graphic.DrawRectangle(PenReg, MyRectangle2);
            // The same boundary rectangle is drawn a second time after a shift of the web width
            // minus its own width. That puts its right edge on the right end of the wall. The
            // transform is reset before any other drawing.
            _Graphic.TranslateTransform(MyRectangle1.Width - MyRectangle2.Width, 0);
            // Under the shift, the copy of the left boundary lands at the right end of the wall.
            // For a 280 px web and a 28 px boundary the shift is 252 px, so the copy spans x = 262
            // to 290.
            _Graphic.FillRectangle(mySolidBrush5, MyRectangle2);
            _Graphic.DrawRectangle(PenReg, MyRectangle2);
            _Graphic.ResetTransform();
            // The web is filled again, 1 px inside its outline, after both boundary rectangles are
            // drawn. This covers their outline segments where they cross the web, so the wall
            // reads as one outline.
            _Graphic.FillRectangle(mySolidBrush5, MyRectangle3);
            // Two extension lines at the wall ends run from 5 to 20 px below the boundary's bottom
            // edge and frame the length dimension.
            _Graphic.DrawLine(PenReg, MyRectangle1.Left, MyRectangle2.Bottom + 5, MyRectangle1.Left, MyRectangle2.Bottom + 20);
            _Graphic.DrawLine(PenReg, MyRectangle1.Right, MyRectangle2.Bottom + 5, MyRectangle1.Right, MyRectangle2.Bottom + 20);
            // The dimension line is 15 px below the boundary and runs 5 px past each extension
            // line.
            _Graphic.DrawLine(PenReg, MyRectangle1.Left - 5, MyRectangle2.Bottom + 15, MyRectangle1.Right + 5, MyRectangle2.Bottom + 15);
            // Each end of the dimension gets a short 45° slash, 3 px each way, instead of an
            // arrowhead.
            _Graphic.DrawLine(PenReg, MyRectangle1.Left - 3, MyRectangle2.Bottom + 15 + 3, MyRectangle1.Left + 3, MyRectangle2.Bottom + 15 - 3);
            _Graphic.DrawLine(PenReg, MyRectangle1.Right - 3, MyRectangle2.Bottom + 15 + 3, MyRectangle1.Right + 3, MyRectangle2.Bottom + 15 - 3);
            // The length label prints WallLength in feet, the unit it is entered in, not the
            // converted value used for the scale.
            _Graphic.DrawString(_shearWallModel.Geometry.WallLength.ToString("F2") + "  " + _shearWallModel.UnitsVariables.Feet, myFont01, Brushes.Black, MyRectangle1.Left + MyRectangle1.Width / 2, MyRectangle2.Bottom + 15 - 12, MyFormatCenter);
            // The thickness dimension is a vertical line through the middle of the web, reaching 5
            // px beyond each face.
            _Graphic.DrawLine(PenReg, MyRectangle1.Left + MyRectangle1.Width / 2, MyRectangle1.Bottom + 5, MyRectangle1.Left + MyRectangle1.Width / 2, MyRectangle1.Top - 5);
            // The slashes mark where the dimension crosses the bottom and top faces of the web.
            _Graphic.DrawLine(PenReg, MyRectangle1.Left + MyRectangle1.Width / 2 - 3, MyRectangle1.Bottom + 3, MyRectangle1.Left + MyRectangle1.Width / 2 + 3, MyRectangle1.Bottom - 3);
            _Graphic.DrawLine(PenReg, MyRectangle1.Left + MyRectangle1.Width / 2 - 3, MyRectangle1.Top + 3, MyRectangle1.Left + MyRectangle1.Width / 2 + 3, MyRectangle1.Top - 3);
            // The thickness label sits 5 px right of the dimension line and 12 px above the web's
            // top face, with one decimal.
            _Graphic.DrawString(_shearWallModel.Geometry.WallThickness.ToString("F1") + "  " + _shearWallModel.UnitsVariables.Inches, myFont01, Brushes.Black, MyRectangle1.Left + MyRectangle1.Width / 2 + 5, MyRectangle1.Top - 12);

            _Graphic.Dispose();
            PenReg.Dispose();
            PenBold.Dispose();
            PenBolder.Dispose();
            PenBlue.Dispose();
            myFont0.Dispose();
            mySolidBrush.Dispose();
            mySolidBrush2.Dispose();
            mySolidBrush3.Dispose();
            mySolidBrush4.Dispose();

            return PaintArea1;
        }

        /// <summary>
        /// Draws the boundary element with its reinforcement on a 280 x 170 bitmap. The boundary
        /// element sits with its right edge at x = 250, and a cut-off piece of web extends to its
        /// left. The scale is the smaller of 150 px for the boundary length or 100 px for its
        /// width. BoundaryLength and BoundaryWidth must be nonzero.
        /// </summary>
        public System.Drawing.Image Graph_Boundary(ShearWallModel _shearWallModel, int currentDPI)
        {
            // The canvas is 280 x 170. The boundary ends at x = 250, and the height dimension and
            // its label use the 30 px to its right.
            Image PaintArea1 = new System.Drawing.Bitmap(280, 170, PixelFormat.Format24bppRgb);
            Graphics _Graphic = Graphics.FromImage(PaintArea1);
            // High-quality smoothing antialiases the round bars, the rounded hoop and the diagonal
            // ticks. The other methods leave the default smoothing.
            _Graphic.SmoothingMode = SmoothingMode.HighQuality;
            _Graphic.CompositingQuality = CompositingQuality.HighQuality;
            _Graphic.Clear(Color.White);
            Pen PenReg = new Pen(Color.Black, 1.0F);
            Pen PenBold = new Pen(Color.Black, 2.0F);
            Pen PenBolder = new Pen(Color.Black, 3.0F);
            Pen PenBlue = new Pen(Color.Blue, 3.0F);
            Pen PenDashedBlack = new Pen(Color.Black, 1.0F);
            PenDashedBlack.DashStyle = DashStyle.Dash;
            StringFormat MyFormatCenter2 = new StringFormat();
            MyFormatCenter2.Alignment = StringAlignment.Center;
            StringFormat MyFormatFar = new StringFormat();
            MyFormatFar.Alignment = StringAlignment.Far;
            Font myFont0 = new Font("Microsoft Sans Serif", (float)(792.0 / currentDPI));
            Font myFont01 = new Font("Microsoft Sans Serif", (float)(672 / currentDPI));
            SolidBrush mySolidBrush = new SolidBrush(Color.LightBlue);
            SolidBrush mySolidBrush2 = new SolidBrush(Color.LightGreen);
            SolidBrush mySolidBrush3 = new SolidBrush(Color.White);
            SolidBrush mySolidBrush4 = new SolidBrush(Color.Red);
            SolidBrush mySolidBrush5 = new SolidBrush(Color.SandyBrown);
            SolidBrush mySolidBrush6 = new SolidBrush(Color.Black);

            // The smaller of the two fits sets the scale. For a 24 x 16 in boundary, 150/24 = 6.25
            // and 100/16 = 6.25, so the boundary fills 150 x 100 px.
            double Ratio = Math.Min(150 / _shearWallModel.Geometry.BoundaryLength, 100 / _shearWallModel.Geometry.BoundaryWidth);
            // StartX is the right edge, not the left. The boundary's left edge is found by
            // subtracting its scaled length.
            int StartX = 250;
            // StartY centers the boundary element's width on y = 80.
            int StartY = Convert.ToInt32(80 - (_shearWallModel.Geometry.BoundaryWidth) / 2 * Ratio);
            // With the 24 x 16 example, StartY = 80 − 50 = 30, and the boundary spans x = 100 to
            // 250 and y = 30 to 130.
            Rectangle MyRectangle2 = new Rectangle(StartX - Convert.ToInt32((_shearWallModel.Geometry.BoundaryLength * Ratio)), StartY, Convert.ToInt32(_shearWallModel.Geometry.BoundaryLength * Ratio), Convert.ToInt32(_shearWallModel.Geometry.BoundaryWidth * Ratio));
            // The web starts at x = 30 and is 220 − width px wide, so it always ends at 250 −
            // width, which is the left edge of the boundary. It is centered across the boundary
            // width.
            Rectangle MyRectangle3 = new Rectangle(30, StartY + Convert.ToInt32(MyRectangle2.Height / 2 - (_shearWallModel.Geometry.WallThickness) / 2 * Ratio), 220 - MyRectangle2.Width, Convert.ToInt32(_shearWallModel.Geometry.WallThickness * Ratio));
            // The hoop outline is the boundary element shrunk by the clear cover on every side.
            // The bars below are placed relative to this rectangle.
            Rectangle MyRectangle4 = new Rectangle(Convert.ToInt32(MyRectangle2.Left + (_shearWallModel.Geometry.ClearCoverBoundary) * Ratio), Convert.ToInt32(MyRectangle2.Top + (_shearWallModel.Geometry.ClearCoverBoundary) * Ratio), Convert.ToInt32(MyRectangle2.Width - 2 * (_shearWallModel.Geometry.ClearCoverBoundary) * Ratio), Convert.ToInt32(MyRectangle2.Height - 2 * (_shearWallModel.Geometry.ClearCoverBoundary) * Ratio));
            // This 12 px circle around the top-left bar is where the leader to the bar-count label
            // starts.
            Rectangle MyRectangle5 = new Rectangle(MyRectangle4.Left - 3, MyRectangle4.Top - 3, 12, 12);

            // This is the web shrunk by the web cover on every side. Its top and bottom edges are
            // the lines the web bars sit on.
            Rectangle MyRectangle6 = new Rectangle(Convert.ToInt32(MyRectangle3.Left + (_shearWallModel.Geometry.ClearCoverWeb) * Ratio), Convert.ToInt32(MyRectangle3.Top + (_shearWallModel.Geometry.ClearCoverWeb) * Ratio), Convert.ToInt32(MyRectangle3.Width - 2 * (_shearWallModel.Geometry.ClearCoverWeb) * Ratio), Convert.ToInt32(MyRectangle3.Height - 2 * (_shearWallModel.Geometry.ClearCoverWeb) * Ratio));
            // A break symbol is drawn at the left end of the web: a vertical line with a zigzag in
            // the middle. It shows the web continues past the drawing.
            GraphicsPath MyPath4 = new GraphicsPath(new Point[] { new Point(MyRectangle3.Left, MyRectangle3.Top - 10), new Point(MyRectangle3.Left, MyRectangle3.Top + MyRectangle3.Height / 3), new Point(MyRectangle3.Left - 5, MyRectangle3.Top + MyRectangle3.Height / 2), new Point(MyRectangle3.Left + 5, MyRectangle3.Top + MyRectangle3.Height / 2), new Point(MyRectangle3.Left, MyRectangle3.Bottom - MyRectangle3.Height / 3), new Point(MyRectangle3.Left, MyRectangle3.Bottom + 10) }, new byte[] { 0, 1, 1, 1, 1, 1 });

            // The web is filled before the boundary. The outlines are drawn afterward as separate
            // lines, so each edge can stop where it needs to.
            _Graphic.FillRectangle(mySolidBrush5, MyRectangle3);
            _Graphic.FillRectangle(mySolidBrush5, MyRectangle2);
            // The web's top and bottom edges run from the break line at x = 30 to the web's right
            // end, at the boundary's left edge.
            _Graphic.DrawLine(PenReg, MyRectangle3.Left, MyRectangle3.Top, MyRectangle3.Right, MyRectangle3.Top);
            _Graphic.DrawLine(PenReg, MyRectangle3.Left, MyRectangle3.Bottom, MyRectangle3.Right, MyRectangle3.Bottom);
            _Graphic.DrawLine(PenReg, MyRectangle2.Left, MyRectangle2.Top, MyRectangle2.Right, MyRectangle2.Top);
            _Graphic.DrawLine(PenReg, MyRectangle2.Left, MyRectangle2.Bottom, MyRectangle2.Right, MyRectangle2.Bottom);
            // The left edge of the boundary is drawn only above and below the web, so the web and
            // boundary read as one continuous section.
            _Graphic.DrawLine(PenReg, MyRectangle2.Left, MyRectangle3.Top, MyRectangle2.Left, MyRectangle2.Top);
            _Graphic.DrawLine(PenReg, MyRectangle2.Left, MyRectangle3.Bottom, MyRectangle2.Left, MyRectangle2.Bottom);
            // The right edge is drawn full height, since nothing continues past it.
            _Graphic.DrawLine(PenReg, MyRectangle2.Right, MyRectangle2.Top, MyRectangle2.Right, MyRectangle2.Bottom);
            // The break path is drawn as an outline only, reaching 10 px above and below the web.
            _Graphic.DrawPath(PenReg, MyPath4);

            // Hoops          
            if (_shearWallModel.Geometry.BoundaryLength > 4 * _shearWallModel.Calculations.InchConverter)
            {
                // Corner bars are 6 px circles placed 1 px inside each hoop corner. The "− 7"
                // leaves room for the 6 px bar plus 1 px.
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle4.Left + 1, MyRectangle4.Top + 1, 6, 6);
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle4.Right - 7, MyRectangle4.Top + 1, 6, 6);
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle4.Left + 1, MyRectangle4.Bottom - 7, 6, 6);
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle4.Right - 7, MyRectangle4.Bottom - 7, 6, 6);
                // This loop draws the interior bars up each short side. LongBarCountTB counts the
                // bars per side including both corners, so i runs from 1 to count − 2. The y
                // positions use integer division. For example, an 80 px hoop with 4 bars gives
                // 73·1/3 = 24 and 73·2/3 = 48. A count of 2 or less draws no interior bars.
                for (int i = 1; i < _shearWallModel.Geometry.LongBarCountTB - 1; i++)
                {
                    // Both short sides get a bar at the same y, one at the hoop's left edge and
                    // one at its right.
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle4.Left + 1, MyRectangle4.Top + (MyRectangle4.Height - 7) * i / (_shearWallModel.Geometry.LongBarCountTB - 1), 6, 6);
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle4.Right - 7, MyRectangle4.Top + (MyRectangle4.Height - 7) * i / (_shearWallModel.Geometry.LongBarCountTB - 1), 6, 6);

                    // A crosstie is drawn through every interior bar when SupportEveryTB_Bar is
                    // "y". Otherwise only even-numbered bars get one, so every other bar is tied.
                    if (_shearWallModel.Geometry.SupportEveryTB_Bar == "y")
                    {
                        // The crosstie runs across the full hoop width at the bar's y, from the
                        // left bar to 1 px past the hoop's right edge.
                        _Graphic.DrawLine(PenBolder, MyRectangle4.Left + 1, MyRectangle4.Top + (MyRectangle4.Height - 7) * i / (_shearWallModel.Geometry.LongBarCountTB - 1), MyRectangle4.Right + 1,
                                    MyRectangle4.Top + (MyRectangle4.Height - 7) * i / (_shearWallModel.Geometry.LongBarCountTB - 1));
                    }
                    else
                    {
                        // When SupportEveryTB_Bar is not "y", bars i = 2, 4 and so on get ties,
                        // and bars i = 1, 3 and so on do not. With 5 bars per side, i runs from 1
                        // to 3 and only bar 2 is tied.
                        if (i % 2 == 0)
                        {
                            _Graphic.DrawLine(PenBolder, MyRectangle4.Left + 1, MyRectangle4.Top + (MyRectangle4.Height - 7) * i / (_shearWallModel.Geometry.LongBarCountTB - 1), MyRectangle4.Right + 1,
                                    MyRectangle4.Top + (MyRectangle4.Height - 7) * i / (_shearWallModel.Geometry.LongBarCountTB - 1));
                        }
                    }
                }

                // This loop draws the bars along the long sides. Here LongBarCountLR counts
                // interior bars only, without the corners, so the width is divided into count + 1
                // spaces and i runs from 1 to count. Even-numbered bars get a crosstie, the same
                // rule as above.
                for (int i = 1; i < _shearWallModel.Geometry.LongBarCountLR + 1; i++)
                {
                    // Each interior bar's x is Left + (Width − 7)·i/(count + 1). For a 136 px hoop
                    // with 3 interior bars, the 129 px span is split into quarters, so the bars
                    // sit about 32, 64 and 97 px in from the hoop's left edge.
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle4.Left + (MyRectangle4.Width - 7) * i / (_shearWallModel.Geometry.LongBarCountLR + 1), MyRectangle4.Top + 1, 6, 6);
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle4.Left + (MyRectangle4.Width - 7) * i / (_shearWallModel.Geometry.LongBarCountLR + 1), MyRectangle4.Bottom - 7, 6, 6);
                    if (_shearWallModel.Geometry.SupportEveryLR_Bar == "y")
                    {
                        // The crosstie runs vertically through the bar, from the hoop's top to 1
                        // px past its bottom.
                        _Graphic.DrawLine(PenBolder, MyRectangle4.Left + (MyRectangle4.Width - 7) * i / (_shearWallModel.Geometry.LongBarCountLR + 1), MyRectangle4.Top + 1, MyRectangle4.Left + (MyRectangle4.Width - 7) * i / (_shearWallModel.Geometry.LongBarCountLR + 1), MyRectangle4.Bottom + 1);
                    }
                    else
                    {
                        if (i % 2 == 0)
                        {
                            _Graphic.DrawLine(PenBolder, MyRectangle4.Left + (MyRectangle4.Width - 7) * i / (_shearWallModel.Geometry.LongBarCountLR + 1), MyRectangle4.Top + 1, MyRectangle4.Left + (MyRectangle4.Width - 7) * i / (_shearWallModel.Geometry.LongBarCountLR + 1), MyRectangle4.Bottom + 1);
                        }
                    }
                }

                // The hoop is drawn last, on top of the bars and ties, with a corner radius of 9.
                Rebar.Rebar.DrawRoundedRectangle(_Graphic, MyRectangle4, 9, PenBolder);
            }

            // Web Vert Bars
            _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30, MyRectangle6.Top, 5, 5);
            // The first three web bars sit 0, 1 and 2 spacings left of x = 220 and are drawn with
            // no test. Only the later bars check the 190 px limit.
            _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * Ratio), MyRectangle6.Top, 5, 5);
            _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 2 * Ratio), MyRectangle6.Top, 5, 5);
            // The 190 px limit keeps each bar right of x = 30, the web's left end, because the
            // first bar is at x = 220 and 220 − 190 = 30. For 12 in spacing at a scale of 6.25 (75
            // px), the fourth bar's offset is 225 px, so it and every later bar are skipped.
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 3 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 3 * Ratio), MyRectangle6.Top, 5, 5);
                // When a boundary element is required, a crosstie is drawn through each web bar
                // from the fourth on. Every step uses the same test as its bar, so a tie never
                // appears without its bar.
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    // The ties run from the top web cover line to the bottom one, so they reach
                    // both cover lines whether one or two curtains are drawn.
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 3 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 3 * Ratio), MyRectangle6.Bottom);
                }
            }
            // The remaining tests repeat the same pattern for bars 5 to 16, each with a larger
            // multiple of the spacing. At most sixteen bars are drawn in each row.
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 4 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 4 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 4 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 4 * Ratio), MyRectangle6.Bottom);
                }
            }
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 5 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 5 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 5 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 5 * Ratio), MyRectangle6.Bottom);
                }
            }
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 6 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 6 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 6 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 6 * Ratio), MyRectangle6.Bottom);
                }
            }
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 7 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 7 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 7 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 7 * Ratio), MyRectangle6.Bottom);
                }
            }
            // With 4 in spacing at a scale of 6.25, each step is 25 px. The multiple of 7 gives
            // 175 px and is drawn, but this multiple of 8 gives 200 px and is skipped, so that
            // wall shows eight bars per row.
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 8 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 8 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 8 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 8 * Ratio), MyRectangle6.Bottom);
                }
            }
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 9 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 9 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 9 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 9 * Ratio), MyRectangle6.Bottom);
                }
            }
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 10 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 10 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 10 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 10 * Ratio), MyRectangle6.Bottom);
                }
            }
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 11 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 11 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 11 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 11 * Ratio), MyRectangle6.Bottom);
                }
            }
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 12 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 12 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 12 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 12 * Ratio), MyRectangle6.Bottom);
                }
            }
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 13 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 13 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 13 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 13 * Ratio), MyRectangle6.Bottom);
                }
            }
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 14 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 14 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 14 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 14 * Ratio), MyRectangle6.Bottom);
                }
            }
            if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 15 * Ratio) < 190)
            {
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 15 * Ratio), MyRectangle6.Top, 5, 5);
                if (_shearWallModel.Calculations.BoundaryRequired > 0)
                {
                    _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 15 * Ratio), MyRectangle6.Top, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 15 * Ratio), MyRectangle6.Bottom);
                }
            }
            // The horizontal bar runs along the first row of web bars from the break line into the
            // boundary element. It ends with a 15 px hook pointing inward.
            _Graphic.DrawLine(PenBolder, MyRectangle3.Left, MyRectangle6.Top + 5, MyRectangle2.Right - 20, MyRectangle6.Top + 5);
            // The hook turns down 15 px at x = Right − 20, which is 5 px right of the first web
            // bar.
            _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 20, MyRectangle6.Top + 5, MyRectangle2.Right - 20, MyRectangle6.Top + 20);

            // With two curtains, a second row of bars is drawn mirrored along the bottom cover
            // line, using the same 190 px test. It has its own horizontal bar with the hook
            // pointing up.
            if (_shearWallModel.Geometry.Curtains == 2)
            {
                // The second-curtain bars are placed 5 px up from the bottom cover line, so each 5
                // px circle sits just inside it.
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30, MyRectangle6.Bottom - 5, 5, 5);
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 2 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 3 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 3 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 4 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 4 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 5 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 5 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 6 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 6 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 7 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 7 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 8 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 8 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 9 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 9 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 10 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 10 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 11 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 11 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 12 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 12 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 13 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 13 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 14 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 14 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                if (Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 15 * Ratio) < 190)
                {
                    _Graphic.FillEllipse(mySolidBrush6, MyRectangle2.Right - 30 - Convert.ToInt32(_shearWallModel.Geometry.VertBarSpacing * 15 * Ratio), MyRectangle6.Bottom - 5, 5, 5);
                }
                // The second horizontal bar runs 5 px above the bottom cover line, mirroring the
                // first.
                _Graphic.DrawLine(PenBolder, MyRectangle3.Left, MyRectangle6.Bottom - 5, MyRectangle2.Right - 20, MyRectangle6.Bottom - 5);
                // Its hook rises 15 px, toward the middle of the section.
                _Graphic.DrawLine(PenBolder, MyRectangle2.Right - 20, MyRectangle6.Bottom - 5, MyRectangle2.Right - 20, MyRectangle6.Bottom - 20);
            }
            // Dimension line - h
            _Graphic.DrawLine(PenReg, MyRectangle2.Right + 24, MyRectangle2.Bottom + 5, MyRectangle2.Right + 24, MyRectangle2.Top - 5);
            // The height dimension is 24 px right of the boundary. Its extension lines run from 5
            // px to 29 px beyond the boundary's right edge, at the top and bottom faces.
            _Graphic.DrawLine(PenReg, MyRectangle2.Right + 24 + 5, MyRectangle2.Top, MyRectangle2.Right + 5, MyRectangle2.Top);
            _Graphic.DrawLine(PenReg, MyRectangle2.Right + 24 + 5, MyRectangle2.Bottom, MyRectangle2.Right + 5, MyRectangle2.Bottom);
            // The slashes go 4 px each way at the top and bottom of the dimension.
            _Graphic.DrawLine(PenReg, MyRectangle2.Right + 24 - 4, MyRectangle2.Top + 4, MyRectangle2.Right + 24 + 4, MyRectangle2.Top - 4);
            _Graphic.DrawLine(PenReg, MyRectangle2.Right + 24 - 4, MyRectangle2.Bottom + 4, MyRectangle2.Right + 24 + 4, MyRectangle2.Bottom - 4);
            // Dimension line - B
            _Graphic.DrawLine(PenReg, MyRectangle2.Left - 5, MyRectangle2.Bottom + 22, MyRectangle2.Right + 5, MyRectangle2.Bottom + 22);
            // The length dimension line is 22 px below the boundary. Its extension lines run from
            // 5 px below the face to 5 px past the dimension line.
            _Graphic.DrawLine(PenReg, MyRectangle2.Left, MyRectangle2.Bottom + 5, MyRectangle2.Left, MyRectangle2.Bottom + 22 + 5);
            _Graphic.DrawLine(PenReg, MyRectangle2.Right, MyRectangle2.Bottom + 5, MyRectangle2.Right, MyRectangle2.Bottom + 22 + 5);
            _Graphic.DrawLine(PenReg, MyRectangle2.Left - 4, MyRectangle2.Bottom + 22 + 4, MyRectangle2.Left + 4, MyRectangle2.Bottom + 22 - 4);
            _Graphic.DrawLine(PenReg, MyRectangle2.Right - 4, MyRectangle2.Bottom + 22 + 4, MyRectangle2.Right + 4, MyRectangle2.Bottom + 22 - 4);
            // Dimension line - hw
            _Graphic.DrawEllipse(PenReg, MyRectangle5);
            // The leader starts near the top right of the circle and rises 14 px over 12 px to the
            // bar-count label.
            _Graphic.DrawLine(PenReg, MyRectangle5.Right - 2, MyRectangle5.Top, MyRectangle5.Right + 10, MyRectangle5.Top - 14);
            // Dimension line - hf
            _Graphic.DrawLine(PenReg, MyRectangle3.Left - 24, MyRectangle3.Bottom + 5, MyRectangle3.Left - 24, MyRectangle3.Top - 5);
            // The web thickness dimension sits 24 px left of the break line, at x = 6.
            _Graphic.DrawLine(PenReg, MyRectangle3.Left - 24 - 5, MyRectangle3.Top, MyRectangle3.Left - 5, MyRectangle3.Top);
            _Graphic.DrawLine(PenReg, MyRectangle3.Left - 24 - 5, MyRectangle3.Bottom, MyRectangle3.Left - 5, MyRectangle3.Bottom);
            _Graphic.DrawLine(PenReg, MyRectangle3.Left - 24 - 4, MyRectangle3.Top + 4, MyRectangle3.Left - 24 + 4, MyRectangle3.Top - 4);
            _Graphic.DrawLine(PenReg, MyRectangle3.Left - 24 - 4, MyRectangle3.Bottom + 4, MyRectangle3.Left - 24 + 4, MyRectangle3.Bottom - 4);
            // The vertical dimension labels are drawn with the origin moved to the center of the
            // dimension and rotated −90°. With centered text, they read upward along the line.
            // Each transform is reset before the next drawing.
            _Graphic.TranslateTransform(MyRectangle2.Right + 10, MyRectangle2.Top + MyRectangle2.Height / 2);
            _Graphic.RotateTransform(-90);
            _Graphic.DrawString(_shearWallModel.Geometry.BoundaryWidth.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, myFont01, Brushes.Black, 0, 0, MyFormatCenter2);
            _Graphic.ResetTransform();
            // The web thickness label is rotated around x = 10, 4 px right of its dimension line,
            // and is centered on the web's height.
            _Graphic.TranslateTransform(10, MyRectangle3.Top + MyRectangle3.Height / 2);
            _Graphic.RotateTransform(-90);
            _Graphic.DrawString(_shearWallModel.Geometry.WallThickness.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, myFont01, Brushes.Black, 0, 0, MyFormatCenter2);
            _Graphic.ResetTransform();
            // The length label is centered under the boundary, 9 px below it and above the
            // dimension line at 22 px.
            _Graphic.DrawString(_shearWallModel.Geometry.BoundaryLength.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, myFont01, Brushes.Black, MyRectangle2.Left + MyRectangle2.Width / 2, MyRectangle2.Bottom + 9, MyFormatCenter2);
            // The count printed here is LongBarCount from the output, printed as a whole number.
            // It is not a count of the circles drawn above.
            _Graphic.DrawString(_shearWallModel.OutputVariables.LongBarCount.ToString("F0") + "-" + _shearWallModel.Geometry.LongBarSize, myFont01, Brushes.Black, MyRectangle5.Right + 15, MyRectangle2.Top - 18);
            // The tie label is drawn in two right-aligned lines ending 10 px left of the boundary
            // element. A leader runs from between those lines to inside the hoop.
            _Graphic.DrawString(_shearWallModel.Geometry.TiesSize + " Hoops &", myFont01, Brushes.Black, MyRectangle2.Left - 10, MyRectangle3.Bottom + 10, MyFormatFar);
            // The second line is 12 px below the first and shows the tie spacing with one decimal.
            _Graphic.DrawString("crossties @ " + _shearWallModel.Geometry.TiesSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, myFont01, Brushes.Black, MyRectangle2.Left - 10, MyRectangle3.Bottom + 22, MyFormatFar);
            // The leader runs from between the two label lines to a point 5 px inside the boundary
            // and 8 px above its bottom.
            _Graphic.DrawLine(PenReg, MyRectangle2.Left - 10, MyRectangle3.Bottom + 15, MyRectangle2.Left + 5, MyRectangle2.Bottom - 8);
            // The vertical bar label uses VertBarSpacingUse from the calculation, not the spacing
            // entered in Geometry. The drawing above places the bars with the Geometry spacing.
            _Graphic.DrawString("V " + _shearWallModel.Geometry.VertBarSize + " @ " + _shearWallModel.Calculations.VertBarSpacingUse.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, myFont01, Brushes.Black, MyRectangle3.Left + 10, MyRectangle3.Top - 25);
            // The horizontal bar label uses the Geometry spacing. It sits 10 px below the vertical
            // bar label and 15 px above the web's top.
            _Graphic.DrawString("H " + _shearWallModel.Geometry.HorBarSize + " @ " + _shearWallModel.Geometry.HorBarSpacing.ToString("F1") + " " + _shearWallModel.UnitsVariables.Inches, myFont01, Brushes.Black, MyRectangle3.Left + 10, MyRectangle3.Top - 15);

            _Graphic.Dispose();
            PenReg.Dispose();
            PenBold.Dispose();
            PenBolder.Dispose();
            PenBlue.Dispose();
            myFont0.Dispose();
            mySolidBrush.Dispose();
            mySolidBrush2.Dispose();
            mySolidBrush3.Dispose();
            mySolidBrush4.Dispose();

            return PaintArea1;

        }
    }
}
