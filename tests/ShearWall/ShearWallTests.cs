using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Imaging;
using System.Drawing.Printing;
using System.IO;
using System.Reflection;
using System.Windows.Forms;
using Xunit;
using Record = ShearWall.CalculationResult;
using ShearWallForm = ShearWall.ShearWall;

namespace Tests.ShearWall
{
    // The shear wall window opened as EntryForm opens it: a new trial record handed in, Load reads
    // it into the model and runs the check, closing writes the record back. US units (kip, in, ft).
    public class ShearWallTests
    {
        static ShearWallForm Open(Record record)
        {
            var form = new ShearWallForm { calcResult = record };
            form.Show();
            return form;
        }

        // A 20 ft x 12 in wall without boundary elements, hw/lw = 30/20 = 1.5, f'c = 5 ksi, fy = 60 ksi.
        static Record PlainWall() => new Record
        {
            demo = "y", WallLength = 20, WallThickness = 12, WallHeight = 30, BoundaryLength = 0,
            HorBarSize = "#5", HorBarSpacing = 12, Curtains = 2, Fc = 5, Fy = 60,
        };

        [Fact]
        public void NominalShearStrength_MatchesAci318_18_10_4()
        {
            Record r = PlainWall();
            r.BotVy_Dead = 100;
            using (ShearWallForm f = Open(r))
            {
                var c = f._shearWallModel.Calculations;
                // hw/lw <= 1.5: alpha_c = 3; rho_t = 2 x 0.31 / (12 x 12); Acv = 240 x 12.
                double acv = 240 * 12, rhoT = 2 * 0.31 / 144.0;
                Assert.Equal(3, c.Alpha_c, 9);
                Assert.Equal((3 * Math.Sqrt(5000) / 1000 + rhoT * 60) * acv, c.Vn, 6);
                Assert.Equal(0.75 * 8 * Math.Sqrt(5000) / 1000 * acv, c.PhiVn_Max, 6);
                // hw/lw = 1.5: no amplification, Ve = Vu of 1.4D.
                Assert.Equal(140, f._shearWallModel.OutputVariables.Ve[c.ShearIndex], 6);
            }
        }

        [Fact]
        public void BoundaryElements_RequiredWhenExtremeFiberStressPassesPoint2Fc()
        {
            Record r = PlainWall();
            r.PreCombined = "y";
            r.P_Factored = 1000;
            r.BotMx_Gravity_Factored = 4000;
            using (ShearWallForm f = Open(r))
            {
                var c = f._shearWallModel.Calculations;
                // fcu = Pu/A + Mu c / I with A = 2880 in², I = 12 x 240³ / 12, c = 120 in.
                double a = 2880, i = 12 * Math.Pow(240, 3) / 12;
                Assert.Equal(1000 / a + 4000 * 12 * 120 / i, c.Fcu[0], 9);
                Assert.Equal(0, c.BoundaryRequired);

                r.P_Factored = 1500;
                r.BotMx_Gravity_Factored = 5000;
                f.Refreshing();
                Assert.True(c.Fcu[0] > 0.2 * 5);
                Assert.Equal(1, c.BoundaryRequired);
                // hw/lw < 2: required width hu/16 = 9.5 ft x 12 / 16.
                Assert.Equal(9.5 * 12 / 16, c.BoundaryWidthReqd, 9);
            }
        }

        [Fact]
        public void TrialRecord_CapsLoads_AndHandsTheCappedRecordBack()
        {
            var r = new Record { demo = "y", BotMx_Dead = 3000, BotVy_Dead = 150 };
            ShearWallForm f = Open(r);
            var o = f._shearWallModel.OutputVariables;
            Assert.Equal(1.4 * 2000, o.Mux[1, 0], 9);
            Assert.Equal(1.4 * 100, o.Vuy[1, 0], 9);
            f.Close();
            Assert.Equal(2000, r.BotMx_Dead);
            Assert.Equal(100, r.BotVy_Dead);
            Assert.Equal("y", r.demo);
        }

        [Fact]
        public void CombinationsDialog_SeismicProvisionsSdsRho_ReachTheFactoredLoads()
        {
            var r = new Record { demo = "y", P_Dead = 500 };
            r.BotMx_SeismicImport[0] = 1000;
            using (ShearWallForm f = Open(r))
            {
                var dlg = f._shearWallModel.Calculations.CombDlg;
                dlg.CombinationsCode = "ASCE 7-10/16";
                dlg.SeismicProvisions = "y";
                dlg.Sds = 1.0;
                dlg.Rho = 1.3;
                f.CombinationsAccepted(dlg);
                Assert.Equal(1.0, r.Sds);
                Assert.Equal(1.3, r.Redundancy_Rho);
                // Row 10, (1.2 + 0.2 Sds) D + rho QE (ASCE 7 12.4.2.3).
                var o = f._shearWallModel.OutputVariables;
                Assert.Equal(1.4 * 500, o.Pu[10, 0], 9);
                Assert.Equal(1.3 * 1000, o.Mux[10, 0], 9);
            }
        }

        [Fact]
        public void PrintPreview_RendersCondensedAndDetailedReports()
        {
            using (ShearWallForm f = Open(new Record { demo = "y", P_Dead = 800, BotMx_Dead = 1500, BotVy_Dead = 80 }))
            {
                foreach (var (condensed, reportPages, pages) in new[] { (true, false, 2), (false, false, 3), (true, true, 2), (false, true, 3) })
                {
                    f.PrepareReport(condensed, reportPages);
                    var controller = new PreviewPrintController();
                    f.printDocument1.PrintController = controller;
                    f.printDocument1.Print();
                    Assert.Equal(pages, controller.GetPreviewPageInfo().Length);
                }
            }
        }

        // Metric (Tn, cm) wall without boundary elements: end hooks are needed from Vu = 0.27 √f'c
        // Acv / 1000 on (ACI 18.10.6.5(b)), as the calculation has it. No report, on screen or
        // printed, may turn its verdict again at ten times that limit: a Vu of exactly 0.27 √f'c
        // Acv / 100 and the next lower double print the same pages.
        [Fact]
        public void MetricEndHooks_NoReportTurnsAtTenTimesTheLimit()
        {
            Record r = new Record
            {
                demo = "y", Units = "me", WallLength = 2, WallThickness = 20, WallHeight = 3, BoundaryLength = 0,
                HorBarSize = "#5", HorBarSpacing = 30, Fc = 280, Fy = 4200, PreCombined = "y", P_Factored = 20,
            };
            using (ShearWallForm f = Open(r))
            {
                double tenTimes = 0.27 * Math.Sqrt(280) * f._shearWallModel.Calculations.Acv / 100;
                List<byte[]> Pages(double vu)
                {
                    r.BotVy_Factored = vu;
                    f.Refreshing();
                    var pages = new List<byte[]>();
                    foreach (bool condensed in new[] { true, false })
                    {
                        f.PrepareReport(condensed, false);
                        pages.AddRange(Printed(f));
                        using (var screen = new Bitmap(800, 3000))
                        using (Graphics g = Graphics.FromImage(screen))
                        {
                            if (condensed) new ShearWallManager.Services.CondensedService().Condensed(f._shearWallModel, g, 0, 0, 96);
                            else new ShearWallManager.Services.DetailedService().Detailed(f._shearWallModel, g, 0, 0, 96);
                            pages.Add(Png(screen));
                        }
                    }
                    return pages;
                }
                Pages(0); // the first print counts the pages
                List<byte[]> under = Pages(BitConverter.Int64BitsToDouble(BitConverter.DoubleToInt64Bits(tenTimes) - 1)), at = Pages(tenTimes);
                Assert.Equal("y", f._shearWallModel.Calculations.UseEndHooks);
                Assert.Equal(7, under.Count);
                for (int p = 0; p < 7; p++)
                    Assert.True(under[p].AsSpan().SequenceEqual(at[p]), "page " + p);
            }
        }

        // Pre-combined, uniaxial: the condensed report's first page has no top moment to print,
        // so the factored shear must not show up there (it printed under "Top" with k-ft).
        [Fact]
        public void PreCombinedReportPage_PrintsNoShearInTheTopMomentColumn()
        {
            Record r = PlainWall();
            r.PreCombined = "y";
            r.P_Factored = 500;
            r.BotMx_Gravity_Factored = 2000;
            using (ShearWallForm f = Open(r))
            {
                byte[] FirstPage(double vu)
                {
                    r.BotVy_Factored = vu;
                    f.Refreshing();
                    f.PrepareReport(true, true);
                    return Printed(f)[0];
                }
                Assert.True(FirstPage(40).AsSpan().SequenceEqual(FirstPage(90)));
            }
        }

        // Pre-combined: the report pages' "User" strength row prints the factored loads and their
        // strength from row 0, as the results on screen do; service loads left in the record fill
        // row 1 and must not change the printed pages.
        [Fact]
        public void PreCombinedReportPages_PrintTheUserRowNotCombinationOne()
        {
            Record r = PlainWall();
            r.PreCombined = "y";
            r.P_Factored = 500;
            r.BotMx_Gravity_Factored = 2000;
            using (ShearWallForm f = Open(r))
            {
                List<byte[]> Pages(double dead)
                {
                    r.P_Dead = dead;
                    r.BotMx_Dead = dead;
                    f.Refreshing();
                    f.PrepareReport(true, true);
                    return Printed(f);
                }
                List<byte[]> none = Pages(0), some = Pages(800);
                Assert.NotEqual(f._shearWallModel.OutputVariables.Pu[0, 0], f._shearWallModel.OutputVariables.Pu[1, 0]);
                Assert.Equal(none.Count, some.Count);
                for (int p = 0; p < none.Count; p++)
                    Assert.True(none[p].AsSpan().SequenceEqual(some[p]), "page " + p);
            }
        }

        // A biaxial record: the on-screen detailed report keeps its wall properties below the
        // geometry, so the geometry block at the top looks as it does for a uniaxial one.
        [Fact]
        public void BiaxialDetailedView_WallPropertiesStayOffTheGeometry()
        {
            foreach (string preCombined in new[] { "y", "n" })
            {
                Record r = PlainWall();
                r.PreCombined = preCombined;
                r.P_Factored = 500;
                r.P_Dead = 500;
                using (ShearWallForm f = Open(r))
                {
                    Bitmap Top(string biaxial)
                    {
                        r.BiaxialColumn = biaxial;
                        f.Refreshing();
                        using (var screen = new Bitmap(800, 3000))
                        using (Graphics g = Graphics.FromImage(screen))
                        {
                            new ShearWallManager.Services.DetailedService().Detailed(f._shearWallModel, g, 0, 0, 96);
                            return screen.Clone(new Rectangle(0, 0, 800, 150), screen.PixelFormat);
                        }
                    }
                    using (Bitmap uniaxial = Top("n"), biaxial = Top("y"))
                        Assert.True(Png(uniaxial).AsSpan().SequenceEqual(Png(biaxial)), "PreCombined " + preCombined);
                }
            }
        }

        // Prints the prepared report to a preview and returns each page as PNG bytes.
        static List<byte[]> Printed(ShearWallForm f)
        {
            var controller = new PreviewPrintController();
            f.printDocument1.PrintController = controller;
            f.printDocument1.Print();
            var pages = new List<byte[]>();
            foreach (PreviewPageInfo page in controller.GetPreviewPageInfo())
                pages.Add(Png(page.Image));
            return pages;
        }

        static byte[] Png(Image image)
        {
            using (var stream = new MemoryStream())
            {
                image.Save(stream, ImageFormat.Png);
                return stream.ToArray();
            }
        }

        [Fact]
        public void PerBarResults_KeptForEveryCombination()
        {
            using (ShearWallForm f = Open(new Record { demo = "y", P_Dead = 800, BotMx_Dead = 1500, P_Live = 300, BotMx_Live = 900 }))
            {
                var o = f._shearWallModel.OutputVariables;
                Assert.True(f._shearWallModel.Calculations.NumberOfCombs > 2);
                Assert.NotEqual(0, o.D[0, 1]);
                Assert.NotEqual(0, o.SteelStrain[0, 1]);
                Assert.NotEqual(0, o.SteelStrain[0, 2]);
            }
        }

        [Fact]
        public void TieDiameterAndWebBarArea_UsedOnTheFirstRun()
        {
            using (ShearWallForm f = Open(new Record { demo = "y" }))
            {
                var o = f._shearWallModel.OutputVariables;
                // Default wall: cover 1.5 + #5 tie 0.625 + #11 bar 1.41 / 2.
                Assert.Equal(1.5 + 0.625 + 1.41 / 2, o.DPrimeBoundary, 9);
                // 0.15 lw = 42.3 in > 36 in boundary: 28 #11 plus 2 x 2 #7 web bars over the
                // boundary and a 6.3 in web strip.
                Assert.Equal((28 * 1.56 + 4 * 0.60) / (36 * 36 + 24 * 6.3), f._shearWallModel.Calculations.RhoEnd, 6);
            }
        }

        // A zero length or thickness, or a load step the calculation cannot take: the message shows,
        // the value before the edit is back in the record and the wall goes on with it.
        [Fact]
        public void ZeroLengthOrThicknessOrAnImpossibleStep_ShowTheMessageAndArePutBack()
        {
            var r = new Record { demo = "y" };
            using (ShearWallForm f = Open(r))
            {
                // Mono's message box keeps its text in msgbox_text.
                string message = null;
                using (FormInput.Answer(open => open.Modal, box => { message = (string)box.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(box); box.Close(); }))
                {
                    FormInput.Type(f.propertyGrid1, "20", "WallLength");
                    FormInput.Type(f.propertyGrid1, "0", "WallLength");
                    Assert.Equal("Please enter a valid number", message);
                    Assert.Equal(20, r.WallLength);
                    message = null;
                    FormInput.Type(f.propertyGrid1, "0", "WallThickness");
                    Assert.Equal("Please enter a valid number", message);
                    Assert.Equal(24, r.WallThickness);
                    Assert.DoesNotContain("NaN", f.toolStripStatusLabel1.Text);
                    message = null;
                    FormInput.Type(f.propertyGrid1, "1e12", "P_WindImport", "[0]");
                    Assert.Equal("Please enter a valid number", message);
                    Assert.Equal(0, r.P_WindImport[0]);
                }
                Assert.Equal(20, f._shearWallModel.Geometry.WallLength);
            }
        }

        // Criteria with ACI 318-14 and Save as Default, then a new wall from the main window's button.
        // The defaults file is put back as it was.
        [Fact]
        public void SaveAsDefault_NextWallFromTheMainWindowOpensWithTheSavedCode()
        {
            string file = Path.Combine(SettingsManager.SettingsServices.direcCommon, "shearwall_default.def");
            byte[] kept = File.Exists(file) ? File.ReadAllBytes(file) : null;
            try
            {
                using (ShearWallForm f = Open(new Record { demo = "y" }))
                using (FormInput.Answer(open => open.Modal, criteria =>
                {
                    ((RadioButton)criteria.Controls.Find("radioButton_ACI318_14", true)[0]).Checked = true;
                    ((CheckBox)criteria.Controls.Find("checkBox_SaveAsDefault", true)[0]).Checked = true;
                    ((Button)criteria.Controls.Find("OKbutton", true)[0]).PerformClick();
                }))
                    f.criteriaToolStripMenuItem_Click(null, EventArgs.Empty);

                using (var entry = new EntryPage.EntryForm())
                using (FormInput.Answer(open => open.Modal, wall => wall.Close()))
                {
                    entry.Show();
                    ((Button)entry.Controls.Find("button_ShearWall", true)[0]).PerformClick();
                    Assert.Equal("ACI 318-14", entry.shearWallResults[0].ConcreteCode);
                }
            }
            finally
            {
                if (kept != null) File.WriteAllBytes(file, kept);
                else File.Delete(file);
            }
        }
    }
}
