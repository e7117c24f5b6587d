/*
 * Copies a loaded calculation record (calcResult) into the sections of _oneWaySlabModel. Where a
 * stored value is zero or null, it substitutes fixed defaults, and it raises distributed loads by
 * 1000 for non-SI files that lack distributed_PSF. A nine-line text format saves and reloads part
 * of the model through the shared filename field. Undo and redo reuse that pair of methods by
 * pointing filename at the fileundo or fileredo copy, and each reload recalculates before the text
 * boxes are refreshed. The remaining methods set the form title, move clipboard text for the
 * focused control, and paint the condensed report, the detailed report and six graph images onto
 * their panels, sizing each scroll area to at least the drawn height.
 */
using System;
using System.Collections.Generic;
using System.ComponentModel;
using System.Data;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Resources;
using System.Windows.Forms;
using AboutBoxConcrete;
using CustomMessageBox;
using OneWaySlabManager.Models;
using OneWaySlabManager.Services;

namespace OneWaySlab
{
    public partial class OneWaySlab : Form
    {
        /// <summary>
        /// Reads calcResult and writes the model section by section; the criteria defaults are the
        /// only writes that go back into calcResult. Arrays are taken over in three ways: element
        /// loops into arrays the model already holds, Clone for new arrays, and plain reference
        /// assignment for the user-defined factor tables. Where a source value is null and no
        /// default is given, the model keeps what it already had, so the model's arrays must
        /// already be allocated and large enough for every loop below.
        /// </summary>
        private void ReadInput()
        {
            #region Geometry Variables

            // Beam Type
            this._oneWaySlabModel.Geometry.BeamType = this.calcResult.BeamType;

            // Slab Thickness
            this._oneWaySlabModel.Geometry.SlabThickness = this.calcResult.SlabThickness;

            // Width
            this._oneWaySlabModel.Geometry.SlabWidth = this.calcResult.SlabWidth;

            // Number of Supports
            this._oneWaySlabModel.Geometry.NumberOfSupports = this.calcResult.NumberOfSupports;

            // Left Cantilever
            this._oneWaySlabModel.Geometry.LeftCantExists = this.calcResult.LeftCantExists;

            // Right Cantilever
            this._oneWaySlabModel.Geometry.RightCantExists = this.calcResult.RightCantExists;

            // Span Length(s)
            this._oneWaySlabModel.Geometry.SpanLength = this.calcResult.SpanLength;

            // Left Support Condition
            this._oneWaySlabModel.Geometry.LeftSupport = this.calcResult.LeftSupport;

            // Right Support Condition
            this._oneWaySlabModel.Geometry.RightSupport = this.calcResult.RightSupport;

            // Support Length(s)
            this._oneWaySlabModel.Geometry.SupportLength = this.calcResult.supportLength;

            #endregion Geometry Variables

            #region Material Variables

            // Concrete Compressive Strength
            this._oneWaySlabModel.Materials.Fc = this.calcResult.Fc;

            // Concrete Strain Limit
            this._oneWaySlabModel.Materials.ConcreteStrainLimit = this.calcResult.ConcStrainMax;

            // Concrete Density
            this._oneWaySlabModel.Materials.ConcreteDensity = this.calcResult.Density;

            // Yield Strength of Reinforcing Steel
            this._oneWaySlabModel.Materials.Fy = this.calcResult.Fy;

            //Concrete Distribution
            this._oneWaySlabModel.Materials.ConcDistribution = this.calcResult.concDistribution;

            //Steel Distribution
            this._oneWaySlabModel.Materials.SteelDistribution = this.calcResult.steelDistribution;

            // Concrete Density
            if (this.calcResult.concreteDensity == 0d)
                this._oneWaySlabModel.Materials.ConcreteDensity = 150.0d;
            else
                this._oneWaySlabModel.Materials.ConcreteDensity = this.calcResult.concreteDensity;

            #endregion Material Variables

            #region Loads Variables

            // Only DeflectionFactor is tested: when it is zero, all four values take the defaults
            // below. When it is nonzero, the three percents are copied exactly as stored, even if
            // they are zero.
            if (this.calcResult.DeflectionFactor == 0.0d)
            {
                this._oneWaySlabModel.Loads.DeflectionFactor = 0.7d;
                this._oneWaySlabModel.Loads.DeadPercent = 60;
                this._oneWaySlabModel.Loads.LivePercent = 30;
                this._oneWaySlabModel.Loads.LiveContinuousPercent = 30;
            }
            else
            {
                this._oneWaySlabModel.Loads.DeflectionFactor = this.calcResult.DeflectionFactor;
                this._oneWaySlabModel.Loads.DeadPercent = this.calcResult.DeadPercent;
                this._oneWaySlabModel.Loads.LivePercent = this.calcResult.LivePercent;
                this._oneWaySlabModel.Loads.LiveContinuousPercent = this.calcResult.LiveContinuousPercent;
            }

            // Pre-combined Loads
            this._oneWaySlabModel.Loads.PreCombined = this.calcResult.PreCombined;

            // Segment in Loads
            this._oneWaySlabModel.Loads.SegmentInLoads = this.calcResult.SegmentInLoads;

            // Self-Weight
            this._oneWaySlabModel.Loads.SelfWeightCalc = this.calcResult.SelfWeightCalc;

            // Copies Uniform element by element starting from index 1 in every dimension, so index
            // 0 of each dimension is not written here. The model's array must be at least as long
            // as calcResult's in each dimension, or the write throws IndexOutOfRangeException.
            for (int intCounter = 1; intCounter <= (this.calcResult.Uniform.GetLength(0) - 1); intCounter++)
            {
                for (int jntCounter = 1; jntCounter <= (this.calcResult.Uniform.GetLength(1) - 1); jntCounter++)
                {
                    for (int kntCounter = 1; kntCounter <= (this.calcResult.Uniform.GetLength(2) - 1); kntCounter++)
                    {
                        // Uniform Load
                        this._oneWaySlabModel.Loads.Uniform[intCounter, jntCounter, kntCounter] = this.calcResult.Uniform[intCounter, jntCounter, kntCounter];
                    }
                }
            }
            // StartEnd follows the same rule: copying starts at index 1, and the model array must
            // match or exceed the source size in each dimension.
            for (int intCounter = 1; intCounter <= (this.calcResult.StartEnd.GetLength(0) - 1); intCounter++)
            {
                for (int jntCounter = 1; jntCounter <= (this.calcResult.StartEnd.GetLength(1) - 1); jntCounter++)
                {
                    for (int kntCounter = 1; kntCounter <= (this.calcResult.StartEnd.GetLength(2) - 1); kntCounter++)
                    {
                        // Start-to-End Load
                        this._oneWaySlabModel.Loads.StartEnd[intCounter, jntCounter, kntCounter] = this.calcResult.StartEnd[intCounter, jntCounter, kntCounter];
                    }
                }
            }

            // Variable Load
            this._oneWaySlabModel.Loads.Variable = (double[,,,])this.calcResult.Variable.Clone();

            // Start-to-End Load
            this._oneWaySlabModel.Loads.StartEndVariable = (double[,,])this.calcResult.StartEndVariable.Clone();

            // Point loads use the same index-1 copy, leaving index 0 of each dimension as the
            // model had it.
            for (int intCounter = 1; intCounter <= (this.calcResult.Concentrated.GetLength(0) - 1); intCounter++)
            {
                for (int jntCounter = 1; jntCounter <= (this.calcResult.Concentrated.GetLength(1) - 1); jntCounter++)
                {
                    for (int kntCounter = 1; kntCounter <= (this.calcResult.Concentrated.GetLength(2) - 1); kntCounter++)
                    {
                        // Point Load
                        this._oneWaySlabModel.Loads.Concentrated[intCounter, jntCounter, kntCounter] = this.calcResult.Concentrated[intCounter, jntCounter, kntCounter];
                    }
                }
            }

            // Distribution of Point Loads
            this._oneWaySlabModel.Loads.Dist = (double[,])this.calcResult.Dist.Clone();

            // Point Moments
            if (this.calcResult.Moment != null)
            {
                // Moment and DistMoment are cloned only together, so a non-null Moment requires a
                // non-null DistMoment. With Moment null, the model keeps both of its existing
                // arrays.
                this._oneWaySlabModel.Loads.Moment = (double[,,])this.calcResult.Moment.Clone();
                this._oneWaySlabModel.Loads.DistMoment = (double[,])this.calcResult.DistMoment.Clone();
            }

            // UniformPre is two-dimensional, unlike Uniform; the copy still starts at index 1 in
            // both dimensions.
            for (int intCounter = 1; intCounter <= (this.calcResult.UniformPre.GetLength(0) - 1); intCounter++)
            {
                for (int jntCounter = 1; jntCounter <= (this.calcResult.UniformPre.GetLength(1) - 1); jntCounter++)
                {
                    // Uniform Load
                    this._oneWaySlabModel.Loads.Uniform_Precomb[intCounter, jntCounter] = this.calcResult.UniformPre[intCounter, jntCounter];
                }
            }
            // StartEndPre is three-dimensional like StartEnd, while UniformPre and ConcentratedPre
            // are two-dimensional; all of them copy from index 1.
            for (int intCounter = 1; intCounter <= (this.calcResult.StartEndPre.GetLength(0) - 1); intCounter++)
            {
                for (int jntCounter = 1; jntCounter <= (this.calcResult.StartEndPre.GetLength(1) - 1); jntCounter++)
                {
                    for (int kntCounter = 1; kntCounter <= (this.calcResult.StartEndPre.GetLength(2) - 1); kntCounter++)
                    {
                        // Start-to-End Load
                        this._oneWaySlabModel.Loads.StartEnd_Precomb[intCounter, jntCounter, kntCounter] = this.calcResult.StartEndPre[intCounter, jntCounter, kntCounter];
                    }
                }
            }
            for (int intCounter = 1; intCounter <= (this.calcResult.ConcentratedPre.GetLength(0) - 1); intCounter++)
            {
                for (int jntCounter = 1; jntCounter <= (this.calcResult.ConcentratedPre.GetLength(1) - 1); jntCounter++)
                {
                    // Point Load
                    this._oneWaySlabModel.Loads.Concentrated_Precomb[intCounter, jntCounter] = this.calcResult.ConcentratedPre[intCounter, jntCounter];
                }
            }

            // Distribution of Point Loads
            if (this.calcResult.DistPre != null)
                this._oneWaySlabModel.Loads.Dist_Precomb = (double[,])this.calcResult.DistPre.Clone();

            // Variable Load
            if (this.calcResult.VariablePre != null)
            {
                // The four pre-combined variable, start-to-end and moment arrays are cloned only
                // when VariablePre is present, and each of the other three must then be non-null
                // too.
                this._oneWaySlabModel.Loads.Variable_Precomb = (double[,,])this.calcResult.VariablePre.Clone();

                // Start-to-End Load
                this._oneWaySlabModel.Loads.StartEndVariable_Precomb = (double[,,])this.calcResult.StartEndVariablePre.Clone();

                // Point Moments
                this._oneWaySlabModel.Loads.Moment_Precomb = (double[,])this.calcResult.MomentPre.Clone();
                this._oneWaySlabModel.Loads.DistMoment_Precomb = (double[,])this.calcResult.DistMomentPre.Clone();
            }

            // A missing distributed_PSF together with non-SI units causes the distributed loads to
            // be scaled by 1000. Units is assigned to the model further down, so this test reads
            // the file's own units from calcResult. Each qualifying load raises the values by
            // a factor of 1000, for example 0.05 becomes 50.
            if (this.calcResult.distributed_PSF == null && this.calcResult.Units != "si")
            {
                // Unlike the copies above, these loops start at index 0 and use fixed bounds.
                // Uniform therefore needs at least 7 x 7 x 8 entries and Uniform_Precomb 7 x 8.
                // The index order is [PSF, span, comb] for Uniform and [PSF, comb] for the
                // pre-combined array.
                for (int intCounter = 0; intCounter <= 6; intCounter++) // PSF
                {
                    for (int kntCounter = 0; kntCounter <= 7; kntCounter++) // Combs
                    {
                        for (int jntCounter = 0; jntCounter <= 6; jntCounter++) // Spans
                        {
                            this._oneWaySlabModel.Loads.Uniform[intCounter, jntCounter, kntCounter] *= 1000.0d;
                        }
                        // Placed after the span loop, so each pre-combined entry is multiplied
                        // once per (PSF, comb) pair rather than seven times: 0.2 ends at 200, not
                        // 0.2 x 1000^7.
                        this._oneWaySlabModel.Loads.Uniform_Precomb[intCounter, kntCounter] *= 1000.0d;
                    }
                }
                // Variable is indexed [PSF, case, span, comb] with case 0 to 2, and
                // Variable_Precomb is indexed [PSF, case, comb]. Variable_Precomb is scaled
                // whether or not it was cloned above, so it must already exist with at least 7 x 3
                // x 8 entries.
                for (int intCounter = 0; intCounter <= 6; intCounter++) // PSF
                {
                    for (int iiCounter = 0; iiCounter <= 2; iiCounter++) // Case
                    {
                        for (int kntCounter = 0; kntCounter <= 7; kntCounter++) // Combs
                        {
                            for (int jntCounter = 0; jntCounter <= 6; jntCounter++) // Spans
                            {
                                this._oneWaySlabModel.Loads.Variable[intCounter, iiCounter, jntCounter, kntCounter] *= 1000.0d;
                            }
                            // Like Uniform_Precomb, this entry sits outside the span loop and is
                            // scaled once per PSF, case and comb.
                            this._oneWaySlabModel.Loads.Variable_Precomb[intCounter, iiCounter, kntCounter] *= 1000.0d;
                        }
                    }
                }
            }

            #endregion Loads Variables

            #region Reinforcement Variables

            // Segment in Reinforcement
            this._oneWaySlabModel.Reinforcement.SegmentInReinf = this.calcResult.SegmentInReinf;

            // Top Left Bar Params
            this._oneWaySlabModel.Reinforcement.TopLeftBarSize = (string[])this.calcResult.TopLeftBarSize.Clone();
            // Each bar array is cloned, so later edits to the model's bar arrays do not reach
            // calcResult. Every source array here must be non-null, since none has a fallback.
            this._oneWaySlabModel.Reinforcement.TopLeftBarSpacing = (double[])this.calcResult.TopLeftBarSpacing.Clone();
            this._oneWaySlabModel.Reinforcement.TopLeftDPrime = (double[])this.calcResult.TopLeftDPrime.Clone();
            this._oneWaySlabModel.Reinforcement.TopLeftBarLength = (double[])this.calcResult.TopLeftBarLength.Clone();

            // Top Right Bar Params
            this._oneWaySlabModel.Reinforcement.TopRightBarSize = (string[])this.calcResult.TopRightBarSize.Clone();
            this._oneWaySlabModel.Reinforcement.TopRightBarSpacing = (double[])this.calcResult.TopRightBarSpacing.Clone();
            this._oneWaySlabModel.Reinforcement.TopRightDPrime = (double[])this.calcResult.TopRightDPrime.Clone();
            this._oneWaySlabModel.Reinforcement.TopRightBarLength = (double[])this.calcResult.TopRightBarLength.Clone();

            // Bottom Center Bar Params
            this._oneWaySlabModel.Reinforcement.BottomCenterBarSize = (string[])this.calcResult.BottomCenterBarSize.Clone();
            this._oneWaySlabModel.Reinforcement.BottomCenterBarSpacing = (double[])this.calcResult.BottomCenterBarSpacing.Clone();
            this._oneWaySlabModel.Reinforcement.BottomCenterDPrime = (double[])this.calcResult.BottomCenterDPrime.Clone();
            // Bottom center bars carry start and end positions instead of the single length used
            // for top bars.
            this._oneWaySlabModel.Reinforcement.BottomCenterBarStart = (double[])this.calcResult.BottomCenterBarStart.Clone();
            this._oneWaySlabModel.Reinforcement.BottomCenterBarEnd = (double[])this.calcResult.BottomCenterBarEnd.Clone();

            // Bottom Continuous Bar Params
            this._oneWaySlabModel.Reinforcement.BottomContBarSize = (string[])this.calcResult.BottomContBarSize.Clone();
            this._oneWaySlabModel.Reinforcement.BottomContBarSpacing = (double[])this.calcResult.BottomContBarSpacing.Clone();
            this._oneWaySlabModel.Reinforcement.BottomContDPrime = (double[])this.calcResult.BottomContDPrime.Clone();

            // Transverse Bar Params
            this._oneWaySlabModel.Reinforcement.TransverseBarSize = (string[])this.calcResult.TransverseBarSize.Clone();
            this._oneWaySlabModel.Reinforcement.TransverseBarSpacing = (double[])this.calcResult.TransverseBarSpacing.Clone();

            // Bottom Center Bar Extensions
            if (this.calcResult.AddBottomCenterBars != null)
                this._oneWaySlabModel.Reinforcement.AddBottomCenterBars = (bool[])this.calcResult.AddBottomCenterBars.Clone();
            else
                this._oneWaySlabModel.Reinforcement.AddBottomCenterBars = new bool[] { true, true, true, true, true, true, false, false };

            #endregion Reinforcement Variables

            #region Graph Variables

            // Segment in Diagrams
            this._oneWaySlabModel.GraphVariables.SegmentInDiagrams = this.calcResult.SegmentInGraph;

            // Combinations in Diagrams
            this._oneWaySlabModel.GraphVariables.CombInDiagrams = this.calcResult.CombInGraph;

            #endregion Graph Variables

            #region Criteria Variables

            // Only allow_LDelta_A is tested. When it is zero, every interior and cantilever limit
            // and the four "y"/"n" switches are reset. The defaults are written into calcResult
            // itself, so any later read of calcResult sees them as well, and the copies below
            // carry them into the model.
            if (this.calcResult.allow_LDelta_A == 0)
            {
                this.calcResult.allow_LDelta_A = 180;
                this.calcResult.allow_LDelta_B = 360;
                this.calcResult.allow_LDelta_C = 480;
                this.calcResult.allow_LDelta_D = 240;
                this.calcResult.allow_delta_A = 1.0;
                this.calcResult.allow_delta_B = 0.5;
                this.calcResult.allow_delta_C = 0.5;
                this.calcResult.allow_delta_D = 1.0;
                this.calcResult.allowCantilever_LDelta_A = 90;
                this.calcResult.allowCantilever_LDelta_B = 180;
                this.calcResult.allowCantilever_LDelta_C = 240;
                this.calcResult.allowCantilever_LDelta_D = 120;
                this.calcResult.allowCantilever_delta_A = 2.0;
                this.calcResult.allowCantilever_delta_B = 1.0;
                this.calcResult.allowCantilever_delta_C = 1.0;
                this.calcResult.allowCantilever_delta_D = 2.0;
                this.calcResult.interior_LDelta = "y";
                this.calcResult.interior_delta = "n";
                this.calcResult.cantilever_LDelta = "y";
                this.calcResult.cantilever_delta = "n";
            }

            // Allow: Interior
            this._oneWaySlabModel.CriteriaVariables.Allow_LDelta_A = this.calcResult.allow_LDelta_A;
            this._oneWaySlabModel.CriteriaVariables.Allow_LDelta_B = this.calcResult.allow_LDelta_B;
            this._oneWaySlabModel.CriteriaVariables.Allow_LDelta_C = this.calcResult.allow_LDelta_C;
            this._oneWaySlabModel.CriteriaVariables.Allow_LDelta_D = this.calcResult.allow_LDelta_D;
            this._oneWaySlabModel.CriteriaVariables.Allow_delta_A = this.calcResult.allow_delta_A;
            this._oneWaySlabModel.CriteriaVariables.Allow_delta_B = this.calcResult.allow_delta_B;
            this._oneWaySlabModel.CriteriaVariables.Allow_delta_C = this.calcResult.allow_delta_C;
            this._oneWaySlabModel.CriteriaVariables.Allow_delta_D = this.calcResult.allow_delta_D;

            // Allow: Cantilever
            this._oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A = this.calcResult.allowCantilever_LDelta_A;
            this._oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B = this.calcResult.allowCantilever_LDelta_B;
            this._oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C = this.calcResult.allowCantilever_LDelta_C;
            this._oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D = this.calcResult.allowCantilever_LDelta_D;
            this._oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A = this.calcResult.allowCantilever_delta_A;
            this._oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B = this.calcResult.allowCantilever_delta_B;
            this._oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C = this.calcResult.allowCantilever_delta_C;
            this._oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D = this.calcResult.allowCantilever_delta_D;

            // Interior
            this._oneWaySlabModel.CriteriaVariables.Interior_LDelta = this.calcResult.interior_LDelta;
            this._oneWaySlabModel.CriteriaVariables.Interior_delta = this.calcResult.interior_delta;

            // Cantilever
            this._oneWaySlabModel.CriteriaVariables.Cantilever_LDelta = this.calcResult.cantilever_LDelta;
            this._oneWaySlabModel.CriteriaVariables.Cantilever_delta = this.calcResult.cantilever_delta;

            // A null concreteCode falls back to a fixed code string; any other value, an empty
            // string included, is kept as stored.
            if (this.calcResult.concreteCode == null)
                this._oneWaySlabModel.CriteriaVariables.ConcreteCode = "ACI 318-14";
            else
                this._oneWaySlabModel.CriteriaVariables.ConcreteCode = this.calcResult.concreteCode;
            // Both null and the older "ASCE 7-10" label map to the combined "ASCE 7-10/16" label,
            // so a file saved with either reads back the same. Any other name, such as
            // "User-defined", passes through unchanged.
            if (this.calcResult.combinationsCode == null || (this.calcResult.combinationsCode ?? "") == "ASCE 7-10")
                this._oneWaySlabModel.CriteriaVariables.CombinationsCode = "ASCE 7-10/16";
            else
                this._oneWaySlabModel.CriteriaVariables.CombinationsCode = this.calcResult.combinationsCode;

            #endregion Criteria Variables

            #region Combinations Variables

            // Combination Factor(s)
            this._oneWaySlabModel.CombinationsVariables.F1 = this.calcResult.f1;
            // Only factoredFactors_UserDefined decides the branch. When it is null, both model
            // tables are zeroed over 12 rows by 6 columns, even if service factors were stored.
            if (this.calcResult.factoredFactors_UserDefined == null)
            {
                for (int iiCounter = 0; iiCounter <= 11; iiCounter++)
                {
                    for (int jjCounter = 0; jjCounter <= 5; jjCounter++)
                    {
                        this._oneWaySlabModel.CombinationsVariables.ServiceFactors_UserDefined[iiCounter, jjCounter] = 0.0d;
                        this._oneWaySlabModel.CombinationsVariables.FactoredFactors_UserDefined[iiCounter, jjCounter] = 0.0d;
                    }
                }
            }
            else
            {
                // These are reference assignments, so afterwards the model and calcResult share
                // the same two arrays, and a change made through either is seen by both.
                this._oneWaySlabModel.CombinationsVariables.ServiceFactors_UserDefined = this.calcResult.serviceFactors_UserDefined;
                this._oneWaySlabModel.CombinationsVariables.FactoredFactors_UserDefined = this.calcResult.factoredFactors_UserDefined;
            }

            #endregion Combinations Variables

            #region Global Variables

            // Text fields are copied as stored, null values included.
            this._oneWaySlabModel.GlobalVariables.Notes = this.calcResult.Notes;
            this._oneWaySlabModel.GlobalVariables.Project = this.calcResult.project;
            this._oneWaySlabModel.GlobalVariables.Engineer = this.calcResult.engineer;
            this._oneWaySlabModel.GlobalVariables.Description = this.calcResult.description;

            this._oneWaySlabModel.GlobalVariables.CalcName = this.calcResult.calcName;
            this._oneWaySlabModel.GlobalVariables.Logo = this.calcResult.logo;
            this._oneWaySlabModel.GlobalVariables.IncludeLogo = this.calcResult.includeLogo;
            this._oneWaySlabModel.GlobalVariables.IncludeCompanyName = this.calcResult.includeCompanyName;
            this._oneWaySlabModel.GlobalVariables.CompanyName = this.calcResult.companyName;
            this._oneWaySlabModel.GlobalVariables.Key = this.calcResult.key;
            this._oneWaySlabModel.GlobalVariables.Demo = this.calcResult.demo;
            // The two watermark images come from the project's embedded resources, not from the
            // loaded record.
            this._oneWaySlabModel.GlobalVariables.Watermark = Properties.Resources.Trial_version;
            this._oneWaySlabModel.GlobalVariables.WatermarkEdu = Properties.Resources.Academic_version;
            this._oneWaySlabModel.GlobalVariables.Address = this.calcResult.address;
            this._oneWaySlabModel.GlobalVariables.City = this.calcResult.city;

            this._oneWaySlabModel.GlobalVariables.WideScreen = this.calcResult.wideScreen;
            this._oneWaySlabModel.GlobalVariables.First = this.calcResult.first;
            this._oneWaySlabModel.GlobalVariables.UnitsGlobal = this.calcResult.unitsGlobal;

            // Units is set only here; the load scaling above tests the file's units in calcResult.
            this._oneWaySlabModel.UnitsVariables.Units = this.calcResult.Units;

            this._oneWaySlabModel.GlobalVariables.Version = this.calcResult.version;

            #endregion Global Variables
        }

        /// <summary>
        /// Writes nine lines in a fixed order that OpenFile reads back one to one: thickness,
        /// width, four material values, then project, engineer and description. Adding or moving a
        /// field needs the same change in both methods, or every later line lands in the wrong
        /// field.
        /// </summary>
        private void SaveFile()
        {
            // FileMode.Create makes the file or empties an existing one. The file is opened before
            // the try block, so an IOException while opening goes to the caller instead of the
            // message box.
            FileStream fileStream = new FileStream(filename, FileMode.Create);
            StreamWriter streamWriter = new StreamWriter(fileStream);
            try
            {
                // InvariantCulture keeps "." as the decimal separator in every locale. A value of
                // 7.5 is written as "7.5" rather than "7,5", and double.Parse in OpenFile reads it
                // back the same way.
                streamWriter.WriteLine(_oneWaySlabModel.Geometry.SlabThickness.ToString(CultureInfo.InvariantCulture));
                streamWriter.WriteLine(_oneWaySlabModel.Geometry.SlabWidth.ToString(CultureInfo.InvariantCulture));
                streamWriter.WriteLine(_oneWaySlabModel.Materials.Fc.ToString(CultureInfo.InvariantCulture));
                streamWriter.WriteLine(_oneWaySlabModel.Materials.ConcreteStrainLimit.ToString(CultureInfo.InvariantCulture));
                streamWriter.WriteLine(_oneWaySlabModel.Materials.ConcreteDensity.ToString(CultureInfo.InvariantCulture));
                streamWriter.WriteLine(_oneWaySlabModel.Materials.Fy.ToString(CultureInfo.InvariantCulture));
                streamWriter.WriteLine(_oneWaySlabModel.GlobalVariables.Project);
                streamWriter.WriteLine(_oneWaySlabModel.GlobalVariables.Engineer);
                streamWriter.WriteLine(_oneWaySlabModel.GlobalVariables.Description);
                // Closing the writer flushes its buffer and closes the underlying FileStream;
                // until then the text may not be on disk.
                streamWriter.Close();
            }
            catch (IOException ex)
            {
                // Only IOException is caught; after the message the method returns with nothing
                // else done.
                MessageBox.Show(ex.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void OpenFile()
        {
            // FileMode.Open requires the file to exist. A FileNotFoundException here is raised
            // outside the try block and reaches the caller.
            FileStream fileStream = new FileStream(filename, FileMode.Open);
            StreamReader streamReader = new StreamReader(fileStream);
            try
            {
                // double.Parse throws FormatException on non-numeric text and
                // ArgumentNullException when ReadLine returns null at end of file. Neither is an
                // IOException, so the catch below does not report them.
                _oneWaySlabModel.Geometry.SlabThickness = double.Parse(streamReader.ReadLine(), CultureInfo.InvariantCulture);
                _oneWaySlabModel.Geometry.SlabWidth = double.Parse(streamReader.ReadLine(), CultureInfo.InvariantCulture);
                _oneWaySlabModel.Materials.Fc = double.Parse(streamReader.ReadLine(), CultureInfo.InvariantCulture);
                _oneWaySlabModel.Materials.ConcreteStrainLimit = double.Parse(streamReader.ReadLine(), CultureInfo.InvariantCulture);
                _oneWaySlabModel.Materials.ConcreteDensity = double.Parse(streamReader.ReadLine(), CultureInfo.InvariantCulture);
                _oneWaySlabModel.Materials.Fy = double.Parse(streamReader.ReadLine(), CultureInfo.InvariantCulture);
                // Strings are taken as read, so a missing line leaves null in the field.
                _oneWaySlabModel.GlobalVariables.Project = streamReader.ReadLine();
                _oneWaySlabModel.GlobalVariables.Engineer = streamReader.ReadLine();
                _oneWaySlabModel.GlobalVariables.Description = streamReader.ReadLine();
                streamReader.Close();

                // Calcs
                _calculationsService.Calcs(_oneWaySlabModel, this.segment);

                // Update Text Boxes
                this.UpdateInput();
                // Outputs are refreshed only after Calcs has run on the just-loaded values, so
                // they match the new input.
                this.UpdateOutput();
            }
            catch (IOException ex)
            {
                // Reports read failures from the stream; the model keeps whatever fields were
                // assigned before the failure.
                MessageBox.Show(ex.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Exclamation);
            }
        }

        private void SetFormTitle()
        {
            // The title is the calc name followed by a fixed suffix; a null CalcName yields just
            // the suffix, because string concatenation treats null as empty.
            Text = _oneWaySlabModel.GlobalVariables.CalcName + " - ALNORIO - One-Way Slab Design";
        }

        private void CopyToClipboard()
        {
            // Passing true asks the clipboard to keep the text after the application exits; the
            // text is taken from whichever control has focus.
            Clipboard.SetDataObject(ActiveControl.Text, true);
        }

        private void PasteFromClipboard()
        {
            // Pastes only when text is on the clipboard; otherwise the active control keeps its
            // text.
            if (Clipboard.GetDataObject().GetDataPresent(DataFormats.Text))
                ActiveControl.Text = Clipboard.GetDataObject().GetData(DataFormats.Text).ToString();
        }

        /// <summary>
        /// Keeps one step of history on disk: the last saved state in fileredo is copied over
        /// fileundo, and then the current model is saved to fileredo.
        /// </summary>
        private void SaveUndo()
        {
            // filename is pointed at fileredo first because both CopyTo and SaveFile use it. After
            // Undo it points at fileundo, and without this reset the save would land in the undo
            // copy.
            this.filename = this.fileredo;
            FileInfo fileInfo = new FileInfo(this.filename);
            // FileInfo.CopyTo throws FileNotFoundException when fileredo does not exist yet, so
            // that file must be written before the first call. Passing true lets it replace an
            // existing fileundo.
            fileInfo.CopyTo(this.fileundo, true);
            //save
            SaveFile();
            //undo menu
            undoToolStripMenuItem.Enabled = true;
            // After a new save there is something to undo and nothing to redo.
            undoToolStripButton.Enabled = true;
            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }

        /// <summary>
        /// Loads the single undo state through OpenFile, which also recalculates and refreshes the
        /// form. Undo is then disabled, since only one step is kept, and redo is enabled.
        /// </summary>
        private void Undo()
        {
            // filename stays on fileundo after this call; SaveUndo resets it before its next save.
            filename = fileundo;
            OpenFile();
            undoToolStripMenuItem.Enabled = false;
            undoToolStripButton.Enabled = false;
            redoToolStripMenuItem.Enabled = true;
            redoToolStripButton.Enabled = true;
        }

        /// <summary>
        /// Reloads fileredo, the state saved before the undo, and disables redo. The undo controls
        /// are left alone, so after Undo and then Redo both stay disabled until the next SaveUndo.
        /// </summary>
        private void Redo()
        {
            filename = fileredo;
            OpenFile();
            redoToolStripMenuItem.Enabled = false;
            redoToolStripButton.Enabled = false;
        }

        /// <summary>
        /// Paints the condensed report straight onto panel_Condensed at the current scroll offset
        /// and DPI. It then sets the scroll area from a layout estimate, never smaller than the
        /// height the service returns.
        /// </summary>
        private void Condensed()
        {
            Graphics condensedGraphics = panel_Condensed.CreateGraphics();
            int drawnHeight = this._condensedService.Condensed(this._oneWaySlabModel, condensedGraphics, panel_Condensed.AutoScrollPosition.X, panel_Condensed.AutoScrollPosition.Y, currentDPI, this._graphServices);
            int auto_size;
            // The base height is 1800 with fewer than four supports and 2500 otherwise; the
            // branches below adjust it by layout case.
            if (this._oneWaySlabModel.Geometry.NumberOfSupports < 4)
                auto_size = 1800;
            else
                auto_size = 2500;
            // Pre-combined loads give 1800 - 600 = 1200 or 2500 - 800 = 1700, and a code other
            // than "User-defined" keeps the base. For user-defined combinations, the height drops
            // by 60 for each factored combination below 11. With 5 combinations and three supports
            // that is 1800 - 3 x 6 x 20 = 1440; with four or more supports a further 200 comes
            // off, giving 2500 - 360 - 200 = 1940.
            if (this._oneWaySlabModel.Loads.PreCombined == "y")
            {
                if (this._oneWaySlabModel.Geometry.NumberOfSupports < 4)
                    panel_Condensed.AutoScrollMinSize = new Size(570, auto_size - 600);
                else
                    panel_Condensed.AutoScrollMinSize = new Size(570, auto_size - 800);
            }
            else if (this._oneWaySlabModel.CriteriaVariables.CombinationsCode != "User-defined")
                panel_Condensed.AutoScrollMinSize = new Size(570, auto_size);
            else if (this._oneWaySlabModel.Geometry.NumberOfSupports < 4)
                panel_Condensed.AutoScrollMinSize = new Size(570, auto_size - 3 * (11 - this._oneWaySlabModel.Calculations.NumberOfFactoredCombs) * 20);
            else
                panel_Condensed.AutoScrollMinSize = new Size(570, auto_size - 3 * (11 - this._oneWaySlabModel.Calculations.NumberOfFactoredCombs) * 20 - 200);
            // The drawing is the report pages, so the scroll area takes their height where it is larger.
            panel_Condensed.AutoScrollMinSize = new Size(640, Math.Max(panel_Condensed.AutoScrollMinSize.Height, drawnHeight));
            // Returns the panel graphics to an identity transform after any scaling or translation
            // applied while drawing.
            condensedGraphics.ResetTransform();
        }

        private void Detailed()
        {
            // endCoord is reset to 565 on each call because it is passed by ref, so a value left
            // by the previous call is not carried into this one.
            endCoord = 565;

            Graphics g = this.panel_Detailed.CreateGraphics();
            // deflectionPoints is passed by ref and read afterwards to pick the minimum height;
            // the returned drawnHeight sets the floor of the scroll area.
            int drawnHeight = this._detailedService.Detailed(this._oneWaySlabModel, g, this.panel_Detailed.AutoScrollPosition.X, this.panel_Detailed.AutoScrollPosition.Y, currentDPI, ref endCoord, ref deflectionPoints);

            int auto_size = 0;

            // One deflection point gives 3100, two give 3500, and any other value, zero included,
            // gives 3900. Afterwards the width becomes 640 and the height rises to drawnHeight
            // where that is larger.
            if (deflectionPoints == 1)
                this.panel_Detailed.AutoScrollMinSize = new Size(590, 3100 + 100 * auto_size);
            else if (deflectionPoints == 2)
                this.panel_Detailed.AutoScrollMinSize = new Size(590, 3500 + 100 * auto_size);
            else
                this.panel_Detailed.AutoScrollMinSize = new Size(590, 3900 + 100 * auto_size);
            this.panel_Detailed.AutoScrollMinSize = new Size(640, Math.Max(this.panel_Detailed.AutoScrollMinSize.Height, drawnHeight));
        }

        /// <summary>
        /// Builds the six graph images at currentDPI and stores them in GraphImages before any
        /// painting. It then draws each one onto its panel.
        /// </summary>
        private void Render()
        {
            _oneWaySlabModel.GraphImages.GraphImage7 = this._graphServices.Graph7(this._oneWaySlabModel, this.currentDPI);
            _oneWaySlabModel.GraphImages.GraphImage8 = this._graphServices.Graph8(this._oneWaySlabModel, this.currentDPI);
            _oneWaySlabModel.GraphImages.GraphImage12 = this._graphServices.Graph12(this._oneWaySlabModel, this.currentDPI);
            _oneWaySlabModel.GraphImages.GraphImage13 = this._graphServices.Graph13(this._oneWaySlabModel, this.currentDPI);
            _oneWaySlabModel.GraphImages.GraphImage14 = this._graphServices.Graph14(this._oneWaySlabModel, this.currentDPI);
            _oneWaySlabModel.GraphImages.GraphImage15 = this._graphServices.Graph15(this._oneWaySlabModel, this.currentDPI);

            // Images map to panels as follows: 7 to panel7, 8 to panel15, 12 to the shear diagram,
            // 13 to the moment diagram, 14 to the beam elevation and 15 to the construction panel.
            Graphics g1 = this.panel7.CreateGraphics();
            Graphics g2 = this.panel15.CreateGraphics();
            Graphics g10 = this.panel_ShearDiagram.CreateGraphics();
            Graphics g11 = this.panel_MomentDiagram.CreateGraphics();
            Graphics g14 = this.panel_BeamElevation.CreateGraphics();
            Graphics g15 = this.panel_Construction.CreateGraphics();

            // Each image is drawn at its own width and height from the panel's top-left corner, so
            // a panel smaller than its image shows only the top-left part.
            g1.DrawImage(this._oneWaySlabModel.GraphImages.GraphImage7, 0, 0, this._oneWaySlabModel.GraphImages.GraphImage7.Width, this._oneWaySlabModel.GraphImages.GraphImage7.Height);
            g2.DrawImage(this._oneWaySlabModel.GraphImages.GraphImage8, 0, 0, this._oneWaySlabModel.GraphImages.GraphImage8.Width, this._oneWaySlabModel.GraphImages.GraphImage8.Height);
            g10.DrawImage(this._oneWaySlabModel.GraphImages.GraphImage12, 0, 0, this._oneWaySlabModel.GraphImages.GraphImage12.Width, this._oneWaySlabModel.GraphImages.GraphImage12.Height);
            g11.DrawImage(this._oneWaySlabModel.GraphImages.GraphImage13, 0, 0, this._oneWaySlabModel.GraphImages.GraphImage13.Width, this._oneWaySlabModel.GraphImages.GraphImage13.Height);
            g14.DrawImage(this._oneWaySlabModel.GraphImages.GraphImage14, 0, 0, this._oneWaySlabModel.GraphImages.GraphImage14.Width, this._oneWaySlabModel.GraphImages.GraphImage14.Height);
            g15.DrawImage(this._oneWaySlabModel.GraphImages.GraphImage15, 0, 0, this._oneWaySlabModel.GraphImages.GraphImage15.Width, this._oneWaySlabModel.GraphImages.GraphImage15.Height);
        }
    }
}
