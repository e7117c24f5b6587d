/*
 * Draws the first page of the printed shear-wall report onto the PrintPage graphics, taking its
 * data from _shearWallModel. The page holds a load table (factored or unfactored), the materials,
 * a design-codes block, an interaction-diagram table of key points and a column strength check.
 * The design-codes block is drawn only when SlenderCol is not "n". Each section is placed by
 * resetting the transform and then stacking TranslateTransform calls chosen by PreCombined,
 * BiaxialColumn, SecondOrder, Sway_X and SlenderCol, so the drawing calls inside a section keep
 * fixed coordinates and only the offsets change between layouts. Flags are compared with the exact
 * strings "y" or "n", and any other value takes the else branch of whichever test it meets. The
 * method ends by drawing the footer and flagging a further page, and in two non-slender unfactored
 * layouts it also sets totalPages.
 */
using System.Drawing;
using System.Drawing.Printing;
using System.Runtime.Remoting.Messaging;
using System.Windows.Forms;

namespace ShearWall
{
    partial class Report : ShearWall
    {
       /// <summary>
       /// Called for the first PrintPage event. Every number it prints comes from _shearWallModel,
       /// so the analysis must already have filled Loads, Materials and OutputVariables. The
       /// strength table reads Pu and Mux at [combination, MomentStep] and the *_atPu arrays at
       /// each combination index, so those arrays must be long enough for indices 0 through
       /// Calculations.NumberOfCombs.
       /// </summary>
       public void Page1(PrintPageEventArgs e)
        {
            // Far alignment makes the x passed to DrawString the right edge of the text, so
            // numbers of different widths line up on their last digit. The load and material
            // values use it, while their unit labels are drawn left-aligned a little past that
            // edge.
            StringFormat f_Right = new StringFormat();
            f_Right.Alignment = StringAlignment.Far;

            // Center alignment puts the middle of the text on x. The section headings and every
            // cell of the interaction and strength tables use it, so each table column is fixed by
            // one x value that its header and all its rows share.
            StringFormat f_Center = new StringFormat();
            f_Center.Alignment = StringAlignment.Center;

            // All text fonts are 10 point Arial except font_Table, a 7 point face used only for
            // the combination numbers drawn inside the small rings of the unfactored strength
            // table.
            System.Drawing.Font font = new System.Drawing.Font("Arial", 10F);
            System.Drawing.Font font_Title = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Bold);
            System.Drawing.Font font_Italic = new System.Drawing.Font("Arial", 10F, System.Drawing.FontStyle.Italic);
            System.Drawing.Font fontWingding = new System.Drawing.Font("Wingdings", 10);
            System.Drawing.Font fontSmall = new System.Drawing.Font("Arial", 8F);
            System.Drawing.Font font_Table = new System.Drawing.Font("Microsoft Sans Serif", 7F);
            // Dark red pen for the rings around combination numbers in the unfactored strength
            // table.
            Pen mypen_shade = new Pen(Color.DarkRed);

            // Pre-combined loads are printed as a short factored table spanning x 100 to 400.
            // Otherwise a six-heading unfactored table spanning x 100 to 750 is printed. Both are
            // written with coordinates around y 240 to 360 and moved into place by the transform
            // set first.
            if (_shearWallModel.Loads.PreCombined == "y")
            {           
                // With sway "n" the block is first pushed 350 right and 100 down. The compensating
                // shift in the next test takes the 350 back for second-order or non-slender cases.
                // Only a first-order slender wall without sway keeps the block on the right:
                // heading centre 250 + 350 = 600, at y 240 + 100 = 340.
                if (_shearWallModel.Geometry.Sway_X == "n")
                {
                    e.Graphics.TranslateTransform(350, 100);
                } else
                {
                    e.Graphics.TranslateTransform(0, 80);
                }
                
                // Either a second-order analysis or a non-slender column gets the 2nd-order
                // heading, so only first-order analysis of a slender column is labelled 1st-order.
                // Example with sway "n" and SecondOrder "y": (350, 100) then (-350, -20) gives (0,
                // 80), so the heading is centred at page (250, 320).
                if (_shearWallModel.Loads.SecondOrder == "y" || _shearWallModel.OutputVariables.SlenderCol == "n")
                {
                    // Cancels the sway-off right shift and raises the table 20, leaving the same
                    // (0, 80) total that sway "y" gets directly.
                    if (_shearWallModel.Geometry.Sway_X == "n") e.Graphics.TranslateTransform(-350, -20);
                    e.Graphics.DrawString("FACTORED LOADS (2nd-Order Analysis)", font_Title, Brushes.Green, 250, 240, f_Center);
                }
                else
                {
                    // Reached only for first-order analysis of a slender column.
                    e.Graphics.DrawString("FACTORED LOADS (1st-Order Analysis)", font_Title, Brushes.Green, 250, 240, f_Center);
                }

                // Two lines two pixels apart form the double rule under the heading. Every later
                // section repeats the pair at 15 and 17 pixels below its heading's y.
                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(400, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(400, 257));
                e.Graphics.DrawString("Axial Force  Pu  .................", font, Brushes.Black, 100, 260);
                // The Bottom/Top heading is one left-aligned string. The bottom moment values are
                // right-aligned at x 295 so they sit under "Bottom".
                e.Graphics.DrawString("Bottom       Top", font, Brushes.DarkRed, 255, 280);
                e.Graphics.DrawLine(Pens.Black, new Point(245, 295), new Point( 370, 295));
                // Uniaxial layout: two moment rows about x. The axial value is right-aligned at
                // 340 with its unit starting at 350. Moment units start further right at 370, past
                // the Bottom/Top heading.
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    e.Graphics.DrawString("Mux due to Gravity  ..", font, Brushes.Black, 100, 300);
                    e.Graphics.DrawString("Mux due to Lateral  ...", font, Brushes.Black, 100, 320);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Factored.ToString("F1"), font, Brushes.Blue, 340, 260, f_Right);
                    // The gravity row at y=300 carries a unit but no value; the wall has no top
                    // moment, so only the bottom value is drawn, on the lateral row at y=320.
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Factored.ToString("F1"), font, Brushes.Blue, 295, 320, f_Right);

                    // Unit text comes from UnitsVariables, so the labels follow the model's unit
                    // system rather than fixed strings.
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, font, Brushes.Black, 350, 260);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, font, Brushes.Black, 370, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, font, Brushes.Black, 370, 320);
                }  else
                {
                    // The biaxial layout adds two Muy rows at y 340 and 360, 20 pixels below the
                    // Mux rows, and gives each of the four moment rows its own unit label at x
                    // 370. The values drawn are the same axial force and bottom Mx as in the
                    // uniaxial branch.
                    e.Graphics.DrawString("Mux due to Gravity  ..", font, Brushes.Black, 100, 300);
                    e.Graphics.DrawString("Mux due to Lateral  ...", font, Brushes.Black, 100, 320);
                    e.Graphics.DrawString("Muy due to Gravity  ..", font, Brushes.Black, 100, 340);
                    e.Graphics.DrawString("Muy due to Lateral  ...", font, Brushes.Black, 100, 360);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Factored.ToString("F1"), font, Brushes.Blue, 340, 260, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Factored.ToString("F1"), font, Brushes.Blue, 295, 320, f_Right);

                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, font, Brushes.Black, 350, 260);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, font, Brushes.Black, 370, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, font, Brushes.Black, 370, 320);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, font, Brushes.Black, 370, 340);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, font, Brushes.Black, 370, 360);
                }

            } else
            {  
                // Unfactored tables always move 100 down with no horizontal shift. The wider table
                // already spans x 100 to 750, and its heading is centred at 425, the middle of
                // that span.
                e.Graphics.TranslateTransform(0, 100);
                if (_shearWallModel.Loads.SecondOrder == "y")
                {                
                    e.Graphics.DrawString("UNFACTORED LOADS (Elastic Second-Order Analysis)", font_Title, Brushes.Green, 425, 240, f_Center);
                } else
                {
                    e.Graphics.DrawString("UNFACTORED LOADS (Elastic First-Order Analysis)", font_Title, Brushes.Green, 425, 240, f_Center);
                }

                e.Graphics.DrawLine(Pens.Black, new Point(100, 255), new Point(750, 255));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 257), new Point(750, 257));
                // The load-case headings are one space-padded string starting at x 270, so where
                // each name falls depends on the font's character widths. The values below are
                // right-aligned at x 310, 387, 465 and 540 under the first four names.
                e.Graphics.DrawString(" Dead            Live           RLive           Snow          Wind        Seismic", font, Brushes.DarkRed, 270, 257);

                e.Graphics.DrawLine(Pens.Black, new Point(260, 275), new Point(710, 275));
                // Row labels for the three force components. Rows are 20 pixels apart at y 280,
                // 300 and 320, and every value drawn below uses one of these y values.
                e.Graphics.DrawString("Axial Force  P  ............", font, Brushes.Black, 100, 280);
                e.Graphics.DrawString("Moment Mx  .............", font, Brushes.Black, 100, 300);
                e.Graphics.DrawString("Shear Vy  ...................", font, Brushes.Black, 100, 320);

                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    // Each load case takes one x column holding P, bottom Mx and bottom Vy from
                    // top to bottom. All are formatted to one decimal with F1, so a dead load of
                    // 12.36 prints as 12.4.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Dead.ToString("F1"), font, Brushes.Blue, 310, 280, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Dead.ToString("F1"), font, Brushes.Blue, 310, 300, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Dead.ToString("F1"), font, Brushes.Blue, 310, 320, f_Right);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Live.ToString("F1"), font, Brushes.Blue, 387, 280, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Live.ToString("F1"), font, Brushes.Blue, 387, 300, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Live.ToString("F1"), font, Brushes.Blue, 387, 320, f_Right);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_RoofLive.ToString("F1"), font, Brushes.Blue, 465, 280, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_RoofLive.ToString("F1"), font, Brushes.Blue, 465, 300, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_RoofLive.ToString("F1"), font, Brushes.Blue, 465, 320, f_Right);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Snow.ToString("F1"), font, Brushes.Blue, 540, 280, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Snow.ToString("F1"), font, Brushes.Blue, 540, 300, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Snow.ToString("F1"), font, Brushes.Blue, 540, 320, f_Right);

                    // One unit column at x 720 serves all load cases: kips for the axial row and
                    // kip-feet for both rows below it.
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, font, Brushes.Black, 720, 280);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, font, Brushes.Black, 720, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, font, Brushes.Black, 720, 320);
                }
                else
                {
                    // In the biaxial layout the Vy fields are printed on the "Shear Vy" row at
                    // y=320. The "My at Bottom" and "My at Top" rows carry labels only.
                    e.Graphics.DrawString("My at Bottom  .............", font, Brushes.Black, 100, 340);
                    e.Graphics.DrawString("My at Top ...................", font, Brushes.Black, 100, 360);

                    // Apart from the extra My labels, the biaxial branch draws the same twelve
                    // values and three unit labels as the uniaxial branch, at the same positions.
                    e.Graphics.DrawString(_shearWallModel.Loads.P_Dead.ToString("F1"), font, Brushes.Blue, 310, 280, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Dead.ToString("F1"), font, Brushes.Blue, 310, 300, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Dead.ToString("F1"), font, Brushes.Blue, 310, 320, f_Right);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Live.ToString("F1"), font, Brushes.Blue, 387, 280, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Live.ToString("F1"), font, Brushes.Blue, 387, 300, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Live.ToString("F1"), font, Brushes.Blue, 387, 320, f_Right);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_RoofLive.ToString("F1"), font, Brushes.Blue, 465, 280, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_RoofLive.ToString("F1"), font, Brushes.Blue, 465, 300, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_RoofLive.ToString("F1"), font, Brushes.Blue, 465, 320, f_Right);

                    e.Graphics.DrawString(_shearWallModel.Loads.P_Snow.ToString("F1"), font, Brushes.Blue, 540, 280, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotMx_Snow.ToString("F1"), font, Brushes.Blue, 540, 300, f_Right);
                    e.Graphics.DrawString(_shearWallModel.Loads.BotVy_Snow.ToString("F1"), font, Brushes.Blue, 540, 320, f_Right);

                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.Kip, font, Brushes.Black, 720, 280);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, font, Brushes.Black, 720, 300);
                    e.Graphics.DrawString(_shearWallModel.UnitsVariables.K_ft, font, Brushes.Black, 720, 320);
                }
                

            }

            // Each section starts from the identity transform, so its offset is the sum of only
            // the translations applied after this reset. TranslateTransform calls accumulate, so
            // nothing set for the load table carries into the materials block.
            e.Graphics.ResetTransform();
            // Biaxial first-order layouts drop the materials block 60 pixels. With sway "n" the
            // next translation cancels that, so the net extra shift is 60 only when sway is "y".
            if (_shearWallModel.Loads.BiaxialColumn == "y" && _shearWallModel.Loads.SecondOrder == "n")
            {
                e.Graphics.TranslateTransform(0, 60);
                if (_shearWallModel.Geometry.Sway_X == "n") e.Graphics.TranslateTransform(0, -60);
            }
            // Materials offset by case. Example: non-slender, uniaxial, pre-combined gives (350,
            // 320), so the MATERIALS heading is centred at page (600, 340). The factored load
            // table for the same flags ends up at (0, 80), with its heading at (250, 320), so
            // materials sits to its right at about the same height.
            if (_shearWallModel.OutputVariables.SlenderCol == "n")
            {
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    if (_shearWallModel.Loads.PreCombined == "y")
                    {
                        e.Graphics.TranslateTransform(350, 320);
                    } else
                    {
                        // Unfactored non-slender loads use the full-width load table, so materials
                        // moves down to y 440, or 480 with sway "y", below that table instead of
                        // beside it.
                        e.Graphics.TranslateTransform(350, 440);
                        if (_shearWallModel.Geometry.Sway_X == "y") e.Graphics.TranslateTransform(0, 40);
                    }
                    
                } else
                {
                    if (_shearWallModel.Loads.PreCombined == "y")
                    {
                        // Pre-combined biaxial non-slender uses (350, 680), or (350, 620) with
                        // sway "y". In a first-order run with sway "y", the 60 added after the
                        // reset brings the total back to 680.
                        e.Graphics.TranslateTransform(350, 680);
                        if (_shearWallModel.Geometry.Sway_X == "y") e.Graphics.TranslateTransform(0, -60);
                    } else
                    {
                        e.Graphics.TranslateTransform(350, 760);
                        if (_shearWallModel.Geometry.Sway_X == "y") e.Graphics.TranslateTransform(0, 0);
                    }
                }
            } else
            {
                // Slender columns: each pre-combined, biaxial and sway case has its own base
                // offset, and SecondOrder adds a correction on top. Example with pre-combined,
                // biaxial, sway "n" and second-order: (350, 500) + (0, 300) = (350, 800), so the
                // heading sits at page (600, 820).
                if (_shearWallModel.Loads.PreCombined == "y")
                {
                    if (_shearWallModel.Loads.BiaxialColumn == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(350, 440);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -20);
                        } else
                        {
                            e.Graphics.TranslateTransform(350, 460);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -20);
                        }
                    } else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(350, 500);
                            // In the biaxial pre-combined slender case, second-order adds a large
                            // drop of 300, or 320 with sway, rather than a small correction.
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, 300);
                        } else
                        {
                            e.Graphics.TranslateTransform(350, 480);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, 320);
                        }
                    }

                }  else
                {
                    // Unfactored slender uniaxial: second-order subtracts 340. Example with sway
                    // "y": 820 − 340 = 480, which puts the heading at page (600, 500).
                    if (_shearWallModel.Loads.BiaxialColumn == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(350, 780);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -340);
                        } else
                        {
                            e.Graphics.TranslateTransform(350, 820);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -340);
                        }
                    }  else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // Unfactored slender biaxial, example with sway "n" and first-order:
                            // the +60 and −60 after the reset cancel, then 840 is added, so the
                            // heading sits at page (600, 860).
                            e.Graphics.TranslateTransform(350, 840);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -120);
                        }  else
                        {
                            e.Graphics.TranslateTransform(350, 820);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -140);
                        }
                    }
                    
                }
                
            }

            // Materials block, drawn at fixed coordinates under whatever transform the case logic
            // produced. The heading is centred at 250, values are right-aligned at 350 and units
            // start at 360.
            e.Graphics.DrawString("MATERIALS", font_Title, Brushes.Green, 250, 20, f_Center);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));

            e.Graphics.DrawString("Concrete Strength  f'c  ..........", font, Brushes.Black, 100, 40);
            e.Graphics.DrawString("Rebar Steel Strength  fy  ......", font, Brushes.Black, 100, 60);
            e.Graphics.DrawString("Compression Strain Limit  .....", font, Brushes.Black, 100, 80);

            e.Graphics.DrawString(_shearWallModel.Materials.Fc.ToString("F1"), font, Brushes.Blue, 350, 40, f_Right);
            e.Graphics.DrawString(_shearWallModel.Materials.Fy.ToString("F1"), font, Brushes.Blue, 350, 60, f_Right);
            // The strain limit uses the default ToString rather than a fixed-decimal format, and
            // it has no unit label.
            e.Graphics.DrawString(_shearWallModel.Materials.ConcreteStrainLimit.ToString(), font, Brushes.Blue, 350, 80, f_Right);

            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, font, Brushes.Black, 360, 40);
            e.Graphics.DrawString(_shearWallModel.UnitsVariables.Ksi, font, Brushes.Black, 360, 60);


            // Design-codes placement. Here the biaxial first-order 60 pixel drop is not cancelled
            // for sway "n", unlike in the materials block.
            e.Graphics.ResetTransform();
            if (_shearWallModel.Loads.BiaxialColumn == "y" && _shearWallModel.Loads.SecondOrder == "n")
            {
                e.Graphics.TranslateTransform(0, 60);
            }

            // The DESIGN CODES block is drawn only in the else branch, when SlenderCol is not "n".
            // The non-slender branch still sets offsets and, for unfactored loads, totalPages.
            if (_shearWallModel.OutputVariables.SlenderCol == "n")
            {
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    if (_shearWallModel.Loads.PreCombined == "y")
                    {
                        e.Graphics.TranslateTransform(0, 760);
                        if (_shearWallModel.Geometry.Sway_X == "y") e.Graphics.TranslateTransform(0, 40);
                    } else
                    {
                        // totalPages is assigned only in non-slender unfactored layouts: 2 for
                        // uniaxial and 3 for biaxial. Every other case leaves the field at
                        // whatever value it had before this call.
                        totalPages = 2;
                        e.Graphics.TranslateTransform(0, 440);
                        if (_shearWallModel.Geometry.Sway_X == "y") e.Graphics.TranslateTransform(0, 40);
                    }                    
                } else
                {
                    if (_shearWallModel.Loads.PreCombined == "y")
                    {
                        e.Graphics.TranslateTransform(0, 740);
                        if (_shearWallModel.Geometry.Sway_X == "y") e.Graphics.TranslateTransform(0, 60);
                    } else
                    {
                        totalPages = 3;
                        e.Graphics.TranslateTransform(0, 480);
                        if (_shearWallModel.Geometry.Sway_X == "n") e.Graphics.TranslateTransform(0, -60);
                    }   
                }
            } else
            {
                // Slender offsets. Example with unfactored loads, sway "y" and second-order: (0,
                // 820) + (0, −100) = (0, 720), so the heading is centred at page (250, 740).
                if (_shearWallModel.Loads.PreCombined == "y")
                {
                    if (_shearWallModel.Loads.BiaxialColumn == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // Pre-combined slender uniaxial uses 440 or 460, with no SecondOrder
                            // term.
                            e.Graphics.TranslateTransform(0, 440);
                        } else
                        {
                            e.Graphics.TranslateTransform(0, 460);
                        }
                    } else
                    { 
                        // Biaxial: a first-order run keeps the 60 added after the reset, while
                        // second-order adds 340 or 320 instead. Example with sway "n" and
                        // first-order: 60 + 460 = 520, so the heading sits at page y 540.
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 460);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, 340);
                        } else
                        {
                            e.Graphics.TranslateTransform(0, 480);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, 320);
                        }

                    }
                    
                } else
                {
                    // Unfactored slender layouts do not test BiaxialColumn here. The only biaxial
                    // difference is the 60 pixel drop applied after the reset.
                    if (_shearWallModel.Geometry.Sway_X == "n")
                    {
                        e.Graphics.TranslateTransform(0, 780);
                        if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -60);
                    } else
                    {
                        e.Graphics.TranslateTransform(0, 820);
                        if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -100);
                    }
                }

                e.Graphics.DrawString("DESIGN CODES", font_Title, Brushes.Green, 250, 20, f_Center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(400, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(400, 37));

                e.Graphics.DrawString("Concrete Design  ..................", font, Brushes.Black, 100, 40);
                e.Graphics.DrawString("Load Combinations  ..............", font, Brushes.Black, 100, 60);

                // Any ConcreteCode other than the two earlier editions prints "ACI 318-19",
                // including an empty or unrecognised value.
                if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-11")
                {
                    e.Graphics.DrawString("ACI 318-11", font, Brushes.Blue, 320, 40);
                }
                else if (_shearWallModel.CriteriaVariables.ConcreteCode == "ACI 318-14")
                {
                    e.Graphics.DrawString("ACI 318-14", font, Brushes.Blue, 320, 40);
                }
                else
                {
                    e.Graphics.DrawString("ACI 318-19", font, Brushes.Blue, 320, 40);
                }

                if (_shearWallModel.Loads.PreCombined == "n")
                {
                    // ASCE 7-10 and the later edition share the key "ASCE 7-10/16". Any other value
                    // prints as user-defined.
                    if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-05")
                    {
                        e.Graphics.DrawString("ASCE 7-05", font, Brushes.Blue, 320, 60);
                    }
                    else if (_shearWallModel.CriteriaVariables.CombinationsCode == "ASCE 7-10/16")
                    {
                        e.Graphics.DrawString("ASCE 7-10/16", font, Brushes.Blue, 320, 60);
                    }
                    else
                    {
                        e.Graphics.DrawString("User-defined", font, Brushes.Blue, 320, 60);
                    }
                } else
                {
                    // Pre-combined loads always print "User-defined", whatever CombinationsCode
                    // holds.
                    e.Graphics.DrawString("User-defined", font, Brushes.Blue, 320, 60);
                }
            }

            // Interaction-diagram placement. Second-order first shifts every layout up 20, then
            // case offsets are added. Example with non-slender, uniaxial, sway "n", pre-combined
            // and first-order: 0 + 420 = 420, so the heading is centred at page (425, 440).
            e.Graphics.ResetTransform();
            if (_shearWallModel.Loads.BiaxialColumn == "y" && _shearWallModel.Loads.SecondOrder == "n")
            {
                e.Graphics.TranslateTransform(0, 580);
            }

            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -20);

            if (_shearWallModel.OutputVariables.SlenderCol == "n")
            {
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    if (_shearWallModel.Geometry.Sway_X == "y") e.Graphics.TranslateTransform(0, 40);
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.TranslateTransform(0, 540);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, 420);
                    }
                }
                else
                {
                    // Biaxial non-slender adds 60 with sway and 40 without, before the
                    // pre-combined or unfactored offset. Example with sway "n", unfactored and
                    // second-order: −20 + 40 + 480 = 500.
                    if (_shearWallModel.Geometry.Sway_X == "y") e.Graphics.TranslateTransform(0, 60); else e.Graphics.TranslateTransform(0, 40);
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.TranslateTransform(0, 480);
                    }
                    else
                    {
                        e.Graphics.TranslateTransform(0, 360);
                    }
                }
                
                
            } else
            {

                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        // Unfactored slender uniaxial: the −320 second-order correction combines
                        // with the −20 applied earlier. With sway "n" and second-order the total
                        // is −20 − 320 + 1600 = 1260.
                        if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -320);
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 1600);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 1640);
                        }
                    }
                    else
                    {
                        // Pre-combined slender uniaxial adds 540 or 560 with no SecondOrder term
                        // in this branch, though the earlier −20 still applies.
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 540);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 560);
                        }
                    }
                }
                else
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 560);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -60);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 580);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -80);
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // Pre-combined slender biaxial has a small base of 40 or 60 and a
                            // large second-order addition. Example with sway "n" and second-order:
                            // −20 + 40 + 440 = 460.
                            e.Graphics.TranslateTransform(0, 40);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, 440);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 60);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, 420);
                        }
                    }
                }
               
            }


            // The heading and rule span x 100 to 750 with the heading centred at 425. The next
            // translation draws the table itself 200 pixels higher than its written coordinates.
            e.Graphics.DrawString("INTERACTION DIAGRAM", font_Title, Brushes.Green, 425, 20, f_Center);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(750, 35));
            e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(750, 37));

            // Moves the table up so that rows written at y 240 to 420 sit just under the double
            // rule. Column titles land at 40 and 56, the rule at 75, and the eight condition rows
            // at 80 to 220, 20 apart.
            e.Graphics.TranslateTransform(0, -200);
            // Rows in order: pure compression, maximum usable axial, zero steel stress, steel
            // stress 0.5 fy, balanced, steel strain 0.005, pure bending, pure tension. Every
            // column below writes its values at y 280 to 420 in this same order.
            e.Graphics.DrawString("Condition", font, Brushes.DarkRed, 180, 250, f_Center);
            e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(750, 275));
            e.Graphics.DrawString("Pure Compression", font, Brushes.DarkRed, 180, 280, f_Center);
            e.Graphics.DrawString("Max. Usable Axial", font, Brushes.DarkRed, 180, 300, f_Center);
            e.Graphics.DrawString("Zero Steel Stress", font, Brushes.DarkRed, 180, 320, f_Center);
            e.Graphics.DrawString("Steel Stress = 0.5 fy", font, Brushes.DarkRed, 180, 340, f_Center);
            e.Graphics.DrawString("Balanced Condition", font, Brushes.DarkRed, 180, 360, f_Center);
            e.Graphics.DrawString("Steel Strain = 0.005", font, Brushes.DarkRed, 180, 380, f_Center);
            e.Graphics.DrawString("Pure Bending", font, Brushes.DarkRed, 180, 400, f_Center);
            e.Graphics.DrawString("Pure Tension", font, Brushes.DarkRed, 180, 420, f_Center);

            
            // The k = c/d column prints the literal "Inf." for pure compression and 0.00 for pure
            // tension. The six rows between come from OutputVariables with two decimals.
            e.Graphics.DrawString("k =", font, Brushes.DarkRed, 290, 240, f_Center);
            e.Graphics.DrawString("c/d", font, Brushes.DarkRed, 290, 257, f_Center);
            e.Graphics.DrawString("Inf.", font, Brushes.Black, 290, 280, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_P08.ToString("F2"), font, Brushes.Black, 290, 300, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_fs0.ToString("F2"), font, Brushes.Black, 290, 320, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_fs05.ToString("F2"), font, Brushes.Black, 290, 340, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_Balanced.ToString("F2"), font, Brushes.Black, 290, 360, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_Es005.ToString("F2"), font, Brushes.Black, 290, 380, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.K_P0.ToString("F2"), font, Brushes.Black, 290, 400, f_Center);
            e.Graphics.DrawString((0).ToString("F2"), font, Brushes.Black, 290, 420, f_Center);


            // Each column has a two-line header at y 240 and 256, the second line being the unit
            // in parentheses, then eight values centred on the same x. The columns are 70 pixels
            // apart, from 360 to 710.
            e.Graphics.DrawString("Steel Fs", font, Brushes.DarkRed, 360, 240, f_Center);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 360, 256, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_Po.ToString("F1"), font, Brushes.Black, 360, 280, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_P08.ToString("F1"), font, Brushes.Black, 360, 300, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_fs0.ToString("F1"), font, Brushes.Black, 360, 320, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_fs05.ToString("F1"), font, Brushes.Black, 360, 340, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_Balanced.ToString("F1"), font, Brushes.Black, 360, 360, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_Es005.ToString("F1"), font, Brushes.Black, 360, 380, f_Center);
            // Steel force is written as 0.0 on the pure-bending row. The pure-tension row uses
            // Pn_tension, the same value printed in the Pn column.
            e.Graphics.DrawString((0).ToString("F1"), font, Brushes.Black, 360, 400, f_Center);
            e.Graphics.DrawString((_shearWallModel.OutputVariables.Pn_tension).ToString("F1"), font, Brushes.Black, 360, 420, f_Center);

            e.Graphics.DrawString("Steel Ms", font, Brushes.DarkRed, 430, 240, f_Center);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 430, 256, f_Center);
            // Steel moment is written as zero on the pure-compression and pure-tension rows. The
            // six rows between read the matching Ms fields.
            e.Graphics.DrawString((0).ToString("F1"), font, Brushes.Black, 430, 280, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_P08.ToString("F1"), font, Brushes.Black, 430, 300, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_fs0.ToString("F1"), font, Brushes.Black, 430, 320, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_fs05.ToString("F1"), font, Brushes.Black, 430, 340, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_Balanced.ToString("F1"), font, Brushes.Black, 430, 360, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_Es005.ToString("F1"), font, Brushes.Black, 430, 380, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_P0.ToString("F1"), font, Brushes.Black, 430, 400, f_Center);
            e.Graphics.DrawString((0).ToString("F1"), font, Brushes.Black, 430, 420, f_Center);

            e.Graphics.DrawString("Conc Fc", font, Brushes.DarkRed, 500, 240, f_Center);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 500, 256, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_Po.ToString("F1"), font, Brushes.Black, 500, 280, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_P08.ToString("F1"), font, Brushes.Black, 500, 300, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_fs0.ToString("F1"), font, Brushes.Black, 500, 320, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_fs05.ToString("F1"), font, Brushes.Black, 500, 340, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_Balanced.ToString("F1"), font, Brushes.Black, 500, 360, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_Es005.ToString("F1"), font, Brushes.Black, 500, 380, f_Center);
            // Concrete force is written as 0.0 on both the pure-bending and pure-tension rows.
            e.Graphics.DrawString((0).ToString("F1"), font, Brushes.Black, 500, 400, f_Center);
            e.Graphics.DrawString((0).ToString("F1"), font, Brushes.Black, 500, 420, f_Center);


            e.Graphics.DrawString("Conc Mc", font, Brushes.DarkRed, 570, 240, f_Center);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 570, 256, f_Center);
            // Concrete moment is zero at pure compression and pure tension. Pure bending reads
            // Mc_P0.
            e.Graphics.DrawString((0).ToString("F1"), font, Brushes.Black, 570, 280, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_P08.ToString("F1"), font, Brushes.Black, 570, 300, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_fs0.ToString("F1"), font, Brushes.Black, 570, 320, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_fs05.ToString("F1"), font, Brushes.Black, 570, 340, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_Balanced.ToString("F1"), font, Brushes.Black, 570, 360, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_Es005.ToString("F1"), font, Brushes.Black, 570, 380, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_P0.ToString("F1"), font, Brushes.Black, 570, 400, f_Center);
            e.Graphics.DrawString((0).ToString("F1"), font, Brushes.Black, 570, 420, f_Center);

            e.Graphics.DrawString("Pn", font, Brushes.DarkRed, 640, 240, f_Center);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 640, 256, f_Center);
            // Pn starts from Po for pure compression, is written as 0.0 on the pure-bending row
            // and uses Pn_tension on the last row. In the Mn column the first and last rows are
            // zero.
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Po.ToString("F1"), font, Brushes.Black, 640, 280, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_P08.ToString("F1"), font, Brushes.Black, 640, 300, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_fs0.ToString("F1"), font, Brushes.Black, 640, 320, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_fs05.ToString("F1"), font, Brushes.Black, 640, 340, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_Balanced.ToString("F1"), font, Brushes.Black, 640, 360, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Pn_Es005.ToString("F1"), font, Brushes.Black, 640, 380, f_Center);
            e.Graphics.DrawString((0).ToString("F1"), font, Brushes.Black, 640, 400, f_Center);
            e.Graphics.DrawString((_shearWallModel.OutputVariables.Pn_tension).ToString("F1"), font, Brushes.Black, 640, 420, f_Center);

            e.Graphics.DrawString("Mn", font, Brushes.DarkRed, 710, 240, f_Center);
            e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 710, 256, f_Center);
            e.Graphics.DrawString((0).ToString("F1"), font, Brushes.Black, 710, 280, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_P08.ToString("F1"), font, Brushes.Black, 710, 300, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_fs0.ToString("F1"), font, Brushes.Black, 710, 320, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_fs05.ToString("F1"), font, Brushes.Black, 710, 340, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_Balanced.ToString("F1"), font, Brushes.Black, 710, 360, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_Es005.ToString("F1"), font, Brushes.Black, 710, 380, f_Center);
            e.Graphics.DrawString(_shearWallModel.OutputVariables.Mn_P0.ToString("F1"), font, Brushes.Black, 710, 400, f_Center);
            e.Graphics.DrawString((0).ToString("F1"), font, Brushes.Black, 710, 420, f_Center);


            // Strength-table placement: reset, then a biaxial first-order drop of 340 (320 with
            // sway "n"), then a shift of 10 left and 300 down that applies to every layout.
            e.Graphics.ResetTransform();

            if (_shearWallModel.Loads.BiaxialColumn == "y" && _shearWallModel.Loads.SecondOrder == "n")
            {
                e.Graphics.TranslateTransform(0, 340);
                if (_shearWallModel.Geometry.Sway_X == "n") e.Graphics.TranslateTransform(0, -20);
            }

            e.Graphics.TranslateTransform(-10, 300);

            // Example with non-slender, uniaxial, pre-combined, sway "n" and first-order: 300 +
            // 160 here, then 200 in the pre-combined branch further on, for a total of 660. The
            // COLUMN STRENGTH heading is then centred at page (415, 680).
            if (_shearWallModel.OutputVariables.SlenderCol == "n")
            {
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 1340);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 1380);
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 160);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 180);
                        }
                    }
                    
                } else
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            e.Graphics.TranslateTransform(0, 1340);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, 1100);
                        }
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // Pre-combined biaxial non-slender moves up. Example with sway "n" and
                            // first-order: 320 from the biaxial drop + 300 − 120 + 200 = 700, so
                            // the heading sits at page y 720.
                            e.Graphics.TranslateTransform(0, -120);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, -100);
                        }
                    }
                }
            } else
            {
                // Slender uniaxial pre-combined moves up 20 for second-order or down 1000 for
                // first-order. There is no sway test in this branch.
                if (_shearWallModel.Loads.BiaxialColumn == "n")
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.TranslateTransform(0, 1500);
                    }
                    else
                    {
                        if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, -20); else e.Graphics.TranslateTransform(0, 1000);
                    }
                    
                } else
                {
                    if (_shearWallModel.Loads.PreCombined == "n")
                    {
                        e.Graphics.TranslateTransform(0, 1540);
                    }
                    else
                    {
                        if (_shearWallModel.Geometry.Sway_X == "n")
                        {
                            // Second-order adds 440 in both sway cases. Example with sway "y": 300
                            // − 260 + 440 + 220 = 700.
                            e.Graphics.TranslateTransform(0, -240);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, 440);
                        }
                        else
                        {
                            e.Graphics.TranslateTransform(0, -260);
                            if (_shearWallModel.Loads.SecondOrder == "y") e.Graphics.TranslateTransform(0, 440);
                        }
                    }
                }
                
            }


            // For unfactored loads, one strength row is listed per combination. For pre-combined
            // loads there is a single row labelled "User" that reads row 0, the user loads.
            if (_shearWallModel.Loads.PreCombined == "n")
            {
                // Unfactored layouts add 540, or 580 with sway, before drawing. The pre-combined
                // branch adds 200 or 220 instead.
                if (_shearWallModel.Geometry.Sway_X == "n")
                {
                    e.Graphics.TranslateTransform(0, 540);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, 580);
                }

                // The heading is centred at 280 over a rule from 100 to 540. The table is then
                // moved up 200 as in the interaction diagram, so headers land at 40 and 56 and the
                // first data row at 80.
                e.Graphics.DrawString("COLUMN STRENGTH", font_Title, Brushes.Green, 280, 20, f_Center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(540, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(540, 37));

                e.Graphics.TranslateTransform(0, -200);
                e.Graphics.DrawString("Comb", font, Brushes.DarkRed, 120, 250, f_Center);

                e.Graphics.DrawString("Pu", font, Brushes.DarkRed, 170, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 170, 256, f_Center);
                e.Graphics.DrawString("Mu", font, Brushes.DarkRed, 230, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 230, 256, f_Center);
                e.Graphics.DrawString("k =", font, Brushes.DarkRed, 285, 240, f_Center);
                e.Graphics.DrawString("c/d", font, Brushes.DarkRed, 285, 257, f_Center);
                e.Graphics.DrawString("Steel Fs", font, Brushes.DarkRed, 345, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 345, 256, f_Center);
                e.Graphics.DrawString("Steel Ms", font, Brushes.DarkRed, 405, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 405, 256, f_Center);
                e.Graphics.DrawString("Conc Fc", font, Brushes.DarkRed, 465, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 465, 256, f_Center);
                e.Graphics.DrawString("Conc Mc", font, Brushes.DarkRed, 525, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 525, 256, f_Center);
                // The ϕ headers label the columns that the rows compute as nominal strength times
                // Phi_atPu.
                e.Graphics.DrawString("ϕ", font, Brushes.DarkRed, 580, 240, f_Center);
                e.Graphics.DrawString("Factor", font, Brushes.DarkRed, 580, 256, f_Center);
                e.Graphics.DrawString("ϕPn", font, Brushes.DarkRed, 635, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 635, 256, f_Center);
                e.Graphics.DrawString("ϕMn", font, Brushes.DarkRed, 690, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 690, 256, f_Center);
                e.Graphics.DrawString("Mu/ϕMn", font, Brushes.DarkRed, 740, 240, f_Center);
                e.Graphics.DrawString("Ratio", font, Brushes.DarkRed, 740, 256, f_Center);

                e.Graphics.DrawLine(Pens.Black, new Point(100, 275), new Point(765, 275));

                // One row per load combination, for indices 1 through NumberOfCombs inclusive.
                // Index 0 is read only by the pre-combined branch. With NumberOfCombs of 0 or less
                // the loop body never runs and only the headings print.
                for (int j = 1; j < _shearWallModel.Calculations.NumberOfCombs + 1; j++)
                {
                    // The ring spans x 112 to 128 and y 278 to 294, centred on (120, 286), which
                    // matches the centre x 120 of the combination number drawn in the 7 point
                    // font.
                    e.Graphics.DrawEllipse(mypen_shade, 112, 278, 16, 16);
                    e.Graphics.DrawString(j.ToString(), font_Table, Brushes.DarkRed, 120, 280, f_Center);
                    // Pu and Mux are two-dimensional and are read at the combination and at
                    // OutputVariables.MomentStep. The remaining columns are one-dimensional and
                    // read by combination only.
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Pu[j, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), font, Brushes.Black, 170, 280, f_Center);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Mux[j, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), font, Brushes.Black, 230, 280, f_Center);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.K_atPu[j].ToString("F2"), font, Brushes.Black, 285, 280, f_Center);                 
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_atPu[j].ToString("F1"), font, Brushes.Black, 345, 280, f_Center);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_atPu[j].ToString("F1"), font, Brushes.Black, 405, 280, f_Center);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_atPu[j].ToString("F1"), font, Brushes.Black, 465, 280, f_Center);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_atPu[j].ToString("F1"), font, Brushes.Black, 525, 280, f_Center);
                    e.Graphics.DrawString(_shearWallModel.OutputVariables.Phi_atPu[j].ToString("F2"), font, Brushes.Black, 580, 280, f_Center);
                    // ϕPn and ϕMn are not read from the model. Each is the nominal value times
                    // Phi_atPu for the same combination, so Mn_atPu 200 with phi 0.9 prints 180.0.
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Pn_atPu[j] * _shearWallModel.OutputVariables.Phi_atPu[j]).ToString("F1"), font, Brushes.Black, 635, 280, f_Center);
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Mn_atPu[j] * _shearWallModel.OutputVariables.Phi_atPu[j]).ToString("F1"), font, Brushes.Black, 690, 280, f_Center);
                    // The ratio divides the printed Mu by ϕMn. Example: Mux 150, Mn 200 and phi
                    // 0.9 give 150 / 180 = 0.83.
                    e.Graphics.DrawString((_shearWallModel.OutputVariables.Mux[j, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Mn_atPu[j] * _shearWallModel.OutputVariables.Phi_atPu[j])).ToString("F2"), font, Brushes.Black, 740, 280, f_Center);
                    // NG is printed when Mux / phi exceeds Mn, which matches the ratio exceeding 1
                    // when phi and Mn are positive. In the example 166.7 is not above 200, so OK
                    // is printed. A ratio of exactly 1 also prints OK because the test is strict.
                    if (_shearWallModel.OutputVariables.Mux[j, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Phi_atPu[j] > _shearWallModel.OutputVariables.Mn_atPu[j]) e.Graphics.DrawString("NG", font, Brushes.Red, 765, 280); else e.Graphics.DrawString("OK", font, Brushes.Green, 765, 280);
                    // Every row is drawn at y 280, so this 20 pixel step after each row is what
                    // stacks combination j at 20 × (j − 1) below the first row.
                    e.Graphics.TranslateTransform(0, 20);
                }
            } else
            {
                // Pre-combined loads get a single row of results for the user loads, read at index
                // 0 of every array.
                if (_shearWallModel.Geometry.Sway_X == "n")
                {
                    e.Graphics.TranslateTransform(0, 200);
                }
                else
                {
                    e.Graphics.TranslateTransform(0, 220);
                }
                // The heading is centred at 425 over the rule from 100 to 760. With the earlier
                // −10 shift it lands at page x 415.
                e.Graphics.DrawString("COLUMN STRENGTH", font_Title, Brushes.Green, 425, 20, f_Center);
                e.Graphics.DrawLine(Pens.Black, new Point(100, 35), new Point(760, 35));
                e.Graphics.DrawLine(Pens.Black, new Point(100, 37), new Point(760, 37));

                // Along with the −200 vertical move, this starts a run of small left shifts: −5
                // here and three more below. Example: the Pu header written at 180 lands at 180 −
                // 10 − 5 − 5 = 160 on the page.
                e.Graphics.TranslateTransform(-5, -200);
                e.Graphics.DrawString("Comb", font, Brushes.DarkRed, 125, 250, f_Center);

                e.Graphics.DrawLine(Pens.Black, new Point(105, 275), new Point(765, 275));
                // The combination column shows the literal "User" instead of a number. Every value
                // in this row reads index 0.
                e.Graphics.DrawString("User", font, Brushes.Black, 125, 280, f_Center);

                e.Graphics.TranslateTransform(-5, 0);
                e.Graphics.DrawString("Pu", font, Brushes.DarkRed, 180, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 180, 256, f_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Pu[0, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), font, Brushes.Black, 180, 280, f_Center);
                e.Graphics.DrawString("Mu", font, Brushes.DarkRed, 240, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 240, 256, f_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep].ToString("F1"), font, Brushes.Black, 240, 280, f_Center);

                e.Graphics.TranslateTransform(-5, 0);
                e.Graphics.DrawString("k =", font, Brushes.DarkRed, 300, 240, f_Center);
                e.Graphics.DrawString("c/d", font, Brushes.DarkRed, 300, 257, f_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.K_atPu[0].ToString("F2"), font, Brushes.Black, 300, 280, f_Center);

                e.Graphics.TranslateTransform(-5, 0);
                e.Graphics.DrawString("Steel Fs", font, Brushes.DarkRed, 360, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 360, 256, f_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Fs_atPu[0].ToString("F1"), font, Brushes.Black, 360, 280, f_Center);
                e.Graphics.DrawString("Steel Ms", font, Brushes.DarkRed, 420, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 420, 256, f_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Ms_atPu[0].ToString("F1"), font, Brushes.Black, 420, 280, f_Center);
                e.Graphics.DrawString("Conc Fc", font, Brushes.DarkRed, 480, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 480, 256, f_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Fc_atPu[0].ToString("F1"), font, Brushes.Black, 480, 280, f_Center);
                e.Graphics.DrawString("Conc Mc", font, Brushes.DarkRed, 540, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 540, 256, f_Center);
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Mc_atPu[0].ToString("F1"), font, Brushes.Black, 540, 280, f_Center);

                e.Graphics.DrawString("ϕ", font, Brushes.DarkRed, 595, 240, f_Center);
                e.Graphics.DrawString("Factor", font, Brushes.DarkRed, 595, 256, f_Center);
                // Phi and k are printed to two decimals, forces and moments to one.
                e.Graphics.DrawString(_shearWallModel.OutputVariables.Phi_atPu[0].ToString("F2"), font, Brushes.Black, 595, 280, f_Center);
                e.Graphics.DrawString("ϕPn", font, Brushes.DarkRed, 650, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.Kip + ")", font, Brushes.DarkRed, 650, 256, f_Center);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.Pn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0]).ToString("F1"), font, Brushes.Black, 650, 280, f_Center);
                e.Graphics.DrawString("ϕMn", font, Brushes.DarkRed, 705, 240, f_Center);
                e.Graphics.DrawString("(" + _shearWallModel.UnitsVariables.K_ft + ")", font, Brushes.DarkRed, 705, 256, f_Center);
                e.Graphics.DrawString((_shearWallModel.OutputVariables.Mn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0]).ToString("F1"), font, Brushes.Black, 708, 280, f_Center);
                // After −10 and four −5 shifts the net x offset is −30. This +45 makes it +15, so
                // the ratio written at 710 lands at 725 and the OK/NG mark at 750.
                e.Graphics.TranslateTransform(45, 0);
                e.Graphics.DrawString("Mu/ϕMn", font, Brushes.DarkRed, 710, 240, f_Center);
                e.Graphics.DrawString("Ratio", font, Brushes.DarkRed, 710, 256, f_Center);
                // In this branch the ratio and the OK/NG check read Mux at MomentStep, the same
                // value as the Mu cell above.
                e.Graphics.DrawString((_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep] / (_shearWallModel.OutputVariables.Mn_atPu[0] * _shearWallModel.OutputVariables.Phi_atPu[0])).ToString("F2"), font, Brushes.Black, 710, 280, f_Center);
                if (_shearWallModel.OutputVariables.Mux[0, _shearWallModel.OutputVariables.MomentStep] / _shearWallModel.OutputVariables.Phi_atPu[0] > _shearWallModel.OutputVariables.Mn_atPu[0]) e.Graphics.DrawString("NG", font, Brushes.Red, 735, 280); else e.Graphics.DrawString("OK", font, Brushes.Green, 735, 280);
            }

            // Reset so that Footer receives e with the identity transform and draws in plain page
            // coordinates.
            e.Graphics.ResetTransform();

            Footer(e);
           
            // HasMorePages = true makes PrintDocument raise another PrintPage event. The page
            // field is set to 2 before that next call.
            e.HasMorePages = true;
            page = 2;
            e.Graphics.Dispose();

        }
    }
}
