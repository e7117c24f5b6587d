/*
 * Runs the column design form: one ColumnModel instance is shared by the form and the calculation
 * and report services, alongside file paths built from the SettingsServices folders and dialogs
 * created up front. The constructor creates the common data folder and sizes the fonts to the
 * screen DPI. Refreshing is the recalculation path. It sets the unit divider and then, when
 * loadEvent is "n", copies the input boxes into the model through AssignValues, interleaves
 * QuickRun with two CalculationsService.Calcs passes, and ends with the update, report and Render
 * calls in a fixed order. AssignValues writes into the same _columnModel that Calcs and the later
 * steps read, so the model is the state they share.
 */
using Column.Properties;
using ColumnManager.Models;
using ColumnManager.Services;
using Combinations;
using Rebar;
using System;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;
using static CustomMessageBox.CustomMessageBox;
using static SettingsManager.SettingsServices;

namespace Column
{
    public partial class Column : Form
    {
        /// <summary>
        /// The reference is readonly but the model's contents are overwritten on every refresh, so
        /// anything holding this object sees the latest inputs and results.
        /// </summary>
        protected readonly ColumnModel _columnModel = new ColumnModel();
        /// <summary>
        /// Each service is created once with the form and never replaced; Refreshing calls
        /// _calculationService.Calcs directly and passes it the shared model plus three controls.
        /// </summary>
        readonly CalculationsService _calculationService = new CalculationsService();
        readonly GraphServices _graphServices = new GraphServices();
        readonly ReportService _reportService = new ReportService();
        readonly CondensedService _condensedService = new CondensedService();
        readonly CondensedReportService _condensedReportService = new CondensedReportService();
        readonly DetailedService _detailedService = new DetailedService();
        readonly DetailedReportService _detailedReportService = new DetailedReportService();

        /// <summary>
        /// Starts at 96 and is replaced in the constructor by the measured horizontal DPI;
        /// internal, so other classes in the assembly can read it.
        /// </summary>
        internal int currentDPI = 96;
        /// <summary>
        /// Built from direcCommon with a fixed subfolder, the same folder used by the undo and redo
        /// files below.
        /// </summary>
        string fileInitial = direcCommon + "\\ALNORIO Structural Software\\ALNORIO Concrete5\\column_default.def";
        /// <summary>
        /// Created eagerly with the form, independent of whether the default file exists.
        /// </summary>
        Default initial = new Default();
        /// <summary>
        /// Backing field for the calcResult property.
        /// </summary>
        CalculationResult calculationResult = new CalculationResult();

        /// <summary>
        /// The undo and redo data files share the folder that the constructor creates.
        /// </summary>
        string fileredo = direcCommon + "\\ALNORIO Structural Software\\ALNORIO Concrete5\\fileredo.dat";
        string fileundo = direcCommon + "\\ALNORIO Structural Software\\ALNORIO Concrete5\\fileundo.dat";
        /// <summary>
        /// Built from appPath, so it points at an executable beside the application rather than in
        /// the common data folder.
        /// </summary>
        string fileTwuX = appPath + "\\twux32.exe";

        /// <summary>
        /// Fourteen slots, indices 0 through 13, all zero until assigned.
        /// </summary>
        internal double[] DSteelMax = new double[14];
        /// <summary>
        /// Gate for Refreshing: while it holds its starting value "y" the calculation block is
        /// skipped, and the comparison is exact, so only "n" opens it.
        /// </summary>
        string loadEvent = "y";
        /// <summary>
        /// Starts at the first page.
        /// </summary>
        internal int page = 1;

        /// <summary>
        /// A single StringFormat with default settings, created once per form.
        /// </summary>
        System.Drawing.StringFormat sf = new StringFormat();

        /// <summary>
        /// The four amplified-moment dialogs are separate types, each constructed with the form so
        /// it exists before it is shown.
        /// </summary>
        Amplified_ns_single amplifiedDlg_ns_single = new Amplified_ns_single();
        Amplified_s_single amplifiedDlg_s_single = new Amplified_s_single();
        Amplified_ns amplifiedDlg_ns = new Amplified_ns();
        Amplified_s amplifiedDlg_s = new Amplified_s();


        /// <summary>
        /// InitializeComponent has to run first because every later line assigns fonts to
        /// designer-created controls, which are null before it.
        /// </summary>
        public Column()
        {
            InitializeComponent();
            // The undo, redo and default files live in the common data folder, made here when missing.
            System.IO.Directory.CreateDirectory(System.IO.Path.GetDirectoryName(fileredo.Replace('\\', System.IO.Path.DirectorySeparatorChar)));

            // CreateGraphics needs the form's window, and the using block disposes the Graphics as
            // soon as the DPI has been read.
            using (Graphics g = CreateGraphics())
            {
                // The cast truncates, so a DPI of 96.0 gives 96; the result is the divisor for all
                // font sizes below.
                currentDPI = (int)g.DpiX;
            }

            // Scales the form font by 96/currentDPI, so at 96 DPI it is unchanged and at 120 DPI a
            // 10 pt font becomes 10 × 96 / 120 = 8 pt.
            Font = new Font(Font.FontFamily, Font.Size * 96 / currentDPI);

            // Sizes here are absolute numerators over the DPI: 864 / 96 = 9 pt and 792 / 96 = 8.25
            // pt, while at 120 DPI they become 7.2 pt and 6.6 pt; casting to double keeps the
            // fraction that integer division would drop.
            label177.Font = new Font("Arial", (float)(864 / (double)currentDPI), FontStyle.Bold);
            label175.Font = new Font("Arial Narrow", (float)(792 / (double)currentDPI));
            // The chained assignment gives both labels the same Font instance.
            label195.Font = label173.Font = new Font("Microsoft Sans Serif", (float)(792 / (double)currentDPI), FontStyle.Underline | FontStyle.Bold);
            label191.Font = label190.Font = new Font("Microsoft Sans Serif", (float)(792 / (double)currentDPI), FontStyle.Italic);
            // One underlined 8.25 pt (at 96 DPI) Font object is shared by all the labels in this
            // chain.
            label332.Font = label331.Font = label123.Font = label122.Font = label8.Font = label7.Font = label12.Font = label221.Font =
            label229.Font = label233.Font = label234.Font = label235.Font = label236.Font = label237.Font =
            label238.Font = label245.Font = new Font("Microsoft Sans Serif", (float)(792 / (double)currentDPI), FontStyle.Underline);
            label184.Font = label188.Font = label172.Font = label219.Font = label220.Font = new Font("Microsoft Sans Serif", (float)(792 / (double)currentDPI));

            // Both tab controls share an 8.25 pt font at 96 DPI, while the menu below gets the
            // larger 9 pt numerator.
            tabControl1.Font = tabControl2.Font = new Font("Microsoft Sans Serif", (float)(792 / (double)currentDPI));
            menuStrip1.Font = new Font("Segoe UI", (float)(864 / (double)currentDPI));
        }

        /// <summary>
        /// Exposes calculationResult directly; the setter replaces the stored value without any
        /// checks.
        /// </summary>
        public CalculationResult calcResult
        {
            get { return calculationResult; }
            set { calculationResult = value; }

        }

        /// <summary>
        /// Sets the unit divider on every call, but only runs the input, calculation and display
        /// sequence when loadEvent is "n".
        /// </summary>
        public void Refreshing()
        {
            // The test is exact: "us" gives a divider of 12, and any other value, including a
            // different case or an empty string, gives 100.
            if (_columnModel.UnitsVariables.Units == "us")
            {
                _columnModel.UnitsVariables.UnitDivider = 12;
            }
            else
            {
                _columnModel.UnitsVariables.UnitDivider = 100;
            }
            // With loadEvent still "y", only the divider above changes and the displayed results
            // stay as they were.
            if (loadEvent == "n")
            {
                // AssignValues runs first so the calculations see the current text; a parse
                // failure there throws out of Refreshing before QuickRun, Calcs or any display
                // update.
                AssignValues();
                // QuickRun precedes the first Calcs pass and is called again before the second.
                QuickRun();
                // Main calculations
                _calculationService.Calcs(_columnModel, textBox_rotationAngle, groupBox_SecondOrder, button_SecondOrder);

                // The second QuickRun sits between the two Calcs passes, after the first pass has
                // updated the model.
                QuickRun();
                // For columns not flagged biaxial, Mcy rows 1 to 12 and columns 0 to 11 are zeroed
                // so the second Calcs pass works with those values cleared; row 0 is left
                // untouched, and any flag other than exactly "n" keeps the values from the first
                // pass.
                if (_columnModel.Loads.BiaxialColumn == "n")
                {
                    // Starts at 1, so row 0 of Mcy is never cleared here.
                    for (int n = 1; n < 13; n++)
                    {
                        for (int j = 0; j < 12; j++)
                        {
                            _columnModel.Amplified_ns.Mcy[n, j] = 0;
                        }
                    }
                }
                // The second Calcs pass runs in both cases, with or without the cleared Mcy
                // values.
                _calculationService.Calcs(_columnModel, textBox_rotationAngle, groupBox_SecondOrder, button_SecondOrder);

                // Display updates follow the final Calcs pass, in the order UpdateInput,
                // UpdateOutput, UpdateOutput2, Condensed, Detailed and then Render.
                UpdateInput();
                UpdateOutput();
                UpdateOutput2();
                Condensed();
                Detailed();
                Render();
            }
        }

        /// <summary>
        /// Copies the form's text boxes into the model, one field per box. Decimal values use
        /// NumberStyles.Number with the current culture, which accepts signs, group separators, a
        /// decimal point and surrounding whitespace but not exponents. Empty or non-numeric text
        /// throws FormatException, and any fields set before the failing line keep their new
        /// values, so the model can be left partly updated.
        /// </summary>
        void AssignValues()
        {
            //Geometry
            _columnModel.Geometry.Diameter = double.Parse(textBox_Diameter.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            // Width and Height are parsed here on every call, together with Diameter, whichever
            // section shape is in use.
            _columnModel.Geometry.Width = double.Parse(textBox_Width.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Geometry.TotalHeight = double.Parse(textBox_Height.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            // Bar counts use Convert.ToInt32, which accepts only whole-number text, so "12.0" or
            // "1,000" throws where the decimal fields would accept it.
            _columnModel.Geometry.LongBarCountCirc = Convert.ToInt32(textBox_longBarCountCirc.Text, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Geometry.LongBarCountTop = Convert.ToInt32(textBox_TopBottom.Text, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Geometry.LongBarCountRight = Convert.ToInt32(textBox_LeftRight.Text, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Geometry.TiesSpacingRect = double.Parse(textBox_TiesSpacingRect.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Geometry.TiesSpacingCirc = double.Parse(textBox_TiesSpacingCirc.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Geometry.SpiralPitch = double.Parse(textBox_SpiralPitch.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Geometry.ClearCoverCirc = double.Parse(textBox_CoverCirc.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Geometry.ClearCoverRect = double.Parse(textBox_Cover.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            // Length comes from textBox_Lu, and the Kx and Ky factors follow as plain decimals.
            _columnModel.Geometry.Length = double.Parse(textBox_Lu.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Geometry.Kx = double.Parse(textBox_Kx.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Geometry.Ky = double.Parse(textBox_Ky.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            //Materials
            _columnModel.Materials.Fy = double.Parse(textBox_Fy.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            // Material values are parsed the same way as the geometry and are not range-checked
            // here.
            _columnModel.Materials.Fc = double.Parse(textBox_fc.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Materials.ConcreteStrainLimit = double.Parse(textBox_StrainLimit.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Materials.ConcreteDensity = double.Parse(textBox_Density.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            //Loads
            _columnModel.Loads.P_Dead = double.Parse(textBox_P_Dead.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            // Each load case fills the same nine fields in the same order: P, then bottom and top
            // Mx, My, Vx and Vy.
            _columnModel.Loads.BotMx_Dead = double.Parse(textBox_botMx_Dead.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMx_Dead = double.Parse(textBox_topMx_Dead.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMy_Dead = double.Parse(textBox_botMy_Dead.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMy_Dead = double.Parse(textBox_topMy_Dead.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVx_Dead = double.Parse(textBox_botVx_Dead.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVx_Dead = double.Parse(textBox_topVx_Dead.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVy_Dead = double.Parse(textBox_botVy_Dead.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVy_Dead = double.Parse(textBox_topVy_Dead.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            // Live, roof live and snow each repeat the dead-load pattern with their own boxes.
            _columnModel.Loads.P_Live = double.Parse(textBox_P_Live.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMx_Live = double.Parse(textBox_botMx_Live.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMx_Live = double.Parse(textBox_topMx_Live.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMy_Live = double.Parse(textBox_botMy_Live.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMy_Live = double.Parse(textBox_topMy_Live.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVx_Live = double.Parse(textBox_botVx_Live.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVx_Live = double.Parse(textBox_topVx_Live.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVy_Live = double.Parse(textBox_botVy_Live.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVy_Live = double.Parse(textBox_topVy_Live.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            _columnModel.Loads.P_RoofLive = double.Parse(textBox_P_RoofLive.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMx_RoofLive = double.Parse(textBox_botMx_RoofLive.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMx_RoofLive = double.Parse(textBox_topMx_RoofLive.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMy_RoofLive = double.Parse(textBox_botMy_RoofLive.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMy_RoofLive = double.Parse(textBox_topMy_RoofLive.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVx_RoofLive = double.Parse(textBox_botVx_RoofLive.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVx_RoofLive = double.Parse(textBox_topVx_RoofLive.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVy_RoofLive = double.Parse(textBox_botVy_RoofLive.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVy_RoofLive = double.Parse(textBox_topVy_RoofLive.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            _columnModel.Loads.P_Snow = double.Parse(textBox_P_Snow.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMx_Snow = double.Parse(textBox_botMx_Snow.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMx_Snow = double.Parse(textBox_topMx_Snow.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMy_Snow = double.Parse(textBox_botMy_Snow.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMy_Snow = double.Parse(textBox_topMy_Snow.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVx_Snow = double.Parse(textBox_botVx_Snow.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVx_Snow = double.Parse(textBox_topVx_Snow.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVy_Snow = double.Parse(textBox_botVy_Snow.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVy_Snow = double.Parse(textBox_topVy_Snow.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            // Only the wind slot at the selected step index is written, and the other steps keep
            // earlier values, so changing comboBox_windSteps changes which slot these boxes feed.
            _columnModel.Loads.P_WindImport[comboBox_windSteps.SelectedIndex] = double.Parse(textBox_P_Wind.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMx_WindImport[comboBox_windSteps.SelectedIndex] = double.Parse(textBox_botMx_Wind.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMx_WindImport[comboBox_windSteps.SelectedIndex] = double.Parse(textBox_topMx_Wind.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMy_WindImport[comboBox_windSteps.SelectedIndex] = double.Parse(textBox_botMy_Wind.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMy_WindImport[comboBox_windSteps.SelectedIndex] = double.Parse(textBox_topMy_Wind.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVx_WindImport[comboBox_windSteps.SelectedIndex] = double.Parse(textBox_botVx_Wind.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVx_WindImport[comboBox_windSteps.SelectedIndex] = double.Parse(textBox_topVx_Wind.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVy_WindImport[comboBox_windSteps.SelectedIndex] = double.Parse(textBox_botVy_Wind.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVy_WindImport[comboBox_windSteps.SelectedIndex] = double.Parse(textBox_topVy_Wind.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            // Seismic loads use the same per-step scheme, indexed by their own combo box,
            // independent of the selected wind step.
            _columnModel.Loads.P_SeismicImport[comboBox_seismicSteps.SelectedIndex] = double.Parse(textBox_P_Seismic.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMx_SeismicImport[comboBox_seismicSteps.SelectedIndex] = double.Parse(textBox_botMx_Seismic.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMx_SeismicImport[comboBox_seismicSteps.SelectedIndex] = double.Parse(textBox_topMx_Seismic.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMy_SeismicImport[comboBox_seismicSteps.SelectedIndex] = double.Parse(textBox_botMy_Seismic.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMy_SeismicImport[comboBox_seismicSteps.SelectedIndex] = double.Parse(textBox_topMy_Seismic.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVx_SeismicImport[comboBox_seismicSteps.SelectedIndex] = double.Parse(textBox_botVx_Seismic.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVx_SeismicImport[comboBox_seismicSteps.SelectedIndex] = double.Parse(textBox_topVx_Seismic.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVy_SeismicImport[comboBox_seismicSteps.SelectedIndex] = double.Parse(textBox_botVy_Seismic.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVy_SeismicImport[comboBox_seismicSteps.SelectedIndex] = double.Parse(textBox_topVy_Seismic.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            // A single factored axial load, followed by factored moments entered directly and
            // split into gravity and lateral parts for each end.
            _columnModel.Loads.P_Factored = double.Parse(textBox_Pux.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            // The x-direction group is bottom and top gravity Mx, bottom and top lateral Mx, then
            // bottom and top Vx.
            _columnModel.Loads.BotMx_Gravity_Factored = double.Parse(textBox_MuxGravityBottom.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMx_Gravity_Factored = double.Parse(textBox_MuxGravityTop.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMx_Lateral_Factored = double.Parse(textBox_MuxLateralBottom.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMx_Lateral_Factored = double.Parse(textBox_MuxLateralTop.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVx_Factored = double.Parse(textBox_VuxBottom.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVx_Factored = double.Parse(textBox_VuxTop.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            // The y direction repeats the x layout for My and Vy.
            _columnModel.Loads.BotMy_Gravity_Factored = double.Parse(textBox_MuyGravityBottom.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMy_Gravity_Factored = double.Parse(textBox_MuyGravityTop.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotMy_Lateral_Factored = double.Parse(textBox_MuyLateralBottom.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopMy_Lateral_Factored = double.Parse(textBox_MuyLateralTop.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.BotVy_Factored = double.Parse(textBox_VuyBottom.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);
            _columnModel.Loads.TopVy_Factored = double.Parse(textBox_VuyTop.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            // int.Parse with NumberStyles.Number accepts "45.0" as 45, but text with a nonzero
            // fraction fails instead of being rounded.
            _columnModel.GraphVariables.RotationAngleGraph = int.Parse(textBox_rotationAngle.Text, System.Globalization.NumberStyles.Number, System.Globalization.CultureInfo.CurrentCulture);

            //GlobalVariables
            _columnModel.GlobalVariables.Engineer = textBox2.Text;
            // Text fields are copied as entered, so an empty box gives an empty string and no
            // parsing can fail here.
            _columnModel.GlobalVariables.Description = textBox3.Text;
            _columnModel.GlobalVariables.Notes = textBox4.Text;
            // Both watermark strings come from the resource file on every call, not from any
            // control.
            _columnModel.GlobalVariables.Watermark = Resources.Trial_version;
            _columnModel.GlobalVariables.WatermarkEdu = Resources.Academic_version;
        }
    }
}
