/*
 * Holds the plain data objects that ETABS_Provider fills from the model: columns and beams with
 * their section, end points and per-case results, plus section, reaction, force and unit records.
 * They carry no logic, and their result lists stay null until the matching provider method assigns
 * them.
 */
using System.Collections.Generic;

namespace ETABS_Api.Models
{
    /// <summary>
    /// Section record built from frame section properties: Width and Depth are set for rectangular
    /// sections and Diameter for circular ones, each in the model's present length units.
    /// </summary>
    public class FrameSection
    {
        public string Name { get; set; }
        public double Width { get; set; }
        public double Depth { get; set; }
        public double Diameter { get; set; }
        public double Length  { get; set; }
        public sectionShapeType SectionShape { get; set; }
        public frameType FrameType { get; set; }
    }
    /// <summary>
    /// Concrete column record from GetColumns; BaseReactions and FrameForces stay null until
    /// GetColumnBaseReactions or GetColumnFrameForce fill them, and each of those builds a fresh
    /// list of columns.
    /// </summary>
    public class Column
    {
        #region Properties 
        public string UniqueName { get; set; }
        public string Label { get; set; }
        public string Story { get; set; }
        public FrameSection FrameSection { get; set; }
        public string PointI { get; set; }
        public string PointJ { get; set; }
        public List<Reaction> BaseReactions { get; set; }
        public List<FrameForce> FrameForces { get; set; }
        #endregion
        public double Length { get; set; }
        public double fc { get; set; }
        public double fy { get; set; }
    }

    public class Beam
    {
                #region Properties 
        public string UniqueName { get; set; }
        public string Label { get; set; }
        public string Story { get; set; }
        public FrameSection FrameSection { get; set; }
        public string PointI { get; set; }
        public string PointJ { get; set; }
        public List<FrameForce> FrameForces { get; set; }
        #endregion
    }

    /// <summary>
    /// One joint reaction row for a load case step: forces are rounded as read, while moments are
    /// first multiplied by the provider's length factor.
    /// </summary>
    public class Reaction
    {
        #region Properties 
        public string StepType { get; set; }
        public string LoadCase { get; set; }
        public string LoadCaseType { get; set; }
        public double StepNumber { get; set; }
        public double FX { get; set; }
        public double FY { get; set; }
        public double FZ { get; set; }
        public double MX { get; set; }
        public double MY { get; set; }
        public double MZ { get; set; }
        #endregion
    }
    /// <summary>
    /// One frame force row at an output station: P, V2 and V3 are only rounded, while T, M2, M3 and
    /// ElementStation are multiplied by the length factor.
    /// </summary>
    public class FrameForce
    {
        #region Properties 
        public string StepType { get; set; }
        public string LoadCase { get; set; }
        public string LoadCaseType { get; set; }
        public double StepNumber { get; set; }
        public double P { get; set; }
        public double V2 { get; set; }
        public double V3 { get; set; }
        public double T { get; set; }
        public double M2 { get; set; }
        public double M3 { get; set; }
        public double ElementStation { get; set; }
        #endregion
    }
    /// <summary>
    /// Names of the database unit enums, as returned by GetModelUnits.
    /// </summary>
    public class ModelUnit
    {
        public string  ForceUnit { get; set; }
        public string Lengthunit { get; set; }
        public string TemperatureUnit { get; set; }
    }
    /// <summary>
    /// The provider tags sections with rebar type 1 as Column and those with rebar type 2 as Beam.
    /// </summary>
    public enum frameType {
        Column=1,
        Beam=2
    }
    public enum sectionShapeType
    {
        Rectangular=1,
        Circular=2
    }
}
