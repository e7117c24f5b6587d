/*
 * Hosts the wall design for one CalculationResult record: Load may apply the saved default codes,
 * wraps the record in RecordInputs for the grid and runs Refreshing. Refreshing copies the record
 * into the shared ShearWallModel through ReadRecord, lets the calculation service build
 * combinations and check the wall, rebuilds the graph pictures and status text, invalidates the
 * drawn panels and snapshots the record as lastGood. Grid edits and the Criteria, Combinations and
 * Design Manager dialogs write into the record and call Refreshing again, and rejected grid values
 * are restored from lastGood. Closing copies the model back into the record, and printing hands
 * the same model to the report services or to a Report object.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Drawing.Printing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ShearWall.Properties;
using ShearWallManager.Models;
using ShearWallManager.Services;
using static SettingsManager.SettingsServices;

namespace ShearWall
{
    /// <summary>
    /// Main window of the shear wall part. It takes a CalculationResult (calcResult) before it is
    /// shown, reads it into the model on Load and writes the model back into it on closing. The
    /// record's input properties are edited in a property grid; every edit runs LoadCombinations
    /// and Calcs and redraws the condensed and detailed views and the graphs.
    /// </summary>
    public partial class ShearWall : Form
    {
        /// <summary>
        /// Shared by all services and by the Report pages; every refresh overwrites its inputs from
        /// the record.
        /// </summary>
        protected internal ShearWallModel _shearWallModel = new ShearWallModel();
        readonly CalculationsService _calculationService = new CalculationsService();
        readonly GraphServices _graphServices = new GraphServices();
        readonly CondensedService _condensedService = new CondensedService();
        readonly CondensedReportService _condensedReportService = new CondensedReportService();
        readonly DetailedService _detailedService = new DetailedService();
        readonly DetailedReportService _detailedReportService = new DetailedReportService();

        /// <summary>
        /// Replaced by the screen's horizontal DPI in the constructor and passed to every graph and
        /// drawn view.
        /// </summary>
        internal int currentDPI = 96;
        /// <summary>
        /// Page counter for the report services, which advance it through ref; BeginPrint resets
        /// it.
        /// </summary>
        internal int page = 1;
        /// <summary>
        /// Text printed at the foot of the Report pages: the calculation name of the record.
        /// </summary>
        internal string fileSave = "";
        /// <summary>
        /// Filled by Calcs through ref and shown in the status bar.
        /// </summary>
        internal string controllingComb = "";
        /// <summary>
        /// Holds "y" until Load has run: Refreshing and the panel paints do nothing before then,
        /// while the model holds no results yet.
        /// </summary>
        string loadEvent = "y";
        /// <summary>
        /// Settings file with the default concrete and combination codes, written by SaveInitial
        /// and read by ReadInitial.
        /// </summary>
        string fileInitial = Path.Combine(direcCommon, "shearwall_default.def");
        /// <summary>
        /// Replaced through calcResult by the caller before the form is shown.
        /// </summary>
        CalculationResult calculationResult = new CalculationResult();
        // The record as the last refresh took it, with its own load-step arrays: a grid edit the
        // wall cannot take is put back from it. The inputs below must be greater than zero.
        CalculationResult lastGood;
        /// <summary>
        /// Matched against the grid label of an edited row; a value of zero or less for these is
        /// rejected.
        /// </summary>
        static readonly string[] positive = { "WallLength", "WallThickness", "WallHeight", "UnsupportedHeight", "TiesSpacing",
            "VertBarSpacing", "HorBarSpacing", "Fc", "Fy", "LongBarCountTB", "EndBarCount" };

        // What the print document prints: the condensed or the detailed report, through the 013
        // report services or through the Report pages.
        internal bool printCondensed = true;
        /// <summary>
        /// True only when the preview came from the Report pages menu item; Print always clears it.
        /// </summary>
        internal bool printReportPages = false;
        /// <summary>
        /// Created on first use by PrepareReport, reused afterwards and disposed with the form.
        /// </summary>
        internal Report report;

        public ShearWall()
        {
            // The DPI is read once here, so the graphs and views keep this scale for the life of
            // the form.
            InitializeComponent();
            using (Graphics g = CreateGraphics())
            {
                currentDPI = (int)g.DpiX;
            }
            Print_Preview.Print_Preview.RemovePrintButton(printPreviewDialog1);
        }

        public CalculationResult calcResult
        {
            get { return calculationResult; }
            set { calculationResult = value; }
        }

        private void ShearWall_Load(object sender, EventArgs e)
        {
            // The default codes are applied only the first time a record is opened; first is then
            // set to "n", so later openings keep the record's own codes.
            if (calcResult.first == "y")
            {
                if (File.Exists(fileInitial)) ReadInitial();
                calcResult.first = "n";
            }
            // Taken before any printing so report footers show the calculation name; a null name
            // becomes empty.
            fileSave = calcResult.calcName ?? "";
            Text = "Shear Wall Design" + (calcResult.demo == "y" ? " - Trial version" : "");
            propertyGrid1.SelectedObject = new RecordInputs(calcResult);
            // Must turn "n" before Refreshing, which otherwise returns at once.
            loadEvent = "n";
            Refreshing();
        }

        private void ShearWall_FormClosing(object sender, FormClosingEventArgs e)
        {
            // Every close, by menu or by the window button, returns OK to the caller and writes
            // the model back into the record.
            DialogResult = DialogResult.OK;
            SaveRecord();
        }

        /// <summary>
        /// Reads the record into the model, rebuilds the load combinations, runs the wall check and
        /// redraws every view and graph.
        /// </summary>
        public void Refreshing()
        {
            // Order matters: the record is read first, combinations are built from it, and Calcs
            // uses them and sets controllingComb before anything is drawn or shown.
            if (loadEvent != "n") return;
            ReadRecord();
            _calculationService.LoadCombinations(_shearWallModel);
            _calculationService.Calcs(_shearWallModel, ref controllingComb);

            // These three images are kept in the model's GraphImages; the picture boxes get copies
            // of them.
            _shearWallModel.GraphImages.GraphImage3 = _graphServices.Graph_Interaction(_shearWallModel, currentDPI);
            _shearWallModel.GraphImages.GraphImage_Plan = _graphServices.Graph_Plan(_shearWallModel, currentDPI);
            _shearWallModel.GraphImages.GraphImage_Boundary = _graphServices.Graph_Boundary(_shearWallModel, currentDPI);
            ShowGraph(pictureBox_Interaction, _shearWallModel.GraphImages.GraphImage3);
            ShowGraph(pictureBox_Plan, _shearWallModel.GraphImages.GraphImage_Plan);
            ShowGraph(pictureBox_Boundary, _shearWallModel.GraphImages.GraphImage_Boundary);
            // Graph1 and Graph2 are not kept, so each is disposed once ShowGraph has copied it.
            using (Image graph1 = _graphServices.Graph1(_shearWallModel, currentDPI)) ShowGraph(pictureBox_Concrete, graph1);
            using (Image graph2 = _graphServices.Graph2(_shearWallModel, currentDPI)) ShowGraph(pictureBox_Steel, graph2);

            Calculations c = _shearWallModel.Calculations;
            OutputVariables o = _shearWallModel.OutputVariables;
            // MomentIndex picks the governing moment ratio and ShearIndex the governing Ve; ϕVn is
            // Phi_shear times Vn. Example: Phi_shear 0.75 and Vn 200 show "ϕVn = 150.0", and a
            // ratio of 0.8734 shows as 0.87.
            toolStripStatusLabel1.Text = "Controlling: " + controllingComb
                + "   Mu/ϕMn = " + c.MomentRatio[o.MomentIndex].ToString("F2")
                + "   Ve = " + o.Ve[c.ShearIndex].ToString("F1") + ",  ϕVn = " + (c.Phi_shear * c.Vn).ToString("F1") + " " + _shearWallModel.UnitsVariables.Kip
                + "   Boundary elements " + (c.BoundaryRequired > 0 ? "required" : "not required");
            // The panels draw only when painted, so invalidating them makes them redraw from the
            // new results.
            panel_Condensed.Invalidate();
            panel_Detailed.Invalidate();
            // Taken only after the whole refresh has run through, so lastGood holds inputs the
            // calculation accepted.
            lastGood = (CalculationResult)calcResult.Clone();
            // Each double[] property of the snapshot is replaced by a copy of its array, so later
            // edits to the record's step arrays cannot change the snapshot.
            foreach (PropertyDescriptor p in TypeDescriptor.GetProperties(lastGood))
                if (p.PropertyType == typeof(double[])) p.SetValue(lastGood, ((double[])p.GetValue(lastGood)).Clone());
        }

        /// <summary>
        /// Shows a graph in its picture box as a 32-bit copy (Mono's screen drawing skips the
        /// 24-bit bitmaps the graph services make).
        /// </summary>
        static void ShowGraph(PictureBox box, Image graph)
        {
            // The old image is disposed only after the box holds the new one, so the box never
            // refers to a disposed image.
            Image old = box.Image;
            box.Image = new Bitmap(graph);
            if (old != null) old.Dispose();
        }

        private void propertyGrid1_PropertyValueChanged(object s, PropertyValueChangedEventArgs e)
        {
            try
            {
                // Throwing here sends a non-positive required value down the same restore path as
                // a calculation failure. Example: WallThickness set to 0 is rejected and put back;
                // P_Dead set to 0 is not checked here.
                if (Array.IndexOf(positive, e.ChangedItem.Label) >= 0 && Convert.ToDouble(e.ChangedItem.Value) <= 0)
                    throw new ArgumentOutOfRangeException(e.ChangedItem.Label);
                Refreshing();
            }
            catch (Exception ex) when (ex is ArgumentOutOfRangeException || ex is ArithmeticException || ex is IndexOutOfRangeException)
            {
                // A zero or negative size, spacing, strength or bar count, or a value the calculation
                // cannot take, is put back from lastGood (Mono's grid passes the new value as OldValue).
                MessageBox.Show("Please enter a valid number", "Shear Wall");
                // A load-step element sits under its array row, and its descriptor then works on
                // the array itself. Example: an edit of element 3 of P_WindImport reads element 3
                // of lastGood's P_WindImport array and writes it into the record's array.
                GridItem parent = e.ChangedItem.Parent;
                bool step = parent != null && parent.Value is Array;
                e.ChangedItem.PropertyDescriptor.SetValue(step ? parent.Value : calcResult,
                    e.ChangedItem.PropertyDescriptor.GetValue(step ? parent.PropertyDescriptor.GetValue(lastGood) : lastGood));
                // Recalculating after the restore rebuilds the views and lastGood from the
                // restored inputs; Refresh redraws the grid with the put-back value.
                Refreshing();
                propertyGrid1.Refresh();
            }
        }

        /// <summary>
        /// Copies the record's inputs, codes, units and project fields into the model.
        /// </summary>
        internal void ReadRecord()
        {
            // Refreshing runs this before the calculation, so the model carries the latest edit of
            // the record.
            CalculationResult r = calcResult;
            Geometry g = _shearWallModel.Geometry;
            g.OneEndOnly = r.OneEndOnly;
            g.BoundaryWidth = r.BoundaryWidth;
            g.BoundaryLength = r.BoundaryLength;
            g.LongBarCountTB = r.LongBarCountTB;
            g.LongBarCountLR = r.LongBarCountLR;
            g.LongBarSize = r.LongBarSize;
            // The record's TransvBarSize becomes the model's TiesSize.
            g.TiesSize = r.TransvBarSize;
            g.TiesSpacing = r.TiesSpacing;
            g.ClearCoverBoundary = r.ClearCoverBoundary;
            g.SupportEveryTB_Bar = r.SupportEveryTB_Bar;
            g.SupportEveryLR_Bar = r.SupportEveryLR_Bar;
            g.WallHeight = r.WallHeight;
            g.UnsupportedHeight = r.UnsupportedHeight;
            g.NumberOfStories = r.NumberOfStories;
            g.WallLength = r.WallLength;
            g.WallThickness = r.WallThickness;
            g.Curtains = r.Curtains;
            g.VertBarSize = r.VertBarSize;
            g.HorBarSize = r.HorBarSize;
            g.VertBarSpacing = r.VertBarSpacing;
            g.HorBarSpacing = r.HorBarSpacing;
            g.EndBarCount = r.EndBarCount;
            g.ClearCoverWeb = r.ClearCoverWeb;

            Materials m = _shearWallModel.Materials;
            m.Fc = r.Fc;
            m.Fy = r.Fy;
            // The record's ConcStrainMax becomes the model's ConcreteStrainLimit.
            m.ConcreteStrainLimit = r.ConcStrainMax;
            m.ConcDistribution = r.ConcDistribution;
            m.SteelDistribution = r.SteelDistribution;

            Loads l = _shearWallModel.Loads;
            l.SeismicProvisions = r.SeismicProvisions;
            l.Sds = r.Sds;
            l.Redundancy_Rho = r.Redundancy_Rho;
            l.PreCombined = r.PreCombined;
            // BiaxialColumn is carried over even though the grid does not list it.
            l.BiaxialColumn = r.BiaxialColumn;
            l.P_Dead = r.P_Dead; l.BotMx_Dead = r.BotMx_Dead; l.BotVy_Dead = r.BotVy_Dead;
            l.P_Live = r.P_Live; l.BotMx_Live = r.BotMx_Live; l.BotVy_Live = r.BotVy_Live;
            l.P_RoofLive = r.P_RoofLive; l.BotMx_RoofLive = r.BotMx_RoofLive; l.BotVy_RoofLive = r.BotVy_RoofLive;
            l.P_Snow = r.P_Snow; l.BotMx_Snow = r.BotMx_Snow; l.BotVy_Snow = r.BotVy_Snow;
            l.P_Factored = r.P_Factored;
            // The wall is designed for the whole factored moment, gravity plus lateral part.
            l.BotMx_Factored = r.BotMx_Gravity_Factored + r.BotMx_Lateral_Factored;
            l.BotVy_Factored = r.BotVy_Factored;
            // Each step array goes into a fresh 12-element array, so the model never shares a step
            // array with the record.
            l.P_WindImport = Steps(r.P_WindImport);
            l.BotMx_WindImport = Steps(r.BotMx_WindImport);
            l.BotVy_WindImport = Steps(r.BotVy_WindImport);
            l.P_SeismicImport = Steps(r.P_SeismicImport);
            l.BotMx_SeismicImport = Steps(r.BotMx_SeismicImport);
            l.BotVy_SeismicImport = Steps(r.BotVy_SeismicImport);

            _shearWallModel.GraphVariables.ShowNominal = r.ShowNominal;
            _shearWallModel.GraphVariables.ShowRegions = r.ShowRegions;
            _shearWallModel.GraphVariables.ShowLoads = r.ShowLoads;
            _shearWallModel.CriteriaVariables.ConcreteCode = r.ConcreteCode;
            _shearWallModel.CriteriaVariables.CombinationsCode = r.CombinationsCode;
            _shearWallModel.CombinationsVariables.F1 = r.F1;
            _shearWallModel.CombinationsVariables.ServiceFactors_UserDefined = r.ServiceFactors_UserDefined;
            _shearWallModel.CombinationsVariables.FactoredFactors_UserDefined = r.FactoredFactors_UserDefined;
            _shearWallModel.UnitsVariables.Units = r.Units;
            // The unit labels are rebuilt right after Units is copied, before anything is drawn
            // with them.
            UpdateUnits();

            GlobalVariables v = _shearWallModel.GlobalVariables;
            v.Notes = r.Notes;
            v.Project = r.project;
            v.Engineer = r.engineer;
            v.Description = r.description;
            v.Logo = r.logo;
            v.IncludeLogo = r.includeLogo;
            v.IncludeCompanyName = r.includeCompanyName;
            v.CompanyName = r.companyName;
            v.Demo = r.demo;
            v.Address = r.address;
            v.City = r.city;
            v.First = r.first;
            v.Version = r.version;
            // The watermark images come from the resources, not from the record.
            v.Watermark = Resources.Trial_version;
            v.WatermarkEdu = Resources.Academic_version;
        }

        /// <summary>A 12-step copy of a load-step array of the record, whatever its length.</summary>
        static double[] Steps(double[] source)
        {
            // Example: a 5-value source fills steps 0 to 4 and leaves 5 to 11 at zero; a 15-value
            // source keeps its first 12; null gives 12 zeros.
            double[] steps = new double[12];
            if (source != null) Array.Copy(source, steps, Math.Min(12, source.Length));
            return steps;
        }

        /// <summary>
        /// Writes the model's inputs back into the record (with the trial caps and the widths the
        /// calculation settled). The licence fields of the record are left as they are.
        /// </summary>
        internal void SaveRecord()
        {
            // Called on closing; it mirrors ReadRecord field by field, except that of the project
            // and licence fields only Notes is written back.
            CalculationResult r = calcResult;
            Geometry g = _shearWallModel.Geometry;
            r.OneEndOnly = g.OneEndOnly;
            r.BoundaryWidth = g.BoundaryWidth;
            r.BoundaryLength = g.BoundaryLength;
            r.LongBarCountTB = g.LongBarCountTB;
            r.LongBarCountLR = g.LongBarCountLR;
            r.LongBarSize = g.LongBarSize;
            r.TransvBarSize = g.TiesSize;
            r.TiesSpacing = g.TiesSpacing;
            r.ClearCoverBoundary = g.ClearCoverBoundary;
            r.SupportEveryTB_Bar = g.SupportEveryTB_Bar;
            r.SupportEveryLR_Bar = g.SupportEveryLR_Bar;
            r.WallHeight = g.WallHeight;
            r.UnsupportedHeight = g.UnsupportedHeight;
            r.NumberOfStories = g.NumberOfStories;
            r.WallLength = g.WallLength;
            r.WallThickness = g.WallThickness;
            r.Curtains = g.Curtains;
            r.VertBarSize = g.VertBarSize;
            r.HorBarSize = g.HorBarSize;
            r.VertBarSpacing = g.VertBarSpacing;
            r.HorBarSpacing = g.HorBarSpacing;
            r.EndBarCount = g.EndBarCount;
            r.ClearCoverWeb = g.ClearCoverWeb;

            Materials m = _shearWallModel.Materials;
            r.Fc = m.Fc;
            r.Fy = m.Fy;
            r.ConcStrainMax = m.ConcreteStrainLimit;
            r.ConcDistribution = m.ConcDistribution;
            r.SteelDistribution = m.SteelDistribution;

            Loads l = _shearWallModel.Loads;
            r.SeismicProvisions = l.SeismicProvisions;
            r.Sds = l.Sds;
            r.Redundancy_Rho = l.Redundancy_Rho;
            r.PreCombined = l.PreCombined;
            r.BiaxialColumn = l.BiaxialColumn;
            r.P_Dead = l.P_Dead; r.BotMx_Dead = l.BotMx_Dead; r.BotVy_Dead = l.BotVy_Dead;
            r.P_Live = l.P_Live; r.BotMx_Live = l.BotMx_Live; r.BotVy_Live = l.BotVy_Live;
            r.P_RoofLive = l.P_RoofLive; r.BotMx_RoofLive = l.BotMx_RoofLive; r.BotVy_RoofLive = l.BotVy_RoofLive;
            r.P_Snow = l.P_Snow; r.BotMx_Snow = l.BotMx_Snow; r.BotVy_Snow = l.BotVy_Snow;
            r.P_Factored = l.P_Factored;
            // The inverse of the sum in ReadRecord: the lateral part stays as the record has it
            // and the gravity part is what remains. Example: gravity 30 and lateral 20 read in as
            // 50; saving 50 gives gravity 50 − 20 = 30.
            r.BotMx_Gravity_Factored = l.BotMx_Factored - r.BotMx_Lateral_Factored;
            r.BotVy_Factored = l.BotVy_Factored;
            // Clones keep the record's step arrays separate from the model's.
            r.P_WindImport = (double[])l.P_WindImport.Clone();
            r.BotMx_WindImport = (double[])l.BotMx_WindImport.Clone();
            r.BotVy_WindImport = (double[])l.BotVy_WindImport.Clone();
            r.P_SeismicImport = (double[])l.P_SeismicImport.Clone();
            r.BotMx_SeismicImport = (double[])l.BotMx_SeismicImport.Clone();
            r.BotVy_SeismicImport = (double[])l.BotVy_SeismicImport.Clone();

            r.ShowNominal = _shearWallModel.GraphVariables.ShowNominal;
            r.ShowRegions = _shearWallModel.GraphVariables.ShowRegions;
            r.ShowLoads = _shearWallModel.GraphVariables.ShowLoads;
            r.ConcreteCode = _shearWallModel.CriteriaVariables.ConcreteCode;
            r.CombinationsCode = _shearWallModel.CriteriaVariables.CombinationsCode;
            r.F1 = _shearWallModel.CombinationsVariables.F1;
            r.ServiceFactors_UserDefined = _shearWallModel.CombinationsVariables.ServiceFactors_UserDefined;
            r.FactoredFactors_UserDefined = _shearWallModel.CombinationsVariables.FactoredFactors_UserDefined;
            r.Units = _shearWallModel.UnitsVariables.Units;
            r.Notes = _shearWallModel.GlobalVariables.Notes;
        }

        /// <summary>
        /// UnitDivider and the unit labels of the current unit system ("us", "si", else metric
        /// tonnes).
        /// </summary>
        void UpdateUnits()
        {
            // UnitDivider 12 or 100 matches the label pairs ft/in and m/cm. Any Units value other
            // than "us" and "si", null included, gets the metric-tonne labels.
            UnitsVariables u = _shearWallModel.UnitsVariables;
            bool us = u.Units == "us", si = u.Units == "si";
            u.UnitDivider = us ? 12 : 100;
            u.Feet = us ? "ft" : "m";
            u.Inches = us ? "in" : "cm";
            u.In2 = us ? "in²" : "cm²";
            u.In3 = us ? "in³" : "cm³";
            u.In4 = us ? "in⁴" : "cm⁴";
            u.Kip = us ? "kip" : si ? "KN" : "Tn";
            u.Ksi = us ? "ksi" : si ? "MPa" : "Kg/cm²";
            u.Psi = us ? "psi" : si ? "KPa" : "Kg/cm²";
            u.K_ft = us ? "k-ft" : si ? "KN-m" : "Tn-m";
            u.K_per_ft = us ? "k/ft" : si ? "KN/m" : "Tn/m";
            u.Ksf = us ? "ksf" : si ? "KPa" : "Tn/m²";
            u.Psf = us ? "psf" : si ? "KN/m²" : "Kg/m²";
            u.Pcf = us ? "pcf" : si ? "KN/m³" : "Kg/m³";
        }

        private void panel_Condensed_Paint(object sender, PaintEventArgs e)
        {
            if (loadEvent == "n")
                _condensedService.Condensed(_shearWallModel, e.Graphics, panel_Condensed.AutoScrollPosition.X, panel_Condensed.AutoScrollPosition.Y, currentDPI);
        }

        private void panel_Detailed_Paint(object sender, PaintEventArgs e)
        {
            if (loadEvent == "n")
                _detailedService.Detailed(_shearWallModel, e.Graphics, panel_Detailed.AutoScrollPosition.X, panel_Detailed.AutoScrollPosition.Y, currentDPI);
        }

        private void panel_Scroll(object sender, ScrollEventArgs e)
        {
            ((Control)sender).Invalidate();
        }

        #region Dialogs
        internal void criteriaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog receives and returns only the two codes; the grid shows them read-only,
            // so they are changed here.
            Criteria criteria = new Criteria();
            criteria.concreteCode = calcResult.ConcreteCode;
            criteria.combinationsCode = calcResult.CombinationsCode;
            if (criteria.ShowDialog() == DialogResult.OK)
            {
                calcResult.ConcreteCode = criteria.concreteCode;
                calcResult.CombinationsCode = criteria.combinationsCode;
                // With saveDefault "y" the chosen codes also become the defaults for records
                // opened for the first time.
                if (criteria.saveDefault == "y")
                {
                    SaveInitial();
                }
                Refreshing();
                // Refresh makes the grid show the new codes.
                propertyGrid1.Refresh();
            }
        }

        /// <summary>
        /// The combination dialog gets the codes, the seismic provisions, Sds, rho and the
        /// user-defined factors; on OK they go back into the record and the wall is recalculated.
        /// </summary>
        internal void combinationsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The dialog object belongs to the model's Calculations and is reused on every
            // opening.
            Combinations.Combinations combDlg = _shearWallModel.Calculations.CombDlg;
            combDlg.CombinationsCode = calcResult.CombinationsCode;
            combDlg.F1 = calcResult.F1;
            combDlg.SeismicProvisions = calcResult.SeismicProvisions;
            combDlg.Sds = calcResult.Sds;
            combDlg.Rho = calcResult.Redundancy_Rho;
            combDlg.ServiceFactors_UserDefined = calcResult.ServiceFactors_UserDefined;
            combDlg.FactoredFactors_UserDefined = calcResult.FactoredFactors_UserDefined;
            combDlg.CallerModule = "ShearWall";
            if (combDlg.ShowDialog() == DialogResult.OK)
            {
                CombinationsAccepted(combDlg);
            }
        }

        internal void CombinationsAccepted(Combinations.Combinations combDlg)
        {
            // Copies the dialog's values into the record, then recalculates and refreshes the
            // grid; the model picks them up in ReadRecord.
            calcResult.CombinationsCode = combDlg.CombinationsCode;
            calcResult.F1 = combDlg.F1;
            calcResult.SeismicProvisions = combDlg.SeismicProvisions;
            calcResult.Sds = combDlg.Sds;
            calcResult.Redundancy_Rho = combDlg.Rho;
            calcResult.ServiceFactors_UserDefined = combDlg.ServiceFactors_UserDefined;
            calcResult.FactoredFactors_UserDefined = combDlg.FactoredFactors_UserDefined;
            Refreshing();
            propertyGrid1.Refresh();
        }

        /// <summary>
        /// The Design Manager returns a bar size; it becomes the boundary elements' longitudinal
        /// bar size and the wall is recalculated.
        /// </summary>
        internal void designManagerToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Design Manager is told the unit system and starts from the record's current
            // LongBarSize.
            Design_Manager design = new Design_Manager(_shearWallModel.UnitsVariables.Units);
            design.ColumnBarSize = calcResult.LongBarSize;
            if (design.ShowDialog() == DialogResult.OK)
            {
                calcResult.LongBarSize = design.ColumnBarSize;
                Refreshing();
                propertyGrid1.Refresh();
            }
        }

        internal void SaveInitial()
        {
            // Only the two codes are stored; FileMode.Create replaces any earlier file. File and
            // serialization failures are reported and otherwise ignored.
            Default initial = new Default();
            initial.concreteCode = calcResult.ConcreteCode;
            initial.combinationsCode = calcResult.CombinationsCode;
            try
            {
                using (FileStream stream = new FileStream(fileInitial, FileMode.Create, FileAccess.Write))
                {
                    new BinaryFormatter().Serialize(stream, initial);
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is SerializationException)
            {
                MessageBox.Show(ex.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        void ReadInitial()
        {
            // Called from Load only when the file exists; a failure leaves the record's codes as
            // they were.
            try
            {
                BinaryFormatter formatter = new BinaryFormatter();
                // The binder limits what the formatter may create from the file to the Default
                // type.
                formatter.Binder = new InitialBinder();
                using (FileStream stream = new FileStream(fileInitial, FileMode.Open, FileAccess.Read))
                {
                    Default initial = (Default)formatter.Deserialize(stream);
                    calcResult.ConcreteCode = initial.concreteCode;
                    calcResult.CombinationsCode = initial.combinationsCode;
                }
            }
            catch (Exception ex) when (ex is IOException || ex is UnauthorizedAccessException || ex is SerializationException)
            {
                MessageBox.Show(ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>Only the settings type may be read back from the settings file.</summary>
        sealed class InitialBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                // Any other type name makes deserialization fail, which ReadInitial then reports.
                if (typeName == typeof(Default).FullName)
                    return typeof(Default);
                throw new SerializationException("Unexpected type in settings file.");
            }
        }
        #endregion

        #region Printing
        /// <summary>
        /// The print preview dialog of the common library picks the condensed or the detailed
        /// report; the preview shows it through the 013 report services or through the Report
        /// pages.
        /// </summary>
        private void printPreviewToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Only the Report pages menu item selects the Report pages; the other preview item and
            // the tool bar button use the report services.
            ShowPreview(sender == printPreviewPagesToolStripMenuItem);
        }

        void ShowPreview(bool reportPages)
        {
            Print_Preview.Print_Preview chooser = new Print_Preview.Print_Preview();
            chooser.Text = "Print Preview";
            if (chooser.ShowDialog() == DialogResult.OK)
            {
                // PreviewCondensed "y" selects the condensed report, and any other value the
                // detailed one.
                PrepareReport(chooser.PreviewCondensed == "y", reportPages);
                try
                {
                    printPreviewDialog1.ShowDialog();
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(ex.Message, "Shear Wall", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        /// <summary>
        /// Sets what the print document prints and gives the Report pages the form's model.
        /// </summary>
        internal void PrepareReport(bool condensed, bool reportPages)
        {
            printCondensed = condensed;
            printReportPages = reportPages;
            // The report is created once and reused; model and fileSave are handed over on every
            // call so it prints current data.
            if (report == null)
                report = new Report();
            report._shearWallModel = _shearWallModel;
            report.fileSave = fileSave;
        }

        /// <summary>
        /// Print stays blocked in the trial: the document is sent to the printer only when Demo is
        /// "n".
        /// </summary>
        private void printToolStripMenuItem_Click(object sender, EventArgs e)
        {
            Print_Preview.Print_Preview chooser = new Print_Preview.Print_Preview();
            chooser.Text = "Print";
            if (chooser.ShowDialog() == DialogResult.OK)
            {
                PrepareReport(chooser.PreviewCondensed == "y", false);
                try
                {
                    if (printDialog1.ShowDialog() == DialogResult.OK)
                    {
                        // Demo comes from the record through ReadRecord; any value other than "n"
                        // blocks printing.
                        if (_shearWallModel.GlobalVariables.Demo == "n")
                            printDocument1.Print();
                        else
                            MessageBox.Show("Printing is not available in the trial version.", "Shear Wall");
                    }
                }
                catch (InvalidPrinterException ex)
                {
                    MessageBox.Show(ex.Message, "Shear Wall", MessageBoxButtons.OK, MessageBoxIcon.Stop);
                }
            }
        }

        private void printDocument1_BeginPrint(object sender, PrintEventArgs e)
        {
            // BeginPrint runs at the start of every print or preview run, so both counters restart
            // at page 1 even after an earlier preview.
            page = 1;
            report.page = 1;
            // The page total comes from the model's output variables for the chosen report.
            report.totalPages = printCondensed ? _shearWallModel.OutputVariables.TotalPagesCondensed : _shearWallModel.OutputVariables.TotalPagesDetailed;
        }

        /// <summary>
        /// Each call prints the page the page counter points at, after the header; the page
        /// methods advance the counter and say whether more pages follow.
        /// </summary>
        private void printDocument1_PrintPage(object sender, PrintPageEventArgs e)
        {
            // The header is drawn on every page, before the page body.
            report.Header(e);
            if (printReportPages)
            {
                if (printCondensed)
                {
                    // Any page number other than 2, 3 or 4 prints the first page.
                    if (report.page == 4) report.Page4(e);
                    else if (report.page == 3) report.Page3(e);
                    else if (report.page == 2) report.Page2(e);
                    else report.Page1(e);
                }
                else
                {
                    if (report.page == 4) report.Page40(e);
                    else if (report.page == 3) report.Page30(e);
                    else if (report.page == 2) report.Page20(e);
                    else report.Page10(e);
                }
            }
            else if (printCondensed)
            {
                // The report services' counter is separate from report.page; any value other than
                // 2 prints page 1.
                if (page == 2) _condensedReportService.Page2(e, _shearWallModel, ref page);
                else _condensedReportService.Page1(e, _shearWallModel, ref page);
            }
            else
            {
                // The detailed report services cover pages 1 to 3 through the same counter; any
                // value other than 2 or 3 prints page 1.
                if (page == 3) _detailedReportService.Page30(e, _shearWallModel, ref page);
                else if (page == 2) _detailedReportService.Page20(e, _shearWallModel, ref page);
                else _detailedReportService.Page10(e, _shearWallModel, ref page);
            }
        }
        #endregion

        private void closeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Close raises FormClosing, which writes the model back into the record.
            Close();
        }
    }
}
