/*
 * Runs the whole one-way slab check on the model in place and returns nothing. It first sets unit
 * factors, self weight, segment count, span limits and material constants. It then turns bar sizes
 * and spacings into per-strip steel areas and development lengths, and builds gross and cracked
 * section properties for the left, center and right sections of segments 1–7. Next it runs the
 * analysis chain (fixed-end actions, moment distribution, shears and moments, deflections,
 * combinations) and sets up one shared Interaction object for MomentStrength at locations 1–6.
 * Last, it computes zone shear capacities, finds the governing end shears, bisects for the points
 * where shear drops to PhiV·Vc and half of it, and sets stirrup spacing limits and ratios.
 */
using CoreModel;
using Interaction;
using OneWaySlabManager.Models;
using System;
using System.Collections;
using System.Windows.Forms;

namespace OneWaySlabManager.Services
{
  public partial class CalculationsService
  {
    /// <summary>
    /// The model is read and written in place. segment holds display names indexed by segment
    /// number. It is passed to Deflections and Combined, and it is read at the end with the
    /// governing K indexes, so it needs an entry at every index those can take. Units is compared
    /// with "us" and "si" only. Any other value falls to the third, kg/cm² branch in every
    /// three-way test below.
    /// </summary>
    public void Calcs(OneWaySlabModel _oneWaySlabModel, string[] segment)
    {
      // UnitDivider converts span units into section units (12 in/ft or 100 cm/m). InchDivider
      // scales inch-based constants, such as cover or the 0.5 in² bar limit, into cm.
      if (_oneWaySlabModel.UnitsVariables.Units == "us")
      {
        // Only the exact lowercase string "us" selects inch-based factors. Example: a 4.5 ft span
        // times UnitDivider 12 gives 54 in in section units.
        _oneWaySlabModel.UnitsVariables.UnitDivider = 12.0;
        // With InchDivider 1, the inch constants used later (1.5 in stirrup cover, the 0.5 in²
        // bar-area limit) stay as written.
        _oneWaySlabModel.UnitsVariables.InchDivider = 1.0;
      }
      else
      {
        // Both "si" and the kg/cm² system come here, so they share the centimetre section unit and
        // the 100 cm strip width. Example: 0.5 in² × 2.54² gives about 3.23 cm², the bar-size
        // threshold used later.
        _oneWaySlabModel.UnitsVariables.UnitDivider = 100.0;
        // With InchDivider 2.54, the 1.5 in stirrup cover later becomes 3.81 cm.
        _oneWaySlabModel.UnitsVariables.InchDivider = 2.54;
      }

      // PsfDivider is 1000 for every system except SI.
      if (_oneWaySlabModel.UnitsVariables.Units != "si")
      {
        _oneWaySlabModel.UnitsVariables.PsfDivider = 1000.0;
      }
      else
      {
        _oneWaySlabModel.UnitsVariables.PsfDivider = 1.0;
      }

      // Self-weight slots 1–4 are zeroed so a previous run does not carry over. Only slot 1 is set
      // again below.
      _oneWaySlabModel.Calculations.W_SW[1] = _oneWaySlabModel.Calculations.W_SW[2] = _oneWaySlabModel.Calculations.W_SW[3] = _oneWaySlabModel.Calculations.W_SW[4] = 0.0;
      // The design strip is one unit wide: 12 in for US, 100 cm otherwise. All per-width
      // quantities are per foot or per metre.
      _oneWaySlabModel.Geometry.SlabWidth = _oneWaySlabModel.UnitsVariables.UnitDivider;
      // The section-property loop below tests BeamType for "Rect". Because it is set
      // unconditionally here, that branch runs on every call. The same string goes to the
      // Interaction constructor.
      _oneWaySlabModel.Geometry.BeamType = "Rect";

      // The test is case-sensitive. Only a lowercase "n" reaches the self-weight calculation. Any
      // other value, "y" included, takes the pre-combined path with the tiny placeholder.
      if (_oneWaySlabModel.Loads.PreCombined == "n")
      {
        // For loads that are not pre-combined, only a lowercase "y" computes self weight from the
        // section and density. Any other value keeps the placeholder.
        if (_oneWaySlabModel.Loads.SelfWeightCalc == "y")
        {
          // Both the US and the kg/cm² systems divide density by 1000 here. Only SI uses density
          // as entered.
          if (_oneWaySlabModel.UnitsVariables.Units != "si")
          {
            // Self weight per strip: width × thickness / UnitDivider² × density. Example: 12 × 8 /
            // 144 = 0.667 ft², and × 150 pcf / 1000 = 0.1 kip/ft. SI takes density directly in
            // force units.
            _oneWaySlabModel.Calculations.W_SW[1] = _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.Geometry.SlabThickness / Math.Pow(_oneWaySlabModel.UnitsVariables.UnitDivider, 2.0) * _oneWaySlabModel.Materials.ConcreteDensity / 1000.0;
          }
          else
          {
            // SI example: a 100 cm strip 20 cm thick gives 100 × 20 / 10000 = 0.2 m², and × 24
            // kN/m³ gives 4.8 kN/m.
            _oneWaySlabModel.Calculations.W_SW[1] = _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.Geometry.SlabThickness / Math.Pow(_oneWaySlabModel.UnitsVariables.UnitDivider, 2.0) * _oneWaySlabModel.Materials.ConcreteDensity;
          }
        }
        else
        {
          // Without computed self weight, or with pre-combined loads, self weight is kept at a
          // tiny nonzero value rather than zero.
          _oneWaySlabModel.Calculations.W_SW[1] = 0.0001;
        }
      }
      else
      {
        // Pre-combined loads get the same tiny value whatever SelfWeightCalc holds, so the
        // self-weight setting has no effect in that mode.
        _oneWaySlabModel.Calculations.W_SW[1] = 0.0001;
      }

      // Segment count is supports minus one plus one per cantilever. Four supports with both
      // cantilevers give 5.
      _oneWaySlabModel.OutputVariables.NumberOfSegments = _oneWaySlabModel.Geometry.NumberOfSupports - 1;
      // Only a lowercase "y" adds a segment. MomentStrength tests the same flags against lowercase
      // "n", so a value that is neither leaves the count unchanged here and skips the placeholder
      // there.
      if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
      {
        _oneWaySlabModel.OutputVariables.NumberOfSegments += 1;
      }

      if (_oneWaySlabModel.Geometry.RightCantExists == "y")
      {
        _oneWaySlabModel.OutputVariables.NumberOfSegments += 1;
      }

      // This width later goes to the interaction object as FlangeWidth. Flange and web widths are
      // therefore equal, and the strip acts as a plain rectangle.
      _oneWaySlabModel.Calculations.EffectiveWidth = _oneWaySlabModel.Geometry.SlabWidth;

      // sizeFactor and confinementTerm are recomputed from the current bar before each development
      // length, so no value carries from one bar to the next.
      double sizeFactor;
      double confinementTerm;
      // vcAboveMin and vcBelowMin are reassigned for each segment and end from the code choice,
      // just before the tests that read them. Under ACI they hold the two Vc forms. Under other
      // codes both equal the single Vc.
      double vcAboveMin;
      double vcBelowMin;

      // In demo mode, spans 1–7 are clamped to 6.0 ft or 1.8 m, with one message for each span
      // over the limit.
      if (_oneWaySlabModel.GlobalVariables.Demo == "y")
      {
        // Only "us" uses the 6 ft limit. SI and the kg/cm² system share the 1.8 m limit.
        if (_oneWaySlabModel.UnitsVariables.Units == "us")
        {
          for (int I = 1; I < 8; I++)
          {
            if (_oneWaySlabModel.Geometry.SpanLength[I] > 6.0)
            {
              MessageBox.Show("Span length cannot be greater than 6.0 ft in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Math.Min leaves spans at or below the limit untouched, so zero-length spans stay
            // zero and only longer spans are cut.
            _oneWaySlabModel.Geometry.SpanLength[I] = Math.Min(6.0, _oneWaySlabModel.Geometry.SpanLength[I]);

          }
        }

        else
        {
          for (int I = 1; I < 8; I++)
          {
            if (_oneWaySlabModel.Geometry.SpanLength[I] > 1.8)
            {
              MessageBox.Show("Span length cannot be greater than 1.80 m in the trial version", "Trial Limitations", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
            }

            // Example: a 2.4 m span shows the message and becomes 1.8 m. A 1.5 m span stays as it
            // is.
            _oneWaySlabModel.Geometry.SpanLength[I] = Math.Min(1.8, _oneWaySlabModel.Geometry.SpanLength[I]);

          }
        }

      }

      // Slot 0 holds the sum of spans 1–7. The shear searches that start at index 0 use this total
      // length.
      _oneWaySlabModel.Geometry.SpanLength[0] = _oneWaySlabModel.Geometry.SpanLength[1] + _oneWaySlabModel.Geometry.SpanLength[2] + _oneWaySlabModel.Geometry.SpanLength[3] + _oneWaySlabModel.Geometry.SpanLength[4] + _oneWaySlabModel.Geometry.SpanLength[5] + _oneWaySlabModel.Geometry.SpanLength[6] + _oneWaySlabModel.Geometry.SpanLength[7];

      // Minimum span over the spans between supports. Six or more supports fall to the last
      // branch, which checks spans 1–5 only.
      if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
      {
        // Two supports have a single span between them, so that span is the minimum.
        _oneWaySlabModel.OutputVariables.SpanLengthMin = _oneWaySlabModel.Geometry.SpanLength[1];
      }
      else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
      {
        // Example: spans 5.0 and 4.2 give SpanLengthMin 4.2.
        _oneWaySlabModel.OutputVariables.SpanLengthMin = Math.Min(_oneWaySlabModel.Geometry.SpanLength[1], _oneWaySlabModel.Geometry.SpanLength[2]);
      }
      else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
      {
        _oneWaySlabModel.OutputVariables.SpanLengthMin = Math.Min(Math.Min(_oneWaySlabModel.Geometry.SpanLength[1], _oneWaySlabModel.Geometry.SpanLength[2]), _oneWaySlabModel.Geometry.SpanLength[3]);
      }
      else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
      {
        // Five supports compare spans 1–4.
        _oneWaySlabModel.OutputVariables.SpanLengthMin = Math.Min(Math.Min(Math.Min(_oneWaySlabModel.Geometry.SpanLength[1], _oneWaySlabModel.Geometry.SpanLength[2]), _oneWaySlabModel.Geometry.SpanLength[3]), _oneWaySlabModel.Geometry.SpanLength[4]);
      }
      else
      {
        // A support count below 2 also falls here, so spans 1–5 are compared whatever values they
        // hold.
        _oneWaySlabModel.OutputVariables.SpanLengthMin = Math.Min(Math.Min(Math.Min(Math.Min(_oneWaySlabModel.Geometry.SpanLength[1], _oneWaySlabModel.Geometry.SpanLength[2]), _oneWaySlabModel.Geometry.SpanLength[3]), _oneWaySlabModel.Geometry.SpanLength[4]), _oneWaySlabModel.Geometry.SpanLength[5]);
      }

      // Only segment indices 1–7 are reset. Index 0 of each table is not touched here.
      for (int i = 1; i < 8; i++)
      {
        // Tributary widths for every load case and segment are reset to 1, so loads act per unit
        // strip.
        _oneWaySlabModel.Loads.TribWidth[1, i] = _oneWaySlabModel.Loads.TribWidth[2, i] = _oneWaySlabModel.Loads.TribWidth[3, i] = _oneWaySlabModel.Loads.TribWidth[4, i] = _oneWaySlabModel.Loads.TribWidth[5, i] = _oneWaySlabModel.Loads.TribWidth[6, i] = 1.0;
        // The pre-combined tables get the same six rows reset to 1, in step with the tables above.
        _oneWaySlabModel.Loads.TribWidth_Precomb[1, i] = _oneWaySlabModel.Loads.TribWidth_Precomb[2, i] = _oneWaySlabModel.Loads.TribWidth_Precomb[3, i] = _oneWaySlabModel.Loads.TribWidth_Precomb[4, i] = _oneWaySlabModel.Loads.TribWidth_Precomb[5, i] = _oneWaySlabModel.Loads.TribWidth_Precomb[6, i] = 1.0;
        // The variable-load tables have only rows 1–3 reset. Any higher rows keep their earlier
        // values.
        _oneWaySlabModel.Loads.TribWidthVariable[1, i] = _oneWaySlabModel.Loads.TribWidthVariable[2, i] = _oneWaySlabModel.Loads.TribWidthVariable[3, i] = 1.0;
        _oneWaySlabModel.Loads.TribWidthVariable_Precomb[1, i] = _oneWaySlabModel.Loads.TribWidthVariable_Precomb[2, i] = _oneWaySlabModel.Loads.TribWidthVariable_Precomb[3, i] = 1.0;
        _oneWaySlabModel.Reinforcement.TopContBarCount[i] = 0;
      }

      // Interior supports default to pinned. The end support, indexed by NumberOfSupports, is
      // written last, so with two supports it replaces slot 2.
      _oneWaySlabModel.Calculations.SupportType[1] = _oneWaySlabModel.Geometry.LeftSupport;
      // Slots 2–5 are written before the end support, so the end support written next wins
      // wherever the indices coincide.
      _oneWaySlabModel.Calculations.SupportType[2] = "Pinned";
      _oneWaySlabModel.Calculations.SupportType[3] = "Pinned";
      _oneWaySlabModel.Calculations.SupportType[4] = "Pinned";
      _oneWaySlabModel.Calculations.SupportType[5] = "Pinned";
      // Example: three supports give LeftSupport, Pinned, RightSupport, Pinned, Pinned in slots
      // 1–5. NumberOfSupports must be a valid index of SupportType.
      _oneWaySlabModel.Calculations.SupportType[_oneWaySlabModel.Geometry.NumberOfSupports] = _oneWaySlabModel.Geometry.RightSupport;

      if (_oneWaySlabModel.UnitsVariables.Units == "us")
      {
        // Only the exact code string "CSA A23.3-19" takes the lower coefficient. Every other code
        // uses 57.
        if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
        {
          // Ec in ksi from f'c in psi. Fc = 4 gives 57·63.25 = 3605 ksi, so Es/Ec = 29000 / 3605 =
          // 8.04.
          _oneWaySlabModel.OutputVariables.Ec = 55.0 * Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0);
        }
        else
        {
          // Fc is entered in ksi and multiplied by 1000 so the square root is taken in psi. The
          // coefficient then gives Ec in ksi.
          _oneWaySlabModel.OutputVariables.Ec = 57.0 * Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0);
        }

        // Es and Ec are both in ksi, so EsEcRatio has no units.
        _oneWaySlabModel.OutputVariables.Es = 29000.0;
        // Modulus of rupture 7.5√f'c in psi, converted to ksi. Fc = 4 gives 0.474 ksi.
        _oneWaySlabModel.OutputVariables.Fr = 7.5 * Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0) / 1000.0;
        // The β1 bands are in ksi. Fc up to 4 gives 0.85, above 8 gives 0.65, and the linear part
        // between meets both ends (Fc = 8 gives exactly 0.65).
        if (_oneWaySlabModel.Materials.Fc <= 4.0)
        {
          _oneWaySlabModel.OutputVariables.Beta1 = 0.85;
        }
        else if (_oneWaySlabModel.Materials.Fc <= 8.0)
        {
          // β1 drops 0.05 per ksi above 4. Fc = 5 gives 0.80. The limits are 0.85 and 0.65.
          _oneWaySlabModel.OutputVariables.Beta1 = 0.85 - 0.05 * (_oneWaySlabModel.Materials.Fc - 4.0);
        }
        else
        {
          // Fc above 8 ksi is held at the 0.65 lower limit.
          _oneWaySlabModel.OutputVariables.Beta1 = 0.65;
        }
      }
      else if (_oneWaySlabModel.UnitsVariables.Units == "si")
      {
        if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
        {
          // SI Ec in MPa. Example: Fc = 30 gives 4500 × 5.477 = 24650 MPa under CSA.
          _oneWaySlabModel.OutputVariables.Ec = 4500.0 * Math.Sqrt(_oneWaySlabModel.Materials.Fc);
        }
        else
        {
          // Other codes use 4700. Fc = 30 gives 25740 MPa, so Es/Ec = 199955 / 25740 = 7.77.
          _oneWaySlabModel.OutputVariables.Ec = 4700.0 * Math.Sqrt(_oneWaySlabModel.Materials.Fc);
        }

        // Es in MPa, matching Ec, so EsEcRatio has no units.
        _oneWaySlabModel.OutputVariables.Es = 199955.0;
        // fr in MPa. Fc = 30 gives 0.62 × 5.477 = 3.40 MPa. The cracking-moment step divides it by
        // 10 to reach kN/cm².
        _oneWaySlabModel.OutputVariables.Fr = 0.62 * Math.Sqrt(_oneWaySlabModel.Materials.Fc);
        // The SI β1 bands are in MPa: 0.85 up to 28, 0.65 above 56, linear between. Fc = 56 gives
        // 0.85 − 0.2 = 0.65.
        if (_oneWaySlabModel.Materials.Fc <= 28.0)
        {
          _oneWaySlabModel.OutputVariables.Beta1 = 0.85;
        }
        else if (_oneWaySlabModel.Materials.Fc <= 56.0)
        {
          // SI β1 drops 0.05 per 7 MPa above 28. Fc = 35 gives 0.80.
          _oneWaySlabModel.OutputVariables.Beta1 = 0.85 - 0.05 / 7.0 * (_oneWaySlabModel.Materials.Fc - 28.0);
        }
        else
        {
          // Fc above 56 MPa is held at 0.65.
          _oneWaySlabModel.OutputVariables.Beta1 = 0.65;
        }
      }
      else
      {
        // Units other than "us" and "si" take Fc, Ec and Es in kg/cm².
        if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
        {
          _oneWaySlabModel.OutputVariables.Ec = 14500.0 * Math.Sqrt(_oneWaySlabModel.Materials.Fc);
        }
        else
        {
          // Example: Fc = 280 gives 15100 × 16.73 = about 252700 kg/cm².
          _oneWaySlabModel.OutputVariables.Ec = 15100.0 * Math.Sqrt(_oneWaySlabModel.Materials.Fc);
        }

        // Es in kg/cm². With Fc = 280, EsEcRatio = 2038903 / 252700 = 8.07.
        _oneWaySlabModel.OutputVariables.Es = 2038903.0;
        // fr in kg/cm². Fc = 280 gives 2 × 16.73 = 33.5 kg/cm².
        _oneWaySlabModel.OutputVariables.Fr = 2.0 * Math.Sqrt(_oneWaySlabModel.Materials.Fc);
        // The β1 bands are in kg/cm²: 0.85 up to 280, 0.65 above 560, linear between.
        if (_oneWaySlabModel.Materials.Fc <= 280.0)
        {
          _oneWaySlabModel.OutputVariables.Beta1 = 0.85;
        }
        else if (_oneWaySlabModel.Materials.Fc <= 560.0)
        {
          // In the kg/cm² branch, β1 drops 0.05 per 70 above 280. Fc = 350 gives 0.80.
          _oneWaySlabModel.OutputVariables.Beta1 = 0.85 - 5.0 / 7000.0 * (_oneWaySlabModel.Materials.Fc - 280.0);
        }
        else
        {
          _oneWaySlabModel.OutputVariables.Beta1 = 0.65;
        }
      }

      // This n is used in every transformed-section formula below. The interaction object receives
      // Ec and Es separately. The lower CSA Ec gives a larger n.
      _oneWaySlabModel.Calculations.EsEcRatio = _oneWaySlabModel.OutputVariables.Es / _oneWaySlabModel.OutputVariables.Ec;
      // One Rebar object serves every bar lookup in this method. Its units field is assigned
      // before any BarProperties call on it.
      Rebar.Rebar _rebar = new Rebar.Rebar();
      _rebar.units = _oneWaySlabModel.UnitsVariables.Units;
      // Every branch below assigns gradeFactor, so it is always set before the development-length
      // formulas read it.
      double gradeFactor;
      // The development-length grade factor applies only under ACI 318-19. It steps 1.0, 1.15,
      // 1.30 at grade limits in each unit system. Other codes use 1.0.
      if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
      {
        // US Fy is in ksi. Up to 60 gives 1.0, up to 80 gives 1.15, and anything higher gives
        // 1.30.
        if (_oneWaySlabModel.UnitsVariables.Units == "us")
        {
          if (_oneWaySlabModel.Materials.Fy <= 60.0)
          {
            gradeFactor = 1.0;
          }
          else if (_oneWaySlabModel.Materials.Fy <= 80.0)
          {
            gradeFactor = 1.15;
          }
          else
          {
            gradeFactor = 1.30;
          }
        }
        else if (_oneWaySlabModel.UnitsVariables.Units == "si")
        {
          // SI Fy is in MPa, with steps at 420 and 560.
          if (_oneWaySlabModel.Materials.Fy <= 420.0)
          {
            gradeFactor = 1.0;
          }
          else if (_oneWaySlabModel.Materials.Fy <= 560.0)
          {
            gradeFactor = 1.15;
          }
          else
          {
            gradeFactor = 1.30;
          }
        }
        else if (_oneWaySlabModel.Materials.Fy <= 4220.0)
        {
          // The kg/cm² system steps at Fy 4220 and 5630.
          gradeFactor = 1.0;
        }
        else if (_oneWaySlabModel.Materials.Fy <= 5630.0)
        {
          gradeFactor = 1.15;
        }
        else
        {
          gradeFactor = 1.30;
        }
      }
      else
      {
        // Codes other than ACI 318-19 keep the factor at 1, leaving Ld unchanged.
        gradeFactor = 1.0;
      }

      // Areas and development lengths of segments 1–7 are cleared before they are rebuilt.
      for (int i = 1; i < 8; i++)
      {
        _oneWaySlabModel.OutputVariables.TopContAs[i] = 0.0;
        _oneWaySlabModel.OutputVariables.TopLeftAs[i] = 0.0;
        _oneWaySlabModel.OutputVariables.TopLeftBarLd[i] = 0.0;
        _oneWaySlabModel.OutputVariables.TopRightAs[i] = 0.0;
        _oneWaySlabModel.OutputVariables.TopRightBarLd[i] = 0.0;
        _oneWaySlabModel.OutputVariables.BottomCenterAs[i] = 0.0;
        _oneWaySlabModel.OutputVariables.BottomCenterBarLd[i] = 0.0;
        _oneWaySlabModel.OutputVariables.BottomContAs[i] = 0.0;
        _oneWaySlabModel.OutputVariables.TransverseAs[i] = 0.0;
        // Stirrup areas are cleared too. The stirrup step below writes all three zones for every
        // segment in either branch.
        _oneWaySlabModel.OutputVariables.StirrupsLeftAs[i] = 0.0;
        _oneWaySlabModel.OutputVariables.StirrupsCenterAs[i] = 0.0;
        _oneWaySlabModel.OutputVariables.StirrupsRightAs[i] = 0.0;
      }

      // A single Rebar object is reused. Each BarProperties call replaces barArea and barDiameter,
      // so every area, diameter and Ld line must follow the call for its own bar.
      for (int i = 1; i < 8; i++)
      {
        // The flag written here is the one the stirrup branch at the end of this loop and every
        // later shear test read for this segment.
        _oneWaySlabModel.Reinforcement.NoStirrups[i] = true;
        // Fills barArea and barDiameter for the continuous top bar size. The two lines after it
        // read them.
        _rebar.BarProperties(_oneWaySlabModel.Reinforcement.TopContBarSize[i]);
        // Continuous top steel is a bar count times one bar area. The layers below use an area per
        // spacing instead.
        _oneWaySlabModel.OutputVariables.TopContAs[i] = _oneWaySlabModel.Reinforcement.TopContBarCount[i] * _rebar.barArea;
        // The diameter is stored with no development length for this layer.
        _oneWaySlabModel.OutputVariables.TopContBarDiameter[i] = _rebar.barDiameter;
        // Replaces barArea and barDiameter with the top-left size. The continuous top values are
        // already stored above.
        _rebar.BarProperties(_oneWaySlabModel.Reinforcement.TopLeftBarSize[i]);
        // Spacing-based areas are set only for segments with a real span. Other segments keep the
        // zero from the reset loop above.
        if (_oneWaySlabModel.Geometry.SpanLength[i] > 0.0)
        {
          // Area per unit strip is bar area × strip width / spacing. For example, 0.31 in² bars at
          // 12 in on a 12 in strip give 0.31 in². Max(0.1, spacing) guards against a zero spacing.
          _oneWaySlabModel.OutputVariables.TopLeftAs[i] = _rebar.barArea * _oneWaySlabModel.UnitsVariables.UnitDivider / Math.Max(0.1, _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[i]);
        }

        // Bars under 0.5 in² (scaled by InchDivider², about 3.23 cm²) take a 0.8 size factor.
        sizeFactor = _rebar.barArea < 0.5 * Math.Pow(_oneWaySlabModel.UnitsVariables.InchDivider, 2.0) ? 0.8 : 1.0;
        // The confinement term is cover over bar diameter, capped at 2.5.
        confinementTerm = Math.Min(2.5, _oneWaySlabModel.Reinforcement.TopLeftDPrime[i] / _rebar.barDiameter);
        // Stored even when the span is zero, because only the areas depend on SpanLength.
        _oneWaySlabModel.OutputVariables.TopLeftBarDiameter[i] = _rebar.barDiameter;
        if (_oneWaySlabModel.UnitsVariables.Units == "us")
        {
          // Development length in inches, at least 12. Example with Fy = 60, Fc = 4 and a 0.625 in
          // bar (0.31 in², factor 0.8) under full confinement: 3·60000/40/63.25 = 71.2, then × 0.8
          // / 2.5 × 0.625 = 14.2 in.
          _oneWaySlabModel.OutputVariables.TopLeftBarLd[i] = Math.Max(12.0, 3.0 * _oneWaySlabModel.Materials.Fy * 1000.0 / 40.0 / Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0) * gradeFactor * sizeFactor / confinementTerm * _rebar.barDiameter);
        }
        else if (_oneWaySlabModel.UnitsVariables.Units == "si")
        {
          // The metric branches use a 30 floor in the section length unit, in place of 12 in.
          _oneWaySlabModel.OutputVariables.TopLeftBarLd[i] = Math.Max(30.0, _oneWaySlabModel.Materials.Fy / 1.1 / Math.Sqrt(_oneWaySlabModel.Materials.Fc) * gradeFactor * sizeFactor / confinementTerm * _rebar.barDiameter);
        }
        else
        {
          // kg/cm² example: Fy = 4200 (grade factor 1), Fc = 280, and a 1.27 cm bar of 1.27 cm²
          // (size factor 0.8) with confinement 2.5. 4200 / 3.5 / 16.73 = 71.7, then × 0.8 / 2.5 ×
          // 1.27 = 29.1, so the 30 floor governs.
          _oneWaySlabModel.OutputVariables.TopLeftBarLd[i] = Math.Max(30.0, _oneWaySlabModel.Materials.Fy / 3.5 / Math.Sqrt(_oneWaySlabModel.Materials.Fc) * gradeFactor * sizeFactor / confinementTerm * _rebar.barDiameter);
        }

        // Same pattern for the top-right bar. Its area, size factor, confinement and Ld use only
        // TopRight inputs.
        _rebar.BarProperties(_oneWaySlabModel.Reinforcement.TopRightBarSize[i]);
        if (_oneWaySlabModel.Geometry.SpanLength[i] > 0.0)
        {
          _oneWaySlabModel.OutputVariables.TopRightAs[i] = _rebar.barArea * _oneWaySlabModel.UnitsVariables.UnitDivider / Math.Max(0.1, _oneWaySlabModel.Reinforcement.TopRightBarSpacing[i]);
        }

        // Recomputed because barArea now belongs to the top-right bar. Reusing the top-left value
        // would mix bars.
        sizeFactor = _rebar.barArea < 0.5 * Math.Pow(_oneWaySlabModel.UnitsVariables.InchDivider, 2.0) ? 0.8 : 1.0;
        confinementTerm = Math.Min(2.5, _oneWaySlabModel.Reinforcement.TopRightDPrime[i] / _rebar.barDiameter);
        // Stored before Ld, after the lookup for this bar.
        _oneWaySlabModel.OutputVariables.TopRightBarDiameter[i] = _rebar.barDiameter;
        if (_oneWaySlabModel.UnitsVariables.Units == "us")
        {
          // The factors come in a different order from the top-left line, but the product is the
          // same.
          _oneWaySlabModel.OutputVariables.TopRightBarLd[i] = Math.Max(12.0, 3.0 * _oneWaySlabModel.Materials.Fy * 1000.0 / 40.0 / Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0) * sizeFactor / confinementTerm * gradeFactor * _rebar.barDiameter);
        }
        else if (_oneWaySlabModel.UnitsVariables.Units == "si")
        {
          _oneWaySlabModel.OutputVariables.TopRightBarLd[i] = Math.Max(30.0, _oneWaySlabModel.Materials.Fy / 1.1 / Math.Sqrt(_oneWaySlabModel.Materials.Fc) * sizeFactor / confinementTerm * gradeFactor * _rebar.barDiameter);
        }
        else
        {
          _oneWaySlabModel.OutputVariables.TopRightBarLd[i] = Math.Max(30.0, _oneWaySlabModel.Materials.Fy / 3.5 / Math.Sqrt(_oneWaySlabModel.Materials.Fc) * sizeFactor / confinementTerm * gradeFactor * _rebar.barDiameter);
        }

        // Bottom center bars need both a real span and AddBottomCenterBars to get an area.
        _rebar.BarProperties(_oneWaySlabModel.Reinforcement.BottomCenterBarSize[i]);
        if (_oneWaySlabModel.Geometry.SpanLength[i] > 0.0)
        {
          // When AddBottomCenterBars is false, the area is zero, yet the diameter and Ld below are
          // still computed from the chosen size.
          if (_oneWaySlabModel.Reinforcement.AddBottomCenterBars[i])
          {
            _oneWaySlabModel.OutputVariables.BottomCenterAs[i] = _rebar.barArea * _oneWaySlabModel.UnitsVariables.UnitDivider / Math.Max(0.1, _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[i]);
          }
          else
          {
            _oneWaySlabModel.OutputVariables.BottomCenterAs[i] = 0.0;
          }
        }

        // Size factor and confinement for the bottom center bar, with confinement from
        // BottomCenterDPrime.
        sizeFactor = _rebar.barArea < 0.5 * Math.Pow(_oneWaySlabModel.UnitsVariables.InchDivider, 2.0) ? 0.8 : 1.0;
        confinementTerm = Math.Min(2.5, _oneWaySlabModel.Reinforcement.BottomCenterDPrime[i] / _rebar.barDiameter);
        _oneWaySlabModel.OutputVariables.BottomCenterBarDiameter[i] = _rebar.barDiameter;
        if (_oneWaySlabModel.UnitsVariables.Units == "us")
        {
          _oneWaySlabModel.OutputVariables.BottomCenterBarLd[i] = Math.Max(12.0, 3.0 * _oneWaySlabModel.Materials.Fy * 1000.0 / 40.0 / Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0) * sizeFactor / confinementTerm * gradeFactor * _rebar.barDiameter);
        }
        else if (_oneWaySlabModel.UnitsVariables.Units == "si")
        {
          _oneWaySlabModel.OutputVariables.BottomCenterBarLd[i] = Math.Max(30.0, _oneWaySlabModel.Materials.Fy / 1.1 / Math.Sqrt(_oneWaySlabModel.Materials.Fc) * sizeFactor / confinementTerm * gradeFactor * _rebar.barDiameter);
        }
        else
        {
          _oneWaySlabModel.OutputVariables.BottomCenterBarLd[i] = Math.Max(30.0, _oneWaySlabModel.Materials.Fy / 3.5 / Math.Sqrt(_oneWaySlabModel.Materials.Fc) * sizeFactor / confinementTerm * gradeFactor * _rebar.barDiameter);
        }

        // Continuous bottom and transverse bars get an area and a diameter but no development
        // length here.
        _rebar.BarProperties(_oneWaySlabModel.Reinforcement.BottomContBarSize[i]);
        if (_oneWaySlabModel.Geometry.SpanLength[i] > 0.0)
        {
          // Example: 0.20 in² bars at 8 in on a 12 in strip give 0.30 in² per strip.
          _oneWaySlabModel.OutputVariables.BottomContAs[i] = _rebar.barArea * _oneWaySlabModel.UnitsVariables.UnitDivider / Math.Max(0.1, _oneWaySlabModel.Reinforcement.BottomContBarSpacing[i]);
        }

        _oneWaySlabModel.OutputVariables.BottomContBarDiameter[i] = _rebar.barDiameter;
        // Transverse bar properties replace barArea and barDiameter before the transverse area is
        // taken.
        _rebar.BarProperties(_oneWaySlabModel.Reinforcement.TransverseBarSize[i]);
        if (_oneWaySlabModel.Geometry.SpanLength[i] > 0.0)
        {
          _oneWaySlabModel.OutputVariables.TransverseAs[i] = _rebar.barArea * _oneWaySlabModel.UnitsVariables.UnitDivider / Math.Max(0.1, _oneWaySlabModel.Reinforcement.TransverseBarSpacing[i]);
        }

        _oneWaySlabModel.OutputVariables.TransverseBarDiameter[i] = _rebar.barDiameter;
        // With no stirrups, all three zones get zero area and diameter, and no stirrup size is
        // looked up.
        if (_oneWaySlabModel.Reinforcement.NoStirrups[i])
        {
          _oneWaySlabModel.OutputVariables.StirrupsLeftAs[i] = _oneWaySlabModel.OutputVariables.StirrupsCenterAs[i] = _oneWaySlabModel.OutputVariables.StirrupsRightAs[i] = 0.0;
          _oneWaySlabModel.OutputVariables.StirrupsLeftDiameter[i] = _oneWaySlabModel.OutputVariables.StirrupsCenterDiameter[i] = _oneWaySlabModel.OutputVariables.StirrupsRightDiameter[i] = 0.0;
        }
        else
        {
          // Each zone looks up its own size, so left, center and right may differ.
          _rebar.BarProperties(_oneWaySlabModel.Reinforcement.StirrupsBarSizeLeft[i]);
          // This is one bar's area. The Av/s and Vs steps multiply it by StirrupsType as the leg
          // count.
          _oneWaySlabModel.OutputVariables.StirrupsLeftAs[i] = _rebar.barArea;
          _oneWaySlabModel.OutputVariables.StirrupsLeftDiameter[i] = _rebar.barDiameter;
          _rebar.BarProperties(_oneWaySlabModel.Reinforcement.StirrupsBarSizeCenter[i]);
          _oneWaySlabModel.OutputVariables.StirrupsCenterAs[i] = _rebar.barArea;
          _oneWaySlabModel.OutputVariables.StirrupsCenterDiameter[i] = _rebar.barDiameter;
          _rebar.BarProperties(_oneWaySlabModel.Reinforcement.StirrupsBarSizeRight[i]);
          _oneWaySlabModel.OutputVariables.StirrupsRightAs[i] = _rebar.barArea;
          _oneWaySlabModel.OutputVariables.StirrupsRightDiameter[i] = _rebar.barDiameter;
        }
      }

      for (int i = 1; i < 8; i++)
      {
        // Width and thickness are the same for every segment, so these locals hold the same values
        // on each pass.
        double effWidth = _oneWaySlabModel.Geometry.SlabWidth;
        double slabThickness = _oneWaySlabModel.Geometry.SlabThickness;
        // Gross area and inertia of the strip, shared by the left, center and right sections.
        _oneWaySlabModel.Calculations.A2_Left = _oneWaySlabModel.Calculations.A2_Center = _oneWaySlabModel.Calculations.A2_Right = effWidth * slabThickness;
        // Gross inertia bh³/12 about mid-depth. Example: a 12 in by 8 in strip gives 12 × 512 / 12
        // = 512 in⁴.
        _oneWaySlabModel.Calculations.I2_Left = _oneWaySlabModel.Calculations.I2_Center = _oneWaySlabModel.Calculations.I2_Right = effWidth * Math.Pow(slabThickness, 3.0) / 12.0;
        // BeamType is set to "Rect" earlier in this method, so this branch always runs. No other
        // section shape is handled.
        if (_oneWaySlabModel.Geometry.BeamType == "Rect")
        {
          // For a rectangle the extreme fibres sit h/2 from the centroid. An 8 in slab gives 4 in
          // to the top and to the bottom.
          _oneWaySlabModel.Calculations.CTop = _oneWaySlabModel.Calculations.CBot = slabThickness / 2.0;
          // A1 is the leading coefficient b/2 of the neutral-axis quadratic.
          _oneWaySlabModel.Calculations.A1_Left = _oneWaySlabModel.Geometry.SlabWidth / 2.0;
          // Linear term of the cracked-section quadratic: transformed area of all layers, less
          // half the bottom bar area. Top bars are measured from the bottom face through h - d'.
          _oneWaySlabModel.Calculations.A2_Left_Array[i] = _oneWaySlabModel.Calculations.EsEcRatio * (_oneWaySlabModel.OutputVariables.TopContAs[i] + _oneWaySlabModel.OutputVariables.TopLeftAs[i] + _oneWaySlabModel.OutputVariables.BottomContAs[i]) - _oneWaySlabModel.OutputVariables.BottomContAs[i] / 2.0;
          // A3 is the constant term: minus n times each tension layer's area times its depth. With
          // A3 negative, the larger root is positive. If every area is zero, A2 and A3 are zero
          // and the depth comes out as 0.
          _oneWaySlabModel.Calculations.A3_Left[i] = -_oneWaySlabModel.Calculations.EsEcRatio * (_oneWaySlabModel.OutputVariables.TopContAs[i] * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopContDPrime[i]) + _oneWaySlabModel.OutputVariables.TopLeftAs[i] * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopLeftDPrime[i]) + _oneWaySlabModel.OutputVariables.BottomContAs[i] * _oneWaySlabModel.Reinforcement.BottomContDPrime[i]);
          // Positive root of (b/2)·x² + A2·x + A3 = 0 gives the cracked neutral-axis depth at the
          // left support, with top bars in tension. Slot 0 is the left section, 1 the center and 2
          // the right.
          _oneWaySlabModel.OutputVariables.NeutralAxis[0, i] = (-_oneWaySlabModel.Calculations.A2_Left_Array[i] + Math.Sqrt(Math.Pow(_oneWaySlabModel.Calculations.A2_Left_Array[i], 2.0) - 4.0 * _oneWaySlabModel.Calculations.A1_Left * _oneWaySlabModel.Calculations.A3_Left[i])) / (2.0 * _oneWaySlabModel.Calculations.A1_Left);
          // Transformed gross inertia about mid-depth. Each steel layer adds (n - 1)·As·(h/2 -
          // d')².
          _oneWaySlabModel.OutputVariables.Igross[0, i] = _oneWaySlabModel.Geometry.SlabWidth * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness, 3.0) / 12.0 + (_oneWaySlabModel.Calculations.EsEcRatio - 1.0) * (_oneWaySlabModel.OutputVariables.TopContAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness / 2.0 - _oneWaySlabModel.Reinforcement.TopContDPrime[i], 2.0) + _oneWaySlabModel.OutputVariables.BottomContAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness / 2.0 - _oneWaySlabModel.Reinforcement.BottomContDPrime[i], 2.0) + _oneWaySlabModel.OutputVariables.TopLeftAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness / 2.0 - _oneWaySlabModel.Reinforcement.TopLeftDPrime[i], 2.0));
          // Cracked inertia about the neutral axis. The compression steel uses n - 1 and the
          // tension steel uses n.
          _oneWaySlabModel.OutputVariables.Icr[0, i] = _oneWaySlabModel.Geometry.SlabWidth * Math.Pow(_oneWaySlabModel.OutputVariables.NeutralAxis[0, i], 3.0) / 3.0 + (_oneWaySlabModel.Calculations.EsEcRatio - 1.0) * _oneWaySlabModel.OutputVariables.BottomContAs[i] * Math.Pow(_oneWaySlabModel.OutputVariables.NeutralAxis[0, i] - _oneWaySlabModel.Reinforcement.BottomContDPrime[i], 2.0) + _oneWaySlabModel.Calculations.EsEcRatio * (_oneWaySlabModel.OutputVariables.TopContAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.OutputVariables.NeutralAxis[0, i] - _oneWaySlabModel.Reinforcement.TopContDPrime[i], 2.0) + _oneWaySlabModel.OutputVariables.TopLeftAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.OutputVariables.NeutralAxis[0, i] - _oneWaySlabModel.Reinforcement.TopLeftDPrime[i], 2.0));
          // CTop and CBot are both h/2 here, so using CTop or CBot gives the same Mcr.
          if (_oneWaySlabModel.UnitsVariables.Units == "us")
          {
            // Mcr = Ig·fr / c. Dividing by 12 turns in-kip into ft-kip.
            _oneWaySlabModel.OutputVariables.Mcr[0, i] = _oneWaySlabModel.OutputVariables.Igross[0, i] * _oneWaySlabModel.OutputVariables.Fr / _oneWaySlabModel.Calculations.CTop / 12.0;
          }
          else if (_oneWaySlabModel.UnitsVariables.Units == "si")
          {
            // fr in MPa divided by 10 gives kN/cm², and dividing by 100 turns kN·cm into kN·m.
            _oneWaySlabModel.OutputVariables.Mcr[0, i] = _oneWaySlabModel.OutputVariables.Igross[0, i] * _oneWaySlabModel.OutputVariables.Fr / 10.0 / _oneWaySlabModel.Calculations.CTop / 100.0;
          }
          else
          {
            // fr in kg/cm² divided by 1000 gives t/cm², and dividing by 100 turns t·cm into t·m.
            _oneWaySlabModel.OutputVariables.Mcr[0, i] = _oneWaySlabModel.OutputVariables.Igross[0, i] * _oneWaySlabModel.OutputVariables.Fr / 1000.0 / _oneWaySlabModel.Calculations.CTop / 100.0;
          }

          // The center-section coefficients repeat the left pattern, with bottom bars as the
          // tension layers.
          _oneWaySlabModel.Calculations.A1_Center = _oneWaySlabModel.Geometry.SlabWidth / 2.0;
          // Center section: bottom bars are in tension, so their depths use h - d', while top bars
          // count as compression steel.
          _oneWaySlabModel.Calculations.A2_Center_Array[i] = _oneWaySlabModel.Calculations.EsEcRatio * (_oneWaySlabModel.OutputVariables.BottomContAs[i] + _oneWaySlabModel.OutputVariables.BottomCenterAs[i] + _oneWaySlabModel.OutputVariables.TopContAs[i]) - _oneWaySlabModel.OutputVariables.TopContAs[i] / 2.0;
          _oneWaySlabModel.Calculations.A3_Center[i] = -_oneWaySlabModel.Calculations.EsEcRatio * (_oneWaySlabModel.OutputVariables.BottomContAs[i] * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) + _oneWaySlabModel.OutputVariables.BottomCenterAs[i] * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomCenterDPrime[i]) + _oneWaySlabModel.OutputVariables.TopContAs[i] * _oneWaySlabModel.Reinforcement.TopContDPrime[i]);
          // Example: n = 8.04 and 0.31 in² of bottom bars at depth 7 in, with no top or center
          // steel. A2 = 2.49, A3 = −17.45, and (−2.49 + √425) / 12 = 1.51 in.
          _oneWaySlabModel.OutputVariables.NeutralAxis[1, i] = (-_oneWaySlabModel.Calculations.A2_Center_Array[i] + Math.Sqrt(Math.Pow(_oneWaySlabModel.Calculations.A2_Center_Array[i], 2.0) - 4.0 * _oneWaySlabModel.Calculations.A1_Center * _oneWaySlabModel.Calculations.A3_Center[i])) / (2.0 * _oneWaySlabModel.Calculations.A1_Center);
          // The same transformed gross inertia, now with the bottom center layer. Example: 512 +
          // 7.04 × 0.31 × 3² = 531.6 in⁴.
          _oneWaySlabModel.OutputVariables.Igross[1, i] = _oneWaySlabModel.Geometry.SlabWidth * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness, 3.0) / 12.0 + (_oneWaySlabModel.Calculations.EsEcRatio - 1.0) * (_oneWaySlabModel.OutputVariables.TopContAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness / 2.0 - _oneWaySlabModel.Reinforcement.TopContDPrime[i], 2.0) + _oneWaySlabModel.OutputVariables.BottomContAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness / 2.0 - _oneWaySlabModel.Reinforcement.BottomContDPrime[i], 2.0) + _oneWaySlabModel.OutputVariables.BottomCenterAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness / 2.0 - _oneWaySlabModel.Reinforcement.BottomCenterDPrime[i], 2.0));
          // Continuing the example: 12 × 1.51³ / 3 = 13.8, plus 8.04 × 0.31 × 5.49² = 75.1, gives
          // Icr ≈ 88.9 in⁴.
          _oneWaySlabModel.OutputVariables.Icr[1, i] = _oneWaySlabModel.Geometry.SlabWidth * Math.Pow(_oneWaySlabModel.OutputVariables.NeutralAxis[1, i], 3.0) / 3.0 + (_oneWaySlabModel.Calculations.EsEcRatio - 1.0) * _oneWaySlabModel.OutputVariables.TopContAs[i] * Math.Pow(_oneWaySlabModel.OutputVariables.NeutralAxis[1, i] - _oneWaySlabModel.Reinforcement.TopContDPrime[i], 2.0) + _oneWaySlabModel.Calculations.EsEcRatio * (_oneWaySlabModel.OutputVariables.BottomContAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.OutputVariables.NeutralAxis[1, i] - _oneWaySlabModel.Reinforcement.BottomContDPrime[i], 2.0) + _oneWaySlabModel.OutputVariables.BottomCenterAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.OutputVariables.NeutralAxis[1, i] - _oneWaySlabModel.Reinforcement.BottomCenterDPrime[i], 2.0));
          if (_oneWaySlabModel.UnitsVariables.Units == "us")
          {
            // Continuing the example with fr = 0.474 ksi: 531.6 × 0.474 / 4 / 12 = 5.25 ft-kip.
            _oneWaySlabModel.OutputVariables.Mcr[1, i] = _oneWaySlabModel.OutputVariables.Igross[1, i] * _oneWaySlabModel.OutputVariables.Fr / _oneWaySlabModel.Calculations.CBot / 12.0;
          }
          else if (_oneWaySlabModel.UnitsVariables.Units == "si")
          {
            // SI Mcr in kN·m, with the same conversions as the left section.
            _oneWaySlabModel.OutputVariables.Mcr[1, i] = _oneWaySlabModel.OutputVariables.Igross[1, i] * _oneWaySlabModel.OutputVariables.Fr / 10.0 / _oneWaySlabModel.Calculations.CBot / 100.0;
          }
          else
          {
            // kg/cm² Mcr in t·m.
            _oneWaySlabModel.OutputVariables.Mcr[1, i] = _oneWaySlabModel.OutputVariables.Igross[1, i] * _oneWaySlabModel.OutputVariables.Fr / 1000.0 / _oneWaySlabModel.Calculations.CBot / 100.0;
          }

          // The right section mirrors the left one, with TopRightAs and TopRightDPrime in place of
          // the left-support bars.
          _oneWaySlabModel.Calculations.A1_Right = _oneWaySlabModel.Geometry.SlabWidth / 2.0;
          _oneWaySlabModel.Calculations.A2_Right_Array[i] = _oneWaySlabModel.Calculations.EsEcRatio * (_oneWaySlabModel.OutputVariables.TopContAs[i] + _oneWaySlabModel.OutputVariables.TopRightAs[i] + _oneWaySlabModel.OutputVariables.BottomContAs[i]) - _oneWaySlabModel.OutputVariables.BottomContAs[i] / 2.0;
          _oneWaySlabModel.Calculations.A3_Right[i] = -_oneWaySlabModel.Calculations.EsEcRatio * (_oneWaySlabModel.OutputVariables.TopContAs[i] * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopContDPrime[i]) + _oneWaySlabModel.OutputVariables.TopRightAs[i] * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopRightDPrime[i]) + _oneWaySlabModel.OutputVariables.BottomContAs[i] * _oneWaySlabModel.Reinforcement.BottomContDPrime[i]);
          // Slot 2 of NeutralAxis, Igross, Icr and Mcr holds the right section.
          _oneWaySlabModel.OutputVariables.NeutralAxis[2, i] = (-_oneWaySlabModel.Calculations.A2_Right_Array[i] + Math.Sqrt(Math.Pow(_oneWaySlabModel.Calculations.A2_Right_Array[i], 2.0) - 4.0 * _oneWaySlabModel.Calculations.A1_Right * _oneWaySlabModel.Calculations.A3_Right[i])) / (2.0 * _oneWaySlabModel.Calculations.A1_Right);
          _oneWaySlabModel.OutputVariables.Igross[2, i] = _oneWaySlabModel.Geometry.SlabWidth * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness, 3.0) / 12.0 + (_oneWaySlabModel.Calculations.EsEcRatio - 1.0) * (_oneWaySlabModel.OutputVariables.TopContAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness / 2.0 - _oneWaySlabModel.Reinforcement.TopContDPrime[i], 2.0) + _oneWaySlabModel.OutputVariables.BottomContAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness / 2.0 - _oneWaySlabModel.Reinforcement.BottomContDPrime[i], 2.0) + _oneWaySlabModel.OutputVariables.TopRightAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness / 2.0 - _oneWaySlabModel.Reinforcement.TopRightDPrime[i], 2.0));
          _oneWaySlabModel.OutputVariables.Icr[2, i] = _oneWaySlabModel.Geometry.SlabWidth * Math.Pow(_oneWaySlabModel.OutputVariables.NeutralAxis[2, i], 3.0) / 3.0 + (_oneWaySlabModel.Calculations.EsEcRatio - 1.0) * _oneWaySlabModel.OutputVariables.BottomContAs[i] * Math.Pow(_oneWaySlabModel.OutputVariables.NeutralAxis[2, i] - _oneWaySlabModel.Reinforcement.BottomContDPrime[i], 2.0) + _oneWaySlabModel.Calculations.EsEcRatio * (_oneWaySlabModel.OutputVariables.TopContAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.OutputVariables.NeutralAxis[2, i] - _oneWaySlabModel.Reinforcement.TopContDPrime[i], 2.0) + _oneWaySlabModel.OutputVariables.TopRightAs[i] * Math.Pow(_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.OutputVariables.NeutralAxis[2, i] - _oneWaySlabModel.Reinforcement.TopRightDPrime[i], 2.0));
          if (_oneWaySlabModel.UnitsVariables.Units == "us")
          {
            _oneWaySlabModel.OutputVariables.Mcr[2, i] = _oneWaySlabModel.OutputVariables.Igross[2, i] * _oneWaySlabModel.OutputVariables.Fr / _oneWaySlabModel.Calculations.CTop / 12.0;
          }
          else if (_oneWaySlabModel.UnitsVariables.Units == "si")
          {
            _oneWaySlabModel.OutputVariables.Mcr[2, i] = _oneWaySlabModel.OutputVariables.Igross[2, i] * _oneWaySlabModel.OutputVariables.Fr / 10.0 / _oneWaySlabModel.Calculations.CTop / 100.0;
          }
          else
          {
            _oneWaySlabModel.OutputVariables.Mcr[2, i] = _oneWaySlabModel.OutputVariables.Igross[2, i] * _oneWaySlabModel.OutputVariables.Fr / 1000.0 / _oneWaySlabModel.Calculations.CTop / 100.0;
          }
        }

        // Long-term deflection factor 2 / (1 + 50·ρ'), with ρ' from the continuous top bars.
        // Segments 6 and 7 are always set to 2.0, with no compression-steel reduction.
        _oneWaySlabModel.OutputVariables.Lambda[i] = 2.0 / (1.0 + 50.0 * _oneWaySlabModel.OutputVariables.TopContAs[i] / (_oneWaySlabModel.Geometry.SlabWidth * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.TopContDPrime[i])));
        _oneWaySlabModel.OutputVariables.Lambda[6] = 2.0;
        _oneWaySlabModel.OutputVariables.Lambda[7] = 2.0;
      }

      // Analysis order matters. Fixed-end actions feed moment distribution, which feeds shears and
      // moments, then deflections, then load combinations. Everything after this point reads _Vu
      // and V as filled by these calls.
      FixedEndMoments(_oneWaySlabModel, out double[,,] fixedEndMoments, out double[,,] fixedEndForces);
      // Takes the fixed-end moment and force arrays that the previous call produced through its
      // out parameters.
      MomentDistribution(_oneWaySlabModel, fixedEndMoments, fixedEndForces);
      // The returned list is used only by the Combined call below.
      ArrayList shearsMoments = ShearsMoments(_oneWaySlabModel);
      // Deflections receives the segment name array, as Combined does.
      Deflections(_oneWaySlabModel, segment);
      Combined(_oneWaySlabModel, shearsMoments, segment);
      // Constructed in one of the two branches below, then configured through properties before
      // MomentStrength uses it.
      Interaction.Interaction _interaction;
      if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
      {
        // Under CSA the interaction object receives 0.65·Fc and 0.85·Fy, so material resistance
        // factors are built into the strengths it uses. Both branches use the bottom cover of
        // segment 1.
        _interaction = new Interaction.Interaction(_oneWaySlabModel.Geometry.BeamType, OutputVariables.Phi_c * _oneWaySlabModel.Materials.Fc, OutputVariables.Phi_s * _oneWaySlabModel.Materials.Fy, _oneWaySlabModel.Materials.ConcreteStrainLimit, _oneWaySlabModel.Reinforcement.BottomContDPrime[1]);
      }
      else
      {
        // Other codes pass the unreduced Fc and Fy.
        _interaction = new Interaction.Interaction(_oneWaySlabModel.Geometry.BeamType, _oneWaySlabModel.Materials.Fc, _oneWaySlabModel.Materials.Fy, _oneWaySlabModel.Materials.ConcreteStrainLimit, _oneWaySlabModel.Reinforcement.BottomContDPrime[1]);
      }

      // All properties are set before the first MomentStrength call, because MomentStrength itself
      // only sets Location and Span on this object.
      _interaction.ConcreteCode = _oneWaySlabModel.CriteriaVariables.ConcreteCode;
      // Height and width in section units: inches for US, cm otherwise.
      _interaction.TotalHeight = _oneWaySlabModel.Geometry.SlabThickness;
      _interaction.Width = _oneWaySlabModel.Geometry.SlabWidth;
      _interaction.FlangeWidth = _oneWaySlabModel.Calculations.EffectiveWidth;
      // The five area arrays are indexed by segment 1–7, as filled above.
      _interaction.TopContAs = _oneWaySlabModel.OutputVariables.TopContAs;
      _interaction.TopLeftAs = _oneWaySlabModel.OutputVariables.TopLeftAs;
      _interaction.TopRightAs = _oneWaySlabModel.OutputVariables.TopRightAs;
      _interaction.BottomContAs = _oneWaySlabModel.OutputVariables.BottomContAs;
      _interaction.BottomCenterAs = _oneWaySlabModel.OutputVariables.BottomCenterAs;
      // Cover arrays come from the reinforcement input and pair layer by layer with the area
      // arrays.
      _interaction.TopContDPrime = _oneWaySlabModel.Reinforcement.TopContDPrime;
      _interaction.TopLeftDPrime = _oneWaySlabModel.Reinforcement.TopLeftDPrime;
      _interaction.TopRightDPrime = _oneWaySlabModel.Reinforcement.TopRightDPrime;
      _interaction.BottomContDPrime = _oneWaySlabModel.Reinforcement.BottomContDPrime;
      _interaction.BottomCenterDPrime = _oneWaySlabModel.Reinforcement.BottomCenterDPrime;
      // Stress-distribution choices are taken from the materials input as they are.
      _interaction.ConcDistribution = _oneWaySlabModel.Materials.ConcDistribution;
      _interaction.SteelDistribution = _oneWaySlabModel.Materials.SteelDistribution;
      // Ec and Es are in the current unit system, from the material block above.
      _interaction.Ec = _oneWaySlabModel.OutputVariables.Ec;
      _interaction.Es = _oneWaySlabModel.OutputVariables.Es;
      _interaction.Units = _oneWaySlabModel.UnitsVariables.Units;
      // Lets the object convert span units and section units the same way as this method.
      _interaction.UnitDivider = _oneWaySlabModel.UnitsVariables.UnitDivider;
      _interaction.Material = "Concrete";
      // Flexural strength is computed for segments 1 through 6 using the shared interaction object
      // set up above.
      MomentStrength(_oneWaySlabModel, 1, _interaction);
      MomentStrength(_oneWaySlabModel, 2, _interaction);
      MomentStrength(_oneWaySlabModel, 3, _interaction);
      MomentStrength(_oneWaySlabModel, 4, _interaction);
      MomentStrength(_oneWaySlabModel, 5, _interaction);
      // Location 6 is the last call, so the object keeps location 6 and span 7 as its Location and
      // Span afterwards.
      MomentStrength(_oneWaySlabModel, 6, _interaction);
      // D is read from the model here and in the shear steps below. This method does not assign
      // it.
      if (_oneWaySlabModel.UnitsVariables.Units == "us")
      {
        // Size-effect factor, capped at 1. In inches, d = 20 gives √(2/3) = 0.816. The other
        // branch uses 0.04 per cm, so d = 25 cm gives 1.
        _oneWaySlabModel.Calculations.Lambda_S = Math.Min(1.0, Math.Sqrt(2.0 / (1.0 + _oneWaySlabModel.OutputVariables.D / 10.0)));
      }
      else
      {
        _oneWaySlabModel.Calculations.Lambda_S = Math.Min(1.0, Math.Sqrt(2.0 / (1.0 + 0.04 * _oneWaySlabModel.OutputVariables.D)));
      }

      // Example: 0.31 in² of top steel with b = 12 and d = 6.5 gives ρ = 0.31 / 78 = 0.0040.
      _oneWaySlabModel.OutputVariables.Rho_Right[6] = (_oneWaySlabModel.OutputVariables.TopContAs[6] + _oneWaySlabModel.OutputVariables.TopRightAs[6]) / (_oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D);
      // Segment 7 uses its continuous top steel plus its left-side top bars.
      _oneWaySlabModel.OutputVariables.Rho_Left[7] = (_oneWaySlabModel.OutputVariables.TopContAs[7] + _oneWaySlabModel.OutputVariables.TopLeftAs[7]) / (_oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D);

      // Zone shear capacities for segments 1–7. The values set here feed the shear searches and
      // spacing tiers that follow.
      for (int i = 1; i < 8; i++)
      {
        // Rho at all three zones comes from bottom steel (continuous plus added center bars) over
        // b·d, except the cantilever support ratios set above from top steel.
        _oneWaySlabModel.OutputVariables.Rho_Center[i] = (_oneWaySlabModel.OutputVariables.BottomContAs[i] + _oneWaySlabModel.OutputVariables.BottomCenterAs[i]) / (_oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D);
        // Segment 7 keeps the top-steel ratio set just before the loop. Other segments copy the
        // center value.
        _oneWaySlabModel.OutputVariables.Rho_Left[i] = i == 7 ? _oneWaySlabModel.OutputVariables.Rho_Left[i] : _oneWaySlabModel.OutputVariables.Rho_Center[i];
        // Likewise segment 6 keeps its top-steel right ratio.
        _oneWaySlabModel.OutputVariables.Rho_Right[i] = i == 6 ? _oneWaySlabModel.OutputVariables.Rho_Right[i] : _oneWaySlabModel.OutputVariables.Rho_Center[i];
        // The unit branch sets both the formula constants and the force unit: kips, kN or tonnes.
        if (_oneWaySlabModel.UnitsVariables.Units == "us")
        {
          // Only "CSA A23.3-19" and "ACI 318-19" have their own branches. Any other code uses the
          // plain 2√f'c Vc.
          if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
          {
            // CSA β uses dv converted from inches to mm. Vc is the smaller of 0.25·f'c and β·√f'c,
            // times b·dv.
            _oneWaySlabModel.Calculations.Beta_CSA = 2760.0 / (1000.0 + _oneWaySlabModel.Calculations.Dv * 25.4);
            // Example: Dv = 6 in gives 1000 + 152.4 and β = 2.395. Then min(1000, 2.395 × 63.25 =
            // 151.5) × 12 × 6 / 1000 = 10.9 kips. Dv is read from the model; this method does not
            // set it.
            _oneWaySlabModel.OutputVariables.Vc = Math.Min(0.25 * _oneWaySlabModel.Materials.Fc * 1000.0, _oneWaySlabModel.Calculations.Beta_CSA * Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0)) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.Calculations.Dv / 1000.0;
          }
          else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
          {
            // ACI Vc with Av ≥ Av,min: 2√f'c·b·d in lb, then /1000 for kips. Example: Fc = 4, b =
            // 12, d = 6 gives 2·63.25·72 = 9108 lb, or 9.11 kips.
            _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin = 2.0 * Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
            // ACI Vc with Av < Av,min uses 8·λs·ρ^0.33, capped at 5, in place of 2, so it depends
            // on ρ at each zone.
            _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[i] = Math.Min(5.0, 8.0 * _oneWaySlabModel.Calculations.Lambda_S * Math.Pow(_oneWaySlabModel.OutputVariables.Rho_Left[i], 0.33)) * Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
            // Example: ρ = 0.004 gives 0.004^0.33 = 0.162, and × 8 = 1.29 with λs = 1. Then 1.29 ×
            // 63.25 × 72 / 1000 = 5.89 kips, below the 9.11 kips of the Av ≥ Av,min form.
            _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Center[i] = Math.Min(5.0, 8.0 * _oneWaySlabModel.Calculations.Lambda_S * Math.Pow(_oneWaySlabModel.OutputVariables.Rho_Center[i], 0.33)) * Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
            _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[i] = Math.Min(5.0, 8.0 * _oneWaySlabModel.Calculations.Lambda_S * Math.Pow(_oneWaySlabModel.OutputVariables.Rho_Right[i], 0.33)) * Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
          }
          else
          {
            // Codes that are neither CSA nor ACI 318-19 use one Vc for all three zones.
            _oneWaySlabModel.OutputVariables.Vc = 2.0 * Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
          }

          // Upper limit on factored Vs: PhiV·8√f'c·b·d in kips.
          _oneWaySlabModel.OutputVariables.PhiVsMax = _oneWaySlabModel.OutputVariables.PhiV * 8.0 * Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
          // Minimum Av/s = max(0.75√f'c, 50)·b/fy. For Fc = 4, 47.4 < 50, so 50·12/60000 = 0.01
          // in²/in.
          _oneWaySlabModel.OutputVariables.AvS_Min = Math.Max(0.75 * Math.Sqrt(_oneWaySlabModel.Materials.Fc * 1000.0), 50.0) * _oneWaySlabModel.Geometry.SlabWidth / (_oneWaySlabModel.Materials.Fy * 1000.0);
        }
        else if (_oneWaySlabModel.UnitsVariables.Units == "si")
        {
          // The SI branch works in kN with b and d in cm.
          if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
          {
            // Dv is in cm here, so × 10 gives mm.
            _oneWaySlabModel.Calculations.Beta_CSA = 230.0 / (1000.0 + _oneWaySlabModel.Calculations.Dv * 10.0);
            // MPa divided by 10 is kN/cm², and b·Dv in cm² then gives kN.
            _oneWaySlabModel.OutputVariables.Vc = Math.Min(0.25 * _oneWaySlabModel.Materials.Fc / 10.0, _oneWaySlabModel.Calculations.Beta_CSA * Math.Sqrt(_oneWaySlabModel.Materials.Fc) / 10.0) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.Calculations.Dv;
          }
          else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
          {
            // Example: Fc = 30, b = 100 cm and d = 15 cm give 0.166 × 5.477 × 1500 / 10 = 136.4
            // kN.
            _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin = 0.166 * Math.Sqrt(_oneWaySlabModel.Materials.Fc) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 10.0;
            // The SI form uses 0.66 and a cap of 0.42 in place of 8 and 5.
            _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[i] = Math.Min(0.42, 0.66 * _oneWaySlabModel.Calculations.Lambda_S * Math.Pow(_oneWaySlabModel.OutputVariables.Rho_Left[i], 0.33)) * Math.Sqrt(_oneWaySlabModel.Materials.Fc) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 10.0;
            _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Center[i] = Math.Min(0.42, 0.66 * _oneWaySlabModel.Calculations.Lambda_S * Math.Pow(_oneWaySlabModel.OutputVariables.Rho_Center[i], 0.33)) * Math.Sqrt(_oneWaySlabModel.Materials.Fc) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 10.0;
            _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[i] = Math.Min(0.42, 0.66 * _oneWaySlabModel.Calculations.Lambda_S * Math.Pow(_oneWaySlabModel.OutputVariables.Rho_Right[i], 0.33)) * Math.Sqrt(_oneWaySlabModel.Materials.Fc) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 10.0;
          }
          else
          {
            _oneWaySlabModel.OutputVariables.Vc = 0.166 * Math.Sqrt(_oneWaySlabModel.Materials.Fc) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 10.0;
          }

          // The SI cap on factored Vs uses 0.66√f'c in MPa, divided by 10 for kN/cm².
          _oneWaySlabModel.OutputVariables.PhiVsMax = _oneWaySlabModel.OutputVariables.PhiV * 0.66 * Math.Sqrt(_oneWaySlabModel.Materials.Fc) / 10.0 * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D;
          // Example: Fc = 30 gives 0.062 × 5.477 = 0.340 < 0.35, so 0.35 × 100 / 420 = 0.083
          // cm²/cm.
          _oneWaySlabModel.OutputVariables.AvS_Min = Math.Max(0.062 * Math.Sqrt(_oneWaySlabModel.Materials.Fc), 0.35) * _oneWaySlabModel.Geometry.SlabWidth / _oneWaySlabModel.Materials.Fy;
        }
        else
        {
          if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "CSA A23.3-19")
          {
            _oneWaySlabModel.Calculations.Beta_CSA = 736.0 / (1000.0 + _oneWaySlabModel.Calculations.Dv * 10.0);
            // kg/cm² divided by 1000 is t/cm², so the result is in tonnes.
            _oneWaySlabModel.OutputVariables.Vc = Math.Min(0.25 * _oneWaySlabModel.Materials.Fc / 1000.0, _oneWaySlabModel.Calculations.Beta_CSA * Math.Sqrt(_oneWaySlabModel.Materials.Fc) / 1000.0) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.Calculations.Dv;
          }
          else if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
          {
            // Example: Fc = 280, b = 100 and d = 15 give 0.53 × 16.73 × 1500 / 1000 = 13.3 t.
            _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin = 0.53 * Math.Sqrt(_oneWaySlabModel.Materials.Fc) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
            // The kg/cm² form uses 2.1 and a cap of 1.33.
            _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[i] = Math.Min(1.33, 2.1 * _oneWaySlabModel.Calculations.Lambda_S * Math.Pow(_oneWaySlabModel.OutputVariables.Rho_Left[i], 0.33)) * Math.Sqrt(_oneWaySlabModel.Materials.Fc) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
            _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Center[i] = Math.Min(1.33, 2.1 * _oneWaySlabModel.Calculations.Lambda_S * Math.Pow(_oneWaySlabModel.OutputVariables.Rho_Center[i], 0.33)) * Math.Sqrt(_oneWaySlabModel.Materials.Fc) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
            _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[i] = Math.Min(1.33, 2.1 * _oneWaySlabModel.Calculations.Lambda_S * Math.Pow(_oneWaySlabModel.OutputVariables.Rho_Right[i], 0.33)) * Math.Sqrt(_oneWaySlabModel.Materials.Fc) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
          }
          else
          {
            _oneWaySlabModel.OutputVariables.Vc = 0.53 * Math.Sqrt(_oneWaySlabModel.Materials.Fc) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
          }

          // 2.2√f'c is the kg/cm² counterpart of 8√f'c.
          _oneWaySlabModel.OutputVariables.PhiVsMax = _oneWaySlabModel.OutputVariables.PhiV * 2.2 * Math.Sqrt(_oneWaySlabModel.Materials.Fc) * _oneWaySlabModel.Geometry.SlabWidth * _oneWaySlabModel.OutputVariables.D / 1000.0;
          // Example: Fc = 280 gives 0.2 × 16.73 = 3.35 < 3.5, so 3.5 × 100 / 4200 = 0.083 cm²/cm.
          _oneWaySlabModel.OutputVariables.AvS_Min = Math.Max(0.2 * Math.Sqrt(_oneWaySlabModel.Materials.Fc), 3.5) * _oneWaySlabModel.Geometry.SlabWidth / _oneWaySlabModel.Materials.Fy;
        }

        // With no stirrups, Av/s is recorded as the minimum value. This keeps later divisions by
        // AvS away from zero.
        if (_oneWaySlabModel.Reinforcement.NoStirrups[i])
        {
          _oneWaySlabModel.OutputVariables.AvS_Left[i] = _oneWaySlabModel.OutputVariables.AvS_Min;
          _oneWaySlabModel.OutputVariables.AvS_Right[i] = _oneWaySlabModel.OutputVariables.AvS_Min;
          _oneWaySlabModel.OutputVariables.AvS_Center[i] = _oneWaySlabModel.OutputVariables.AvS_Min;
        }
        else
        {
          // Av/s is legs × one bar's area / spacing. Example: 2 legs of 0.11 in² at 3 in give
          // 0.073 in²/in, above the 0.01 minimum for Fc = 4.
          _oneWaySlabModel.OutputVariables.AvS_Left[i] = _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsLeftAs[i] / _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i];
          _oneWaySlabModel.OutputVariables.AvS_Right[i] = _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsRightAs[i] / _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i];
          _oneWaySlabModel.OutputVariables.AvS_Center[i] = _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsCenterAs[i] / _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i];
        }

        // This three-zone test repeats in each unit branch. Only the Fy conversion differs: none
        // for US ksi, /10 for SI and /1000 for kg/cm².
        if (_oneWaySlabModel.UnitsVariables.Units == "us")
        {
          // Stirrups add Vs only when three conditions hold: spacing is at most d/2 (with d =
          // thickness minus bottom cover), Av/s reaches the minimum, and stirrups are present.
          // Otherwise Vs is zero, and under ACI the lower, size-reduced Vc applies.
          if (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i] <= (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / 2.0 && _oneWaySlabModel.OutputVariables.AvS_Left[i] >= _oneWaySlabModel.OutputVariables.AvS_Min && !_oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            // Vs is capped at the unfactored maximum, PhiVsMax / PhiV. Max(0.1, spacing) keeps a
            // zero spacing from dividing by zero.
            _oneWaySlabModel.OutputVariables.Vs_Left[i] = Math.Min(_oneWaySlabModel.OutputVariables.PhiVsMax / _oneWaySlabModel.OutputVariables.PhiV, _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsLeftAs[i] * _oneWaySlabModel.Materials.Fy * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / Math.Max(0.1, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i]));
            // With stirrups that count, ACI takes the Vc form for Av ≥ Av,min. Other codes keep
            // the single Vc.
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
          else
          {
            // Stirrups that fail any of the three conditions add no strength in this zone.
            _oneWaySlabModel.OutputVariables.Vs_Left[i] = 0.0;
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              // Takes this zone's ρ-dependent ACI form.
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[i];
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }

          if (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i] <= (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / 2.0 && _oneWaySlabModel.OutputVariables.AvS_Right[i] >= _oneWaySlabModel.OutputVariables.AvS_Min && !_oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            // Example: 2 legs × 0.11 in² × 60 ksi × (8 − 1) in / 3 in = 30.8 kips. That is under
            // the cap of 8 × 63.25 × 72 / 1000 = 36.4 kips, so Vs stays 30.8.
            _oneWaySlabModel.OutputVariables.Vs_Right[i] = Math.Min(_oneWaySlabModel.OutputVariables.PhiVsMax / _oneWaySlabModel.OutputVariables.PhiV, _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsRightAs[i] * _oneWaySlabModel.Materials.Fy * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / Math.Max(0.1, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i]));
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
          else
          {
            _oneWaySlabModel.OutputVariables.Vs_Right[i] = 0.0;
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[i];
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }

          // The center zone uses its own spacing and area with the same three conditions.
          if (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i] <= (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / 2.0 && _oneWaySlabModel.OutputVariables.AvS_Center[i] >= _oneWaySlabModel.OutputVariables.AvS_Min && !_oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            _oneWaySlabModel.OutputVariables.Vs_Center[i] = Math.Min(_oneWaySlabModel.OutputVariables.PhiVsMax / _oneWaySlabModel.OutputVariables.PhiV, _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsCenterAs[i] * _oneWaySlabModel.Materials.Fy * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / Math.Max(0.1, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i]));
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
          else
          {
            _oneWaySlabModel.OutputVariables.Vs_Center[i] = 0.0;
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Center[i];
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
        }
        else if (_oneWaySlabModel.UnitsVariables.Units == "si")
        {
          // SI zones apply the same tests, with d/2 in cm.
          if (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i] <= (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / 2.0 && _oneWaySlabModel.OutputVariables.AvS_Left[i] >= _oneWaySlabModel.OutputVariables.AvS_Min && !_oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            // Dividing Fy by 10 turns MPa times cm² into kN, matching the Vc units in this branch.
            _oneWaySlabModel.OutputVariables.Vs_Left[i] = Math.Min(_oneWaySlabModel.OutputVariables.PhiVsMax / _oneWaySlabModel.OutputVariables.PhiV, _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsLeftAs[i] * _oneWaySlabModel.Materials.Fy / 10.0 * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / Math.Max(0.1, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i]));
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
          else
          {
            _oneWaySlabModel.OutputVariables.Vs_Left[i] = 0.0;
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[i];
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }

          if (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i] <= (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / 2.0 && _oneWaySlabModel.OutputVariables.AvS_Right[i] >= _oneWaySlabModel.OutputVariables.AvS_Min && !_oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            _oneWaySlabModel.OutputVariables.Vs_Right[i] = Math.Min(_oneWaySlabModel.OutputVariables.PhiVsMax / _oneWaySlabModel.OutputVariables.PhiV, _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsRightAs[i] * _oneWaySlabModel.Materials.Fy / 10.0 * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / Math.Max(0.1, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i]));
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
          else
          {
            _oneWaySlabModel.OutputVariables.Vs_Right[i] = 0.0;
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[i];
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }

          if (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i] <= (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / 2.0 && _oneWaySlabModel.OutputVariables.AvS_Center[i] >= _oneWaySlabModel.OutputVariables.AvS_Min && !_oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            _oneWaySlabModel.OutputVariables.Vs_Center[i] = Math.Min(_oneWaySlabModel.OutputVariables.PhiVsMax / _oneWaySlabModel.OutputVariables.PhiV, _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsCenterAs[i] * _oneWaySlabModel.Materials.Fy / 10.0 * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / Math.Max(0.1, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i]));
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
          else
          {
            _oneWaySlabModel.OutputVariables.Vs_Center[i] = 0.0;
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Center[i];
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
        }
        else
        {
          if (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i] <= (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / 2.0 && _oneWaySlabModel.OutputVariables.AvS_Left[i] >= _oneWaySlabModel.OutputVariables.AvS_Min && !_oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            // Fy / 1000 turns kg/cm² times cm² into tonnes, matching Vc in this branch.
            _oneWaySlabModel.OutputVariables.Vs_Left[i] = Math.Min(_oneWaySlabModel.OutputVariables.PhiVsMax / _oneWaySlabModel.OutputVariables.PhiV, _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsLeftAs[i] * _oneWaySlabModel.Materials.Fy / 1000.0 * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / Math.Max(0.1, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i]));
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
          else
          {
            _oneWaySlabModel.OutputVariables.Vs_Left[i] = 0.0;
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[i];
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }

          if (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i] <= (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / 2.0 && _oneWaySlabModel.OutputVariables.AvS_Right[i] >= _oneWaySlabModel.OutputVariables.AvS_Min && !_oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            _oneWaySlabModel.OutputVariables.Vs_Right[i] = Math.Min(_oneWaySlabModel.OutputVariables.PhiVsMax / _oneWaySlabModel.OutputVariables.PhiV, _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsRightAs[i] * _oneWaySlabModel.Materials.Fy / 1000.0 * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / Math.Max(0.1, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i]));
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
          else
          {
            _oneWaySlabModel.OutputVariables.Vs_Right[i] = 0.0;
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[i];
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }

          if (_oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i] <= (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / 2.0 && _oneWaySlabModel.OutputVariables.AvS_Center[i] >= _oneWaySlabModel.OutputVariables.AvS_Min && !_oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            _oneWaySlabModel.OutputVariables.Vs_Center[i] = Math.Min(_oneWaySlabModel.OutputVariables.PhiVsMax / _oneWaySlabModel.OutputVariables.PhiV, _oneWaySlabModel.Reinforcement.StirrupsType[i] * _oneWaySlabModel.OutputVariables.StirrupsCenterAs[i] * _oneWaySlabModel.Materials.Fy / 1000.0 * (_oneWaySlabModel.Geometry.SlabThickness - _oneWaySlabModel.Reinforcement.BottomContDPrime[i]) / Math.Max(0.1, _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i]));
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
          else
          {
            _oneWaySlabModel.OutputVariables.Vs_Center[i] = 0.0;
            if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Center[i];
            }
            else
            {
              _oneWaySlabModel.OutputVariables.Vc_Center[i] = _oneWaySlabModel.OutputVariables.Vc;
            }
          }
        }

        // An end zone with no stirrups takes its bar size, spacing, Vs and Vc from the center zone
        // when the center has stirrups, and from the opposite end otherwise. The left end is
        // filled first, so a right end filled from the left may receive values the left itself
        // borrowed.
        if (_oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[i] == 0)
        {
          if (_oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[i] > 0)
          {
            // Size and spacing are written back into the reinforcement input, so the later spacing
            // checks read the borrowed values. The bar count stays zero.
            _oneWaySlabModel.Reinforcement.StirrupsBarSizeLeft[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSizeCenter[i];
            _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i];
            _oneWaySlabModel.OutputVariables.Vs_Left[i] = _oneWaySlabModel.OutputVariables.Vs_Center[i];
            _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.OutputVariables.Vc_Center[i];
          }
          else
          {
            _oneWaySlabModel.Reinforcement.StirrupsBarSizeLeft[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSizeRight[i];
            _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i];
            _oneWaySlabModel.OutputVariables.Vs_Left[i] = _oneWaySlabModel.OutputVariables.Vs_Right[i];
            _oneWaySlabModel.OutputVariables.Vc_Left[i] = _oneWaySlabModel.OutputVariables.Vc_Right[i];
          }
        }

        // Runs after the left end is done, so a borrow from the left sees the left's final values.
        if (_oneWaySlabModel.Reinforcement.StirrupsBarCountRight[i] == 0)
        {
          if (_oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[i] > 0)
          {
            _oneWaySlabModel.Reinforcement.StirrupsBarSizeRight[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSizeCenter[i];
            _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[i];
            _oneWaySlabModel.OutputVariables.Vs_Right[i] = _oneWaySlabModel.OutputVariables.Vs_Center[i];
            _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.OutputVariables.Vc_Center[i];
          }
          else
          {
            _oneWaySlabModel.Reinforcement.StirrupsBarSizeRight[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSizeLeft[i];
            _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i] = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i];
            _oneWaySlabModel.OutputVariables.Vs_Right[i] = _oneWaySlabModel.OutputVariables.Vs_Left[i];
            _oneWaySlabModel.OutputVariables.Vc_Right[i] = _oneWaySlabModel.OutputVariables.Vc_Left[i];
          }
        }

        // Nominal shear strength per zone is concrete plus stirrup contribution.
        _oneWaySlabModel.OutputVariables.Vn_Left[i] = _oneWaySlabModel.OutputVariables.Vc_Left[i] + _oneWaySlabModel.OutputVariables.Vs_Left[i];
        // Example: Vc 9.11 plus Vs 30.8 gives Vn 39.9 kips.
        _oneWaySlabModel.OutputVariables.Vn_Right[i] = _oneWaySlabModel.OutputVariables.Vc_Right[i] + _oneWaySlabModel.OutputVariables.Vs_Right[i];
        _oneWaySlabModel.OutputVariables.Vn_Center[i] = _oneWaySlabModel.OutputVariables.Vc_Center[i] + _oneWaySlabModel.OutputVariables.Vs_Center[i];
      }

      for (int i = 1; i < 8; i++)
      {
        // The scan below only raises these values, so they must start at zero on each run.
        _oneWaySlabModel.Calculations.VuLeft[i] = 0.0;
        _oneWaySlabModel.Calculations.VuRight[i] = 0.0;
      }

      // J and K are not reset here. If every scanned shear is zero, they keep whatever values they
      // held before.
      _oneWaySlabModel.Calculations.VuLeftMax = (_oneWaySlabModel.Calculations.VuRightMax = 0.0);
      // Raised only by the spacing checks later in this method.
      _oneWaySlabModel.OutputVariables.StirrupsSpacingRatio = 0.0;
      // Scans combinations 1–5 at station 60 (left end) and station 61 (right end). It keeps the
      // largest absolute shear per segment and, over all segments, the combination (J) and segment
      // (K) that govern. The shear searches below and the labels at the end depend on these.
      for (int i = 1; i < 8; i++)
      {
        // Only combinations 1–5 are scanned, whatever NumberOfFactoredCombs holds.
        for (int j = 1; j < 6; j++)
        {
          // The comparison is strict, so ties keep the earlier combination and segment.
          if (_oneWaySlabModel.Calculations.VuLeft[i] < Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, j, i]))
          {
            _oneWaySlabModel.Calculations.VuLeft[i] = Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, j, i]);
          }

          // The overall maximum across segments also records where it occurred.
          if (_oneWaySlabModel.Calculations.VuLeftMax < Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, j, i]))
          {
            _oneWaySlabModel.Calculations.VuLeftMax = Math.Abs(_oneWaySlabModel.OutputVariables._Vu[60, j, i]);
            // Example: if combination 3 on segment 2 gives the largest |Vu| at station 60,
            // J_VmaxPos becomes 3 and K_VmaxPos becomes 2.
            _oneWaySlabModel.Calculations.J_VmaxPos = j;
            _oneWaySlabModel.Calculations.K_VmaxPos = i;
          }

          if (_oneWaySlabModel.Calculations.VuRight[i] < Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, j, i]))
          {
            _oneWaySlabModel.Calculations.VuRight[i] = Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, j, i]);
          }

          if (_oneWaySlabModel.Calculations.VuRightMax < Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, j, i]))
          {
            _oneWaySlabModel.Calculations.VuRightMax = Math.Abs(_oneWaySlabModel.OutputVariables._Vu[61, j, i]);
            // Right-end maxima go to the Neg indexes, which the right-end searches use.
            _oneWaySlabModel.Calculations.J_VmaxNeg = j;
            _oneWaySlabModel.Calculations.K_VmaxNeg = i;
          }
        }
      }

      // Bisection for the point, measured from the left end of each segment, where the governing
      // factored shear falls to PhiV·Vc. It uses the combination that gave the largest left-end
      // shear. Fifteen halvings narrow the bracket to span / 32768; for a 6 m span that is about
      // 0.18 mm.
      for (int i = 0; i < 8; i++)
      {
        // One governing combination is used for every segment, not each segment's own worst
        // combination.
        int j = _oneWaySlabModel.Calculations.J_VmaxPos;
        double xStart = 0.0;
        // For i = 0 the bracket covers SpanLength[0], the total length.
        double xEnd = _oneWaySlabModel.Geometry.SpanLength[i];
        // VuLeft is an absolute maximum over combinations. It is compared with PhiV times the
        // single Vc value.
        if (_oneWaySlabModel.Calculations.VuLeft[i] > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc)
        {
          // Each halving evaluates at xStart and at the midpoint, so one search makes 30
          // ShearMoment_atX calls.
          for (int k = 1; k <= 15; k++)
          {
            // All six load-case components at this station are cleared before each evaluation, so
            // every call to ShearMoment_atX starts from zero.
            _oneWaySlabModel.OutputVariables.V[62, 1, i] = (_oneWaySlabModel.OutputVariables.V[62, 2, i] = (_oneWaySlabModel.OutputVariables.V[62, 3, i] = (_oneWaySlabModel.OutputVariables.V[62, 4, i] = (_oneWaySlabModel.OutputVariables.V[62, 5, i] = (_oneWaySlabModel.OutputVariables.V[62, 6, i] = 0.0)))));
            // Station 62 is a scratch slot. The results for position x on segment i are read back
            // from V[62, 1..6, i].
            ShearMoment_atX(_oneWaySlabModel, 62, i, xStart);
            // Factored shear for combination j is the sum of the six load-case shears, each
            // weighted by row j - 1 of FactoredFactors. Combinations are numbered from 1 and the
            // factor rows from 0.
            _oneWaySlabModel.OutputVariables._Vu[62, j, i] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.V[62, 1, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.V[62, 2, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.V[62, 3, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.V[62, 4, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.V[62, 5, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.V[62, 6, i];
            // Positive while the factored shear at xStart still exceeds PhiV·Vc.
            double diffStart = _oneWaySlabModel.OutputVariables._Vu[62, j, i] - _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc;
            _oneWaySlabModel.OutputVariables.V[62, 1, i] = (_oneWaySlabModel.OutputVariables.V[62, 2, i] = (_oneWaySlabModel.OutputVariables.V[62, 3, i] = (_oneWaySlabModel.OutputVariables.V[62, 4, i] = (_oneWaySlabModel.OutputVariables.V[62, 5, i] = (_oneWaySlabModel.OutputVariables.V[62, 6, i] = 0.0)))));
            // Example: a 4 m span with the crossing at 1.3 m. Midpoint 2 changes sign, so xEnd =
            // 2. Midpoint 1 keeps it, so xStart = 1. Midpoint 1.5 changes it, so xEnd = 1.5, and
            // xStart closes in on 1.3.
            double xMid = (xStart + xEnd) / 2.0;
            ShearMoment_atX(_oneWaySlabModel, 62, i, xMid);
            // The midpoint sum overwrites the start value in _Vu, which is why diffStart is saved
            // first.
            _oneWaySlabModel.OutputVariables._Vu[62, j, i] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.V[62, 1, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.V[62, 2, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.V[62, 3, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.V[62, 4, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.V[62, 5, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.V[62, 6, i];
            double diffMid = _oneWaySlabModel.OutputVariables._Vu[62, j, i] - _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc;
            // If the differences at start and midpoint share a sign, the crossing lies in the
            // upper half, so the lower bound moves up. Otherwise the upper bound moves down.
            if (diffStart * diffMid > 0.0)
            {
              xStart = xMid;
            }
            else
            {
              // The crossing lies between xStart and the midpoint.
              xEnd = xMid;
            }
          }
        }

        // If VuLeft[i] does not exceed PhiV·Vc, xStart stays 0 and the stored distance is zero.
        // Index 0 uses SpanLength[0], the total length.
        _oneWaySlabModel.Calculations.X_62[i] = xStart;
      }

      // Same bisection from the right end, with the result turned into a distance from the right
      // support. The test adds PhiV·Vc instead of subtracting it because the shear there is
      // negative.
      for (int i = 0; i < 7; i++)
      {
        // Right-end searches use the combination that gave the largest right-end shear.
        int j = _oneWaySlabModel.Calculations.J_VmaxNeg;
        double xStart = 0.0;
        // xStart still grows from the left end, so the result is converted after the loop.
        double xEnd = _oneWaySlabModel.Geometry.SpanLength[i];
        if (_oneWaySlabModel.Calculations.VuRight[i] > _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc)
        {
          for (int k = 1; k <= 15; k++)
          {
            _oneWaySlabModel.OutputVariables.V[63, 1, i] = (_oneWaySlabModel.OutputVariables.V[63, 2, i] = (_oneWaySlabModel.OutputVariables.V[63, 3, i] = (_oneWaySlabModel.OutputVariables.V[63, 4, i] = (_oneWaySlabModel.OutputVariables.V[63, 5, i] = (_oneWaySlabModel.OutputVariables.V[63, 6, i] = 0.0)))));
            // Station 63 is the scratch slot for right-end evaluations.
            ShearMoment_atX(_oneWaySlabModel, 63, i, xStart);
            _oneWaySlabModel.OutputVariables._Vu[63, j, i] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.V[63, 1, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.V[63, 2, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.V[63, 3, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.V[63, 4, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.V[63, 5, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.V[63, 6, i];
            // Negative while the shear at xStart is below −PhiV·Vc.
            double diffStart = _oneWaySlabModel.OutputVariables._Vu[63, j, i] + _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc;
            _oneWaySlabModel.OutputVariables.V[63, 1, i] = (_oneWaySlabModel.OutputVariables.V[63, 2, i] = (_oneWaySlabModel.OutputVariables.V[63, 3, i] = (_oneWaySlabModel.OutputVariables.V[63, 4, i] = (_oneWaySlabModel.OutputVariables.V[63, 5, i] = (_oneWaySlabModel.OutputVariables.V[63, 6, i] = 0.0)))));
            double xMid = (xStart + xEnd) / 2.0;
            ShearMoment_atX(_oneWaySlabModel, 63, i, xMid);
            _oneWaySlabModel.OutputVariables._Vu[63, j, i] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.V[63, 1, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.V[63, 2, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.V[63, 3, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.V[63, 4, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.V[63, 5, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.V[63, 6, i];
            double diffMid = _oneWaySlabModel.OutputVariables._Vu[63, j, i] + _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc;
            if (diffStart * diffMid > 0.0)
            {
              xStart = xMid;
            }
            else
            {
              // Same bracket update as the left-end search.
              xEnd = xMid;
            }
          }
        }
        else
        {
          // When the right-end shear never exceeds PhiV·Vc, xStart is set to the full span so the
          // stored distance at line 1000 comes out as zero.
          xStart = _oneWaySlabModel.Geometry.SpanLength[i];
        }

        // Example: a 5 m span with xStart = 3.8 m stores 1.2 m from the right support.
        _oneWaySlabModel.Calculations.X_63[i] = _oneWaySlabModel.Geometry.SpanLength[i] - xStart;
      }

      // Second pair of searches: the same bisection against half of PhiV·Vc. This locates where
      // the shear drops into the range that needs no minimum stirrups. Left-end distances go in
      // X_64 and right-end distances in X_65.
      for (int i = 0; i < 8; i++)
      {
        // Same combination choice as the first left-end search.
        int j = _oneWaySlabModel.Calculations.J_VmaxPos;
        double xStart = 0.0;
        double xEnd = _oneWaySlabModel.Geometry.SpanLength[i];
        if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
        {
          vcAboveMin = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
          // Under ACI, the threshold for this end uses the left-zone ρ-dependent Vc.
          vcBelowMin = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[i];
        }
        else
        {
          // Codes other than ACI use one Vc for both thresholds.
          vcAboveMin = (vcBelowMin = _oneWaySlabModel.OutputVariables.Vc);
        }

        // The search runs only where the governing left shear exceeds half of PhiV times the
        // selected Vc.
        if (_oneWaySlabModel.Calculations.VuLeft[i] > _oneWaySlabModel.OutputVariables.PhiV * vcBelowMin / 2.0)
        {
          for (int k = 1; k <= 15; k++)
          {
            _oneWaySlabModel.OutputVariables.V[62, 1, i] = (_oneWaySlabModel.OutputVariables.V[62, 2, i] = (_oneWaySlabModel.OutputVariables.V[62, 3, i] = (_oneWaySlabModel.OutputVariables.V[62, 4, i] = (_oneWaySlabModel.OutputVariables.V[62, 5, i] = (_oneWaySlabModel.OutputVariables.V[62, 6, i] = 0.0)))));
            ShearMoment_atX(_oneWaySlabModel, 62, i, xStart);
            _oneWaySlabModel.OutputVariables._Vu[62, j, i] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.V[62, 1, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.V[62, 2, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.V[62, 3, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.V[62, 4, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.V[62, 5, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.V[62, 6, i];
            // The target is half of PhiV·Vc. Example: PhiV 0.75 and Vc 9.11 kips give 3.42 kips.
            double diffStart = _oneWaySlabModel.OutputVariables._Vu[62, j, i] - _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc / 2.0;
            _oneWaySlabModel.OutputVariables.V[62, 1, i] = (_oneWaySlabModel.OutputVariables.V[62, 2, i] = (_oneWaySlabModel.OutputVariables.V[62, 3, i] = (_oneWaySlabModel.OutputVariables.V[62, 4, i] = (_oneWaySlabModel.OutputVariables.V[62, 5, i] = (_oneWaySlabModel.OutputVariables.V[62, 6, i] = 0.0)))));
            double xMid = (xStart + xEnd) / 2.0;
            ShearMoment_atX(_oneWaySlabModel, 62, i, xMid);
            _oneWaySlabModel.OutputVariables._Vu[62, j, i] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.V[62, 1, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.V[62, 2, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.V[62, 3, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.V[62, 4, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.V[62, 5, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.V[62, 6, i];
            double diffMid = _oneWaySlabModel.OutputVariables._Vu[62, j, i] - _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc / 2.0;
            if (diffStart * diffMid > 0.0)
            {
              xStart = xMid;
            }
            else
            {
              xEnd = xMid;
            }
          }
        }

        // Zero when the search did not run.
        _oneWaySlabModel.Calculations.X_64[i] = xStart;
      }

      for (int i = 0; i < 7; i++)
      {
        int j = _oneWaySlabModel.Calculations.J_VmaxNeg;
        double xStart = 0.0;
        double xEnd = _oneWaySlabModel.Geometry.SpanLength[i];
        if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
        {
          vcAboveMin = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
          // Under ACI, the threshold for the right end uses the right-zone ρ-dependent Vc.
          vcBelowMin = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[i];
        }
        else
        {
          vcAboveMin = (vcBelowMin = _oneWaySlabModel.OutputVariables.Vc);
        }

        if (_oneWaySlabModel.Calculations.VuRight[i] > _oneWaySlabModel.OutputVariables.PhiV * vcBelowMin / 2.0)
        {
          for (int k = 1; k <= 15; k++)
          {
            _oneWaySlabModel.OutputVariables.V[63, 1, i] = (_oneWaySlabModel.OutputVariables.V[63, 2, i] = (_oneWaySlabModel.OutputVariables.V[63, 3, i] = (_oneWaySlabModel.OutputVariables.V[63, 4, i] = (_oneWaySlabModel.OutputVariables.V[63, 5, i] = (_oneWaySlabModel.OutputVariables.V[63, 6, i] = 0.0)))));
            ShearMoment_atX(_oneWaySlabModel, 63, i, xStart);
            _oneWaySlabModel.OutputVariables._Vu[63, j, i] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.V[63, 1, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.V[63, 2, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.V[63, 3, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.V[63, 4, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.V[63, 5, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.V[63, 6, i];
            double diffStart = _oneWaySlabModel.OutputVariables._Vu[63, j, i] + _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc / 2.0;
            _oneWaySlabModel.OutputVariables.V[63, 1, i] = (_oneWaySlabModel.OutputVariables.V[63, 2, i] = (_oneWaySlabModel.OutputVariables.V[63, 3, i] = (_oneWaySlabModel.OutputVariables.V[63, 4, i] = (_oneWaySlabModel.OutputVariables.V[63, 5, i] = (_oneWaySlabModel.OutputVariables.V[63, 6, i] = 0.0)))));
            double xMid = (xStart + xEnd) / 2.0;
            ShearMoment_atX(_oneWaySlabModel, 63, i, xMid);
            _oneWaySlabModel.OutputVariables._Vu[63, j, i] = _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 0] * _oneWaySlabModel.OutputVariables.V[63, 1, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 1] * _oneWaySlabModel.OutputVariables.V[63, 2, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 2] * _oneWaySlabModel.OutputVariables.V[63, 3, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 3] * _oneWaySlabModel.OutputVariables.V[63, 4, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 4] * _oneWaySlabModel.OutputVariables.V[63, 5, i] + _oneWaySlabModel.Calculations.CombDlg.FactoredFactors[j - 1, 5] * _oneWaySlabModel.OutputVariables.V[63, 6, i];
            double diffMid = _oneWaySlabModel.OutputVariables._Vu[63, j, i] + _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vc / 2.0;
            if (diffStart * diffMid > 0.0)
            {
              xStart = xMid;
            }
            else
            {
              xEnd = xMid;
            }
          }
        }
        else
        {
          // As in the first right-end search, this makes the stored distance zero.
          xStart = _oneWaySlabModel.Geometry.SpanLength[i];
        }

        // Converted to a distance from the right support, like X_63.
        _oneWaySlabModel.Calculations.X_65[i] = _oneWaySlabModel.Geometry.SpanLength[i] - xStart;
      }

      // For each segment, sets the left tier, then the center cap, then the right tier, then the
      // spacing ratio.
      for (int i = 1; i < 8; i++)
      {
        // US caps are in inches. The other branch uses cm.
        if (_oneWaySlabModel.UnitsVariables.Units == "us")
        {
          if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
          {
            // Left-end tiers use the left-zone Vc under ACI.
            vcAboveMin = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            vcBelowMin = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[i];
          }
          else
          {
            vcAboveMin = (vcBelowMin = _oneWaySlabModel.OutputVariables.Vc);
          }

          // Three tiers set Av/s minimum and spacing limits at the left end. Below half of PhiV·Vc
          // (or with no stirrups) there is no minimum and a 24 in cap. Below PhiV·Vc the minimum
          // applies with d/2 and d caps. Above that, the caps halve to d/4 and d/2 (12 in) once
          // the shear beyond PhiV·Vc exceeds half of PhiVsMax.
          if (_oneWaySlabModel.Calculations.VuLeft[i] < 0.5 * _oneWaySlabModel.OutputVariables.PhiV * vcBelowMin || _oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            // AvSMin row 1 is the left end and row 2 the right end. A value of 0 means no minimum.
            _oneWaySlabModel.OutputVariables.AvSMin[1, i] = 0.0;
            // The 24 in cap applies both to spacing along the span and to leg spacing across it.
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingLeft[i] = 24.0;
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingLeft[i] = 24.0;
          }
          else if (_oneWaySlabModel.Calculations.VuLeft[i] < _oneWaySlabModel.OutputVariables.PhiV * vcAboveMin)
          {
            _oneWaySlabModel.OutputVariables.AvSMin[1, i] = _oneWaySlabModel.OutputVariables.AvS_Min;
            // Truncation keeps whole units only: d = 7.5 in gives d/2 = 3.75, stored as 3.
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingLeft[i] = Math.Truncate(Math.Min(24.0, _oneWaySlabModel.OutputVariables.D / 2.0));
            // Leg spacing across the width is capped at d (or 24 in), twice the cap along the
            // span.
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingLeft[i] = Math.Truncate(Math.Min(24.0, _oneWaySlabModel.OutputVariables.D));
          }
          else
          {
            _oneWaySlabModel.OutputVariables.AvSMin[1, i] = _oneWaySlabModel.OutputVariables.AvS_Min;
            // Example: PhiV·Vc = 0.75 × 9.11 = 6.83, PhiVsMax = 27.3 and VuLeft = 30. The excess
            // 23.2 is above 13.7, so the tighter caps apply.
            if (_oneWaySlabModel.Calculations.VuLeft[i] - _oneWaySlabModel.OutputVariables.PhiV * vcAboveMin > _oneWaySlabModel.OutputVariables.PhiVsMax / 2.0)
            {
              // Example: d = 6.5 in gives d/4 = 1.625, truncated to 1 in.
              _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingLeft[i] = Math.Truncate(Math.Min(12.0, _oneWaySlabModel.OutputVariables.D / 4.0));
              _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingLeft[i] = Math.Truncate(Math.Min(12.0, _oneWaySlabModel.OutputVariables.D / 2.0));
            }
            else
            {
              _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingLeft[i] = Math.Truncate(Math.Min(24.0, _oneWaySlabModel.OutputVariables.D / 2.0));
              _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingLeft[i] = Math.Truncate(Math.Min(24.0, _oneWaySlabModel.OutputVariables.D));
            }
          }

          // The center zone's spacing limit is relaxed when both end stirrup zones reach past the
          // half-PhiV·Vc points found above, or when there are no stirrups. An end zone reaches
          // half the support length plus (count - 1) spacings. X_64 and X_65 are converted to
          // section units through UnitDivider. Example: a 12 in support with 5 stirrups at 3 in
          // gives 6 + 12 = 18 in, compared with X_64 × 12.
          if (_oneWaySlabModel.Geometry.SupportLength / 2.0 + Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[i] - 1) * _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i] >= _oneWaySlabModel.Calculations.X_64[i] * _oneWaySlabModel.UnitsVariables.UnitDivider && _oneWaySlabModel.Geometry.SupportLength / 2.0 + Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[i] - 1) * _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i] >= _oneWaySlabModel.Calculations.X_65[i] * _oneWaySlabModel.UnitsVariables.UnitDivider || _oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            // Relaxed center caps with no d-based limit.
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingCenter[i] = 24.0;
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingCenter[i] = 24.0;
          }
          else
          {
            // Otherwise the center zone keeps the d/2 and d caps.
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingCenter[i] = Math.Truncate(Math.Min(24.0, _oneWaySlabModel.OutputVariables.D / 2.0));
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingCenter[i] = Math.Truncate(Math.Min(24.0, _oneWaySlabModel.OutputVariables.D));
          }

          if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
          {
            vcAboveMin = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            // Right-end tiers use the right-zone Vc under ACI.
            vcBelowMin = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[i];
          }
          else
          {
            vcAboveMin = (vcBelowMin = _oneWaySlabModel.OutputVariables.Vc);
          }

          // The right end uses the same three tiers with VuRight.
          if (_oneWaySlabModel.Calculations.VuRight[i] < 0.5 * _oneWaySlabModel.OutputVariables.PhiV * vcBelowMin || _oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            _oneWaySlabModel.OutputVariables.AvSMin[2, i] = 0.0;
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingRight[i] = 24.0;
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingRight[i] = 24.0;
          }
          else if (_oneWaySlabModel.Calculations.VuRight[i] < _oneWaySlabModel.OutputVariables.PhiV * vcAboveMin)
          {
            _oneWaySlabModel.OutputVariables.AvSMin[2, i] = _oneWaySlabModel.OutputVariables.AvS_Min;
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingRight[i] = Math.Truncate(Math.Min(24.0, _oneWaySlabModel.OutputVariables.D / 2.0));
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingRight[i] = Math.Truncate(Math.Min(24.0, _oneWaySlabModel.OutputVariables.D));
          }
          else
          {
            _oneWaySlabModel.OutputVariables.AvSMin[2, i] = _oneWaySlabModel.OutputVariables.AvS_Min;
            if (_oneWaySlabModel.Calculations.VuRight[i] - _oneWaySlabModel.OutputVariables.PhiV * vcAboveMin > _oneWaySlabModel.OutputVariables.PhiVsMax / 2.0)
            {
              _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingRight[i] = Math.Truncate(Math.Min(12.0, _oneWaySlabModel.OutputVariables.D / 4.0));
              _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingRight[i] = Math.Truncate(Math.Min(12.0, _oneWaySlabModel.OutputVariables.D / 2.0));
            }
            else
            {
              _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingRight[i] = Math.Truncate(Math.Min(24.0, _oneWaySlabModel.OutputVariables.D / 2.0));
              _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingRight[i] = Math.Truncate(Math.Min(24.0, _oneWaySlabModel.OutputVariables.D));
            }
          }
        }
        else
        {
          // SI and kg/cm² share this branch. The caps are 60 and 30 cm in place of 24 and 12 in.
          if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
          {
            vcAboveMin = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            vcBelowMin = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Left[i];
          }
          else
          {
            vcAboveMin = (vcBelowMin = _oneWaySlabModel.OutputVariables.Vc);
          }

          if (_oneWaySlabModel.Calculations.VuLeft[i] < 0.5 * _oneWaySlabModel.OutputVariables.PhiV * vcBelowMin || _oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            _oneWaySlabModel.OutputVariables.AvSMin[1, i] = 0.0;
            // 60 cm cap where no minimum applies.
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingLeft[i] = 60.0;
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingLeft[i] = 60.0;
          }
          else if (_oneWaySlabModel.Calculations.VuLeft[i] < _oneWaySlabModel.OutputVariables.PhiV * vcAboveMin)
          {
            _oneWaySlabModel.OutputVariables.AvSMin[1, i] = _oneWaySlabModel.OutputVariables.AvS_Min;
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingLeft[i] = Math.Truncate(Math.Min(60.0, _oneWaySlabModel.OutputVariables.D / 2.0));
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingLeft[i] = Math.Truncate(Math.Min(60.0, _oneWaySlabModel.OutputVariables.D));
          }
          else if (_oneWaySlabModel.Calculations.VuLeft[i] - _oneWaySlabModel.OutputVariables.PhiV * vcAboveMin > _oneWaySlabModel.OutputVariables.PhiVsMax / 2.0)
          {
            // Reached when Vu is at least PhiV·vcAboveMin and the excess is above half of
            // PhiVsMax. The tiers match the US branch, written here as one chain.
            _oneWaySlabModel.OutputVariables.AvSMin[1, i] = _oneWaySlabModel.OutputVariables.AvS_Min;
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingLeft[i] = Math.Truncate(Math.Min(30.0, _oneWaySlabModel.OutputVariables.D / 4.0));
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingLeft[i] = Math.Truncate(Math.Min(30.0, _oneWaySlabModel.OutputVariables.D / 2.0));
          }
          else
          {
            _oneWaySlabModel.OutputVariables.AvSMin[1, i] = _oneWaySlabModel.OutputVariables.AvS_Min;
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingLeft[i] = Math.Truncate(Math.Min(60.0, _oneWaySlabModel.OutputVariables.D / 2.0));
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingLeft[i] = Math.Truncate(Math.Min(60.0, _oneWaySlabModel.OutputVariables.D));
          }

          // The same end-zone reach test as the US branch. UnitDivider 100 turns metres into cm.
          if (_oneWaySlabModel.Geometry.SupportLength / 2.0 + Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[i] - 1) * _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i] >= _oneWaySlabModel.Calculations.X_64[i] * _oneWaySlabModel.UnitsVariables.UnitDivider && _oneWaySlabModel.Geometry.SupportLength / 2.0 + Math.Max(0, _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[i] - 1) * _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i] >= _oneWaySlabModel.Calculations.X_65[i] * _oneWaySlabModel.UnitsVariables.UnitDivider || _oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingCenter[i] = 60.0;
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingCenter[i] = 60.0;
          }
          else
          {
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingCenter[i] = Math.Truncate(Math.Min(60.0, _oneWaySlabModel.OutputVariables.D / 2.0));
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingCenter[i] = Math.Truncate(Math.Min(60.0, _oneWaySlabModel.OutputVariables.D));
          }

          if (_oneWaySlabModel.CriteriaVariables.ConcreteCode == "ACI 318-19")
          {
            vcAboveMin = _oneWaySlabModel.Calculations.Vc_AvGreaterAvmin;
            vcBelowMin = _oneWaySlabModel.Calculations.Vc_AvSmallerAvmin_Right[i];
          }
          else
          {
            vcAboveMin = (vcBelowMin = _oneWaySlabModel.OutputVariables.Vc);
          }

          // The right end uses the same tiers with the metric caps.
          if (_oneWaySlabModel.Calculations.VuRight[i] < 0.5 * _oneWaySlabModel.OutputVariables.PhiV * vcBelowMin || _oneWaySlabModel.Reinforcement.NoStirrups[i])
          {
            _oneWaySlabModel.OutputVariables.AvSMin[2, i] = 0.0;
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingRight[i] = 60.0;
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingRight[i] = 60.0;
          }
          else if (_oneWaySlabModel.Calculations.VuRight[i] < _oneWaySlabModel.OutputVariables.PhiV * vcAboveMin)
          {
            _oneWaySlabModel.OutputVariables.AvSMin[2, i] = _oneWaySlabModel.OutputVariables.AvS_Min;
            _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingRight[i] = Math.Truncate(Math.Min(60.0, _oneWaySlabModel.OutputVariables.D / 2.0));
            _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingRight[i] = Math.Truncate(Math.Min(60.0, _oneWaySlabModel.OutputVariables.D));
          }
          else
          {
            _oneWaySlabModel.OutputVariables.AvSMin[2, i] = _oneWaySlabModel.OutputVariables.AvS_Min;
            if (_oneWaySlabModel.Calculations.VuRight[i] - _oneWaySlabModel.OutputVariables.PhiV * vcAboveMin > _oneWaySlabModel.OutputVariables.PhiVsMax / 2.0)
            {
              _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingRight[i] = Math.Truncate(Math.Min(30.0, _oneWaySlabModel.OutputVariables.D / 4.0));
              _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingRight[i] = Math.Truncate(Math.Min(30.0, _oneWaySlabModel.OutputVariables.D / 2.0));
            }
            else
            {
              _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingRight[i] = Math.Truncate(Math.Min(60.0, _oneWaySlabModel.OutputVariables.D / 2.0));
              _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingRight[i] = Math.Truncate(Math.Min(60.0, _oneWaySlabModel.OutputVariables.D));
            }
          }
        }

        double rightRatio;
        double leftRatio;
        // Segments with no stirrups add zero to the spacing ratio.
        if (_oneWaySlabModel.Reinforcement.NoStirrups[i])
        {
          rightRatio = (leftRatio = 0.0);
        }
        else
        {
          // Spacing used divided by the allowed maximum. The factor count / Max(0.1, count) is 1
          // whenever at least one stirrup is placed and 0 when none are, so empty end zones add
          // nothing to the ratio.
          rightRatio = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[i] / _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingRight[i] * _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[i] / Math.Max(0.1, _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[i]);
          // Example: spacing 4 in with a 3 in cap and five stirrups gives 4/3 × 5/5 = 1.33, a
          // spacing over its limit.
          leftRatio = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[i] / _oneWaySlabModel.OutputVariables.StirrupsMaxSpacingLeft[i] * _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[i] / Math.Max(0.1, _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[i]);
        }

        // StirrupsSpacingRatio keeps the worst end-zone ratio over all segments. A value above 1
        // means the spacing exceeds its limit.
        if (Math.Max(rightRatio, leftRatio) > _oneWaySlabModel.OutputVariables.StirrupsSpacingRatio)
        {
          // The ratio starts at zero on each call, so it covers only this run.
          _oneWaySlabModel.OutputVariables.StirrupsSpacingRatio = Math.Max(rightRatio, leftRatio);
        }
      }

      // Local running maximum used to pick StirrupsLegSpacingIndex.
      double maxLegSpacingRatio = 0.0;
      for (int i = 1; i < 8; i++)
      {
        // StirrupsType is used as the leg count. Fewer than two legs gives no spacing between
        // legs, so every ratio for that segment is zero.
        if (_oneWaySlabModel.Reinforcement.StirrupsType[i] < 2)
        {
          // A zero leg spacing gives a zero ratio below, whatever the caps.
          _oneWaySlabModel.Calculations.StirrupsLegSpacingLeft[i] = (_oneWaySlabModel.Calculations.StirrupsLegSpacingCenter[i] = (_oneWaySlabModel.Calculations.StirrupsLegSpacingRight[i] = 0.0));
        }
        else
        {
          // Leg spacing is the width less 1.5 in cover (scaled to the unit system by InchDivider)
          // and half a bar diameter on each side, divided by legs - 1. Example: 12 in width, 0.375
          // in bar, 2 legs gives 12 - 2·(1.5 + 0.1875) = 8.625 in.
          _oneWaySlabModel.Calculations.StirrupsLegSpacingLeft[i] = (_oneWaySlabModel.Geometry.SlabWidth - 2.0 * (1.5 * _oneWaySlabModel.UnitsVariables.InchDivider + _oneWaySlabModel.OutputVariables.StirrupsLeftDiameter[i] / 2.0)) / (_oneWaySlabModel.Reinforcement.StirrupsType[i] - 1);
          _oneWaySlabModel.Calculations.StirrupsLegSpacingCenter[i] = (_oneWaySlabModel.Geometry.SlabWidth - 2.0 * (1.5 * _oneWaySlabModel.UnitsVariables.InchDivider + _oneWaySlabModel.OutputVariables.StirrupsCenterDiameter[i] / 2.0)) / (_oneWaySlabModel.Reinforcement.StirrupsType[i] - 1);
          _oneWaySlabModel.Calculations.StirrupsLegSpacingRight[i] = (_oneWaySlabModel.Geometry.SlabWidth - 2.0 * (1.5 * _oneWaySlabModel.UnitsVariables.InchDivider + _oneWaySlabModel.OutputVariables.StirrupsRightDiameter[i] / 2.0)) / (_oneWaySlabModel.Reinforcement.StirrupsType[i] - 1);
        }

        // The worst of the three zones' leg spacing over its cap. Example: 8.625 in over a 24 in
        // cap gives 0.36.
        _oneWaySlabModel.Calculations.StirrupsLegSpacingRatio[i] = Math.Max(Math.Max(_oneWaySlabModel.Calculations.StirrupsLegSpacingLeft[i] / _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingLeft[i], _oneWaySlabModel.Calculations.StirrupsLegSpacingCenter[i] / _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingCenter[i]), _oneWaySlabModel.Calculations.StirrupsLegSpacingRight[i] / _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingRight[i]);
        // Only segments with a real span can set the governing leg-spacing index.
        if (maxLegSpacingRatio < _oneWaySlabModel.Calculations.StirrupsLegSpacingRatio[i] && _oneWaySlabModel.Geometry.SpanLength[i] > 0.0)
        {
          // If no segment with a span has a ratio above zero, StirrupsLegSpacingIndex keeps its
          // earlier value.
          maxLegSpacingRatio = _oneWaySlabModel.Calculations.StirrupsLegSpacingRatio[i];
          _oneWaySlabModel.Calculations.StirrupsLegSpacingIndex = i;
        }

        // Minimum leg count across the width, made from Round(x + 0.99) + 1, where x is the clear
        // width over the largest leg spacing. For x = 8.625 / 24 = 0.36 this gives Round(1.35) + 1
        // = 2. It is not a true ceiling: x = 1.6 gives Round(2.59) + 1 = 4, and an exact x = 1.0
        // gives 3.
        _oneWaySlabModel.Calculations.StirrupsLegCountMin[i] = (int)Math.Round((_oneWaySlabModel.Geometry.SlabWidth - 2.0 * (1.5 * _oneWaySlabModel.UnitsVariables.InchDivider + _oneWaySlabModel.OutputVariables.StirrupsLeftDiameter[i] / 2.0)) / _oneWaySlabModel.OutputVariables.StirrupsMaxLegSpacingLeft[i] + 0.99) + 1;
      }

      // Both running maxima start from zero.
      _oneWaySlabModel.Calculations.AvSMinRatio = (_oneWaySlabModel.Calculations.VsMaxRatio = 0.0);
      for (int i = 1; i < 8; i++)
      {
        // Required over provided Av/s. Where there are no stirrups, AvSMin is 0 and AvS was set to
        // AvS_Min at line 613, so the ratio is 0 and no zero divisor occurs.
        if (_oneWaySlabModel.Calculations.AvSMinRatio < _oneWaySlabModel.OutputVariables.AvSMin[1, i] / _oneWaySlabModel.OutputVariables.AvS_Left[i])
        {
          // Example: AvSMin 0.01 against a provided 0.073 in²/in gives 0.14.
          _oneWaySlabModel.Calculations.AvSMinRatio = _oneWaySlabModel.OutputVariables.AvSMin[1, i] / _oneWaySlabModel.OutputVariables.AvS_Left[i];
        }

        if (_oneWaySlabModel.Calculations.AvSMinRatio < _oneWaySlabModel.OutputVariables.AvSMin[2, i] / _oneWaySlabModel.OutputVariables.AvS_Right[i])
        {
          _oneWaySlabModel.Calculations.AvSMinRatio = _oneWaySlabModel.OutputVariables.AvSMin[2, i] / _oneWaySlabModel.OutputVariables.AvS_Right[i];
        }

        // Vs is capped at PhiVsMax / PhiV at line 628, so this ratio stays at or below 1 for
        // stirrups that count.
        if (_oneWaySlabModel.Calculations.VsMaxRatio < _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vs_Left[i] / _oneWaySlabModel.OutputVariables.PhiVsMax)
        {
          // Example: 0.75 × 30.8 / 27.3 = 0.85.
          _oneWaySlabModel.Calculations.VsMaxRatio = _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vs_Left[i] / _oneWaySlabModel.OutputVariables.PhiVsMax;
        }

        if (_oneWaySlabModel.Calculations.VsMaxRatio < _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vs_Right[i] / _oneWaySlabModel.OutputVariables.PhiVsMax)
        {
          _oneWaySlabModel.Calculations.VsMaxRatio = _oneWaySlabModel.OutputVariables.PhiV * _oneWaySlabModel.OutputVariables.Vs_Right[i] / _oneWaySlabModel.OutputVariables.PhiVsMax;
        }
      }

      // Combo is indexed by combination number and segment by segment number. These turn the
      // governing J and K into names for output.
      _oneWaySlabModel.Calculations.Comb_VmaxPos = _oneWaySlabModel.CombinationsVariables.Combo[_oneWaySlabModel.Calculations.J_VmaxPos];
      // segment must have an entry at K_VmaxPos. The names come from the caller.
      _oneWaySlabModel.Calculations.Segment_VmaxPos = segment[_oneWaySlabModel.Calculations.K_VmaxPos];
      _oneWaySlabModel.Calculations.Comb_VmaxNeg = _oneWaySlabModel.CombinationsVariables.Combo[_oneWaySlabModel.Calculations.J_VmaxNeg];
      // The right-end governing combination and segment come from the Neg indexes.
      _oneWaySlabModel.Calculations.Segment_VmaxNeg = segment[_oneWaySlabModel.Calculations.K_VmaxNeg];
    }
  }
}
