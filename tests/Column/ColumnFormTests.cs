using System;
using System.Drawing.Printing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using ColumnManager.Models;
using Xunit;

namespace Tests.ColumnForm
{
    /// <summary>The column form as the program opens it: a new trial record, shown, edited, closed.</summary>
    public class ColumnFormTests : IDisposable
    {
        private class ColumnUnderTest : global::Column.Column
        {
            public ColumnModel Model => _columnModel;
        }

        private readonly ColumnUnderTest form = new ColumnUnderTest();

        public ColumnFormTests()
        {
            // A 16 x 16 in tied column with 3 bars on the top and bottom faces and 1 on each side: 8 #8.
            form.calcResult = new global::Column.CalculationResult { demo = "y", width = 16, height = 16 };
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
        }

        private T Get<T>(string name) => (T)typeof(global::Column.Column).GetField(name, BindingFlags.Instance | BindingFlags.NonPublic).GetValue(form);

        private void Call(string name, params object[] args) =>
            typeof(global::Column.Column).GetMethod(name, BindingFlags.Instance | BindingFlags.NonPublic | BindingFlags.Public).Invoke(form, args);

        private void Enter(string box, string text)
        {
            Get<TextBox>(box).Text = text;
        }

        /// <summary>Pre-combined factored loads on a non-sway column, Whitney block, then recalculate.</summary>
        private void PreCombined(string pu, string muxBottom, string muxTop)
        {
            Get<RadioButton>("radioButton_PreCombined").Checked = true;
            Get<RadioButton>("radioButton_NonSway").Checked = true;
            Get<RadioButton>("radioButton_Whitney").Checked = true;
            Enter("textBox_Pux", pu);
            Enter("textBox_MuxGravityBottom", muxBottom);
            Enter("textBox_MuxGravityTop", muxTop);
            form.Refreshing();
        }

        [Fact]
        public void PureBendingStrengthAndMomentRatioMatchHandCalculation()
        {
            PreCombined("0", "100", "100");
            OutputVariables o = form.Model.OutputVariables;

            // Po = 0.85 f'c (Ag - As) + fy As = 3.4 (256 - 6.32) + 60 (6.32) = 1228.1 kip
            Assert.Equal(1228.1, o.Po, 0);
            // Pure bending: c = 3.70 in, a = 3.145 in; Cc = 171.1, top bars 65.8, middle and bottom bars yield:
            // Mn = 171.1 (8 - 1.57) + 65.8 (5.625) + 142.2 (5.625) = 2269.8 k-in = 189.2 k-ft
            // (the program integrates the block over 100 strips, so allow 2 %)
            Assert.InRange(o.Mn_P0, 185.4, 193.0);
            // Mu / ϕMn with ϕ = 0.90 (tension controlled): 100 / (0.9 x 189.2) = 0.587
            Assert.InRange(form.Model.Calculations.MomentRatio[o.I_ratioMax], 0.575, 0.600);
        }

        [Fact]
        public void NonSwayMagnifiedMomentMatchesHandCalculation()
        {
            PreCombined("300", "60", "100");

            // Ec = 57 √4000 = 3605 ksi, Ig = 16⁴ / 12 = 5461 in⁴, Ise = 6 (0.79) 5.625² = 150.0 in⁴, βdns = 0.95:
            // EI = (0.2 Ec Ig + Es Ise) / 1.95 = 4.250e6 k-in², Pc = π² EI / (144)² = 2022.8 kip
            // Cm = 0.6 + 0.4 (60 / 100) = 0.84, δns = 0.84 / (1 - 300 / (0.75 x 2022.8)) = 1.047, Mc = 104.7 k-ft
            Assert.Equal(2022.8, form.Model.Amplified_ns.Pcx[1], 0);
            Assert.Equal(1.047, form.Model.Amplified_ns.Delta_nsx[1, 0], 3);
            Assert.Equal(104.7, form.Model.Amplified_ns.Mcx[1, 0], 1);
        }

        [Fact]
        public void SwayMagnifiedMomentTakesGravityAndLateralPartsFromTheSameEnd()
        {
            // Comb 11 = 0.9D + 1.0W. Wind case 0 puts 200 k-ft at the bottom, so the bottom governs there
            // (25.2 + 200 > 0.9 x 120 = 108); the other wind cases are zero, so the top governs in them.
            var s = new global::Column.Amplified_s { combDlg = new global::Combinations.Combinations(), numberOfCombs = 11, units = "us", length = 12 };
            s.botMx_WindImport[0] = 200;
            s.Calcs();
            // Q = 0.9 (300)(2.3) / (20 x 13 x 12) = 0.199, δs = 1 / (1 - Q) = 1.2485, Mc = 25.2 + 1.2485 x 200 = 274.9 k-ft
            Assert.Equal(274.9, s.Mcx[11, 0], 1);
            s.Dispose();
        }

        [Fact]
        public void GraphsAreRedrawnForTheEditedSection()
        {
            PreCombined("300", "60", "100");
            GraphImages g = form.Model.GraphImages;
            Func<string[]> pictures = () => new[] { g.GraphImage, g.GraphImage3, g.GraphImage3a, g.GraphImage5a }.Select(image =>
            {
                var png = new MemoryStream();
                image.Save(png, System.Drawing.Imaging.ImageFormat.Png);
                return Convert.ToBase64String(png.ToArray());
            }).ToArray();
            string[] before = pictures();

            // Stress-strain, interaction diagram, 3-D surface and section all follow f'c and the bars.
            Enter("textBox_fc", "5");
            Enter("textBox_TopBottom", "4");
            form.Refreshing();
            string[] after = pictures();
            for (int i = 0; i < before.Length; i++)
                Assert.NotEqual(before[i], after[i]);
        }

        [Fact]
        public void SpiralRatioUsesTheAreasOfTheGrossAndCoreSections()
        {
            Get<TabControl>("tabControl_ColumnType").SelectedIndex = 1;
            Get<RadioButton>("radioButton_Spiral").Checked = true;
            Enter("textBox_Diameter", "20");
            form.Refreshing();

            // ρs = 0.45 ((20 / 17)² - 1) 4 / 60 = 0.0115; #3 spiral: s = 4 (0.11) (17 - 0.375) / (17² x 0.0115) = 2.2 in
            Assert.Equal(0.0115, form.Model.OutputVariables.Rho_s, 4);
            Assert.Equal(2.2, form.Model.OutputVariables.SpiralPitchMax, 1);
        }

        [Fact]
        public void UnitConversionRoundTripKeepsEveryInputAndResult()
        {
            Enter("textBox_Lu", "10");   // under the trial's 3.6 m cap once in metres
            PreCombined("300", "60", "100");
            double po = form.Model.OutputVariables.Po;

            Call("ConvertUStoSI");
            form.Model.UnitsVariables.Units = "si";
            Call("UpdateInput");
            form.Refreshing();
            Assert.Equal("40.6", Get<TextBox>("textBox_Width").Text);   // 16 in = 40.64 cm
            Assert.Equal("27.6", Get<TextBox>("textBox_fc").Text);      // 4 ksi = 27.58 MPa
            Assert.Equal("1334.5", Get<TextBox>("textBox_Pux").Text);   // 300 kip = 1334.5 kN

            Call("ConvertSItoUS");
            form.Model.UnitsVariables.Units = "us";
            Call("UpdateInput");
            form.Refreshing();
            Assert.Equal("16.0", Get<TextBox>("textBox_Width").Text);
            Assert.Equal("100.0", Get<TextBox>("textBox_MuxGravityTop").Text);
            Assert.Equal(po, form.Model.OutputVariables.Po, 1);
        }

        [Fact]
        public void UnitConversionScalesAllTwelveSeismicSteps()
        {
            // Seismic step 8 (index 7): 100 kip = 444.8 kN on the form, 45.36 tonf in a metric record.
            form.Model.Loads.P_SeismicImport[7] = 100;
            Call("ConvertUStoSI");
            Assert.Equal(444.8, form.Model.Loads.P_SeismicImport[7], 6);

            var record = new global::Column.CalculationResult();
            record.P_SeismicImport[7] = 100;
            record.ConvertUStoME();
            Assert.Equal(45.359237, record.P_SeismicImport[7], 6);
        }

        [Fact]
        public void ConvertingACopyOfARecordLeavesTheOriginalInUSUnits()
        {
            var record = new global::Column.CalculationResult();
            record.P_WindImport[0] = 100;
            var copy = (global::Column.CalculationResult)record.Clone();
            copy.ConvertUStoSI();
            Assert.Equal(444.8, copy.P_WindImport[0], 6);
            Assert.Equal(100, record.P_WindImport[0]);
        }

        [Fact]
        public void TrialCapsLengthAndBlocksPrintingButPreviewRendersTheDetailedReport()
        {
            // The trial shows a message box when the length is capped; close it as a user would.
            using (FormInput.Answer(open => open != form, open => open.Close()))
            {
                Enter("textBox_Lu", "20");
                form.Refreshing();
            }
            Assert.Equal(12.0, form.Model.Geometry.Length);
            Assert.Equal("12.00", Get<TextBox>("textBox_Lu").Text);

            string folder = Path.Combine(Path.GetTempPath(), "column_trial_print");
            Directory.CreateDirectory(folder);
            form.Print("n", "PDF", folder);
            Assert.Empty(Directory.GetFiles(folder));

            PrintDocument detailed = Get<PrintDocument>("printDocument1");
            var preview = new PreviewPrintController();
            detailed.PrintController = preview;
            detailed.Print();
            PreviewPageInfo[] pages = preview.GetPreviewPageInfo();
            Assert.Equal(form.Model.OutputVariables.TotalPagesDetailed, pages.Length);
        }

        [Fact]
        public void UndoAndRedoRestoreBothBarSizes()
        {
            Get<ComboBox>("comboBox_BarSize").SelectedItem = "#10";
            Call("SaveUndo");
            Assert.Equal("#10", form.Model.Geometry.LongBarSizeRect);

            Call("undoToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("#8", form.Model.Geometry.LongBarSizeRect);
            Assert.Equal("#3", form.Model.Geometry.TransvBarSizeCirc);

            Call("redoToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.Equal("#10", form.Model.Geometry.LongBarSizeRect);
            Assert.Equal("#3", form.Model.Geometry.TransvBarSizeCirc);
        }

        [Fact]
        public void AutomaticDesignAddsBarsUntilTheColumnIsStrongEnough()
        {
            PreCombined("200", "250", "250");
            Assert.True(form.Model.Calculations.MomentRatio[form.Model.OutputVariables.I_ratioMax] > 1);

            Call("automaticDesignToolStripMenuItem_Click", null, EventArgs.Empty);
            Assert.True(form.Model.Calculations.MomentRatio[form.Model.OutputVariables.I_ratioMax] <= 1);
            Assert.True(form.Model.OutputVariables.LongBarCount > 8);
            Assert.Equal(form.Model.Geometry.LongBarCountTop.ToString(), Get<TextBox>("textBox_TopBottom").Text);
        }

        [Fact]
        public void UserDefinedFactorsWithNoDeadLoadInTheFirstRowKeepTheirCountOnEveryRecalculation()
        {
            // The first row is 1.6L alone, the other eleven 1.2D+1.6L: eleven rows carry dead load.
            var record = new global::Column.CalculationResult { demo = "y", combinationsCode = "User-defined" };
            record.factoredFactors_UserDefined[0, 1] = 1.6;
            for (int i = 1; i < 12; i++) { record.factoredFactors_UserDefined[i, 0] = 1.2; record.factoredFactors_UserDefined[i, 1] = 1.6; }
            var other = new ColumnUnderTest { calcResult = record };
            other.Show();
            other.Refreshing();
            other.Refreshing();

            Assert.Equal(11, other.Model.Calculations.NumberOfCombs);
            other.Dispose();
        }

        [Fact]
        public void ClosingWritesTheEditedRecordBack()
        {
            FieldInfo pitch = typeof(global::Column.CalculationResult).GetField("spiralPitch", BindingFlags.Instance | BindingFlags.NonPublic);
            var record = new global::Column.CalculationResult { demo = "y" };
            pitch.SetValue(record, 2.5);
            var other = new global::Column.Column { calcResult = record };
            other.Show();
            TextBox width = (TextBox)other.Controls.Find("textBox_Width", true)[0];
            width.Text = "18";
            typeof(global::Column.Column).GetMethod("textBox7_Leave", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(other, new object[] { width, EventArgs.Empty });
            other.Close();

            Assert.Equal(18.0, other.calcResult.width);
            Assert.Equal(2.5, (double)pitch.GetValue(other.calcResult));
            Assert.Equal("y", other.calcResult.demo);
            Assert.Equal(DialogResult.OK, other.DialogResult);
        }
    }
}
