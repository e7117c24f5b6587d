/*
 * Draws a shear wall calculation report onto a GDI+ Graphics surface. It reads its values from a
 * ShearWallModel and works out only a few thresholds, products and ratios itself. The single
 * method, Detailed, clears the surface and then draws its sections in a fixed order: geometry,
 * loads, design codes, wall properties with the shear and curtain limits, flexural strength, shear
 * strength, boundary members and materials. Every coordinate is a hard-coded pixel value inside
 * one shared transform, which each section either resets to the scroll offset or keeps
 * translating. A drawn y value therefore only has meaning together with every shift applied before
 * it. String flags in the model, such as Units, PreCombined, BiaxialColumn, OneEndOnly,
 * ConcreteCode and TransvType, choose the formula text, coefficients and clause labels, and the
 * method's own comparisons choose between OK and NG.
 */
using System;
using System.Drawing;

using ShearWallManager.Models;

namespace ShearWallManager.Services {
    /// <summary>
    /// Has no fields, so an instance carries nothing from one call to the next, and Detailed can
    /// run again on every repaint with a new Graphics.
    /// </summary>
    public class DetailedService {
        /// <summary>
        /// Paints the whole report in one pass, returns nothing and only reads the model. The two
        /// scroll values become the base translation of every section, so a Y of -200 draws the
        /// report 200 px higher. currentDPI only sets the font size. A value of zero gives an
        /// infinite size, which the Font constructor rejects with an exception, so nothing past the
        /// clear and the first translation is drawn. On return the Graphics keeps whatever
        /// translation the last section left on it.
        /// </summary>
        public void Detailed( ShearWallModel _shearWallModel, Graphics detail, int autoScrollPositionX, int autoScrollPositionY, int currentDPI ) {

            // Right edge for the ACI reference column and the end of the section rules. Headings
            // are centred at (20 + 565) / 2 = 292 through integer division.
            int rightMargin = 565;

            // Clear fills the whole clip region and ignores the transform. It therefore wipes the
            // previous paint wherever the view is scrolled.
            detail.Clear( Color.White );
            // Every section draws in page coordinates shifted by the scroll position. Each
            // ResetTransform below must re-apply this same translation, or that section stops
            // scrolling with the rest.
            detail.TranslateTransform( autoScrollPositionX, autoScrollPositionY );

            // With Far alignment the x passed to DrawString is the right edge of the number, so
            // values of any width end flush before their unit label.
            StringFormat _right = new StringFormat();
            _right.Alignment = StringAlignment.Far;

            // With Center alignment the x of a heading is its midpoint. GEOMETRY at x 290 sits
            // near the middle of its double rule, which runs from 20 to 560.
            StringFormat _center = new StringFormat();
            _center.Alignment = StringAlignment.Center;

            //  fonts

            Font regularFont = new Font( "Microsoft Sans Serif", (float)(792d / currentDPI) );
            // The bold and italic fonts share the regular size. A point is DPI / 72 pixels, so 792
            // / DPI points always come to 792 / 72 = 11 px. That is 8.25 pt at 96 DPI and 5.5 pt
            // at 144 DPI. Text keeps the same pixel height on every display, which the fixed 20 px
            // row pitch used throughout depends on.
            Font boldFont = new Font( "Microsoft Sans Serif", (float)(792d / currentDPI), FontStyle.Bold );
            Font italicFont = new Font( "Microsoft Sans Serif", (float)(792d / currentDPI), FontStyle.Italic );

            // geometry

            detail.DrawString( "GEOMETRY", boldFont, Brushes.Green, 290, 20, _center );

            // Each section heading is underlined by a pair of rules 2 px apart, 15 px below the
            // heading's y. The first data row starts 5 px under them.
            detail.DrawLine( Pens.Black, new Point( 20, 35 ), new Point( 560, 35 ) );
            detail.DrawLine( Pens.Black, new Point( 20, 37 ), new Point( 560, 37 ) );

            detail.DrawString( "Wall Length = ", regularFont, Brushes.Black, 20, 40 );
            // The number's right edge at x 120 and the unit label at 125 leave a 5 px gap. Every
            // value and unit pair in this section follows that pattern.
            detail.DrawString( (_shearWallModel.Geometry.WallLength).ToString( "F2" ), regularFont, Brushes.Blue, 120, 40, _right );
            detail.DrawString( _shearWallModel.UnitsVariables.Feet + "  ,", regularFont, Brushes.Black, 125, 40 );

            // Thickness continues the wall length row at x 150. F1 prints, for example, 12 as
            // "12.0".
            detail.DrawString( "Thickness = ", regularFont, Brushes.Black, 150, 40 );
            detail.DrawString( (_shearWallModel.Geometry.WallThickness).ToString( "F1" ), regularFont, Brushes.Blue, 240, 40, _right );
            detail.DrawString( _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 245, 40 );

            // Curtains is inserted with default formatting and the bar size string as stored. With
            // 2 curtains at 12 spacing the line reads "Use 2-", then the size, then " @ 12.0 ",
            // the inches unit and " Vert. Bars ,".
            detail.DrawString( "Use " + (_shearWallModel.Geometry.Curtains).ToString() + "-" +
                _shearWallModel.Geometry.VertBarSize + " @ " + (_shearWallModel.Geometry.VertBarSpacing).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches +
                " Vert. Bars ,", italicFont, Brushes.Blue, 20, 60 );

            // Cover shares the bar row at y 60. Its value ends at the same right edge, 240, as the
            // thickness above it.
            detail.DrawString( "Cover =", regularFont, Brushes.Black, 180, 60 );
            detail.DrawString( (_shearWallModel.Geometry.ClearCoverWeb).ToString( "F1" ), regularFont, Brushes.Blue, 240, 60, _right );
            detail.DrawString( _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 245, 60 );

            // F4 keeps four decimals, so small reinforcement ratios such as 0.0025 are not rounded
            // away.
            detail.DrawString( "Vertical ρ = " + (_shearWallModel.OutputVariables.RhoVertWeb).ToString( "F4" ), regularFont, Brushes.Black, 20, 80 );

            // NG only when the provided ratio is strictly below the minimum. An equal ratio prints
            // ">" and OK.
            if ( _shearWallModel.OutputVariables.RhoVertWeb < _shearWallModel.Calculations.RhoL_min ) {
                detail.DrawString( "<   ρ min = " + (_shearWallModel.Calculations.RhoL_min).ToString( "F4" ), regularFont, Brushes.Black, 125, 80 );
                // The NG mark uses the same x 240 as the OK mark, so either verdict lines up under
                // the value column above.
                detail.DrawString( "NG", regularFont, Brushes.Red, 240, 80 );
            }
            else {
                detail.DrawString( ">   ρ min = " + (_shearWallModel.Calculations.RhoL_min).ToString( "F4" ), regularFont, Brushes.Black, 125, 80 );
                detail.DrawString( "OK", regularFont, Brushes.Green, 240, 80 );
            }

            // Horizontal bars reuse the Curtains count of the vertical bars; only the size and
            // spacing fields change.
            detail.DrawString( "Use " + (_shearWallModel.Geometry.Curtains).ToString() + "-" +
                _shearWallModel.Geometry.HorBarSize + " @ " + (_shearWallModel.Geometry.HorBarSpacing).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches +
                " Horizontal Bars", italicFont, Brushes.Blue, 20, 100 );
            detail.DrawString( "Horizontal ρ = " + (_shearWallModel.OutputVariables.RhoHorWeb).ToString( "F4" ), regularFont, Brushes.Black, 20, 120 );

            // Same test as the vertical ratio, made against RhoT_min. The comparison text starts
            // at x 135 because the horizontal label is longer.
            if ( _shearWallModel.OutputVariables.RhoHorWeb < _shearWallModel.Calculations.RhoT_min ) {
                detail.DrawString( "<   ρ min = " + (_shearWallModel.Calculations.RhoT_min).ToString( "F4" ), regularFont, Brushes.Black, 135, 120 );
                detail.DrawString( "NG", regularFont, Brushes.Red, 240, 120 );
            }
            else {
                detail.DrawString( ">   ρ min = " + (_shearWallModel.Calculations.RhoT_min).ToString( "F4" ), regularFont, Brushes.Black, 135, 120 );
                detail.DrawString( "OK", regularFont, Brushes.Green, 240, 120 );
            }

            // The right-hand geometry column reuses the x values of the left one, 20 to 260,
            // shifted 300 px to the right.
            detail.TranslateTransform( 300, 0 );

            // Inside the shifted column, values end at x 220 and units start at 230, which lands
            // them at page x 520 and 530.
            detail.DrawString( "Total Wall Height  Hw  ............", regularFont, Brushes.Black, 20, 40 );
            detail.DrawString( (_shearWallModel.Geometry.WallHeight).ToString( "F2" ), regularFont, Brushes.Blue, 220, 40, _right );
            detail.DrawString( _shearWallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 230, 40 );

            detail.DrawString( "Unsupported Height = ", regularFont, Brushes.Black, 20, 60 );
            detail.DrawString( (_shearWallModel.Geometry.UnsupportedHeight).ToString( "F2" ), regularFont, Brushes.Blue, 160, 60, _right );
            // The " , " suffix separates the unsupported height from Stories on the same row.
            detail.DrawString( _shearWallModel.UnitsVariables.Feet + " , ", regularFont, Brushes.Black, 165, 60 );

            detail.DrawString( "Stories = ", regularFont, Brushes.Black, 195, 60 );
            // NumberOfStories uses default formatting, so a count of 5 prints "5".
            detail.DrawString( (_shearWallModel.Geometry.NumberOfStories).ToString(), regularFont, Brushes.Blue, 260, 60, _right );
            // The light gray rule at y 77 separates the height rows from the boundary rows. It
            // spans only this column, page x 320 to 560.
            detail.DrawLine( Pens.LightGray, new Point( 20, 77 ), new Point( 260, 77 ) );

            detail.DrawString( "Boundary Width = ", regularFont, Brushes.Black, 20, 80 );
            detail.DrawString( (_shearWallModel.Geometry.BoundaryWidth).ToString( "F1" ), regularFont, Brushes.Blue, 140, 80, _right );
            detail.DrawString( _shearWallModel.UnitsVariables.Inches + " , ", regularFont, Brushes.Black, 145, 80 );

            // Boundary length shares the width row, and both use the inches unit.
            detail.DrawString( "Length = ", regularFont, Brushes.Black, 170, 80 );
            detail.DrawString( (_shearWallModel.Geometry.BoundaryLength).ToString( "F1" ), regularFont, Brushes.Blue, 245, 80, _right );
            detail.DrawString( _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 250, 80 );

            // Both counts are doubled, so 3 top/bottom and 2 left/right bars print as "Use
            // 10-...".
            detail.DrawString( "Use " + (_shearWallModel.Geometry.LongBarCountTB + _shearWallModel.Geometry.LongBarCountLR) * 2 + "-" +
                _shearWallModel.Geometry.LongBarSize + " Longitudinal Bars ", italicFont, Brushes.Blue, 20, 100 );
            // The boundary ratio is appended to the longitudinal bar row at x 170, which is page x
            // 470.
            detail.DrawString( ",    ρ = " + (_shearWallModel.OutputVariables.BoundaryRho).ToString( "F4" ), regularFont, Brushes.Black, 170, 100 );

            // TransvType and TiesSize are inserted as stored. TransvType also chooses between the
            // spiral and the non-spiral ϕ text in the flexural section.
            detail.DrawString( "Use " + _shearWallModel.Geometry.TransvType + " " + _shearWallModel.Geometry.TiesSize + " @ " + (_shearWallModel.Geometry.TiesSpacing).ToString( "F1" )
                + "  " + _shearWallModel.UnitsVariables.Inches, italicFont, Brushes.Blue, 20, 120 );

            // d' sits on the transverse row. The flexural section uses the same DPrimeBoundary
            // value when it prints the depth d.
            detail.DrawString( "d' = " + (_shearWallModel.OutputVariables.DPrimeBoundary).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 175, 120 );

            // This undoes the 300 px column shift while keeping the scroll offset.
            detail.ResetTransform();
            detail.TranslateTransform( autoScrollPositionX, autoScrollPositionY );

            //  Loads

            if ( _shearWallModel.Loads.PreCombined == "y" ) {
                // Load headings are laid out at y 240 and up. This shift makes them appear from y
                // 160.
                detail.TranslateTransform( 0, -80 );
                // The heading's x of 140 is the midpoint of the 20 to 260 rule.
                detail.DrawString( "FACTORED LOADS", boldFont, Brushes.Green, 140, 240, _center );

                detail.DrawLine( Pens.Black, new Point( 20, 255 ), new Point( 260, 255 ) );
                detail.DrawLine( Pens.Black, new Point( 20, 257 ), new Point( 260, 257 ) );

                // The Pu label at y 260 is shared by the uniaxial and the biaxial tables below.
                detail.DrawString( "Axial Force  Pu  .............", regularFont, Brushes.Black, 20, 260 );

                // In the biaxial branch the Pu value sits at y 260, but the moment values are
                // drawn at y 320 and 340 under four moment labels.
                if ( _shearWallModel.Loads.BiaxialColumn == "n" ) {
                    detail.DrawString( "Moment  Mux  ................", regularFont, Brushes.Black, 20, 280 );
                    detail.DrawString( "Shear  Vuy .....................", regularFont, Brushes.Black, 20, 300 );

                    // Uniaxial values end at x 200 and their units begin at 210. Each value uses
                    // F1, so 125 prints as "125.0".
                    detail.DrawString( (_shearWallModel.Loads.P_Factored).ToString( "F1" ), regularFont, Brushes.Blue, 200, 260, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_Factored).ToString( "F1" ), regularFont, Brushes.Blue, 200, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_Factored).ToString( "F1" ), regularFont, Brushes.Blue, 200, 300, _right );

                    // Kip labels the axial and shear rows, and K_ft labels the moment row.
                    detail.DrawString( _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 210, 260 );
                    detail.DrawString( _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 210, 280 );
                    detail.DrawString( _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 210, 300 );
                }
                else {
                    // The biaxial labels run from y 300 to 360, one row lower than the uniaxial
                    // table.
                    detail.DrawString( "Mux due to Gravity ...", regularFont, Brushes.Black, 20, 300 );
                    detail.DrawString( "Mux due to Lateral ....", regularFont, Brushes.Black, 20, 320 );
                    detail.DrawString( "Muy due to Gravity ...", regularFont, Brushes.Black, 20, 340 );
                    detail.DrawString( "Muy due to Lateral ....", regularFont, Brushes.Black, 20, 360 );

                    // Biaxial values and units sit 10 px further right than in the uniaxial table:
                    // 210 and 220 for Pu. The moment units are at x 240.
                    detail.DrawString( (_shearWallModel.Loads.P_Factored).ToString( "F1" ), regularFont, Brushes.Blue, 210, 260, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_Factored).ToString( "F1" ), regularFont, Brushes.Blue, 175, 320, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_Factored).ToString( "F1" ), regularFont, Brushes.Blue, 175, 340, _right );

                    detail.DrawString( _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 220, 260 );
                    detail.DrawString( _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 240, 300 );
                    detail.DrawString( _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 240, 320 );
                    detail.DrawString( _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 240, 340 );
                    detail.DrawString( _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 240, 360 );
                }
            }
            else {
                // This is the same -80 as in the pre-combined branch, so either load table starts
                // at page y 160 plus the scroll.
                detail.TranslateTransform( 0, -80 );
                // Centred at x 280, the midpoint of the 20 to 540 rule. The rule is wider here to
                // fit six load-type columns.
                detail.DrawString( "UNFACTORED LOADS (Elastic Second-Order Analysis)", boldFont, Brushes.Green, 280, 240, _center );

                detail.DrawLine( Pens.Black, new Point( 20, 255 ), new Point( 540, 255 ) );
                detail.DrawLine( Pens.Black, new Point( 20, 257 ), new Point( 540, 257 ) );

                // The column headers are spaced by eye to sit above the right-aligned values at x
                // 200, 257, 315, 369, 423 and 480.
                detail.DrawString( " Dead            Live           RLive          Snow         Wind        Seismic", regularFont, Brushes.DarkRed, 165, 260 );

                // A single rule from 150 to 505 underlines the column headers only, not the row
                // labels.
                detail.DrawLine( Pens.Black, new Point( 150, 275 ), new Point( 505, 275 ) );

                // These three labels are drawn for both the uniaxial and the biaxial case.
                detail.DrawString( "Axial Force  P  ..............", regularFont, Brushes.Black, 20, 280 );
                detail.DrawString( "Moment Mx  ...................", regularFont, Brushes.Black, 20, 300 );
                detail.DrawString( "Shear Vy  ......................", regularFont, Brushes.Black, 20, 320 );

                // BiaxialColumn is compared with "n", so any other value, not only "y", takes the
                // biaxial branch. The wall properties offsets below use the same test.
                if ( _shearWallModel.Loads.BiaxialColumn == "n" ) {
                    // Each load type is one column, with its values right-aligned at a fixed x:
                    // Dead 200, Live 257, RLive 315, Snow 369, Wind 423 and Seismic 480.
                    detail.DrawString( (_shearWallModel.Loads.P_Dead).ToString( "F1" ), regularFont, Brushes.Blue, 200, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_Dead).ToString( "F1" ), regularFont, Brushes.Blue, 200, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_Dead).ToString( "F1" ), regularFont, Brushes.Blue, 200, 320, _right );

                    detail.DrawString( (_shearWallModel.Loads.P_Live).ToString( "F1" ), regularFont, Brushes.Blue, 257, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_Live).ToString( "F1" ), regularFont, Brushes.Blue, 257, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_Live).ToString( "F1" ), regularFont, Brushes.Blue, 257, 320, _right );

                    detail.DrawString( (_shearWallModel.Loads.P_RoofLive).ToString( "F1" ), regularFont, Brushes.Blue, 315, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_RoofLive).ToString( "F1" ), regularFont, Brushes.Blue, 315, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_RoofLive).ToString( "F1" ), regularFont, Brushes.Blue, 315, 320, _right );

                    detail.DrawString( (_shearWallModel.Loads.P_Snow).ToString( "F1" ), regularFont, Brushes.Blue, 369, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_Snow).ToString( "F1" ), regularFont, Brushes.Blue, 369, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_Snow).ToString( "F1" ), regularFont, Brushes.Blue, 369, 320, _right );

                    // Only element 0 of each imported wind and seismic array is reported.
                    detail.DrawString( (_shearWallModel.Loads.P_WindImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 423, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_WindImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 423, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_WindImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 423, 320, _right );

                    detail.DrawString( (_shearWallModel.Loads.P_SeismicImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 480, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_SeismicImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 480, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_SeismicImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 480, 320, _right );

                    // The units for all six columns are drawn once per row at x 505, right of the
                    // Seismic column.
                    detail.DrawString( _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 505, 280 );
                    detail.DrawString( _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 505, 300 );
                    detail.DrawString( _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 505, 320 );
                }
                else {
                    // The biaxial branch adds two label rows below the three shared ones.
                    detail.DrawString( "Moment My  ................", regularFont, Brushes.Black, 20, 340 );
                    detail.DrawString( "Shear Vx  ......................", regularFont, Brushes.Black, 20, 360 );

                    detail.DrawString( (_shearWallModel.Loads.P_Dead).ToString( "F1" ), regularFont, Brushes.Blue, 200, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_Dead).ToString( "F1" ), regularFont, Brushes.Blue, 200, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_Dead).ToString( "F1" ), regularFont, Brushes.Blue, 200, 320, _right );

                    detail.DrawString( (_shearWallModel.Loads.P_Live).ToString( "F1" ), regularFont, Brushes.Blue, 257, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_Live).ToString( "F1" ), regularFont, Brushes.Blue, 257, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_Live).ToString( "F1" ), regularFont, Brushes.Blue, 257, 320, _right );

                    detail.DrawString( (_shearWallModel.Loads.P_RoofLive).ToString( "F1" ), regularFont, Brushes.Blue, 315, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_RoofLive).ToString( "F1" ), regularFont, Brushes.Blue, 315, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_RoofLive).ToString( "F1" ), regularFont, Brushes.Blue, 315, 320, _right );

                    detail.DrawString( (_shearWallModel.Loads.P_Snow).ToString( "F1" ), regularFont, Brushes.Blue, 369, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_Snow).ToString( "F1" ), regularFont, Brushes.Blue, 369, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_Snow).ToString( "F1" ), regularFont, Brushes.Blue, 369, 320, _right );

                    detail.DrawString( (_shearWallModel.Loads.P_WindImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 423, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_WindImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 423, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_WindImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 423, 320, _right );

                    detail.DrawString( (_shearWallModel.Loads.P_SeismicImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 480, 280, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotMx_SeismicImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 480, 300, _right );
                    detail.DrawString( (_shearWallModel.Loads.BotVy_SeismicImport[0]).ToString( "F1" ), regularFont, Brushes.Blue, 480, 320, _right );

                    detail.DrawString( _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 505, 280 );
                    detail.DrawString( _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 505, 300 );
                    detail.DrawString( _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 505, 320 );
                }
            }

            // design codes

            detail.ResetTransform();
            // Resetting drops the -80 load shift, so the design codes offsets below start again
            // from the scroll position alone.
            detail.TranslateTransform( autoScrollPositionX, autoScrollPositionY );

            // Each longitudinal bar beyond 7 pushes the unfactored-load design codes block down by
            // 20 px. With 10 bars it moves 60 px lower.
            int longBarCount = _shearWallModel.OutputVariables.LongBarCount;

            detail.TranslateTransform( 0, 20 );

            // This offset and the -280 below must be read together. With the 20 from line 238 the
            // net offset is (20, 140) for pre-combined loads. Otherwise it is (-260, 1860 +
            // (longBarCount - 7) * 20), for example (-260, 1860) at 7 bars. The block is drawn at
            // x 300..540, so it lands at x 320..560 or at x 40..280.
            if ( _shearWallModel.Loads.PreCombined == "y" )
                detail.TranslateTransform( 300, 120 );
            else
                detail.TranslateTransform( 20, 1840 + (longBarCount - 7) * 20 );

            detail.TranslateTransform( -280, 0 );

            // Centred at x 420, the midpoint of the 300 to 540 rule under it.
            detail.DrawString( "DESIGN CODES", boldFont, Brushes.Green, 420, 20, _center );

            detail.DrawLine( Pens.Black, new Point( 300, 35 ), new Point( 540, 35 ) );
            detail.DrawLine( Pens.Black, new Point( 300, 37 ), new Point( 540, 37 ) );

            // Labels start at x 300 and values at 470 in the block's own coordinates, before the
            // net offset is applied.
            detail.DrawString( "Concrete Design  ..................", regularFont, Brushes.Black, 300, 40 );
            detail.DrawString( "Load Combinations  ..............", regularFont, Brushes.Black, 300, 60 );

            // Any ConcreteCode other than "ACI 318-11" or "ACI 318-14" prints "ACI 318-19",
            // including an empty or unknown one. Most clause labels later in the report test only
            // for "ACI 318-11" and give every other code the newer numbering.
            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 318-11", regularFont, Brushes.Blue, 470, 40 );
            else if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14" )
                detail.DrawString( "ACI 318-14", regularFont, Brushes.Blue, 470, 40 );
            else
                detail.DrawString( "ACI 318-19", regularFont, Brushes.Blue, 470, 40 );

            // Only an exact "n" lists a combination code. The loads section tests for "y" instead,
            // so a value that is neither draws the unfactored load table but prints "Pre-combined"
            // here.
            if ( _shearWallModel.Loads.PreCombined == "n" ) {
                // Any combination code other than the two tested strings prints "User-defined".
                if ( _shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-05" )
                    detail.DrawString( "ASCE 7-05", regularFont, Brushes.Blue, 470, 60 );
                else if ( _shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-10/16" )
                    detail.DrawString( "ASCE 7-10/16", regularFont, Brushes.Blue, 470, 60 );
                else
                    detail.DrawString( "User-defined", regularFont, Brushes.Blue, 470, 60 );
            }
            else
                detail.DrawString( "Pre-combined", regularFont, Brushes.Blue, 470, 60 );

            // Transforms accumulate, so each section resets to the scroll offset only. Otherwise
            // the offsets of the earlier sections would add to the new ones.
            detail.ResetTransform();
            detail.TranslateTransform( autoScrollPositionX, autoScrollPositionY );

            // wall properties

            if ( _shearWallModel.Loads.BiaxialColumn == "n" ) {
                if ( _shearWallModel.Loads.PreCombined == "n" )
                    detail.TranslateTransform( 0, 260 );
                else
                    detail.TranslateTransform( 0, 240 );
            }
            else
                detail.TranslateTransform( 0, 300 );

            // This pairs with the offsets above. Uniaxial, unfactored gives a net 0. Uniaxial,
            // pre-combined gives a net -20. Biaxial, whose load tables run 40 or 60 lower, gives a
            // net 40.
            detail.TranslateTransform( 0, -260 );

            detail.DrawString( "WALL PROPERTIES", boldFont, Brushes.Green, (20 + rightMargin) / 2, 280, _center );

            // The rules end at rightMargin, 565. That is also the right edge of every Far-aligned
            // clause label in the sections below, so the labels end flush with the rules.
            detail.DrawLine( Pens.Black, new Point( 20, 295 ), new Point( rightMargin, 295 ) );
            detail.DrawLine( Pens.Black, new Point( 20, 297 ), new Point( rightMargin, 297 ) );

            // The f'c value follows its label at x 95. The stress unit is appended in the same
            // string rather than drawn as a separate label.
            detail.DrawString( "Concrete f'c = ", regularFont, Brushes.Black, 20, 300 );
            detail.DrawString( (_shearWallModel.Materials.Fc).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Blue, 95, 300 );

            // The strain limit uses F4, so 0.003 prints as "0.0030".
            detail.DrawString( "Max. strain = ", regularFont, Brushes.Black, 200, 300 );
            detail.DrawString( (_shearWallModel.Materials.ConcreteStrainLimit).ToString( "F4" ), regularFont, Brushes.Blue, 270, 300 );

            // Both distribution labels come from OutputVariables and are printed as stored.
            detail.DrawString( "Stress-strain = ", regularFont, Brushes.Black, 400, 300 );
            detail.DrawString( _shearWallModel.OutputVariables.ConcDistributionLabel, regularFont, Brushes.Blue, 480, 300 );

            // This label is shared by all units. The formula text and its clause come from the
            // Units branch below.
            detail.DrawString( "Young's Modulus", regularFont, Brushes.Black, 20, 320 );

            // Any units value other than "us" or "si" falls to the last branch with the 15100 and
            // 2 coefficients.
            if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                // For example, f'c = 4 ksi gives Ec = 57 * √4000 = 3605 ksi. The shown Ec comes
                // from OutputVariables; this line only labels it.
                detail.DrawString( "Ec = 57 * (f'c * 1000)    = ", italicFont, Brushes.Black, 120, 320 );
                // The "½" is raised 5 px above the row so it reads as the exponent of the
                // preceding bracket, making it a square root.
                detail.DrawString( "½", regularFont, Brushes.Black, 220, 315 );
                // Fc * 1000 with F0 turns 4 ksi into "4000" under the root. Ec is printed from
                // OutputVariables with F0 and is not recomputed from this text.
                detail.DrawString( "57 * (" + (_shearWallModel.Materials.Fc * 1000).ToString( "F0" ) + ")    = " + (_shearWallModel.OutputVariables.Ec).ToString( "F0" ) +
                    "  " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 245, 320 );
                detail.DrawString( "½", regularFont, Brushes.Black, 296, 315 );

                // Clause labels are right-aligned at rightMargin. Only "ACI 318-11" gets the older
                // reference; every other code string gets 19.2.2.1.
                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI 8.5.1", regularFont, Brushes.DarkRed, rightMargin, 320, _right );
                else
                    detail.DrawString( "ACI 19.2.2.1", regularFont, Brushes.DarkRed, rightMargin, 320, _right );

                // The rupture row reuses y 320 one row lower. This shift is why the steel row at y
                // 340 lands on the third line.
                detail.TranslateTransform( 0, 20 );

                // Because of the 20 px shift above, this rupture row at y 320 appears directly
                // below the Ec row.
                detail.DrawString( "Rupture ", regularFont, Brushes.Black, 20, 320 );
                // For example, f'c = 4 ksi gives fr = 7.5 * √4000 / 1000 = 0.474 ksi.
                detail.DrawString( "fr = 7.5 * (f'c * 1000)    / 1000 = ", italicFont, Brushes.Black, 70, 320 );
                detail.DrawString( "½", regularFont, Brushes.Black, 170, 315 );
                // This branch prints fr with F2, one decimal more than the other two units
                // branches, so 0.474 shows as "0.47".
                detail.DrawString( "7.5 * (" + (_shearWallModel.Materials.Fc * 1000).ToString( "F0" ) + ")     / 1000 = " + (_shearWallModel.OutputVariables.Fr).ToString( "F2" ) +
                    "  " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 225, 320 );
                detail.DrawString( "½", regularFont, Brushes.Black, 284, 315 );

                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI Eq. (9-10)", regularFont, Brushes.DarkRed, rightMargin, 320, _right );
                else
                    detail.DrawString( "ACI Eq. (19.2.3.1)", regularFont, Brushes.DarkRed, rightMargin, 320, _right );
            }
            else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                // The si branch puts f'c itself under the root. For example, f'c = 28 gives 4700 *
                // √28 = 24870.
                detail.DrawString( "Ec = 4700 * (f'c)    = ", italicFont, Brushes.Black, 120, 320 );
                detail.DrawString( "½", regularFont, Brushes.Black, 201, 315 );
                detail.DrawString( "4700 * (" + (_shearWallModel.Materials.Fc).ToString( "F0" ) + ")    = " + (_shearWallModel.OutputVariables.Ec).ToString( "F0" ) +
                    "  " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 225, 320 );
                detail.DrawString( "½", regularFont, Brushes.Black, 277, 315 );

                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI 8.5.1", regularFont, Brushes.DarkRed, rightMargin, 320, _right );
                else
                    detail.DrawString( "ACI 19.2.2.1", regularFont, Brushes.DarkRed, rightMargin, 320, _right );

                // This is the same one-row shift as in the "us" branch. Each units branch must add
                // exactly 20 px here, or the steel row at y 340 would overlap the rupture row.
                detail.TranslateTransform( 0, 20 );

                detail.DrawString( "Rupture ", regularFont, Brushes.Black, 20, 320 );
                // For example, f'c = 28 gives fr = 0.62 * √28 = 3.28, printed with F1 as 3.3.
                detail.DrawString( "fr = 0.62 * (f'c)     = ", italicFont, Brushes.Black, 70, 320 );
                detail.DrawString( "½", regularFont, Brushes.Black, 143, 315 );
                detail.DrawString( "0.62 * (" + (_shearWallModel.Materials.Fc).ToString( "F0" ) + ")     = " + (_shearWallModel.OutputVariables.Fr).ToString( "F1" ) +
                    "  " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 175, 320 );
                detail.DrawString( "½", regularFont, Brushes.Black, 228, 315 );

                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI Eq. (9-10)", regularFont, Brushes.DarkRed, rightMargin, 320, _right );
                else
                    detail.DrawString( "ACI Eq. (19.2.3.1)", regularFont, Brushes.DarkRed, rightMargin, 320, _right );
            }
            else {
                // Every units value other than "us" and "si" lands here. For example, f'c = 280
                // gives Ec = 15100 * √280, about 252670.
                detail.DrawString( "Ec = 15100 * (f'c)    = ", italicFont, Brushes.Black, 120, 320 );
                detail.DrawString( "½", regularFont, Brushes.Black, 206, 315 );
                detail.DrawString( "15100 * (" + (_shearWallModel.Materials.Fc).ToString( "F0" ) + ")    = " + (_shearWallModel.OutputVariables.Ec).ToString( "F0" ) +
                    "  " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 225, 320 );
                detail.DrawString( "½", regularFont, Brushes.Black, 290, 315 );

                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI 8.5.1", regularFont, Brushes.DarkRed, rightMargin, 320, _right );
                else
                    detail.DrawString( "ACI 19.2.2.1", regularFont, Brushes.DarkRed, rightMargin, 320, _right );

                detail.TranslateTransform( 0, 20 );

                detail.DrawString( "Rupture ", regularFont, Brushes.Black, 20, 320 );
                // For example, f'c = 280 gives fr = 2 * √280 = 33.5.
                detail.DrawString( "fr = 2 * (f'c)     = ", italicFont, Brushes.Black, 70, 320 );
                detail.DrawString( "½", regularFont, Brushes.Black, 125, 315 );
                detail.DrawString( "2 * (" + (_shearWallModel.Materials.Fc).ToString( "F0" ) + ")     = " + (_shearWallModel.OutputVariables.Fr).ToString( "F1" ) +
                    "  " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 160, 320 );
                detail.DrawString( "½", regularFont, Brushes.Black, 204, 315 );

                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI Eq. (9-10)", regularFont, Brushes.DarkRed, rightMargin, 320, _right );
                else
                    detail.DrawString( "ACI Eq. (19.2.3.1)", regularFont, Brushes.DarkRed, rightMargin, 320, _right );
            }

            // Fy uses F1 followed by the stress unit. Es comes from OutputVariables with F0, so
            // 29000 prints as "29000".
            detail.DrawString( "Steel fy = ", regularFont, Brushes.Black, 20, 340 );
            detail.DrawString( (_shearWallModel.Materials.Fy).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Blue, 80, 340 );

            detail.DrawString( "Stress-strain = ", regularFont, Brushes.Black, 170, 340 );
            detail.DrawString( _shearWallModel.OutputVariables.SteelDistributionLabel, regularFont, Brushes.Blue, 250, 340 );
            detail.DrawString( "Es = " + (_shearWallModel.OutputVariables.Es).ToString( "F0" ) + "  " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 350, 340 );

            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 8.5.2", regularFont, Brushes.DarkRed, rightMargin, 340, _right );
            else
                detail.DrawString( "ACI 20.2.2.2", regularFont, Brushes.DarkRed, rightMargin, 340, _right );

            // Ab is read from OutputVariables and only echoed here. For example, "16.0 * 24.0 =
            // 384" with F0.
            detail.DrawString( "Boundary area  Ab = ", regularFont, Brushes.Black, 20, 360 );
            detail.DrawString( "Width * Length = ", italicFont, Brushes.Black, 120, 360 );
            detail.DrawString( (_shearWallModel.Geometry.BoundaryWidth).ToString( "F1" ) + " * " + (_shearWallModel.Geometry.BoundaryLength).ToString( "F1" ) + " = " +
                (_shearWallModel.OutputVariables.BoundaryArea).ToString( "F0" ) + " " + _shearWallModel.UnitsVariables.In2, regularFont, Brushes.Black, 205, 360 );

            // For example, 16 * 24³ / 12 = 16 * 13824 / 12 = 18432, printed with F0.
            detail.DrawString( "Boundary inertia Ib = ", regularFont, Brushes.Black, 20, 380 );
            detail.DrawString( "Width * Length³ / 12 = ", italicFont, Brushes.Black, 130, 380 );
            detail.DrawString( (_shearWallModel.Geometry.BoundaryWidth).ToString( "F1" ) + " * " + (_shearWallModel.Geometry.BoundaryLength).ToString( "F1" ) + "³ / 12 =  " +
                (_shearWallModel.OutputVariables.BoundaryInertia_X).ToString( "F0" ) + " " + _shearWallModel.UnitsVariables.In4, regularFont, Brushes.Black, 250, 380 );

            // LongBarArea uses F2 and LongBarCount default formatting. The product shown is
            // BoundaryAs, read from OutputVariables and printed with F1. For example, an area of
            // 0.31 with 10 bars gives 3.1.
            detail.DrawString( "Boundary  Asb = ", regularFont, Brushes.Black, 20, 400 );
            detail.DrawString( "Bar area * Bar count = ", italicFont, Brushes.Black, 100, 400 );
            detail.DrawString( (_shearWallModel.OutputVariables.LongBarArea).ToString( "F2" ) + " * " + (_shearWallModel.OutputVariables.LongBarCount).ToString() + " = " +
                (_shearWallModel.OutputVariables.BoundaryAs).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.In2, regularFont, Brushes.Black, 215, 400 );

            // The ratio row reuses y 400 one row lower.
            detail.TranslateTransform( 0, 20 );

            // HeightLengthRatio is printed with F1, so 1.96 shows as "2.0". Every later check that
            // compares the ratio with 2 still treats 1.96 as below 2.
            detail.DrawString( "Wall height / length ratio = ", regularFont, Brushes.Black, 20, 400 );
            detail.DrawString( "Hw / Lw = ", italicFont, Brushes.Black, 160, 400 );
            detail.DrawString( (_shearWallModel.Geometry.WallHeight).ToString( "F2" ) + " / " + (_shearWallModel.Geometry.WallLength).ToString( "F2" ) + " =  " +
                (_shearWallModel.Calculations.HeightLengthRatio).ToString( "F1" ), regularFont, Brushes.Black, 220, 400 );

            //  wall area, centroid, inertia

            if ( _shearWallModel.Geometry.OneEndOnly == "n" ) {
                // Two boundary elements, one at each end. With Ab = 384, Lw = 20 ft, Lb = 24 and
                // Tw = 12 the area is 2 * 384 + (240 - 48) * 12 = 3072. The number printed is
                // WallArea from Calculations.
                detail.DrawString( "Wall area  Aw = ", regularFont, Brushes.Black, 20, 420 );
                detail.DrawString( "2 * Ab + (Lw - 2 * Lb) * Tw = ", italicFont, Brushes.Black, 100, 420 );
                // Lw is stored in feet and multiplied by UnitDivider to match the boundary
                // dimensions. For example, 20 ft * 12 = 240 in.
                detail.DrawString( "2 * " + (_shearWallModel.OutputVariables.BoundaryArea).ToString( "F1" ) + " + (" + (_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider).ToString( "F1" ) +
                    " - 2 * " + (_shearWallModel.Geometry.BoundaryLength).ToString( "F1" ) + ") * " + (_shearWallModel.Geometry.WallThickness).ToString( "F1" ) + " = " +
                    (_shearWallModel.Calculations.WallArea).ToString( "F0" ) + " " + _shearWallModel.UnitsVariables.In2, regularFont, Brushes.Black, 245, 420 );

                // With two ends the centroid is at mid-length: 20 ft * 12 / 2 = 120 in the
                // example.
                detail.DrawString( "Wall centroid ct = ", regularFont, Brushes.Black, 20, 440 );
                detail.DrawString( "Lw / 2 = ", italicFont, Brushes.Black, 110, 440 );
                detail.DrawString( (_shearWallModel.Geometry.WallLength).ToString( "F2" ) + " * " + (_shearWallModel.UnitsVariables.UnitDivider).ToString() + " / 2 = " +
                    (_shearWallModel.Calculations.Centroid).ToString( "F0" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 155, 440 );
                // Only the formula and the stored WallInertia_X are shown; no intermediate numbers
                // are substituted.
                detail.DrawString( "Wall inertia  Iw = ", regularFont, Brushes.Black, 20, 460 );
                detail.DrawString( "2 * (Ib + Ab * (Lw / 2 - Lb / 2)² Tw * (Lw - 2 * Lb)³ / 12 = ", italicFont, Brushes.Black, 110, 460 );
                detail.DrawString( (_shearWallModel.Calculations.WallInertia_X).ToString( "F0" ) + " " + _shearWallModel.UnitsVariables.In4, regularFont, Brushes.Black, 380, 460 );
            }
            else {
                // With a boundary element at one end only, the same example gives 384 + (240 - 24)
                // * 12 = 2976.
                detail.DrawString( "Wall area  Aw = ", regularFont, Brushes.Black, 20, 420 );
                detail.DrawString( "Ab + (Lw - Lb) * Tw = ", italicFont, Brushes.Black, 100, 420 );
                detail.DrawString( (_shearWallModel.OutputVariables.BoundaryArea).ToString( "F1" ) + " + (" + (_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider).ToString( "F1" ) +
                    " - " + (_shearWallModel.Geometry.BoundaryLength).ToString( "F1" ) + ")* " + (_shearWallModel.Geometry.WallThickness).ToString( "F1" ) + " = " +
                    (_shearWallModel.Calculations.WallArea).ToString( "F0" ) + " " + _shearWallModel.UnitsVariables.In2, regularFont, Brushes.Black, 215, 420 );

                detail.DrawString( "Wall centroid ct = ", regularFont, Brushes.Black, 20, 440 );
                // The centroid formula text is long, so its value is drawn at x 390 on the same
                // row.
                detail.DrawString( "(Ab * Lb / 2 + (Lw - Lb) * Tw * (Lb + (Lw - Lb) / 2)) / Aw = ", italicFont, Brushes.Black, 110, 440 );
                detail.DrawString( (_shearWallModel.Calculations.Centroid).ToString( "F0" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 390, 440 );
                detail.DrawString( "Wall inertia  Iw = ", regularFont, Brushes.Black, 20, 460 );
                detail.DrawString( "Ib + Ab * (ct - Lb / 2)² Tw * (Lw - Lb)³ / 12 + Tw * (Lw - Lb) * (Lw - (Lw - Lb / 2) - ct)²", italicFont, Brushes.Black, 110, 460 );
                // The inertia formula fills the row at y 460, so the value gets its own row at
                // 480, indented to x 30.
                detail.DrawString( "Iw = " + (_shearWallModel.Calculations.WallInertia_X).ToString( "F0" ) + " " + _shearWallModel.UnitsVariables.In4, regularFont, Brushes.Black, 30, 480 );

                // The one-end case uses an extra row for the Iw value. This keeps the rows below
                // aligned with the two-end case.
                detail.TranslateTransform( 0, 20 );
            }

            // Take uniaxial, unfactored loads, whose net offset here starts at 0. With two ends,
            // the Iw row at 460 is drawn 40 px down at 500, and this shift puts Asw at 460 + 60 =
            // 520, right after it. With one end, the Iw value at 480 lands at 520 and Asw at 540.
            detail.TranslateTransform( 0, 20 );

            detail.DrawString( "Wall  Asw = ", regularFont, Brushes.Black, 20, 460 );
            // Curtains uses default formatting, so 2 curtains reads "2 * Bar area * Bar count".
            detail.DrawString( "2 * Asb + " + _shearWallModel.Geometry.Curtains + " * Bar area * Bar count = ", italicFont, Brushes.Black, 80, 460 );
            // The bar count is VertBarCountRight from Calculations. WallAs is read from
            // OutputVariables, not summed here.
            detail.DrawString( "2 * " + (_shearWallModel.OutputVariables.BoundaryAs).ToString( "F1" ) +
                " + " + _shearWallModel.Geometry.Curtains + " * " + (_shearWallModel.OutputVariables.VertBarArea).ToString( "F2" ) + " * " +
                (_shearWallModel.Calculations.VertBarCountRight).ToString() + " = " + (_shearWallModel.OutputVariables.WallAs).ToString( "F1" ) +
                " " + _shearWallModel.UnitsVariables.In2, regularFont, Brushes.Black, 255, 460 );

            // For example, Lw = 20 ft with UnitDivider 12 and Tw = 12 prints "20.00 * 12 * 12.0 =
            // 2880.0".
            detail.DrawString( "Shear area  Acv = ", regularFont, Brushes.Black, 20, 480 );
            detail.DrawString( "Lw * Tw = ", italicFont, Brushes.Black, 115, 480 );
            detail.DrawString( (_shearWallModel.Geometry.WallLength).ToString( "F2" ) + " * " + (_shearWallModel.UnitsVariables.UnitDivider).ToString() + " * " + (_shearWallModel.Geometry.WallThickness).ToString( "F1" ) +
                " =  " + (_shearWallModel.Calculations.Acv).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.In2, regularFont, Brushes.Black, 175, 480 );

            // shear limit

            if ( (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] <= Math.Sqrt( _shearWallModel.Materials.Fc * 1000 ) / 1000 * _shearWallModel.Calculations.Acv
                    && (_shearWallModel.UnitsVariables.Units == "us"))
                || (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] <= 0.083 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 10 * _shearWallModel.Calculations.Acv
                    && (_shearWallModel.UnitsVariables.Units == "si"))
                || (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] <= 0.27 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 1000 * _shearWallModel.Calculations.Acv
                    && (_shearWallModel.UnitsVariables.Units == "me"))) {

                // Each units system compares Vu at ShearIndex and ShearStep with its own limit. In
                // "us", f'c = 4 ksi and Acv = 2880 give √4000 / 1000 * 2880 = 182.1 kips. The test
                // uses <=, so a Vu equal to the limit lands here and prints "<". Units other than
                // "us", "si" and "me" make every term false and go to the else branch.
                if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                    detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip + "  <  √(f'c' * 1000) / 1000 * Acv = " +
                        (Math.Sqrt( _shearWallModel.Materials.Fc * 1000 ) / 1000 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                }
                else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                    detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip + "  <  0.083 * √(f'c) / 10 * Acv = " +
                        (0.083 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 10 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                }
                else {
                    detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip + "  <  0.27 * √(f'c) / 1000 * Acv = " +
                        (0.27 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 1000 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                }
            }
            else {
                // This branch also receives any unrecognised units value, whose last case prints
                // the 0.27 text.
                if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                    detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip +
                        "  >  √(f'c' * 1000) / 1000 * Acv = " + (Math.Sqrt( _shearWallModel.Materials.Fc * 1000 ) / 1000 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                }
                else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                    detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip +
                        "  >  0.083 * √(f'c) / 10 * Acv = " + (0.083 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 10 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                }
                else {
                    detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip +
                        "  >  0.27 * √(f'c) / 1000 * Acv = " + (0.27 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 1000 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                }
            }

            // The combination label uses only ShearIndex, the row of the Vu shown above.
            detail.DrawString( "(Comb: " + (_shearWallModel.CombinationsVariables.Combo[_shearWallModel.Calculations.ShearIndex]) + ")", regularFont, Brushes.Black, 350, 500 );

            // The minimum ratios are printed from Calculations without a comparison. Their OK/NG
            // verdicts are in the geometry section.
            detail.DrawString( "Vertical ρ min = " + (_shearWallModel.Calculations.RhoL_min).ToString( "F4" ) + "  ,  Horizontal ρ min = " + (_shearWallModel.Calculations.RhoT_min).ToString( "F4" ),
                regularFont, Brushes.Black, 30, 520 );

            // "ACI 318-14" and every other code except 318-11 print the same clause.
            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 21.9.2.1", regularFont, Brushes.DarkRed, rightMargin, 520, _right );
            else if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14" )
                detail.DrawString( "ACI 18.10.2.1", regularFont, Brushes.DarkRed, rightMargin, 520, _right );
            else
                detail.DrawString( "ACI 18.10.2.1", regularFont, Brushes.DarkRed, rightMargin, 520, _right );

            // The curtain check is drawn at y 500 again, one 40 px block lower.
            detail.TranslateTransform( 0, 40 );

            // The && binds tighter than ||, so the last term reads (Vu check && units "me") ||
            // Hw/Lw >= 2. A ratio of 2 or more therefore enters this branch whatever the units
            // are.
            if ( (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] > 2 * Math.Sqrt( _shearWallModel.Materials.Fc * 1000 ) / 1000 * _shearWallModel.Calculations.Acv
                && (_shearWallModel.UnitsVariables.Units == "us"))
                || (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] > 0.166 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 10 * _shearWallModel.Calculations.Acv
                && (_shearWallModel.UnitsVariables.Units == "si"))
                || (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] > 0.54 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 1000 * _shearWallModel.Calculations.Acv
                && (_shearWallModel.UnitsVariables.Units == "me")
                || (_shearWallModel.Calculations.HeightLengthRatio >= 2))) {

                // This branch is also reached on the ratio alone, so the ratio message must come
                // first, ahead of any Vu comparison.
                if ( _shearWallModel.Calculations.HeightLengthRatio >= 2 ) {
                    // The verdict sits at x 240 because this message is shorter than the Vu
                    // comparison text in the other two cases.
                    detail.DrawString( "Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString( "F1" ) + "  >  2.0 ,  Two curtains reqd", regularFont, Brushes.Black, 20, 500 );

                    // The NG/OK verdict depends only on CurtainsReqd, not on which limit text was
                    // printed.
                    if ( _shearWallModel.Geometry.Curtains < _shearWallModel.Calculations.CurtainsReqd )
                        detail.DrawString( "NG", regularFont, Brushes.Red, 240, 500 );
                    else
                        detail.DrawString( "OK", regularFont, Brushes.Green, 240, 500 );
                }
                else {
                    // This limit is twice the one tested above: with f'c = 4 ksi and Acv = 2880 it
                    // is 2 * 182.1 = 364.3 kips. The si and "me" coefficients 0.166 and 0.54 equal
                    // 2 * 0.083 and 2 * 0.27, which matches the text drawn.
                    if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                        detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip + "  >  2 * √(f'c' * 1000) / 1000 * Acv = " +
                            (2 * Math.Sqrt( _shearWallModel.Materials.Fc * 1000 ) / 1000 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                    }
                    else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                        detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip + "  >  2 * 0.083 * √(f'c) / 10 * Acv = " +
                            (0.166 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 10 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                    }
                    else {
                        detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip + "  >  2 * 0.27 * √(f'c) / 1000 * Acv = " +
                            (0.54 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 1000 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                    }

                    detail.DrawString( ",  Two curtains reqd ", regularFont, Brushes.Black, 350, 500 );

                    if ( _shearWallModel.Geometry.Curtains < _shearWallModel.Calculations.CurtainsReqd )
                        detail.DrawString( "NG", regularFont, Brushes.Red, 440, 500 );
                    else
                        detail.DrawString( "OK", regularFont, Brushes.Green, 440, 500 );
                }
            }
            else {
                // Reached when the ratio is below 2 and no units-specific Vu test fired. With
                // unrecognised units and a ratio below 2, it prints the 0.27 text.
                if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                    detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip +
                        "  <  2 * √(f'c' * 1000) / 1000 * Acv = " + (2 * Math.Sqrt( _shearWallModel.Materials.Fc * 1000 ) / 1000 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                }
                else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                    detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip +
                        "  <  2 * 0.083 * √(f'c) / 10 * Acv = " + (0.166 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 10 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                }
                else {
                    detail.DrawString( "Vu max = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip +
                        "  <  2 * 0.27 * √(f'c) / 1000 * Acv = " + (0.54 * Math.Sqrt( _shearWallModel.Materials.Fc ) / 1000 * _shearWallModel.Calculations.Acv).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 500 );
                }

                detail.DrawString( ",  One curtain reqd ", regularFont, Brushes.Black, 350, 500 );

                if ( _shearWallModel.Geometry.Curtains < _shearWallModel.Calculations.CurtainsReqd )
                    detail.DrawString( "NG", regularFont, Brushes.Red, 460, 500 );
                else
                    detail.DrawString( "OK", regularFont, Brushes.Green, 460, 500 );
            }

            // After the 40 px shift this clause label sits on the curtain row, one row below the
            // minimum-ratio clause.
            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 21.9.2.1", regularFont, Brushes.DarkRed, rightMargin, 500, _right );
            else if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14" )
                detail.DrawString( "ACI 18.10.2.1", regularFont, Brushes.DarkRed, rightMargin, 500, _right );
            else
                detail.DrawString( "ACI 18.10.2.1", regularFont, Brushes.DarkRed, rightMargin, 500, _right );


            // The end-zone reinforcement check only applies from Hw/Lw = 2 upward. For example, Lw
            // = 20 ft gives an end length of 0.15 * 240 = 36 in.
            if ( _shearWallModel.Calculations.HeightLengthRatio >= 2 ) {
                // Take two ends and uniaxial, unfactored loads. The shear limit row is at 560, the
                // minimum ratios at 580, the curtain check at 600, and these end-zone rows at 620
                // and 640. The buckling row then follows at 660, or at 620 when this block is
                // skipped.
                detail.DrawString( "Hw / Lw = " + (_shearWallModel.Calculations.HeightLengthRatio).ToString( "F1" ) + "  >  2.0 ,", regularFont, Brushes.Black, 20, 520 );

                // LengthEnd is read from Calculations and printed with F1.
                detail.DrawString( "End length = 0.15 * Lw = 0.15 * " + (_shearWallModel.Geometry.WallLength).ToString( "F2" ) + " * " + (_shearWallModel.UnitsVariables.UnitDivider).ToString() + " = " +
                    (_shearWallModel.Calculations.LengthEnd).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 135, 520 );

                // RhoEnd_min is read from Calculations; this text only shows which formula
                // applies. In "us", f'c = 4 ksi and fy = 60 give 6 * 63.25 / 1000 / 60 = 0.0063.
                if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                    detail.DrawString( "End Rho min = 6 * √(f'c' * 1000) / 1000 / fy = " + (_shearWallModel.Calculations.RhoEnd_min).ToString( "F4" ), regularFont, Brushes.Black, 30, 540 );
                }
                else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                    detail.DrawString( "End Rho min = 0.50 * √(f'c) / 10 / fy = " + (_shearWallModel.Calculations.RhoEnd_min).ToString( "F4" ), regularFont, Brushes.Black, 30, 540 );
                }
                else {
                    detail.DrawString( "End Rho min = 1.6 * √(f'c) / 1000 / fy = " + (_shearWallModel.Calculations.RhoEnd_min).ToString( "F4" ), regularFont, Brushes.Black, 30, 540 );
                }

                // This is NG when the required end ratio exceeds the provided one. Equal values
                // show OK.
                if ( _shearWallModel.Calculations.RhoEnd_min > _shearWallModel.Calculations.RhoEnd ) {
                    detail.DrawString( " >  " + (_shearWallModel.Calculations.RhoEnd).ToString( "F4" ), regularFont, Brushes.Black, 300, 540 );
                    detail.DrawString( "NG", regularFont, Brushes.Red, 360, 540 );
                }
                else {
                    detail.DrawString( " <  " + (_shearWallModel.Calculations.RhoEnd).ToString( "F4" ), regularFont, Brushes.Black, 300, 540 );
                    detail.DrawString( "OK", regularFont, Brushes.Green, 360, 540 );
                }

                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI 21.9.2.4", regularFont, Brushes.DarkRed, rightMargin, 540, _right );
                else if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14" )
                    detail.DrawString( "ACI 18.10.2.4", regularFont, Brushes.DarkRed, rightMargin, 540, _right );
                else
                    detail.DrawString( "ACI 18.10.2.4", regularFont, Brushes.DarkRed, rightMargin, 540, _right );

                // The extra 40 px here is taken back at line 618 only for the case without this
                // block.
                detail.TranslateTransform( 0, 40 );
            }

            // This cancels the +40 from line 513. The layout only moves down 40 px when the Hw/Lw
            // >= 2 block added its own +40 at line 615. Remove one of these lines and every
            // section below shifts.
            detail.TranslateTransform( 0, -40 );

            detail.DrawString( "Buckling min. wall thickness = ", regularFont, Brushes.Black, 20, 560 );
            detail.DrawString( "Hu / 16 = ", italicFont, Brushes.Black, 170, 560 );
            // For example, Hu = 12 ft gives 12 * 12 / 16 = 9.0 in minimum thickness.
            detail.DrawString( (_shearWallModel.Geometry.UnsupportedHeight).ToString( "F2" ) + " * " + (_shearWallModel.UnitsVariables.UnitDivider).ToString() + " / 16 = " +
                (_shearWallModel.Calculations.WallThicknessMin).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 225, 560 );

            // This is NG only when the minimum strictly exceeds the thickness, so equal values
            // pass.
            if ( _shearWallModel.Calculations.WallThicknessMin > _shearWallModel.Geometry.WallThickness ) {
                detail.DrawString( " >  " + (_shearWallModel.Geometry.WallThickness).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 340, 560 );
                detail.DrawString( "NG", regularFont, Brushes.Red, 400, 560 );
            }
            else {
                detail.DrawString( " <  " + (_shearWallModel.Geometry.WallThickness).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 340, 560 );
                detail.DrawString( "OK", regularFont, Brushes.Green, 400, 560 );
            }
            
            // The SEAOC reference is drawn for every ConcreteCode.
            detail.DrawString( "SEAOC C407.5.6", regularFont, Brushes.DarkRed, rightMargin, 560, _right );

            // flexural strength

            detail.TranslateTransform( 0, 580 );
            // The 580 px shift starts a new local frame with the heading at y 20. With two ends
            // and a ratio below 2, the buckling row is at page y 620, and the offset grows from 60
            // to 640, so this heading lands at 660, one blank row below.
            detail.DrawString( "FLEXURAL STRENGTH", boldFont, Brushes.Green, (20 + rightMargin) / 2, 20, _center );

            detail.DrawLine( Pens.Black, new Point( 20, 35 ), new Point( rightMargin, 35 ) );
            detail.DrawLine( Pens.Black, new Point( 20, 37 ), new Point( rightMargin, 37 ) );

            // Flexure uses the MomentIndex/MomentStep pair, which is independent of the shear pair
            // used further down.
            detail.DrawString( "- Check the bending capacity for  Pu = " + (_shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep]).ToString( "F1" ) +
                " " + _shearWallModel.UnitsVariables.Kip + "  and  Mu = " + (_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep]).ToString( "F1" ) +
                " " + _shearWallModel.UnitsVariables.K_ft + "   (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.OutputVariables.MomentIndex] + ")", regularFont, Brushes.DarkRed, 20, 40 );

            // K_atPu is read at MomentIndex. This method only prints the stored result of the
            // trial-and-error search.
            detail.DrawString( "By trial and error, neutral axis depth ", regularFont, Brushes.Black, 20, 60 );
            detail.DrawString( "k = c / d = ", italicFont, Brushes.Black, 205, 60 );
            detail.DrawString( (_shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F2" ), regularFont, Brushes.Black, 260, 60 );

            detail.DrawString( "Strain[i] = ", regularFont, Brushes.Black, 20, 80 );
            detail.DrawString( "(k * d - di) / (k * d) * Max strain = ", italicFont, Brushes.Black, 70, 80 );
            // The depth d is printed as 2 * CTop - d', not read from a separate field.
            detail.DrawString( "(" + (_shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F2" ) + " * " +
                (2 * _shearWallModel.OutputVariables.CTop[_shearWallModel.OutputVariables.MomentIndex] - _shearWallModel.OutputVariables.DPrimeBoundary).ToString( "F1" ) + " - di) / (" +
                (_shearWallModel.OutputVariables.K_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F2" ) + " * " +
                (2 * _shearWallModel.OutputVariables.CTop[_shearWallModel.OutputVariables.MomentIndex] - _shearWallModel.OutputVariables.DPrimeBoundary).ToString( "F1" ) + ") * " +
                (_shearWallModel.Materials.ConcreteStrainLimit).ToString( "F4" ), regularFont, Brushes.Black, 240, 80 );

            // This large negative shift lets the force rows keep y 460 to 500 while sitting right
            // under the strain row.
            detail.TranslateTransform( 0, -360 );

            detail.DrawString( "Conc. force  Fc = ", regularFont, Brushes.Black, 20, 460 );
            detail.DrawString( "C =  Sum (Fci) =  Sum (fci * Aci) = ", italicFont, Brushes.Black, 112, 460 );
            // Fc_atPu is printed at MomentIndex with F1 and the kip unit. The concrete moment row
            // below uses K_ft.
            detail.DrawString( (_shearWallModel.OutputVariables.Fc_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 285, 460 );

            detail.DrawString( "Conc. moment  Mc = ", regularFont, Brushes.Black, 20, 480 );
            detail.DrawString( "Sum (Mci) =  Sum (Fci * (h / 2 - di)) = ", italicFont, Brushes.Black, 125, 480 );
            detail.DrawString( (_shearWallModel.OutputVariables.Mc_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 315, 480 );

            // Adding 40 px moves the steel rows, which reuse y 460 and 480, two rows under the
            // concrete rows. Mn at 500 and the ϕ rows at 520 to 580 follow in order.
            detail.TranslateTransform( 0, 40 );

            detail.DrawString( "Steel force  Fs = ", regularFont, Brushes.Black, 20, 460 );
            detail.DrawString( "T =  Sum (Fsi) =  Sum ((fsi - fci) * Asi) = ", italicFont, Brushes.Black, 112, 460 );
            detail.DrawString( (_shearWallModel.OutputVariables.Fs_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 315, 460 );

            detail.DrawString( "Steel moment  Ms = ", regularFont, Brushes.Black, 20, 480 );
            detail.DrawString( "Sum (Msi) =  Sum (Fsi * (h / 2 - di)) = ", italicFont, Brushes.Black, 125, 480 );
            detail.DrawString( (_shearWallModel.OutputVariables.Ms_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 315, 480 );

            // Both terms and the total are read separately from the model, not summed here. After
            // F1 rounding, the printed total can differ from the sum of the printed terms in the
            // last digit.
            detail.DrawString( "Nominal flexural strength  Mn = ", regularFont, Brushes.Black, 20, 500 );
            detail.DrawString( "Ms + Mc = ", italicFont, Brushes.Black, 180, 500 );
            detail.DrawString( (_shearWallModel.OutputVariables.Ms_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + " + " +
                (_shearWallModel.OutputVariables.Mc_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) +
                " = " + (_shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + "  " + _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 240, 500 );

            // Spiral transverse steel raises the ϕ lower bound from 0.65 to 0.75. The slope
            // numerator becomes -0.15 instead of -0.25.
            if ( _shearWallModel.Geometry.TransvType == "Spiral" ) {
                // Only a TransvType of exactly "Spiral" takes this branch, whose text uses 0.75
                // where the other branch uses 0.65.
                detail.DrawString( "ϕ-factor slope = ", regularFont, Brushes.Black, 20, 520 );
                detail.DrawString( "(0.75 - 0.90) / (0.75 * Pn (balanced) - 0.9 * Pn (Es tension)", italicFont, Brushes.Black, 100, 520 );

                detail.DrawString( "ϕ-factor slope = ", regularFont, Brushes.Black, 20, 540 );
                detail.DrawString( "(0.75 - 0.90) / (0.75 * " + (_shearWallModel.OutputVariables.Pn_Balanced_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) +
                    " - 0.9 * " + (_shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + ") = " +
                    (_shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F4" ), regularFont, Brushes.Black, 100, 540 );

                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI 9.3.2.2", regularFont, Brushes.DarkRed, rightMargin, 540, _right );
                else
                    detail.DrawString( "ACI 21.2.2", regularFont, Brushes.DarkRed, rightMargin, 540, _right );

                detail.DrawString( "ϕ-factor = ", regularFont, Brushes.Black, 20, 560 );
                // ϕ is clamped between the compression-controlled lower bound and 0.9.
                detail.DrawString( "Min (0.9, Max (0.75, slope * (Pu - 0.9 * Pn (Es tension)) + 0.9))", italicFont, Brushes.Black, 75, 560 );

                // The substituted line uses Pu at the moment pair and the stored slope. Phi_atPu
                // is read from the model, not evaluated from this text.
                detail.DrawString( "ϕ-factor = ", regularFont, Brushes.Black, 20, 580 );
                detail.DrawString( "Min (0.9, Max (0.75, " + (_shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F4" ) + " * (" +
                    (_shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep]).ToString( "F1" ) + " - 0.9 * " +
                    (_shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + ") + 0.9)) = " +
                    (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F2" ), regularFont, Brushes.Black, 75, 580 );
            }
            else {
                // Every TransvType other than "Spiral" lands here, including an empty or misspelt
                // one, and gets the 0.65 text.
                detail.DrawString( "ϕ-factor slope = ", regularFont, Brushes.Black, 20, 520 );
                detail.DrawString( "(0.65 - 0.90) / (0.65 * Pn (balanced) - 0.9 * Pn (Es tension)", italicFont, Brushes.Black, 100, 520 );

                detail.DrawString( "ϕ-factor slope = ", regularFont, Brushes.Black, 20, 540 );
                detail.DrawString( "(0.65 - 0.90) / (0.65 * " + (_shearWallModel.OutputVariables.Pn_Balanced_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) +
                    " - 0.9 * " + (_shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + ") = " +
                    (_shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F4" ), regularFont, Brushes.Black, 100, 540 );

                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI 9.3.2.2", regularFont, Brushes.DarkRed, rightMargin, 540, _right );
                else
                    detail.DrawString( "ACI 21.2.2", regularFont, Brushes.DarkRed, rightMargin, 540, _right );

                detail.DrawString( "ϕ-factor = ", regularFont, Brushes.Black, 20, 560 );
                detail.DrawString( "Min (0.9, Max (0.65, slope * (Pu - 0.9 * Pn (Es tension)) + 0.9))", italicFont, Brushes.Black, 75, 560 );

                detail.DrawString( "ϕ-factor = ", regularFont, Brushes.Black, 20, 580 );
                detail.DrawString( "Min (0.9, Max (0.65, " + (_shearWallModel.OutputVariables.Slope_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F4" ) + " * (" +
                    (_shearWallModel.OutputVariables.Pu[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep]).ToString( "F1" ) + " - 0.9 * " +
                    (_shearWallModel.OutputVariables.Pn_Es005_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + ") + 0.9)) = " +
                    (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F2" ), regularFont, Brushes.Black, 75, 580 );
            }

            // ϕMn is drawn at y 520, 80 px below the ϕ rows.
            detail.TranslateTransform( 0, 80 );

            // ϕMn is the one product formed in this section, Phi_atPu times Mn_atPu. For example,
            // 0.90 * 1500.0 = 1350.0.
            detail.DrawString( "Design flexural strength  ϕMn = " + (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F2" ) + " * " +
                (_shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + " = " +
                (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) +
                "  " + _shearWallModel.UnitsVariables.K_ft, regularFont, Brushes.Black, 20, 520 );

            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 9.3.2.1", regularFont, Brushes.DarkRed, rightMargin, 520, _right );
            else
                detail.DrawString( "ACI 21.2.2", regularFont, Brushes.DarkRed, rightMargin, 520, _right );

            // The ratio reuses that product. Mu = 1200 over ϕMn = 1350 gives 0.89. With F2, a
            // ratio of 1.004 prints "1.00" while the test below still finds it above 1 and shows
            // NG.
            detail.DrawString( "Flexural ratio = ", regularFont, Brushes.Black, 20, 540 );
            detail.DrawString( "Mu / ϕMn = ", italicFont, Brushes.Black, 100, 540 );
            detail.DrawString( (_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep]).ToString( "F1" ) + " / " +
                (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex]).ToString( "F1" ) + " = " +
                (_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep] /
                (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex])).ToString( "F2" ), regularFont, Brushes.Black, 165, 540 );

            // If ϕMn is zero, the double division gives infinity and NG. If Mu is also zero it
            // gives NaN, the comparison is false and OK is shown.
            if ( (_shearWallModel.OutputVariables.Mux[_shearWallModel.OutputVariables.MomentIndex, _shearWallModel.OutputVariables.MomentStep] /
                (_shearWallModel.OutputVariables.Phi_atPu[_shearWallModel.OutputVariables.MomentIndex] * _shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.OutputVariables.MomentIndex])) > 1 ) {
                    detail.DrawString( ">  1.0", regularFont, Brushes.Black, 330, 540 );
                    detail.DrawString( "NG", regularFont, Brushes.Red, 370, 540 );
            }
            else {
                    detail.DrawString( "<  1.0", regularFont, Brushes.Black, 330, 540 );
                    detail.DrawString( "OK", regularFont, Brushes.Green, 370, 540 );
            }

            // Only "ACI 318-11" gets 9.1; every other code gets 4.4.4.
            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 9.1", regularFont, Brushes.DarkRed, rightMargin, 540, _right );
            else
                detail.DrawString( "ACI 4.4.4", regularFont, Brushes.DarkRed, rightMargin, 540, _right );

            // shear strength

            detail.DrawString( "SHEAR STRENGTH", boldFont, Brushes.Green, (20 + rightMargin) / 2, 580, _center );
            // The shear heading at y 580 shares the frame of the ϕMn rows. It lands 40 px, one
            // blank row, below the flexural ratio row at 540.
            detail.DrawLine( Pens.Black, new Point( 20, 595 ), new Point( rightMargin, 595 ) );
            detail.DrawLine( Pens.Black, new Point( 20, 597 ), new Point( rightMargin, 597 ) );
            // The shear demand uses ShearIndex and ShearStep from Calculations, while the flexural
            // rows use MomentIndex and MomentStep from OutputVariables. The two checks can
            // therefore report different combinations.
            detail.DrawString( "- Check the shear capacity for  Vu = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) +
                " " + _shearWallModel.UnitsVariables.Kip + "   (Comb: " + _shearWallModel.CombinationsVariables.Combo[_shearWallModel.Calculations.ShearIndex] + ")", regularFont, Brushes.DarkRed, 20, 600 );

            // Moves the rows that follow down one row, so the ωv line at y 600 appears under the
            // check line drawn at the same y.
            detail.TranslateTransform( 0, 20 );

            // At exactly 2.0 this takes the else branch, and the text reads "< 2.0".
            if ( _shearWallModel.Calculations.HeightLengthRatio > 2 ) {
                detail.DrawString( "Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString( "F1" ) + "  >  2.0 ,",
                    regularFont, Brushes.Black, 20, 600 );

                // For example, 5 stories gives ωv = 0.9 * 5 / 10 = 0.45, and 12 stories gives
                // Min(1.8, 0.52) = 0.52.
                if ( _shearWallModel.Geometry.NumberOfStories <= 6 ) {
                    detail.DrawString( "ωv = 0.9 * stories / 10  = ", italicFont, Brushes.Black, 140, 600 );
                    detail.DrawString( "0.9 * " + _shearWallModel.Geometry.NumberOfStories + " / 10 = " + _shearWallModel.Calculations.W_v.ToString( "F2" ),
                        regularFont, Brushes.Black, 265, 600 );
                }
                else {
                    detail.DrawString( "ωv = Min (1.8, 1.3 * stories / 30)  = ", italicFont, Brushes.Black, 140, 600 );
                    detail.DrawString( "Min (1.8, 1.3 * " + _shearWallModel.Geometry.NumberOfStories + " / 30) = " + _shearWallModel.Calculations.W_v.ToString( "F2" ),
                        regularFont, Brushes.Black, 315, 600 );
                }
            }
            else {
                detail.DrawString( "Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString( "F1" ) + "  <  2.0 ,",
                    regularFont, Brushes.Black, 20, 600 );
                detail.DrawString( "ωv =  1.00", regularFont, Brushes.Black, 140, 600 );
            }

            // Ωv and Ve are read at ShearIndex, so Mn_atPu here is the value for the shear
            // combination, not for MomentIndex.
            if ( _shearWallModel.Calculations.HeightLengthRatio > 1.5 ) {
                // For example, Mn = 1500 and Mu = 1200 give 1.15 * 1500 / 1200 = 1.44, so Ωv =
                // Max(1.44, 1.50) = 1.50. The number printed is Omega_v from the model.
                detail.DrawString( "Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString( "F1" ) + "  >  1.5 ,",
                    regularFont, Brushes.Black, 20, 620 );
                detail.DrawString( "Ωv =  Max (1.15 * Mn / Mu, 1.50) = ", italicFont, Brushes.Black, 140, 620 );
                detail.DrawString( "Max (1.15 * " + (_shearWallModel.OutputVariables.Mn_atPu[_shearWallModel.Calculations.ShearIndex]).ToString( "F1" ) + " / " +
                    (_shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + ", 1.50) = " +
                    (_shearWallModel.OutputVariables.Omega_v[_shearWallModel.Calculations.ShearIndex]).ToString( "F2" ), regularFont, Brushes.Black, 320, 620 );
            }
            else {
                // A ratio of exactly 1.5 takes this branch and prints "< 1.5".
                detail.DrawString( "Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString( "F1" ) + "  <  1.5 ,",
                    regularFont, Brushes.Black, 20, 620 );
                detail.DrawString( "Ωv =  1.00", regularFont, Brushes.Black, 140, 620 );
            }

            // Ve is read from the model, and the text shows its cap. Ωv = 1.50 and ωv = 1.00 give
            // Min(1.5, 3) = 1.5, so Vu = 200 gives 300. Ωv = 2.0 with ωv = 1.8 gives 3.6, which is
            // capped at 3.
            detail.DrawString( "Design  Ve =  Min (Ωv * ωv, 3) * Vu = ", italicFont, Brushes.Black, 20, 640 );
            detail.DrawString( "Min (" + (_shearWallModel.OutputVariables.Omega_v[_shearWallModel.Calculations.ShearIndex]).ToString( "F2" ) + " * " +
                _shearWallModel.Calculations.W_v.ToString( "F2" ) + ", 3) * " +
                (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) + " = " +
                (_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex]).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 210, 640 );

            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 21.9.4", regularFont, Brushes.DarkRed, rightMargin, 640, _right );
            else
                detail.DrawString( "ACI 18.10.3.1", regularFont, Brushes.DarkRed, rightMargin, 640, _right );

            // The αc band picks a constant at or below 1.5 and a constant at or above 2. Between
            // them it is interpolated. For example, in "us" a ratio of 1.8 gives 6 - 3.6 = 2.4.
            if ( _shearWallModel.Calculations.HeightLengthRatio <= 1.5 ) {
                // A ratio of exactly 1.5 takes this first branch, and exactly 2 the last one.
                // These αc texts are constants picked by Units, while the Vn line below prints
                // Alpha_c from the model.
                detail.DrawString( "Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString( "F1" ) + "  <  1.5 ,",
                    regularFont, Brushes.Black, 20, 660 );
                if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                    detail.DrawString( "αc =  3.00", regularFont, Brushes.Black, 140, 660 );
                }
                else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                    detail.DrawString( "αc =  0.25", regularFont, Brushes.Black, 140, 660 );
                }
                else {
                    detail.DrawString( "αc =  0.80", regularFont, Brushes.Black, 140, 660 );
                }
            }
            else if ( _shearWallModel.Calculations.HeightLengthRatio < 2 ) {
                // Because of F1 formatting, a ratio of 1.96 reaches this branch but prints "2.0 <
                // 2.0".
                detail.DrawString( "Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString( "F1" ) + "  <  2.0 ,",
                    regularFont, Brushes.Black, 20, 660 );

                if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                    detail.DrawString( "αc =  6 - 2 Hw / Lw = 6 - 2 * " + _shearWallModel.Calculations.HeightLengthRatio.ToString( "F1" ) + " = " +
                        _shearWallModel.Calculations.Alpha_c.ToString( "F2" ), regularFont, Brushes.Black, 140, 660 );
                }
                else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                    detail.DrawString( "αc =  3.35 - 2 Hw / Lw = 3.35 - 2 * " + _shearWallModel.Calculations.HeightLengthRatio.ToString( "F1" ) + " = " +
                        _shearWallModel.Calculations.Alpha_c.ToString( "F2" ), regularFont, Brushes.Black, 140, 660 );
                }
                else {
                    detail.DrawString( "αc =  3.80 - 2 Hw / Lw = 3.80 - 2 * " + _shearWallModel.Calculations.HeightLengthRatio.ToString( "F1" ) + " = " +
                        _shearWallModel.Calculations.Alpha_c.ToString( "F2" ), regularFont, Brushes.Black, 140, 660 );
                }
            }
            else {
                detail.DrawString( "Hw / Lw = " + _shearWallModel.Calculations.HeightLengthRatio.ToString( "F1" ) + "  >  2.0 ,",
                    regularFont, Brushes.Black, 20, 660 );
                if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                    detail.DrawString( "αc =  2.00", regularFont, Brushes.Black, 140, 660 );
                }
                else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                    detail.DrawString( "αc =  0.17", regularFont, Brushes.Black, 140, 660 );
                }
                else {
                    detail.DrawString( "αc =  0.53", regularFont, Brushes.Black, 140, 660 );
                }
            }

            // Vn is read from Calculations; this text only substitutes its terms. In "us", αc = 2,
            // f'c = 4 ksi, ρ = 0.0025, fy = 60 and Acv = 2880 give (2 * 63.25 / 1000 + 0.0025 *
            // 60) * 2880 = 0.2765 * 2880 = 796.3 kips.
            if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                detail.DrawString( "Vn = (αc * √f'c' + ρhor * fy) * Acv = ", italicFont, Brushes.Black, 20, 680 );
                detail.DrawString( "(" + _shearWallModel.Calculations.Alpha_c.ToString( "F2" ) + " * √" + (_shearWallModel.Materials.Fc * 1000).ToString( "F0" ) + " / 1000 + " +
                    (_shearWallModel.OutputVariables.RhoHorWeb).ToString( "F4" ) + " * " + (_shearWallModel.Materials.Fy).ToString( "F0" ) + ") * " +
                    (_shearWallModel.Calculations.Acv).ToString( "F1" ) + " = " + (_shearWallModel.Calculations.Vn).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 190, 680 );
            }
            else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                // In si, f'c goes under the root as printed with F1, without the 1000 factor of
                // the "us" text.
                detail.DrawString( "Vn = (0.083 * αc * √f'c' + ρhor * fy) * Acv = ", italicFont, Brushes.Black, 20, 680 );
                detail.DrawString( "(0.083 * " + _shearWallModel.Calculations.Alpha_c.ToString( "F2" ) + " * √" + (_shearWallModel.Materials.Fc).ToString( "F1" ) + " + " +
                    (_shearWallModel.OutputVariables.RhoHorWeb).ToString( "F4" ) + " * " + (_shearWallModel.Materials.Fy).ToString( "F0" ) + ") * " +
                    (_shearWallModel.Calculations.Acv).ToString( "F1" ) + " = " + (_shearWallModel.Calculations.Vn).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 230, 680 );
            }
            else {
                detail.DrawString( "Vn = (0.27 * αc * √f'c' + ρhor * fy) * Acv = ", italicFont, Brushes.Black, 20, 680 );
                detail.DrawString( "(0.27 * " + _shearWallModel.Calculations.Alpha_c.ToString( "F2" ) + " * √" + (_shearWallModel.Materials.Fc).ToString( "F1" ) + " + " +
                    (_shearWallModel.OutputVariables.RhoHorWeb).ToString( "F4" ) + " * " + (_shearWallModel.Materials.Fy).ToString( "F0" ) + ") * " +
                    (_shearWallModel.Calculations.Acv).ToString( "F1" ) + " = " + (_shearWallModel.Calculations.Vn).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 220, 680 );
            }

            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 21.9.4.1", regularFont, Brushes.DarkRed, rightMargin, 660, _right );
            else
                detail.DrawString( "ACI Eq (18.10.4.1)", regularFont, Brushes.DarkRed, rightMargin, 660, _right );

            // ϕVn is formed here as Phi_shear * Vn. With a Phi_shear of 0.75 and the example above
            // it is 0.75 * 796.3 = 597.2.
            detail.DrawString( "Design shear strength  ϕVn = " + _shearWallModel.Calculations.Phi_shear.ToString( "F2" ) + " * " +
                (_shearWallModel.Calculations.Vn).ToString( "F1" ) + " = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString( "F1" ) +
                " " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 20, 700 );

            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 9.3.2.1", regularFont, Brushes.DarkRed, rightMargin, 700, _right );
            else
                detail.DrawString( "ACI 21.2.2", regularFont, Brushes.DarkRed, rightMargin, 700, _right );

            if ( (_shearWallModel.UnitsVariables.Units == "us") ) {
                // OK requires ϕVn strictly below PhiVn_Max, so equality shows NG.
                if ( _shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn < _shearWallModel.Calculations.PhiVn_Max ) {
                    // The limit shown is PhiVn_Max from Calculations. In "us", with a Phi_shear of
                    // 0.75, f'c = 4 ksi and Acv = 2880, the text works out to 0.75 * 8 * 63.25 /
                    // 1000 * 2880 = 1093.0 kips.
                    detail.DrawString( "ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip +
                        "  <  ϕ 8 √f'c' * Acv = ", italicFont, Brushes.Black, 20, 720 );
                    detail.DrawString( _shearWallModel.Calculations.Phi_shear.ToString( "F2" ) + " * 8 * √" + (_shearWallModel.Materials.Fc * 1000).ToString( "F0" ) + " / 1000 * " +
                        (_shearWallModel.Calculations.Acv).ToString( "F1" ) + " = " +
                        (_shearWallModel.Calculations.PhiVn_Max).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 200, 720 );
                    detail.DrawString( "OK", regularFont, Brushes.Green, 440, 720 );
                }
                else {
                    detail.DrawString( "ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip +
                        "  >  ϕ 8 √f'c' * Acv = ", italicFont, Brushes.Black, 20, 720 );
                    detail.DrawString( _shearWallModel.Calculations.Phi_shear.ToString( "F2" ) + " * 8 * √" + (_shearWallModel.Materials.Fc * 1000).ToString( "F0" ) + " / 1000 * " +
                        (_shearWallModel.Calculations.Acv).ToString( "F1" ) + " = " +
                        (_shearWallModel.Calculations.PhiVn_Max).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 200, 720 );
                    detail.DrawString( "NG", regularFont, Brushes.Red, 440, 720 );
                }
            }
            else if ( (_shearWallModel.UnitsVariables.Units == "si") ) {
                // Same comparison as in "us". Only the coefficient text and the x positions change
                // to fit the longer text.
                if ( _shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn < _shearWallModel.Calculations.PhiVn_Max ) {
                    detail.DrawString( "ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip +
                        "  <  ϕ 0.66 √f'c' * Acv = ", italicFont, Brushes.Black, 20, 720 );
                    detail.DrawString( _shearWallModel.Calculations.Phi_shear.ToString( "F2" ) + " * 0.66 * √" + (_shearWallModel.Materials.Fc).ToString( "F0" ) + " / 10 * " +
                        (_shearWallModel.Calculations.Acv).ToString( "F1" ) + " = " +
                        (_shearWallModel.Calculations.PhiVn_Max).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 220, 720 );
                    detail.DrawString( "OK", regularFont, Brushes.Green, 460, 720 );
                }
                else {
                    detail.DrawString( "ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip +
                        "  >  ϕ 0.66 √f'c' * Acv = ", italicFont, Brushes.Black, 20, 720 );
                    detail.DrawString( _shearWallModel.Calculations.Phi_shear.ToString( "F2" ) + " * 0.66 * √" + (_shearWallModel.Materials.Fc).ToString( "F0" ) + " / 10 * " +
                        (_shearWallModel.Calculations.Acv).ToString( "F1" ) + " = " +
                        (_shearWallModel.Calculations.PhiVn_Max).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 220, 720 );
                    detail.DrawString( "NG", regularFont, Brushes.Red, 460, 720 );
                }
            }
            else {
                // Any other units value reaches this branch with the 2.12 coefficient text.
                if ( _shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn < _shearWallModel.Calculations.PhiVn_Max ) {
                    detail.DrawString( "ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip +
                        "  <  ϕ 2.12 √f'c' * Acv = ", italicFont, Brushes.Black, 20, 720 );
                    detail.DrawString( _shearWallModel.Calculations.Phi_shear.ToString( "F2" ) + " * 2.12 * √" + (_shearWallModel.Materials.Fc).ToString( "F0" ) + " / 1000 * " +
                        (_shearWallModel.Calculations.Acv).ToString( "F1" ) + " = " +
                        (_shearWallModel.Calculations.PhiVn_Max).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 220, 720 );
                    detail.DrawString( "OK", regularFont, Brushes.Green, 460, 720 );
                }
                else {
                    detail.DrawString( "ϕVn = " + (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip +
                        "  >  ϕ 2.12 √f'c' * Acv = ", italicFont, Brushes.Black, 20, 720 );
                    detail.DrawString( _shearWallModel.Calculations.Phi_shear.ToString( "F2" ) + " * 2.12 * √" + (_shearWallModel.Materials.Fc).ToString( "F0" ) + " / 1000 * " +
                        (_shearWallModel.Calculations.Acv).ToString( "F1" ) + " = " +
                        (_shearWallModel.Calculations.PhiVn_Max).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Kip, regularFont, Brushes.Black, 220, 720 );
                    detail.DrawString( "NG", regularFont, Brushes.Red, 460, 720 );
                }
            }

            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 21.9.4.4", regularFont, Brushes.DarkRed, rightMargin, 720, _right );
            else
                detail.DrawString( "ACI 18.10.4.4", regularFont, Brushes.DarkRed, rightMargin, 720, _right );

            // The ratio Ve / ϕVn is computed here; the example gives 300 / 597.2 = 0.50. A zero
            // ϕVn with a positive Ve gives infinity and NG, and a zero Ve over a zero ϕVn gives
            // NaN and OK.
            detail.DrawString( "Shear ratio = ", regularFont, Brushes.Black, 20, 740 );
            detail.DrawString( "Ve / ϕVn = ", italicFont, Brushes.Black, 90, 740 );
            detail.DrawString( (_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex]).ToString( "F1" ) + " / " +
                (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn).ToString( "F1" ) + " = " +
                (_shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex] / (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn)).ToString( "F2" ), regularFont, Brushes.Black, 155, 740 );

            // This uses the same ratio test as flexure, with Ve as demand over ϕVn.
            if ( _shearWallModel.OutputVariables.Ve[_shearWallModel.Calculations.ShearIndex] / (_shearWallModel.Calculations.Phi_shear * _shearWallModel.Calculations.Vn) > 1 ) {
                detail.DrawString( ">  1.0", regularFont, Brushes.Black, 300, 740 );
                detail.DrawString( "NG", regularFont, Brushes.Red, 340, 740 );
            }
            else {
                detail.DrawString( "<  1.0", regularFont, Brushes.Black, 300, 740 );
                detail.DrawString( "OK", regularFont, Brushes.Green, 340, 740 );
            }

            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 9.1", regularFont, Brushes.DarkRed, rightMargin, 740, _right );
            else
                detail.DrawString( "ACI 4.4.4", regularFont, Brushes.DarkRed, rightMargin, 740, _right );

            // boundary members

            detail.TranslateTransform( 0, 40 );
            // The 40 px shift above leaves one blank row between the shear ratio row and this
            // heading.
            detail.DrawString( "BOUNDARY MEMBERS", boldFont, Brushes.Green, (20 + rightMargin) / 2, 740, _center );
            detail.DrawLine( Pens.Black, new Point( 20, 755 ), new Point( rightMargin, 755 ) );
            detail.DrawLine( Pens.Black, new Point( 20, 757 ), new Point( rightMargin, 757 ) );

            // The moment is multiplied by UnitDivider to bring it to the length unit of ct and Iw.
            detail.DrawString( "fcu max = Pu / Aw + Mu * ct / Iw = ", italicFont, Brushes.Black, 20, 760 );
            // Pu and Mux are read at row CMaxIndex from Calculations and column MomentStep from
            // OutputVariables. The moment is shown multiplied by UnitDivider, and the result is
            // the stored Fcu at CMaxIndex.
            if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                detail.DrawString( (_shearWallModel.OutputVariables.Pu[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep]).ToString( "F1" ) + " / " +
                    (_shearWallModel.Calculations.WallArea).ToString( "F1" ) + " + " +
                    (_shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep]).ToString( "F1" ) + " * " +
                    (_shearWallModel.UnitsVariables.UnitDivider).ToString() + " * " + (_shearWallModel.Calculations.Centroid).ToString( "F1" ) + " / " +
                    (_shearWallModel.Calculations.WallInertia_X).ToString( "F1" ) + " = " + (_shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex]).ToString( "F1" ) +
                    " " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 190, 760 );
            }
            else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                // The si and other branches wrap the expression in brackets and show a final
                // factor of 10 or 1000. They print WallInertia_X with F0 instead of F1, and the
                // last branch also prints Fcu with F0.
                detail.DrawString( "(" + (_shearWallModel.OutputVariables.Pu[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep]).ToString( "F1" ) + " / " +
                    (_shearWallModel.Calculations.WallArea).ToString( "F1" ) + " + " +
                    (_shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep]).ToString( "F1" ) + " * " +
                    (_shearWallModel.UnitsVariables.UnitDivider).ToString() + " * " + (_shearWallModel.Calculations.Centroid).ToString( "F1" ) + " / " +
                    (_shearWallModel.Calculations.WallInertia_X).ToString( "F0" ) + ") * 10 = " +
                    (_shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex]).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 190, 760 );
            }
            else {
                detail.DrawString( "(" + (_shearWallModel.OutputVariables.Pu[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep]).ToString( "F1" ) + " / " +
                    (_shearWallModel.Calculations.WallArea).ToString( "F1" ) + " + " +
                    (_shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.CMaxIndex, _shearWallModel.OutputVariables.MomentStep]).ToString( "F1" ) + " * " +
                    (_shearWallModel.UnitsVariables.UnitDivider).ToString() + " * " + (_shearWallModel.Calculations.Centroid).ToString( "F1" ) + " / " +
                    (_shearWallModel.Calculations.WallInertia_X).ToString( "F0" ) + ") * 1000 = " +
                    (_shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex]).ToString( "F0" ) + " " + _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 190, 760 );
            }

            // Boundary elements are triggered by extreme fibre stress above 0.2 f'c. For example,
            // f'c = 4 ksi gives 0.8 ksi.
            if ( _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex] > 0.2 * _shearWallModel.Materials.Fc ) {
                detail.DrawString( "fcu max = " + _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex].ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Ksi +
                    "  >  0.2 * f'c = 0.2 * " + _shearWallModel.Materials.Fc.ToString( "F1" ) + " = " + (0.2 * _shearWallModel.Materials.Fc).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Ksi + " ,   Boundary required",
                    regularFont, Brushes.Black, 20, 780 );
            }
            else {
                detail.DrawString( "fcu max = " + _shearWallModel.Calculations.Fcu[_shearWallModel.Calculations.CMaxIndex].ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Ksi +
                    "  <  0.2 * f'c = 0.2 * " + _shearWallModel.Materials.Fc.ToString( "F1" ) + " = " + (0.2 * _shearWallModel.Materials.Fc).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Ksi + " ,   Boundary not required",
                    regularFont, Brushes.Black, 20, 780 );
            }

            // Clause for the fcu row. Only "ACI 318-11" gets 21.9.6.3.
            if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                detail.DrawString( "ACI 21.9.6.3", regularFont, Brushes.DarkRed, rightMargin, 780, _right );
            else
                detail.DrawString( "ACI 18.10.6.3", regularFont, Brushes.DarkRed, rightMargin, 780, _right );

            // The branch is chosen by BoundaryRequired, not by the fcu comparison printed above.
            if ( _shearWallModel.Calculations.BoundaryRequired > 0 ) {
                // Only a BoundaryRequired above zero shows this header; zero or a negative value
                // goes to the other branch.
                detail.DrawString( "- Min requirements where special boundary members are required", regularFont, Brushes.DarkRed, 20, 800 );
                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI 21.9.6.3", regularFont, Brushes.DarkRed, rightMargin, 800, _right );
                else
                    detail.DrawString( "ACI 18.10.6.4", regularFont, Brushes.DarkRed, rightMargin, 800, _right );

                // The rows that follow reuse y 800 onward one row lower.
                detail.TranslateTransform( 0, 20 );

                //  horizontal boundary dimensions

                if ( _shearWallModel.Calculations.HeightLengthRatio >= 2 && (_shearWallModel.Calculations.CMax / (_shearWallModel.Geometry.WallLength * _shearWallModel.UnitsVariables.UnitDivider) >= 0.375) ) {
                    // The wider rule applies only when both the ratio and c / Lw reach their
                    // limits. With Lw = 20 ft, c must be at least 0.375 * 240 = 90 in. The floor
                    // shown is 12 * InchConverter: with InchConverter 1 and Hu = 12 ft it is
                    // Max(9.0, 12.0) = 12.0.
                    detail.DrawString( "Wb reqd = Max (Hu * " + (_shearWallModel.UnitsVariables.UnitDivider).ToString() + " / 16," +
                        (12 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + ") =  Max (" + (_shearWallModel.Geometry.UnsupportedHeight).ToString( "F2" ) + " * " +
                        (_shearWallModel.UnitsVariables.UnitDivider).ToString() + " / 16, " + (12 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + ") = " +
                        (_shearWallModel.Calculations.BoundaryWidthReqd).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 800 );

                    // NG only when the provided width is strictly below the requirement. Text and
                    // verdict sit further right than in the other branch because this formula is
                    // longer.
                    if ( _shearWallModel.Geometry.BoundaryWidth < _shearWallModel.Calculations.BoundaryWidthReqd ) {
                        detail.DrawString( " >  Wb = " + (_shearWallModel.Geometry.BoundaryWidth).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 380, 800 );
                        detail.DrawString( "NG", regularFont, Brushes.Red, 480, 800 );
                    }
                    else {
                        detail.DrawString( " <  Wb = " + (_shearWallModel.Geometry.BoundaryWidth).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 380, 800 );
                        detail.DrawString( "OK", regularFont, Brushes.Green, 480, 800 );
                    }
                }
                else {
                    // Here the requirement is Hu / 16 alone. With Hu = 12 ft and UnitDivider 12 it
                    // is 9.0.
                    detail.DrawString( "Wb reqd = Hu * " + (_shearWallModel.UnitsVariables.UnitDivider).ToString() + " / 16 = " +
                        (_shearWallModel.Geometry.UnsupportedHeight).ToString( "F2" ) + " * " + (_shearWallModel.UnitsVariables.UnitDivider).ToString() + " / 16 = " +
                        (_shearWallModel.Calculations.BoundaryWidthReqd).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 800 );

                    if ( _shearWallModel.Geometry.BoundaryWidth < _shearWallModel.Calculations.BoundaryWidthReqd ) {
                        detail.DrawString( " >  Wb = " + (_shearWallModel.Geometry.BoundaryWidth).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 280, 800 );
                        detail.DrawString( "NG", regularFont, Brushes.Red, 380, 800 );
                    }
                    else {
                        detail.DrawString( " <  Wb = " + (_shearWallModel.Geometry.BoundaryWidth).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 280, 800 );
                        detail.DrawString( "OK", regularFont, Brushes.Green, 380, 800 );
                    }
                }


                // For example, c = 30 in and Lw = 20 ft give Max(30 - 24, 15) = 15 in.
                detail.DrawString( "Lb reqd = Max (c - 0.1 * Lw * " + (_shearWallModel.UnitsVariables.UnitDivider).ToString() + ", c / 2) = " +
                    " Max (" + (_shearWallModel.Calculations.CMax).ToString( "F1" ) + " - 0.1 * " + (_shearWallModel.Geometry.WallLength).ToString( "F2" ) +
                    " * " + (_shearWallModel.UnitsVariables.UnitDivider).ToString() + ", " + (_shearWallModel.Calculations.CMax).ToString( "F1" ) + " / 2) = " +
                    (_shearWallModel.Calculations.BoundaryLengthReqd).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 820 );
                // A provided Lb strictly below the requirement shows NG; an equal value passes.
                if ( _shearWallModel.Geometry.BoundaryLength < _shearWallModel.Calculations.BoundaryLengthReqd ) {
                    detail.DrawString( " >  " + (_shearWallModel.Geometry.BoundaryLength).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 480, 820 );
                    detail.DrawString( "NG", regularFont, Brushes.Red, 540, 820 );
                }
                else {
                    detail.DrawString( " <  " + (_shearWallModel.Geometry.BoundaryLength).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 480, 820 );
                    detail.DrawString( "OK", regularFont, Brushes.Green, 540, 820 );
                }

                // For example, Wb = 16 in gives Min(14, 10.7) = 10.7 in.
                detail.DrawString( "Max. hor. spacing  hx =  Min (" + (14 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + ", 2 * Wb / 3) = ", italicFont, Brushes.Black, 20, 840 );
                // This substituted row shares y 840 with the formula text. The next shift moves
                // the following rows below it.
                detail.DrawString( "Min (" + (14 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + ", 2 * " + (_shearWallModel.Geometry.BoundaryWidth).ToString( "F1" ) + " / 3) = " +
                    (_shearWallModel.Calculations.HorSpacingMax_hx).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 260, 840 );

                detail.TranslateTransform( 0, 20 );

                // hx is printed as the larger of the two stored spacings HorSpacing_hx1 and
                // HorSpacing_hx2, with the result read from the model.
                detail.DrawString( "Hor. spacing  hx =  Max (" + (_shearWallModel.Calculations.HorSpacing_hx1).ToString( "F1" ) + ", " + (_shearWallModel.Calculations.HorSpacing_hx2).ToString( "F1" ) +
                    ") = " + (_shearWallModel.Calculations.HorSpacing_hx).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 840 );

                // NG when hx strictly exceeds the limit; an equal value shows "<" and OK.
                if ( _shearWallModel.Calculations.HorSpacing_hx > _shearWallModel.Calculations.HorSpacingMax_hx ) {
                    detail.DrawString( "  >  " + (_shearWallModel.Calculations.HorSpacingMax_hx).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 250, 840 );
                    detail.DrawString( "NG", regularFont, Brushes.Red, 320, 840 );
                }
                else {
                    detail.DrawString( "  <  " + (_shearWallModel.Calculations.HorSpacingMax_hx).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 250, 840 );
                    detail.DrawString( "OK", regularFont, Brushes.Green, 320, 840 );
                }

                // For example, hx = 8 in makes the last term 4 + (14 - 8) / 3 = 6 in.
                detail.DrawString( "Max vert. spacing  s =  Min (Wb / 3, Lb / 3, " + (_shearWallModel.Calculations.Db_Factor).ToString() +
                    " * db, " + (6 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + ", " + (4 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) +
                    " + (" + (14 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + " - hx) / 3) = ", italicFont, Brushes.Black, 20, 860 );
                // The substituted values get their own row at y 880, indented to x 30, because the
                // formula fills the row at 860. For example, Wb 16, Lb 24, Db_Factor 6 with db
                // 1.00, 6.0, and 4.0 + (14.0 - 8.0) / 3 give Min(5.3, 8.0, 6.0, 6.0, 6.0) = 5.3.
                detail.DrawString( "Min (" + (_shearWallModel.Geometry.BoundaryWidth).ToString( "F1" ) + " / 3, " + (_shearWallModel.Geometry.BoundaryLength).ToString( "F1" ) +
                    " / 3, " + (_shearWallModel.Calculations.Db_Factor).ToString() + " * " + (_shearWallModel.OutputVariables.LongBarDiameter).ToString( "F2" ) +
                    ", " + (6 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + ", " + (4 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) +
                    " + (" + (14 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + " - " + (_shearWallModel.Calculations.HorSpacing_hx).ToString( "F1" ) +
                    ") / 3) = " + (_shearWallModel.Calculations.VertSpacingMax_s).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 30, 880 );

                // compare to given hoop spacing

                if ( _shearWallModel.Calculations.VertSpacingMax_s < _shearWallModel.Geometry.TiesSpacing ) {
                    // NG when the computed maximum is below the provided TiesSpacing; equal
                    // spacing passes with ">=". The "us" and other branches differ only in x
                    // position.
                    if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                        detail.DrawString( "  <  " + (_shearWallModel.Geometry.TiesSpacing).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 370, 880 );
                        detail.DrawString( "NG", regularFont, Brushes.Red, 440, 880 );
                    }
                    else {
                        detail.DrawString( "  <  " + (_shearWallModel.Geometry.TiesSpacing).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 390, 880 );
                        detail.DrawString( "NG", regularFont, Brushes.Red, 460, 880 );
                    }
                }
                else {
                    if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                        detail.DrawString( "  >=  " + (_shearWallModel.Geometry.TiesSpacing).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 370, 880 );
                        detail.DrawString( "OK", regularFont, Brushes.Green, 440, 880 );
                    }
                    else {
                        detail.DrawString( "  >=  " + (_shearWallModel.Geometry.TiesSpacing).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 390, 880 );
                        detail.DrawString( "OK", regularFont, Brushes.Green, 460, 880 );
                    }
                }

                //  transverse reinforcement

                detail.DrawString( "Hoop length  bc1 =  Lb - 2 * Cover = ", italicFont, Brushes.Black, 20, 900 );
                // For example, Lb = 24 and cover 1.5 give bc1 = 24 - 3 = 21.0. Both bc1 and bc2
                // are read from Calculations.
                detail.DrawString( (_shearWallModel.Geometry.BoundaryLength).ToString( "F1" ) + " - 2 * " + (_shearWallModel.Geometry.ClearCoverBoundary).ToString( "F1" ) +
                    " = " + (_shearWallModel.Calculations.HoopLength_bc1).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 200, 900 );
                // The hoop leg length may not exceed twice its width.
                if ( _shearWallModel.Calculations.HoopLength_bc1 > 2 * _shearWallModel.Calculations.HoopWidth_bc2 ) {
                    detail.DrawString( "  >  2 * bc2 = " + (2 * _shearWallModel.Calculations.HoopWidth_bc2).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 330, 900 );
                    detail.DrawString( "NG", regularFont, Brushes.Red, 450, 900 );
                }
                else {
                    detail.DrawString( "  <  2 * bc2 = " + (2 * _shearWallModel.Calculations.HoopWidth_bc2).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 330, 900 );
                    detail.DrawString( "OK", regularFont, Brushes.Green, 450, 900 );
                }

                // With Wb = 16, the same cover gives bc2 = 13.0, so the bc1 check above compares
                // 21.0 with 26.0 and passes.
                detail.DrawString( "Hoop width  bc2 =  Wb - 2 * Cover = ", italicFont, Brushes.Black, 20, 920 );
                detail.DrawString( (_shearWallModel.Geometry.BoundaryWidth).ToString( "F1" ) + " - 2 * " + (_shearWallModel.Geometry.ClearCoverBoundary).ToString( "F1" ) +
                    " = " + (_shearWallModel.Calculations.HoopWidth_bc2).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 200, 920 );

                detail.DrawString( "Transv. area  Ash req =  Max (0.3 * s * bc2 * (Ab / (bc1 * bc2) - 1), 0.09 * s * bc2) * f'c / fy = ", italicFont, Brushes.Black, 20, 940 );
                // For example, s = 4, bc2 = 13, Ab = 384 and bc1 = 21 give 0.3 * 4 * 13 * (384 /
                // 273 - 1) = 6.34 and 0.09 * 4 * 13 = 4.68. The larger, 6.34, times 4 / 60 for f'c
                // = 4 and fy = 60 is 0.42. The printed result is Ash_Reqd from the model.
                detail.DrawString( "Max (0.3 * " + (_shearWallModel.Geometry.TiesSpacing).ToString( "F1" ) + " * " + (_shearWallModel.Calculations.HoopWidth_bc2).ToString( "F1" ) +
                    " * (" + (_shearWallModel.OutputVariables.BoundaryArea).ToString( "F1" ) + " / (" + (_shearWallModel.Calculations.HoopLength_bc1).ToString( "F1" ) +
                    " * " + (_shearWallModel.Calculations.HoopWidth_bc2).ToString( "F1" ) + ") - 1), 0.09 * " + (_shearWallModel.Geometry.TiesSpacing).ToString( "F1" ) +
                    " * " + (_shearWallModel.Calculations.HoopWidth_bc2).ToString( "F1" ) + ") * " + (_shearWallModel.Materials.Fc).ToString( "F1" ) +
                    " / " + (_shearWallModel.Materials.Fy).ToString( "F1" ) + " = " + (_shearWallModel.Calculations.Ash_Reqd).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.In2,
                    regularFont, Brushes.Black, 30, 960 );

                // The counts are printed with F1 and the bar area with F2. The total shown is the
                // smaller of BoundaryAsh_X and BoundaryAsh_Y.
                detail.DrawString( "Transv. area  Ash =  Max (" + (_shearWallModel.Calculations.TransvBarCount_X).ToString( "F1" ) + ", " + (_shearWallModel.Calculations.TransvBarCount_Y).ToString( "F1" ) +
                    ") * " + (_shearWallModel.OutputVariables.TransvBarArea).ToString( "F2" ) + " = " + (Math.Min( _shearWallModel.Calculations.BoundaryAsh_X, _shearWallModel.Calculations.BoundaryAsh_Y )).ToString( "F1" ) +
                    " " + _shearWallModel.UnitsVariables.In2, regularFont, Brushes.Black, 20, 980 );
                // The smaller of the X and Y provided areas governs the verdict.
                if ( Math.Min( _shearWallModel.Calculations.BoundaryAsh_X, _shearWallModel.Calculations.BoundaryAsh_Y ) < _shearWallModel.Calculations.Ash_Reqd ) {
                    detail.DrawString( "  <  Ash req = " + (_shearWallModel.Calculations.Ash_Reqd).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.In2, regularFont, Brushes.Black, 290, 980 );
                    detail.DrawString( "NG", regularFont, Brushes.Red, 400, 980 );
                }
                else {
                    detail.DrawString( "  >=  Ash = " + (_shearWallModel.Calculations.Ash_Reqd).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.In2, regularFont, Brushes.Black, 290, 980 );
                    detail.DrawString( "OK", regularFont, Brushes.Green, 400, 980 );
                }

                //  vertical extent

                detail.DrawString( "Vertical extent = Max (Lw, Mu / (4 * Vu) =  Max (" + (_shearWallModel.Geometry.WallLength).ToString( "F2" ) +
                    ", " + (_shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) +
                    " / (4 * " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString() +
                    ")) = " + (_shearWallModel.Calculations.Extend_s1).ToString( "F2" ) + " " + _shearWallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 1000 );

                // This reserves space for the seven rows of the special boundary branch before the
                // materials section.
                detail.TranslateTransform( 0, 120 );
            }
            else {
                // Reached for any BoundaryRequired of zero or below.
                detail.DrawString( "- Min requirements where special boundary members are not required", regularFont, Brushes.DarkRed, 20, 800 );

                // The next rows reuse y 800 and 820, so this shift puts them under the header
                // drawn at 800.
                detail.TranslateTransform( 0, 20 );

                if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                    // For example, fy = 60 ksi gives 400 / 60000 = 0.0067.
                    if ( _shearWallModel.OutputVariables.BoundaryRho > 400 / (_shearWallModel.Materials.Fy * 1000) ) {
                        // Only a ρ strictly above the limit prints "Hoops required"; an equal ρ
                        // prints "not required".
                        detail.DrawString( "ρ = " + (_shearWallModel.OutputVariables.BoundaryRho).ToString( "F4" ) + "  >  400 / (fy * 1000) = " +
                            (400 / (_shearWallModel.Materials.Fy * 1000)).ToString( "F4" ) + ",   Hoops required", regularFont, Brushes.Black, 20, 800 );
                    }
                    else {
                        detail.DrawString( "ρ = " + (_shearWallModel.OutputVariables.BoundaryRho).ToString( "F4" ) + "  <  400 / (fy * 1000) = " +
                            (400 / (_shearWallModel.Materials.Fy * 1000)).ToString( "F4" ) + ",   Hoops not required", regularFont, Brushes.Black, 20, 800 );
                    }

                    // Same threshold form as the shear limit earlier: with f'c = 4 ksi and Acv =
                    // 2880 it is 182.1 kips. Here a Vu equal to the threshold counts as "End hooks
                    // required".
                    if ( _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= Math.Sqrt( _shearWallModel.Materials.Fc * 1000 ) * _shearWallModel.Calculations.Acv / 1000 ) {
                        detail.DrawString( "Vu = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + "  >  √(f'c * 1000) * Acv / 1000 = " + (Math.Sqrt( _shearWallModel.Materials.Fc * 1000 ) * _shearWallModel.Calculations.Acv / 1000).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks required", regularFont, Brushes.Black, 20, 820 );
                    }
                    else {
                        detail.DrawString( "Vu = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + "  <  √(f'c * 1000) * Acv / 1000 = " + (Math.Sqrt( _shearWallModel.Materials.Fc * 1000 ) * _shearWallModel.Calculations.Acv / 1000).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks not required", regularFont, Brushes.Black, 20, 820 );
                    }
                }
                else if ( _shearWallModel.UnitsVariables.Units == "si" ) {
                    // For example, fy = 420 gives 2.8 / 420 = 0.0067.
                    if ( _shearWallModel.OutputVariables.BoundaryRho > 2.8 / _shearWallModel.Materials.Fy ) {
                        detail.DrawString( "ρ = " + (_shearWallModel.OutputVariables.BoundaryRho).ToString( "F4" ) + "  >  2.8 / fy = " +
                            (2.8 / _shearWallModel.Materials.Fy).ToString( "F4" ) + ",   Hoops required", regularFont, Brushes.Black, 20, 800 );
                    }
                    else {
                        detail.DrawString( "ρ = " + (_shearWallModel.OutputVariables.BoundaryRho).ToString( "F4" ) + "  <  2.8 / fy = " +
                            (2.8 / _shearWallModel.Materials.Fy).ToString( "F4" ) + ",   Hoops not required", regularFont, Brushes.Black, 20, 800 );
                    }

                    if ( _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= 0.083 * Math.Sqrt( _shearWallModel.Materials.Fc ) * _shearWallModel.Calculations.Acv / 10 ) {
                        detail.DrawString( "Vu = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + "  >  0.083 * √f'c * Acv / 10 = " + (0.083 * Math.Sqrt( _shearWallModel.Materials.Fc ) * _shearWallModel.Calculations.Acv / 10).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks required", regularFont, Brushes.Black, 20, 820 );
                    }
                    else {
                        detail.DrawString( "Vu = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + "  <  0.083 * √f'c * Acv / 10 = " + (0.083 * Math.Sqrt( _shearWallModel.Materials.Fc ) * _shearWallModel.Calculations.Acv / 10).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks not required", regularFont, Brushes.Black, 20, 820 );
                    }
                }
                else {
                    // For example, fy = 4200 gives 28 / 4200 = 0.0067.
                    if ( _shearWallModel.OutputVariables.BoundaryRho > 28 / _shearWallModel.Materials.Fy ) {
                        detail.DrawString( "ρ = " + (_shearWallModel.OutputVariables.BoundaryRho).ToString( "F4" ) + "  >  28 / fy = " +
                            (28 / _shearWallModel.Materials.Fy).ToString( "F4" ) + ",   Hoops required", regularFont, Brushes.Black, 20, 800 );
                    }
                    else {
                        detail.DrawString( "ρ = " + (_shearWallModel.OutputVariables.BoundaryRho).ToString( "F4" ) + "  <  28 / fy = " +
                            (28 / _shearWallModel.Materials.Fy).ToString( "F4" ) + ",   Hoops not required", regularFont, Brushes.Black, 20, 800 );
                    }

                    if ( _shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep] >= 0.27 * Math.Sqrt( _shearWallModel.Materials.Fc ) * _shearWallModel.Calculations.Acv / 1000 ) {
                        detail.DrawString( "Vu = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + "  >  0.27 * √f'c * Acv / 1000 = " + (0.27 * Math.Sqrt( _shearWallModel.Materials.Fc ) * _shearWallModel.Calculations.Acv / 1000).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks required", regularFont, Brushes.Black, 20, 820 );
                    }
                    else {
                        detail.DrawString( "Vu = " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + "  <  0.27 * √f'c * Acv / 1000 = " + (0.27 * Math.Sqrt( _shearWallModel.Materials.Fc ) * _shearWallModel.Calculations.Acv / 1000).ToString( "F1" ) +
                            " " + _shearWallModel.UnitsVariables.Kip + ",   End hooks not required", regularFont, Brushes.Black, 20, 820 );
                    }
                }

                // Both clause labels are drawn after the 20 px shift, so they line up with the ρ
                // row and the Vu row.
                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI 21.9.6.5", regularFont, Brushes.DarkRed, rightMargin, 800, _right );
                else
                    detail.DrawString( "ACI 18.10.6.5(b)", regularFont, Brushes.DarkRed, rightMargin, 800, _right );

                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI 21.9.6.5", regularFont, Brushes.DarkRed, rightMargin, 820, _right );
                else
                    detail.DrawString( "ACI 18.10.6.5(a)", regularFont, Brushes.DarkRed, rightMargin, 820, _right );

                // For example, db = 1.0 in gives Min(6, 6) = 6 in.
                detail.DrawString( "Vert. s1 within extent = Min (6 * db, " + (6 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + ") =  Min (6 * " +
                    (_shearWallModel.OutputVariables.LongBarDiameter).ToString( "F2" ) + ", " + (6 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + ") = " +
                    (_shearWallModel.Calculations.VertSpacingMax_s1).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 840 );
                // NG when s1 is below the provided TiesSpacing. The two units branches differ only
                // in x position.
                if ( _shearWallModel.Calculations.VertSpacingMax_s1 < _shearWallModel.Geometry.TiesSpacing ) {
                    if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                        detail.DrawString( "  <  " + (_shearWallModel.Geometry.TiesSpacing).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 370, 840 );
                        detail.DrawString( "NG", regularFont, Brushes.Red, 440, 840 );
                    }
                    else {
                        detail.DrawString( "  <  " + (_shearWallModel.Geometry.TiesSpacing).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 390, 840 );
                        detail.DrawString( "NG", regularFont, Brushes.Red, 460, 840 );
                    }
                }
                else {
                    if ( _shearWallModel.UnitsVariables.Units == "us" ) {
                        detail.DrawString( "  >=  " + (_shearWallModel.Geometry.TiesSpacing).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 370, 840 );
                        detail.DrawString( "OK", regularFont, Brushes.Green, 440, 840 );
                    }
                    else {
                        detail.DrawString( "  >=  " + (_shearWallModel.Geometry.TiesSpacing).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 390, 840 );
                        detail.DrawString( "OK", regularFont, Brushes.Green, 460, 840 );
                    }
                }

                // s2 is printed without an OK/NG verdict. For example, db = 1.00 gives Min(8, 8) =
                // 8.0.
                detail.DrawString( "Vert. s2 beyond extent = Min (8 * db, " + (8 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + ") =  Min (8 * " +
                    (_shearWallModel.OutputVariables.LongBarDiameter).ToString( "F2" ) + ", " + (8 * _shearWallModel.Calculations.InchConverter).ToString( "F1" ) + ") = " +
                    (_shearWallModel.Calculations.VertSpacingMax_s2).ToString( "F1" ) + " " + _shearWallModel.UnitsVariables.Inches, regularFont, Brushes.Black, 20, 860 );

                // Lw is in feet, and Mux and Vuy are taken at the shear pair. Vuy uses default
                // formatting here rather than F1, and Extend_s1 is read from the model.
                detail.DrawString( "Vertical extent = Max (Lw, Mu / (4 * Vu) =  Max (" + (_shearWallModel.Geometry.WallLength).ToString( "F2" ) +
                    ", " + (_shearWallModel.OutputVariables.Mux[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString( "F1" ) +
                    " / (4 * " + (_shearWallModel.OutputVariables.Vuy[_shearWallModel.Calculations.ShearIndex, _shearWallModel.Calculations.ShearStep]).ToString() +
                    ")) = " + (_shearWallModel.Calculations.Extend_s1).ToString( "F2" ) + " " + _shearWallModel.UnitsVariables.Feet, regularFont, Brushes.Black, 20, 880 );
            }

            // materials

            detail.TranslateTransform( 0, 900 );

            // The 900 px shift starts the materials frame. Relative to the boundary heading's
            // frame, the special branch ends at 1000 + 40 = 1040 and puts this heading at 20 + 160
            // + 900 = 1080. The other branch ends at 880 + 20 = 900 and puts the heading at 20 +
            // 20 + 900 = 940. Both leave one blank row.
            detail.DrawString( "MATERIALS", boldFont, Brushes.Green, 140, 20, _center );
            detail.DrawLine( Pens.Black, new Point( 20, 35 ), new Point( 260, 35 ) );
            detail.DrawLine( Pens.Black, new Point( 20, 37 ), new Point( 260, 37 ) );

            detail.DrawString( "Concrete Strength  f'c  .............", regularFont, Brushes.Black, 20, 40 );
            detail.DrawString( "Rebar Steel Strength  fy  .........", regularFont, Brushes.Black, 20, 60 );
            detail.DrawString( "Compression Strain Limit  ........", regularFont, Brushes.Black, 20, 80 );

            // Values are right-aligned at 218 with units at 228. The strain limit row has no unit.
            detail.DrawString( (_shearWallModel.Materials.Fc).ToString( "F1" ), regularFont, Brushes.Blue, 218, 40, _right );
            detail.DrawString( (_shearWallModel.Materials.Fy).ToString( "F1" ), regularFont, Brushes.Blue, 218, 60, _right );
            // No format string is used here, unlike the F4 shown in the wall properties.
            detail.DrawString( (_shearWallModel.Materials.ConcreteStrainLimit).ToString(), regularFont, Brushes.Blue, 218, 80, _right );

            detail.DrawString( _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 228, 40 );
            detail.DrawString( _shearWallModel.UnitsVariables.Ksi, regularFont, Brushes.Black, 228, 60 );

            // design codes

            if ( _shearWallModel.Loads.PreCombined == "n" ) {
                // Only unfactored loads reach this copy of the design codes. The 20 px shift
                // places it at x 320 to 560, beside the materials table at 20 to 260. The earlier
                // design codes block is drawn for both load types.
                detail.TranslateTransform( 20, 0 );
                detail.DrawString( "DESIGN CODES", boldFont, Brushes.Green, 420, 20, _center );

                detail.DrawLine( Pens.Black, new Point( 300, 35 ), new Point( 540, 35 ) );
                detail.DrawLine( Pens.Black, new Point( 300, 37 ), new Point( 540, 37 ) );

                detail.DrawString( "Concrete Design  ..................", regularFont, Brushes.Black, 300, 40 );
                detail.DrawString( "Load Combinations  ..............", regularFont, Brushes.Black, 300, 60 );

                // Same ConcreteCode rule as the earlier block: anything other than the two tested
                // strings prints "ACI 318-19".
                if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11" )
                    detail.DrawString( "ACI 318-11", regularFont, Brushes.Blue, 470, 40 );
                else if ( _shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14" )
                    detail.DrawString( "ACI 318-14", regularFont, Brushes.Blue, 470, 40 );
                else
                    detail.DrawString( "ACI 318-19", regularFont, Brushes.Blue, 470, 40 );

                // This test always passes inside the outer "n" branch, so "Pre-combined" is never
                // drawn here.
                if ( _shearWallModel.Loads.PreCombined == "n" ) {
                    // Same combination code mapping as the earlier block. These are the last
                    // drawing calls, and the transform is left with every shift applied since the
                    // last reset.
                    if ( _shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-05" )
                        detail.DrawString( "ASCE 7-05", regularFont, Brushes.Blue, 470, 60 );
                    else if ( _shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-10/16" )
                        detail.DrawString( "ASCE 7-10/16", regularFont, Brushes.Blue, 470, 60 );
                    else
                        detail.DrawString( "User-defined", regularFont, Brushes.Blue, 470, 60 );
                }
                else
                    detail.DrawString( "Pre-combined", regularFont, Brushes.Blue, 470, 60 );
            }
        }
    }
}
