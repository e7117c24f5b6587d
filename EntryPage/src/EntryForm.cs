/*
 * Main window logic: each part button opens that part's modal form on a new calculation record
 * marked demo "y". The record the form holds when it closes is appended to that part's list,
 * whether or not a calculation was made. Beam records are later handed to the beam schedule. The
 * import buttons pass a chosen file to BatchDesign for automatic column design, and ShowImport
 * lists the columns first and the beams after them in one list box, so a list index below
 * importedColumns.Count maps directly to a column row. Double-clicking such a row reopens its
 * record in the column form.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using BusinessManager;

namespace EntryPage
{
    /// <summary>
    /// The main window. Each button opens one part's form on a new calculation record and keeps
    /// the record that the form hands back when it closes. Every record made here is a trial
    /// record (demo "y", no key).
    /// </summary>
    public partial class EntryForm : Form
    {
        /// <summary>
        /// Copied only into new beam records; a later change does not reach records already made.
        /// </summary>
        public static string companyName = "";
        /// <summary>
        /// Passed to the beam schedule, to new wall records and to model imports; no code in this
        /// form changes it.
        /// </summary>
        internal string units = "us";
        internal readonly List<Beam.CalculationResult> beamResults = new List<Beam.CalculationResult>();
        internal readonly List<Column.CalculationResult> columnResults = new List<Column.CalculationResult>();
        internal readonly List<OneWaySlab.CalculationResult> slabResults = new List<OneWaySlab.CalculationResult>();
        internal readonly List<ShearWall.CalculationResult> shearWallResults = new List<ShearWall.CalculationResult>();
        internal readonly List<Wall.CalculationResult> wallResults = new List<Wall.CalculationResult>();
        /// <summary>The columns of the last import, each with its automatic bar design.</summary>
        internal List<BatchDesign.Row> importedColumns = new List<BatchDesign.Row>();
        /// <summary>
        /// ShowImport replaces a null beam list with an empty one, so this is not null after an
        /// import.
        /// </summary>
        internal List<ETABS_Api.Models.Beam> importedBeams = new List<ETABS_Api.Models.Beam>();

        public EntryForm()
        {
            InitializeComponent();
        }

        /// <summary>Opens the beam schedule on the beams designed in this run.</summary>
        internal Beam_Schedule OpenBeamSchedule()
        {
            Beam_Schedule schedule = new Beam_Schedule();
            // The list itself is handed over, not a copy, together with its count at this moment.
            schedule.beamResults = beamResults;
            schedule.beamCount = beamResults.Count;
            schedule.units = units;
            return schedule;
        }

        private void button_BeamSchedule_Click(object sender, EventArgs e)
        {
            using (Beam_Schedule schedule = OpenBeamSchedule())
                schedule.ShowDialog(this);
        }

        private void button_Beam_Click(object sender, EventArgs e)
        {
            using (Beam.Beam form = new Beam.Beam())
            {
                form.calcResult = new Beam.CalculationResult { demo = "y", companyName = companyName };
                form.ShowDialog(this);
                // Reads calcResult back after the form closes, because the form may have replaced
                // the record it was given.
                beamResults.Add(form.calcResult);
            }
        }

        private void button_Column_Click(object sender, EventArgs e)
        {
            // Unlike beam records, column records start without the company name.
            columnResults.Add(OpenColumn(new Column.CalculationResult { demo = "y" }));
        }

        private Column.CalculationResult OpenColumn(Column.CalculationResult record)
        {
            using (Column.Column form = new Column.Column())
            {
                form.calcResult = record;
                form.ShowDialog(this);
                // Returns whatever record the form holds on closing, which may be the passed one
                // or a replacement.
                return form.calcResult;
            }
        }

        private void button_OneWaySlab_Click(object sender, EventArgs e)
        {
            using (OneWaySlab.OneWaySlab form = new OneWaySlab.OneWaySlab())
            {
                form.calcResult = new OneWaySlab.CalculationResult { demo = "y" };
                form.ShowDialog(this);
                slabResults.Add(form.calcResult);
            }
        }

        private void button_ShearWall_Click(object sender, EventArgs e)
        {
            using (ShearWall.ShearWall form = new ShearWall.ShearWall())
            {
                form.calcResult = new ShearWall.CalculationResult { demo = "y", first = "y" };
                form.ShowDialog(this);
                shearWallResults.Add(form.calcResult);
            }
        }

        private void button_Wall_Click(object sender, EventArgs e)
        {
            using (Wall.Wall form = new Wall.Wall())
            {
                // Wall records are the only ones here that take the current units when created.
                form.calcResult = new Wall.CalculationResult { demo = "y", unitsGlobal = units };
                form.ShowDialog(this);
                wallResults.Add(form.calcResult);
            }
        }

        /// <summary>
        /// Lists the imported columns with their bars or the message of the automatic design,
        /// then the beams with their sections and forces.
        /// </summary>
        internal void ShowImport(List<BatchDesign.Row> rows, List<ETABS_Api.Models.Beam> beams)
        {
            importedColumns = rows;
            // Workbook imports pass null for beams.
            importedBeams = beams ?? new List<ETABS_Api.Models.Beam>();
            listBox_Import.Items.Clear();
            foreach (BatchDesign.Row row in rows)
                listBox_Import.Items.Add(row.Name + ":  " + (row.Bars ?? row.Message));
            foreach (ETABS_Api.Models.Beam beam in importedBeams)
            {
                // The force with the largest absolute M3 is listed as the governing one; a beam
                // with no forces shows its section only.
                ETABS_Api.Models.FrameForce force = beam.FrameForces == null ? null
                    : beam.FrameForces.OrderByDescending(f => Math.Abs(f.M3)).FirstOrDefault();
                // A missing FrameSection leaves the section name and sizes empty in the text
                // instead of throwing.
                listBox_Import.Items.Add("Beam " + beam.Story + " " + beam.Label + ":  " + beam.FrameSection?.Name
                    + " " + beam.FrameSection?.Width.ToString("F1") + " x " + beam.FrameSection?.Depth.ToString("F1")
                    + (force == null ? "" : ",  M3 " + force.M3.ToString("F1") + " (" + force.LoadCase + "), V2 " + force.V2.ToString("F1")));
            }
        }

        private void button_ImportEtabs_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog())
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ImportEtabs(dialog.FileName);
            }
        }

        /// <summary>Designs the columns of an ETABS model; the provider is disposed before the design runs.</summary>
        internal void ImportEtabs(string fileName)
        {
            // Beams come back through the out parameter; the columns arrive already designed in
            // the returned rows.
            List<BatchDesign.Row> rows = BatchDesign.FromEtabs(fileName, units, out List<ETABS_Api.Models.Beam> beams);
            ShowImport(rows, beams);
        }

        private void button_ImportExcel_Click(object sender, EventArgs e)
        {
            using (OpenFileDialog dialog = new OpenFileDialog { Filter = "Excel files|*.xlsx;*.xls" })
            {
                if (dialog.ShowDialog(this) == DialogResult.OK)
                    ImportExcel(dialog.FileName);
            }
        }

        /// <summary>Designs the columns of the sheet "Columns" of an Excel workbook.</summary>
        internal void ImportExcel(string fileName)
        {
            ShowImport(BatchDesign.FromExcel(fileName), null);
        }

        /// <summary>A listed column opens in the column form.</summary>
        private void listBox_Import_DoubleClick(object sender, EventArgs e)
        {
            int index = listBox_Import.SelectedIndex;
            // Beam lines follow the column lines, so an index at or past importedColumns.Count is
            // a beam and is ignored, as is no selection (-1).
            if (index < 0 || index >= importedColumns.Count) return;
            // The row keeps the record the form returns, and that record is also appended to
            // columnResults, so each double-click adds another entry, even for the same column.
            importedColumns[index].Result = OpenColumn(importedColumns[index].Result);
            columnResults.Add(importedColumns[index].Result);
        }
    }
}
