/*
 * xUnit tests that drive the bearing wall form the way a user would and then check the design
 * numbers it produces. Each test opens its own form on a fresh CalculationResult record and
 * disposes it through using, so no state is shared between tests. The helpers reach private fields
 * by name and raise the controls' protected On... methods by reflection, which lets the form's own
 * handlers run before the test reads the WallModel, labels or text boxes. Message boxes the form
 * raises are closed by title through FormInput.Answer, and only while that using block is open.
 */
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using WallManager.Models;
using Xunit;

namespace Tests.Wall
{
    /// <summary>
    /// Every record here has demo set to "y", so each form runs under the trial limits (for example
    /// the 12 ft height cap).
    /// </summary>
    public class WallTests
    {
        /// <summary>Opens the wall form on a record as the program's Bearing wall button does (Show runs Load).</summary>
        private static global::Wall.Wall Open(global::Wall.CalculationResult record)
        {
            global::Wall.Wall form = new global::Wall.Wall { calcResult = record };
            form.Show();
            return form;
        }

        private static T Get<T>(global::Wall.Wall form, string name)
        {
            // Only non-public instance fields are searched, so a misspelt or public field name
            // makes GetField return null and GetValue throw a NullReferenceException; a field of
            // another type fails the cast instead.
            return (T)typeof(global::Wall.Wall).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);
        }

        /// <summary>
        /// The field is read again on every call, so later calls see the model after the latest
        /// recalculation.
        /// </summary>
        private static WallModel Model(global::Wall.Wall form) => Get<WallModel>(form, "_wallModel");

        /// <summary>Raises a control's event as the user's action does (OnLeave, OnMouseDown, ...).</summary>
        private static void Raise(Control control, string on, EventArgs e)
        {
            // The method is matched by name and by the runtime type of e, so a MouseEventArgs
            // finds OnMouseDown(MouseEventArgs); passing a plain EventArgs where the method takes
            // a derived type finds nothing and the lookup returns null.
            control.GetType().GetMethod(on, BindingFlags.Instance | BindingFlags.NonPublic, null, new[] { e.GetType() }, null).Invoke(control, new object[] { e });
        }

        /// <summary>Types a value into a box and leaves it.</summary>
        private static void Enter(global::Wall.Wall form, string box, string text)
        {
            TextBox textBox = Get<TextBox>(form, box);
            textBox.Text = text;
            // The value is applied through the Leave handler, not through the text change alone,
            // so Leave is raised after Text is set.
            Raise(textBox, "OnLeave", EventArgs.Empty);
        }

        private static void Click(global::Wall.Wall form, string canvasName, int x, int y)
        {
            Control canvas = Get<Control>(form, canvasName);
            // Only a single left mouse-down is raised; a drag needs the caller to add OnMouseMove
            // with Left held and then OnMouseUp, as the corner-drag test does.
            Raise(canvas, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
        }

        [Fact]
        public void SlenderMasonryWallTakesTheReducedAxialStrength()
        {
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y" }))
            {
                // Setting SelectedIndex from code raises SelectedIndexChanged but not
                // SelectionChangeCommitted, so the block combo has that event raised by hand.
                Get<ComboBox>(form, "comboBox_WallMaterial").SelectedIndex = 1;
                ComboBox block = Get<ComboBox>(form, "comboBox_CMUThickness");
                block.SelectedIndex = 0;
                Raise(block, "OnSelectionChangeCommitted", EventArgs.Empty);
                // 4 in CMU (3.625 in): r = 1.046 in, 10 ft wall gives h/r = 114.7 > 99, so Po = 0.8 f'm An (70 r / h)²
                // = 0.8 * 1.5 * An * 0.3725 per 16 in bar spacing, times 12 / 16 per foot
                OutputVariables output = Model(form).OutputVariables;
                Assert.InRange(120 / Model(form).Calculations.RadiusGyration, 114.6, 114.8);
                // The ratio isolates (70 r / h)²: 70 / 114.7 = 0.6103, and 0.6103² = 0.3725.
                Assert.InRange(output.Po / (0.8 * 1.5 * output.An * 12 / 16), 0.372, 0.373);
            }
        }

        [Fact]
        public void EditedConcreteWallIsRecalculatedWithItsAxialStrength()
        {
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y", concDistribution = 2 }))
            {
                Enter(form, "textBox_Thickness", "8");
                // 8 in wall, one curtain #4 @ 12 in (0.2 in²/ft), Whitney block 0.85 f'c = 3.4 ksi:
                // Po = 3.4 * 96 + (60 - 3.4) * 0.2 = 337.72 kip/ft
                Assert.InRange(Model(form).OutputVariables.Po, 337.6, 337.8);
                // The label shows Po to one decimal, so 337.72 appears as "337.7".
                Assert.Equal("337.7", Get<Label>(form, "label_Po").Text);
                ComboBox graphCombination = Get<ComboBox>(form, "comboBox_CombinationInGraph");
                Assert.Equal(13, graphCombination.Items.Count);
                Assert.Equal("1.4D", graphCombination.Items[1]);
            }
        }

        [Fact]
        public void MagnifiedMomentUsesTheEffectiveLengthOnce()
        {
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y", wallHeight = 6 }))
            {
                TextBox k = Get<TextBox>(form, "textBox_K");
                k.Text = "2";
                // The K box is committed through OnValidating rather than OnLeave, so Enter is not
                // used here; a new CancelEventArgs starts with Cancel false.
                Raise(k, "OnValidating", new System.ComponentModel.CancelEventArgs());
                AmplifiedVariables amplified = Model(form).AmplifiedVariables;
                // Pc = π² EI / (k lu)² with k lu = 2 * 6 ft * 12 = 144 in
                Assert.Equal(2.0, Model(form).Geometry.Kx);
                // A ratio within 0.1 % is checked instead of equality, which also confirms that k
                // is applied once: a second k would make the ratio 0.25.
                Assert.InRange(amplified.Pc[1] / (Math.PI * Math.PI * amplified.EI[1] / (144.0 * 144.0)), 0.999, 1.001);
            }
        }

        [Fact]
        public void MasonryWallTakesItsFlexuralStrengthFromTheBlock()
        {
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y" }))
            {
                Get<ComboBox>(form, "comboBox_WallMaterial").SelectedIndex = 1;
                ComboBox block = Get<ComboBox>(form, "comboBox_CMUThickness");
                block.SelectedIndex = 2;
                Raise(block, "OnSelectionChangeCommitted", EventArgs.Empty);
                // 8 in CMU, #4 @ 16 in at the centre (d = 3.81 in), f'm 1.5 ksi: a = 0.2 * 60 / (0.8 * 1.5 * 16) = 0.625 in
                // within the 1.25 in face shell, Mn = 12 * (3.81 - 0.3125) * 12 / 16 = 31.48 k-in/ft
                Assert.Equal("Masonry", Model(form).Materials.WallMaterial);
                Assert.InRange(Model(form).OutputVariables.Mn_P0, 31.47, 31.49);
                // 31.48 k-in/ft rounds to "31.5" on the label.
                Assert.Equal("31.5", Get<Label>(form, "label_Mn0").Text);
            }
        }

        [Fact]
        public void OpeningDrawnOnTheCanvasGetsADesignedLintel()
        {
            // With P_Dead set to zero, the expected lintel load below is built only from
            // self-weight terms.
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y", P_Dead = 0 }))
            {
                Get<ComboBox>(form, "comboBox_WallMaterial").SelectedIndex = 1;
                Control canvas = Get<Control>(form, "picCanvas");
                // Canvas pixels map to inches here: the rectangle from x 96 to 200 gives the 104
                // in opening, and its top is at y 40.
                Click(form, "picCanvas", 96, 40);
                Raise(canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 200, 112, 0));
                Click(form, "picCanvas", 200, 112);
                // This third click lies on the opening's top edge; after it the model holds one
                // lintel.
                Click(form, "picCanvas", 140, 40);
                Openings openings = Model(form).Openings;
                Assert.Single(openings.Polygons);
                Assert.Single(openings.Lintels);
                // 104 in opening, 112 in lintel span; no arching (40 in above < 16 + 56 + 8), so the lintel carries
                // its own weight (8 x 16 in at 150 pcf) and 4 ft of wall (40 + 24 - 16 in): Mu = 1.4 w L² / 8
                double w = 8 * 16 / 144.0 * 0.150 + Model(form).Calculations.WallSelfweight * 48 / 12.0;
                Assert.Equal(112, openings.LintelSpan[0]);
                // L = 112 / 12 = 9.33 ft.
                Assert.InRange(openings.LintelGravity_Mu[0, 1] / (1.4 * w * Math.Pow(112 / 12.0, 2) / 8), 0.999, 1.001);
            }
        }

        [Fact]
        public void TrialCapsTheHeightAndPreviewShowsTheFourPageReport()
        {
            global::Wall.CalculationResult record = new global::Wall.CalculationResult { demo = "y" };
            using (global::Wall.Wall form = Open(record))
            {
                // The trial's "Trial Limitations" message is answered as a user would.
                using (FormInput.Answer(open => open.Text == "Trial Limitations", open => open.Close()))
                    Enter(form, "textBox_H", "20");
                Assert.Equal(12.0, Model(form).Geometry.WallHeight);
                // The 20 ft entry is replaced in the box by the capped value, written with two
                // decimals.
                Assert.Equal("12.00", Get<TextBox>(form, "textBox_H").Text);

                PrintDocument detailed = Get<PrintDocument>(form, "printDocument1");
                PreviewPrintController preview = new PreviewPrintController();
                detailed.PrintController = preview;
                // PreviewPrintController renders the pages into memory, so no printer is needed to
                // count them.
                detailed.Print();
                Assert.Equal(4, preview.GetPreviewPageInfo().Length);
                Assert.Equal(4, Model(form).OutputVariables.TotalPages);
                // Closing writes the form's values back into the same record object, which is
                // checked after the form is disposed.
                form.Close();
            }
            Assert.Equal(12.0, record.wallHeight);
            Assert.Equal("y", record.demo);
        }

        [Fact]
        public void UndoAndRedoRestoreTheThickness()
        {
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y" }))
            {
                Enter(form, "textBox_Thickness", "8");
                // PerformClick runs the menu items' Click handlers, and one undo returns both the
                // model and the text box to the 6.5 in starting thickness.
                Get<ToolStripMenuItem>(form, "undoToolStripMenuItem").PerformClick();
                Assert.Equal(6.5, Model(form).Geometry.WallThickness);
                Assert.Equal("6.5", Get<TextBox>(form, "textBox_Thickness").Text);
                Get<ToolStripMenuItem>(form, "redoToolStripMenuItem").PerformClick();
                Assert.Equal(8.0, Model(form).Geometry.WallThickness);
            }
        }

        [Fact]
        public void NewRecordOpensInTheGlobalUnits()
        {
            double poUs, poSi;
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y" }))
                poUs = Model(form).OutputVariables.Po;
            // The record differs from the first only in unitsGlobal, so Po in kN/m should be about
            // 14.59 times the US value.
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y", unitsGlobal = "si" }))
            {
                Assert.Equal("si", Model(form).UnitsVariables.Units);
                // kip/ft to kN/m: 4.448222 / 0.3048
                Assert.InRange(Model(form).OutputVariables.Po / (poUs * 4.448222 / 0.3048), 0.995, 1.005);
            }
        }

        [Fact]
        public void SixInchBlockTakesOneCurtainAndAnUnparsableEntryIsRefused()
        {
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y" }))
            {
                Get<ComboBox>(form, "comboBox_WallMaterial").SelectedIndex = 1;
                ComboBox block = Get<ComboBox>(form, "comboBox_CMUThickness");
                // Index 1 is the 6 in block.
                block.SelectedIndex = 1;
                Raise(block, "OnSelectionChangeCommitted", EventArgs.Empty);
                // A 6 in block holds one curtain at mid-depth.
                Assert.Equal(1, Model(form).Geometry.Curtains);
                Assert.Equal("Center", Model(form).Calculations.BlockBarLocation);
                // A lone separator gets the message instead of crashing the form.
                using (FormInput.Answer(open => open.Text == "Message", open => open.Close()))
                {
                    Enter(form, "textBox_fc", ".");
                    Enter(form, "textBox_H", ".");
                    // After the refused entries the height stays at its 10 ft starting value.
                    Assert.Equal(10.0, Model(form).Geometry.WallHeight);
                    // Closing refreshes once more: the message again, and the input is kept.
                    form.Close();
                }
            }
        }

        [Fact]
        public void InteractionAndMagnifierUseConsistentReferences()
        {
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y", concDistribution = 2, showNominal = "n", uniformEcc = -2, concentratedEcc = -6 }))
            {
                OutputVariables output = Model(form).OutputVariables;
                // Zero steel stress (k = 1): one curtain at t/2, so c = 3.25 in and Fc = 3.4 * 0.85 * 3.25 * 12 = 112.7 kip/ft
                Assert.Equal(0, output.Fs_fs0);
                Assert.InRange(output.Fc_fs0, 111.6, 113.8);
                // The factored graph leaves the nominal Po (3.4 * 78 + 56.6 * 0.2 = 276.5) in the model
                Assert.InRange(output.Po, 276.4, 276.6);
                // Both end moments negative (single curvature), M1 = M2 / 2
                Assert.InRange(Model(form).AmplifiedVariables.M1m2x[1], 0.499, 0.501);
            }
        }

        [Fact]
        public void CornerDragCarriesAJambOnTheOppositeEdge()
        {
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y" }))
            {
                Get<ComboBox>(form, "comboBox_WallMaterial").SelectedIndex = 1;
                Control canvas = Get<Control>(form, "picCanvas");
                // These two clicks and the move draw the same 96–200 by 40–112 rectangle as the
                // lintel test.
                Click(form, "picCanvas", 96, 40);
                Raise(canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.None, 0, 200, 112, 0));
                Click(form, "picCanvas", 200, 112);
                // A jamb on the right edge only, then the top-left corner is dragged up by 16 px.
                Click(form, "picCanvas", 200, 80);
                // This click grabs the top-left corner; the left-held move and the mouse-up drop
                // it at y 24, and vertex 1 is checked at that new top.
                Click(form, "picCanvas", 96, 40);
                Raise(canvas, "OnMouseMove", new MouseEventArgs(MouseButtons.Left, 0, 96, 24, 0));
                Raise(canvas, "OnMouseUp", new MouseEventArgs(MouseButtons.Left, 1, 96, 24, 0));
                Openings openings = Model(form).Openings;
                Assert.Equal(24, openings.Polygons[0][1].Y);
                Assert.Single(openings.Jambs);
                // The jamb sits 4 px outside the right edge, at x 204. Jamb points run from y 200
                // down to 0, so index 2 is the point level with the opening top, which moves from
                // 40 to 24.
                Assert.Equal(new Point(204, 24), openings.Jambs[0][2]);
            }
        }

        [Fact]
        public void UnparsableThicknessIsRefusedOnLeaving()
        {
            using (global::Wall.Wall form = Open(new global::Wall.CalculationResult { demo = "y" }))
            using (FormInput.Answer(open => open.Text == "Message", open => open.Close()))
            {
                // "8..5" does not parse, so the thickness stays at its 6.5 in starting value.
                Enter(form, "textBox_Thickness", "8..5");
                Assert.Equal(6.5, Model(form).Geometry.WallThickness);
            }
        }

        [Fact]
        public void ThirdJambMaterialIsDesignedAndShownInTheFirstCombos()
        {
            // Pairs a flat x, y list into points: (96, 40, 200, 40) gives (96, 40) and (200, 40);
            // an odd trailing value is dropped by the integer division.
            List<Point> Points(params int[] xy) => Enumerable.Range(0, xy.Length / 2).Select(i => new Point(xy[2 * i], xy[2 * i + 1])).ToList();
            global::Wall.CalculationResult record = new global::Wall.CalculationResult
            {
                demo = "y",
                Polygons = new List<List<Point>> { Points(96, 40, 200, 40, 200, 112, 96, 112) },
                // A saved wall with a third jamb, left over on the right edge at an older height.
                Jambs = new List<List<Point>> { Points(92, 200, 92, 112, 92, 40, 92, 0), Points(204, 200, 204, 112, 204, 40, 204, 0), Points(204, 200, 204, 112, 204, 24, 204, 0) },
                Lintels = new List<List<Point>>()
            };
            using (global::Wall.Wall form = Open(record))
            {
                Get<ComboBox>(form, "comboBox_WallMaterial").SelectedIndex = 1;
                Openings openings = Model(form).Openings;
                // The concrete strength is read before any change so the recalculation can be seen
                // against it.
                double concrete = openings.JambLateralPhiMn[0];
                // Changing the third jamb's combo sets the first jamb's material; the two other
                // combos follow, and its strength is computed again.
                Get<ComboBox>(form, "comboBox_JambMaterial_2").SelectedIndex = 1;
                Assert.Equal("Masonry", openings.JambMaterial[0]);
                Assert.Equal(1, Get<ComboBox>(form, "comboBox_JambMaterial_0").SelectedIndex);
                Assert.Equal(1, Get<ComboBox>(form, "comboBox_JambMaterial_1").SelectedIndex);
                Assert.NotEqual(concrete, openings.JambLateralPhiMn[0]);
            }
        }
    }
}
