/*
 * Renders a small stress–strain chart of a column's concrete into a 280×180 bitmap. It first draws
 * a fixed pixel frame: axes, gray grid lines at 20-unit steps, ticks and arrowheads.
 * Materials.ConcDistribution then picks the curve. Value 1 draws a polyline sampled from
 * Stresses.ConcreteStress in mode 1; any other value draws three segments from mode 2, using
 * Strain0 and fc read back from the same Stresses instance. Both curves map their largest strain
 * and their reference stress to 100 graph units, and the axis labels are computed from those same
 * normalizers. The caller gets the finished image.
 */
namespace ColumnManager.Services
{
  using System;
  using System.Drawing;
  using System.Drawing.Drawing2D;
  using System.Drawing.Imaging;
  using System.Windows.Forms;
  using ColumnManager.Models;
  using Stresses;

  public partial class GraphServices
  {
    /// <summary>
    /// Every coordinate follows one rule: pixel x = 40 + round(u * 1.8) and pixel y = 160 - round(v
    /// * 1.2), where u and v are graph units and 100 marks the last grid column and the top grid
    /// line. Convert.ToInt32 rounds to nearest with ties to even, so u = 100 gives x = 220 and v =
    /// 20 gives y = 136. A NaN or infinite unit value, such as one from a zero Fc, Ec or strain
    /// limit, makes Convert.ToInt32 throw OverflowException.
    /// </summary>
    public Image Graph1(ColumnModel _columnModel, int currentDPI)
    {
            #region Định nghĩa các biến dùng để vẽ 
      // G1_originPoint is the pixel column of the vertical axis and G1_origin is the pixel row of
      // the horizontal axis. GDI+ y grows downward, so every height is subtracted from G1_origin.
      int G1_originPoint = 40, G1_origin = 160;
      // These factors convert graph units to pixels. Both axes reach 120 units, which is 216 px to
      // the right and 144 px up, ending at x = 256 and y = 16 inside the 280×180 bitmap.
      double G1_yFactor = 1.2, G1_xFactor = 1.8;

      //Create an image to draw to...
      Image _image = new Bitmap(280, 180, PixelFormat.Format24bppRgb);
      // The Graphics object draws straight into the bitmap's pixels, so all drawing below must
      // finish before g is disposed near the end.
      Graphics g = Graphics.FromImage(_image);
      // Clearing gives every pixel the WhiteSmoke background before any line is drawn.
      g.Clear(Color.WhiteSmoke);
      Pen _blackPen = new Pen(Color.Black, 1);
      Pen _blackPen_2 = new Pen(Color.Black, 2);
      Pen _blackPen_3 = new Pen(Color.Black, 3);
      Pen _bluePen_3 = new Pen(Color.Blue, 3);
      Pen _grayPen = new Pen(Color.LightGray, 1);
      Pen _redPen = new Pen(Color.Red, 2);
      // Font sizes shrink as currentDPI grows: 792 / 96 gives 8.25 and 792 / 120 gives 6.6. The
      // next line uses integer division, so 960 / 96 = 10 but 960 / 144 truncates to 6.
      Font _drawFont = new Font("Microsoft Sans Serif", (float)(792d / currentDPI));
      Font _drawFontNumber = new Font("Arial", 960 / currentDPI, FontStyle.Bold);
      SolidBrush _drawBrush = new SolidBrush(Color.Black);
      StringFormat _drawStringFormat_Right = new StringFormat();
      StringFormat _drawStringFormat_Center = new StringFormat();
      // Far alignment ends the text at the given x, used for the stress labels left of the axis.
      // Center alignment centers the text on x, used for the strain labels under ticks.
      _drawStringFormat_Right.Alignment = StringAlignment.Far;
      _drawStringFormat_Center.Alignment = StringAlignment.Center;
      #endregion

      #region Vẽ trục đồ thị

      //Vẽ trục toạ độ
      g.DrawLine(
        _blackPen,
        G1_originPoint, G1_origin + 10, 
        G1_originPoint, G1_origin - Convert.ToInt32(120 * G1_yFactor));
      // The horizontal axis starts 5 px left of the vertical axis, which itself runs 10 px below
      // the origin, so both axes overshoot their crossing point.
      g.DrawLine(
        _blackPen,
        G1_originPoint - 5, G1_origin,
        G1_originPoint + Convert.ToInt32(120 * G1_xFactor), G1_origin);

      //Vẽ chia độ
      #region Vẽ các ký hiệu chia độ ở trục
      //Vẽ đường lưới
      g.DrawLine(
        _grayPen,
        G1_originPoint, G1_origin - Convert.ToInt32(20 * G1_yFactor),
        G1_originPoint + Convert.ToInt32(100 * G1_xFactor), G1_origin - Convert.ToInt32(20 * G1_yFactor));
      // The gray grid lines mark heights of 20, 40, 60, 80 and 100 units and stop at 100 units
      // across (x = 220). For example, the 40-unit line sits at y = 160 - 48 = 112.
      g.DrawLine(
        _grayPen,
        G1_originPoint, G1_origin - Convert.ToInt32(40 * G1_yFactor),
        G1_originPoint + Convert.ToInt32(100 * G1_xFactor), G1_origin- Convert.ToInt32(40 * G1_yFactor));
      g.DrawLine(
        _grayPen,
        G1_originPoint, G1_origin - Convert.ToInt32(60 * G1_yFactor),
        G1_originPoint + Convert.ToInt32(100 * G1_xFactor), G1_origin - Convert.ToInt32(60 * G1_yFactor));
      g.DrawLine(
        _grayPen,
        G1_originPoint, G1_origin - Convert.ToInt32(80 * G1_yFactor),
        G1_originPoint + Convert.ToInt32(100 * G1_xFactor), G1_origin - Convert.ToInt32(80 * G1_yFactor));
      g.DrawLine(
        _grayPen,
        G1_originPoint, G1_origin - Convert.ToInt32(100 * G1_yFactor),
        G1_originPoint + Convert.ToInt32(100 * G1_xFactor), G1_origin - Convert.ToInt32(100 * G1_yFactor));
      // This vertical gray line closes the grid on the right at 100 units. Both curve branches map
      // their largest strain to this column.
      g.DrawLine(
        _grayPen,
        G1_originPoint + Convert.ToInt32(100 * G1_xFactor), G1_origin - Convert.ToInt32(100 * G1_yFactor),
        G1_originPoint + Convert.ToInt32(100 * G1_xFactor), G1_origin);

      //Vẽ các gạch trên trục
      g.DrawLine(
        _blackPen,
        G1_originPoint - 3, G1_origin - Convert.ToInt32(20 * G1_yFactor),
        G1_originPoint + 3, G1_origin - Convert.ToInt32(20 * G1_yFactor));
      // Each tick extends 3 px on either side of the vertical axis, at the same five heights as
      // the grid lines. The value labels drawn later sit 5 px above each tick.
      g.DrawLine(
        _blackPen,
        G1_originPoint - 3, G1_origin - Convert.ToInt32(40 * G1_yFactor),
        G1_originPoint + 3, G1_origin - Convert.ToInt32(40 * G1_yFactor));
      g.DrawLine(
        _blackPen,
        G1_originPoint - 3, G1_origin - Convert.ToInt32(60 * G1_yFactor),
        G1_originPoint + 3, G1_origin - Convert.ToInt32(60 * G1_yFactor));
      g.DrawLine(
        _blackPen,
        G1_originPoint - 3, G1_origin - Convert.ToInt32(80 * G1_yFactor),
        G1_originPoint + 3, G1_origin - Convert.ToInt32(80 * G1_yFactor));
      g.DrawLine(
        _blackPen,
        G1_originPoint - 3, G1_origin - Convert.ToInt32(100 * G1_yFactor),
        G1_originPoint + 3, G1_origin - Convert.ToInt32(100 * G1_yFactor));
      // This is the only fixed strain-axis tick, at 100 units. Each branch below adds one more
      // tick at its own characteristic strain.
      g.DrawLine(
        _blackPen,
        G1_originPoint + Convert.ToInt32(100 * G1_xFactor), G1_origin - 3,
        G1_originPoint + Convert.ToInt32(100 * G1_xFactor), G1_origin + 3);

      #endregion
      #endregion

      #region Tính toán ứng suất TH bê tông chịu nén

      //Tính toán ứng suất
      Stresses _stresses = new Stresses();
      // Only ConcDistribution == 1 selects the sampled mode-1 curve. Every other value, including
      // 0, falls to the else branch and mode 2.
      if (_columnModel.Materials.ConcDistribution == 1)
      {
        #region Sơ đồ chữ nhật của bê tông 
        // In this branch the x scale is strain / 0.0038 * 100, so a strain of 0.0038 lands on the
        // 100-unit column. For example, Fc = 4 and Ec = 3605 give 1.62 * 4 / 3605 ≈ 0.001797,
        // which is about 47.3 units or 85 px, putting the gray line and tick at x = 125. If 1.62
        // Fc / Ec exceeds 0.0038, this marker falls right of the grid.
        g.DrawLine(
          _grayPen,
          G1_originPoint + Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec / 0.0038 * 100 * G1_xFactor), G1_origin - Convert.ToInt32(100 * G1_yFactor),
          G1_originPoint + Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec / 0.0038 * 100 * G1_xFactor), G1_origin);
        // This tick marks 1.62 Fc / Ec on the strain axis. The red polyline then starts at the
        // origin, and its first segment runs from (0, 0) to Point 1.
        g.DrawLine(
          _blackPen,
          G1_originPoint + Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec / 0.0038 * 100 * G1_xFactor), G1_origin - 3,
          G1_originPoint + Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec / 0.0038 * 100 * G1_xFactor), G1_origin + 3);
        //Bắt đầu vẽ ứng suất
        g.DrawLine(
          _redPen,
          G1_originPoint,
          G1_origin,
          //Point 1
          G1_originPoint + 
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 1 / 10,
              _columnModel.Materials.Fc,
              _columnModel.OutputVariables.Ec,
              _columnModel.Materials.ConcreteStrainLimit,
              1,
              _columnModel.UnitsVariables.Units,
              "Concrete") /
              (1 * 0.9  * _columnModel.Materials.Fc) * 100 * G1_yFactor));
        // The curve chains segments through sample strains of k/10 of 1.62 Fc / Ec for k = 1..9,
        // plus the full value at Point 10a. Each point's stress comes from ConcreteStress in mode
        // 1 with the "Concrete" tag. Every segment recomputes both of its end points, so each
        // interior point is evaluated twice. A change to a sample formula must be made identically
        // at the end of one call and the start of the next, or the line will show a gap or jump.
        g.DrawLine(_redPen,
          // Point 1
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 1 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 1 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor),
          // Point 2
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 2 / 10 / 0.0038 * 100 * G1_xFactor),
           G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 2 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor));
        // Heights are stress / (0.9 Fc) * 100, so a stress of 0.9 Fc reaches the top grid line,
        // and the left-hand labels (0.2 to 1.0 of 0.9 Fc) match this scale. Heights are not
        // clamped: a stress above 0.9 Fc rises over the top grid line, and past about 133 units it
        // leaves the bitmap.
        g.DrawLine(_redPen,
          // Point 2
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 2 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 2 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor),
          // Point 3
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 3 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 3 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor));
        // Worked height: with Fc = 4 the denominator is 3.6, so a returned stress of 1.8 gives 50
        // units, which is 60 px, placing the point at y = 100.
        g.DrawLine(_redPen,
          // Point 3
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 3 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 3 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor),
          // Point 4
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 4 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 4 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor));
        // With the example values, each sample step is 4.73 units, about 8.5 px. After rounding,
        // neighbouring points land 8 or 9 px apart (x offsets 9, 17, 26, ...).
        g.DrawLine(_redPen,
          // Point 4
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 4 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 4 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor),
          // Point 5
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 5 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 5 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor));
        g.DrawLine(_redPen,
          // Point 5
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 5 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 5 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor),
          // Point 6
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 6 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 6 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor));
        g.DrawLine(_redPen,
          // Point 6
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 6 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 6 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor),
          // Point 7
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 7 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 7 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor));
        g.DrawLine(_redPen,
          // Point 7
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 7 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 7 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor),
          // Point 8
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 8 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 8 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor));
        g.DrawLine(_redPen,
          // Point 8
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 8 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 8 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor),
          // Point 9
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 9 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 9 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor));
        // Point 10a uses the full 1.62 Fc / Ec, the same x as the gray line and tick drawn
        // earlier, so the end of the sampled part lines up with that marker.
        g.DrawLine(_redPen,
          // Point 9
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 9 / 10 / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec * 9 / 10,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor),
          // Point 10a
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor));
        // The last segment runs from 10a to the fixed strain 0.0038 at 100 units, with that end's
        // height again from ConcreteStress in mode 1. If 10a lies past 0.0038, this segment runs
        // leftward.
        g.DrawLine(_redPen,
          // Point 10a
          G1_originPoint +
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec / 0.0038 * 100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor),
          // Point 10b
          G1_originPoint +
            Convert.ToInt32(100 * G1_xFactor),
          G1_origin -
            Convert.ToInt32(_stresses.ConcreteStress(0.0038,
            _columnModel.Materials.Fc,
            _columnModel.OutputVariables.Ec,
            _columnModel.Materials.ConcreteStrainLimit,
            1,
            _columnModel.UnitsVariables.Units,
            "Concrete") /
            (1 * 0.9 * _columnModel.Materials.Fc) * 100 * G1_yFactor)
        );
        #endregion
      }
      else
      {
        #region Sơ đồ dạng signal của bê tông
        // The returned stress is discarded. This call comes before every read of
        // _stresses.Strain0, _stresses.fc and _stresses.Alpha1 in this branch and in the later
        // labels, so it must stay ahead of them. The curve that follows has three segments: up
        // from the axis at Strain0, across to the strain limit, and back down to the axis. Heights
        // are stress / _stresses.fc * 100, so a stress equal to fc reaches the top grid line.
        _stresses.ConcreteStress(
          0,
          _columnModel.Materials.Fc,
          _columnModel.OutputVariables.Ec,
          _columnModel.Materials.ConcreteStrainLimit,
          2,
          _columnModel.UnitsVariables.Units,
          "Concrete");
        // Here x is strain / ConcreteStrainLimit * 100, so the limit itself lands on the 100-unit
        // column. For example, Strain0 = 0.0008 with a limit of 0.003 gives 26.7 units, 48 px, and
        // a tick at x = 88. A zero limit makes this ratio NaN, and Convert.ToInt32 then throws.
        g.DrawLine(
          _blackPen,
          G1_originPoint + Convert.ToInt32(_stresses.Strain0 / _columnModel.Materials.ConcreteStrainLimit * 100 * G1_xFactor), G1_origin - 3,
          G1_originPoint + Convert.ToInt32(_stresses.Strain0 / _columnModel.Materials.ConcreteStrainLimit * 100 * G1_xFactor), G1_origin + 3);
        //Đường ứng suất
        g.DrawLine(
          _redPen,
          G1_originPoint 
            + Convert.ToInt32(_stresses.Strain0 / _columnModel.Materials.ConcreteStrainLimit * 100 * G1_xFactor),
          G1_origin,
          G1_originPoint
            + Convert.ToInt32(_stresses.Strain0 / _columnModel.Materials.ConcreteStrainLimit * 100 * G1_xFactor),
          G1_origin
            - Convert.ToInt32(
              _stresses.ConcreteStress(
                _stresses.Strain0,
                _columnModel.Materials.Fc,
                _columnModel.OutputVariables.Ec,
                _columnModel.Materials.ConcreteStrainLimit,
                2,
                _columnModel.UnitsVariables.Units,
                "Concrete") / _stresses.fc * 100 * G1_yFactor)
        );
        //Đường ứng suất
        g.DrawLine(
          _redPen,
          G1_originPoint
            + Convert.ToInt32(_stresses.Strain0 / _columnModel.Materials.ConcreteStrainLimit * 100 * G1_xFactor),
          G1_origin
            - Convert.ToInt32(
              _stresses.ConcreteStress(
                _stresses.Strain0,
                _columnModel.Materials.Fc,
                _columnModel.OutputVariables.Ec,
                _columnModel.Materials.ConcreteStrainLimit,
                2,
                _columnModel.UnitsVariables.Units,
                "Concrete") / _stresses.fc * 100 * G1_yFactor),
          G1_originPoint
            + Convert.ToInt32(_columnModel.Materials.ConcreteStrainLimit / _columnModel.Materials.ConcreteStrainLimit * 100 * G1_xFactor),
          G1_origin
            - Convert.ToInt32(
              _stresses.ConcreteStress(
                _columnModel.Materials.ConcreteStrainLimit,
                _columnModel.Materials.Fc,
                _columnModel.OutputVariables.Ec,
                _columnModel.Materials.ConcreteStrainLimit,
                2,
                _columnModel.UnitsVariables.Units,
                "Concrete") / _stresses.fc * 100 * G1_yFactor)
        );
        //Đường ứng suất
        g.DrawLine(
          _redPen,
          G1_originPoint
            + Convert.ToInt32(_columnModel.Materials.ConcreteStrainLimit / _columnModel.Materials.ConcreteStrainLimit * 100 * G1_xFactor),
          G1_origin
            - Convert.ToInt32(
              _stresses.ConcreteStress(
                _columnModel.Materials.ConcreteStrainLimit,
                _columnModel.Materials.Fc,
                _columnModel.OutputVariables.Ec,
                _columnModel.Materials.ConcreteStrainLimit,
                2,
                _columnModel.UnitsVariables.Units,
                "Concrete") / _stresses.fc * 100 * G1_yFactor),
          G1_originPoint
            + Convert.ToInt32(_columnModel.Materials.ConcreteStrainLimit / _columnModel.Materials.ConcreteStrainLimit * 100 * G1_xFactor),
          G1_origin
        );
        #endregion
      }
      #endregion

      //Vẽ mũi tên trục toạ độ
      GraphicsPath _arrow = new GraphicsPath(
        new Point[] {
        new Point(0,0),
        new Point(-4,10),
        new Point(4,10),
        new Point(0,0)},
        new byte[] {
        (byte)PathPointType.Start,
        (byte)PathPointType.Line,
        (byte)PathPointType.Line,
        (byte)PathPointType.Line });
      // The arrow path is a triangle with its tip at (0, 0) and its base 10 px below, so it points
      // up. Translating to (40, 16) puts the tip on the top end of the vertical axis.
      g.TranslateTransform(G1_originPoint, G1_origin - Convert.ToInt32(120 * G1_yFactor));
      g.FillPath(_drawBrush, _arrow);
      // Transforms compose, so without this reset the next translation would be added to the first
      // and the arrow would miss the horizontal axis.
      g.ResetTransform();
      g.TranslateTransform(G1_originPoint + Convert.ToInt32(120 * G1_xFactor), G1_origin);
      // With the default prepend order, the triangle is rotated about its tip first and then
      // moved. A 90° turn in GDI+'s y-down space makes it point right, with its tip at the
      // horizontal axis end, (256, 160).
      g.RotateTransform(90);
      g.FillPath(_drawBrush, _arrow);
      // Resetting again lets the text below be placed in plain pixel coordinates.
      g.ResetTransform();

      //Vẽ kí tự
      g.DrawString(
        "Stress (" + _columnModel.UnitsVariables.Ksi + ")",
        _drawFont,
        System.Drawing.Brushes.Black,
        G1_originPoint - 15, G1_origin - Convert.ToInt32(132 * G1_yFactor)
        );
      // "Strain" is drawn at x = 40 + 194 = 234, y = 142, just above the horizontal axis near its
      // arrow. The stress title above sits at y = 160 - 158 = 2, over the vertical arrow.
      g.DrawString(
        "Strain",
        _drawFont,
        System.Drawing.Brushes.Black,
        G1_originPoint + Convert.ToInt32(108 * G1_xFactor), G1_origin - 18
        );
      // The labels repeat the branch test so each set uses the same scale as its curve. Mode-1
      // labels are computed from Fc; the others come from values read back from _stresses.
      if (_columnModel.Materials.ConcDistribution == 1)
      {
        #region Ghi chú giá trị trên trục toạ độ
        // The value is printed with four decimals and centered under the tick at 1.62 Fc / Ec;
        // with the example values it reads 0.0018.
        g.DrawString(
          (1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec).ToString("F4"),
          _drawFont,
          Brushes.Black,
          G1_originPoint + 
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec / 0.0038 * 100 * G1_xFactor),
          G1_origin + 5, _drawStringFormat_Center);
        // This literal sits under the 100-unit column, matching the 0.0038 used as the x
        // normalizer in this branch.
        g.DrawString(
          "0.0038",
          _drawFont,
          Brushes.Black,
          G1_originPoint + Convert.ToInt32(100 * G1_xFactor), G1_origin + 5, _drawStringFormat_Center);

        // Stress labels are right-aligned 5 px left of the axis and raised 5 px above each grid
        // line. With Fc = 4 they read 0.7, 1.4, 2.2, 2.9 and 3.6 from bottom to top.
        g.DrawString(
          (0.2 * 0.9 * _columnModel.Materials.Fc).ToString("F1"),
          _drawFont,
          Brushes.Black,
          G1_originPoint - 5, G1_origin - Convert.ToInt32(20 * G1_yFactor) - 5, _drawStringFormat_Right);
        g.DrawString(
          (0.4 * 0.9 * _columnModel.Materials.Fc).ToString("F1"),
          _drawFont,
          Brushes.Black,
          G1_originPoint - 5, G1_origin - Convert.ToInt32(40 * G1_yFactor) - 5, _drawStringFormat_Right);
        g.DrawString(
          (0.6 * 0.9 * _columnModel.Materials.Fc).ToString("F1"),
          _drawFont,
          Brushes.Black,
          G1_originPoint - 5, G1_origin - Convert.ToInt32(60 * G1_yFactor) - 5, _drawStringFormat_Right);
        g.DrawString(
          (0.8 * 0.9 * _columnModel.Materials.Fc).ToString("F1"),
          _drawFont,
          Brushes.Black,
          G1_originPoint - 5, G1_origin - Convert.ToInt32(80 * G1_yFactor) - 5, _drawStringFormat_Right);
        g.DrawString(
          (1 * 0.9 * _columnModel.Materials.Fc).ToString("F1"),
          _drawFont,
          Brushes.Black,
          G1_originPoint - 5, G1_origin - Convert.ToInt32(100 * G1_yFactor) - 5, _drawStringFormat_Right);

        // This fixed text sits just right of the vertical axis, above the top grid line, and does
        // not change with Fc.
        g.DrawString(
          "0.90 f'c",
          _drawFont,
          Brushes.Black,
          G1_originPoint + 15, G1_origin - Convert.ToInt32(100 * G1_yFactor) - 14);
        // This fixed text is placed right of the 100-unit column at a height of 91 units (x = 225,
        // y = 51). It is not computed from the plotted curve.
        g.DrawString(
          "0.77 f'c",
          _drawFont,
          Brushes.Black,
          G1_originPoint + Convert.ToInt32(103 * G1_xFactor), G1_origin - Convert.ToInt32(91 * G1_yFactor));
        // This text is right-aligned to end 15 px left of the strain value's center, so it reads
        // as a prefix to the number centered under the tick.
        g.DrawString(
          "1.6 f'c/Ec=",
          _drawFont,
          Brushes.Black,
          G1_originPoint + 
            Convert.ToInt32(1.62 * _columnModel.Materials.Fc / _columnModel.OutputVariables.Ec / 0.0038 * 100 * G1_xFactor) - 15,
          G1_origin + 5, _drawStringFormat_Right);
        #endregion
      }
      else
      {
        #region Ghi chú giá trị trên trục toạ độ
        // The label uses the same x scale as the mode-2 curve, with Strain0 printed to four
        // decimals under its tick.
        g.DrawString(
          (_stresses.Strain0).ToString("F4"),
          _drawFont,
          Brushes.Black,
          G1_originPoint + Convert.ToInt32(_stresses.Strain0 / _columnModel.Materials.ConcreteStrainLimit * 100 * G1_xFactor),
          G1_origin + 5, _drawStringFormat_Center);
        // The limit is labelled at 100 units because the curve maps that strain to the same
        // column.
        g.DrawString(
          (_columnModel.Materials.ConcreteStrainLimit).ToString("F4"),
          _drawFont,
          Brushes.Black,
          G1_originPoint + Convert.ToInt32(100 * G1_xFactor), G1_origin + 5, _drawStringFormat_Center);

        // These stress labels are fractions of _stresses.fc, the curve's normalizer in this
        // branch, not fractions of Fc.
        g.DrawString(
          (0.2 * _stresses.fc).ToString("F1"),
          _drawFont,
          Brushes.Black,
          G1_originPoint - 5, G1_origin - Convert.ToInt32(20 * G1_yFactor) - 5, _drawStringFormat_Right);
        g.DrawString(
          (0.4 * _stresses.fc).ToString("F1"),
          _drawFont,
          Brushes.Black,
          G1_originPoint - 5, G1_origin - Convert.ToInt32(40 * G1_yFactor) - 5, _drawStringFormat_Right);
        g.DrawString(
          (0.6 * _stresses.fc).ToString("F1"),
          _drawFont,
          Brushes.Black,
          G1_originPoint - 5, G1_origin - Convert.ToInt32(60 * G1_yFactor) - 5, _drawStringFormat_Right);
        g.DrawString(
          (0.8 * _stresses.fc).ToString("F1"),
          _drawFont,
          Brushes.Black,
          G1_originPoint - 5, G1_origin - Convert.ToInt32(80 * G1_yFactor) - 5, _drawStringFormat_Right);
        g.DrawString(
          (_stresses.fc).ToString("F1"),
          _drawFont,
          Brushes.Black,
          G1_originPoint - 5, G1_origin - Convert.ToInt32(100 * G1_yFactor) - 5, _drawStringFormat_Right);

        // Alpha1 is read from the same Stresses instance used for the curve and printed to two
        // decimals before "f'c".
        g.DrawString(
          _stresses.Alpha1.ToString("F2") + " f'c",
          _drawFont,
          Brushes.Black,
          G1_originPoint + 15, G1_origin - Convert.ToInt32(100 * G1_yFactor) - 14);
        #endregion
      }
      //Bỏ nhớ
      g.Dispose();
      // The pens and fonts are released after g. The bitmap is not disposed, because it is the
      // return value.
      _blackPen.Dispose();
      _blackPen_2.Dispose();
      _blackPen_3.Dispose();
      _bluePen_3.Dispose();
      _drawFont.Dispose();
      _drawBrush.Dispose();
      // The caller receives the 24-bit RGB bitmap and owns it from here on.
      return _image;
    }
  }
}
