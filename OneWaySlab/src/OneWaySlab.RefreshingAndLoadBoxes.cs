using System;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Windows.Forms;
using OneWaySlabManager.Models;
using OneWaySlabManager.Services;
using SettingsManager;

namespace OneWaySlab
{
    /// <summary>
    /// The main program window of One Way Slab: construction, the record it edits, and the
    /// recalculation that every input handler calls.
    /// </summary>
    public partial class OneWaySlab : Form
    {
        private readonly GraphServices _graphServices = new GraphServices();
        private readonly DetailedReportService _detailedReportService = new DetailedReportService();
        private readonly CondensedService _condensedService = new CondensedService();
        private readonly DetailedService _detailedService = new DetailedService();

        // Right edge of the detailed report text and the number of deflection sections it holds;
        // the report pages and the on-screen detailed view pass both on by reference.
        private int endCoord = 565;
        private int deflectionPoints;

        /// <summary>
        /// Undo keeps one step in two files; fileInitial holds the saved default criteria. These
        /// live in the common application-data folder shared by the design programs, the update
        /// checker fileTwuX beside the program.
        /// </summary>
        private string filename;
        private string fileredo = Path.Combine(SettingsServices.direcCommon, "oneway_slab_fileredo.dat");
        private string fileundo = Path.Combine(SettingsServices.direcCommon, "oneway_slab_fileundo.dat");
        private string fileInitial = Path.Combine(SettingsServices.direcCommon, "oneway_slab_default.def");
        private string fileTwuX = Path.Combine(SettingsServices.appPath, "twux32.exe");
        private Default initial = new Default();

        // Load-table boxes by name, for reading them back into the model.
        private readonly Dictionary<string, TextBox> loadBoxes = new Dictionary<string, TextBox>();
        private static readonly string[] loadCases = { "", "Dead", "Live", "RLive", "Snow", "Wind", "Seismic" };

        public OneWaySlab()
        {
            InitializeComponent();

            _oneWaySlabModel = new OneWaySlabModel();
            _calculationsService = new CalculationsService();
            _condensedReportService = new CondensedReportService();
            calculationResult = new CalculationResult();
            sf = new StringFormat();
            segment = new string[] { "", "Span 1", "Span 2", "Span 3", "Span 4", "Span 5", "L Cant", "R Cant" };

            using (Graphics g = CreateGraphics())
            {
                currentDPI = (int)g.DpiX;
            }

            // The slab is designed per unit width, so every area load acts on a tributary width of
            // one foot (metre); CleanUpSpanLoads resets the widths to the same value.
            for (int i = 0; i < 7; i++)
            {
                for (int k = 0; k < 8; k++)
                {
                    _oneWaySlabModel.Loads.TribWidth[i, k] = _oneWaySlabModel.Loads.TribWidthVariable[i, k] = 1;
                    _oneWaySlabModel.Loads.TribWidth_Precomb[i, k] = _oneWaySlabModel.Loads.TribWidthVariable_Precomb[i, k] = 1;
                }
            }

            CollectLoadBoxes(this);
        }

        /// <summary>
        /// The record the form edits: Load reads it into the model, closing writes the model back.
        /// </summary>
        public CalculationResult calcResult
        {
            get { return calculationResult; }
            set { calculationResult = value; }
        }

        private void CollectLoadBoxes(Control parent)
        {
            foreach (Control c in parent.Controls)
            {
                if (c is TextBox && (c.Name.StartsWith("textBox_w") || c.Name.StartsWith("textBox_s") || c.Name.StartsWith("textBox_P") || c.Name.StartsWith("textBox_M")))
                    loadBoxes[c.Name] = (TextBox)c;
                CollectLoadBoxes(c);
            }
        }

        /// <summary>
        /// Reads the form into the model, recalculates, and shows the results in every view. Does
        /// nothing while the form is loading, and stores the inputs only while a span in use has
        /// no length. A box that is not a number stops it with the "Please enter a valid number"
        /// message.
        /// </summary>
        public void Refreshing()
        {
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
                _oneWaySlabModel.UnitsVariables.UnitDivider = 12;
            else
                _oneWaySlabModel.UnitsVariables.UnitDivider = 100;

            if (loadEvent == "n")
            {
                // A field that does not parse stops the refresh with the message.
                try
                {
                    AssignValues();
                }
                catch (FormatException)
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    return;
                }
                // A segment without length has no stiffness yet (a support or cantilever just
                // added, before its length is entered): the results wait for it.
                Geometry geometry = _oneWaySlabModel.Geometry;
                for (int i = 1; i < 8; i++)
                {
                    bool used = i < geometry.NumberOfSupports || (i == 6 && geometry.LeftCantExists == "y") || (i == 7 && geometry.RightCantExists == "y");
                    if (used && !(geometry.SpanLength[i] > 0)) return;
                }
                _calculationsService.Calcs(_oneWaySlabModel, segment);

                // Setting the controls again must not start the change handlers' own refreshes.
                loadEvent = "y";
                UpdateInput();
                loadEvent = "n";
                UpdateOutput();
                Condensed();
                Detailed();
                Render();
            }
        }

        /// <summary>
        /// Copies every input box into the model, the inverse of UpdateInput: the input handlers
        /// check or clamp the text and leave the storing to this. The report texts, geometry,
        /// materials, long-term load data, self-weight, the load tables of the segment shown
        /// (blank magnitudes are zero, a blank position keeps an unused row unused, a row marked
        /// "Full" runs from 0 to the span's current length) and the bars
        /// of the reinforcement segment shown. Span lengths, bar sizes and support types are stored
        /// by their own handlers.
        /// </summary>
        private void AssignValues()
        {
            _oneWaySlabModel.GlobalVariables.Project = textBox15.Text;
            _oneWaySlabModel.Geometry.SlabThickness = Number(textBox_slabThickness);
            _oneWaySlabModel.Geometry.SupportLength = Number(textBox_supportLength);
            _oneWaySlabModel.Materials.Fc = Number(textBox_fc);
            _oneWaySlabModel.Materials.Fy = Number(textBox_fy);
            _oneWaySlabModel.Materials.ConcreteStrainLimit = Number(textBox_StrainLimit);
            _oneWaySlabModel.Materials.ConcreteDensity = Number(textBox_Density);

            _oneWaySlabModel.GlobalVariables.Engineer = textBox16.Text;
            _oneWaySlabModel.GlobalVariables.Description = textBox17.Text;
            _oneWaySlabModel.GlobalVariables.Notes = textBox18.Text;

            _oneWaySlabModel.Loads.DeflectionFactor = Number(textBox_DeflectionFactor);
            _oneWaySlabModel.Loads.DeadPercent = Number(textBox_DeadLoadPercent);
            _oneWaySlabModel.Loads.LivePercent = Number(textBox_LiveLoadPercent);
            _oneWaySlabModel.Loads.LiveContinuousPercent = Number(textBox_LLContinuouslyApplied);
            _oneWaySlabModel.Loads.SelfWeightCalc = checkBox_CalculateSelfweight.Checked ? "y" : "n";

            int n = SegmentIndex(_oneWaySlabModel.Loads.SegmentInLoads);
            Loads loads = _oneWaySlabModel.Loads;
            double span = _oneWaySlabModel.Geometry.SpanLength[n];
            for (int r = 1; r <= 6; r++)
            {
                if (loads.PreCombined == "n")
                {
                    loads.StartEnd[r, 1, n] = Full("w" + r, "") ? 0.0 : Position(Box("w", r, "Start"), loads.StartEnd[r, 1, n]);
                    loads.StartEnd[r, 2, n] = Full("w" + r, "") ? span : Position(Box("w", r, "End"), loads.StartEnd[r, 2, n]);
                    loads.Dist[r, n] = Position(Box("P", r, "Dist"), loads.Dist[r, n]);
                    loads.DistMoment[r, n] = Position(Box("M", r, "Dist"), loads.DistMoment[r, n]);
                    for (int c = 1; c <= 6; c++)
                    {
                        loads.Uniform[r, c, n] = Number(Box("w", r, loadCases[c]));
                        loads.Concentrated[r, c, n] = Number(Box("P", r, loadCases[c]));
                        loads.Moment[r, c, n] = Number(Box("M", r, loadCases[c]));
                    }
                }
                else
                {
                    loads.StartEnd_Precomb[r, 1, n] = Full("w" + r, "_Precombined") ? 0.0 : Position(Box("w", r, "Start_Precombined"), loads.StartEnd_Precomb[r, 1, n]);
                    loads.StartEnd_Precomb[r, 2, n] = Full("w" + r, "_Precombined") ? span : Position(Box("w", r, "End_Precombined"), loads.StartEnd_Precomb[r, 2, n]);
                    loads.Uniform_Precomb[r, n] = Number(Box("w", r, "_Precombined"));
                    loads.Dist_Precomb[r, n] = Position(Box("P", r, "Dist_Precombined"), loads.Dist_Precomb[r, n]);
                    loads.Concentrated_Precomb[r, n] = Number(Box("P", r, "_Precombined"));
                    loads.DistMoment_Precomb[r, n] = Position(Box("M", r, "Dist_Precombined"), loads.DistMoment_Precomb[r, n]);
                    loads.Moment_Precomb[r, n] = Number(Box("M", r, "_Precombined"));
                }
            }
            for (int r = 1; r <= 3; r++)
            {
                if (loads.PreCombined == "n")
                {
                    loads.StartEndVariable[r, 1, n] = Full("s" + r, "") ? 0.0 : Position(Box("s", r, "Start"), loads.StartEndVariable[r, 1, n]);
                    loads.StartEndVariable[r, 2, n] = Full("s" + r, "") ? span : Position(Box("s", r, "End"), loads.StartEndVariable[r, 2, n]);
                    for (int c = 1; c <= 6; c++)
                    {
                        loads.Variable[r, 1, c, n] = Number(Box("s", r, "Start" + loadCases[c]));
                        loads.Variable[r, 2, c, n] = Number(Box("s", r, "End" + loadCases[c]));
                    }
                }
                else
                {
                    loads.StartEndVariable_Precomb[r, 1, n] = Full("s" + r, "_Precombined") ? 0.0 : Position(Box("s", r, "Start_Precombined"), loads.StartEndVariable_Precomb[r, 1, n]);
                    loads.StartEndVariable_Precomb[r, 2, n] = Full("s" + r, "_Precombined") ? span : Position(Box("s", r, "End_Precombined"), loads.StartEndVariable_Precomb[r, 2, n]);
                    loads.Variable_Precomb[r, 1, n] = Number(Box("s", r, "StartLoad_Precombined"));
                    loads.Variable_Precomb[r, 2, n] = Number(Box("s", r, "EndLoad_Precombined"));
                }
            }

            int m = SegmentIndex(_oneWaySlabModel.Reinforcement.SegmentInReinf);
            Reinforcement bars = _oneWaySlabModel.Reinforcement;
            bars.TopContDPrime[m] = Number(textBox_TopContDPrime);
            bars.TopLeftBarSpacing[m] = Number(textBox_topLeftBarSpacing);
            bars.TopLeftDPrime[m] = Number(textBox_topLeftDPrime);
            bars.TopLeftBarLength[m] = Number(textBox_topLeftBarLength);
            bars.TopRightBarSpacing[m] = Number(textBox_topRightBarSpacing);
            bars.TopRightDPrime[m] = Number(textBox_topRightDPrime);
            bars.TopRightBarLength[m] = Number(textBox_topRightBarLength);
            bars.BottomCenterBarSpacing[m] = Number(textBox_bottomCenterBarSpacing);
            bars.BottomCenterDPrime[m] = Number(textBox_bottomCenterDPrime);
            bars.BottomCenterBarStart[m] = Number(textBox_bottomCenterBarStart);
            bars.BottomCenterBarEnd[m] = Number(textBox_bottomCenterBarEnd);
            bars.BottomContBarSpacing[m] = Number(textBox_bottomContBarSpacing);
            bars.BottomContDPrime[m] = Number(textBox_bottomContDPrime);
            bars.TransverseBarSpacing[m] = Number(textBox_transverseBarSpacing);
            bars.StirrupsBarCountLeft[m] = (int)Math.Round(Number(textBox_stirrupsBarCountLeft));
            bars.StirrupsBarCountRight[m] = (int)Math.Round(Number(textBox_stirrupsBarCountRight));
            bars.StirrupsBarSpacingLeft[m] = Number(textBox_stirrupsBarSpacingLeft);
            bars.StirrupsBarSpacingRight[m] = Number(textBox_stirrupsBarSpacingRight);
            bars.StirrupsBarSpacingCenter[m] = Number(textBox_stirrupsBarSpacingCenter);
            if (comboBox_stirrupsBarSizeLeft.SelectedItem != null) _oneWaySlabModel.Reinforcement.StirrupsBarSizeLeft[m] = comboBox_stirrupsBarSizeLeft.SelectedItem.ToString();
            if (comboBox_stirrupsBarSizeCenter.SelectedItem != null) _oneWaySlabModel.Reinforcement.StirrupsBarSizeCenter[m] = comboBox_stirrupsBarSizeCenter.SelectedItem.ToString();
            if (comboBox_stirrupsBarSizeRight.SelectedItem != null) _oneWaySlabModel.Reinforcement.StirrupsBarSizeRight[m] = comboBox_stirrupsBarSizeRight.SelectedItem.ToString();
        }

        private TextBox Box(string kind, int row, string part)
        {
            return loadBoxes["textBox_" + kind + row + part];
        }

        private bool Full(string row, string suffix)
        {
            return ((CheckBox)Controls.Find("checkBox_" + row + "Full" + suffix, true)[0]).Checked;
        }

        private static double Number(TextBox box)
        {
            return box.Text.Trim().Length == 0 ? 0.0 : double.Parse(box.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
        }

        private static double Position(TextBox box, double stored)
        {
            return box.Text.Trim().Length == 0 ? Math.Min(0.0, stored) : double.Parse(box.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
        }

        /// <summary>
        /// "Span 1" to "Span 5" give 1 to 5, "L Cant" 6 and anything else 7, as in UpdateInput.
        /// </summary>
        private static int SegmentIndex(string name)
        {
            for (int i = 1; i <= 5; i++)
                if (name == "Span " + i) return i;
            return name == "L Cant" ? 6 : 7;
        }

        /// <summary>
        /// Rebuilds the load combination labels and the combination list of the diagrams.
        /// </summary>
        private void LoadCombinations()
        {
            _calculationsService.LoadCombinations(_oneWaySlabModel, comboBox_CombinationInGraph);
        }

        #region Spans

        private void spanBox_Leave(object sender, EventArgs e)
        {
            StoreSpan((TextBox)sender);
        }

        private void spanBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textInControl = ((Control)sender).Text;
                StoreSpan((TextBox)sender);
            }
        }

        /// <summary>
        /// Spans 3 to 5, the cantilevers (6, 7) and Enter in span 2, stored as the span 1 and 2
        /// boxes store theirs: the bars of the segment are kept inside the new length (top bars at
        /// most half of it) and the stirrup counts to what fits at their spacing.
        /// </summary>
        private void StoreSpan(TextBox box)
        {
            int i = int.Parse(box.Name.Substring("textBox_Span".Length));
            Reinforcement bars = _oneWaySlabModel.Reinforcement;
            try
            {
                double span = double.Parse(box.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
                _oneWaySlabModel.Geometry.SpanLength[i] = span;
                bars.TopLeftBarLength[i] = Math.Min(bars.TopLeftBarLength[i], span / 2);
                bars.TopRightBarLength[i] = Math.Min(bars.TopRightBarLength[i], span / 2);
                bars.BottomCenterBarEnd[i] = Math.Min(bars.BottomCenterBarEnd[i], span);
                bars.BottomCenterBarStart[i] = Math.Min(bars.BottomCenterBarStart[i], bars.BottomCenterBarEnd[i]);
                bars.StirrupsBarCountLeft[i] = (int)Math.Min(bars.StirrupsBarCountLeft[i], span / 2 / (bars.StirrupsBarSpacingLeft[i] / _oneWaySlabModel.UnitsVariables.UnitDivider) + 1);
                bars.StirrupsBarCountRight[i] = (int)Math.Min(bars.StirrupsBarCountRight[i], span / 2 / (bars.StirrupsBarSpacingRight[i] / _oneWaySlabModel.UnitsVariables.UnitDivider) + 1);
                UpdateInput();
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                box.Focus();
            }
        }

        #endregion

        #region Load tables

        private void loadBox_Enter(object sender, EventArgs e)
        {
            textInControl = ((Control)sender).Text;
        }

        private void loadBox_Leave(object sender, EventArgs e)
        {
            if (textInControl != ((Control)sender).Text) CommitInput((Control)sender);
        }

        private void loadBox_KeyPress(object sender, KeyPressEventArgs e)
        {
            if (e.KeyChar == (char)13)
            {
                textInControl = ((Control)sender).Text;
                CommitInput((Control)sender);
            }
        }

        private void CommitInput(Control box)
        {
            try
            {
                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                box.Focus();
            }
        }

        /// <summary>
        /// A load row marked "Full" runs from 0 to the span length; its position boxes are locked
        /// until the mark is cleared.
        /// </summary>
        private void checkBoxFull_CheckedChanged(object sender, EventArgs e)
        {
            CheckBox full = (CheckBox)sender;
            string row = full.Name.Substring("checkBox_".Length, 2);
            string suffix = full.Name.EndsWith("_Precombined") ? "_Precombined" : "";
            TextBox start = loadBoxes["textBox_" + row + "Start" + suffix];
            TextBox end = loadBoxes["textBox_" + row + "End" + suffix];
            if (full.Checked)
            {
                start.Text = 0.0.ToString("F2");
                end.Text = _oneWaySlabModel.Geometry.SpanLength[SegmentIndex(_oneWaySlabModel.Loads.SegmentInLoads)].ToString("F2");
            }
            start.Enabled = end.Enabled = !full.Checked;
            if (loadEvent == "n") CommitInput(full);
        }

        /// <summary>
        /// Clears one load row (both load layouts) of the segment shown.
        /// </summary>
        private void buttonDelete_Click(object sender, EventArgs e)
        {
            string row = "textBox_" + ((Control)sender).Name.Substring("button_".Length, 2);
            foreach (KeyValuePair<string, TextBox> box in loadBoxes)
            {
                if (box.Key.StartsWith(row)) box.Value.Text = "";
            }
            CommitInput((Control)sender);
        }

        /// <summary>
        /// The boxes show one segment's loads at a time: the boxes are stored under the segment
        /// they show before the next one is brought up.
        /// </summary>
        private void comboBox_SegmentInLoads_SelectedIndexChanged(object sender, EventArgs e)
        {
            string selected = comboBox_SegmentInLoads.SelectedItem.ToString();
            // A handler that already moved the model to the new segment (fewer supports) left
            // the boxes with nothing to store.
            if (loadEvent == "n" && selected != _oneWaySlabModel.Loads.SegmentInLoads) Refreshing();
            _oneWaySlabModel.Loads.SegmentInLoads = selected;
            if (loadEvent == "n")
            {
                loadEvent = "y";
                UpdateInput();
                // The "Full" marks belong to the rows shown before.
                foreach (Control table in new Control[] { tableLayoutPanel_Uniform, tableLayoutPanel_Uniform_PreCombined, tableLayoutPanel_Variable, tableLayoutPanel_Variable_PreCombined })
                    foreach (Control c in table.Controls)
                        if (c is CheckBox full) full.Checked = false;
                loadEvent = "n";
            }
        }

        private void checkBox_CalculateSelfweight_CheckedChanged(object sender, EventArgs e)
        {
            if (loadEvent == "n") CommitInput(checkBox_CalculateSelfweight);
        }

        #endregion
    }
}
