/*
 * Tests the batch column design path end to end. Each test writes an ETABS text model or an Excel
 * sheet to the temp folder, imports it through the main entry form and checks the designed rows,
 * the imported beams and the lines shown in the import list box. Import builds and disposes a new
 * entry form on each call, so no test sees state left by another. Two tests skip the form: one
 * calls CalculationManager.AutomaticDesign twice on one record, and one opens the ETABS provider
 * on a file path alone.
 */
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Windows.Forms;
using BusinessManager;
using ClosedXML.Excel;
using Xunit;

namespace Tests.Batch
{
    public class BatchDesignTests
    {
        /// <summary>Imports through the program's main window, as its Import buttons do after the file dialog.</summary>
        private static List<BatchDesign.Row> Import(string path, bool etabs, out List<ETABS_Api.Models.Beam> beams, out string[] listed)
        {
            // A new form per call means importedColumns and importedBeams only hold what this file
            // brought in.
            using (EntryPage.EntryForm entry = new EntryPage.EntryForm())
            {
                if (etabs) entry.ImportEtabs(path); else entry.ImportExcel(path);
                beams = entry.importedBeams;
                // The list box is searched through nested controls by name, and its items are
                // turned into the text shown, one string per line.
                listed = ((ListBox)entry.Controls.Find("listBox_Import", true)[0]).Items.Cast<object>().Select(o => o.ToString()).ToArray();
                return entry.importedColumns;
            }
        }

        /// <summary>
        /// Writes rows from cell (1,1) on a sheet named "Columns"; the tests pass header names
        /// first, then units, then data rows.
        /// </summary>
        private static string WriteSheet(string name, params object[][] rows)
        {
            // The name is fixed under the temp folder, so each run overwrites the same file.
            string path = Path.Combine(Path.GetTempPath(), name + ".xlsx");
            using (XLWorkbook workbook = new XLWorkbook())
            {
                IXLWorksheet sheet = workbook.Worksheets.Add("Columns");
                for (int r = 0; r < rows.Length; r++)
                    for (int c = 0; c < rows[r].Length; c++)
                        sheet.Cell(r + 1, c + 1).Value = XLCellValue.FromObject(rows[r][c]);
                workbook.SaveAs(path);
            }
            return path;
        }

        [Fact]
        public void EtabsModel_EachColumnGetsItsBars()
        {
            string path = Path.Combine(Path.GetTempPath(), "batch_model.txt");
            // In kip and ft; the Snow case has no results, so the provider has it analysed again.
            File.WriteAllText(path, string.Join("\n",
                "units kip ft F", "story Base 0", "story Story1 12",
                "point 1 0 0 0", "point 2 0 0 12", "point 3 20 0 0", "point 4 20 0 12",
                "material C4 Concrete 576", "section C24 Rectangle C4 2 2 Column", "section D24 Circle C4 2 Column",
                "section B24 Rectangle C4 2 1.5 Beam",
                "frame 1 C1 1 2 C24", "frame 2 C2 3 4 D24", "frame 3 B1 2 4 B24",
                "case Dead Dead", "case Live Live", "case WindX Wind", "case Snow Snow",
                "force 1 Dead 0 -100 0 0 0 1 5", "force 1 Dead 12 -100 0 0 0 -0.5 -3",
                "force 1 Live 0 -30 0 0 0 0 2", "force 1 Live 12 -30 0 0 0 0 -1",
                "force 1 WindX 0 -5 0 0 0 0 10", "force 1 WindX 12 -5 0 0 0 0 -10",
                "force 2 Dead 0 -80 0 0 0 0 0", "force 2 Dead 12 -80 0 0 0 0 0",
                "force 3 Dead 0 0 -20 0 0 0 -75", "force 3 Dead 20 0 20 0 0 0 -75"));

            // Frame 3 is a beam section, so only frames 1 and 2 come back as column rows; the beam
            // goes to the beams list.
            List<BatchDesign.Row> rows = Import(path, true, out var beams, out string[] listed);

            Assert.Equal(new[] { "Story1 C1", "Story1 C2" }, new[] { rows[0].Name, rows[1].Name });
            Column.CalculationResult c1 = rows[0].Result;
            // Compression becomes positive; moments stay kip-ft, sections come in inches.
            Assert.Equal(new[] { 100, 5, -3, 1, -0.5, 30, 12 }, new[] { c1.P_Dead1, c1.BotMx_Dead, c1.TopMx_Dead, c1.BotMy_Dead, c1.TopMy_Dead, c1.P_Live1, c1.length });
            // The wind case fills index 0 of the imported wind arrays: axial -(-5) = 5 kip, bottom
            // moment 10 kip-ft at station 0.
            Assert.Equal(new[] { 5.0, 10 }, new[] { c1.P_WindImport[0], c1.BotMx_WindImport[0] });
            Assert.Equal("y", c1.demo);
            Assert.Null(c1.key);
            // Light loads: the starting layouts (24x24 in: 8 bars split 3 + 2 per face = 10; 24 in
            // circle: 1% of 452 in2 with #10 bars is 4.6, raised to the minimum of 6) hold.
            Assert.Equal("10-#8", rows[0].Bars);
            Assert.Equal("6-#10", rows[1].Bars);
            // The 2 ft section converts to 24 in, and the material value 576 in ksf becomes 576 /
            // 144 = 4 ksi.
            Assert.Equal(24, c1.width, 9);
            Assert.Equal(4, c1.fc, 9);
            Assert.Equal("Circular", rows[1].Result.colType);
            Assert.Equal("B1", Assert.Single(beams).Label);
            // The beam's 2 ft depth is also held in inches.
            Assert.Equal(24, beams[0].FrameSection.Depth, 9);
            // Column lines read "story label:  bars", in import order.
            Assert.Equal("Story1 C1:  10-#8", listed[0]);
            // The 1.5 x 2 ft beam section is listed as 18.0 x 24.0 in, with its M3 and the case
            // that gives it.
            Assert.StartsWith("Beam Story1 B1:  B24 18.0 x 24.0,  M3 -75.0 (Dead)", listed[2]);
        }

        [Fact]
        public void ExcelSheet_HandCheckedColumnNeedsMoreThanTheStartingBars()
        {
            // 22x22 in tied, fc 4 ksi, fy 60 ksi, #8 bars (0.79 in2), rectangular stress block,
            // first-order moments, D = 800 kip: 1.4D = 1120 kip must not exceed
            // phi 0.8 Po = 0.65 * 0.8 * (0.85 * 4 * 484 + (60 - 3.4) As) = 855.7 + 29.43 As,
            // so As >= 8.98 in2. The start (10 bars, 7.90 in2: 1088 kip) fails; 12 bars
            // (9.48 in2: 1134.7 kip) hold. Moments of 1 kip-ft are far below phi Mn there.
            string path = WriteSheet("batch_columns",
                new object[] { "calcName", "width", "height", "length", "concDistribution", "secondOrder", "P_Dead1", "BotMx_Dead", "TopMx_Dead" },
                new object[] { "", "in", "in", "ft", "", "", "kip", "kip-ft", "kip-ft" },
                new object[] { "A1", 22, 22, 10, 2, "y", 800, 1, 1 });

            // With no units column, the header row alone places the values; unit cells here are
            // only labels for the reader.
            BatchDesign.Row row = Assert.Single(Import(path, false, out _, out _));

            Assert.Equal("A1", row.Name);
            Assert.Equal("", row.Message);
            // 12 bars give 9.48 in2, above the 8.98 in2 needed, where 10 bars (7.90 in2) fall
            // short.
            Assert.Equal("12-#8", row.Bars);
            // The top count includes the corners and the right count does not: 2 x 4 + 2 x 2 = 12
            // bars.
            Assert.Equal(new[] { 4, 2 }, new[] { row.Result.longBarCountTop, row.Result.longBarCountRight });
        }

        [Fact]
        public void ExcelSheet_EmptyUnitsCellKeepsUsUnits()
        {
            string path = WriteSheet("batch_empty_units",
                new object[] { "calcName", "units", "length", "P_Dead1" }, new object[] { "", "", "ft", "kip" }, new object[] { "A1", "", 10, 100 });

            BatchDesign.Row row = Assert.Single(Import(path, false, out _, out _));

            // An empty units cell leaves the record at "us" rather than failing the row.
            Assert.Equal("us", row.Result.units);
            Assert.Equal("", row.Message);
        }

        [Fact]
        public void ExcelSheet_SiColumnGetsTheBarsOfItsUsTwin()
        {
            // 16x16 in, 10 ft, fc 4 ksi, D = 50 kip, Mx = 100 kip-ft, and the same column in cm,
            // m, MPa, kN and kN-m: both need 6 #8 bars and are slender (kL/r = 26 > 22).
            string path = WriteSheet("batch_si_twin",
                new object[] { "calcName", "units", "width", "height", "length", "fc", "P_Dead1", "BotMx_Dead", "TopMx_Dead" },
                new object[] { "", "", "", "", "", "", "", "", "" },
                new object[] { "US", "us", 16, 16, 10, 4, 50, 100, 100 },
                new object[] { "SI", "si", 40.64, 40.64, 3.048, 27.579, 222.411, 135.6, 135.6 });

            List<BatchDesign.Row> rows = Import(path, false, out _, out _);

            // The SI row is the US row converted: 16 in = 40.64 cm, 10 ft = 3.048 m, 4 ksi =
            // 27.579 MPa, 50 kip = 222.411 kN, 100 kip-ft ≈ 135.6 kN-m.
            Assert.Equal(new[] { "6-#8", "6-#8" }, rows.Select(r => r.Bars));
            Assert.Equal(new[] { "n", "n" }, rows.Select(r => r.Result.secondOrder));
        }

        [Fact]
        public void AutomaticDesign_RunTwice_WithZeroDeadFirstCombination_GivesTheSameBars()
        {
            // User-defined factors: the first row is 1.6L alone, the other eleven 1.2D+1.6L.
            Column.CalculationResult record = new Column.CalculationResult { demo = "y", combinationsCode = "User-defined", P_Dead1 = 100, P_Live1 = 30 };
            // Row 0 sets only the live factor (column 1), so its dead factor stays at 0.
            record.factoredFactors_UserDefined[0, 1] = 1.6;
            for (int i = 1; i < 12; i++) { record.factoredFactors_UserDefined[i, 0] = 1.2; record.factoredFactors_UserDefined[i, 1] = 1.6; }
            // 0.79 in2 is the area of one #8 bar.
            record.ColumnBarArea = 0.79;
            CalculationManager design = new CalculationManager();

            Assert.Equal("", design.AutomaticDesign(record));
            // Bars from the first run are kept so the second run, which starts from them, can be
            // compared.
            int bars = record.longBarCountTop + record.longBarCountRight;
            Assert.Equal("", design.AutomaticDesign(record));
            Assert.Equal(bars, record.longBarCountTop + record.longBarCountRight);
        }

        [Fact]
        public void TrialCapOnLength_GivesTheMessageOfAutomaticDesign()
        {
            string path = WriteSheet("batch_trial",
                new object[] { "calcName", "length", "P_Dead1" }, new object[] { "", "ft", "kip" }, new object[] { "Long", 14, 100 });

            BatchDesign.Row row = Assert.Single(Import(path, false, out _, out string[] listed));

            // A row that fails design is listed as "name:  message" with no bar text.
            Assert.Equal("Long:  " + row.Message, Assert.Single(listed));
            Assert.Equal("Column columnResult.length cannot be greater than 12.0 ft in the trial version", row.Message);
            // Bars stay null when AutomaticDesign returns a message.
            Assert.Null(row.Bars);
        }

        [Fact]
        public void EtabsProviderOnPathOnly_GivesKipFtAndFeetLikeUsUnits()
        {
            string path = Path.Combine(Path.GetTempPath(), "batch_provider_path_only.txt");
            // A beam of a model saved in kip and ft, with results.
            File.WriteAllText(path, string.Join("\n",
                "units kip ft F", "story Base 0", "story Story1 12", "point 1 0 0 12", "point 2 20 0 12",
                "material C4 Concrete 576", "section B24 Rectangle C4 2 1.5 Beam", "frame 1 B1 1 2 B24",
                "case Dead Dead", "force 1 Dead 0 0 -20 0 0 0 -75", "force 1 Dead 20 0 20 0 0 0 -75"));

            // The provider is opened straight on the file path, without the entry form, and
            // disposed at the end of the block.
            using (ETABS_Api.ETABS_Provider provider = new ETABS_Api.ETABS_Provider(path))
            {
                ETABS_Api.Models.FrameForce end = Assert.Single(provider.GetBeamFrameForce()).FrameForces.Last();
                // The last station stays at 20 ft and the moment stays at -75 kip-ft, in the
                // model's own units.
                Assert.Equal(new[] { 20.0, -75 }, new[] { end.ElementStation, end.M3 });
            }
        }
    }
}
