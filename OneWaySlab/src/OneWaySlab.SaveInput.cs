/*
 * Copies the slab model's design criteria and input values into two holder objects. SaveInitial
 * copies the deflection criteria and code selections into the shared initial object and writes it
 * to the binary file at fileInitial. ReadInitial reads that file back into
 * _oneWaySlabModel.CriteriaVariables, so the two methods must keep the same set of fields in step.
 * SaveInput copies the whole model input into calcResult in memory and writes nothing to disk.
 * Serialization and file errors in the two file methods appear as warning message boxes and are
 * not passed on.
 */
using System.Windows.Forms;
using System.IO;
using System.Runtime.Serialization;
using System.Runtime.Serialization.Formatters.Binary;
using OneWaySlabManager.Models;

namespace OneWaySlab
{
    public partial class OneWaySlab : Form
    {
         /// <summary>
         /// Fills the shared initial object from the model's criteria and then serializes the whole
         /// object to fileInitial. The copying must come first because the formatter writes
         /// whatever initial holds at that moment. The method is internal, so other code in the
         /// assembly can call it, unlike the private ReadInitial.
         /// </summary>
         internal void SaveInitial()
        {
            // Each criterion comes in four lettered variants, A to D, copied as a group.
            // ReadInitial restores them in the same pairs, so a new variant has to be added in
            // both methods or it will be lost on the round trip.
            initial.allow_LDelta_A = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_A;
            initial.allow_LDelta_B = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_B;
            initial.allow_LDelta_C = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_C;
            initial.allow_LDelta_D = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_D;
            
            initial.allow_delta_A = _oneWaySlabModel.CriteriaVariables.Allow_delta_A;
            initial.allow_delta_B = _oneWaySlabModel.CriteriaVariables.Allow_delta_B;
            initial.allow_delta_C = _oneWaySlabModel.CriteriaVariables.Allow_delta_C;
            initial.allow_delta_D = _oneWaySlabModel.CriteriaVariables.Allow_delta_D;
            
            initial.allowCantilever_LDelta_A = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A;
            initial.allowCantilever_LDelta_B = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B;
            initial.allowCantilever_LDelta_C = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C;
            initial.allowCantilever_LDelta_D = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D;
            
            initial.allowCantilever_delta_A = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A;
            initial.allowCantilever_delta_B = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B;
            initial.allowCantilever_delta_C = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C;
            initial.allowCantilever_delta_D = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D;
            
            // The interior and cantilever selections are kept apart from the lettered limits. Both
            // pairs go to the file so that ReadInitial can restore which option was chosen along
            // with the limit values.
            initial.interior_LDelta = _oneWaySlabModel.CriteriaVariables.Interior_LDelta;
            initial.interior_delta = _oneWaySlabModel.CriteriaVariables.Interior_delta;
            
            initial.cantilever_LDelta = _oneWaySlabModel.CriteriaVariables.Cantilever_LDelta;
            initial.cantilever_delta = _oneWaySlabModel.CriteriaVariables.Cantilever_delta;
            
            //Code Data
            initial.concreteCode = _oneWaySlabModel.CriteriaVariables.ConcreteCode;
            // The combinations code is stored exactly as the model holds it. Rewriting of the
            // older value happens only when the file is read back.
            initial.combinationsCode = _oneWaySlabModel.CriteriaVariables.CombinationsCode;

            //Writing to file currently being used
            try
            {
                // BinaryFormatter writes the whole object graph of initial. Every type reachable
                // from it must be serializable, or Serialize throws the SerializationException
                // handled below.
                IFormatter formatter = new BinaryFormatter();
                // FileMode.Create truncates an existing file or creates a new one. Each save
                // therefore replaces the previous contents completely rather than appending to
                // them.
                Stream stream = new FileStream(fileInitial,
                                         FileMode.Create,
                                         FileAccess.Write);
                formatter.Serialize(stream, initial);
                // Closing the stream flushes its buffered bytes to disk, so the file is complete
                // only after this call.
                stream.Close();
            }
            catch (SerializationException se)
            {
                // A serialization failure shows a warning captioned "Save File" and the method
                // then returns normally. The caller gets no other signal that the save did not
                // happen.
                MessageBox.Show(se.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ioe)
            {
                // This handler also covers IOException subclasses such as
                // DirectoryNotFoundException, which a bad folder in fileInitial would raise when
                // the stream is opened.
                MessageBox.Show(ioe.Message, "Save File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }

        /// <summary>
        /// Does the reverse of SaveInitial: it opens the existing file, deserializes the object and
        /// copies each field into the model's criteria. Because the copying happens after
        /// Deserialize, a failed read stops before any assignment and leaves the current criteria
        /// untouched.
        /// </summary>
        private void ReadInitial()
        {
            try
            {
                IFormatter formatter = new BinaryFormatter();
                // FileMode.Open requires the file to exist. A missing file raises
                // FileNotFoundException, which the IOException handler below catches.
                Stream stream = new FileStream(fileInitial, FileMode.Open, FileAccess.Read);
                // The as cast gives a Default-typed view of the object that SaveInitial wrote from
                // initial. Its field names match the ones written there one for one.
                Default initialD = formatter.Deserialize(stream) as Default;
                
                // Fields are assigned one at a time into the live criteria, so these assignments
                // write straight into the values the rest of the form reads.
                _oneWaySlabModel.CriteriaVariables.Allow_LDelta_A = initialD.allow_LDelta_A;
                _oneWaySlabModel.CriteriaVariables.Allow_LDelta_B = initialD.allow_LDelta_B;
                _oneWaySlabModel.CriteriaVariables.Allow_LDelta_C = initialD.allow_LDelta_C;
                _oneWaySlabModel.CriteriaVariables.Allow_LDelta_D = initialD.allow_LDelta_D;
                
                _oneWaySlabModel.CriteriaVariables.Allow_delta_A = initialD.allow_delta_A;
                _oneWaySlabModel.CriteriaVariables.Allow_delta_B = initialD.allow_delta_B;
                _oneWaySlabModel.CriteriaVariables.Allow_delta_C = initialD.allow_delta_C;
                _oneWaySlabModel.CriteriaVariables.Allow_delta_D = initialD.allow_delta_D;

                _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A = initialD.allowCantilever_LDelta_A;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B = initialD.allowCantilever_LDelta_B;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C = initialD.allowCantilever_LDelta_C;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D = initialD.allowCantilever_LDelta_D;

                _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A = initialD.allowCantilever_delta_A;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B = initialD.allowCantilever_delta_B;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C = initialD.allowCantilever_delta_C;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D = initialD.allowCantilever_delta_D;

                _oneWaySlabModel.CriteriaVariables.Interior_LDelta = initialD.interior_LDelta;
                _oneWaySlabModel.CriteriaVariables.Interior_delta = initialD.interior_delta;
                _oneWaySlabModel.CriteriaVariables.Cantilever_LDelta = initialD.cantilever_LDelta;
                _oneWaySlabModel.CriteriaVariables.Cantilever_delta = initialD.cantilever_delta;

                //Code Data
                _oneWaySlabModel.CriteriaVariables.ConcreteCode = initialD.concreteCode;
                // For example, a stored "ASCE 7-10" reaches the model as "ASCE 7-10/16", while
                // "ASCE 7-10/16" or any other string passes through unchanged. C# string == is an
                // ordinal, case-sensitive comparison, so only that exact spelling is rewritten.
                if (initialD.combinationsCode == "ASCE 7-10") // For upgrading older files to "ASCE 7-10/16"
                {
                    _oneWaySlabModel.CriteriaVariables.CombinationsCode = "ASCE 7-10/16";
                }
                else
                {
                    _oneWaySlabModel.CriteriaVariables.CombinationsCode = initialD.combinationsCode;
                }

                //Closing of file currently being used
                stream.Close();
            }
            catch (SerializationException se)
            {
                // Deserialize raises SerializationException when the file's contents are not a
                // stream it can read. The warning carries the "Open File" caption to tell it apart
                // from save errors.
                MessageBox.Show(se.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
            catch (IOException ioe)
            {
                // A missing or locked file lands here. The model keeps the criteria values it had
                // before the call.
                MessageBox.Show(ioe.Message, "Open File", MessageBoxButtons.OK, MessageBoxIcon.Warning);
            }
        }



        //Saving the input
        private void SaveInput()
        {
            //Saving the Input
            //Geometry
            calcResult.BeamType = _oneWaySlabModel.Geometry.BeamType;
            // Copies every input section of the model into calcResult field by field: geometry,
            // materials, loads, reinforcement, graph choices, criteria, combination factors,
            // notes, printout text and units. Nothing is serialized or shown to the user here, so
            // this method cannot raise the message boxes used by the file methods.
            calcResult.SlabThickness = _oneWaySlabModel.Geometry.SlabThickness;
            calcResult.SlabWidth = _oneWaySlabModel.Geometry.SlabWidth;
            calcResult.NumberOfSupports = _oneWaySlabModel.Geometry.NumberOfSupports;
            calcResult.LeftCantExists = _oneWaySlabModel.Geometry.LeftCantExists;
            calcResult.RightCantExists = _oneWaySlabModel.Geometry.RightCantExists;
            calcResult.SpanLength = _oneWaySlabModel.Geometry.SpanLength;
            calcResult.LeftSupport = _oneWaySlabModel.Geometry.LeftSupport;
            calcResult.RightSupport = _oneWaySlabModel.Geometry.RightSupport;
            calcResult.supportLength = _oneWaySlabModel.Geometry.SupportLength;

            //Materials
            calcResult.Fc = _oneWaySlabModel.Materials.Fc;
            calcResult.Fy = _oneWaySlabModel.Materials.Fy;
            calcResult.ConcStrainMax = _oneWaySlabModel.Materials.ConcreteStrainLimit;
            calcResult.concDistribution = _oneWaySlabModel.Materials.ConcDistribution;
            calcResult.steelDistribution = _oneWaySlabModel.Materials.SteelDistribution;
            calcResult.concreteDensity = _oneWaySlabModel.Materials.ConcreteDensity;

            //Loads
            calcResult.DeflectionFactor = _oneWaySlabModel.Loads.DeflectionFactor;
            calcResult.PreCombined = _oneWaySlabModel.Loads.PreCombined;
            calcResult.SegmentInLoads = _oneWaySlabModel.Loads.SegmentInLoads;

            calcResult.SelfWeightCalc = _oneWaySlabModel.Loads.SelfWeightCalc;
            // Clone makes a shallow copy of an array, but double elements are values, so
            // calcResult gets arrays independent of the model. Later edits to the model's load
            // tables do not change the snapshot.
            calcResult.Uniform = _oneWaySlabModel.Loads.Uniform.Clone() as double[,,];
            calcResult.StartEnd = _oneWaySlabModel.Loads.StartEnd.Clone() as double[,,];
            calcResult.Variable = _oneWaySlabModel.Loads.Variable.Clone() as double[,,,];
            calcResult.StartEndVariable = _oneWaySlabModel.Loads.StartEndVariable.Clone() as double[,,];
            calcResult.Concentrated = _oneWaySlabModel.Loads.Concentrated.Clone() as double[,,];
            calcResult.Dist = _oneWaySlabModel.Loads.Dist.Clone() as double[,];
            calcResult.Moment = _oneWaySlabModel.Loads.Moment.Clone() as double[,,];
            calcResult.DistMoment = _oneWaySlabModel.Loads.DistMoment.Clone() as double[,];

            // The precombined arrays do not always match the rank of their combined counterparts:
            // Uniform is cast to double[,,] but Uniform_Precomb to double[,]. Each as cast must
            // name the same rank as its source array.
            calcResult.UniformPre = _oneWaySlabModel.Loads.Uniform_Precomb.Clone() as double[,];
            calcResult.StartEndPre = _oneWaySlabModel.Loads.StartEnd_Precomb.Clone() as double[,,];
            calcResult.VariablePre = _oneWaySlabModel.Loads.Variable_Precomb.Clone() as double[,,];
            calcResult.StartEndVariablePre = _oneWaySlabModel.Loads.StartEndVariable_Precomb.Clone() as double[,,];
            calcResult.ConcentratedPre = _oneWaySlabModel.Loads.Concentrated_Precomb.Clone() as double[,];
            calcResult.DistPre = _oneWaySlabModel.Loads.Dist_Precomb.Clone() as double[,];
            calcResult.MomentPre = _oneWaySlabModel.Loads.Moment_Precomb.Clone() as double[,];
            calcResult.DistMomentPre = _oneWaySlabModel.Loads.DistMoment_Precomb.Clone() as double[,];

            //Dead/Live Loads
            calcResult.DeadPercent = _oneWaySlabModel.Loads.DeadPercent;
            calcResult.LivePercent = _oneWaySlabModel.Loads.LivePercent;
            calcResult.LiveContinuousPercent = _oneWaySlabModel.Loads.LiveContinuousPercent;
            // This field is the only one in the section not read from the model. It is set to the
            // fixed value "y", so every snapshot carries that value whatever the current input.
            calcResult.distributed_PSF = "y";

            //Reinforcement
            calcResult.SegmentInReinf = _oneWaySlabModel.Reinforcement.SegmentInReinf;

            // The bar-size arrays hold strings, which cannot be changed in place, so a shallow
            // Clone is enough to keep the snapshot's size lists apart from the model's.
            calcResult.TopLeftBarSize = _oneWaySlabModel.Reinforcement.TopLeftBarSize.Clone() as string[];
            calcResult.TopLeftBarSpacing = _oneWaySlabModel.Reinforcement.TopLeftBarSpacing.Clone() as double[];
            calcResult.TopLeftDPrime = _oneWaySlabModel.Reinforcement.TopLeftDPrime.Clone() as double[];
            calcResult.TopLeftBarLength = _oneWaySlabModel.Reinforcement.TopLeftBarLength.Clone() as double[];

            calcResult.TopRightBarSize = _oneWaySlabModel.Reinforcement.TopRightBarSize.Clone() as string[];
            calcResult.TopRightBarSpacing = _oneWaySlabModel.Reinforcement.TopRightBarSpacing.Clone() as double[];
            calcResult.TopRightDPrime = _oneWaySlabModel.Reinforcement.TopRightDPrime.Clone() as double[];
            calcResult.TopRightBarLength = _oneWaySlabModel.Reinforcement.TopRightBarLength.Clone() as double[];

            calcResult.BottomCenterBarSize = _oneWaySlabModel.Reinforcement.BottomCenterBarSize.Clone() as string[];
            calcResult.BottomCenterBarSpacing = _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing.Clone() as double[];
            calcResult.BottomCenterDPrime = _oneWaySlabModel.Reinforcement.BottomCenterDPrime.Clone() as double[];
            calcResult.BottomCenterBarStart = _oneWaySlabModel.Reinforcement.BottomCenterBarStart.Clone() as double[];
            calcResult.BottomCenterBarEnd = _oneWaySlabModel.Reinforcement.BottomCenterBarEnd.Clone() as double[];

            calcResult.BottomContBarSize = _oneWaySlabModel.Reinforcement.BottomContBarSize.Clone() as string[];
            calcResult.BottomContBarSpacing = _oneWaySlabModel.Reinforcement.BottomContBarSpacing.Clone() as double[];
            calcResult.BottomContDPrime = _oneWaySlabModel.Reinforcement.BottomContDPrime.Clone() as double[];

            calcResult.TransverseBarSize = _oneWaySlabModel.Reinforcement.TransverseBarSize.Clone() as string[];
            calcResult.TransverseBarSpacing = _oneWaySlabModel.Reinforcement.TransverseBarSpacing.Clone() as double[];

            // The per-segment flags are cloned like the other reinforcement arrays, so toggling a
            // flag in the model after this call does not change the copy.
            calcResult.AddBottomCenterBars = _oneWaySlabModel.Reinforcement.AddBottomCenterBars.Clone() as bool[];

            //Graphs
            calcResult.SegmentInGraph = _oneWaySlabModel.GraphVariables.SegmentInDiagrams;
            calcResult.CombInGraph = _oneWaySlabModel.GraphVariables.CombInDiagrams;

            //Live Load Deflection
            //Criteria variables
            calcResult.allow_LDelta_A = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_A;
            // The same criteria that SaveInitial writes to file are copied here as well, so
            // calcResult carries the limits that were in force when the input was captured.
            calcResult.allow_LDelta_B = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_B;
            calcResult.allow_LDelta_C = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_C;
            calcResult.allow_LDelta_D = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_D;
            
            //Total deflection User-Defined 
            calcResult.allow_delta_A = _oneWaySlabModel.CriteriaVariables.Allow_delta_A;
            calcResult.allow_delta_B = _oneWaySlabModel.CriteriaVariables.Allow_delta_B;
            calcResult.allow_delta_C = _oneWaySlabModel.CriteriaVariables.Allow_delta_C;
            calcResult.allow_delta_D = _oneWaySlabModel.CriteriaVariables.Allow_delta_D;
 
           //For cantilever parts
            calcResult.allowCantilever_LDelta_A = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A;
            calcResult.allowCantilever_LDelta_B = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B;
            calcResult.allowCantilever_LDelta_C = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C;
            calcResult.allowCantilever_LDelta_D = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D;
            
            calcResult.allowCantilever_delta_A = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A;
            calcResult.allowCantilever_delta_B = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B;
            calcResult.allowCantilever_delta_C = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C;
            calcResult.allowCantilever_delta_D = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D;

            //Defaults and labels
            calcResult.interior_LDelta = _oneWaySlabModel.CriteriaVariables.Interior_LDelta;
            calcResult.interior_delta = _oneWaySlabModel.CriteriaVariables.Interior_delta;
            
            calcResult.cantilever_LDelta = _oneWaySlabModel.CriteriaVariables.Cantilever_LDelta;
            calcResult.cantilever_delta = _oneWaySlabModel.CriteriaVariables.Cantilever_delta;

            //Code Settings
            calcResult.concreteCode = _oneWaySlabModel.CriteriaVariables.ConcreteCode;
            calcResult.combinationsCode = _oneWaySlabModel.CriteriaVariables.CombinationsCode;

            // The combination factors are assigned directly, without the Clone used for the load
            // and reinforcement arrays.
            calcResult.f1 = _oneWaySlabModel.CombinationsVariables.F1;
            calcResult.serviceFactors_UserDefined = _oneWaySlabModel.CombinationsVariables.ServiceFactors_UserDefined;
            calcResult.factoredFactors_UserDefined = _oneWaySlabModel.CombinationsVariables.FactoredFactors_UserDefined;

            //Global
            calcResult.Notes = _oneWaySlabModel.GlobalVariables.Notes;
            // Printer variables to results 
            calcResult.engineer = _oneWaySlabModel.GlobalVariables.Engineer;
            // The engineer, description and first-page text go into calcResult together with the
            // notes, so the results object holds the text needed for printing.
            calcResult.description = _oneWaySlabModel.GlobalVariables.Description;
            calcResult.first = _oneWaySlabModel.GlobalVariables.First;

            //Units
            calcResult.Units = _oneWaySlabModel.UnitsVariables.Units;
        }
    } // End of the partial class OneWaySlab

}
