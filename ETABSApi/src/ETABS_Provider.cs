/*
 * Drives a running ETABS instance through its API to open a model file and read column and beam
 * data and analysis results into the plain model classes. A constructor attaches to ETABS, opens
 * the file and sets the present units. The second constructor may also rerun the analysis on a
 * copy placed in a working folder. The public getters then read through the shared SapModel and
 * AnalysisResults handles. GetColumns and GetBeams gather frame objects story by story; the force
 * and reaction methods call them, then query results one load case at a time and scale moment and
 * length values by a factor chosen from the unit string. Dispose closes ETABS and deletes the
 * working folder, so no getter works after it.
 */
using ETABS_Api.Models;
using ETABSv1;
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Reflection;
using log4net;
namespace ETABS_Api
{
    /// <summary>
    /// Owns one ETABS application object for its whole lifetime; disposing is what closes that
    /// application and removes the working folder.
    /// </summary>
    public class ETABS_Provider : IDisposable
    {
        #region Private Field
        /// <summary>
        /// Static, so it is read once per process; the working folder path below is built from it
        /// by plain string concatenation.
        /// </summary>
        static string direcCommon = Environment.GetFolderPath(Environment.SpecialFolder.CommonApplicationData);
        private bool disposedValue;
        /// <summary>
        /// Handle to the open model, read from ETABSObject after ApplicationStart; every getter and
        /// helper reads through it.
        /// </summary>
        private cSapModel SapModel { get; set; }
        /// <summary>
        /// Results interface of SapModel; it is fetched again after a rerun so that it refers to
        /// the reopened copy.
        /// </summary>
        private cAnalysisResults AnalysisResults { get; set; }
        /// <summary>
        /// Application object created through the helper; Dispose calls ApplicationExit on it and
        /// then drops it.
        /// </summary>
        private cOAPI ETABSObject { get; set; }
        /// <summary>
        /// Working folder for copies of model files that need a rerun; the second constructor
        /// creates it and Dispose deletes it with all its contents.
        /// </summary>
        private readonly string ETABSFolder = direcCommon + @"\ASDIP Structural Software\ETABS\Analysis";
        /// <summary>
        /// Unit system of the caller; read by GetLengthMultiplicationFactor to scale lengths and
        /// moments. This constructor leaves it at "US", which matches the kip_in_F units it sets.
        /// </summary>
        private readonly string m_ALNORIO_Unit = "US";
        /// <summary>
        /// Logger named after this class; each constructor step logs its caught exception here
        /// before throwing a new Exception that carries only a message.
        /// </summary>
        private static readonly ILog log = LogManager.GetLogger(MethodBase.GetCurrentMethod().DeclaringType);
        #endregion
        #region Constructor 
        /// <summary>
        /// Attaches to ETABS through the host-based helper, opens the file in kip-in units and
        /// builds the analysis model without running any analysis. Results are read only if they
        /// already exist in the file.
        /// </summary>
        public ETABS_Provider(string ETABSFilePath)
        {
            string etabsFilePath = ETABSFilePath;
            cHelper myhelper = new Helper();
            // Connects with the host-based helper call on localhost, unlike the other constructor,
            // and none of these calls is wrapped in try/catch or logged.
            ETABSObject = myhelper.CreateObjectProgIDHost("localhost", "CSI.ETABS.API.ETABSObject");
            ETABSObject.ApplicationStart();
            SapModel = null;
            SapModel = ETABSObject.SapModel;
            // A blank model is set up in kip-ft before OpenFile loads the file over it.
            SapModel.InitializeNewModel(eUnits.kip_ft_F);
            SapModel.File.OpenFile(etabsFilePath);
            // Present units are fixed to kip-in here, matching m_ALNORIO_Unit left at US, so
            // GetLengthMultiplicationFactor gives 1/12 and reported moments come out in kip-ft.
            SapModel.SetPresentUnits(eUnits.kip_in_F);
            SapModel.Analyze.CreateAnalysisModel();
            AnalysisResults = SapModel.Results;
        }
        /// <summary>
        /// Because the unit parameter is optional, C# overload rules bind a call that passes only
        /// the path to the one-argument constructor above, so this one is reached only when a unit
        /// string is passed. It starts a new ETABS instance, maps the unit string to present units
        /// and reruns the analysis on a copy when any load case is unfinished.
        /// </summary>
        public ETABS_Provider(string ETABSFilePath, string ALNORIO_Unit = "US")
        {
            //
            // Attach to a copy of ETABS
            //
            try
            {
                // The working folder is created first so a rerun can copy into it; CreateDirectory
                // does nothing if the folder already exists. A failure is logged and rethrown as a
                // plain Exception naming the folder, without the original exception attached.
                Directory.CreateDirectory(ETABSFolder);
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw new Exception("Could not create directory: " + ETABSFolder);
            }

            string etabsFilePath = ETABSFilePath;
            int NumErrors = 0;

            // create Helper object 
            cHelper helper;
            try
            {
                // Each setup step is wrapped on its own so the thrown message tells which step
                // failed; the original exception goes only to the log.
                helper = new Helper();
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw new Exception("Cannot create an instance of the Helper object");
            }

            // Create ETABSObject
            try
            {
                // CreateObjectProgID starts a new ETABS instance on this machine instead of the
                // host-based call used by the other constructor.
                ETABSObject = helper.CreateObjectProgID("CSI.ETABS.API.ETABSObject");
            }
            catch (Exception ex)
            {
                log.Error(ex);
                throw new Exception("Cannot start a new instance of the ETABS.");
            }

            // ApplicationStart must run before SapModel can be read from the application object.
            NumErrors = ETABSObject.ApplicationStart();

            SapModel = null;
            SapModel = ETABSObject.SapModel;
            // A blank model in kip-ft comes first, then OpenFile loads the file; the present units
            // are set only after opening.
            NumErrors = SapModel.InitializeNewModel(eUnits.kip_ft_F);
            NumErrors = SapModel.File.OpenFile(etabsFilePath);

            // Maps the caller's system to ETABS present units: "SI" gives N-cm, "MKS" or "ME" gives
            // kgf-cm, and anything else kip-in, the lengths GetLengthMultiplicationFactor turns into
            // metres or feet. The comparison ignores case.
            eUnits ETABS_Unit = eUnits.kip_in_F;
            // For example "si" upper-cases to SI and selects N_cm_C, "me" selects kgf_cm_C, and
            // "Imperial" falls through to kip_in_F.
            if (ALNORIO_Unit.ToUpper() == "SI")
            {
                ETABS_Unit = eUnits.N_cm_C;
            }
            else if (ALNORIO_Unit.ToUpper() == "MKS" || ALNORIO_Unit.ToUpper() == "ME")
            {
                ETABS_Unit = eUnits.kgf_cm_C;
            }
            // The upper-cased string is kept so GetLengthMultiplicationFactor tests the same
            // cases; a string such as "Imperial" keeps kip-in here but gets factor 1 there, so its
            // lengths stay in inches.
            m_ALNORIO_Unit = ALNORIO_Unit.ToUpper();
            NumErrors = SapModel.SetPresentUnits(ETABS_Unit);

            // The analysis model is built before GetCaseStatus reports the run state of each case.
            NumErrors = SapModel.Analyze.CreateAnalysisModel();

            AnalysisResults = SapModel.Results;

            // Run model 
            int NumberResults = 0;
            // These start as null and GetCaseStatus fills them by ref, with NumberResults giving
            // the count.
            string[] LoadCase = null;
            int[] Status = null;
            // Status holds one value per load case, and 4 means the case has finished. Any
            // other value counts as not finished and causes a rerun.
            NumErrors = SapModel.Analyze.GetCaseStatus(ref NumberResults, ref LoadCase, ref Status);
            // If Status comes back null this line throws, so a model with no load cases fails
            // here.
            if (Status.Where(o => o != 4).Count() > 0)
            {
                string ETABSFileNameOnly = Path.GetFileName(ETABSFilePath);
                // The original file is not analysed in place: it is copied by file name into the
                // working folder, replacing any earlier copy with that name, and from here on the
                // copy is what gets opened and run.
                File.Copy(ETABSFilePath, ETABSFolder + Path.DirectorySeparatorChar + ETABSFileNameOnly, true);
                etabsFilePath = ETABSFolder + Path.DirectorySeparatorChar + ETABSFileNameOnly;
                // Reopening resets the present units to those stored in the file, so they are set
                // again.
                NumErrors = SapModel.File.OpenFile(etabsFilePath);
                NumErrors = SapModel.SetPresentUnits(ETABS_Unit);
                // RunAnalysis solves the reopened copy; AnalysisResults is then read again so the
                // getters use the copy's results.
                NumErrors = SapModel.Analyze.RunAnalysis();
                AnalysisResults = SapModel.Results;
            }
            // NumErrors holds the return code of the last call made, which is RunAnalysis after a
            // rerun and GetCaseStatus otherwise; a value of 1 throws.
            if (NumErrors == 1)
            {
                throw new Exception("ETABS API script FAILED to complete.");
            }
        }
        #endregion
        # region Get Properties
        /// <summary>
        /// Reads the database units with GetDatabaseUnits_2. These are separate from the present
        /// units set in the constructor, and their enum names are returned as strings. A nonzero
        /// return from the call gives null, so callers must check for it.
        /// </summary>
        public ModelUnit GetModelUnits()
        {
            ModelUnit modelUnit = null;
            eForce forceUnit = 0;
            eLength lengthUnit = 0;
            eTemperature temperatureUnit = 0;
            int ret = SapModel.GetDatabaseUnits_2(ref forceUnit, ref lengthUnit, ref temperatureUnit);
            if (ret == 0)
            {
                modelUnit = new ModelUnit { ForceUnit = forceUnit.ToString(), Lengthunit = lengthUnit.ToString(), TemperatureUnit = temperatureUnit.ToString() };
            }
            return modelUnit;
        }

        /// <summary>
        /// Takes columns from at most the first ten stories in GetStories order. For each column
        /// and each load case it selects only that case for output and reads the joint reactions at
        /// PointI. Each row becomes a Reaction: forces are rounded to 2 places, and moments are
        /// multiplied by the length factor first. With US units a moment of 1234.567 kip-in becomes
        /// 1234.567/12 = 102.88. The work grows as columns times load cases result queries.
        /// </summary>
        public List<Column> GetColumnBaseReactions()
        {           
            List<Column> columns = GetColumns(10);
            Dictionary<string, eLoadPatternType> loadCases = GetLoadCases();
            double lengthFactor = GetLengthMultiplicationFactor();
            for (int i = 0; i < columns.Count; i++)
            {
                List<Reaction> baseReactions = new List<Reaction>();
                // Base Reactions                                 
                string[] objName = null;
                string[] elmName = null;
                double[] F1 = null;
                double[] F2 = null;
                double[] F3 = null;
                double[] M1 = null;
                double[] M2 = null;
                double[] M3 = null;
                int numberResults = 0;
                string[] stepType = null;
                string[] caseName = null;
                double[] stepNumber = null;
                eItemTypeElm itemTypeElm = eItemTypeElm.Element;
                for (int k = 0; k < loadCases.Count; k++)
                {
                    // Clearing the selection before selecting one case keeps each call's rows to a
                    // single case, which lets every row be labelled with the key at position k;
                    // SetOptionModalHist is given 2 on every pass.
                    AnalysisResults.Setup.DeselectAllCasesAndCombosForOutput();
                    AnalysisResults.Setup.SetOptionModalHist(2);

                    // Select only the current load case for output
                    AnalysisResults.Setup.SetCaseSelectedForOutput(loadCases.ElementAtOrDefault(k).Key, true);
                    AnalysisResults.JointReact(columns[i].PointI, itemTypeElm, ref numberResults, ref objName, ref elmName, ref caseName, ref stepType, ref stepNumber, ref F1, ref F2, ref F3, ref M1, ref M2, ref M3);
                    for (int n = 0; n < numberResults; n++)
                    {
                        // ElementAtOrDefault walks the dictionary from its start on each use, so
                        // the key and pattern type here come from the same position k as the
                        // selected case.
                        baseReactions.Add(new Reaction { LoadCase = loadCases.ElementAtOrDefault(k).Key, LoadCaseType = loadCases.ElementAtOrDefault(k).Value.ToString(), StepNumber = stepNumber[n], StepType = stepType[n], FX = Math.Round(F1[n], 2), FY = Math.Round(F2[n], 2), FZ = Math.Round(F3[n], 2), MX = Math.Round(M1[n] * lengthFactor, 2), MY = Math.Round(M2[n] * lengthFactor, 2), MZ = Math.Round(M3[n] * lengthFactor, 2) });

                    }
                }
                // The new list replaces any earlier BaseReactions; a column with no rows gets an
                // empty list, not null.
                columns[i].BaseReactions= baseReactions;
            }
            return columns;
        }
        /// <summary>
        /// Follows the same per-case loop as the reactions, but takes columns from every story (-1)
        /// and reads FrameForce by the column's object name, giving one row per output station
        /// along the member. Station, torsion and both moments are multiplied by the length factor,
        /// while P, V2 and V3 are only rounded. For example a station at 144 in with US units is
        /// stored as 12.
        /// </summary>
        public List<Column> GetColumnFrameForce()
        {
            List<Column> columns = GetColumns(-1);
            Dictionary<string, eLoadPatternType> loadCases = GetLoadCases();
            double lengthFactor = GetLengthMultiplicationFactor();
            for (int i = 0; i < columns.Count; i++)
            {
                List<FrameForce> frameForces = new List<FrameForce>();
                eItemTypeElm itemTypeElm = eItemTypeElm.ObjectElm;

                for (int load = 0; load < loadCases.Count; load++)
                {
                    // Unlike the other two result methods, these arrays are declared inside the
                    // case loop; each FrameForce call fills them again.
                    string[] objName = null;
                    string[] elmName = null;
                    double[] objSta = null;
                    double[] elmStation = null;
                    double[] P = null;
                    double[] V2 = null;
                    double[] V3 = null;
                    double[] T = null;
                    double[] M2 = null;
                    double[] M3 = null;
                    int numberResults = 0;
                    string[] stepType = null;
                    string[] caseName = null;
                    double[] stepNumber = null;
                    AnalysisResults.Setup.DeselectAllCasesAndCombosForOutput();
                    AnalysisResults.Setup.SetOptionModalHist(2);

                    // Select only the current load case for output
                    AnalysisResults.Setup.SetCaseSelectedForOutput(loadCases.ElementAtOrDefault(load).Key, true);
                    AnalysisResults.FrameForce(columns[i].UniqueName, itemTypeElm, ref numberResults, ref objName, ref objSta, ref elmName, ref elmStation, ref caseName, ref stepType, ref stepNumber, ref P, ref V2, ref V3, ref T, ref M2, ref M3);
                    for (int n = 0; n < numberResults; n++)
                        frameForces.Add(new FrameForce { LoadCase = loadCases.ElementAtOrDefault(load).Key, LoadCaseType = loadCases.ElementAtOrDefault(load).Value.ToString(), ElementStation = Math.Round(elmStation[n]*lengthFactor,2), StepNumber = stepNumber[n], StepType = stepType[n], P = Math.Round(P[n], 2), V2 = Math.Round(V2[n], 2), V3 = Math.Round(V3[n], 2), T = Math.Round(T[n]*lengthFactor, 2), M2 = Math.Round(M2[n] * lengthFactor, 2), M3 = Math.Round(M3[n] * lengthFactor, 2) });
                }
                // Assigned once all cases are read, replacing any FrameForces the column held.
                columns[i].FrameForces = frameForces;
            }
            return columns;
        }
        /// <summary>
        /// Beam counterpart of GetColumnFrameForce: it takes beams from all stories through
        /// GetBeams and builds rows the same way, one FrameForce per output station and case, with
        /// the same scaling.
        /// </summary>
        public List<Beam> GetBeamFrameForce()
        {
            List<Beam> beams = GetBeams();
            Dictionary<string, eLoadPatternType> loadCases = GetLoadCases();
            double lengthFactor = GetLengthMultiplicationFactor();
            for (int i = 0; i < beams.Count; i++)
            {
                List<FrameForce> frameForces = new List<FrameForce>();
             
                // Frame forces                                 
                string[] objName = null;
                string[] elmName = null;
                double[] objSta = null;
                double[] P = null;
                double[] V2 = null;
                double[] V3 = null;
                double[] T = null;
                double[] M2 = null;
                double[] M3 = null;
                int numberResults = 0;
                string[] stepType = null;
                string[] caseName = null;
                double[] stepNumber = null;
                double[] elmStation = null;
                eItemTypeElm itemTypeElm = eItemTypeElm.ObjectElm;
                for (int k = 0; k < loadCases.Count; k++)
                {
                    AnalysisResults.Setup.DeselectAllCasesAndCombosForOutput();
                    AnalysisResults.Setup.SetOptionModalHist(2);

                    // Select only the current load case for output
                    AnalysisResults.Setup.SetCaseSelectedForOutput(loadCases.ElementAtOrDefault(k).Key, true);
                    // itemTypeElm is ObjectElm here too, so the beam's UniqueName is queried as a
                    // frame object.
                    AnalysisResults.FrameForce(beams[i].UniqueName, itemTypeElm, ref numberResults, ref objName, ref objSta, ref elmName, ref elmStation, ref caseName, ref stepType, ref stepNumber, ref P, ref V2, ref V3, ref T, ref M2, ref M3);
                    for (int n = 0; n < numberResults; n++)
                    {
                        frameForces.Add(new FrameForce { LoadCase = loadCases.ElementAtOrDefault(k).Key, LoadCaseType = loadCases.ElementAtOrDefault(k).Value.ToString(), ElementStation= Math.Round(elmStation[n] * lengthFactor, 2), StepNumber = stepNumber[n], StepType = stepType[n], P = Math.Round(P[n], 2), V2 = Math.Round(V2[n], 2), V3 = Math.Round(V3[n], 2), T = Math.Round(T[n] * lengthFactor, 2), M2 = Math.Round(M2[n] * lengthFactor, 2), M3 = Math.Round(M3[n] * lengthFactor, 2) });
                    }
                }
                beams[i].FrameForces= frameForces;
            }
            return beams;
        }
        /// <summary>
        /// Collects concrete column objects story by story. It first builds a list of rectangular
        /// and circular frame sections whose rebar type is 1, tagged as column sections. Then, for
        /// each story up to the limit, it keeps frame objects with Column design orientation and
        /// Concrete material, attaching section, label, end points and concrete strength. A
        /// NumberofStories of -1 means all stories; otherwise the smaller of it and the story count
        /// is used, so 10 with 4 stories gives 4.
        /// </summary>
        public List<Column> GetColumns(int NumberofStories)
        {
            // Concrete Section 
            List<FrameSection> sections = new List<FrameSection>();
            int NumberNames = 0;
            string[] MyName = null;

            // Get Frame section Property 
            SapModel.PropFrame.GetNameList(ref NumberNames, ref MyName, eFramePropType.Rectangular);
            // GetNameList refills NumberNames and MyName; the same variables are reused for the
            // circular list below, so this loop must finish before that call.
            for (int i = 0; i < NumberNames; i++)
            {
                int TypeRebar = 0;
                // A section is kept only when GetTypeRebar returns 0 and reports 1; columns using
                // any other section end up with a null FrameSection.
                if (SapModel.PropFrame.GetTypeRebar(MyName[i], ref TypeRebar) == 0)
                {
                    if (TypeRebar == 1)
                    {
                        string FileName = null;
                        string MatProp = null;
                        string Notes = null;
                        string GUID = null;
                        int Color = 0;
                        double t3 = 0;
                        double t2 = 0;
                        SapModel.PropFrame.GetRectangle(MyName[i], ref FileName, ref MatProp, ref t3, ref t2, ref Color, ref Notes, ref GUID);
                        // Depth and Width are t3 and t2 as returned, in present length units; the
                        // length factor is not applied to them.
                        sections.Add(new FrameSection { Name = MyName[i], SectionShape = sectionShapeType.Rectangular, FrameType = frameType.Column, Depth = t3, Width = t2 });
                    }
                }
            }
            // Circular 
            SapModel.PropFrame.GetNameList(ref NumberNames, ref MyName, eFramePropType.Circle);
            for (int i = 0; i < NumberNames; i++)
            {
                int TypeRebar = 0;
                if (SapModel.PropFrame.GetTypeRebar(MyName[i], ref TypeRebar) == 0)
                {
                    if (TypeRebar == 1)
                    {
                        string FileName = null;
                        string MatProp = null;
                        string Notes = null;
                        string GUID = null;
                        int Color = 0;
                        double Diameter = 0;
                        SapModel.PropFrame.GetCircle(MyName[i], ref FileName, ref MatProp, ref Diameter, ref Color, ref Notes, ref GUID);
                        sections.Add(new FrameSection { Name = MyName[i], SectionShape = sectionShapeType.Circular, FrameType = frameType.Column, Diameter = Diameter });

                    }
                }
            }
            // All Story 
            int numberStories = 0;
            string[] storyNames = null;
            double[] storyElevationArray = null;
            double[] storyHeightArray = null;
            bool[] masterStory = null;
            string[] similarToStory = null;
            bool[] spliceAboveStory = null;
            double[] spliceHeightStory = null;
            SapModel.Story.GetStories(ref numberStories, ref storyNames, ref storyElevationArray, ref storyHeightArray, ref masterStory, ref similarToStory, ref spliceAboveStory, ref spliceHeightStory);
            List<Column> columns = new List<Column>();
            if (storyNames != null)
            {
                // A model reporting fewer than two stories yields an empty list.
                if (storyNames.Length > 1)
                {
                    int upToNStory = NumberofStories == -1 ? storyNames.Length : Math.Min(NumberofStories, storyNames.Length);
                    for (int j = 0; j < upToNStory; j++)
                    {
                        // Load Object on Story 
                        string[] allObjectNames = null;
                        int allNumberObjects = 0;
                        // When this call returns no names, the null-conditional Length test is
                        // false and the inner loop is skipped for that story.
                        SapModel.FrameObj.GetNameListOnStory(storyNames?[j], ref allNumberObjects, ref allObjectNames);
                        // Get All Frame Object 
                        for (int i = 0; i < allObjectNames?.Length; i++)
                        {
                            eFrameDesignOrientation designOrien = eFrameDesignOrientation.Null;
                            SapModel.FrameObj.GetDesignOrientation(allObjectNames[i], ref designOrien);
                            if (designOrien != eFrameDesignOrientation.Null)
                            {
                                if (designOrien == eFrameDesignOrientation.Column)
                                {
                                    string PropName = null;
                                    string SAuto = null;
                                    string story = null;
                                    SapModel.FrameObj.GetSection(allObjectNames[i], ref PropName, ref SAuto);
                                    string matProp = null;
                                    // The section's material name leads to its material type;
                                    // objects whose material is not Concrete are not added.
                                    SapModel.PropFrame.GetMaterial(PropName, ref matProp);
                                    eMatType mattype = eMatType.NoDesign;
                                    int color = 0;
                                    string notes = null;
                                    string guid = null;
                                    SapModel.PropMaterial.GetMaterial(matProp, ref mattype, ref color, ref notes, ref guid);
                                    if (mattype == eMatType.Concrete)
                                    {

                                        double fcsFactor = 0;
                                        double frictionAngle = 0;
                                        double concreteStrength = 0;
                                        double strainAtFc = 0;
                                        double strainUltimate = 0;
                                        double finalSlope = 0;
                                        double dilatationalAngle = 0;
                                        bool lightweight = false;
                                        int ssHysType = 0;
                                        int ssType = 0;
                                        // Of the outputs of GetOConcrete_1 only the concrete
                                        // strength is kept, stored as fc.
                                        SapModel.PropMaterial.GetOConcrete_1(matProp, ref concreteStrength, ref lightweight, ref fcsFactor, ref ssType, ref ssHysType, ref strainAtFc, ref strainUltimate, ref finalSlope, ref frictionAngle, ref dilatationalAngle);

                                        FrameSection frameSection = null;
                                        if (PropName != null)
                                        {
                                            // A section is attached only when exactly one column
                                            // section has that name; zero or several matches leave
                                            // FrameSection null.
                                            if (sections.Where(o => o.Name == PropName && o.FrameType == frameType.Column).Count() == 1)
                                            {
                                                frameSection = sections.Where(o => o.Name == PropName && o.FrameType == frameType.Column).FirstOrDefault();
                                            }
                                        }


                                        string Label = null;
                                        SapModel.FrameObj.GetLabelFromName(allObjectNames[i], ref Label, ref story);
                                        string pointI = null;
                                        string pointJ = null;
                                        // PointI from GetPoints is the joint that
                                        // GetColumnBaseReactions later queries for reactions;
                                        // Story is taken from the story loop, not from
                                        // GetLabelFromName.
                                        SapModel.FrameObj.GetPoints(allObjectNames[i], ref pointI, ref pointJ);
                                        columns.Add(new Column { Story = storyNames[j], FrameSection = frameSection, UniqueName = allObjectNames[i], Label = Label, PointI = pointI, PointJ = pointJ, fc = concreteStrength });
                                    }
                                }

                            }
                        }
                    }
                }
            }
            return columns;
        }
        /// <summary>
        /// Beam counterpart of GetColumns with three differences: sections are rectangular ones
        /// with rebar type 2, every story is scanned with no limit, and objects with Beam design
        /// orientation are kept whatever their material. As in GetColumns, fewer than two stories
        /// gives an empty list, and a section is attached only on a single name match.
        /// </summary>
        public List<Beam> GetBeams()
        {
            List<FrameSection> sections = new List<FrameSection>();
            int NumberNames = 0;
            string[] MyName = null;
            SapModel.PropFrame.GetNameList(ref NumberNames, ref MyName, eFramePropType.Rectangular);
            // Get Frame section Property 
            for (int i = 0; i < NumberNames; i++)
            {
                int TypeRebar = 0;
                if (SapModel.PropFrame.GetTypeRebar(MyName[i], ref TypeRebar) == 0)
                {
                    if (TypeRebar == 2)
                    {
                        string FileName = null;
                        string MatProp = null;
                        string Notes = null;
                        string GUID = null;
                        int Color = 0;
                        double t3 = 0;
                        double t2 = 0;
                        SapModel.PropFrame.GetRectangle(MyName[i], ref FileName, ref MatProp, ref t3, ref t2, ref Color, ref Notes, ref GUID);
                        sections.Add(new FrameSection { Name = MyName[i], SectionShape = sectionShapeType.Rectangular, FrameType = frameType.Beam, Depth = t3, Width = t2 });
                    }
                }
            }
            int numberStories = 0;
            string[] storyNames = null;
            double[] storyElevationArray = null;
            double[] storyHeightArray = null;
            bool[] masterStory = null;
            string[] similarToStory = null;
            bool[] spliceAboveStory = null;
            double[] spliceHeightStory = null;
            SapModel.Story.GetStories(ref numberStories, ref storyNames, ref storyElevationArray, ref storyHeightArray, ref masterStory, ref similarToStory, ref spliceAboveStory, ref spliceHeightStory);
            // All Story 
            List<Beam> beams = new List<Beam>();
            if (storyNames != null)
            {
                if (storyNames.Length > 1)
                {
                    // Declared outside the story loop and passed by ref, so each story's call
                    // overwrites the previous story's names.
                    string[] allObjectNames = null;
                    int allNumberObjects = 0;
                    for (int j = 0; j < storyNames.Length; j++)
                    {
                        SapModel.FrameObj.GetNameListOnStory(storyNames?[j], ref allNumberObjects, ref allObjectNames);
                        // Get All Frame Object 
                        for (int i = 0; i < allObjectNames?.Length; i++)
                        {
                            eFrameDesignOrientation designOrien = eFrameDesignOrientation.Null;
                            SapModel.FrameObj.GetDesignOrientation(allObjectNames[i], ref designOrien);
                            if (designOrien != eFrameDesignOrientation.Null)
                            {
                                if (designOrien == eFrameDesignOrientation.Beam)
                                {
                                    string PropName = null;
                                    string SAuto = null;
                                    string story = null;
                                    SapModel.FrameObj.GetSection(allObjectNames[i], ref PropName, ref SAuto);

                                    FrameSection frameSection = null;
                                    if (PropName != null)
                                    {
                                        if (sections.Where(o => o.Name == PropName && o.FrameType == frameType.Beam).Count() == 1)
                                        {
                                            frameSection = sections.Where(o => o.Name == PropName && o.FrameType == frameType.Beam).FirstOrDefault();
                                        }
                                    }


                                    string Label = null;
                                    SapModel.FrameObj.GetLabelFromName(allObjectNames[i], ref Label, ref story);
                                    string pointI = null;
                                    string pointJ = null;
                                    SapModel.FrameObj.GetPoints(allObjectNames[i], ref pointI, ref pointJ);
                                    beams.Add(new Beam { Story = storyNames[j], FrameSection = frameSection, UniqueName = allObjectNames[i], Label = Label, PointI = pointI, PointJ = pointJ});

                                }
                            }
                        }
                    }
                }
            }
            return beams;
        }
        #endregion
        #region Private Method 
        /// <summary>
        /// Maps each load case name to the load pattern type that GetTypeOAPI_1 reports. The result
        /// methods use the keys to select cases for output and the values as LoadCaseType text.
        /// Dictionary.Add throws if a name repeats.
        /// </summary>
        private Dictionary<string, eLoadPatternType> GetLoadCases()
        {
            int NumberNames = 0;
            string[] MyName = null;
            Dictionary<string, eLoadPatternType> loadCases = new Dictionary<string, eLoadPatternType>();
            SapModel.LoadCases.GetNameList(ref NumberNames, ref MyName);
            for (int i = 0; i < MyName.Length; i++)
            {
                eLoadCaseType type = 0;
                int subType = 0;
                eLoadPatternType eLoadPatternTypeVal = 0;
                int designTypeOption = 0;
                int auto = 0;
                SapModel.LoadCases.GetTypeOAPI_1(MyName[i], ref type, ref subType, ref eLoadPatternTypeVal, ref designTypeOption, ref auto);
                loadCases.Add(MyName[i], eLoadPatternTypeVal);
            }
            return loadCases;
        }
        /// <summary>
        /// Returns the multiplier that turns present lengths into the caller's output length. US is
        /// paired with kip-in, so 1/12 gives feet (120 in becomes 10). SI, MKS and ME are paired
        /// with cm, so 1/100 gives metres (250 cm becomes 2.5). Any other string returns 1, leaving
        /// values in present units.
        /// </summary>
        private double GetLengthMultiplicationFactor()
        {
            if (m_ALNORIO_Unit.ToUpper() == "US")
            {
                return 1 / 12.0;
            }
            else if (m_ALNORIO_Unit.ToUpper() == "SI" || m_ALNORIO_Unit.ToUpper() == "MKS" || m_ALNORIO_Unit.ToUpper() == "ME")
            {
                return 1 / 100.0;
            }
            else
            {
                return 1;
            }
        }
        #endregion
        #region IDisposable
        /// <summary>
        /// Follows the standard dispose pattern: disposedValue makes repeat calls do nothing. With
        /// disposing true it exits ETABS passing false, so the model is not saved, drops the
        /// handles, and deletes the working folder recursively along with any copied model files.
        /// </summary>
        protected virtual void Dispose(bool disposing)
        {
            if (!disposedValue)
            {
                if (disposing)
                {
                    _ = ETABSObject.ApplicationExit(false);

                    SapModel = null;
                    AnalysisResults = null;
                    ETABSObject = null;
                    // The folder may be absent, because only the two-argument constructor creates
                    // it.
                    if (Directory.Exists(ETABSFolder))
                    {
                        Directory.Delete(ETABSFolder, true);
                    }
                }

                disposedValue = true;
            }
        }

        public void Dispose()
        {
            // Do not change this code. Put cleanup code in 'Dispose(bool disposing)' method
            Dispose(disposing: true);
            GC.SuppressFinalize(this);
        }
        #endregion
    }
}
