/*
 * Converts the slab inputs held in _oneWaySlabModel from one unit system to another in place, and
 * clears the load entries of a single span. Each Convert method multiplies or divides geometry,
 * material, load, reinforcement and deflection-limit values by fixed factors. It then sets
 * UnitDivider and the unit label strings for the target system, so the numbers and their labels
 * change together. The methods overwrite the model's values rather than working from a saved copy.
 * Each must therefore run once per change of units, and only when the model holds the system its
 * name starts with; running one twice scales every value twice.
 */
using System.Windows.Forms;
using OneWaySlabManager.Models;

namespace OneWaySlab
{
  public partial class OneWaySlab : Form
  {
    /// <summary>
    /// Clears all load entries for span k, which is the last index of every load array, the same
    /// span index the Convert methods loop from 1 to 7. Only the set matching the current
    /// PreCombined flag is cleared: "n" clears the per-case arrays, while any other value, null
    /// included, clears the _Precomb arrays and leaves the per-case set untouched. Index 0 of each
    /// dimension is never written, since every loop starts at 1.
    /// </summary>
    private void CleanUpSpanLoads(int k)
    {
      for(int i = 1; i <= 6; ++i)
      {
        // The comparison is exact and case-sensitive, so "N" takes the precombined branch.
        if(_oneWaySlabModel.Loads.PreCombined == "n")
        {
          _oneWaySlabModel.Loads.StartEnd[i,1,k] = 0;
          _oneWaySlabModel.Loads.StartEnd[i,2,k] = 0;
          // Tributary width resets to 1, not 0, unlike the load values and positions cleared
          // around it.
          _oneWaySlabModel.Loads.TribWidth[i,k] = 1;
          // j runs over the six load-case columns of the per-case arrays; the precombined arrays
          // hold one combined value per slot and have no case dimension.
          for(int j = 1; j <= 6; ++j)
          {
            _oneWaySlabModel.Loads.Uniform[i,j,k] = 0;
          }
        }
        else
        {
          _oneWaySlabModel.Loads.StartEnd_Precomb[i,1,k] = 0;
          _oneWaySlabModel.Loads.StartEnd_Precomb[i,2,k] = 0;
          _oneWaySlabModel.Loads.TribWidth_Precomb[i,k] = 1;
          _oneWaySlabModel.Loads.Uniform_Precomb[i,k] = 0;
        }
      }
      // Variable loads use three slots in this method, and each slot has two ends, indexed 1 and 2
      // in both Variable and StartEndVariable.
      for(int i = 1; i <= 3; ++i)
      {
        if(_oneWaySlabModel.Loads.PreCombined == "n")
        {
          _oneWaySlabModel.Loads.StartEndVariable[i,1,k] = 0;
          _oneWaySlabModel.Loads.StartEndVariable[i,2,k] = 0;
          _oneWaySlabModel.Loads.TribWidthVariable[i,k] = 1;
          for(int j = 1; j <= 6; ++j)
          {
            // Both end values of the same variable load are cleared for every case j.
            _oneWaySlabModel.Loads.Variable[i,1,j,k] = 0;
            _oneWaySlabModel.Loads.Variable[i,2,j,k] = 0;
          }
        }
        else
        {
          _oneWaySlabModel.Loads.StartEndVariable_Precomb[i,1,k] = 0;
          _oneWaySlabModel.Loads.StartEndVariable_Precomb[i,2,k] = 0;
          _oneWaySlabModel.Loads.TribWidthVariable_Precomb[i,k] = 1;
          _oneWaySlabModel.Loads.Variable_Precomb[i,1,k] = 0;
          _oneWaySlabModel.Loads.Variable_Precomb[i,2,k] = 0;
        }
      }
      // Dist is scaled by the length factor in the Convert methods and Concentrated by a force
      // factor, so clearing both empties the position and the magnitudes of each point load slot.
      for(int i = 1; i <= 6; ++i)
      {
        if(_oneWaySlabModel.Loads.PreCombined == "n")
        {
          _oneWaySlabModel.Loads.Dist[i,k] = 0;
          for(int j = 1; j <= 6; ++j)
          {
            _oneWaySlabModel.Loads.Concentrated[i,j,k] = 0;
          }
        }
        else 
        {
          _oneWaySlabModel.Loads.Dist_Precomb[i,k] = 0;
          _oneWaySlabModel.Loads.Concentrated_Precomb[i,k] = 0;
        }
      }
      // Same pattern for moments: DistMoment is the length-scaled entry and Moment holds the
      // per-case values.
      for(int i = 1; i <= 6; ++i)
      {
        if(_oneWaySlabModel.Loads.PreCombined == "n")
        {
          _oneWaySlabModel.Loads.DistMoment[i,k] = 0;
          for(int j = 1; j <= 6; ++j)
          {
            _oneWaySlabModel.Loads.Moment[i,j,k] = 0;
          }
        }
        else 
        {
          _oneWaySlabModel.Loads.DistMoment_Precomb[i,k] = 0;
          _oneWaySlabModel.Loads.Moment_Precomb[i,k] = 0;
        }
      }
    }

    /// <summary>
    /// Converts US customary input to SI. Lengths are split into two groups. Section dimensions,
    /// depths, spacings and deflection limits go from inches to centimetres (×2.54), while spans
    /// and load positions go from feet to metres (×0.3048). For example, a 6 in slab becomes 15.24
    /// cm and a 20 ft span becomes 6.096 m. UnitDivider is 100 here and 12 in ConvertSItoUS, the
    /// number of centimetres in a metre and of inches in a foot.
    /// </summary>
    private void ConvertUStoSI()
    {
      _oneWaySlabModel.UnitsVariables.UnitDivider = 100;

      _oneWaySlabModel.Geometry.SlabThickness *= 2.54;
      _oneWaySlabModel.Geometry.SlabWidth *= 2.54;
      // All seven spans are scaled whether or not the slab uses them; an unused span holding zero
      // stays zero.
      _oneWaySlabModel.Geometry.SpanLength[1] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[2] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[3] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[4] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[5] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[6] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[7] *= 0.3048;
      _oneWaySlabModel.Geometry.SupportLength *= 2.54;

      // Both stresses use the same factor: 4 ksi becomes about 27.58, labelled MPa below.
      _oneWaySlabModel.Materials.Fc *= 6.8947572931;
      // Worked value: 150 × 0.15708 ≈ 23.56, labelled KN/m³.
      _oneWaySlabModel.Materials.ConcreteDensity *= 0.15708;
      _oneWaySlabModel.Materials.Fy *= 6.8947572931;

      // Load arrays are indexed [slot, case, span]: i is the slot 1..6, k the load case 1..6 and j
      // the span 1..7, matching CleanUpSpanLoads, which puts the span last. Both the per-case and
      // the _Precomb arrays are scaled whatever PreCombined says, so a later switch of mode finds
      // values already in the current units.
      for(int i = 1; i <= 6; ++i)
      {
        for(int j = 1; j <= 7; ++j)
        {
          for(int k = 1; k <= 6; ++k)
          {
            // Worked value: 100 × 0.0479 = 4.79, shown with the Psf label "KN/m²".
            _oneWaySlabModel.Loads.Uniform[i,k,j] *= 0.0479;
            _oneWaySlabModel.Loads.Variable[i,1,k,j] *= 0.0479;
            _oneWaySlabModel.Loads.Variable[i,2,k,j] *= 0.0479;
          }
          _oneWaySlabModel.Loads.Uniform_Precomb[i,j] *= 0.0479;
          _oneWaySlabModel.Loads.Variable_Precomb[i,1,j] *= 0.0479;
          _oneWaySlabModel.Loads.Variable_Precomb[i,2,j] *= 0.0479;
        }
      }
                                    
      // Here k runs over the two entries of each StartEnd array, not over load cases; these are
      // positions along the span, so they take the feet-to-metres factor.
      for(int i = 1; i <= 6; ++i) 
      {
        for(int j = 1; j <= 7; ++j)
        {
          for(int k = 1; k <= 2; ++k)
          {
            _oneWaySlabModel.Loads.StartEnd[i,k,j] *= 0.3048;
            _oneWaySlabModel.Loads.StartEnd_Precomb[i,k,j] *= 0.3048;
            _oneWaySlabModel.Loads.StartEndVariable[i,k,j] *= 0.3048;
            _oneWaySlabModel.Loads.StartEndVariable_Precomb[i,k,j] *= 0.3048;
          }
        }
      }
                                    
      // Concentrated values scale by 14.59 and moments by 4.448, so an input of 2 becomes 29.18 or
      // 8.896 respectively.
      for(int i = 1; i <= 6; ++i) 
      {
        for(int j = 1; j <= 7; ++j)
        {
          for(int k = 1; k <= 6; ++k)
          {
            _oneWaySlabModel.Loads.Concentrated[i,k,j] *= 14.59;
            _oneWaySlabModel.Loads.Moment[i,k,j] *= 4.448;
          }
          _oneWaySlabModel.Loads.Concentrated_Precomb[i,j] *= 14.59;
          _oneWaySlabModel.Loads.Moment_Precomb[i,j] *= 4.448;
        }
      }
                
      // Dist and DistMoment take the span-length factor 0.3048, not the force factors applied to
      // the values at those points.
      for(int i = 1; i <= 6; ++i) 
      {
        for(int j = 1; j <= 7; ++j)
        {
          _oneWaySlabModel.Loads.Dist[i,j] *= 0.3048;
          _oneWaySlabModel.Loads.Dist_Precomb[i,j] *= 0.3048;
          _oneWaySlabModel.Loads.DistMoment[i,j] *= 0.3048;
          _oneWaySlabModel.Loads.DistMoment_Precomb[i,j] *= 0.3048;
        }
      }

      // Reinforcement is stored per span j. Depths and bar spacings use the inch factor, while bar
      // lengths and bar start and end use the foot factor. Swapping the two factors would leave a
      // value off by about 8.3 (2.54 / 0.3048).
      for(int j = 1; j <= 7; ++j)
      {
          _oneWaySlabModel.Reinforcement.TopContDPrime[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TopLeftDPrime[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TopLeftBarLength[j] *= 0.3048;
          _oneWaySlabModel.Reinforcement.TopRightDPrime[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TopRightBarLength[j] *= 0.3048;
          _oneWaySlabModel.Reinforcement.BottomCenterDPrime[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.BottomCenterBarStart[j] *= 0.3048;
          _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[j] *= 0.3048;
          _oneWaySlabModel.Reinforcement.BottomContDPrime[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TopRightBarSpacing[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.BottomContBarSpacing[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TransverseBarSpacing[j] *= 2.54;
      }

      // Allowable deflections, for spans and for cantilevers, are scaled with the inch factor like
      // the slab thickness.
      _oneWaySlabModel.CriteriaVariables.Allow_delta_A *= 2.54;
      _oneWaySlabModel.CriteriaVariables.Allow_delta_B *= 2.54;
      _oneWaySlabModel.CriteriaVariables.Allow_delta_C *= 2.54;
      _oneWaySlabModel.CriteriaVariables.Allow_delta_D *= 2.54;

      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A *= 2.54;
      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B *= 2.54;
      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C *= 2.54;
      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D *= 2.54;

      // Labels are set after the values so the displayed units match the new numbers; in SI both
      // Ksf and Psf read "KN/m²".
      _oneWaySlabModel.UnitsVariables.Inches = "cm";
      _oneWaySlabModel.UnitsVariables.Kip = "KN";
      _oneWaySlabModel.UnitsVariables.Ksi = "MPa";
      _oneWaySlabModel.UnitsVariables.K_ft = "KN-m";
      _oneWaySlabModel.UnitsVariables.K_ft_per_ft = "KN-m/m";
      _oneWaySlabModel.UnitsVariables.Feet = "m";
      _oneWaySlabModel.UnitsVariables.Ksf = "KN/m²";
      _oneWaySlabModel.UnitsVariables.K_in_in = "KN-cm/cm";
      _oneWaySlabModel.UnitsVariables.Pcf = "KN/m³";
      _oneWaySlabModel.UnitsVariables.K_per_ft = "KN/m";
      _oneWaySlabModel.UnitsVariables.Psf = "KN/m²";
      _oneWaySlabModel.UnitsVariables.Psf_per_ft = "KPa/m";
      _oneWaySlabModel.UnitsVariables.In2_per_ft = "cm²/m";
      _oneWaySlabModel.UnitsVariables.In2 = "cm²";
    }

    /// <summary>
    /// Converts US customary input to the tonne and kilogram-force system. It uses the same steps
    /// and the same length factors as ConvertUStoSI, and differs only in the stress, density and
    /// load factors and in the labels. Worked values: 4 ksi × 70.3069579641 ≈ 281.23 Kg/cm², and
    /// 150 × 16.03 = 2404.5 Kg/m³.
    /// </summary>
    private void ConvertUStoME()
    {
      _oneWaySlabModel.UnitsVariables.UnitDivider = 100;

      _oneWaySlabModel.Geometry.SlabThickness *= 2.54;
      _oneWaySlabModel.Geometry.SlabWidth *= 2.54;
      _oneWaySlabModel.Geometry.SpanLength[1] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[2] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[3] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[4] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[5] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[6] *= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[7] *= 0.3048;
      _oneWaySlabModel.Geometry.SupportLength *= 2.54;

      _oneWaySlabModel.Materials.Fc *= 70.3069579641;
      _oneWaySlabModel.Materials.ConcreteDensity *= 16.03;
      _oneWaySlabModel.Materials.Fy *= 70.3069579641;

      for(int i = 1; i <= 6; ++i)
      {
        for(int j = 1; j <= 7; ++j)
        {
          for(int k = 1; k <= 6; ++k)
          {
            // Worked value: 100 × 4.887 = 488.7, labelled Kg/m².
            _oneWaySlabModel.Loads.Uniform[i,k,j] *= 4.887;
            _oneWaySlabModel.Loads.Variable[i,1,k,j] *= 4.887;
            _oneWaySlabModel.Loads.Variable[i,2,k,j] *= 4.887;
          }
          _oneWaySlabModel.Loads.Uniform_Precomb[i,j] *= 4.887;
          _oneWaySlabModel.Loads.Variable_Precomb[i,1,j] *= 4.887;
          _oneWaySlabModel.Loads.Variable_Precomb[i,2,j] *= 4.887;
        }
      }

      for(int i = 1; i <= 6; ++i) 
      {
        for(int j = 1; j <= 7; ++j)
        {
          for(int k = 1; k <= 2; ++k)
          {
            _oneWaySlabModel.Loads.StartEnd[i,k,j] *= 0.3048;
            _oneWaySlabModel.Loads.StartEnd_Precomb[i,k,j] *= 0.3048;
            _oneWaySlabModel.Loads.StartEndVariable[i,k,j] *= 0.3048;
            _oneWaySlabModel.Loads.StartEndVariable_Precomb[i,k,j] *= 0.3048;
          }
        }
      }
                                    
      for(int i = 1; i <= 6; ++i) 
      {
        for(int j = 1; j <= 7; ++j)
        {
          for(int k = 1; k <= 6; ++k)
          {
            // Concentrated values scale by 1.489 and moments by 0.454, so an input of 2 becomes
            // 2.978 or 0.908.
            _oneWaySlabModel.Loads.Concentrated[i,k,j] *= 1.489;
            _oneWaySlabModel.Loads.Moment[i,k,j] *= 0.454;
          }
          _oneWaySlabModel.Loads.Concentrated_Precomb[i,j] *= 1.489;
          _oneWaySlabModel.Loads.Moment_Precomb[i,j] *= 0.454;
        }
      }

      for(int i = 1; i <= 6; ++i) 
      {
        for(int j = 1; j <= 7; ++j)
        {
          _oneWaySlabModel.Loads.Dist[i,j] *= 0.3048;
          _oneWaySlabModel.Loads.Dist_Precomb[i,j] *= 0.3048;
          _oneWaySlabModel.Loads.DistMoment[i,j] *= 0.3048;
          _oneWaySlabModel.Loads.DistMoment_Precomb[i,j] *= 0.3048;
        }
      }

      // Same split as in ConvertUStoSI: depths and spacings go from inches to centimetres, while
      // bar lengths and bar start and end go from feet to metres.
      for(int j = 1; j <= 7; ++j)
      {
          _oneWaySlabModel.Reinforcement.TopContDPrime[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TopLeftDPrime[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TopLeftBarLength[j] *= 0.3048;
          _oneWaySlabModel.Reinforcement.TopRightDPrime[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TopRightBarLength[j] *= 0.3048;
          _oneWaySlabModel.Reinforcement.BottomCenterDPrime[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.BottomCenterBarStart[j] *= 0.3048;
          _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[j] *= 0.3048;
          _oneWaySlabModel.Reinforcement.BottomContDPrime[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TopRightBarSpacing[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.BottomContBarSpacing[j] *= 2.54;
          _oneWaySlabModel.Reinforcement.TransverseBarSpacing[j] *= 2.54;
      }

      _oneWaySlabModel.CriteriaVariables.Allow_delta_A *= 2.54;
      _oneWaySlabModel.CriteriaVariables.Allow_delta_B *= 2.54;
      _oneWaySlabModel.CriteriaVariables.Allow_delta_C *= 2.54;
      _oneWaySlabModel.CriteriaVariables.Allow_delta_D *= 2.54;

      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A *= 2.54;
      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B *= 2.54;
      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C *= 2.54;
      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D *= 2.54;

      // Force quantities now carry tonne labels, such as "Tn" and "Tn-m", instead of the SI "KN"
      // family.
      _oneWaySlabModel.UnitsVariables.Inches = "cm";
      _oneWaySlabModel.UnitsVariables.Kip = "Tn";
      _oneWaySlabModel.UnitsVariables.Ksi = "Kg/cm²";
      _oneWaySlabModel.UnitsVariables.K_ft = "Tn-m";
      _oneWaySlabModel.UnitsVariables.K_ft_per_ft = "Tn-m/m";
      _oneWaySlabModel.UnitsVariables.Feet = "m";
      _oneWaySlabModel.UnitsVariables.Ksf = "Kg/m²";
      _oneWaySlabModel.UnitsVariables.K_in_in = "Tn-cm/cm";
      _oneWaySlabModel.UnitsVariables.Pcf = "Kg/m³";
      _oneWaySlabModel.UnitsVariables.K_per_ft = "Tn/m";
      _oneWaySlabModel.UnitsVariables.Psf = "Kg/m²";
      _oneWaySlabModel.UnitsVariables.Psf_per_ft = "Kg/m²/m";
      _oneWaySlabModel.UnitsVariables.In2_per_ft = "cm²/m";
      _oneWaySlabModel.UnitsVariables.In2 = "cm²";
    }

    /// <summary>
    /// Inverse of ConvertUStoSI: each factor is divided out instead of multiplied in. Converting
    /// US→SI→US therefore returns the starting values up to floating-point rounding; for example,
    /// 15.24 / 2.54 = 6. It assumes the model holds values scaled by the SI factors; values
    /// produced by ConvertUStoME would be divided by the wrong factors. UnitDivider goes back to
    /// 12.
    /// </summary>
    private void ConvertSItoUS()
    {
      _oneWaySlabModel.UnitsVariables.UnitDivider = 12;

      _oneWaySlabModel.Geometry.SlabThickness /= 2.54;
      _oneWaySlabModel.Geometry.SlabWidth /= 2.54;
      _oneWaySlabModel.Geometry.SpanLength[1] /= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[2] /= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[3] /= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[4] /= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[5] /= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[6] /= 0.3048;
      _oneWaySlabModel.Geometry.SpanLength[7] /= 0.3048;
      _oneWaySlabModel.Geometry.SupportLength /= 2.54;

      _oneWaySlabModel.Materials.Fc /= 6.8947572931;
      _oneWaySlabModel.Materials.ConcreteDensity /= 0.15708;
      _oneWaySlabModel.Materials.Fy /= 6.8947572931;

      for(int i = 1; i <= 6; ++i)
      {
        for(int j = 1; j <= 7; ++j)
        {
          for(int k = 1; k <= 6; ++k)
          {
            // 1 / 0.0479 is evaluated in double arithmetic because 0.0479 is a double literal. The
            // result, about 20.877, makes this the same as dividing by 0.0479 like the other
            // lines.
            _oneWaySlabModel.Loads.Uniform[i,k,j] *= 1 / 0.0479;
            _oneWaySlabModel.Loads.Variable[i,1,k,j] *= 1 / 0.0479;
            _oneWaySlabModel.Loads.Variable[i,2,k,j] *= 1 / 0.0479;
          }
          _oneWaySlabModel.Loads.Uniform_Precomb[i,j] *= 1 / 0.0479;
          _oneWaySlabModel.Loads.Variable_Precomb[i,1,j] *= 1 / 0.0479;
          _oneWaySlabModel.Loads.Variable_Precomb[i,2,j] *= 1 / 0.0479;
        }
      }

      for(int i = 1; i <= 6; ++i) 
      {
        for(int j = 1; j <= 7; ++j)
        {
          for(int k = 1; k <= 2; ++k)
          {
            _oneWaySlabModel.Loads.StartEnd[i,k,j] /= 0.3048;
            _oneWaySlabModel.Loads.StartEnd_Precomb[i,k,j] /= 0.3048;
            _oneWaySlabModel.Loads.StartEndVariable[i,k,j] /= 0.3048;
            _oneWaySlabModel.Loads.StartEndVariable_Precomb[i,k,j] /= 0.3048;
          }
        }
      }
                                    
      for(int i = 1; i <= 6; ++i) 
      {
        for(int j = 1; j <= 7; ++j)
        {
          for(int k = 1; k <= 6; ++k)
          {
            // Dividing by the same 14.59 and 4.448 used in ConvertUStoSI turns 29.18 back into 2.
            _oneWaySlabModel.Loads.Concentrated[i,k,j] /= 14.59;
            _oneWaySlabModel.Loads.Moment[i,k,j] /= 4.448;
          }
          _oneWaySlabModel.Loads.Concentrated_Precomb[i,j] /= 14.59;
          _oneWaySlabModel.Loads.Moment_Precomb[i,j] /= 4.448;
        }
      }

      for(int i = 1; i <= 6; ++i) 
      {
        for(int j = 1; j <= 7; ++j)
        {
          _oneWaySlabModel.Loads.Dist[i,j] /= 0.3048;
          _oneWaySlabModel.Loads.Dist_Precomb[i,j] /= 0.3048;
          _oneWaySlabModel.Loads.DistMoment[i,j] /= 0.3048;
          _oneWaySlabModel.Loads.DistMoment_Precomb[i,j] /= 0.3048;
        }
      }

      // The inch and foot factors are applied to the same reinforcement members as in
      // ConvertUStoSI, so each value returns to its US size.
      for(int j = 1; j <= 7; ++j)
      {
          _oneWaySlabModel.Reinforcement.TopContDPrime[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.TopLeftDPrime[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.TopLeftBarLength[j] /= 0.3048;
          _oneWaySlabModel.Reinforcement.TopRightDPrime[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.TopRightBarLength[j] /= 0.3048;
          _oneWaySlabModel.Reinforcement.BottomCenterDPrime[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.BottomCenterBarStart[j] /= 0.3048;
          _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[j] /= 0.3048;
          _oneWaySlabModel.Reinforcement.BottomContDPrime[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.TopRightBarSpacing[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.BottomContBarSpacing[j] /= 2.54;
          _oneWaySlabModel.Reinforcement.TransverseBarSpacing[j] /= 2.54;
      }

      _oneWaySlabModel.CriteriaVariables.Allow_delta_A /= 2.54;
      _oneWaySlabModel.CriteriaVariables.Allow_delta_B /= 2.54;
      _oneWaySlabModel.CriteriaVariables.Allow_delta_C /= 2.54;
      _oneWaySlabModel.CriteriaVariables.Allow_delta_D /= 2.54;

      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A /= 2.54;
      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B /= 2.54;
      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C /= 2.54;
      _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D /= 2.54;

      _oneWaySlabModel.UnitsVariables.Inches = "in";
      _oneWaySlabModel.UnitsVariables.Kip = "kip";
      _oneWaySlabModel.UnitsVariables.Ksi = "ksi";
      _oneWaySlabModel.UnitsVariables.K_ft = "k-ft";
      _oneWaySlabModel.UnitsVariables.K_ft_per_ft = "k-ft/ft";
      _oneWaySlabModel.UnitsVariables.Feet = "ft";
      // In US units Ksf and Psf both read "psf", mirroring the shared "KN/m²" label in SI.
      _oneWaySlabModel.UnitsVariables.Ksf = "psf";
      _oneWaySlabModel.UnitsVariables.K_in_in = "k-in/in";
      _oneWaySlabModel.UnitsVariables.Pcf = "pcf";
      _oneWaySlabModel.UnitsVariables.K_per_ft = "k/ft";
      _oneWaySlabModel.UnitsVariables.Psf = "psf";
      _oneWaySlabModel.UnitsVariables.Psf_per_ft = "psf/ft";
      _oneWaySlabModel.UnitsVariables.In2_per_ft = "in²/ft";
      _oneWaySlabModel.UnitsVariables.In2 = "in²";

    }

    /// <summary>
    /// Converts SI input to the tonne and kilogram-force system. The two systems share centimetres
    /// and metres, so geometry, positions, reinforcement and deflection limits are left as they
    /// are. Only stresses, density and load magnitudes are rescaled, and UnitDivider stays at 100.
    /// Worked value: 27.58 × 10.197 ≈ 281.2, close to the 281.23 that ConvertUStoME gives from 4
    /// ksi, so the two routes agree only to about four significant figures.
    /// </summary>
    private void ConvertSItoME()
    {
      _oneWaySlabModel.UnitsVariables.UnitDivider = 100;
      
      _oneWaySlabModel.Materials.Fc *= 10.197;
      // Worked value: 23.56 × 102.05 ≈ 2404.5, matching what ConvertUStoME gives from 150.
      _oneWaySlabModel.Materials.ConcreteDensity *= 102.05;
      _oneWaySlabModel.Materials.Fy *= 10.197;

      for(int i = 1; i <= 6; ++i)
      {
        for(int j = 1; j <= 7; ++j)
        {
          for(int k = 1; k <= 6; ++k)
          {
            // Worked value: 4.79 × 101.9367991845056 ≈ 488.28, against 488.7 from ConvertUStoME's
            // single ×4.887 step.
            _oneWaySlabModel.Loads.Uniform[i,k,j] *= 101.9367991845056;
            _oneWaySlabModel.Loads.Variable[i,1,k,j] *= 101.9367991845056;
            _oneWaySlabModel.Loads.Variable[i,2,k,j] *= 101.9367991845056;
          }
          _oneWaySlabModel.Loads.Uniform_Precomb[i,j] *= 101.9367991845056;
          _oneWaySlabModel.Loads.Variable_Precomb[i,1,j] *= 101.9367991845056;
          _oneWaySlabModel.Loads.Variable_Precomb[i,2,j] *= 101.9367991845056;
        }
      }

      for(int i = 1; i <= 6; ++i) 
      {
        for(int j = 1; j <= 7; ++j)
        {
          for(int k = 1; k <= 6; ++k)
          {
            // Concentrated values and moments share one factor here, 0.102, while the two US-based
            // methods use separate factors for them. Worked value: 29.18 × 0.102 ≈ 2.976, near the
            // 2.978 from ConvertUStoME.
            _oneWaySlabModel.Loads.Concentrated[i,k,j] *= 0.102;
            _oneWaySlabModel.Loads.Moment[i,k,j] *= 0.102;
          }
          _oneWaySlabModel.Loads.Concentrated_Precomb[i,j] *= 0.102;
          _oneWaySlabModel.Loads.Moment_Precomb[i,j] *= 0.102;
        }
      }
                                    
      // These labels are identical to those set by ConvertUStoME, so both routes into this system
      // display the same units.
      _oneWaySlabModel.UnitsVariables.Inches = "cm";
      _oneWaySlabModel.UnitsVariables.Kip = "Tn";
      _oneWaySlabModel.UnitsVariables.Ksi = "Kg/cm²";
      _oneWaySlabModel.UnitsVariables.K_ft = "Tn-m";
      _oneWaySlabModel.UnitsVariables.K_ft_per_ft = "Tn-m/m";
      _oneWaySlabModel.UnitsVariables.Feet = "m";
      _oneWaySlabModel.UnitsVariables.Ksf = "Kg/m²";
      _oneWaySlabModel.UnitsVariables.K_in_in = "Tn-cm/cm";
      _oneWaySlabModel.UnitsVariables.Pcf = "Kg/m³";
      _oneWaySlabModel.UnitsVariables.K_per_ft = "Tn/m";
      _oneWaySlabModel.UnitsVariables.Psf = "Kg/m²";
      _oneWaySlabModel.UnitsVariables.Psf_per_ft = "Kg/m²/m";
      _oneWaySlabModel.UnitsVariables.In2_per_ft = "cm²/m";
      _oneWaySlabModel.UnitsVariables.In2 = "cm²";
    }
  }
}
