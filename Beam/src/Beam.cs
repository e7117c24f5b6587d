using System;
using System.Drawing;
using System.Drawing.Printing;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using BeamManager.Models;
using BeamManager.Services;

namespace Beam
{
    /// <summary>
    /// The beam part's main window. It opens on the CalculationResult set in calcResult, designs
    /// the beam with the beam services after every edit (CalculationsService.Calcs), shows the
    /// results, diagrams and reports (on screen and in print preview), and writes the design back into calcResult when it closes.
    /// Printing needs a record with demo "n"; a trial record previews only.
    /// </summary>
    public partial class Beam : Form
    {
        private readonly BeamModel _beamModel = new BeamModel();
        private readonly CalculationsService _calculationsService = new CalculationsService();
        private readonly GraphServices _graphServices = new GraphServices();
        private readonly CondensedReportService _condensedReportService = new CondensedReportService();
        private readonly DetailedReportService _detailedReportService = new DetailedReportService();
        private readonly CondensedService _condensedService = new CondensedService();
        private readonly DetailedService _detailedService = new DetailedService();
        private CalculationResult calculationResult = new CalculationResult { demo = "y" };
        /// <summary>Segment names by slot as the services print them; slot 0 is the whole beam in the diagrams.</summary>
        private readonly string[] segment = { "ALL", "Span 1", "Span 2", "Span 3", "Span 4", "Span 5", "L Cant", "R Cant" };
        // "y" while the form fills its controls, so that their events do not recalculate.
        private string loadEvent = "y";
        // The span lengths as last accepted, which a refused length goes back to.
        private double[] spanLength;
        private int page;
        private int endCoord;
        private int currentDPI = 96;
        private readonly StringFormat sf = new StringFormat();

        public Beam()
        {
            InitializeComponent();
        }

        /// <summary>The record the form opens on and hands back; set it before the form is shown.</summary>
        public CalculationResult calcResult
        {
            get { return calculationResult; }
            set { calculationResult = value; }
        }

        /// <summary>The model's input objects, the ones the record keeps.</summary>
        private object[] Inputs => new object[] { _beamModel.Geometry, _beamModel.Materials, _beamModel.Loads, _beamModel.Reinforcement, _beamModel.CriteriaVariables, _beamModel.CombinationsVariables };

        private void Beam_Load(object sender, EventArgs e)
        {
            using (Graphics g = CreateGraphics())
                currentDPI = (int)g.DpiX;
            ReadInput();
            propertyGrid_Geometry.SelectedObject = new InputView(_beamModel.Geometry);
            propertyGrid_Materials.SelectedObject = new InputView(_beamModel.Materials);
            propertyGrid_Loads.SelectedObject = new InputView(_beamModel.Loads);
            propertyGrid_Reinforcement.SelectedObject = new InputView(_beamModel.Reinforcement);
            propertyGrid_Criteria.SelectedObject = new InputView(_beamModel.CriteriaVariables);
            textBox_Project.Text = _beamModel.GlobalVariables.Project;
            textBox_Engineer.Text = _beamModel.GlobalVariables.Engineer;
            textBox_Description.Text = _beamModel.GlobalVariables.Description;
            loadEvent = "n";
            Refreshing();
            Print_Preview.Print_Preview.RemovePrintButton(printPreviewDialog1);
        }

        /// <summary>
        /// Record to model: the inputs of a design made before (a record that holds span lengths;
        /// a new record keeps the model's starting beam), then the report header and the trial flag.
        /// </summary>
        private void ReadInput()
        {
            CalculationResult r = calculationResult;
            if (r.SpanLength != null)
            {
                foreach (object input in Inputs)
                    CopyMembers(r, input);
            }
            GlobalVariables g = _beamModel.GlobalVariables;
            g.Project = r.project;
            g.Engineer = r.engineer;
            g.Description = r.description;
            g.Logo = r.logo;
            g.IncludeLogo = r.includeLogo;
            g.IncludeCompanyName = r.includeCompanyName;
            g.CompanyName = r.companyName;
            g.Address = r.address;
            g.City = r.city;
            g.Version = r.version;
            g.Demo = r.demo;
        }

        /// <summary>Model to record: the inputs (bars and stirrups included, which the beam schedule lists) and the header texts.</summary>
        private void SaveInput()
        {
            foreach (object input in Inputs)
                CopyMembers(input, calculationResult);
            calculationResult.project = _beamModel.GlobalVariables.Project;
            calculationResult.engineer = _beamModel.GlobalVariables.Engineer;
            calculationResult.description = _beamModel.GlobalVariables.Description;
        }

        /// <summary>
        /// Copies each public field or property of from onto the public field or property of to
        /// with the same name and type. Arrays are copied, so the record and the model never share one.
        /// </summary>
        private static void CopyMembers(object from, object to)
        {
            foreach (MemberInfo source in from.GetType().GetMembers(BindingFlags.Public | BindingFlags.Instance))
            {
                MemberInfo target = to.GetType().GetMember(source.Name, BindingFlags.Public | BindingFlags.Instance).FirstOrDefault();
                Type type = TypeOf(source);
                if (type == null || target == null || TypeOf(target) != type || (target as PropertyInfo)?.CanWrite == false)
                    continue;
                object value = source is FieldInfo field ? field.GetValue(from) : ((PropertyInfo)source).GetValue(from, null);
                if (value is Array array)
                    value = array.Clone();
                if (target is FieldInfo targetField)
                    targetField.SetValue(to, value);
                else
                    ((PropertyInfo)target).SetValue(to, value, null);
            }
        }

        private static Type TypeOf(MemberInfo member)
        {
            return (member as FieldInfo)?.FieldType ?? ((member as PropertyInfo)?.GetIndexParameters().Length == 0 ? ((PropertyInfo)member).PropertyType : null);
        }

        /// <summary>
        /// Designs the beam again from the inputs: the load combinations (which refill
        /// comboBox_CombinationInGraph, keeping the chosen row), the segments the diagrams offer,
        /// then, once every span has a length, the driver, the results and the diagrams.
        /// </summary>
        internal void Refreshing()
        {
            if (loadEvent != "n")
                return;
            spanLength = (double[])_beamModel.Geometry.SpanLength.Clone();
            loadEvent = "y";
            int combination = comboBox_CombinationInGraph.SelectedIndex;
            object shown = comboBox_SegmentInGraph.SelectedItem;
            _calculationsService.LoadCombinations(_beamModel, comboBox_CombinationInGraph);
            comboBox_CombinationInGraph.SelectedIndex = Math.Min(Math.Max(combination, 0), comboBox_CombinationInGraph.Items.Count - 1);
            comboBox_SegmentInGraph.Items.Clear();
            comboBox_SegmentInGraph.Items.AddRange(segment.Where((name, i) => i == 0 || CalculationsService.SpanExists(_beamModel, i)).ToArray());
            comboBox_SegmentInGraph.SelectedItem = shown != null && comboBox_SegmentInGraph.Items.Contains(shown) ? shown : segment[0];
            loadEvent = "n";
            // A span or cantilever just added has no length yet: the results wait for it.
            if (!SpansHaveLength)
                return;

            _calculationsService.Calcs(_beamModel, segment);
            UpdateOutput();
            Render();
            ShowReport();
        }

        /// <summary>Every span and cantilever of the beam has a length.</summary>
        private bool SpansHaveLength => Enumerable.Range(1, 7).Where(i => i < _beamModel.Geometry.NumberOfSupports || CalculationsService.SpanExists(_beamModel, i)).All(i => _beamModel.Geometry.SpanLength[i] > 0);

        /// <summary>The design of each segment, the reaction and negative steel of each support and the governing deflection, as text.</summary>
        private void UpdateOutput()
        {
            OutputVariables o = _beamModel.OutputVariables;
            UnitsVariables u = _beamModel.UnitsVariables;
            int[] combs = Enumerable.Range(1, Math.Max(_beamModel.Calculations.NumberOfFactoredCombs, 1)).ToArray();
            StringBuilder text = new StringBuilder();
            for (int k = 1; k < 8; k++)
            {
                if (!CalculationsService.SpanExists(_beamModel, k))
                    continue;
                text.AppendLine($"{segment[k]}:  L = {_beamModel.Geometry.SpanLength[k]:F2} {u.Feet}");
                text.AppendLine($"   Mu+ = {combs.Max(c => o.Mu_MaxPos[c, k]):F1} {u.K_ft}   phiMn+ = {o.PhiM * Math.Max(o.Mn_P0[1, k], Math.Max(o.Mn_P0[2, k], o.Mn_P0[3, k])):F1} {u.K_ft}   As req = {o.AsReqPos[k]:F2}, As prov = {o.AsProvPos[k]:F2} {u.In2}");
                text.AppendLine($"   Mu- = {combs.Min(c => o.Mu_MaxNeg[c, k]):F1} {u.K_ft}   phiMn- = {o.PhiM * Math.Max(o.Mn_P0[4, k], Math.Max(o.Mn_P0[5, k], o.Mn_P0[6, k])):F1} {u.K_ft}");
                text.AppendLine($"   Vu = {combs.Max(c => o.Vu_MaxAbs[c, k]):F1} {u.Kip}   phiVn left = {o.PhiVn_Left[k]:F1}, right = {o.PhiVn_Right[k]:F1} {u.Kip}   Tu = {o.TuMaxAbs[k]:F1} {u.K_ft}");
                text.AppendLine($"   Deflection D = {o.Deflection[1, k]:F2}, L = {o.Deflection[2, k]:F2}, long-term = {o.Deflection[8, k]:F2} {u.Inches}");
            }
            text.AppendLine();
            for (int s = 1; s <= _beamModel.Geometry.NumberOfSupports; s++)
                text.AppendLine($"Support {s}:  Ru = {combs.Max(c => o.Ru[s, c]):F1} {u.Kip}   Mu- = {o._Mu_SupportUse[s, o.J_MmaxNeg]:F1} {u.K_ft}   As req = {o.AsReqNeg[s]:F2}, As prov = {o.AsProvNeg[s]:F2} {u.In2}");
            text.AppendLine($"Largest long-term deflection: {o.MaxDeflectionLT:F2} {u.Inches} ({o.Segment_MmaxDeflection})");
            textBox_Results.Text = text.ToString();
        }

        /// <summary>
        /// Draws the diagrams of the chosen combination and segment and keeps the pictures the
        /// reports print in GraphImages.
        /// </summary>
        private void Render()
        {
            _beamModel.GraphVariables.CombInDiagrams = Convert.ToString(comboBox_CombinationInGraph.SelectedItem);
            _beamModel.OutputVariables.CombInDiagramsIndex = comboBox_CombinationInGraph.SelectedIndex + 1;
            _beamModel.OutputVariables.SegmentInDiagramsIndex = Math.Max(Array.IndexOf(segment, comboBox_SegmentInGraph.SelectedItem), 0);
            _beamModel.OutputVariables.SpanConst = _beamModel.OutputVariables.SegmentInDiagramsIndex;
            _beamModel.GraphVariables.ShowShearStrength = checkBox_PhiVn.Checked ? "y" : "n";
            _beamModel.GraphVariables.ShowMomentStrength = checkBox_PhiMn.Checked ? "y" : "n";

            GraphImages images = _beamModel.GraphImages;
            images.GraphImage6b = _graphServices.Graph6b();
            images.GraphImage6c = _graphServices.Graph6c();
            images.GraphImage12 = _graphServices.Graph12(_beamModel, currentDPI);
            images.GraphImage13 = _graphServices.Graph13(_beamModel, currentDPI);
            images.GraphImage14 = _graphServices.Graph14(_beamModel, currentDPI);
            images.GraphImage15 = _graphServices.Graph15(_beamModel, currentDPI);
            images.GraphImage16 = _graphServices.Graph16(_beamModel, currentDPI);
            Show(pictureBox_Loads, images.GraphImage14);
            Show(pictureBox_Shear, images.GraphImage12);
            Show(pictureBox_Moment, images.GraphImage13);
            Show(pictureBox_Elevation, images.GraphImage15);
            using (Image curve = _graphServices.Graph7(_beamModel, currentDPI))
                Show(pictureBox_Concrete, curve);
            using (Image curve = _graphServices.Graph8(_beamModel, currentDPI))
                Show(pictureBox_Steel, curve);
        }

        /// <summary>
        /// Shows a copy of the picture at its own size: the copy is 32-bit, because Mono's
        /// picture box draws the services' 24-bit bitmaps blank, and the size is set here because
        /// a picture box in a hidden tab does not size itself.
        /// </summary>
        private static void Show(PictureBox picture, Image image)
        {
            picture.Image?.Dispose();
            picture.Image = image == null ? null : new Bitmap(image);
            picture.Size = image?.Size ?? Size.Empty;
        }

        /// <summary>
        /// Draws the report of the Condensed or Detailed tab when that tab is shown, as the
        /// services draw it on screen (the printed pages one under the other); the other tab's
        /// picture is dropped, to be drawn again when it is shown.
        /// </summary>
        private void ShowReport()
        {
            bool condensed = tabControl_Output.SelectedTab == tabCondensed;
            bool detailed = tabControl_Output.SelectedTab == tabDetailed;
            using (Image page = condensed ? DrawReport(4, g => _condensedService.Condensed(_beamModel, g, 0, 0, currentDPI)) : null)
                Show(pictureBox_Condensed, page);
            using (Image page = detailed ? DrawReport(8, g => _detailedService.Detailed(_beamModel, g, 0, 0, segment)) : null)
                Show(pictureBox_Detailed, page);
        }

        /// <summary>A picture of up to the given number of report pages, cut to the height drawn.</summary>
        private static Image DrawReport(int pages, Func<Graphics, int> draw)
        {
            Bitmap bitmap = new Bitmap(850, 1100 * pages);
            int height;
            using (Graphics g = Graphics.FromImage(bitmap))
            {
                g.Clear(Color.White);
                height = draw(g);
            }
            if (height <= 0 || height >= bitmap.Height)
                return bitmap;
            Bitmap drawn = bitmap.Clone(new Rectangle(0, 0, bitmap.Width, height), bitmap.PixelFormat);
            bitmap.Dispose();
            return drawn;
        }

        private void tabControl_Output_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (loadEvent == "n" && SpansHaveLength)
                ShowReport();
        }

        private void propertyGrid_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            if (e.ChangedItem.Parent?.Label == "SpanLength" && !((double)e.ChangedItem.Value > 0))
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                spanLength.CopyTo(_beamModel.Geometry.SpanLength, 0);
                ((PropertyGrid)s).Refresh();
                return;
            }
            Refreshing();
        }

        private void textBox_General_TextChanged(object sender, EventArgs e)
        {
            _beamModel.GlobalVariables.Project = textBox_Project.Text;
            _beamModel.GlobalVariables.Engineer = textBox_Engineer.Text;
            _beamModel.GlobalVariables.Description = textBox_Description.Text;
        }

        private void diagramChoice_Changed(object sender, EventArgs e)
        {
            if (loadEvent == "n" && SpansHaveLength)
            {
                Render();
                ShowReport();
            }
        }

        /// <summary>The dialog starts from the model; on OK its choices go back and the beam is designed again.</summary>
        private void combinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Combinations.Combinations dialog = _beamModel.Calculations.CombDlg;
            dialog.CombinationsCode = _beamModel.CriteriaVariables.CombinationsCode;
            dialog.F1 = _beamModel.CombinationsVariables.F1;
            dialog.ServiceFactors_UserDefined = _beamModel.CombinationsVariables.ServiceFactors_UserDefined;
            dialog.FactoredFactors_UserDefined = _beamModel.CombinationsVariables.FactoredFactors_UserDefined;
            dialog.CallerModule = "Beam";
            if (dialog.ShowDialog() == DialogResult.OK)
            {
                _beamModel.CriteriaVariables.CombinationsCode = dialog.CombinationsCode;
                _beamModel.CombinationsVariables.F1 = dialog.F1;
                _beamModel.CombinationsVariables.ServiceFactors_UserDefined = dialog.ServiceFactors_UserDefined;
                _beamModel.CombinationsVariables.FactoredFactors_UserDefined = dialog.FactoredFactors_UserDefined;
                propertyGrid_Criteria.Refresh();
                Refreshing();
            }
        }

        /// <summary>The report the user picks: the condensed one ("y") or the detailed one.</summary>
        private PrintDocument ChooseReport(string title)
        {
            Print_Preview.Print_Preview choice = new Print_Preview.Print_Preview();
            choice.Text = title;
            if (choice.ShowDialog() != DialogResult.OK)
                return null;
            return choice.PreviewCondensed == "y" ? printDocument_Condensed : printDocument_Detailed;
        }

        private void OnFilePrintPreview(object sender, EventArgs e)
        {
            PrintDocument report = ChooseReport("Print Preview");
            if (report == null)
                return;
            printPreviewDialog1.Document = report;
            printPreviewDialog1.WindowState = FormWindowState.Maximized;
            printPreviewDialog1.ShowDialog();
        }

        /// <summary>Prints only a design whose record is not a trial (demo "n"); the dialog still opens in the trial.</summary>
        private void OnFilePrint(object sender, EventArgs e)
        {
            PrintDocument report = ChooseReport("Print");
            if (report == null)
                return;
            try
            {
                printDialog1.Document = report;
                if (printDialog1.ShowDialog() == DialogResult.OK && _beamModel.GlobalVariables.Demo == "n")
                    report.Print();
            }
            catch (InvalidPrinterException ex)
            {
                MessageBox.Show(ex.Message, "Beam", MessageBoxButtons.OK, MessageBoxIcon.Hand);
            }
        }

        private void printDocument_BeginPrint(object sender, PrintEventArgs e)
        {
            page = 1;
            endCoord = 0;
        }

        /// <summary>
        /// Condensed report: Page1, then Page3 (the pieces hold no Page2; Page3 numbers itself 2
        /// and hands on 4, or with 3 supports or fewer on 3, where it draws the torsion report),
        /// Page4 (which draws it with 4 or more supports) and, with 4 or more supports, Page5.
        /// </summary>
        private void OnPrintPageCondensed(object sender, PrintPageEventArgs e)
        {
            sf.Alignment = StringAlignment.Far;
            _condensedReportService.Header(_beamModel, e);
            if (page == 5)
                _condensedReportService.Page5(_beamModel, e, ref page);
            else if (page == 4)
                _condensedReportService.Page4(_beamModel, e, currentDPI, ref page, sf);
            else if (page > 1)
                _condensedReportService.Page3(_beamModel, e, currentDPI, ref page, sf);
            else
                _condensedReportService.Page1(_beamModel, e, currentDPI, ref page, sf);
        }

        /// <summary>
        /// Detailed report, page by page as each page method hands on: Page10, Page20, Page30,
        /// Page40, Page45 (torsion), Page80 (deflection, or the diagrams when the governing span
        /// has no support moments), Page90 (diagrams) and Page100 (loads), the last one.
        /// </summary>
        private void OnPrintPageDetailed(object sender, PrintPageEventArgs e)
        {
            sf.Alignment = StringAlignment.Far;
            _detailedReportService.Header(_beamModel, e);
            switch (page)
            {
                case 1: _detailedReportService.Page10(_beamModel, e, ref page, ref endCoord, sf); break;
                case 2: _detailedReportService.Page20(_beamModel, e, ref page, ref endCoord, sf); break;
                case 3: _detailedReportService.Page30(_beamModel, e, ref page, ref endCoord, sf); break;
                case 4: _detailedReportService.Page40(_beamModel, e, ref page, ref endCoord, sf); break;
                case 5: _detailedReportService.Page45(_beamModel, e, ref page, ref endCoord, segment, sf); break;
                case 6: _detailedReportService.Page80(_beamModel, e, ref page, ref endCoord, sf); break;
                case 10: _detailedReportService.Page90(_beamModel, e, ref page); break;
                default: _detailedReportService.Page100(_beamModel, e, ref page); break;
            }
        }

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Close();
        }

        /// <summary>Whichever way the form closes, the caller gets OK and the record holds the design.</summary>
        private void Beam_FormClosing(object sender, FormClosingEventArgs e)
        {
            DialogResult = DialogResult.OK;
            SaveInput();
        }
    }
}
