/*
 * Computes the moment strength of one slab location for spans 1 to 7 and copies the results into
 * the model's output arrays, indexed by location and span. For each span, the shared Interaction
 * object is given the location and span, FindK produces a K value, and InteractionPoint evaluates
 * that K. The per-bar values and totals that the interaction exposes are then copied across, with
 * the moments scaled by UnitDivider. After the loop, a missing left or right cantilever forces one
 * fixed Mn_P0 entry to 1000.
 */
using Bending;
using Combinations;
using Interaction;
using System;
using OneWaySlabManager.Models;

namespace OneWaySlabManager.Services
{
    public partial class CalculationsService
    {
        private void MomentStrength(OneWaySlabModel _oneWaySlabModel, int location, Interaction.Interaction interaction)
        {
            // j runs from 1 to 7, so span index 0 is never written. Location and Span are set
            // again on every pass because the same interaction object serves every span.
            for (int j = 1; j < 8; j++)
            {
                interaction.Location = location;
                interaction.Span = j;

                // The value returned by FindK(0.002, 0.5, 0, 1) is stored and also passed to
                // InteractionPoint. InteractionPoint must run before the strain, stress and sum
                // properties below are read for this span.
                _oneWaySlabModel.OutputVariables.K_P0[location, j] = interaction.FindK(0.002, 0.5, 0, 1);

                interaction.InteractionPoint(_oneWaySlabModel.OutputVariables.K_P0[location, j]);

                // Only bar indices 1, 2, 6 and 7 are copied, so the other slots of these output
                // arrays keep their earlier contents.
                _oneWaySlabModel.OutputVariables.Strain[location, j, 1] = interaction.SteelStrain[1];
                _oneWaySlabModel.OutputVariables.Strain[location, j, 2] = interaction.SteelStrain[2];
                _oneWaySlabModel.OutputVariables.Strain[location, j, 6] = interaction.SteelStrain[6];
                _oneWaySlabModel.OutputVariables.Strain[location, j, 7] = interaction.SteelStrain[7];
                _oneWaySlabModel.OutputVariables.SteelStress[location, j, 1] = interaction.SteelStress[1];
                _oneWaySlabModel.OutputVariables.SteelStress[location, j, 2] = interaction.SteelStress[2];
                _oneWaySlabModel.OutputVariables.SteelStress[location, j, 6] = interaction.SteelStress[6];
                _oneWaySlabModel.OutputVariables.SteelStress[location, j, 7] = interaction.SteelStress[7];
                _oneWaySlabModel.OutputVariables.ConcStress[location, j, 1] = interaction.ConcStress[1];
                _oneWaySlabModel.OutputVariables.ConcStress[location, j, 2] = interaction.ConcStress[2];
                _oneWaySlabModel.OutputVariables.ConcStress[location, j, 6] = interaction.ConcStress[6];
                _oneWaySlabModel.OutputVariables.ConcStress[location, j, 7] = interaction.ConcStress[7];

                _oneWaySlabModel.OutputVariables.Fs[location, j, 1] = interaction.SteelForce[1];
                _oneWaySlabModel.OutputVariables.Fs[location, j, 2] = interaction.SteelForce[2];
                _oneWaySlabModel.OutputVariables.Fs[location, j, 6] = interaction.SteelForce[6];
                _oneWaySlabModel.OutputVariables.Fs[location, j, 7] = interaction.SteelForce[7];
                // The moment arrays are divided by UnitDivider. Forces, stresses and inertias are
                // copied without scaling.
                _oneWaySlabModel.OutputVariables.Ms[location, j, 1] = interaction.SteelMoment[1] / _oneWaySlabModel.UnitsVariables.UnitDivider;
                _oneWaySlabModel.OutputVariables.Ms[location, j, 2] = interaction.SteelMoment[2] / _oneWaySlabModel.UnitsVariables.UnitDivider;
                _oneWaySlabModel.OutputVariables.Ms[location, j, 6] = interaction.SteelMoment[6] / _oneWaySlabModel.UnitsVariables.UnitDivider;
                _oneWaySlabModel.OutputVariables.Ms[location, j, 7] = interaction.SteelMoment[7] / _oneWaySlabModel.UnitsVariables.UnitDivider;
                _oneWaySlabModel.OutputVariables.Is[location, j, 1] = interaction.SteelInertia[1];
                _oneWaySlabModel.OutputVariables.Is[location, j, 2] = interaction.SteelInertia[2];
                _oneWaySlabModel.OutputVariables.Is[location, j, 6] = interaction.SteelInertia[6];
                _oneWaySlabModel.OutputVariables.Is[location, j, 7] = interaction.SteelInertia[7];
                _oneWaySlabModel.OutputVariables.Fs_P0[location, j] = interaction.SteelForceSum;
                _oneWaySlabModel.OutputVariables.Ms_P0[location, j] = interaction.SteelMomentSum / _oneWaySlabModel.UnitsVariables.UnitDivider;   
                _oneWaySlabModel.OutputVariables.Is_P0[location, j] = interaction.SteelInertiaSum;
                _oneWaySlabModel.OutputVariables.Fc_P0[location, j] = interaction.ConcForceSum;
                _oneWaySlabModel.OutputVariables.Mc_P0[location, j] = interaction.ConcMomentSum / _oneWaySlabModel.UnitsVariables.UnitDivider;
                // Moment is stored as returned, without the UnitDivider scaling that Ms_P0 and
                // Mc_P0 receive.
                _oneWaySlabModel.OutputVariables.Mn_P0[location, j] = interaction.Moment;

            }

            // This runs after the loop whatever the location, so a call with location 6 has its
            // span-6 result replaced. The test is an exact, case-sensitive match on "n".
            if (_oneWaySlabModel.Geometry.LeftCantExists=="n") {

                _oneWaySlabModel.OutputVariables.Mn_P0[6, 6] = 1000;

            }

            if (_oneWaySlabModel.Geometry.RightCantExists == "n")
            {

                // The same override applies on the right side at location 4, span 7. For example,
                // a call with location 4 ends with Mn_P0[4,7] equal to 1000 whenever
                // RightCantExists is "n".
                _oneWaySlabModel.OutputVariables.Mn_P0[4, 7] = 1000;

            }

        }//MomentStrength
    }
}
