using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Reflection;
using System.Windows.Forms;
using OneWaySlabManager.Models;
using OneWaySlabManager.Services;
using Xunit;
using Record = OneWaySlab.CalculationResult;
using SlabForm = OneWaySlab.OneWaySlab;

namespace Tests.Slab
{
    // The one-way slab window opened as EntryForm opens it: a new trial record handed in, Load reads
    // it into the model and calculates, closing writes the record back. US units (kip, ft, in); the
    // slab is designed per foot of width, 8 in thick (self-weight 0.1 k/ft), f'c 4 ksi, fy 60 ksi.
    public class OneWaySlabTests
    {
        const BindingFlags Any = BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public;

        static T Get<T>(object o, string name) => (T)o.GetType().GetField(name, Any).GetValue(o);
        static object Call(object o, string name, params object[] args) => o.GetType().GetMethod(name, Any).Invoke(o, args);
        static OneWaySlabModel Model(SlabForm f) => Get<OneWaySlabModel>(f, "_oneWaySlabModel");

        static SlabForm Open(Record record)
        {
            var form = new SlabForm { calcResult = record };
            form.Show();
            Application.DoEvents();
            return form;
        }

        // Types into a load-table box and commits it with Enter, as the user does.
        static void Enter(SlabForm f, string box, string text)
        {
            var t = Get<TextBox>(f, box);
            t.Text = text;
            Call(f, "loadBox_KeyPress", t, new KeyPressEventArgs('\r'));
        }

        // Types a span length and commits it with Enter in its box, as the user does.
        static void Span(SlabForm f, string text)
        {
            var t = Get<TextBox>(f, "textBox_Span1");
            f.ActiveControl = t;
            t.Text = text;
            Call(t, "OnKeyPress", new KeyPressEventArgs('\r'));
        }

        [Fact]
        public void SimpleSpan_UniformLoad_MidspanMomentAndRequiredSteel()
        {
            using (SlabForm f = Open(new Record { demo = "y" }))
            {
                Get<CheckBox>(f, "checkBox_w1Full").Checked = true;
                Enter(f, "textBox_w1Live", "100");
                var o = Model(f).OutputVariables;
                // 1.2D + 1.6L with D = 0.1 k/ft (8 in x 150 pcf) and L = 0.1 k/ft over 6 ft: wL²/8.
                double wu = 1.2 * 0.1 + 1.6 * 0.1, mu = wu * 6 * 6 / 8;
                Assert.Equal(mu, o.Mu_MaxPos[2, 1], 2);
                // As for Mu with b = 12 in, d = 8 - 1 = 7 in (Whitney block, phi 0.9).
                double rn = mu * 12 / (0.9 * 12 * 7 * 7), rho = 0.85 * 4 / 60 * (1 - Math.Sqrt(1 - 2 * rn / (0.85 * 4)));
                Assert.Equal(rho * 12 * 7, o.AsReqPos[1], 3);
            }
        }

        [Fact]
        public void FullLoadRows_FollowEveryChangeOfTheSpan()
        {
            using (SlabForm f = Open(new Record { demo = "y" }))
            {
                // A uniform row and a varying row ticked Full, each 100 psf live.
                foreach (string row in new[] { "w1", "s1" }) Get<CheckBox>(f, "checkBox_" + row + "Full").Checked = true;
                foreach (string box in new[] { "w1Live", "s1StartLive", "s1EndLive" }) Enter(f, "textBox_" + box, "100");
                foreach (string span in new[] { "4", "0", "6" }) Span(f, span);
                // 1.2D + 1.6L with D = 0.1 k/ft and L = 0.2 k/ft over the whole 6 ft: wL²/8.
                Assert.Equal((1.2 * 0.1 + 1.6 * 0.2) * 6 * 6 / 8, Model(f).OutputVariables.Mu_MaxPos[2, 1], 2);

                // The same rows in the pre-combined tables.
                Get<RadioButton>(f, "radioButton_PreCombined").Checked = true;
                foreach (string row in new[] { "w1", "s1" }) Get<CheckBox>(f, "checkBox_" + row + "Full_Precombined").Checked = true;
                foreach (string box in new[] { "w1_Precombined", "s1StartLoad_Precombined", "s1EndLoad_Precombined" }) Enter(f, "textBox_" + box, "100");
                foreach (string span in new[] { "0", "4" }) Span(f, span);
                // Pre-combined loads are taken as entered, without self-weight: 0.2 k/ft over 4 ft.
                Assert.Equal(0.2 * 4 * 4 / 8, Model(f).OutputVariables.Mu_MaxPos[2, 1], 2);
            }
        }

        [Fact]
        public void TwoEqualSpans_SupportMomentIsWLSquaredOver8()
        {
            var r = new Record { demo = "y", NumberOfSupports = 3 };
            r.SpanLength[2] = 6;
            using (SlabForm f = Open(r))
            {
                // Dead load (self-weight 0.1 k/ft) on two 6 ft spans: M = wL²/8 = 0.45 k-ft at the middle support.
                Assert.Equal(0.45, Math.Abs(Model(f).OutputVariables.M_Support[2, 1]), 2);
                Assert.Equal(0, Model(f).OutputVariables.M_Support[1, 1], 3);
            }
        }

        [Fact]
        public void Trial_CapsSpanLengthAt6ft()
        {
            var r = new Record { demo = "y" };
            r.SpanLength[1] = 10;
            // The trial message box is closed as soon as it shows.
            var closer = FormInput.Answer(open => !(open is SlabForm), open => open.Close());
            using (SlabForm f = Open(r))
            {
                closer.Stop();
                Assert.Equal(6.0, Model(f).Geometry.SpanLength[1], 6);
                f.Close();
                Assert.Equal(6.0, f.calcResult.SpanLength[1], 6);
            }
        }

        [Fact]
        public void DesignManager_SpacesBarsForTheRequiredSteel()
        {
            using (SlabForm f = Open(new Record { demo = "y" }))
            {
                Get<CheckBox>(f, "checkBox_w1Full").Checked = true;
                Enter(f, "textBox_w1Live", "150");
                var design = new OneWaySlab.Design_Manager("us");
                Call(f, "RunDesign", design);
                var m = Model(f);
                // #4 bars (0.20 in²) carry the shrinkage steel 0.0018 b h = 0.1728 in²/ft at
                // s = 0.20 x 12 / 0.1728 = 13.9 -> 13.5 in, more than Mu = 1.62 k-ft needs.
                Assert.Equal(13.5, m.Reinforcement.BottomContBarSpacing[1], 6);
                Assert.Equal(13.5, m.Reinforcement.TopLeftBarSpacing[1], 6);
                Assert.False(design.addBottomCenterBars[1]);
                // Top bars reach a quarter of the span; in the first span extra bottom bars start at L/6.
                Assert.Equal(1.5, m.Reinforcement.TopLeftBarLength[1], 6);
                Assert.Equal(1.0, m.Reinforcement.BottomCenterBarStart[1], 6);
            }
        }

        [Fact]
        public void Views_DiagramsAndOnScreenReportsAreDrawn()
        {
            var r = new Record { demo = "y", NumberOfSupports = 3 };
            r.SpanLength[2] = 6;
            using (SlabForm f = Open(r))
            {
                var m = Model(f);
                // The shear and moment diagrams are filled in red.
                foreach (Bitmap diagram in new[] { m.GraphImages.GraphImage12, m.GraphImages.GraphImage13 })
                {
                    int red = 0;
                    for (int x = 0; x < diagram.Width; x += 5)
                        for (int y = 0; y < diagram.Height; y += 5)
                            if (diagram.GetPixel(x, y).ToArgb() == Color.Red.ToArgb()) red++;
                    Assert.True(red > 100);
                }
                // The detailed view works out the deflection at mid-span and at the continuous support.
                Assert.Equal(2, Get<int>(f, "deflectionPoints"));
                // The condensed view stacks its two text pages.
                using (var sheet = new Bitmap(10, 10))
                using (var g = Graphics.FromImage(sheet))
                    Assert.True(Get<CondensedService>(f, "_condensedService").Condensed(m, g, 0, 0, 96, null) > 1100);
            }
        }

        [Fact]
        public void Reports_PrintPreviewRendersBothReports_PrintBlockedInTrial()
        {
            using (SlabForm f = Open(new Record { demo = "y" }))
            {
                foreach (string name in new[] { "printDocument", "printDocument1" })
                {
                    var doc = Get<PrintDocument>(f, name);
                    var preview = new PreviewPrintController();
                    doc.PrintController = preview;
                    doc.Print();
                    Assert.Equal(Model(f).OutputVariables.TotalPages, preview.GetPreviewPageInfo().Length);
                }
                // The trial preview has no Print button: the first button left is not Print.
                var dialog = Get<PrintPreviewDialog>(f, "dlgPrintPreview");
                foreach (Control c in dialog.Controls)
                    if (c is ToolBar bar) Assert.NotEqual("Print", bar.Buttons[0].ToolTipText);
            }
        }

        [Fact]
        public void BadSpacingText_IsAskedAgain_AndClosingStillSavesTheInput()
        {
            // Each "Please enter a valid number" box is answered as soon as it shows.
            using (FormInput.Answer(open => open is CustomMessageBox.CustomMessageBox, open => open.Close()))
            using (SlabForm f = Open(new Record { demo = "y" }))
            {
                Get<TextBox>(f, "textBox_slabThickness").Text = "10";
                // A lone separator, which the key filters let through, left in each spacing box.
                foreach (string bars in new[] { "bottomCenter", "bottomCont", "topLeft", "topRight", "transverse" })
                {
                    var t = Get<TextBox>(f, "textBox_" + bars + "BarSpacing");
                    t.Text = ".";
                    Call(f, "textBox_" + bars + "BarSpacing_Leave", t, EventArgs.Empty);
                }
                f.Close();
                Assert.Equal(10, f.calcResult.SlabThickness, 6);
            }
        }

        [Fact]
        public void TwoSpans_EachSpanAndEndSupportUseTheirOwnResults()
        {
            var r = new Record { demo = "y", NumberOfSupports = 3, AddBottomCenterBars = new[] { false, true, false, false, false, false, false, false } };
            r.SpanLength[2] = 6;
            // Span 1: dead 500 psf on three rows over its right half; span 2: live 200 psf.
            for (int row = 1; row < 4; row++) { r.Uniform[row, 1, 1] = 500; r.StartEnd[row, 1, 1] = 3.5 + row / 2.0; r.StartEnd[row, 2, 1] = 6; }
            r.Uniform[1, 2, 2] = 200; r.StartEnd[1, 2, 2] = 6;
            r.BottomCenterBarSpacing[1] = r.BottomCenterBarSpacing[2] = 24;
            using (SlabForm f = Open(r))
            {
                var m = Model(f);
                var o = m.OutputVariables;
                // The end support is pinned: no dead-load moment.
                Assert.Equal(0, o.M_Support[3, 1], 6);
                // Span 2 is designed for its own 1.2D + 1.6L moment (d = 7 in).
                double mu = o.Mu_MaxPos[2, 2], rn = mu * 12 / (0.9 * 12 * 7 * 7), rho = 0.85 * 4 / 60 * (1 - Math.Sqrt(1 - 2 * rn / (0.85 * 4)));
                Assert.Equal(rho * 12 * 7, o.AsReqPos[2], 4);
                // The 24 in bottom centre bars count only in span 1, where they are added.
                Assert.Equal(24 / m.Calculations.Smax[1], m.Calculations.SmaxRatio[1], 6);
                Assert.Equal(12 / m.Calculations.Smax[2], m.Calculations.SmaxRatio[2], 6);
            }
        }

        [Fact]
        public void PreCombinedCantilevers_DeflectionFactorOnEveryRow_AbsoluteLimitsPickRightCantilever()
        {
            // Absolute deflection limits only (a nonzero allow_LDelta_A keeps ReadInput from resetting them).
            var r = new Record { demo = "y", PreCombined = "y", DeflectionFactor = 0.5, LeftCantExists = "y", RightCantExists = "y",
                allow_LDelta_A = 1, allow_delta_A = 1, allow_delta_B = 1, allow_delta_C = 1, allow_delta_D = 1, interior_LDelta = "n", interior_delta = "y",
                allowCantilever_delta_A = 1, allowCantilever_delta_B = 1, allowCantilever_delta_C = 1, allowCantilever_delta_D = 1, cantilever_LDelta = "n", cantilever_delta = "y" };
            r.SpanLength[6] = 1; r.SpanLength[7] = 3;
            foreach (int s in new[] { 1, 6, 7 }) { r.UniformPre[1, s] = 200; r.StartEndPre[1, 2, s] = r.SpanLength[s]; }
            using (SlabForm f = Open(r))
            {
                var o = Model(f).OutputVariables;
                // Uncracked (same Ie for D and D+L): the live share over the dead share is 35 / 65.
                foreach (int s in new[] { 1, 6, 7 }) Assert.Equal(o.Deflection[1, s] * 35 / 65, o.Deflection[2, s], 9);
                // The longer right cantilever governs the long-term check.
                Assert.Equal(7, o.K_maxDeflectionLT);
            }
        }

        [Fact]
        public void OldSIFile_DistributedLoadsAreNotScaled()
        {
            // A file from before distributed_PSF, saved in SI: its kN/m² loads are kept as they are.
            var r = new Record { demo = "y", first = "n", unitsGlobal = "si", Units = "si", distributed_PSF = null, SlabThickness = 20 };
            r.SpanLength[1] = 1.8;
            r.Uniform[1, 1, 1] = 5;
            using (SlabForm f = Open(r))
                Assert.Equal(5, Model(f).Loads.Uniform[1, 1, 1], 6);
        }

        [Fact]
        public void UndoRedo_RestoresTheSlabThickness()
        {
            using (SlabForm f = Open(new Record { demo = "y" }))
            {
                var thickness = Get<TextBox>(f, "textBox_slabThickness");
                thickness.Text = "10";
                Call(f, "textBox1_Leave", thickness, EventArgs.Empty);
                Assert.Equal(10, Model(f).Geometry.SlabThickness, 6);
                Call(f, "undoToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(8, Model(f).Geometry.SlabThickness, 6);
                Call(f, "redoToolStripMenuItem_Click", null, EventArgs.Empty);
                Assert.Equal(10, Model(f).Geometry.SlabThickness, 6);
            }
        }
    }
}
