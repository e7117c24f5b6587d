// Stand-in for the ETABS host program's API assembly ETABSv1 (not the vendor's code). It holds only
// the members that ETABSApi's ETABS_Provider calls, with the same shapes, and answers them from
// a model file in this stand-in's own plain text format (example.txt beside this folder's csproj):
// one record per line, words split by blanks, '#' starts a comment.
//   units FORCE LENGTH TEMP            database units, e.g. "units kip inch F" (eForce/eLength/eTemperature names)
//   story NAME ELEVATION               bottom to top, the first one usually "Base"
//   point NAME X Y Z
//   material NAME TYPE [FC]            TYPE an eMatType name; FC the concrete strength
//   section NAME Rectangle MAT T3 T2 REBAR | section NAME Circle MAT D REBAR   REBAR: Column, Beam or None
//   frame NAME LABEL POINTI POINTJ SECTION
//   case NAME PATTERNTYPE              a linear static case; PATTERNTYPE an eLoadPatternType name
//   force FRAME CASE STATION P V2 V3 T M2 M3
//   react POINT CASE F1 F2 F3 M1 M2 M3
// A frame's story is the one at the elevation of its higher end; a vertical frame is a column, a
// level one a beam. A case counts as run when the file holds results for it; RunAnalysis marks all
// cases run (cases without results then give none). Values are converted from the database units to
// the present units; OpenFile resets the present units to the file's units.
using System;
using System.Collections.Generic;
using System.Globalization;
using System.IO;
using System.Linq;

namespace ETABSv1
{
    public enum eUnits { kip_in_F = 3, kip_ft_F = 4, kgf_cm_C = 14, N_cm_C = 15 }
    public enum eForce { NotApplicable = 0, lb = 1, kip = 2, N = 3, kN = 4, kgf = 5, tonf = 6 }
    public enum eLength { NotApplicable = 0, inch = 1, ft = 2, micron = 3, mm = 4, cm = 5, m = 6 }
    public enum eTemperature { NotApplicable = 0, F = 1, C = 2 }
    public enum eItemTypeElm { ObjectElm = 0, Element = 1 }
    public enum eFramePropType { Rectangular = 8, Circle = 9 }
    public enum eFrameDesignOrientation { Column = 1, Beam = 2, Brace = 3, Null = 4 }
    public enum eMatType { Steel = 1, Concrete = 2, NoDesign = 3, Rebar = 6 }
    public enum eLoadCaseType { LinearStatic = 1 }
    public enum eLoadPatternType { Dead = 1, SuperDead = 2, Live = 3, ReduceLive = 4, Quake = 5, Wind = 6, Snow = 7, Other = 8, Rooflive = 11 }

    public interface cHelper
    {
        cOAPI CreateObjectProgIDHost(string hostName, string progID);
        cOAPI CreateObjectProgID(string progID);
    }

    public class Helper : cHelper
    {
        /// <summary>
        /// Both methods ignore hostName and progID and return a fresh object with no program behind
        /// it. The real helper uses the progID to start or attach to an ETABS instance through COM.
        /// </summary>
        public cOAPI CreateObjectProgIDHost(string hostName, string progID) { return new cOAPI(); }
        public cOAPI CreateObjectProgID(string progID) { return new cOAPI(); }
    }

    public class cOAPI
    {
        public cSapModel SapModel { get; private set; }
        /// <summary>
        /// ApplicationStart only creates an empty model and always returns 0, whereas the real call
        /// launches the program. ApplicationExit ignores fileSave, so nothing is saved, whereas the
        /// real call saves the model first when fileSave is true.
        /// </summary>
        public int ApplicationStart() { SapModel = new cSapModel(); return 0; }
        public int ApplicationExit(bool fileSave) { SapModel = null; return 0; }
    }

    public class cSapModel
    {
        internal class Frame { public string Name, Label, PointI, PointJ, Section, Story; public eFrameDesignOrientation Orientation; }
        internal class Section { public string Name, Material; public eFramePropType Shape; public double T3, T2; public int RebarType; }
        internal class Result { public string Item, Case; public double[] Values; }

        internal static readonly double[] newtonsPer = { 1, 4.4482216152605, 4448.2216152605, 1, 1000, 9.80665, 9806.65 };
        internal static readonly double[] metresPer = { 1, 0.0254, 0.3048, 1e-6, 0.001, 0.01, 1 };
        internal eForce dbForce = eForce.kip, presentForce = eForce.kip;
        internal eLength dbLength = eLength.inch, presentLength = eLength.inch;
        internal eTemperature dbTemperature = eTemperature.F;
        internal List<KeyValuePair<string, double>> stories;
        internal Dictionary<string, double[]> points;
        internal Dictionary<string, KeyValuePair<eMatType, double>> materials;
        internal List<Section> sections;
        internal List<Frame> frames;
        internal Dictionary<string, eLoadPatternType> cases;
        internal HashSet<string> casesRun;
        internal List<Result> forces, reactions;

        public cSapModel()
        {
            File = new cFile(this); Analyze = new cAnalyze(this); Results = new cAnalysisResults(this);
            PropFrame = new cPropFrame(this); PropMaterial = new cPropMaterial(this); Story = new cStory(this);
            FrameObj = new cFrameObj(this); LoadCases = new cLoadCases(this);
            Clear();
        }

        public cFile File { get; }
        public cAnalyze Analyze { get; }
        public cAnalysisResults Results { get; }
        public cPropFrame PropFrame { get; }
        public cPropMaterial PropMaterial { get; }
        public cStory Story { get; }
        public cFrameObj FrameObj { get; }
        public cLoadCases LoadCases { get; }

        internal void Clear()
        {
            stories = new List<KeyValuePair<string, double>>(); points = new Dictionary<string, double[]>();
            materials = new Dictionary<string, KeyValuePair<eMatType, double>>(); sections = new List<Section>();
            frames = new List<Frame>(); cases = new Dictionary<string, eLoadPatternType>(); casesRun = new HashSet<string>();
            forces = new List<Result>(); reactions = new List<Result>();
        }

        public int InitializeNewModel(eUnits Units)
        {
            Clear();
            SetPresentUnits(Units);
            dbForce = presentForce; dbLength = presentLength;
            return 0;
        }

        /// <summary>Present units from the enum name, e.g. kgf_cm_C: force kgf, length cm.</summary>
        public int SetPresentUnits(eUnits Units)
        {
            // Only the force and length parts of the name are kept and the temperature part is
            // dropped. The real call also sets the present temperature unit.
            string[] parts = Units.ToString().Split('_');
            presentForce = (eForce)Enum.Parse(typeof(eForce), parts[0] == "Ton" ? "tonf" : parts[0]);
            presentLength = (eLength)Enum.Parse(typeof(eLength), parts[1] == "in" ? "inch" : parts[1]);
            return 0;
        }

        public int GetDatabaseUnits_2(ref eForce forceUnits, ref eLength lengthUnits, ref eTemperature temperatureUnits)
        {
            forceUnits = dbForce; lengthUnits = dbLength; temperatureUnits = dbTemperature;
            return 0;
        }

        /// <summary>A stored value of force power f and length power l in the present units.</summary>
        internal double Present(double value, int f, int l)
        {
            return value * Math.Pow(newtonsPer[(int)dbForce] / newtonsPer[(int)presentForce], f) * Math.Pow(metresPer[(int)dbLength] / metresPer[(int)presentLength], l);
        }

        internal void Read(string path)
        {
            Clear();
            Func<string, double> num = s => double.Parse(s, CultureInfo.InvariantCulture);
            foreach (string line in System.IO.File.ReadAllLines(path))
            {
                string[] w = line.Split('#')[0].Split(new[] { ' ', '\t' }, StringSplitOptions.RemoveEmptyEntries);
                if (w.Length == 0) continue;
                switch (w[0])
                {
                    case "units":
                        dbForce = (eForce)Enum.Parse(typeof(eForce), w[1]); dbLength = (eLength)Enum.Parse(typeof(eLength), w[2]);
                        dbTemperature = (eTemperature)Enum.Parse(typeof(eTemperature), w[3]);
                        break;
                    case "story": stories.Add(new KeyValuePair<string, double>(w[1], num(w[2]))); break;
                    case "point": points[w[1]] = new[] { num(w[2]), num(w[3]), num(w[4]) }; break;
                    case "material": materials[w[1]] = new KeyValuePair<eMatType, double>((eMatType)Enum.Parse(typeof(eMatType), w[2]), w.Length > 3 ? num(w[3]) : 0); break;
                    case "section":
                        bool circle = w[2] == "Circle";
                        sections.Add(new Section { Name = w[1], Shape = circle ? eFramePropType.Circle : eFramePropType.Rectangular, Material = w[3], T3 = num(w[4]), T2 = circle ? 0 : num(w[5]), RebarType = Array.IndexOf(new[] { "None", "Column", "Beam" }, w[w.Length - 1]) });
                        break;
                    case "frame":
                        double[] i = points[w[3]], j = points[w[4]];
                        double top = Math.Max(i[2], j[2]), tol = 1e-6 * (1 + Math.Abs(top));
                        eFrameDesignOrientation orientation = Math.Abs(i[0] - j[0]) < tol && Math.Abs(i[1] - j[1]) < tol ? eFrameDesignOrientation.Column
                            : Math.Abs(i[2] - j[2]) < tol ? eFrameDesignOrientation.Beam : eFrameDesignOrientation.Brace;
                        string story = stories.Where(s => Math.Abs(s.Value - top) < tol).Select(s => s.Key).FirstOrDefault();
                        frames.Add(new Frame { Name = w[1], Label = w[2], PointI = w[3], PointJ = w[4], Section = w[5], Story = story, Orientation = orientation });
                        break;
                    case "case": cases[w[1]] = (eLoadPatternType)Enum.Parse(typeof(eLoadPatternType), w[2]); break;
                    case "force":
                    case "react":
                        (w[0] == "force" ? forces : reactions).Add(new Result { Item = w[1], Case = w[2], Values = w.Skip(3).Select(num).ToArray() });
                        casesRun.Add(w[2]);
                        break;
                    default: throw new FormatException("Unknown record: " + line);
                }
            }
            presentForce = dbForce; presentLength = dbLength;
        }
    }

    public class cFile
    {
        private readonly cSapModel model;
        internal cFile(cSapModel model) { this.model = model; }

        public int OpenFile(string FileName)
        {
            if (!File.Exists(FileName)) return 1;
            model.Read(FileName);
            return 0;
        }
    }

    public class cAnalyze
    {
        private readonly cSapModel model;
        internal cAnalyze(cSapModel model) { this.model = model; }

        /// <summary>
        /// Does nothing and returns 0, whereas the real call builds the analysis model from the
        /// object model.
        /// </summary>
        public int CreateAnalysisModel() { return 0; }

        /// <summary>Status 4 = finished, 1 = not run.</summary>
        public int GetCaseStatus(ref int NumberItems, ref string[] CaseName, ref int[] Status)
        {
            CaseName = model.cases.Keys.ToArray();
            Status = CaseName.Select(c => model.casesRun.Contains(c) ? 4 : 1).ToArray();
            NumberItems = CaseName.Length;
            return 0;
        }

        public int RunAnalysis()
        {
            model.casesRun.UnionWith(model.cases.Keys);
            return 0;
        }
    }

    public class cAnalysisResultsSetup
    {
        internal readonly HashSet<string> selected = new HashSet<string>();
        private readonly cSapModel model;
        internal cAnalysisResultsSetup(cSapModel model) { this.model = model; }

        public int DeselectAllCasesAndCombosForOutput() { selected.Clear(); return 0; }
        /// <summary>
        /// The value is ignored, whereas the real setting chooses how modal history results are
        /// reported.
        /// </summary>
        public int SetOptionModalHist(int Value) { return 0; }

        public int SetCaseSelectedForOutput(string Name, bool Selected = true)
        {
            if (!model.cases.ContainsKey(Name)) return 1;
            if (Selected) selected.Add(Name); else selected.Remove(Name);
            return 0;
        }
    }

    public class cAnalysisResults
    {
        private readonly cSapModel model;
        internal cAnalysisResults(cSapModel model) { this.model = model; Setup = new cAnalysisResultsSetup(model); }

        public cAnalysisResultsSetup Setup { get; }

        private List<cSapModel.Result> Rows(List<cSapModel.Result> results, string name)
        {
            return results.Where(r => r.Item == name && Setup.selected.Contains(r.Case) && model.casesRun.Contains(r.Case)).ToList();
        }

        /// <summary>
        /// ItemTypeElm is ignored, so any value gives the rows stored for the named frame. The real
        /// call reads object, element, group or selection results as ItemTypeElm says.
        /// </summary>
        public int FrameForce(string Name, eItemTypeElm ItemTypeElm, ref int NumberResults, ref string[] Obj, ref double[] ObjSta, ref string[] Elm, ref double[] ElmSta, ref string[] LoadCase, ref string[] StepType, ref double[] StepNum, ref double[] P, ref double[] V2, ref double[] V3, ref double[] T, ref double[] M2, ref double[] M3)
        {
            List<cSapModel.Result> rows = Rows(model.forces, Name);
            Func<int, int, int, double[]> column = (k, f, l) => rows.Select(r => model.Present(r.Values[k], f, l)).ToArray();
            NumberResults = rows.Count;
            Obj = Elm = rows.Select(r => r.Item).ToArray();
            LoadCase = rows.Select(r => r.Case).ToArray();
            StepType = rows.Select(r => "").ToArray();
            StepNum = new double[rows.Count];
            ObjSta = ElmSta = column(0, 0, 1);
            P = column(1, 1, 0); V2 = column(2, 1, 0); V3 = column(3, 1, 0);
            T = column(4, 1, 1); M2 = column(5, 1, 1); M3 = column(6, 1, 1);
            return 0;
        }

        /// <summary>
        /// ItemTypeElm is ignored here too, so any value gives the reactions stored for the named
        /// point.
        /// </summary>
        public int JointReact(string Name, eItemTypeElm ItemTypeElm, ref int NumberResults, ref string[] Obj, ref string[] Elm, ref string[] LoadCase, ref string[] StepType, ref double[] StepNum, ref double[] F1, ref double[] F2, ref double[] F3, ref double[] M1, ref double[] M2, ref double[] M3)
        {
            List<cSapModel.Result> rows = Rows(model.reactions, Name);
            Func<int, int, int, double[]> column = (k, f, l) => rows.Select(r => model.Present(r.Values[k], f, l)).ToArray();
            NumberResults = rows.Count;
            Obj = Elm = rows.Select(r => r.Item).ToArray();
            LoadCase = rows.Select(r => r.Case).ToArray();
            StepType = rows.Select(r => "").ToArray();
            StepNum = new double[rows.Count];
            F1 = column(0, 1, 0); F2 = column(1, 1, 0); F3 = column(2, 1, 0);
            M1 = column(3, 1, 1); M2 = column(4, 1, 1); M3 = column(5, 1, 1);
            return 0;
        }
    }

    public class cPropFrame
    {
        private readonly cSapModel model;
        internal cPropFrame(cSapModel model) { this.model = model; }

        private cSapModel.Section Find(string name) { return model.sections.FirstOrDefault(s => s.Name == name); }

        public int GetNameList(ref int NumberNames, ref string[] MyName, eFramePropType PropType)
        {
            MyName = model.sections.Where(s => s.Shape == PropType).Select(s => s.Name).ToArray();
            NumberNames = MyName.Length;
            return 0;
        }

        /// <summary>1 = column, 2 = beam, 0 = neither.</summary>
        public int GetTypeRebar(string Name, ref int MyType)
        {
            cSapModel.Section section = Find(Name);
            if (section == null) return 1;
            MyType = section.RebarType;
            return 0;
        }

        public int GetRectangle(string Name, ref string FileName, ref string MatProp, ref double T3, ref double T2, ref int Color, ref string Notes, ref string GUID)
        {
            cSapModel.Section section = Find(Name);
            if (section == null || section.Shape != eFramePropType.Rectangular) return 1;
            // Color, FileName, Notes and GUID come back as fixed 0 and empty values, whereas the
            // real call returns the values stored with the section.
            FileName = Notes = GUID = ""; Color = 0; MatProp = section.Material;
            T3 = model.Present(section.T3, 0, 1); T2 = model.Present(section.T2, 0, 1);
            return 0;
        }

        public int GetCircle(string Name, ref string FileName, ref string MatProp, ref double T3, ref int Color, ref string Notes, ref string GUID)
        {
            cSapModel.Section section = Find(Name);
            if (section == null || section.Shape != eFramePropType.Circle) return 1;
            FileName = Notes = GUID = ""; Color = 0; MatProp = section.Material;
            T3 = model.Present(section.T3, 0, 1);
            return 0;
        }

        public int GetMaterial(string Name, ref string MatProp)
        {
            cSapModel.Section section = Find(Name);
            if (section == null) return 1;
            MatProp = section.Material;
            return 0;
        }
    }

    public class cPropMaterial
    {
        private readonly cSapModel model;
        internal cPropMaterial(cSapModel model) { this.model = model; }

        public int GetMaterial(string Name, ref eMatType MatType, ref int Color, ref string Notes, ref string GUID)
        {
            if (Name == null || !model.materials.ContainsKey(Name)) return 1;
            MatType = model.materials[Name].Key; Color = 0; Notes = GUID = "";
            return 0;
        }

        /// <summary>Only Fc is held by the model file; the other outputs come back as 0.</summary>
        public int GetOConcrete_1(string Name, ref double Fc, ref bool IsLightweight, ref double FcsFactor, ref int SSType, ref int SSHysType, ref double StrainAtFc, ref double StrainUltimate, ref double FinalSlope, ref double FrictionAngle, ref double DilatationalAngle)
        {
            if (Name == null || !model.materials.ContainsKey(Name) || model.materials[Name].Key != eMatType.Concrete) return 1;
            Fc = model.Present(model.materials[Name].Value, 1, -2);
            IsLightweight = false; FcsFactor = StrainAtFc = StrainUltimate = FinalSlope = FrictionAngle = DilatationalAngle = 0; SSType = SSHysType = 0;
            return 0;
        }
    }

    public class cStory
    {
        private readonly cSapModel model;
        internal cStory(cSapModel model) { this.model = model; }

        public int GetStories(ref int NumberStoryNames, ref string[] StoryNames, ref double[] StoryElevations, ref double[] StoryHeights, ref bool[] IsMasterStory, ref string[] SimilarToStory, ref bool[] SpliceAbove, ref double[] SpliceHeight)
        {
            List<KeyValuePair<string, double>> stories = model.stories;
            NumberStoryNames = stories.Count;
            StoryNames = stories.Select(s => s.Key).ToArray();
            StoryElevations = stories.Select(s => model.Present(s.Value, 0, 1)).ToArray();
            StoryHeights = stories.Select((s, n) => n == 0 ? 0 : model.Present(s.Value - stories[n - 1].Value, 0, 1)).ToArray();
            // Every story is reported as a master story with no similar story and no splice. The
            // real call reads these values from the model.
            IsMasterStory = stories.Select(s => true).ToArray();
            SimilarToStory = stories.Select(s => "").ToArray();
            SpliceAbove = new bool[stories.Count];
            SpliceHeight = new double[stories.Count];
            return 0;
        }
    }

    public class cFrameObj
    {
        private readonly cSapModel model;
        internal cFrameObj(cSapModel model) { this.model = model; }

        private cSapModel.Frame Find(string name) { return model.frames.FirstOrDefault(f => f.Name == name); }

        public int GetNameListOnStory(string StoryName, ref int NumberNames, ref string[] MyName)
        {
            MyName = model.frames.Where(f => f.Story == StoryName).Select(f => f.Name).ToArray();
            NumberNames = MyName.Length;
            return 0;
        }

        public int GetDesignOrientation(string Name, ref eFrameDesignOrientation DesignOrientation)
        {
            cSapModel.Frame frame = Find(Name);
            if (frame == null) return 1;
            DesignOrientation = frame.Orientation;
            return 0;
        }

        public int GetSection(string Name, ref string PropName, ref string SAuto)
        {
            cSapModel.Frame frame = Find(Name);
            if (frame == null) return 1;
            PropName = frame.Section; SAuto = "";
            return 0;
        }

        public int GetLabelFromName(string Name, ref string Label, ref string Story)
        {
            cSapModel.Frame frame = Find(Name);
            if (frame == null) return 1;
            Label = frame.Label; Story = frame.Story;
            return 0;
        }

        public int GetPoints(string Name, ref string Point1, ref string Point2)
        {
            cSapModel.Frame frame = Find(Name);
            if (frame == null) return 1;
            Point1 = frame.PointI; Point2 = frame.PointJ;
            return 0;
        }
    }

    public class cLoadCases
    {
        private readonly cSapModel model;
        internal cLoadCases(cSapModel model) { this.model = model; }

        public int GetNameList(ref int NumberNames, ref string[] MyName)
        {
            MyName = model.cases.Keys.ToArray();
            NumberNames = MyName.Length;
            return 0;
        }

        public int GetTypeOAPI_1(string Name, ref eLoadCaseType CaseType, ref int SubType, ref eLoadPatternType DesignType, ref int DesignTypeOption, ref int Auto)
        {
            if (!model.cases.ContainsKey(Name)) return 1;
            // CaseType is always LinearStatic, and SubType, DesignTypeOption and Auto are always
            // 0, whatever the case. The real call reports the case's own type and options.
            CaseType = eLoadCaseType.LinearStatic; SubType = DesignTypeOption = Auto = 0;
            DesignType = model.cases[Name];
            return 0;
        }
    }
}
