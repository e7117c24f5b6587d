using System.Collections.Generic;
using System.ComponentModel;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace Tests.BeamForm
{
    public class BeamFormTests
    {
        /// <summary>Opens the beam form on a record as the program's Beam button does (Show runs Load).</summary>
        private static Beam.Beam Open(Beam.CalculationResult record)
        {
            Beam.Beam form = new Beam.Beam { calcResult = record };
            form.Show();
            return form;
        }

        /// <summary>
        /// A user's edit of one array element in a property grid (through the grid's InputView;
        /// Mono's grid hands back the object under the view), then the recalculation the grid's
        /// change event runs.
        /// </summary>
        private static void Edit(Beam.Beam form, PropertyGrid grid, string property, int index, object value)
        {
            object view = grid.SelectedObject as Beam.InputView ?? new Beam.InputView(grid.SelectedObject);
            PropertyDescriptor array = TypeDescriptor.GetProperties(view)[property];
            object elements = array.GetValue(view);
            array.Converter.GetProperties(elements)["[" + index + "]"].SetValue(elements, value);
            form.Refreshing();
        }

        private static double Result(Beam.Beam form, string name)
        {
            return double.Parse(Regex.Match(form.textBox_Results.Text, Regex.Escape(name) + " = (-?[0-9.]+)").Groups[1].Value);
        }

        private static int PreviewPages(PrintDocument report)
        {
            PreviewPrintController preview = new PreviewPrintController();
            report.PrintController = preview;
            report.Print();
            return preview.GetPreviewPageInfo().Length;
        }

        [Fact]
        public void EditedSpanIsDesignedAgainWithItsDiagramsAndReports()
        {
            using (Beam.Beam form = Open(new Beam.CalculationResult { demo = "y" }))
            {
                // 12 x 24 in beam, self weight 0.3 k/ft; a 30 ft simple span under 1.4D:
                // Mu = 0.42 * 30² / 8 = 47.25 k-ft, Vu at the face region 0.42 * 15 = 6.3 kip.
                Edit(form, form.propertyGrid_Geometry, "SpanLength", 1, 30.0);
                Assert.InRange(Result(form, "Mu+"), 47.2, 47.3);
                Assert.InRange(Result(form, "Support 1:  Ru"), 6.25, 6.35);
                Assert.Equal(690, form.pictureBox_Moment.Image.Width);
                Assert.True(PreviewPages(form.printDocument_Condensed) >= 3);
                Assert.True(PreviewPages(form.printDocument_Detailed) >= 7);
                // On screen: Page1, Page3 as page 2 (deflections, checks, materials, codes) and,
                // for up to three supports, again as page 3 (torsion), then Page4 (graphs).
                form.tabControl_Output.SelectedTab = form.tabCondensed;
                Assert.Equal(4 * 1100, form.pictureBox_Condensed.Image.Height);
            }
        }

        [Fact]
        public void DesignedBeamGoesBackToTheScheduleWithItsBarsAndReopens()
        {
            Beam.CalculationResult record = new Beam.CalculationResult { demo = "y", description = "B7" };
            using (Beam.Beam form = Open(record))
            {
                Edit(form, form.propertyGrid_Reinforcement, "BottomContBarCount", 1, 3);
                Edit(form, form.propertyGrid_Reinforcement, "BottomContBarSize", 1, "#6");
                form.Close();
            }
            Assert.Equal(3, record.BottomContBarCount[1]);
            Assert.Equal("y", record.demo);

            using (EntryPage.Beam_Schedule schedule = new EntryPage.Beam_Schedule { beamResults = new List<Beam.CalculationResult> { record }, beamCount = 1, units = "us" })
            {
                typeof(EntryPage.Beam_Schedule).GetMethod("button_Generate_Click", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(schedule, new object[] { null, null });
                TableLayoutPanel table = (TableLayoutPanel)typeof(EntryPage.Beam_Schedule).GetField("beamSchedule", BindingFlags.Instance | BindingFlags.NonPublic).GetValue(schedule);
                string[] cells = table.Controls.Cast<Control>().Select(c => c.Text).ToArray();
                Assert.Contains("B7.1", cells);
                Assert.Contains("3 #6", cells);
                Assert.Contains("#3 @ 10", cells);

                string path = System.IO.Path.Combine(System.IO.Path.GetTempPath(), "beam_schedule_test.xlsx");
                schedule.ExportToExcel(path);
                using (var workbook = new ClosedXML.Excel.XLWorkbook(path))
                {
                    var rows = workbook.Worksheet("Beam Schedule").RowsUsed().Select(r => r.Cells().Select(c => c.GetString()).ToArray()).ToList();
                    Assert.Contains(rows, r => r.Contains("B7.1") && r.Contains("3 #6") && r.Contains("#3 @ 10"));
                }
            }

            using (Beam.Beam reopened = Open(record))
            {
                PropertyDescriptor bars = TypeDescriptor.GetProperties(reopened.propertyGrid_Reinforcement.SelectedObject)["BottomContBarCount"];
                Assert.Equal(3, ((int[])bars.GetValue(reopened.propertyGrid_Reinforcement.SelectedObject))[1]);
            }
        }

        [Fact]
        public void SpanWithoutLengthWaitsForItAndATypedZeroIsRefused()
        {
            using (Beam.Beam form = Open(new Beam.CalculationResult { demo = "y" }))
            {
                // A third support before the new span's length: the results wait for the length.
                FormInput.Type(form.propertyGrid_Geometry, "3", "NumberOfSupports");
                FormInput.Type(form.propertyGrid_Geometry, "24", "SpanLength", "[2]");
                Assert.Contains("Span 2:  L = 24.00", form.textBox_Results.Text);

                // A zero length is refused with the message, and the span keeps its length.
                string message = null;
                GridItem span;
                using (FormInput.Answer(open => open != form, box => { message = box.Controls.OfType<Label>().First().Text; box.Close(); }))
                    span = FormInput.Type(form.propertyGrid_Geometry, "0", "SpanLength", "[1]");
                Assert.Equal("Please enter a valid number", message);
                Assert.Equal(20.0, span.Value);
            }
        }

        [Fact]
        public void EachSupportShowsItsOwnNegativeSteel()
        {
            using (Beam.Beam form = Open(new Beam.CalculationResult { demo = "y" }))
            {
                // 6 ft left cantilever + 20 ft + 24 ft under 1.4 x self weight 0.3 k/ft: support 1
                // takes 0.42 * 6² / 2 = 7.6 k-ft, support 2 by three moments
                // (-7.56 * 20 + 0.105 * (20³ + 24³)) / 88 = 24.3 k-ft, which needs 0.25 in² at d = 21.5 in.
                FormInput.Type(form.propertyGrid_Geometry, "24", "SpanLength", "[2]");
                FormInput.Type(form.propertyGrid_Geometry, "3", "NumberOfSupports");
                FormInput.Type(form.propertyGrid_Geometry, "6", "SpanLength", "[6]");
                FormInput.Type(form.propertyGrid_Geometry, "y", "LeftCantExists");
                string text = form.textBox_Results.Text;
                Assert.Matches(@"Support 1: .* Mu- = -7\.6 k-ft   As req = 0\.08,", text);
                Assert.Matches(@"Support 2: .* Mu- = -24\.3 k-ft   As req = 0\.25,", text);
                Assert.DoesNotMatch(@"Span 1:.*\n.*\n   Mu- .*As req", text);
            }
        }
    }
}
