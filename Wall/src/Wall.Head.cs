using System;
using System.Drawing;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using System.Windows.Forms;
using ColumnModel = ColumnManager.Models.ColumnModel;
using ColumnCalculations = ColumnManager.Services.CalculationsService;
using ColumnGraphs = ColumnManager.Services.GraphServices;
using WallManager.Models;
using WallManager.Services;
using static SettingsManager.SettingsServices;

namespace Wall
{
    public partial class Wall : Form
    {
        readonly CondensedReportService _condensedReportService = new CondensedReportService();
        readonly DetailedReportService _detailedReportService = new DetailedReportService();

        /// <summary>
        /// The default, undo and redo files sit in the shared common directory, as the shear
        /// wall's and the one-way slab's do, so all users of the machine share them.
        /// </summary>
        string fileInitial = Path.Combine(direcCommon, "wall_default.def");
        string fileTwuX = Path.Combine(appPath, "twux32.exe");
        Default initial = new Default();
        CalculationResult calculationResult = new CalculationResult();

        string loadEvent = "y";
        string textInControl = "";
        internal int page = 1;
        // Right end x of the report rows; the detailed pages shift it by their own x offset.
        int endCoord = 750;

        /// <summary>
        /// The moment magnification dialog is created once with the form; Calcs fills and runs it
        /// on every recalculation and the Second Order button shows it.
        /// </summary>
        Amplified_ns amplifiedDlg_ns = new Amplified_ns();

        // Interaction point of the strain-compatibility routines (Wall.StrainCompatibility.cs)
        double force, moment, phiFactor;
        double steelForceSum, steelMomentSum, concForceSum, concMomentSum;

        // Span tested by the shear and moment diagrams (Wall.ShearAndMomentDiagrams.cs)
        int spanTest;
        double spanTestLength;

        // Opening editor on the canvas (Wall.LoadBoxesAndCanvas.cs, Wall.ElementTablesAndMouseDown.cs and Wall.CanvasMouseMove.cs)
        Rectangle aRectangle;
        int exPrevious, eyPrevious;

        public Wall()
        {
            // The model and services exist before InitializeComponent, because handlers wired
            // there may read the model.
            _wallModel = new WallModel();
            _condensedService = new CondensedService();
            _detailedService = new DetailedService();
            fileredo = Path.Combine(direcCommon, "wall_fileredo.dat");
            fileundo = Path.Combine(direcCommon, "wall_fileundo.dat");

            InitializeComponent();

            // The DPI is read once here and every font below depends on it.
            using (Graphics g = CreateGraphics())
            {
                currentDPI = (int)g.DpiX;
            }
            Font = new Font(Font.FontFamily, Font.Size * 96 / currentDPI);
            tabControl_Input.Font = tabControl_Output.Font = new Font("Microsoft Sans Serif", (float)(792 / (double)currentDPI));
            menuStrip1.Font = new Font("Segoe UI", (float)(864 / (double)currentDPI));
        }

        /// <summary>
        /// The record the form reads on Load and writes back when it closes. Setting it replaces
        /// the stored instance.
        /// </summary>
        public CalculationResult calcResult
        {
            get { return calculationResult; }
            set { calculationResult = value; }
        }

        /// <summary>
        /// Builds the combination labels Combo[1..12] and their count through the column's
        /// LoadCombinations, which works on the same combination dialog and factor tables, and
        /// refills the graph picker: index 0 is the governing combination, then Combo[1..n].
        /// </summary>
        private void LoadCombinations()
        {
            ColumnModel columnModel = new ColumnModel();
            columnModel.Calculations.CombDlg = _wallModel.Calculations.CombDlg;
            columnModel.Calculations.NumberOfCombs = _wallModel.Calculations.NumberOfCombs;
            columnModel.CriteriaVariables.CombinationsCode = _wallModel.CriteriaVariables.CombinationsCode;
            columnModel.CombinationsVariables.F1 = _wallModel.CombinationsVariables.F1;
            columnModel.CombinationsVariables.ServiceFactors_UserDefined = _wallModel.CombinationsVariables.ServiceFactors_UserDefined;
            columnModel.CombinationsVariables.FactoredFactors_UserDefined = _wallModel.CombinationsVariables.FactoredFactors_UserDefined;
            columnModel.CombinationsVariables.Combo = _wallModel.CombinationsVariables.Combo;
            new ColumnCalculations().LoadCombinations(columnModel);
            _wallModel.Calculations.NumberOfCombs = columnModel.Calculations.NumberOfCombs;

            comboBox_CombinationInGraph.Items.Clear();
            comboBox_CombinationInGraph.Items.Add("Governing");
            for (int i = 1; i <= _wallModel.Calculations.NumberOfCombs; i++)
                comboBox_CombinationInGraph.Items.Add(_wallModel.CombinationsVariables.Combo[i]);
            comboBox_CombinationInGraph.SelectedIndex = 0;
        }

        /// <summary>
        /// Steel stress-strain curve for panel15, drawn by the column's Graph2 from the wall's
        /// steel strength, distribution, modulus and stress unit.
        /// </summary>
        private Image Graph2()
        {
            ColumnModel columnModel = new ColumnModel();
            columnModel.Materials.Fy = _wallModel.Materials.Fy;
            columnModel.Materials.SteelDistribution = _wallModel.Materials.SteelDistribution;
            columnModel.OutputVariables.Es = _wallModel.OutputVariables.Es;
            columnModel.UnitsVariables.Ksi = _wallModel.UnitsVariables.Ksi;
            return new ColumnGraphs().Graph2(columnModel, currentDPI);
        }

        /// <summary>
        /// Writes the concrete, masonry and combinations codes as the startup defaults.
        /// </summary>
        internal void SaveInitial()
        {
            initial.concreteCode = _wallModel.CriteriaVariables.ConcreteCode;
            initial.masonryCode = _wallModel.CriteriaVariables.MasonryCode;
            initial.combinationsCode = _wallModel.CriteriaVariables.CombinationsCode;
            try
            {
                BinaryFormatter bFormatter = new BinaryFormatter();
                using (FileStream fStreamIn = new FileStream(fileInitial, FileMode.Create, FileAccess.Write))
                {
                    bFormatter.Serialize(fStreamIn, initial);
                }
            }
            catch (SerializationException serExc)
            {
                MessageBox.Show(serExc.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ioExc)
            {
                MessageBox.Show(ioExc.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Loads the startup defaults saved by SaveInitial into the criteria. Until defaults have
        /// been saved there is no file and the criteria keep the record's codes.
        /// </summary>
        private void ReadInitial()
        {
            if (!File.Exists(fileInitial))
                return;
            try
            {
                BinaryFormatter binfFormat = new BinaryFormatter();
                binfFormat.Binder = new InitialBinder();
                using (FileStream fsOut = new FileStream(fileInitial, FileMode.Open, FileAccess.Read))
                {
                    Default initial = binfFormat.Deserialize(fsOut) as Default;
                    _wallModel.CriteriaVariables.ConcreteCode = initial.concreteCode;
                    _wallModel.CriteriaVariables.MasonryCode = initial.masonryCode;
                    if (initial.combinationsCode == "ASCE 7-10")
                        _wallModel.CriteriaVariables.CombinationsCode = "ASCE 7-10/16";
                    else
                        _wallModel.CriteriaVariables.CombinationsCode = initial.combinationsCode;
                }
            }
            catch (SerializationException serExc)
            {
                MessageBox.Show(serExc.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ioExc)
            {
                MessageBox.Show(ioExc.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Limits the defaults file to the Default type.
        /// </summary>
        private sealed class InitialBinder : SerializationBinder
        {
            public override Type BindToType(string assemblyName, string typeName)
            {
                if (typeName == typeof(Default).FullName)
                    return typeof(Default);
                throw new SerializationException("Unexpected type in settings file.");
            }
        }
    }
}
