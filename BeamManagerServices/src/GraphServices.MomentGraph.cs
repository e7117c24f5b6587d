/*
 * Renders a moment chart as a 690 by 185 bitmap, either across all spans (when
 * SegmentInDiagramsIndex is 0) or for the single segment that index names. Graph13 first works out
 * a horizontal scale from the span length. It takes a vertical scale from the larger of the demand
 * extremes for the chosen combination and the PhiM-scaled Mn_P0 extremes. It then draws vertical
 * grid lines, seven labelled horizontal grid lines and the zero axis, and for each span an
 * optional light-blue strength shape under a red demand shape. Spans are placed by shifting the
 * Graphics origin right by each earlier span's pixel width. The span being drawn reaches
 * VerticalGridLines, MomentStrength and MomentDiagram through OutputVariables.SpanTest, which is
 * written on the model just before each call, so each write must stay directly before its call.
 */
using BeamManager.Models;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace BeamManager.Services
{
  public partial class GraphServices
  {
    #region Graph13
    // MOMENT STRENGTH AND DIAGRAMS
    public Image Graph13(BeamModel _beamModel, int currentDPI)
    {
      // Pixels per unit of length: the 620-pixel plot width divided by SpanLength at the diagram
      // index, with the length floored at 0.001 to avoid dividing by zero. Example: a length of 31
      // gives 20 pixels per unit. In whole-beam mode this same factor sizes every span's
      // horizontal shift below.
      double sf = 620.0 / Math.Max( _beamModel.Geometry.SpanLength[ _beamModel.OutputVariables.SegmentInDiagramsIndex ], 0.001 );
      // All six extremes start at 1.0. The demand pair is always overwritten. The strength pair is
      // overwritten in the single-segment branch, but in the whole-beam branch it is only raised,
      // so there it never ends below 1.0.
      double maxPos_demand = 1.0;
      double maxNeg_demand = 1.0;
      double maxPos_strength = 1.0;
      double maxNeg_strength = 1.0;
      double maxPos_all_strength = 1.0;
      double maxNeg_all_strength = 1.0;

      // Index 0 takes the extremes over all spans for the selected combination; any other index
      // reads the row for that combination and the column for that segment.
      if( _beamModel.OutputVariables.SegmentInDiagramsIndex == 0 )
      {
        maxPos_demand = _beamModel.OutputVariables.Mu_MaxPosAllSpans[ _beamModel.OutputVariables.CombInDiagramsIndex ];
        // Negative moments are stored as magnitudes so that the positive and negative extents can
        // be added into one vertical range.
        maxNeg_demand = Math.Abs( _beamModel.OutputVariables.Mu_MaxNegAllSpans[ _beamModel.OutputVariables.CombInDiagramsIndex ] );
      }
      else
      {
        maxPos_demand = _beamModel.OutputVariables.Mu_MaxPos[ _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex ];
        maxNeg_demand = Math.Abs( _beamModel.OutputVariables.Mu_MaxNeg[ _beamModel.OutputVariables.CombInDiagramsIndex, _beamModel.OutputVariables.SegmentInDiagramsIndex ] );
      }

      if( _beamModel.OutputVariables.SegmentInDiagramsIndex == 0 )
      {
        // Segment columns are 1-based, running from 1 to NumberOfSegments inclusive. If
        // NumberOfSegments is 0 the loop does not run and both strengths stay at 1.0.
        for( int j = 1; j < _beamModel.OutputVariables.NumberOfSegments + 1; j++ )
        {
          // Rows 1 to 3 of Mn_P0 are the positive candidates and rows 4 to 6 are the negative
          // ones. Each group's maximum is floored at 0.001 and multiplied by PhiM. Example: 120,
          // 150 and 90 with PhiM 0.9 give 135.
          maxPos_strength = _beamModel.OutputVariables.PhiM * Math.Max( Math.Max( Math.Max( _beamModel.OutputVariables.Mn_P0[ 1, j ], _beamModel.OutputVariables.Mn_P0[ 2, j ] ), _beamModel.OutputVariables.Mn_P0[ 3, j ] ), 0.001 );
          if( maxPos_all_strength < maxPos_strength ) { maxPos_all_strength = maxPos_strength; }
          maxNeg_strength = _beamModel.OutputVariables.PhiM * Math.Max( Math.Max( Math.Max( _beamModel.OutputVariables.Mn_P0[ 4, j ], _beamModel.OutputVariables.Mn_P0[ 5, j ] ), _beamModel.OutputVariables.Mn_P0[ 6, j ] ), 0.001 );
          if( maxNeg_all_strength < maxNeg_strength ) { maxNeg_all_strength = maxNeg_strength; }
        }
      }
      else
      {
        maxPos_all_strength = _beamModel.OutputVariables.PhiM * Math.Max( Math.Max( Math.Max( _beamModel.OutputVariables.Mn_P0[ 1, _beamModel.OutputVariables.SegmentInDiagramsIndex ], _beamModel.OutputVariables.Mn_P0[ 2, _beamModel.OutputVariables.SegmentInDiagramsIndex ] ), _beamModel.OutputVariables.Mn_P0[ 3, _beamModel.OutputVariables.SegmentInDiagramsIndex ] ), 0.001 );
        maxNeg_all_strength = _beamModel.OutputVariables.PhiM * Math.Max( Math.Max( Math.Max( _beamModel.OutputVariables.Mn_P0[ 4, _beamModel.OutputVariables.SegmentInDiagramsIndex ], _beamModel.OutputVariables.Mn_P0[ 5, _beamModel.OutputVariables.SegmentInDiagramsIndex ] ), _beamModel.OutputVariables.Mn_P0[ 6, _beamModel.OutputVariables.SegmentInDiagramsIndex ] ), 0.001 );
      }

      // With "n" the scale comes from demand alone, so the demand shape fills the full height. Any
      // other value widens the range to cover strength as well.
      if( _beamModel.GraphVariables.ShowMomentStrength == "n" )
      {
        maxPos_all_strength = maxPos_demand;
        maxNeg_all_strength = maxNeg_demand;
      }
      else
      {
        maxPos_all_strength = Math.Max( maxPos_demand, maxPos_all_strength ); ;
        maxNeg_all_strength = Math.Max( maxNeg_demand, maxNeg_all_strength );
      }

      // Pixels per unit of moment, fitting the span from +maxPos_all_strength down to
      // -maxNeg_all_strength into the 120-pixel plot height. Example: 300 and 100 give 0.3 pixels
      // per unit.
      double af = 120.0 / Math.Max( ( maxPos_all_strength + maxNeg_all_strength ), 0.001 );

      // The plot rectangle occupies x 40 to 660 and y 20 to 140, which leaves a left margin for
      // the value labels and room below for the title.
      Bitmap _Bitmap = new Bitmap(690, 185, System.Drawing.Imaging.PixelFormat.Format24bppRgb);

      Graphics _Graphics = Graphics.FromImage(_Bitmap);

      _Graphics.Clear( Color.White );

      Pen _Pen = new Pen(Color.Black, 1);
      Pen _Pen2 = new Pen(Color.Black, 2);
      Pen _Pen3 = new Pen(Color.Black, 3);
      Pen _PenBlue = new Pen(Color.Blue, 3);
      Pen _PenLightGray = new Pen(Color.LightGray, 1);
      Pen _PenGray = new Pen(Color.Gray, 1);

      // Point sizes come from integer division by currentDPI. At 96 DPI that gives 7 for the axis
      // font and 9 for the title font; at 120 DPI it gives 5 and 7. currentDPI must be positive,
      // and a value above 672 gives an axis size of 0.
      Font _FontAxis = new Font("Microsoft Sans Serif", 672 / currentDPI);
      Font _FontTitle = new Font("Arial", 864 / currentDPI, FontStyle.Bold);

      StringFormat _StringFormatCenter = new StringFormat();
      _StringFormatCenter.Alignment = StringAlignment.Center;

      StringFormat _StringFormatFar = new StringFormat();
      _StringFormatFar.Alignment = StringAlignment.Far;

      SolidBrush _SolidBrushLightBlue = new SolidBrush( Color.LightBlue );
      SolidBrush _SolidBrushLightGreen = new SolidBrush( Color.LightGreen );
      SolidBrush _SolidBrushWhite = new SolidBrush(Color.White);
      SolidBrush _SolidBrushBlack = new SolidBrush(Color.Black);
      SolidBrush _SolidBrushRed = new SolidBrush(Color.Red);

      Rectangle r = new Rectangle( 40, 20, 620, 120 );

      // Y of zero moment, lying below the top by the positive extent in pixels. Convert.ToInt16
      // rounds half to even. Example: 300 and 100 with af 0.3 give 20 + 90 = 110.
      int zm = r.Top + Convert.ToInt16( maxPos_all_strength * af );
      

      if( _beamModel.OutputVariables.SegmentInDiagramsIndex == 0 )
      {
        // SpanTest 6 and SpanLength[6] pair with LeftCantExists, and 7 pairs with RightCantExists.
        // The left block is drawn at the untranslated origin x 0.
        if( _beamModel.Geometry.LeftCantExists == "y" ) 
        {
          _beamModel.OutputVariables.SpanTest = 6;
          VerticalGridLines( _beamModel, sf, _Graphics,_PenLightGray, r );
        }

        _beamModel.OutputVariables.SpanTest = 1;
        // TranslateTransform adds to the current transform, so the offsets accumulate and each
        // span starts where the previous one ended. Each offset is rounded to a whole pixel on its
        // own. This shift is applied whether or not LeftCantExists is "y".
        _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ 6 ] * sf ), 0);
        VerticalGridLines( _beamModel, sf, _Graphics,_PenLightGray, r );

        if( _beamModel.Geometry.NumberOfSupports > 2 )
        {
          _beamModel.OutputVariables.SpanTest = 2;
          _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ 1 ] * sf ), 0);
          VerticalGridLines( _beamModel, sf, _Graphics, _PenLightGray, r );
        }

        if( _beamModel.Geometry.NumberOfSupports > 3 )
        {
          _beamModel.OutputVariables.SpanTest = 3;
          _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ 2 ] * sf ), 0);
          VerticalGridLines( _beamModel, sf, _Graphics,_PenLightGray, r );
        }

        if( _beamModel.Geometry.NumberOfSupports > 4 )
        {
          _beamModel.OutputVariables.SpanTest = 4;
          _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ 3 ] * sf ), 0);
          VerticalGridLines( _beamModel, sf, _Graphics,_PenLightGray, r );
        }

        if( _beamModel.Geometry.NumberOfSupports > 5 )
        {
          _beamModel.OutputVariables.SpanTest = 5;
          _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ 4 ] * sf ), 0);
          VerticalGridLines( _beamModel, sf, _Graphics,_PenLightGray, r );
        }

        if( _beamModel.Geometry.RightCantExists == "y" )
        {
          _beamModel.OutputVariables.SpanTest = 7;
          // The block for RightCantExists is shifted by SpanLength[NumberOfSupports - 1], the last
          // span drawn before it.
          _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ _beamModel.Geometry.NumberOfSupports-1 ] * sf ), 0 );
          VerticalGridLines( _beamModel, sf, _Graphics, _PenLightGray, r );
        }

        // The transform is cleared so that the horizontal grid, the labels and the title below are
        // drawn in untranslated coordinates.
        _Graphics.ResetTransform();
      }
      else
      {
        // In single-segment mode there is no translation; that segment fills the plot from r.Left.
        _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
        VerticalGridLines( _beamModel, sf, _Graphics, _PenLightGray, r );
      }
      
      // Seven horizontal lines spaced 20 pixels apart divide the 120-pixel height into sixths.
      // Each starts 5 pixels left of the plot as a tick.
      _Graphics.DrawLine(_PenLightGray, r.Left - 5, r.Top, r.Right, r.Top);
      _Graphics.DrawLine(_PenLightGray, r.Left - 5, r.Top + 20, r.Right, r.Top + 20);
      _Graphics.DrawLine(_PenLightGray, r.Left - 5, r.Top + 40, r.Right, r.Top + 40);
      _Graphics.DrawLine(_PenLightGray, r.Left - 5, r.Top + 60, r.Right, r.Top + 60);
      _Graphics.DrawLine(_PenLightGray, r.Left - 5, r.Top + 80, r.Right, r.Top + 80);
      _Graphics.DrawLine(_PenLightGray, r.Left - 5, r.Top + 100, r.Right, r.Top + 100);
      _Graphics.DrawLine(_PenLightGray, r.Left - 5, r.Top + 120, r.Right, r.Top + 120);

      // The zero axis is drawn at zm, which does not in general fall on one of the grid lines.
      _Graphics.DrawLine(_Pen, r.Left, zm, r.Right, zm);

      // This block repeats the translation sequence of the grid block above, so the shapes for
      // each span line up with that span's grid lines.
      if( _beamModel.OutputVariables.SegmentInDiagramsIndex == 0 )
      {
          if( _beamModel.Geometry.LeftCantExists == "y" )
          {
          _beamModel.OutputVariables.SpanTest = 6;
          // r is passed by ref, so any change a helper makes to it carries into later helper calls
          // and into the label and title positions below.
          GraphicsPath p8 = MomentStrength( _beamModel, sf, af, ref r, zm );

          // MomentStrength is called even when its shape is not shown. Strength is filled before
          // demand so that the red demand shape is painted over it.
          if( _beamModel.GraphVariables.ShowMomentStrength == "y" )
          {
              _Graphics.FillPath( _SolidBrushLightBlue, p8 );
              _Graphics.DrawPath( _PenGray, p8 );
          }

          GraphicsPath p7 = MomentDiagram( _beamModel, sf, af, ref r, zm );
          _Graphics.FillPath( _SolidBrushRed, p7 );
          _Graphics.DrawPath( _Pen, p7 );
        }

        _beamModel.OutputVariables.SpanTest = 1;
        _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ 6 ] * sf ), 0 );
        // The path for SpanTest 1 is built after the shift by SpanLength[6], which places it to
        // the right of the block for LeftCantExists.
        GraphicsPath p5 = MomentStrength( _beamModel, sf, af, ref r, zm );

        if( _beamModel.GraphVariables.ShowMomentStrength == "y" )
        {
          _Graphics.FillPath( _SolidBrushLightBlue, p5 );
          _Graphics.DrawPath( _PenGray, p5 );
        }

        GraphicsPath p6 = MomentDiagram( _beamModel, sf, af, ref r, zm );
        _Graphics.FillPath( _SolidBrushRed, p6 );
        _Graphics.DrawPath( _Pen, p6 );

        if( _beamModel.Geometry.NumberOfSupports > 2 )
        {
          _beamModel.OutputVariables.SpanTest = 2;
          _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ 1 ] * sf ), 0 );
          GraphicsPath p3 = MomentStrength( _beamModel, sf, af, ref r, zm );

          if( _beamModel.GraphVariables.ShowMomentStrength == "y" )
          {
            _Graphics.FillPath( _SolidBrushLightBlue, p3 );
            _Graphics.DrawPath( _PenGray, p3 );
          }

          GraphicsPath p4 = MomentDiagram( _beamModel, sf, af, ref r, zm );
          _Graphics.FillPath( _SolidBrushRed, p4 );
          _Graphics.DrawPath( _Pen, p4 );
        }

        if( _beamModel.Geometry.NumberOfSupports > 3 )
        {
          _beamModel.OutputVariables.SpanTest = 3;
          _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ 2 ] * sf ), 0 );
          GraphicsPath p1 = MomentStrength( _beamModel, sf, af, ref r, zm );

          if( _beamModel.GraphVariables.ShowMomentStrength == "y" )
          {
            _Graphics.FillPath( _SolidBrushLightBlue, p1 );
            _Graphics.DrawPath( _PenGray, p1 );
          }

          GraphicsPath p2 = MomentDiagram( _beamModel, sf, af, ref r, zm );
          _Graphics.FillPath( _SolidBrushRed, p2 );
          _Graphics.DrawPath( _Pen, p2 );
        }

        if( _beamModel.Geometry.NumberOfSupports > 4 )
        {
          _beamModel.OutputVariables.SpanTest = 4;
          _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ 3 ] * sf ), 0 );
          GraphicsPath p9 = MomentStrength( _beamModel, sf, af, ref r, zm );

          if( _beamModel.GraphVariables.ShowMomentStrength == "y" )
          {
            _Graphics.FillPath( _SolidBrushLightBlue, p9 );
            _Graphics.DrawPath( _PenGray, p9 );
          }

          GraphicsPath p0 = MomentDiagram( _beamModel, sf, af, ref r, zm );
          _Graphics.FillPath( _SolidBrushRed, p0 );
          _Graphics.DrawPath( _Pen, p0 );
        }

        if( _beamModel.Geometry.NumberOfSupports > 5 )
        {
          _beamModel.OutputVariables.SpanTest = 5;
          _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ 4 ] * sf ), 0 );
          GraphicsPath p11 = MomentStrength( _beamModel, sf, af, ref r, zm );

          if( _beamModel.GraphVariables.ShowMomentStrength == "y" )
          {
            _Graphics.FillPath( _SolidBrushLightBlue, p11 );
            _Graphics.DrawPath( _PenGray, p11 );
          }

          GraphicsPath p12 = MomentDiagram( _beamModel, sf, af, ref r, zm );
          _Graphics.FillPath( _SolidBrushRed, p12 );
          _Graphics.DrawPath( _Pen, p12 );
        }

        if( _beamModel.Geometry.RightCantExists == "y" )
        {
          _beamModel.OutputVariables.SpanTest = 7;
          _Graphics.TranslateTransform( Convert.ToInt32( _beamModel.Geometry.SpanLength[ _beamModel.Geometry.NumberOfSupports-1 ] * sf ), 0 );
          GraphicsPath p13 = MomentStrength( _beamModel, sf, af, ref r, zm );

          if( _beamModel.GraphVariables.ShowMomentStrength == "y" )
          {
            _Graphics.FillPath( _SolidBrushLightBlue, p13 );
            _Graphics.DrawPath( _PenGray, p13 );
          }

          GraphicsPath p14 = MomentDiagram( _beamModel, sf, af, ref r, zm );
          _Graphics.FillPath( _SolidBrushRed, p14 );
          _Graphics.DrawPath( _Pen, p14 );
        }

        // The transform is cleared so that the labels below are not shifted by the accumulated
        // span offsets.
        _Graphics.ResetTransform();
      }
      else
      {
        _beamModel.OutputVariables.SpanTest = _beamModel.OutputVariables.SegmentInDiagramsIndex;
        // The single-segment path uses the SpanTest value set equal to SegmentInDiagramsIndex just
        // above.
        GraphicsPath p8 = MomentStrength( _beamModel, sf,af, ref r, zm );

        if( _beamModel.GraphVariables.ShowMomentStrength == "y" )
        {
          _Graphics.FillPath( _SolidBrushLightBlue, p8 );
          _Graphics.DrawPath( _PenGray, p8 );
        }
            
        GraphicsPath p7 = MomentDiagram( _beamModel, sf, af, ref r, zm );
        _Graphics.FillPath( _SolidBrushRed, p7 );
        _Graphics.DrawPath( _Pen, p7 );
      }

      // The labels give the value at each grid line: k sixths of the full range down from the
      // positive extreme. Example: 300 and 100 give 300, 233.3, 166.7, 100, 33.3, -33.3 and -100.
      // Labels are right-aligned at x 30 and raised 6 pixels to sit on their lines.
      _Graphics.DrawString( maxPos_all_strength.ToString("F1"), _FontAxis, Brushes.Black, r.Left - 10, r.Top - 6, _StringFormatFar);
      _Graphics.DrawString( ( maxPos_all_strength - (maxPos_all_strength + maxNeg_all_strength) / 6 ).ToString( "F1" ), _FontAxis, Brushes.Black, r.Left - 10, r.Top + 20 - 6, _StringFormatFar);
      _Graphics.DrawString( ( maxPos_all_strength - ( maxPos_all_strength + maxNeg_all_strength ) * 2 / 6 ).ToString("F1"), _FontAxis, Brushes.Black, r.Left - 10, r.Top + 40 - 6, _StringFormatFar);
      _Graphics.DrawString( ( maxPos_all_strength - ( maxPos_all_strength + maxNeg_all_strength ) * 3 / 6 ).ToString("F1"), _FontAxis, Brushes.Black, r.Left - 10, r.Top + 60 - 6, _StringFormatFar);
      _Graphics.DrawString( ( maxPos_all_strength - ( maxPos_all_strength + maxNeg_all_strength ) * 4 / 6 ).ToString("F1"), _FontAxis, Brushes.Black, r.Left - 10, r.Top + 80 - 6, _StringFormatFar);
      _Graphics.DrawString( ( maxPos_all_strength - ( maxPos_all_strength + maxNeg_all_strength ) * 5 / 6 ).ToString("F1"), _FontAxis, Brushes.Black, r.Left - 10, r.Top + 100 - 6, _StringFormatFar);
      _Graphics.DrawString( ( -maxNeg_all_strength ).ToString("F1"), _FontAxis, Brushes.Black, r.Left - 10, r.Top + 120 - 6, _StringFormatFar);
      // The title is centred at x 340 (40 + 310 - 10), 13 pixels below the plot, and carries the
      // unit text from K_ft.
      _Graphics.DrawString("MOMENT DIAGRAM (" + _beamModel.UnitsVariables.K_ft + ")", _FontTitle, Brushes.Black, r.Left + r.Width / 2 - 45 + 35, r.Bottom + 13, _StringFormatCenter);

      // The Graphics is released before the bitmap is returned. The returned Bitmap is not
      // disposed here, so disposing it is left to the caller.
      _Graphics.Dispose();
      _Pen.Dispose();
      _Pen2.Dispose();
      _Pen3.Dispose();
      _PenBlue.Dispose();
      _PenLightGray.Dispose();
      _FontAxis.Dispose();
      _SolidBrushLightBlue.Dispose();
      _SolidBrushLightGreen.Dispose();
      _SolidBrushWhite.Dispose();
      _SolidBrushRed.Dispose();
      _SolidBrushBlack.Dispose();

      return _Bitmap;
    }
    #endregion
  }
}
