/*
 * For one section location, computes values from the interaction object for span indices 1 through
 * 7 and stores them in the beam model's output arrays. On each pass the interaction's Location and
 * Span are set, FindK's result is stored and handed to InteractionPoint, and then that object's
 * per-layer and summed results are copied out. After the loop, two fixed Mn_P0 entries are set to
 * 1000 when the matching cantilever flag is "n".
 */
using BeamManager.Models;
using CoreModel;
using Interaction;
using Rebar;
using System;

namespace BeamManager.Services;

public partial class CalculationsService
{
    public void MomentStrength(BeamModel _beamModel, int location, Interaction.Interaction interaction)
    {
        // Index 0 of the span dimension is never written here; e runs from 1 to 7.
        for (int e = 1; e < 8; e++)
        {
            // Location and Span are set before the calls below, since neither FindK nor
            // InteractionPoint takes them as an argument.
            interaction.Location = location;
            interaction.Span = e;
            _beamModel.OutputVariables.K_P0[location, e] = interaction.FindK(0.002, 0.5, 0, 1);
            // InteractionPoint fills the per-layer arrays and the sums that the lines below read,
            // so it must run before any of them.
            interaction.InteractionPoint(_beamModel.OutputVariables.K_P0[location, e]);

            // Only layers 1, 2, 6 and 7 are copied; other layer indices in these output arrays
            // keep their earlier values.
            _beamModel.OutputVariables.Strain[location, e, 1] = interaction.SteelStrain[1];
            _beamModel.OutputVariables.Strain[location, e, 2] = interaction.SteelStrain[2];
            _beamModel.OutputVariables.Strain[location, e, 6] = interaction.SteelStrain[6];
            _beamModel.OutputVariables.Strain[location, e, 7] = interaction.SteelStrain[7];
            _beamModel.OutputVariables.SteelStress[location, e, 1] = interaction.SteelStress[1];
            _beamModel.OutputVariables.SteelStress[location, e, 2] = interaction.SteelStress[2];
            _beamModel.OutputVariables.SteelStress[location, e, 6] = interaction.SteelStress[6];
            _beamModel.OutputVariables.SteelStress[location, e, 7] = interaction.SteelStress[7];
            _beamModel.OutputVariables.ConcStress[location, e, 1] = interaction.ConcStress[1];
            _beamModel.OutputVariables.ConcStress[location, e, 2] = interaction.ConcStress[2];
            _beamModel.OutputVariables.ConcStress[location, e, 6] = interaction.ConcStress[6];
            _beamModel.OutputVariables.ConcStress[location, e, 7] = interaction.ConcStress[7];
            _beamModel.OutputVariables.Fs[location, e, 1] = interaction.SteelForce[1];
            _beamModel.OutputVariables.Fs[location, e, 2] = interaction.SteelForce[2];
            _beamModel.OutputVariables.Fs[location, e, 6] = interaction.SteelForce[6];
            _beamModel.OutputVariables.Fs[location, e, 7] = interaction.SteelForce[7];
            // Steel moments and moment sums are divided by UnitDivider; forces, stresses and
            // inertias are copied unscaled.
            _beamModel.OutputVariables.Ms[location, e, 1] = interaction.SteelMoment[1] / _beamModel.UnitsVariables.UnitDivider;
            _beamModel.OutputVariables.Ms[location, e, 2] = interaction.SteelMoment[2] / _beamModel.UnitsVariables.UnitDivider;
            _beamModel.OutputVariables.Ms[location, e, 6] = interaction.SteelMoment[6] / _beamModel.UnitsVariables.UnitDivider;
            _beamModel.OutputVariables.Ms[location, e, 7] = interaction.SteelMoment[7] / _beamModel.UnitsVariables.UnitDivider;
            _beamModel.OutputVariables.Is[location, e, 1] = interaction.SteelInertia[1];
            _beamModel.OutputVariables.Is[location, e, 2] = interaction.SteelInertia[2];
            _beamModel.OutputVariables.Is[location, e, 6] = interaction.SteelInertia[6];
            _beamModel.OutputVariables.Is[location, e, 7] = interaction.SteelInertia[7];
            _beamModel.OutputVariables.Fs_P0[location, e] = interaction.SteelForceSum;
            _beamModel.OutputVariables.Ms_P0[location, e] = interaction.SteelMomentSum / _beamModel.UnitsVariables.UnitDivider;
            _beamModel.OutputVariables.Is_P0[location, e] = interaction.SteelInertiaSum;
            _beamModel.OutputVariables.Fc_P0[location, e] = interaction.ConcForceSum;
            _beamModel.OutputVariables.Mc_P0[location, e] = interaction.ConcMomentSum / _beamModel.UnitsVariables.UnitDivider;
            // Unlike the other moments, Mn_P0 is stored without dividing by UnitDivider.
            _beamModel.OutputVariables.Mn_P0[location, e] = interaction.Moment;
        }

        // The test is an exact, case-sensitive match with "n". It runs after the loop, so it
        // overwrites the value at [6, 6] whatever the location argument is, including one the loop
        // just wrote when location is 6.
        if (_beamModel.Geometry.LeftCantExists == "n")
        {
            _beamModel.OutputVariables.Mn_P0[6, 6] = 1000;
        }

        // Same override for entry [4, 7]; with location 4 it replaces the loop's e = 7 result.
        if (_beamModel.Geometry.RightCantExists == "n")
        {
            _beamModel.OutputVariables.Mn_P0[4, 7] = 1000;
        }
    }
}
