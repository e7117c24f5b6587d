/*
 * Draws page 1 of the condensed slab report onto e.Graphics from the OneWaySlabModel, and writes
 * back GraphImage16 and DeflectionCondensed along the way. The geometry and supports blocks sit at
 * fixed page positions. Below them come the support reactions, bending moments and shear forces
 * tables, which share a running TranslateTransform cursor that each row moves down 20, and the
 * moments and shear rows each end with an OK or NG capacity check. With fewer than 4 supports a
 * load combinations list goes at the right and the shear table goes beneath it. Otherwise the
 * shear table continues from the moments cursor, and with more than 7 factored combinations it
 * lands below the page, where Page2's ShearForces copies it from a taller bitmap. The footer
 * closes the page, page becomes 2 and e.Graphics is disposed, so nothing may draw on it afterward.
 */
using OneWaySlabManager.Models;
using System;
using System.Drawing;
using System.Drawing.Printing;
namespace OneWaySlabManager.Services
{
    public partial class  CondensedReportService : ReportService {
        #region Print

        /// <summary>
        /// Draws page 1 of the condensed report with stacked Graphics.TranslateTransform calls.
        /// Each table row moves the origin down 20, so later sections depend on how many rows came
        /// before, and any change to a row count or offset shifts everything below it. Spans,
        /// supports and combinations are indexed from 1. NumberOfSupports is handled from 2 to 6,
        /// and the layout branches on it: fewer than 4 supports gives a narrow table, and each
        /// extra support widens it by about 116 units. On return, page is 2 and HasMorePages is
        /// true.
        /// </summary>
        public void Page1(PrintPageEventArgs e, OneWaySlabModel _oneWaySlabModel, ref int page, StringFormat sf, int currentDPI)
        {
            // Used for every centered string on the page. These are the section headings, whose x
            // is the midpoint of the double rule drawn under them, and the combination numbers
            // placed inside their markers. The caller's sf is kept apart for the value columns, so
            // the two formats never mix.
            var center = new StringFormat() { Alignment = StringAlignment.Center };
            // myB draws labels and numeric values, _sTitle the green section headings, _sText the
            // digits inside the span and support markers, _combo the combination numbers inside
            // the 16-unit markers and circles, and _comboLC the combination texts of the load
            // combinations list.
            System.Drawing.Font myB = new Font("Arial", 10);
            System.Drawing.Font _sTitle = new Font("Arial", 10, System.Drawing.FontStyle.Bold);
            System.Drawing.Font myI = new Font("Arial", 10, System.Drawing.FontStyle.Italic);
            System.Drawing.Font wing = new Font("Wingdings", 12);
            System.Drawing.Font _uTitle = new Font("Arial", 10, System.Drawing.FontStyle.Underline);
            System.Drawing.Font _sText = new Font("Arial", 9);
            System.Drawing.Font _combo = new Font("Microsoft Sans Serif", 7);
            System.Drawing.Font _comboLC = new Font("Microsoft Sans Serif", 8);

            // Black outline pen for the 16 × 16 circles around span numbers and factored
            // combination numbers. Service combinations use the GraphImage6c marker image instead,
            // so the two kinds of combination can be told apart where they share a row.
            Pen _pen = new Pen(Color.Black);
            // Starts from the identity transform, so every coordinate below is measured from the
            // page origin of e.Graphics and not from any transform left by the caller.
            e.Graphics.ResetTransform();
            //___________________________________________________________________ CALCULATION SHEET  ______________________________
            //Geometry:

            e.Graphics.DrawString("GEOMETRY", _sTitle, Brushes.Green, 250, 200, center);
            // Double rule under the GEOMETRY heading. The heading is centered at 250, the midpoint
            // of 100 and 400, and these rules are drawn before the shift below, so they stay at
            // page y 216 and 218.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 216), new Point(400, 216));
            // The second rule, two units lower, makes the double underline that every section
            // heading on this page gets.
            e.Graphics.DrawLine(Pens.Black, new Point(100, 218), new Point(400, 218));
            // Moves the geometry rows up 20, so rows written at y 240 to 320 print at 220 to 300,
            // right under the double rule at 216 and 218. ResetTransform before the supports block
            // removes this shift, so the supports block uses raw coordinates.
            e.Graphics.TranslateTransform(0, -20);
            // Labels sit at x 100, with dot leaders filling the space towards the value column.
            // Their y values match the value and unit rows below one for one, 20 apart, so adding
            // a geometry row means adding it to all three groups.
            e.Graphics.DrawString("Slab Thickness  t  ..................", myB, Brushes.Black, 100, 240);
            e.Graphics.DrawString("Effective Width  b  ..................", myB, Brushes.Black, 100, 260);
            e.Graphics.DrawString("Support Length Ls  ................", myB, Brushes.Black, 100, 280);
            e.Graphics.DrawString("Left Cantilever  ......................", myB, Brushes.Black, 100, 300);
            e.Graphics.DrawString("Right Cantilever  ....................", myB, Brushes.Black, 100, 320);

            // Numbers are drawn with the caller's sf at x 340, and unit labels start at 350, so
            // each value and its unit stay 10 apart whatever the number's width. Lengths in inches
            // show one decimal, and cantilever lengths in feet show two.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SlabThickness.ToString("F1"), myB, Brushes.Blue, 340, 240, sf);
            // SlabWidth fills the "Effective Width b" row and SupportLength fills the "Support
            // Length Ls" row, both with one decimal and an inch unit.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SlabWidth.ToString("F1"), myB, Brushes.Blue, 340, 260, sf);
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SupportLength.ToString("F1"), myB, Brushes.Blue, 340, 280, sf);
            // SpanLength indices 6 and 7 hold the left and right cantilever lengths. Indices 1 to
            // 5 are the spans listed in the supports block.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[6].ToString("F2"), myB, Brushes.Blue, 340, 300, sf);
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[7].ToString("F2"), myB, Brushes.Blue, 340, 320, sf);
            // Unit texts come from UnitsVariables, so the page prints whatever unit labels the
            // model holds and not fixed words. Inches goes with the three section sizes and Feet
            // with the two cantilever lengths.
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, myB, Brushes.Black, 350, 240);
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, myB, Brushes.Black, 350, 260);
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Inches, myB, Brushes.Black, 350, 280);
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, myB, Brushes.Black, 350, 300);
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, myB, Brushes.Black, 350, 320);
            //Supports:
            e.Graphics.ResetTransform();
            // Heading centered at 600, the midpoint of the 450 to 750 rules. With the transform
            // reset these are page coordinates, and the rules at 215 and 217 sit one unit above
            // the geometry rules.
            e.Graphics.DrawString("BEAM SUPPORTS", _sTitle, Brushes.Green, 600, 200, center);
            e.Graphics.DrawLine(Pens.Black, new Point(450, 215), new Point(750, 215));
            e.Graphics.DrawLine(Pens.Black, new Point(450, 217), new Point(750, 217));
            // First row, directly under the rules. The count is drawn at x 730 through sf, the
            // format the geometry values use.
            e.Graphics.DrawString("Number of Supports  ...........................", myB, Brushes.Black, 450, 220);
            // F0 prints the support count with no decimals. The same count, from 2 to 6, drives
            // every layout branch on this page.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.NumberOfSupports.ToString("F0"), myB, Brushes.Blue, 730, 220, sf);
            // Column headers for both halves of the block, spans on the left and supports on the
            // right. The support header goes through sf at 735, near the right edge of its rule.
            e.Graphics.DrawString("  Span       Length", myB, Brushes.DarkRed, 450, 240);
            e.Graphics.DrawString("Support      Type", myB, Brushes.DarkRed, 735, 240, sf);
            // The span header is underlined from 450 to 580 and the support header from 615 to
            // 750. The gap between 580 and 615 separates the two columns.
            e.Graphics.DrawLine(Pens.Black, new Point(450, 255), new Point(580, 255));
            e.Graphics.DrawLine(Pens.Black, new Point(615, 255), new Point(750, 255));
            //Span 1:
            e.Graphics.DrawEllipse(_pen, 467, 260, 16, 16);
            // Each span number is drawn 2 right and 1 down from its circle's corner, so a single
            // digit sits inside the 16-wide circle. The span rows follow every 20 units from y
            // 260.
            e.Graphics.DrawString("1", _sText, Brushes.Black, 469, 261);
            // Span 1 has no N.A. branch. Even the minimum of 2 supports gives one span, so its
            // length is printed for every support count.
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[1].ToString("F2"), myB, Brushes.Blue, 555, 260, sf);
            // The unit starts at 565, 10 right of the value's x of 555, the same gap used in the
            // geometry rows.
            e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, myB, Brushes.Black, 565, 260);
            //Span 2:  
            e.Graphics.DrawEllipse(_pen, 467, 280, 16, 16);
            // The span 2 circle and number are drawn whether or not the span exists. Only the
            // length column changes with the support count.
            e.Graphics.DrawString("2", _sText, Brushes.Black, 469, 281);
            // The number of spans is NumberOfSupports - 1. Span n exists only when there are at
            // least n + 1 supports, otherwise "N.A." is printed in its length column.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 3) { e.Graphics.DrawString("N.A.", myB, Brushes.Black, 555, 280, sf); }
            else
            {
                // Example: with 3 supports the test above is false, so span 2's length prints here
                // in blue with its feet unit, while spans 3 to 5 read N.A.
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[2].ToString("F2"), myB, Brushes.Blue, 555, 280, sf);
                e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, myB, Brushes.Black, 565, 280);
            }
            //Span 3:
            e.Graphics.DrawEllipse(_pen, 467, 300, 16, 16);
            e.Graphics.DrawString("3", _sText, Brushes.Black, 469, 301);
            // Span 3 needs at least 4 supports. With 2 or 3 its length column reads N.A. in black
            // and no unit follows.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4) { e.Graphics.DrawString("N.A.", myB, Brushes.Black, 555, 300, sf); }
            else
            {
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[3].ToString("F2"), myB, Brushes.Blue, 555, 300, sf);
                e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, myB, Brushes.Black, 565, 300);
            }
            //Span 4:
            e.Graphics.DrawEllipse(_pen, 467, 320, 16, 16);
            // The span 4 circle sits at y 320. The span column always draws five circled numbers,
            // so it keeps the same height for every support count.
            e.Graphics.DrawString("4", _sText, Brushes.Black, 469, 321);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 5) { e.Graphics.DrawString("N.A.", myB, Brushes.Black, 555, 320, sf); }
            else
            {
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[4].ToString("F2"), myB, Brushes.Blue, 555, 320, sf);
                e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, myB, Brushes.Black, 565, 320);
            }
            //Span 5:
            e.Graphics.DrawEllipse(_pen, 467, 340, 16, 16);
            e.Graphics.DrawString("5", _sText, Brushes.Black, 469, 341);
            // Span 5 is the last span row. SpanLength indices 1 to 5 are the only span lengths
            // this block can print, which matches the largest handled count of 6 supports.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 6) { e.Graphics.DrawString("N.A.", myB, Brushes.Black, 555, 340, sf); }
            else
            {
                // Example: with 6 supports every span test above fails its N.A. condition, so
                // spans 1 to 5 all print their lengths in blue.
                e.Graphics.DrawString(_oneWaySlabModel.Geometry.SpanLength[5].ToString("F2"), myB, Brushes.Blue, 555, 340, sf);
                e.Graphics.DrawString(_oneWaySlabModel.UnitsVariables.Feet, myB, Brushes.Black, 565, 340);
            }
            //Span1 support:
            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 259);
            // The support marker image is drawn unscaled one unit above each text row, at y 259
            // plus 20 per row, and the digit is written over it at x 645. Support 1 prints
            // LeftSupport for every support count, so it needs no branch.
            e.Graphics.DrawString("1", _sText, Brushes.Black, 645, 261);
            e.Graphics.DrawString(_oneWaySlabModel.Geometry.LeftSupport, myB, Brushes.Blue, 693, 260);
            //Span2 support:  
            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 279);
            // Support 2 exists for every count from 2 upward, so its row has no N.A. case, only
            // the choice between RightSupport and Pinned.
            e.Graphics.DrawString("2", _sText, Brushes.Black, 645, 281);
            // With 2 supports, support 2 is the last one and takes RightSupport. The "Pinned"
            // branch therefore covers intermediate supports only.
            if (_oneWaySlabModel.Geometry.NumberOfSupports == 2) { e.Graphics.DrawString(_oneWaySlabModel.Geometry.RightSupport, myB, Brushes.Blue, 693, 280); }
            else { e.Graphics.DrawString("Pinned", myB, Brushes.Black, 693, 280); }
            //Span3 support:
            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 299);
            e.Graphics.DrawString("3", _sText, Brushes.Black, 645, 301);
            // A support beyond NumberOfSupports gets "N.A." at x 700, slightly right of the type
            // column at 693, so the short text sits roughly centered.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 3) { e.Graphics.DrawString("N.A.", myB, Brushes.Black, 700, 300); }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3) { e.Graphics.DrawString(_oneWaySlabModel.Geometry.RightSupport, myB, Brushes.Blue, 693, 300); }
            else { e.Graphics.DrawString("Pinned", myB, Brushes.Black, 693, 300); }
            //Span4 support:
            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 319);
            // Worked case with 5 supports: support 4 prints Pinned, support 5 prints RightSupport
            // and support 6 prints N.A. Each support row repeats the same three-way test with its
            // own number.
            e.Graphics.DrawString("4", _sText, Brushes.Black, 645, 321);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4) { e.Graphics.DrawString("N.A.", myB, Brushes.Black, 700, 320); }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4) { e.Graphics.DrawString(_oneWaySlabModel.Geometry.RightSupport, myB, Brushes.Blue, 693, 320); }
            else { e.Graphics.DrawString("Pinned", myB, Brushes.Black, 693, 320); }
            //Span5 support:
            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 339);
            e.Graphics.DrawString("5", _sText, Brushes.Black, 645, 341);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 5) { e.Graphics.DrawString("N.A.", myB, Brushes.Black, 700, 340); }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5) { e.Graphics.DrawString(_oneWaySlabModel.Geometry.RightSupport, myB, Brushes.Blue, 693, 340); }
            else { e.Graphics.DrawString("Pinned", myB, Brushes.Black, 693, 340); }
            //Span6 support:  
            e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6b, 642, 359);
            // Support 6 is the last row. With exactly 6 supports it takes RightSupport, so its
            // Pinned branch is reached only for counts above 6.
            e.Graphics.DrawString("6", _sText, Brushes.Black, 645, 361);
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 6) { e.Graphics.DrawString("N.A.", myB, Brushes.Black, 700, 360); }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6) { e.Graphics.DrawString(_oneWaySlabModel.Geometry.RightSupport, myB, Brushes.Blue, 693, 360); }
            else { e.Graphics.DrawString("Pinned", myB, Brushes.Black, 693, 360); }
            //_____________________________________________________ SUPPORT REACTIONS: ___________________________________________
            e.Graphics.ResetTransform();
            // Starts the reactions section 400 below the page top from a clean transform, so the
            // height of the geometry and supports blocks above does not affect it.
            e.Graphics.TranslateTransform(0, 400);
            // Heading centers and rule lengths depend on the support count. The table gains about
            // 116 units of width per support from 4 upward, and 2 and 3 supports share the narrow
            // layout. A count outside 2 to 6 draws no heading or rules.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                // The heading's x is the midpoint of its rule: (100 + 410) / 2 = 255 here, and
                // (100 + 526) / 2 = 313 for 4 supports. The section origin was moved to page y
                // 400, so the heading prints at page y 400 and the rules at 415 and 417.
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", _sTitle, Brushes.Green, 255, 0, center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(410, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(410, 17));
                // The light gray line at y 37 separates the header band, where the graph and the
                // Comb label sit, from the first data row at y 40.
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(410, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", _sTitle, Brushes.Green, 313, 0, center);
                // With 4 supports the rules run to 526, 116 further than the narrow table's 410,
                // to make room for the fourth reaction column.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(526, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(526, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(526, 37));

            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                // With 5 supports the heading is at 371, the midpoint of 100 and 642.
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", _sTitle, Brushes.Green, 371, 0, center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(642, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(642, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(642, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                // With 6 supports the rules run to 758, and the heading sits at 430, next to their
                // midpoint of 429.
                e.Graphics.DrawString("SUPPORT REACTIONS (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", _sTitle, Brushes.Green, 430, 0, center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(758, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(758, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(758, 37));

            }
            // The destination size is 1.19 times the bitmap width and the same height, so the
            // graph is stretched horizontally only. Math.Max keeps each side at least 1, so the
            // Rectangle is never zero-sized. Example: a 400 × 30 image is drawn 476 × 30. These
            // values are read from the image held before Graph16 replaces it on the next line.
            int x = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage16.Width * 1.19, 1);
            int y = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage16.Height * 1, 1);
            // Graph16 receives the whole model and the DPI, and the result replaces GraphImage16
            // on the model. It is regenerated here and again before the shear table, and both
            // draws read the model at that moment.
            _oneWaySlabModel.GraphImages.GraphImage16 = _graphServices.Graph16(_oneWaySlabModel, currentDPI);
            // The graph goes at local (160, 20), inside the header band above the gray line, so it
            // lies across the heads of the value columns below. Its source rectangle spans the
            // whole regenerated image, so an image of a different size from the previous one is
            // scaled to fit the destination computed above.
            e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage16, new Rectangle(160, 20, x, y),
                new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage16.Width, _oneWaySlabModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);
            // Comb label in the header band, left of the graph, which starts at x 160.
            e.Graphics.DrawString("Comb", myB, Brushes.DarkRed, 100, 22);
            // One row per service combination, indexed from 1 to NumberOfServiceCombs inclusive. A
            // count of 0 draws no rows but still leaves the "Comb" header.
            for (int i = 1; i < _oneWaySlabModel.Calculations.NumberOfServiceCombs + 1; i++)
            {
                // Every row uses the same local coordinates, (99, 39) for the marker and y 40 for
                // values, and only the transform moves. So service combination i lands at page y
                // 440 + 20 × (i - 1), for example 480 for combination 3.
                e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 99, 39);
                // Two-digit numbers are drawn 1 unit further left so they stay centered in the
                // 16-wide marker image.
                if (i < 10) { e.Graphics.DrawString(i.ToString(), _combo, Brushes.DarkRed, 108, 42, center); }
                else { e.Graphics.DrawString(i.ToString(), _combo, Brushes.DarkRed, 107, 42, center); }
                // With 2 supports, the second reaction moves to x 390, the column used for the
                // last support in wider tables. This keeps it under the right end of the graph.
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                {
                    // Support 1's reaction is left-aligned at x 155. Every other reaction column
                    // goes through sf at its own x.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru_Service[1, i].ToString("F1"), myB, Brushes.DarkRed, 155, 40);
                    // With 2 supports the second reaction takes the 390 slot, which support 3 uses
                    // in wider tables.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru_Service[2, i].ToString("F1"), myB, Brushes.DarkRed, 390, 40, sf);
                }
                else
                {
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru_Service[1, i].ToString("F1"), myB, Brushes.DarkRed, 155, 40);
                    // With 3 or more supports, support 2 moves to x 282 and the later columns
                    // follow at 390, 502, 612 and 722, roughly 110 apart. Each is added only when
                    // the count reaches that support.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru_Service[2, i].ToString("F1"), myB, Brushes.DarkRed, 282, 40, sf);
                }
                // Each further column has its own test, so a count of 6 passes all four tests and
                // prints six reactions. A count of 3 passes only this one.
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                {
                    // Support 3's reaction uses the 390 column. For 3 supports that is the last
                    // column, as support 2's is in the 2-support layout.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru_Service[3, i].ToString("F1"), myB, Brushes.DarkRed, 390, 40, sf);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru_Service[4, i].ToString("F1"), myB, Brushes.DarkRed, 502, 40, sf); }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru_Service[5, i].ToString("F1"), myB, Brushes.DarkRed, 612, 40, sf); }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru_Service[6, i].ToString("F1"), myB, Brushes.DarkRed, 722, 40, sf); }
                // Moves the origin down one row. The offset accumulates over the loop and is
                // undone after it.
                e.Graphics.TranslateTransform(0, 20);
            }
            // Both reaction tables share the same rows. The service loop moved the origin down 20
            // per service combination, so this moves it back up by the same amount and 20 to the
            // right. The factored values then print on the same lines, each offset 20 right of the
            // matching service value. Example: 4 service combinations moved the origin 80 down,
            // and -4 × 20 brings it back.
            e.Graphics.TranslateTransform(20, -_oneWaySlabModel.Calculations.NumberOfServiceCombs * 20);
            // The factored loop walks the same rows as the service loop. Its x values are 20
            // larger than the service ones and the transform adds another 20, so Ru[1, i] lands at
            // page x 195 while Ru_Service[1, i] is at 155.
            for (int i = 1; i < _oneWaySlabModel.Calculations.NumberOfFactoredCombs + 1; i++)
            {
                // The circle is at local x 104, page x 124 after the 20 shift, and the number
                // starts at 108, inside it.
                e.Graphics.DrawEllipse(_pen, 104, 39, 16, 16);
                // Factored labels are drawn without centering, so two-digit numbers start 3 units
                // further left to fit inside the 16-wide circle.
                if (i < 10) { e.Graphics.DrawString(i.ToString(), _combo, Brushes.Black, 108, 42); }
                else { e.Graphics.DrawString(i.ToString(), _combo, Brushes.Black, 105, 42); }
                // Same column rule as the service loop: with 2 supports the second factored
                // reaction goes to the last-column slot, 410 here, instead of 302.
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                {
                    // Factored reactions are drawn in black, against the DarkRed service values,
                    // with the same F1 format, so the two sets can be told apart on a shared row.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru[1, i].ToString("F1"), myB, Brushes.Black, 175, 40);
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru[2, i].ToString("F1"), myB, Brushes.Black, 410, 40, sf);
                }
                else
                {
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru[1, i].ToString("F1"), myB, Brushes.Black, 175, 40);
                    // With 3 or more supports, support 2's factored value is at local 302, page
                    // 322, 40 right of its service value at 282.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru[2, i].ToString("F1"), myB, Brushes.Black, 302, 40, sf);
                }
                // The remaining factored columns follow at 410, 522, 632 and 742, each drawn only
                // when the count exceeds the previous support number.
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                {
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru[3, i].ToString("F1"), myB, Brushes.Black, 410, 40, sf);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                {
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru[4, i].ToString("F1"), myB, Brushes.Black, 522, 40, sf);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                {
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru[5, i].ToString("F1"), myB, Brushes.Black, 632, 40, sf);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                {
                    // Support 6's factored value at local 742, page 762, is the rightmost value in
                    // the reactions table.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Ru[6, i].ToString("F1"), myB, Brushes.Black, 742, 40, sf);
                }
                // Row step for the factored loop. After the loop the cursor sits
                // NumberOfFactoredCombs rows below the table top, which is what the gap
                // computation after it relies on.
                e.Graphics.TranslateTransform(0, 20);
            }
            // Removes the 20 horizontal offset added before the factored loop, so the next
            // sections line up again at the page's own x positions.
            e.Graphics.TranslateTransform(-20, 0);
            // The cursor now sits below whichever table drew the most rows: after the factored
            // loop it is NumberOfFactoredCombs rows down, so the shortfall against the service
            // count is added here, plus 60 for a gap. Example: 5 service and 3 factored rows leave
            // the cursor 60 down, and this adds 60 + 2 × 20 = 100, so the next section starts 160
            // below the table top. With 3 service and 5 factored rows, Math.Max gives 0 and only
            // the 60 gap is added.
            e.Graphics.TranslateTransform(0, 60 + Math.Max(0, _oneWaySlabModel.Calculations.NumberOfServiceCombs - _oneWaySlabModel.Calculations.NumberOfFactoredCombs) * 20);
            // The moments table reuses the GraphImage16 produced for the reactions table, without
            // regenerating it, and draws it 10 units further left than there (150 against 160).
            x = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage16.Width * 1.19, 1);
            y = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage16.Height * 1, 1);
            e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage16, new Rectangle(150, 20, x, y),
                new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage16.Width, _oneWaySlabModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);
            //__________________________________  BENDING MOMENTS ____________________________ 
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                // Moments heading and rules. The rule ends, 400, 516, 632 and 748, are 10 shorter
                // than those of the reactions table, matching the graph drawn 10 further left.
                // Each heading x is again the rule's midpoint, for example (100 + 400) / 2 = 250.
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _oneWaySlabModel.UnitsVariables.K_ft_per_ft + ")", _sTitle, Brushes.Green, 250, 0, center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                // Same gray separator at y 37 as in the reactions table, between the header band
                // and the first row.
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _oneWaySlabModel.UnitsVariables.K_ft_per_ft + ")", _sTitle, Brushes.Green, 308, 0, center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                // With 5 supports the heading is at 366, the midpoint of 100 and 632.
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _oneWaySlabModel.UnitsVariables.K_ft_per_ft + ")", _sTitle, Brushes.Green, 366, 0, center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                // With 6 supports the heading is at 425 and the rules end at 748, still 10 short
                // of the reactions table's 758.
                e.Graphics.DrawString("BENDING MOMENTS Mu (" + _oneWaySlabModel.UnitsVariables.K_ft_per_ft + ")", _sTitle, Brushes.Green, 425, 0, center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
            }
            // The moments rows start at the cursor left after the reactions table and graph.
            // Nothing resets the transform here.
            e.Graphics.DrawString("Comb", myB, Brushes.DarkRed, 107, 22);
            // One row per factored combination. The moments table has no service rows, so a count
            // of 0 leaves only the heading, the graph and the Comb label.
            for (int i = 1; i < _oneWaySlabModel.Calculations.NumberOfFactoredCombs + 1; i++)
            {
                // The circle spans x 120 to 136, so its center, 128, is where the number below is
                // centered.
                e.Graphics.DrawEllipse(_pen, 120, 39, 16, 16);
                // The combination number is centered at x 128 with no extra adjustment for two
                // digits.
                e.Graphics.DrawString(i.ToString(), _combo, Brushes.Black, 128, 42, center);
                // With 2 supports, the single span's values spread across the full table width,
                // with support 2 at x 407. With more supports, the columns step every 55 units.
                if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                {
                    // Row layout is support moment, then positive span moment, alternating:
                    // support n at _Mu_Support[n, i] and span n at Mu_MaxPos[i, n]. The two arrays
                    // use opposite index order, combination first in Mu_MaxPos. Values are shown
                    // as whole numbers (F0).
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Mu_Support[1, i].ToString("F0"), myB, Brushes.Black, 187, 40, sf);
                    // With 2 supports the three values use a 110 step: support 1 at 187, span 1 at
                    // 297 and support 2 at 407. The 407 slot is the one support 3 takes in wider
                    // tables.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 1].ToString("F0"), myB, Brushes.Black, 297, 40, sf);
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Mu_Support[2, i].ToString("F0"), myB, Brushes.Black, 407, 40, sf);
                }
                else
                {
                    // With 3 or more supports the step is 55: support 1 at 187, span 1 at 242 and
                    // support 2 at 297, and each further span and support pair adds 110. Example:
                    // support 6 lands at 187 + 10 × 55 = 737.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Mu_Support[1, i].ToString("F0"), myB, Brushes.Black, 187, 40, sf);
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 1].ToString("F0"), myB, Brushes.Black, 242, 40, sf);
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Mu_Support[2, i].ToString("F0"), myB, Brushes.Black, 297, 40, sf);
                }
                // Each test adds span n - 1's positive moment and support n's moment, so a row for
                // n supports shows 2n - 1 values, for example 11 values with 6 supports.
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                {
                    // Span 2 at 352 and support 3 at 407. For 3 supports these are the last two
                    // columns.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 2].ToString("F0"), myB, Brushes.Black, 352, 40, sf);
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Mu_Support[3, i].ToString("F0"), myB, Brushes.Black, 407, 40, sf);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                {
                    // With 4 or more supports, span 3 at 462 and support 4 at 517.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 3].ToString("F0"), myB, Brushes.Black, 462, 40, sf);
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Mu_Support[4, i].ToString("F0"), myB, Brushes.Black, 517, 40, sf);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                {
                    // With 5 or more supports, span 4 at 572 and support 5 at 627.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 4].ToString("F0"), myB, Brushes.Black, 572, 40, sf);
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Mu_Support[5, i].ToString("F0"), myB, Brushes.Black, 627, 40, sf);
                }
                if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                {
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 5].ToString("F0"), myB, Brushes.Black, 682, 40, sf);
                    // Support 6 at 737 is the rightmost moment value on the row.
                    e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Mu_Support[6, i].ToString("F0"), myB, Brushes.Black, 737, 40, sf);
                }
                //_______________Design Trigger:

                if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                {
                    // Six-support flexural check. A combination is NG when any moment exceeds 0.9
                    // times a capacity from Mn_P0, whose column is the span number. Support
                    // moments are compared as absolute values: the left support of span n against
                    // row 4, and the right support against row 6. Each interior support is
                    // therefore tested against the capacities of both adjacent spans. Positive
                    // span moments keep their sign and are compared against row 2. A single
                    // exceedance anywhere in the row makes the whole combination NG.
                    if (Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[1, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 1]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[2, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 1]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[2, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 2]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[3, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 2]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[3, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 3]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[4, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 3]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[4, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 4]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[5, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 4]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[5, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 5]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[6, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 5]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 1] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 1]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 2] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 2]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 3] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 3]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 4] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 4]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 5] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 5])
                    {
                        // The NG or OK flag goes just right of the last column, so its x depends
                        // on the support count.
                        e.Graphics.DrawString("NG", myB, Brushes.Red, 745, 40);
                    }
                    else
                    {
                        // OK shares the NG position, and the branch chain ends in a plain else, so
                        // every row gets one flag. The flag column moves with the support count:
                        // 745 for 6, 637 for 5, 527 for 4, and 417 for 3 and 2, each about 10 past
                        // that table's last support column.
                        e.Graphics.DrawString("OK", myB, Brushes.Green, 745, 40);
                    }
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                {
                    // Same rule as the six-support case, limited to 4 spans. Support 5 is only
                    // checked against span 4's right-end capacity (row 6, column 4).
                    if (Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[1, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 1]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[2, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 1]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[2, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 2]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[3, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 2]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[3, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 3]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[4, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 3]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[4, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 4]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[5, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 4]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 1] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 1]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 2] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 2]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 3] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 3]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 4] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 4])
                    {
                        // With 5 supports the flag goes at 637, 10 right of support 5's column at
                        // 627.
                        e.Graphics.DrawString("NG", myB, Brushes.Red, 637, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", myB, Brushes.Green, 637, 40);
                    }
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                {
                    // Same rule limited to 3 spans. The last support, 4, is checked only against
                    // span 3's right-end capacity.
                    if (Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[1, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 1]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[2, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 1]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[2, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 2]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[3, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 2]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[3, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 3]
                        || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[4, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 3]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 1] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 1]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 2] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 2]
                        || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 3] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 3])
                    {
                        // With 4 supports the flag goes at 527, 10 past support 4 at 517.
                        e.Graphics.DrawString("NG", myB, Brushes.Red, 527, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", myB, Brushes.Green, 527, 40);
                    }
                }
                else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                {
                    // Same rule for 2 spans. Support 2 is tested against both span 1's right-end
                    // and span 2's left-end capacity.
                    if (Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[1, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 1]
                    || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[2, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 1]
                    || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[2, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 2]
                    || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[3, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 2]
                    || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 1] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 1]
                    || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 2] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 2])
                    {
                        // With 3 supports the flag goes at 417, 10 past support 3 at 407.
                        e.Graphics.DrawString("NG", myB, Brushes.Red, 417, 40);
                    }
                    else
                    {
                        e.Graphics.DrawString("OK", myB, Brushes.Green, 417, 40);
                    }
                }
                else if (Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[1, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[4, 1]
                || Math.Abs(_oneWaySlabModel.OutputVariables._Mu_Support[2, i]) > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[6, 1]
                || _oneWaySlabModel.OutputVariables.Mu_MaxPos[i, 1] > OutputVariables.PhiM * _oneWaySlabModel.OutputVariables.Mn_P0[2, 1])
                {
                    // This branch runs for 2 supports and for any count outside 3 to 6. It tests
                    // only support 1, support 2 and span 1, each against the span 1 column of
                    // Mn_P0, and its flag uses the 417 slot of the 3-support case.
                    e.Graphics.DrawString("NG", myB, Brushes.Red, 417, 40);
                }
                else
                {
                    // Either way the row ends here, and the transform step below moves to the next
                    // combination.
                    e.Graphics.DrawString("OK", myB, Brushes.Green, 417, 40);
                }
                // Moves the origin down one row per factored combination. The shear section later
                // continues from this accumulated offset.
                e.Graphics.TranslateTransform(0, 20);
            }
            //_______________________________________________LOAD COMBINATIONS ________________________________________
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                // Only the narrow layouts get this block. The reset drops the row cursor built by
                // the reactions and moments tables, so the block's position does not depend on how
                // many combinations were printed to its left.
                e.Graphics.ResetTransform();
                // Places the block 360 right and 200 down. The heading at local (260, 200)
                // therefore prints at page (620, 400), level with the SUPPORT REACTIONS heading on
                // the left.
                e.Graphics.TranslateTransform(360, 200);
                e.Graphics.DrawString("LOAD COMBINATIONS", _sTitle, Brushes.Green, 260, 200, center);
                // The rules run from local 100 to 420, page x 460 to 780, and the heading at 260
                // is their midpoint.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 215), new Point(420, 215));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 217), new Point(420, 217));
                // SERVICE is centered at 170, the midpoint of its rule from 100 to 240, and
                // FACTORED at 350, the midpoint of 280 to 420. The leading space in " SERVICE" is
                // part of the drawn text.
                e.Graphics.DrawString(" SERVICE", myB, Brushes.DarkRed, 170, 220, center);
                e.Graphics.DrawString("FACTORED", myB, Brushes.DarkRed, 350, 220, center);
                // Each column header gets its own underline at y 236. The gap from 240 to 280
                // separates the two lists.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 236), new Point(240, 236));
                e.Graphics.DrawLine(Pens.Black, new Point(280, 236), new Point(420, 236));
                // PreCombined "n" lists generated combinations. Any other value takes the
                // pre-combined branch, which prints a single "PC = Pre-combined" entry in each
                // column.
                if (_oneWaySlabModel.Loads.PreCombined == "n")
                {
                    // The service column is shifted 15 left while its markers are drawn. The shift
                    // is undone right after the service texts.
                    e.Graphics.TranslateTransform(-15, 0);
                    // Marker 1 of the service column is at local y 238, page y 438, and each later
                    // marker is 20 lower, so marker 13 ends at page y 678.
                    e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 238);
                    e.Graphics.DrawString("1", _combo, Brushes.DarkRed, 107, 241);
                    // Markers are drawn only up to NumberOfServiceCombs, 13 at most. Marker 1 is
                    // always drawn, even when the count is 0.
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 1)
                    {
                        // Each marker k is drawn only when the count exceeds k - 1. The rows are
                        // written out one by one instead of looped, so the list has no row past
                        // 13.
                        e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 258);
                        e.Graphics.DrawString("2", _combo, Brushes.DarkRed, 107, 261);
                    }
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 2)
                    { e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 278); e.Graphics.DrawString("3", _combo, Brushes.DarkRed, 107, 281); }
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 3)
                    { e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 298); e.Graphics.DrawString("4", _combo, Brushes.DarkRed, 107, 301); }
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 4)
                    { e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 318); e.Graphics.DrawString("5", _combo, Brushes.DarkRed, 107, 321); }
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 5)
                    { e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 338); e.Graphics.DrawString("6", _combo, Brushes.DarkRed, 107, 341); }
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 6)
                    { e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 358); e.Graphics.DrawString("7", _combo, Brushes.DarkRed, 107, 361); }
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 7)
                    { e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 378); e.Graphics.DrawString("8", _combo, Brushes.DarkRed, 107, 381); }
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 8)
                    { e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 398); e.Graphics.DrawString("9", _combo, Brushes.DarkRed, 107, 401); }
                    // From 10 on, the digits start at 104 instead of 107, three units left, so two
                    // digits stay inside the marker image.
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 9)
                    { e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 418); e.Graphics.DrawString("10", _combo, Brushes.DarkRed, 104, 421); }
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 10)
                    { e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 438); e.Graphics.DrawString("11", _combo, Brushes.DarkRed, 104, 441); }
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 11)
                    { e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 458); e.Graphics.DrawString("12", _combo, Brushes.DarkRed, 104, 461); }
                    if (_oneWaySlabModel.Calculations.NumberOfServiceCombs > 12)
                    { e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 478); e.Graphics.DrawString("13", _combo, Brushes.DarkRed, 104, 481); }

                    // All 13 service texts are drawn regardless of the count, so ComboService must
                    // hold indices 1 to 13. Entries past the count only print blank when their
                    // strings are empty.
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[1], _comboLC, Brushes.Black, 127, 240);
                    // Texts sit at x 127, right of the markers at 103, and at y 240 plus 20 per
                    // row, 2 below each marker's top.
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[2], _comboLC, Brushes.Black, 127, 260);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[3], _comboLC, Brushes.Black, 127, 280);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[4], _comboLC, Brushes.Black, 127, 300);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[5], _comboLC, Brushes.Black, 127, 320);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[6], _comboLC, Brushes.Black, 127, 340);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[7], _comboLC, Brushes.Black, 127, 360);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[8], _comboLC, Brushes.Black, 127, 380);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[9], _comboLC, Brushes.Black, 127, 400);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[10], _comboLC, Brushes.Black, 127, 420);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[11], _comboLC, Brushes.Black, 127, 440);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[12], _comboLC, Brushes.Black, 127, 460);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.ComboService[13], _comboLC, Brushes.Black, 127, 480);
                    // Undoes the 15 shift and then moves 10 right for the factored column. The -10
                    // further down restores it.
                    e.Graphics.TranslateTransform(15, 0);
                    // This 10 shift puts the factored circles at page x 266 + 10 + 360 = 636.
                    e.Graphics.TranslateTransform(10, 0);
                    // Factored markers go up to 12, and marker 1 is always drawn, as in the
                    // service column.
                    e.Graphics.DrawEllipse(_pen, 266, 239, 16, 16); e.Graphics.DrawString("1", _combo, Brushes.Black, 270, 242);
                    // Each factored circle k needs a count above k - 1. The circles sit at y 239
                    // plus 20 per row, one unit below the service markers, and each digit starts 4
                    // in and 3 down from the circle's corner.
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 1) { e.Graphics.DrawEllipse(_pen, 266, 259, 16, 16); e.Graphics.DrawString("2", _combo, Brushes.Black, 270, 262); }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 2) { e.Graphics.DrawEllipse(_pen, 266, 279, 16, 16); e.Graphics.DrawString("3", _combo, Brushes.Black, 270, 282); }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 3) { e.Graphics.DrawEllipse(_pen, 266, 299, 16, 16); e.Graphics.DrawString("4", _combo, Brushes.Black, 270, 302); }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 4) { e.Graphics.DrawEllipse(_pen, 266, 319, 16, 16); e.Graphics.DrawString("5", _combo, Brushes.Black, 270, 322); }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 5) { e.Graphics.DrawEllipse(_pen, 266, 339, 16, 16); e.Graphics.DrawString("6", _combo, Brushes.Black, 270, 342); }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 6) { e.Graphics.DrawEllipse(_pen, 266, 359, 16, 16); e.Graphics.DrawString("7", _combo, Brushes.Black, 270, 362); }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 7) { e.Graphics.DrawEllipse(_pen, 266, 379, 16, 16); e.Graphics.DrawString("8", _combo, Brushes.Black, 270, 382); }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 8) { e.Graphics.DrawEllipse(_pen, 266, 399, 16, 16); e.Graphics.DrawString("9", _combo, Brushes.Black, 270, 402); }
                    // Two-digit numbers from 10 on start at 267, 3 units left of the single
                    // digits.
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 9) { e.Graphics.DrawEllipse(_pen, 266, 419, 16, 16); e.Graphics.DrawString("10", _combo, Brushes.Black, 267, 422); }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 10) { e.Graphics.DrawEllipse(_pen, 266, 439, 16, 16); e.Graphics.DrawString("11", _combo, Brushes.Black, 267, 442); }
                    if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 11) { e.Graphics.DrawEllipse(_pen, 266, 459, 16, 16); e.Graphics.DrawString("12", _combo, Brushes.Black, 267, 462); }
                    // All 12 factored texts are drawn regardless of the count, so Combo must hold
                    // indices 1 to 12.
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[1], _comboLC, Brushes.Black, 288, 240);
                    // Factored texts start at x 288, 6 right of the circles' right edge at 282.
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[2], _comboLC, Brushes.Black, 288, 260);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[3], _comboLC, Brushes.Black, 288, 280);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[4], _comboLC, Brushes.Black, 288, 300);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[5], _comboLC, Brushes.Black, 288, 320);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[6], _comboLC, Brushes.Black, 288, 340);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[7], _comboLC, Brushes.Black, 288, 360);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[8], _comboLC, Brushes.Black, 288, 380);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[9], _comboLC, Brushes.Black, 288, 400);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[10], _comboLC, Brushes.Black, 288, 420);
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[11], _comboLC, Brushes.Black, 288, 440);
                    // The factored list stops at index 12, one short of the service list's 13.
                    e.Graphics.DrawString(_oneWaySlabModel.CombinationsVariables.Combo[12], _comboLC, Brushes.Black, 288, 460);
                    e.Graphics.TranslateTransform(-10, 0);
                    // Leaves the origin at (0, 640) from the page top. This is 440 below the
                    // block's (360, 200) base, and the shear section below moves on from there.
                    e.Graphics.TranslateTransform(-360, 440);
                }
                else
                {
                    // Pre-combined branch. No column shifts are applied, so the factored entry is
                    // at local x 288 and the service entry at 127, the same local x values the
                    // generated lists use.
                    e.Graphics.DrawString("PC = Pre-combined", myB, Brushes.Black, 288, 240);
                    // Here the digit uses _sText and the circle is 15 wide at y 240, slightly
                    // different from the 16-wide circles at y 239 in the generated list.
                    e.Graphics.DrawString("1", _sText, Brushes.Black, 269, 242);
                    e.Graphics.DrawEllipse(_pen, 266, 240, 15, 15);
                    e.Graphics.DrawString("PC = Pre-combined", myB, Brushes.Black, 127, 240);
                    // The service marker and its DarkRed 1 match the generated list's first row,
                    // without the 15 left shift.
                    e.Graphics.DrawImageUnscaled(_oneWaySlabModel.GraphImages.GraphImage6c, 103, 238);
                    e.Graphics.DrawString("1", _combo, Brushes.DarkRed, 107, 241);
                    // Ends at (0, 420), 220 higher than the generated-list branch, because the
                    // pre-combined list takes a single row.
                    e.Graphics.TranslateTransform(-360, 440);
                    // Example: the block origin (360, 200) plus (-360, 440) gives (0, 640), and
                    // the -220 here brings it to (0, 420).
                    e.Graphics.TranslateTransform(0, -220);
                }
            }
            //________________________________________________Shear:_____________________________________________________
            if (_oneWaySlabModel.Calculations.NumberOfFactoredCombs > 7)
            {
                // With fewer than 4 supports the origin comes from the load combinations block:
                // page y 700 after a generated list, 20 below its lowest text at 680, or page y
                // 480 after a pre-combined entry, with x 350 or 360 under that block. With 4 or
                // more supports the moments cursor is used. With more than 7 factored combinations
                // it moves 1080 down, below the page, and Page2's ShearForces copies that region.
                // Otherwise it moves 360 right and 60 down.
                if (_oneWaySlabModel.Geometry.NumberOfSupports < 4) { e.Graphics.TranslateTransform(350, 60); }
                else { e.Graphics.TranslateTransform(0, 1080); }
            }
            else { e.Graphics.TranslateTransform(360, 60); }
            // Same heading centers and rule ends as the moments table, so the two tables line up
            // when both sit on the left.
            if (_oneWaySlabModel.Geometry.NumberOfSupports < 4)
            {
                // The shear heading uses the same K_per_ft unit label as the reactions heading.
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", _sTitle, Brushes.Green, 250, 0, center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(400, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(400, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(400, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", _sTitle, Brushes.Green, 308, 0, center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(516, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(516, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(516, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                // With 5 supports the heading is at 366, the midpoint of 100 and 632, as in the
                // moments table.
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", _sTitle, Brushes.Green, 366, 0, center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(632, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(632, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(632, 37));
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                e.Graphics.DrawString("SHEAR FORCES Vu (" + _oneWaySlabModel.UnitsVariables.K_per_ft + ")", _sTitle, Brushes.Green, 425, 0, center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 15), new Point(748, 15));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 17), new Point(748, 17));
                e.Graphics.DrawLine(Pens.LightGray, new Point(100, 37), new Point(748, 37));
            }
            // Set on the model before the Graph16 call below, which receives the same model.
            _oneWaySlabModel.OutputVariables.DeflectionCondensed = 1;
            // The destination for the regenerated graph is again sized from the image held before
            // the call, 1.19 times its width.
            x = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage16.Width * 1.19, 1);
            y = (int)Math.Max(_oneWaySlabModel.GraphImages.GraphImage16.Height * 1, 1);
            _oneWaySlabModel.GraphImages.GraphImage16 = _graphServices.Graph16(_oneWaySlabModel, currentDPI);
            // Drawn at local (150, 20), the same spot as in the moments table, across the header
            // band of the shear rows.
            e.Graphics.DrawImage(_oneWaySlabModel.GraphImages.GraphImage16, new Rectangle(150, 20, x, y),
                new Rectangle(0, 0, _oneWaySlabModel.GraphImages.GraphImage16.Width, _oneWaySlabModel.GraphImages.GraphImage16.Height), GraphicsUnit.Pixel);
            e.Graphics.DrawString("Comb", myB, Brushes.DarkRed, 107, 22);
            // The shear table is chosen by the two cantilever flags, which are compared with the
            // exact strings "n" and "y". Any other value matches none of the four branches, so no
            // shear rows are drawn, although the heading above still is.
            if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "n")
            {
                // No-cantilever table. Each row shows the left-end and right-end shear of every
                // span.
                for (int i = 1; i < _oneWaySlabModel.Calculations.NumberOfFactoredCombs + 1; i++)
                {
                    // Circle and number use the moments table's positions: the circle runs from
                    // 120 to 136 and the number is centered at 128.
                    e.Graphics.DrawEllipse(_pen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), _combo, Brushes.Black, 128, 42, center);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        // With no cantilevers, each span shows its left-end shear left-aligned and
                        // its right-end shear right-aligned with sf. With 2 supports, span 1's
                        // right end sits at x 385, the last column of the narrow table.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 1].ToString("F1"), myB, Brushes.Black, 190, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 1].ToString("F1"), myB, Brushes.Black, 385, 40, sf);
                    }
                    else
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 1].ToString("F1"), myB, Brushes.Black, 190, 40);
                        // With 3 or more supports, span 1's right end moves to 272. The 385 slot
                        // goes to the last span.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 1].ToString("F1"), myB, Brushes.Black, 272, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    {
                        // Span 2's ends are at 302 and 385, so for 3 supports it fills the narrow
                        // table's last column.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 2].ToString("F1"), myB, Brushes.Black, 302, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 2].ToString("F1"), myB, Brushes.Black, 385, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    {
                        // With 4 or more supports, span 3's ends are at 412 and 497.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 3].ToString("F1"), myB, Brushes.Black, 412, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 3].ToString("F1"), myB, Brushes.Black, 497, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    {
                        // With 5 or more supports, span 4's ends are at 522 and 607.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 4].ToString("F1"), myB, Brushes.Black, 522, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 4].ToString("F1"), myB, Brushes.Black, 607, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    {
                        // With 6 supports, span 5's ends are at 632 and 717, the rightmost values
                        // of this table.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 5].ToString("F1"), myB, Brushes.Black, 632, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 5].ToString("F1"), myB, Brushes.Black, 717, 40, sf);
                    }
                    // Flag positions for this table: 735 for 6 supports, 627 for 5, 512 for 4, and
                    // 402 for 3 and 2, each just past the last right-end value.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                    {
                        // Shear check with no cantilevers. _Vu[60, i, n] is the left-end shear of
                        // span n and _Vu[61, i, n] the right-end shear. Each absolute value is
                        // compared against PhiV times the matching Vn_Left[n] or Vn_Right[n]. One
                        // exceedance marks the combination NG.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 5])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[5]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 5])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[5])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 735, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 735, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                    {
                        // Five supports: spans 1 to 4 are checked, and no span 5 value is read.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[4])
                        {
                            // With 5 supports the flag goes at 627, 20 past span 4's right end at
                            // 607.
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 627, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 627, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                    {
                        // Four supports: spans 1 to 3 are checked at both ends.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 512, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 512, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                    {
                        // Three supports: spans 1 and 2 are checked at both ends.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 402, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 402, 40);
                        }
                    }
                    else
                    {
                        // Runs for 2 supports and any count outside 3 to 6. Only span 1's two ends
                        // are checked.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 402, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 402, 40);
                        }
                    }
                    // Next row. In this and the other shear loops this is the last cursor move
                    // before the footer resets the transform.
                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "n")
            {
                // Left-cantilever table. Each row starts with the cantilever's right-end shear,
                // _Vu[61, i, 6], before span 1's values.
                for (int i = 1; i < _oneWaySlabModel.Calculations.NumberOfFactoredCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(_pen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), _combo, Brushes.Black, 128, 42, center);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        // Left cantilever value, right-aligned at x 190 with sf so it sits just
                        // left of span 1's left-end shear at 210. The cantilever's right end meets
                        // support 1.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 6].ToString("F1"), myB, Brushes.Black, 190, 40, sf);
                        // Span 1's left end at 210 follows the cantilever value, 20 right of the
                        // 190 used when there is no cantilever.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 1].ToString("F1"), myB, Brushes.Black, 210, 40);
                        // Span 1's right end at 385, the narrow table's last column.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 1].ToString("F1"), myB, Brushes.Black, 385, 40, sf);
                    }
                    else
                    {
                        // With 3 or more supports the cantilever value moves 2 right, to 192, and
                        // span 1's right end moves to 292.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 6].ToString("F1"), myB, Brushes.Black, 192, 40, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 1].ToString("F1"), myB, Brushes.Black, 210, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 1].ToString("F1"), myB, Brushes.Black, 292, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    {
                        // Span 2 starts at 307 here, 5 right of the no-cantilever table. Spans 3
                        // to 5 keep that table's positions.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 2].ToString("F1"), myB, Brushes.Black, 307, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 2].ToString("F1"), myB, Brushes.Black, 385, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 3].ToString("F1"), myB, Brushes.Black, 412, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 3].ToString("F1"), myB, Brushes.Black, 497, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 4].ToString("F1"), myB, Brushes.Black, 522, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 4].ToString("F1"), myB, Brushes.Black, 607, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 5].ToString("F1"), myB, Brushes.Black, 632, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 5].ToString("F1"), myB, Brushes.Black, 717, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                    {
                        // With a left cantilever, span index 6 holds the cantilever. Only its
                        // right-end shear _Vu[61, i, 6] is checked, against Vn_Right[6], in
                        // addition to the regular spans.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 5])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[5]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 5])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[5]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 6])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6])
                        {
                            // Flags in this table use the no-cantilever positions: 735, 627, 512
                            // and 402.
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 735, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 735, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                    {
                        // Five supports: spans 1 to 4 plus the cantilever's right end.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 6])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 627, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 627, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                    {
                        // Four supports: spans 1 to 3 plus the cantilever's right end.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 6])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 512, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 512, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                    {
                        // Three supports: spans 1 and 2 plus the cantilever's right end.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 6])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 402, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 402, 40);
                        }
                    }
                    else
                    {
                        // Runs for 2 supports and other counts: span 1 and the cantilever's right
                        // end.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 6])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 402, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 402, 40);
                        }
                    }
                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else if (_oneWaySlabModel.Geometry.LeftCantExists == "n" && _oneWaySlabModel.Geometry.RightCantExists == "y")
            {
                // Right-cantilever table. The span columns sit further left so the cantilever's
                // left-end shear, _Vu[60, i, 7], can follow the last span.
                for (int i = 1; i < _oneWaySlabModel.Calculations.NumberOfFactoredCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(_pen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), _combo, Brushes.Black, 128, 42, center);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        // Span 1's left end starts at 180, 10 left of the no-cantilever table.
                        // With 2 supports its right end sits at 365, leaving 385 for the
                        // cantilever value.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 1].ToString("F1"), myB, Brushes.Black, 180, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 1].ToString("F1"), myB, Brushes.Black, 365, 40, sf);
                    }
                    else
                    {
                        // With 3 or more supports the right end moves to 262. Spans 2 to 5 then
                        // use left ends 282, 382, 487 and 592 and right ends 365, 467, 572 and
                        // 677.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 1].ToString("F1"), myB, Brushes.Black, 180, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 1].ToString("F1"), myB, Brushes.Black, 262, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 2].ToString("F1"), myB, Brushes.Black, 282, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 2].ToString("F1"), myB, Brushes.Black, 365, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 3].ToString("F1"), myB, Brushes.Black, 382, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 3].ToString("F1"), myB, Brushes.Black, 467, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 4].ToString("F1"), myB, Brushes.Black, 487, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 4].ToString("F1"), myB, Brushes.Black, 572, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 5].ToString("F1"), myB, Brushes.Black, 592, 40);
                        // Span 5's right end at 677 leaves room for the cantilever value at 697 in
                        // the 6-support case.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 5].ToString("F1"), myB, Brushes.Black, 677, 40, sf);
                    }
                    // The right cantilever's left-end shear goes after the last span's columns.
                    // Its x position grows with the support count, because the last span moves
                    // right as supports are added.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2) { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 7].ToString("F1"), myB, Brushes.Black, 385, 40); }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3) { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 7].ToString("F1"), myB, Brushes.Black, 385, 40); }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4) { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 7].ToString("F1"), myB, Brushes.Black, 487, 40); }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5) { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 7].ToString("F1"), myB, Brushes.Black, 592, 40); }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6) { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 7].ToString("F1"), myB, Brushes.Black, 697, 40); }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                    {
                        // With a right cantilever, span index 7 holds the cantilever. Only its
                        // left-end shear _Vu[60, i, 7] is checked, against Vn_Left[7], in addition
                        // to the regular spans.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 5])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[5]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 5])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[5]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 7])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])
                        {
                            // Flags in this table: 732 for 6 supports, 627 for 5, 522 for 4, and
                            // 420 for 3 and 2, each placed past the cantilever value and not past
                            // the last span.
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 732, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 732, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                    {
                        // Five supports: spans 1 to 4 plus the cantilever's left end.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 7])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 627, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 627, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                    {
                        // Four supports: spans 1 to 3 plus the cantilever's left end.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 7])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 522, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 522, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                    {
                        // Three supports: spans 1 and 2 plus the cantilever's left end.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 7])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 420, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 420, 40);
                        }
                    }
                    else
                    {
                        // Runs for 2 supports and other counts: span 1 and the cantilever's left
                        // end.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 7])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 420, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 420, 40);
                        }
                    }
                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            else if (_oneWaySlabModel.Geometry.LeftCantExists == "y" && _oneWaySlabModel.Geometry.RightCantExists == "y")
            {
                // Both cantilevers. Each row starts with the left cantilever's value, _Vu[61, i,
                // 6], and ends with the right cantilever's, _Vu[60, i, 7].
                for (int i = 1; i < _oneWaySlabModel.Calculations.NumberOfFactoredCombs + 1; i++)
                {
                    e.Graphics.DrawEllipse(_pen, 120, 39, 16, 16);
                    e.Graphics.DrawString(i.ToString(), _combo, Brushes.Black, 128, 42, center);
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
                    {
                        // With 2 supports: left cantilever at 190, span 1 from 210 to 365, right
                        // cantilever at 385.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 6].ToString("F1"), myB, Brushes.Black, 190, 40, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 1].ToString("F1"), myB, Brushes.Black, 210, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 1].ToString("F1"), myB, Brushes.Black, 365, 40, sf);
                    }
                    else
                    {
                        // With more supports, span 1's right end is at 282, and spans 2 to 5 start
                        // at 292, 382, 487 and 592.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 6].ToString("F1"), myB, Brushes.Black, 192, 40, sf);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 1].ToString("F1"), myB, Brushes.Black, 210, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 1].ToString("F1"), myB, Brushes.Black, 282, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 2)
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 2].ToString("F1"), myB, Brushes.Black, 292, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 2].ToString("F1"), myB, Brushes.Black, 365, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 3)
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 3].ToString("F1"), myB, Brushes.Black, 382, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 3].ToString("F1"), myB, Brushes.Black, 467, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 4)
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 4].ToString("F1"), myB, Brushes.Black, 487, 40);
                        // Right ends in this table are 365, 467, 577 and 687. The last two are 5
                        // and 10 right of the right-cantilever-only table, and the cantilever
                        // values follow at 597 and 707.
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 4].ToString("F1"), myB, Brushes.Black, 577, 40, sf);
                    }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports > 5)
                    {
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 5].ToString("F1"), myB, Brushes.Black, 592, 40);
                        e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[61, i, 5].ToString("F1"), myB, Brushes.Black, 687, 40, sf);
                    }
                    // Same placement as in the right-cantilever-only table, with small x offsets
                    // to match this table's columns.
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 2) { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 7].ToString("F1"), myB, Brushes.Black, 385, 40); }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3) { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 7].ToString("F1"), myB, Brushes.Black, 385, 40); }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4) { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 7].ToString("F1"), myB, Brushes.Black, 487, 40); }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5) { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 7].ToString("F1"), myB, Brushes.Black, 597, 40); }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6) { e.Graphics.DrawString(_oneWaySlabModel.OutputVariables._Vu[60, i, 7].ToString("F1"), myB, Brushes.Black, 707, 40); }
                    if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
                    {
                        // With both cantilevers, the check adds the right end of span 6 and the
                        // left end of span 7 to the regular spans.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 5])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[5]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 5])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[5]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 6])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 7])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])
                        {
                            // Flags in this table: 742 for 6 supports, 632 for 5, 522 for 4, and
                            // 420 for 3 and 2.
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 742, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 742, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
                    {
                        // Five supports: spans 1 to 4 and both cantilever ends.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 4])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[4]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 6])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 7])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 632, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 632, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
                    {
                        // Four supports: spans 1 to 3 and both cantilever ends.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 3])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[3]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 6])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 7])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 522, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 522, 40);
                        }
                    }
                    else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
                    {
                        // Three supports: spans 1 and 2 and both cantilever ends.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 2])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[2]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 6])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 7])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 420, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 420, 40);
                        }
                    }
                    else
                    {
                        // Runs for 2 supports and other counts: span 1 and both cantilever ends.
                        if (Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 1])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[1]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, i, 6])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Right[6]
                            || Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, i, 7])
                            > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vn_Left[7])
                        {
                            e.Graphics.DrawString("NG", myB, Brushes.Red, 420, 40);
                        }
                        else
                        {
                            e.Graphics.DrawString("OK", myB, Brushes.Green, 420, 40);
                        }
                    }
                    e.Graphics.TranslateTransform(0, 20);
                }
            }
            //___________________________________________________ Footer __________________________________________
            e.Graphics.ResetTransform();
            // The reset before this call puts the footer in page coordinates, wherever the table
            // cursor ended. Footer receives page by reference, and the assignment below sets it to
            // 2 after Footer returns.
            Footer(e, _oneWaySlabModel, ref page, sf);
            // Page 1 always asks for another page. The page counter is set to 2 so the caller's
            // next PrintPage call prints the following page.
            e.HasMorePages = true;
            page = 2;

            // After this, nothing may draw on e.Graphics. When ShearForces calls this method, the
            // disposed Graphics is the one made from its bitmap, and the bitmap itself is still
            // read afterward.
            e.Graphics.Dispose();
        }
        #endregion
    }
}
