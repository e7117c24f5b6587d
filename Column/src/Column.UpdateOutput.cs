/*
 * Fills the design-summary labels on the column form from the shared _columnModel and draws
 * pass/fail marks for three code checks. UpdateOutput is the only method. It first blanks two
 * panels, then writes label text for geometry, reinforcement, slenderness and interaction-diagram
 * points. It also writes two distribution-name strings back into the model's OutputVariables, so
 * anything reading them later sees the values set here. The check marks go onto panel2 at fixed
 * coordinates, and all fonts and Graphics objects are disposed at the end.
 */
using ColumnManager.Models;
using System.Drawing;
using System.Windows.Forms;

namespace Column
{
    public partial class Column : Form
    {
        #region Utilities
        private void UpdateOutput()
        {
            // Both font sizes shrink as currentDPI grows; at 96 the small font is 66*12/96 = 8.25
            // points and the large one is 96*12/96 = 12 points.
            var smallfont = new Font("Microsoft Sans Serif", (float)(66 * 12d / currentDPI));
            var largefont = new Font("Wingdings", (float)(96 * 12 / currentDPI));

            // Each call clears both panels to white before drawing, so marks from an earlier call
            // never stack on top of new ones.
            var gr = panel2.CreateGraphics();
            var grOutput = panel11.CreateGraphics();

            gr.Clear(Color.White);
            grOutput.Clear(Color.White);

            // dimensions
            if (_columnModel.Geometry.ColType == "Circular")
            {
                label194.Text = "Column Diameter  ............";
                label94.Text = _columnModel.Geometry.Diameter.ToString("F1");
                // A circular section has only one dimension, so the second value and its separator
                // labels are hidden; the else branch shows them again.
                label97.Visible = label98.Visible = label96.Visible = false;
            }
            else
            {
                label194.Text = "Width  ..";
                label96.Text = _columnModel.Geometry.Width.ToString("F1");
                label98.Text = _columnModel.UnitsVariables.Inches + "  ,";
                label97.Text = "Height  ..";
                label94.Text = _columnModel.Geometry.TotalHeight.ToString("F1");
                label97.Visible = label98.Visible = label96.Visible = true;
            }

            // longitudinal bars
            if (_columnModel.Geometry.ColType == "Circular")
            {
                label191.Text = "Use " + _columnModel.Geometry.LongBarCountCirc + "-" + _columnModel.Geometry.LongBarSizeCirc + " Long. Bars  ,";
            }
            else
            {
                // The rectangular count is the top and right counts summed and doubled; for
                // example, 3 top and 2 right give "Use 10-" followed by the bar size.
                label191.Text = "Use " + (_columnModel.Geometry.LongBarCountTop + _columnModel.Geometry.LongBarCountRight) * 2 + "-" + _columnModel.Geometry.LongBarSizeRect + " Long. Bars  ,";
            }

            label108.Text = "ρ = " + _columnModel.OutputVariables.Rho.ToString("F3");

            // TIES or SPIRAL
            if (_columnModel.Geometry.ColType == "Circular")
            {
                // Any TransvType other than the exact string "Ties" is reported as a spiral with a
                // pitch rather than a spacing.
                if (_columnModel.Geometry.TransvType == "Ties")
                {
                    label190.Text = "Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TransvBarSizeCirc + " ,  Spacing = " + _columnModel.Geometry.TiesSpacingCirc.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches;
                }
                else
                {
                    label190.Text = "Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TransvBarSizeCirc + " ,  Pitch = " + _columnModel.Geometry.SpiralPitch.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches;
                }
            }
            else
            {
                label190.Text = "Use " + _columnModel.Geometry.TransvType + " " + _columnModel.Geometry.TiesSizeRect + " ,  Spacing = " + _columnModel.Geometry.TiesSpacingRect.ToString("F1") + "  " + _columnModel.UnitsVariables.Inches;
            }

            // clear cover
            if (_columnModel.Geometry.ColType == "Circular")
            {
                label184.Text = _columnModel.Geometry.ClearCoverCirc.ToString("F1");
            }
            else
            {
                label184.Text = _columnModel.Geometry.ClearCoverRect.ToString("F1");
            }

            // kx and ky
            label109.Text = _columnModel.Geometry.Kx.ToString("F2");
            label189.Text = _columnModel.Geometry.Ky.ToString("F2");
            label192.Text = _columnModel.Geometry.Length.ToString("F2");

            // Only the X-direction sway flag is read, and only the exact value "y" counts as sway.
            if (_columnModel.Geometry.Sway_X == "y")
            {
                label188.Text = "Sway Column";
            }
            else
            {
                label188.Text = "Non-Sway Column";
            }

            label214.Text = _columnModel.OutputVariables.SlendernessRatio.ToString("F0");

            // The ratio is compared with the X-direction limit only; a ratio equal to the limit
            // falls to the Slender branch.
            if (_columnModel.OutputVariables.SlendernessRatio < _columnModel.OutputVariables.SlendernessLimit_X)
            {
                label215.Text = "<  Limit = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0") + ",   Short";
            }
            else
            {
                label215.Text = ">  Limit = " + _columnModel.OutputVariables.SlendernessLimit_X.ToString("F0") + ",   Slender";
            }

            // output
            if (_columnModel.Materials.ConcDistribution == 1)
            {
                // Any value other than 1 selects the Whitney label, and the same rule picks strain
                // hardening for steel below.
                _columnModel.OutputVariables.ConcDistributionLabel = "Hognestad";
            }
            else
            {
                _columnModel.OutputVariables.ConcDistributionLabel = "Whitney";
            }

            if (_columnModel.Materials.SteelDistribution == 1)
            {
                _columnModel.OutputVariables.SteelDistributionLabel = "Elasto-plastic";
            }
            else
            {
                _columnModel.OutputVariables.SteelDistributionLabel = "Strain hardening";
            }

            label173.Text = "INTERACTION DIAGRAM AT θ = " + _columnModel.OutputVariables.RotationAngleMax.ToString("F0") + "°";

            label219.Text = @"Pn (" + _columnModel.UnitsVariables.Kip + ")";
            label220.Text = @"Mn (" + _columnModel.UnitsVariables.K_ft + ")";

            // Draws a black separator across panel11 at y = 42, from x = 0 to x = 225.
            grOutput.DrawLine(Pens.Black, 0, 42, 225, 42);

            // Interaction-diagram points are shown to one decimal, axial strengths first and
            // moments after.
            label169.Text = _columnModel.OutputVariables.Po.ToString("F1");
            label130.Text = _columnModel.OutputVariables.Pn_P08.ToString("F1");
            label128.Text = _columnModel.OutputVariables.Pn_fs0.ToString("F1");
            label171.Text = _columnModel.OutputVariables.Pn_fs05.ToString("F1");
            label232.Text = _columnModel.OutputVariables.Pn_Balanced.ToString("F1");
            label239.Text = _columnModel.OutputVariables.Pn_Es005.ToString("F1");
            // Three entries are the fixed value 0 formatted as "0.0" rather than model values.
            label240.Text = 0.ToString("F1");
            label241.Text = _columnModel.OutputVariables.Pn_tension.ToString("F1");
            label222.Text = 0.ToString("F1");
            label223.Text = _columnModel.OutputVariables.Mn_P08.ToString("F1");
            label224.Text = _columnModel.OutputVariables.Mn_fs0.ToString("F1");
            label225.Text = _columnModel.OutputVariables.Mn_fs05.ToString("F1");
            label226.Text = _columnModel.OutputVariables.Mn_Balanced.ToString("F1");
            label227.Text = _columnModel.OutputVariables.Mn_Es005.ToString("F1");
            label228.Text = _columnModel.OutputVariables.Mn_P0.ToString("F1");
            label230.Text = 0.ToString("F1");

            // Only the exact code string "ACI 318-19" selects the yield-based tension-strain text;
            // any other code shows the fixed 0.005 strain.
            if (_columnModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
                label_tensionStrain.Text = "Steel fy / Es + 0.003";
            }
            else
            {
                label_tensionStrain.Text = "Steel Strain 0.005";
            }

            label100.Text = label213.Text = _columnModel.UnitsVariables.Inches;
            label193.Text = _columnModel.UnitsVariables.Feet;

            // check for rho
            if (_columnModel.OutputVariables.Rho < 0.01 || _columnModel.OutputVariables.Rho > 0.08)
            {
                // A failure draws "  X" in the small font in red, and a pass draws a green
                // Wingdings glyph in the large font. The y positions 47, 69 and 90 set which row
                // each mark sits on.
                gr.DrawString("  X", smallfont, Brushes.Red, 210, 47);
            }
            else
            {
                gr.DrawString("ü", largefont, Brushes.Green, 210, 47);
            }

            // check for transverse spacing
            if (_columnModel.Geometry.ColType == "Circular")
            {
                if (_columnModel.Geometry.TransvType == "Ties")
                {
                    // A tie arrangement fails if either the spacing exceeds the maximum or the bar
                    // diameter is below the minimum; both limits must hold for a pass.
                    if (_columnModel.Geometry.TiesSpacingCirc > _columnModel.OutputVariables.TieSpacingMax || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.TiesDiameterMin)
                    {
                        gr.DrawString("  X", smallfont, Brushes.Red, 210, 69);
                    }
                    else
                    {
                        gr.DrawString("ü", largefont, Brushes.Green, 210, 69);
                    }
                }
                else
                {
                    // Spirals are checked against their own pitch and diameter limits rather than
                    // the tie limits.
                    if (_columnModel.Geometry.SpiralPitch > _columnModel.OutputVariables.SpiralPitchMax || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.SpiralDiameterMin)
                    {
                        gr.DrawString("  X", smallfont, Brushes.Red, 210, 69);
                    }
                    else
                    {
                        gr.DrawString("ü", largefont, Brushes.Green, 210, 69);
                    }
                }
            }
            else
            {
                // Rectangular columns are always checked as ties, whatever TransvType holds.
                if (_columnModel.Geometry.TiesSpacingRect > _columnModel.OutputVariables.TieSpacingMax || _columnModel.Calculations.TransvBarDiameter < _columnModel.OutputVariables.TiesDiameterMin)
                {
                    gr.DrawString("  X", smallfont, Brushes.Red, 210, 69);
                }
                else
                {
                    gr.DrawString("ü", largefont, Brushes.Green, 210, 69);
                }
            }

            // check for clear cover
            if (_columnModel.UnitsVariables.Units == "us")
            {
                // US

                if (_columnModel.OutputVariables.ClearCover < 1.49)
                {
                    gr.DrawString("  X", smallfont, Brushes.Red, 210, 90);
                }
                else
                {
                    gr.DrawString("ü", largefont, Brushes.Green, 210, 90);
                }
            }
            else
            {
                // SI
                if (_columnModel.OutputVariables.ClearCover < 1.49 * 2.54)
                {
                    gr.DrawString("  X", smallfont, Brushes.Red, 210, 90);
                }
                else
                {
                    gr.DrawString("ü", largefont, Brushes.Green, 210, 90);
                }
            }

            // Everything created at the top of the method is released here, after the last drawing
            // call.
            smallfont.Dispose();
            largefont.Dispose();
            gr.Dispose();
            grOutput.Dispose();
        }
        #endregion
    }
}
