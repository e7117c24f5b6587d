/*
 * Event handlers for part of the slab form: they check and clamp numbers typed into the
 * precombined-moment, support-length and bar-spacing boxes, run the automatic reinforcement
 * design, and open the criteria dialog. Edits are committed either by a Leave handler when focus
 * moves away or by a KeyPress handler when Enter is pressed, and each commit calls Refreshing and
 * then SaveUndo. KeyPress handlers also record the committed text in the shared textInControl
 * field, which the precombined Leave handlers compare against. The design path sends results from
 * _oneWaySlabModel into a Design_Manager dialog, writes its bar choices back into the model's
 * reinforcement arrays, and repeats the calculation twice more through RunDesign without showing
 * the dialog.
 */
using System;
using System.Linq;
using System.Windows.Forms;
using System.Diagnostics;
using System.Globalization;
using CustomMessageBox;
using OneWaySlabManager;
using OneWaySlabManager.Models;

namespace OneWaySlab
{
    public partial class OneWaySlab : Form
    {
        /// <summary>
        /// Commits the M3 precombined box only when its text differs from textInControl. If the
        /// user leaves the box without changing what was last recorded, there is no recompute and
        /// no undo entry.
        /// </summary>
        private void textBox_M3_Precombined_Leave(object sender, EventArgs e)
        {
            // Only Refreshing and SaveUndo run inside this try, so a FormatException from either
            // of them lands in the catch below.
            try
            {
                if (textInControl != textBox_M3_Precombined.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Focus is put back on the box that failed, so the message points the user at the
                // entry to correct.
                textBox_M3_Precombined.Focus();
                return;
            }
        }

        /// <summary>
        /// Same change test as the M3 handler, applied to the M4 box. Text equal to textInControl
        /// means nothing to commit.
        /// </summary>
        private void textBox_M4_Precombined_Leave(object sender, EventArgs e)
        {
            // A FormatException from Refreshing or SaveUndo is turned into a message instead of
            // escaping the event handler.
            try
            {
                if (textInControl != textBox_M4_Precombined.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Returns focus to the M4 box after the message.
                textBox_M4_Precombined.Focus();
                return;
            }
        }

        /// <summary>
        /// M5 box: recompute and undo are skipped unless the text differs from the recorded
        /// textInControl.
        /// </summary>
        private void textBox_M5_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M5_Precombined.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // Focus returns to the M5 box when the commit fails with a FormatException.
                textBox_M5_Precombined.Focus();
                return;
            }
        }

        /// <summary>
        /// M6 box, with the same rule: commit only on a real change against textInControl.
        /// </summary>
        private void textBox_M6_Precombined_Leave(object sender, EventArgs e)
        {
            try
            {
                if (textInControl != textBox_M6_Precombined.Text)
                {
                    Refreshing();
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                // After a FormatException the M6 box gets focus back.
                textBox_M6_Precombined.Focus();
                return;
            }
        }

        /// <summary>
        /// Passes a fixed web address to Process.Start. The form and the model are left untouched.
        /// </summary>
        private void linkLabel4_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.slabdocs.example/how-to-design-continuous-beams/");
        }

        /// <summary>
        /// Like linkLabel4, this only hands a fixed address to Process.Start.
        /// </summary>
        private void linkLabel3_LinkClicked(object sender, LinkLabelLinkClickedEventArgs e)
        {
            Process.Start("https://www.slabdocs.example/continuous-beam-design-example/");
        }

        /// <summary>
        /// Opens the automatic design dialog, but only when the required steel areas are all
        /// numbers. On OK it writes the dialog's bar sizes and spacings into the model, then
        /// recomputes and reruns the design twice without the dialog.
        /// </summary>
        private void toolStripMenuItem_DesignManager_Click(object sender, EventArgs e)
        {
            // Counts entries at indices 1 to 7 where either AsReqPos or AsReqNeg is NaN. A single
            // NaN in either array, for example AsReqNeg[3], gives a count of 1 and blocks the
            // dialog.
            int missingReinforcement = 0;

            // Index 0 is never checked. The upper bound is a fixed 8, not NumberOfSupports.
            for (int i = 1; i < 8; i++)
            {
                if (Double.IsNaN(_oneWaySlabModel.OutputVariables.AsReqPos[i]) ||
                    Double.IsNaN(_oneWaySlabModel.OutputVariables.AsReqNeg[i])) missingReinforcement++;
            }

            if (missingReinforcement == 0)
            {
                // The dialog is created with the model's units string. Every value it needs is
                // assigned before ShowDialog, so it opens on the model's current results.
                Design_Manager design = new Design_Manager(_oneWaySlabModel.UnitsVariables.Units);

                design.AsReqPos = _oneWaySlabModel.OutputVariables.AsReqPos;
                design.AsReqNeg = _oneWaySlabModel.OutputVariables.AsReqNeg;
                design.AsShrinkage = _oneWaySlabModel.OutputVariables.AsShrinkage;
                design.d = _oneWaySlabModel.OutputVariables.D;
                design.stirrupsFy = _oneWaySlabModel.Materials.Fy;
                design.phiV = _oneWaySlabModel.OutputVariables.PhiV;
                design.Vc = _oneWaySlabModel.OutputVariables.Vc;
                design.VuLeft = _oneWaySlabModel.Calculations.VuLeft;
                design.VuRight = _oneWaySlabModel.Calculations.VuRight;
                design.AvSMin = _oneWaySlabModel.OutputVariables.AvSMin;
                design.concreteCode = _oneWaySlabModel.CriteriaVariables.ConcreteCode;
                design.Smax = _oneWaySlabModel.Calculations.Smax;
                design.unitDivider = _oneWaySlabModel.UnitsVariables.UnitDivider;

                // Only OK applies the design. Cancelling or closing the dialog leaves the model as
                // it was.
                if (design.ShowDialog() == DialogResult.OK)
                {
                    // Runs over span indices 1 to NumberOfSupports - 1. Bar sizes are one value
                    // for all spans, while spacings are read per span from the dialog's arrays at
                    // the same index.
                    for (int i = 1; i < _oneWaySlabModel.Geometry.NumberOfSupports; i++)
                    {
                        // bottom reinforcement
                        _oneWaySlabModel.Reinforcement.BottomContBarSize[i] = design.contBarSize;
                        _oneWaySlabModel.Reinforcement.BottomContBarSpacing[i] = design.contBarSpacing[i];
                        _oneWaySlabModel.Reinforcement.TopLeftBarSize[i] = design.topSupportBarSize;
                        _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[i] = design.topSupportBarSpacing[i];
                        // Top bars at both ends of a span are a quarter of the span long. A span
                        // of 8.0 gives top left and top right bars of 2.0 each.
                        _oneWaySlabModel.Reinforcement.TopLeftBarLength[i] = _oneWaySlabModel.Geometry.SpanLength[i] / 4;
                        _oneWaySlabModel.Reinforcement.TopRightBarSize[i] = design.topSupportBarSize;
                        _oneWaySlabModel.Reinforcement.TopRightBarSpacing[i] = design.topSupportBarSpacing[i];
                        _oneWaySlabModel.Reinforcement.TopRightBarLength[i] = _oneWaySlabModel.Geometry.SpanLength[i] / 4;

                        _oneWaySlabModel.Reinforcement.BottomCenterBarSize[i] = design.bottomCenterBarSize;
                        _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[i] = design.bottomCenterBarSpacing[i];
                        // Bottom center bars run from one quarter to three quarters of the span.
                        // For a span of 8.0 that is 2.0 to 6.0.
                        _oneWaySlabModel.Reinforcement.BottomCenterBarStart[i] = _oneWaySlabModel.Geometry.SpanLength[i] / 4;
                        _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[i] =
                            _oneWaySlabModel.Geometry.SpanLength[i] * 3 / 4;
                        // The per-span AddBottomCenterBars flags come from the dialog here.
                        // RunDesign does not write this array, so these choices stay through both
                        // reruns.
                        _oneWaySlabModel.Reinforcement.AddBottomCenterBars[i] = design.addBottomCenterBars[i];

                        // Transverse bars take one size for every span and a spacing per span.
                        _oneWaySlabModel.Reinforcement.TransverseBarSize[i] = design.transverseBarSize;
                        _oneWaySlabModel.Reinforcement.TransverseBarSpacing[i] = design.transverseBarSpacing[i];
                    }

                    // After the loop, the outer ends of the first and last spans get longer center
                    // bars: span 1 starts at one sixth and span NumberOfSupports - 1 ends at five
                    // sixths. A span of 6.0 gives 1.0 and 5.0 instead of 1.5 and 4.5.
                    _oneWaySlabModel.Reinforcement.BottomCenterBarStart[1] = _oneWaySlabModel.Geometry.SpanLength[1] / 6;
                    _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.Geometry.NumberOfSupports - 1] =
                        _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.Geometry.NumberOfSupports - 1] * 5 / 6;

                    // Indices 6 and 7 are set outside the loop. Both get the continuous bar size
                    // for top and bottom, and their bottom center bar count is set to 0.
                    _oneWaySlabModel.Reinforcement.BottomContBarSize[6] = _oneWaySlabModel.Reinforcement.TopContBarSize[6] =
                        design.contBarSize;
                    // Index 6 takes its top right bars at the spacing of topSupportBarSpacing[1],
                    // and they run half of SpanLength[6]. A value of 3.0 gives 1.5.
                    _oneWaySlabModel.Reinforcement.TopRightBarSize[6] = design.topSupportBarSize;
                    _oneWaySlabModel.Reinforcement.TopRightBarSpacing[6] = design.topSupportBarSpacing[1];
                    _oneWaySlabModel.Reinforcement.TopRightBarLength[6] = _oneWaySlabModel.Geometry.SpanLength[6] / 2;
                    _oneWaySlabModel.Reinforcement.BottomCenterBarCount[6] = 0;

                    _oneWaySlabModel.Reinforcement.BottomContBarSize[7] = _oneWaySlabModel.Reinforcement.TopContBarSize[7] =
                        design.contBarSize;
                    // Index 7 mirrors index 6 on the left side. It uses the spacing at index
                    // NumberOfSupports and half of SpanLength[7].
                    _oneWaySlabModel.Reinforcement.TopLeftBarSize[7] = design.topSupportBarSize;
                    _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[7] =
                        design.topSupportBarSpacing[_oneWaySlabModel.Geometry.NumberOfSupports];

                    _oneWaySlabModel.Reinforcement.TopLeftBarLength[7] = _oneWaySlabModel.Geometry.SpanLength[7] / 2;
                    _oneWaySlabModel.Reinforcement.BottomCenterBarCount[7] = 0;

                    // Refreshing runs after the new bars are written and before the first
                    // RunDesign. The values RunDesign copies into the dialog are therefore read
                    // from the refreshed model.
                    UpdateInput();
                    Refreshing();
                    RunDesign(design);
                    // run twice to take in consideration special barslength of moment and shear for first and last spans
                    RunDesign(design);
                }
            }
            else
            {
                // Reached when any of the seven checked entries is NaN. No dialog opens and the
                // model is not changed.
                MessageBox.Show("No mathematical solution. Increase the size of the beam.", "No solution", MessageBoxButtons.OK);
            }
        }

        /// <summary>
        /// Reruns the design on an existing Design_Manager without showing it. It reloads every
        /// input from the current model, calls Calculations, writes the results back with the same
        /// layout as the menu handler, and ends with UpdateInput and Refreshing.
        /// </summary>
        private void RunDesign(Design_Manager design)
        {
            design.AsReqPos = _oneWaySlabModel.OutputVariables.AsReqPos;
            design.AsReqNeg = _oneWaySlabModel.OutputVariables.AsReqNeg;
            design.AsShrinkage = _oneWaySlabModel.OutputVariables.AsShrinkage;
            design.d = _oneWaySlabModel.OutputVariables.D;
            design.stirrupsFy = _oneWaySlabModel.Materials.Fy;
            design.phiV = _oneWaySlabModel.OutputVariables.PhiV;
            design.Vc = _oneWaySlabModel.OutputVariables.Vc;
            design.VuLeft = _oneWaySlabModel.Calculations.VuLeft;
            design.VuRight = _oneWaySlabModel.Calculations.VuRight;
            design.AvSMin = _oneWaySlabModel.OutputVariables.AvSMin;
            design.concreteCode = _oneWaySlabModel.CriteriaVariables.ConcreteCode;
            design.Smax = _oneWaySlabModel.Calculations.Smax;
            design.unitDivider = _oneWaySlabModel.UnitsVariables.UnitDivider;
            // Calculations is called only after all inputs above have been reassigned, so it works
            // from the model's current values and not those of the previous pass.
            design.Calculations();

            // Same per-span layout as the menu handler: quarter-span top bars and center bars from
            // 1/4 to 3/4 of the span. AddBottomCenterBars is left as it is.
            for (int i = 1; i < _oneWaySlabModel.Geometry.NumberOfSupports; i++)
            {
                // bottom reinforcement
                _oneWaySlabModel.Reinforcement.BottomContBarSize[i] = design.contBarSize;
                _oneWaySlabModel.Reinforcement.BottomContBarSpacing[i] = design.contBarSpacing[i];
                _oneWaySlabModel.Reinforcement.TopLeftBarSize[i] = design.topSupportBarSize;
                _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[i] = design.topSupportBarSpacing[i];
                _oneWaySlabModel.Reinforcement.TopLeftBarLength[i] = _oneWaySlabModel.Geometry.SpanLength[i] / 4;
                _oneWaySlabModel.Reinforcement.TopRightBarSize[i] = design.topSupportBarSize;
                _oneWaySlabModel.Reinforcement.TopRightBarSpacing[i] = design.topSupportBarSpacing[i];
                _oneWaySlabModel.Reinforcement.TopRightBarLength[i] = _oneWaySlabModel.Geometry.SpanLength[i] / 4;

                _oneWaySlabModel.Reinforcement.BottomCenterBarSize[i] = design.bottomCenterBarSize;
                _oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[i] = design.bottomCenterBarSpacing[i];
                _oneWaySlabModel.Reinforcement.BottomCenterBarStart[i] = _oneWaySlabModel.Geometry.SpanLength[i] / 4;
                _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[i] =
                    _oneWaySlabModel.Geometry.SpanLength[i] * 3 / 4;

                _oneWaySlabModel.Reinforcement.TransverseBarSize[i] = design.transverseBarSize;
                _oneWaySlabModel.Reinforcement.TransverseBarSpacing[i] = design.transverseBarSpacing[i];
            }

            // The first span's center bars again start at one sixth and the last span's end at
            // five sixths. This overrides the loop's quarter values.
            _oneWaySlabModel.Reinforcement.BottomCenterBarStart[1] = _oneWaySlabModel.Geometry.SpanLength[1] / 6;
            _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[_oneWaySlabModel.Geometry.NumberOfSupports - 1] =
                _oneWaySlabModel.Geometry.SpanLength[_oneWaySlabModel.Geometry.NumberOfSupports - 1] * 5 / 6;

            // Indices 6 and 7 are written again from the new results, using the same spacing
            // indices and half-span lengths as in the menu handler.
            _oneWaySlabModel.Reinforcement.BottomContBarSize[6] = _oneWaySlabModel.Reinforcement.TopContBarSize[6] =
                design.contBarSize;
            _oneWaySlabModel.Reinforcement.TopRightBarSize[6] = design.topSupportBarSize;
            _oneWaySlabModel.Reinforcement.TopRightBarSpacing[6] = design.topSupportBarSpacing[1];
            _oneWaySlabModel.Reinforcement.TopRightBarLength[6] = _oneWaySlabModel.Geometry.SpanLength[6] / 2;
            _oneWaySlabModel.Reinforcement.BottomCenterBarCount[6] = 0;

            _oneWaySlabModel.Reinforcement.BottomContBarSize[7] = _oneWaySlabModel.Reinforcement.TopContBarSize[7] =
                design.contBarSize;
            _oneWaySlabModel.Reinforcement.TopLeftBarSize[7] = design.topSupportBarSize;
            _oneWaySlabModel.Reinforcement.TopLeftBarSpacing[7] =
                design.topSupportBarSpacing[_oneWaySlabModel.Geometry.NumberOfSupports];

            _oneWaySlabModel.Reinforcement.TopLeftBarLength[7] = _oneWaySlabModel.Geometry.SpanLength[7] / 2;
            _oneWaySlabModel.Reinforcement.BottomCenterBarCount[7] = 0;

            // Refreshing at the end lets a second RunDesign call read outputs refreshed from this
            // pass's bars.
            UpdateInput();
            Refreshing();
        }

        /// <summary>
        /// Round trip through the Criteria dialog. It is filled with the current deflection limits,
        /// concrete and combinations codes and the inches flag, and on OK every field except inches
        /// is copied back.
        /// </summary>
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            Criteria criteria = new Criteria
            {
                allow_LDelta_A = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_A,
                allow_LDelta_B = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_B,
                allow_LDelta_C = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_C,
                allow_LDelta_D = _oneWaySlabModel.CriteriaVariables.Allow_LDelta_D,
                allow_delta_A = _oneWaySlabModel.CriteriaVariables.Allow_delta_A,
                allow_delta_B = _oneWaySlabModel.CriteriaVariables.Allow_delta_B,
                allow_delta_C = _oneWaySlabModel.CriteriaVariables.Allow_delta_C,
                allow_delta_D = _oneWaySlabModel.CriteriaVariables.Allow_delta_D,
                allowCantilever_LDelta_A = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A,
                allowCantilever_LDelta_B = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B,
                allowCantilever_LDelta_C = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C,
                allowCantilever_LDelta_D = _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D,
                allowCantilever_delta_A = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A,
                allowCantilever_delta_B = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B,
                allowCantilever_delta_C = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C,
                allowCantilever_delta_D = _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D,
                interior_LDelta = _oneWaySlabModel.CriteriaVariables.Interior_LDelta,
                interior_delta = _oneWaySlabModel.CriteriaVariables.Interior_delta,
                cantilever_LDelta = _oneWaySlabModel.CriteriaVariables.Cantilever_LDelta,
                cantilever_delta = _oneWaySlabModel.CriteriaVariables.Cantilever_delta,
                concreteCode = _oneWaySlabModel.CriteriaVariables.ConcreteCode,
                combinationsCode = _oneWaySlabModel.CriteriaVariables.CombinationsCode,
                inches = _oneWaySlabModel.UnitsVariables.Inches
            };

            // Only OK changes the model. After any other result the criteria stay as they were and
            // nothing is recomputed.
            if (criteria.ShowDialog() == DialogResult.OK)
            {
                _oneWaySlabModel.CriteriaVariables.Allow_LDelta_A = criteria.allow_LDelta_A;
                _oneWaySlabModel.CriteriaVariables.Allow_LDelta_B = criteria.allow_LDelta_B;
                _oneWaySlabModel.CriteriaVariables.Allow_LDelta_C = criteria.allow_LDelta_C;
                _oneWaySlabModel.CriteriaVariables.Allow_LDelta_D = criteria.allow_LDelta_D;
                _oneWaySlabModel.CriteriaVariables.Allow_delta_A = criteria.allow_delta_A;
                _oneWaySlabModel.CriteriaVariables.Allow_delta_B = criteria.allow_delta_B;
                _oneWaySlabModel.CriteriaVariables.Allow_delta_C = criteria.allow_delta_C;
                _oneWaySlabModel.CriteriaVariables.Allow_delta_D = criteria.allow_delta_D;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_A = criteria.allowCantilever_LDelta_A;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_B = criteria.allowCantilever_LDelta_B;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_C = criteria.allowCantilever_LDelta_C;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_LDelta_D = criteria.allowCantilever_LDelta_D;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_A = criteria.allowCantilever_delta_A;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_B = criteria.allowCantilever_delta_B;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_C = criteria.allowCantilever_delta_C;
                _oneWaySlabModel.CriteriaVariables.AllowCantilever_delta_D = criteria.allowCantilever_delta_D;
                _oneWaySlabModel.CriteriaVariables.Interior_LDelta = criteria.interior_LDelta;
                _oneWaySlabModel.CriteriaVariables.Interior_delta = criteria.interior_delta;
                _oneWaySlabModel.CriteriaVariables.Cantilever_LDelta = criteria.cantilever_LDelta;
                _oneWaySlabModel.CriteriaVariables.Cantilever_delta = criteria.cantilever_delta;
                _oneWaySlabModel.CriteriaVariables.ConcreteCode = criteria.concreteCode;
                _oneWaySlabModel.CriteriaVariables.CombinationsCode = criteria.combinationsCode;

                // When the dialog's saveDefault is exactly "y", SaveInitial runs after the new
                // criteria are already in the model. Any other value skips it.
                if (criteria.saveDefault == "y") SaveInitial();

                // combinations
                _oneWaySlabModel.Calculations.CombDlg.CombinationsCode = _oneWaySlabModel.CriteriaVariables.CombinationsCode;
                // CombDlg receives the combinations code just accepted, F1 and both sets of
                // user-defined factors before AssignValues is called.
                _oneWaySlabModel.Calculations.CombDlg.F1 = _oneWaySlabModel.CombinationsVariables.F1;
                _oneWaySlabModel.Calculations.CombDlg.ServiceFactors_UserDefined = _oneWaySlabModel
                    .CombinationsVariables
                    .ServiceFactors_UserDefined;
                _oneWaySlabModel.Calculations.CombDlg.FactoredFactors_UserDefined = _oneWaySlabModel
                    .CombinationsVariables
                    .FactoredFactors_UserDefined;
                // CallerModule is set to the fixed string "Beam" before AssignValues.
                _oneWaySlabModel.Calculations.CombDlg.CallerModule = "Beam";
                _oneWaySlabModel.Calculations.CombDlg.AssignValues();

                // LoadCombinations runs after CombDlg has been assigned, and Refreshing runs last.
                LoadCombinations();

                Refreshing();
            }
        }

        /// <summary>
        /// On leaving the support-length box, caps the entered value at a quarter of the shortest
        /// span times UnitDivider. Unlike the precombined boxes, it always refreshes and saves
        /// undo, whether or not the text changed.
        /// </summary>
        private void textBox_supportLength_Leave(object sender, EventArgs e)
        {
            // Finds the shortest span among indices 1 to NumberOfSupports - 1, starting from
            // SpanLength[1]. Spans 6, 4 and 5 give minSpan 4.
            double minSpan = _oneWaySlabModel
                .Geometry
                .SpanLength[1];
            for (int index = 1; index < _oneWaySlabModel.Geometry.NumberOfSupports; index++)
            {
                if (minSpan > _oneWaySlabModel.Geometry.SpanLength[index])
                {
                    minSpan = _oneWaySlabModel.Geometry.SpanLength[index];
                }
            }

            try
            {
                // Parses with the current culture. If the text cannot be read, FormatException
                // goes to the catch below. With minSpan 4 and UnitDivider 1, the cap is 1.0.
                if (double.Parse(textBox_supportLength.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > minSpan *
                    _oneWaySlabModel.UnitsVariables.UnitDivider / 4.0)
                {
                    // The capped value is written back with the default ToString, so it uses the
                    // same current culture that the next parse reads.
                    textBox_supportLength.Text = (minSpan * _oneWaySlabModel.UnitsVariables.UnitDivider / 4.0).ToString();
                }

                Refreshing();
                SaveUndo();
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_supportLength.Focus();
                return;
            }
        }

        /// <summary>
        /// Filters keystrokes in the support-length box and commits on Enter, applying the same
        /// quarter-of-shortest-span cap as the Leave handler.
        /// </summary>
        private void textBox_supportLength_KeyPress(object sender, KeyPressEventArgs e)
        {
            double minSpan = _oneWaySlabModel
                .Geometry
                .SpanLength[1];
            for (int index = 1; index < _oneWaySlabModel.Geometry.NumberOfSupports; index++)
            {
                if (minSpan > _oneWaySlabModel.Geometry.SpanLength[index])
                {
                    minSpan = _oneWaySlabModel.Geometry.SpanLength[index];
                }
            }

            try
            {
                // Allows digits, backspace (8), '.' (46) and ','. Any other key, Enter included,
                // is marked handled so it is not inserted, but it still reaches the Enter check
                // below.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar == 13)
                {
                    // Reads ActiveControl, the focused control, instead of the box by name. While
                    // the user is typing, that is the box raising this event.
                    if (double.Parse(this.ActiveControl.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > minSpan * _oneWaySlabModel.UnitsVariables.UnitDivider / 4.0)
                    {
                        this.ActiveControl.Text = (minSpan * _oneWaySlabModel.UnitsVariables.UnitDivider / 4.0).ToString();
                    }

                    // Records the committed text in textInControl, the shared value that the
                    // precombined Leave handlers compare against.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();

                    // Save state to undo buffer
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                // Focus is not moved here, because the keystroke came from the focused box.
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Commits a bottom center bar spacing on Leave. Empty text is rejected with a message and
        /// focus goes back to the box. Otherwise the value is clamped to a range from 1.0 up to a
        /// limit set by units and slab thickness.
        /// </summary>
        private void textBox_bottomCenterBarSpacing_Leave(object sender, EventArgs e)
        {
            if (textBox_bottomCenterBarSpacing.Text != "")
            {
                double maxSpacing;
                // The upper limit is the smaller of three times SlabThickness and a fixed cap:
                // 18.0 when Units is "us", otherwise 45.0. A thickness of 5 with "us" gives
                // min(18, 15) = 15, and a thickness of 200 otherwise gives 45.
                if (_oneWaySlabModel.UnitsVariables.Units == "us") maxSpacing = Math.Min(18.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                else maxSpacing = Math.Min(45.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                try
                {
                    // The text is parsed twice because the first check may rewrite it. The upper
                    // limit is tested last, so it wins when maxSpacing is below 1.0: "0.5" with a
                    // thickness of 0.2 becomes "1.0" and then "0.6".
                    if (double.Parse(textBox_bottomCenterBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < 1.0) textBox_bottomCenterBarSpacing.Text = 1.0.ToString("F1");
                    if (double.Parse(textBox_bottomCenterBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxSpacing)
                        textBox_bottomCenterBarSpacing.Text = maxSpacing.ToString("F1");
                }
                catch (FormatException)
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    textBox_bottomCenterBarSpacing.Focus();
                    return;
                }

                // Refreshing and SaveUndo run only after the text has passed both clamps.
                Refreshing();

                // Save state to undo buffer
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_bottomCenterBarSpacing.Focus();
                return;
            }
        }

        /// <summary>
        /// Enter-key version of the bottom center spacing commit, with the same limits as the Leave
        /// handler.
        /// </summary>
        private void textBox_bottomCenterBarSpacing_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                // Both '.' and ',' are replaced by the first character of the current culture's
                // decimal separator before filtering. In a culture that uses ',', a typed '.'
                // becomes ','.
                if (e.KeyChar == '.' || e.KeyChar == ',')
                    e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                // Keys outside digits, backspace, '.' and ',' are swallowed by setting Handled.
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar == 13)
                {
                    double maxSpacing;
                    if (_oneWaySlabModel.UnitsVariables.Units == "us") maxSpacing = Math.Min(18.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                    else maxSpacing = Math.Min(45.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                    // Same floor and ceiling as on Leave. A FormatException here jumps past
                    // Refreshing and SaveUndo to the message.
                    if (double.Parse(textBox_bottomCenterBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < 1.0) textBox_bottomCenterBarSpacing.Text = 1.0.ToString("F1");
                    if (double.Parse(textBox_bottomCenterBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxSpacing)
                        textBox_bottomCenterBarSpacing.Text = maxSpacing.ToString("F1");
                    // Stores the accepted text in the shared textInControl after clamping, so the
                    // stored value is what the box now shows.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();

                    // Save state to undo buffer
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Leave commit for the bottom continuous bar spacing, with the same empty-text rejection
        /// and the same 1.0 to maxSpacing range as the center bar box.
        /// </summary>
        private void textBox_bottomContBarSpacing_Leave(object sender, EventArgs e)
        {
            if (textBox_bottomContBarSpacing.Text != "")
            {
                double maxSpacing;
                // Upper limit is min(18, 3 × thickness) for "us" and min(45, 3 × thickness)
                // otherwise.
                if (_oneWaySlabModel.UnitsVariables.Units == "us") maxSpacing = Math.Min(18.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                else maxSpacing = Math.Min(45.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                try
                {
                    // Values below 1.0 become "1.0" in the current culture's format, and the
                    // second parse then applies the upper limit to that text.
                    if (double.Parse(textBox_bottomContBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < 1.0) textBox_bottomContBarSpacing.Text = 1.0.ToString("F1");
                    if (double.Parse(textBox_bottomContBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxSpacing)
                        textBox_bottomContBarSpacing.Text = maxSpacing.ToString("F1");
                }
                catch (FormatException)
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    textBox_bottomContBarSpacing.Focus();
                    return;
                }

                // Recompute and undo run only when both parses succeeded.
                Refreshing();

                // Save state to undo buffer
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_bottomContBarSpacing.Focus();
                return;
            }
        }

        /// <summary>
        /// Enter-key commit for the bottom continuous bar spacing. The decimal key is mapped to the
        /// culture separator before the character filter runs.
        /// </summary>
        private void textBox_bottomContBarSpacing_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '.' || e.KeyChar == ',')
                    e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar == 13)
                {
                    double maxSpacing;
                    if (_oneWaySlabModel.UnitsVariables.Units == "us") maxSpacing = Math.Min(18.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                    else maxSpacing = Math.Min(45.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                    // Applies the same clamp as on Leave before the value is committed.
                    if (double.Parse(textBox_bottomContBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < 1.0) textBox_bottomContBarSpacing.Text = 1.0.ToString("F1");
                    if (double.Parse(textBox_bottomContBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxSpacing)
                        textBox_bottomContBarSpacing.Text = maxSpacing.ToString("F1");
                    // The clamped text becomes the new textInControl before Refreshing runs.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();

                    // Save state to undo buffer
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Leave commit for the top left bar spacing. Empty text is refused, and other values are
        /// clamped to the same range as the bottom bar boxes.
        /// </summary>
        private void textBox_topLeftBarSpacing_Leave(object sender, EventArgs e)
        {
            if (textBox_topLeftBarSpacing.Text != "")
            {
                double maxSpacing;
                // A thickness of 4 under "us" gives min(18, 12) = 12, so 15 entered becomes
                // "12.0".
                if (_oneWaySlabModel.UnitsVariables.Units == "us") maxSpacing = Math.Min(18.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                else maxSpacing = Math.Min(45.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                try
                {
                    // Formatting with "F1" and parsing both use the current culture, so rewritten
                    // text parses again in the next check.
                    if (double.Parse(textBox_topLeftBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < 1.0) textBox_topLeftBarSpacing.Text = 1.0.ToString("F1");
                    if (double.Parse(textBox_topLeftBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxSpacing)
                        textBox_topLeftBarSpacing.Text = maxSpacing.ToString("F1");
                }
                catch (FormatException)
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    textBox_topLeftBarSpacing.Focus();
                    return;
                }

                // Reached only with a parsed and clamped value. After a FormatException the method
                // has already returned.
                Refreshing();

                // Save state to undo buffer
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_topLeftBarSpacing.Focus();
                return;
            }
        }

        /// <summary>
        /// Enter-key commit for the top left bar spacing, with the same separator mapping, key
        /// filter and clamp.
        /// </summary>
        private void textBox_topLeftBarSpacing_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '.' || e.KeyChar == ',')
                    e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar == 13)
                {
                    double maxSpacing;
                    if (_oneWaySlabModel.UnitsVariables.Units == "us") maxSpacing = Math.Min(18.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                    else maxSpacing = Math.Min(45.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                    // A value that cannot be read throws FormatException here, skipping the commit
                    // and showing the message.
                    if (double.Parse(textBox_topLeftBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < 1.0) textBox_topLeftBarSpacing.Text = 1.0.ToString("F1");
                    if (double.Parse(textBox_topLeftBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxSpacing)
                        textBox_topLeftBarSpacing.Text = maxSpacing.ToString("F1");
                    // Records the committed text for later change checks.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();

                    // Save state to undo buffer
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }

        /// <summary>
        /// Leave commit for the top right bar spacing. Empty text is refused and other values are
        /// clamped between 1.0 and the unit-dependent limit.
        /// </summary>
        private void textBox_topRightBarSpacing_Leave(object sender, EventArgs e)
        {
            if (textBox_topRightBarSpacing.Text != "")
            {
                double maxSpacing;
                // Thickness 20 with units other than "us" gives min(45, 60) = 45.
                if (_oneWaySlabModel.UnitsVariables.Units == "us") maxSpacing = Math.Min(18.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                else maxSpacing = Math.Min(45.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                try
                {
                    // The floor check comes first and the ceiling check last, so the ceiling
                    // decides when the two conflict.
                    if (double.Parse(textBox_topRightBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < 1.0) textBox_topRightBarSpacing.Text = 1.0.ToString("F1");
                    if (double.Parse(textBox_topRightBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxSpacing)
                        textBox_topRightBarSpacing.Text = maxSpacing.ToString("F1");
                }
                catch (FormatException)
                {
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    textBox_topRightBarSpacing.Focus();
                    return;
                }

                // Recomputes and pushes an undo entry after the value is clamped.
                Refreshing();

                // Save state to undo buffer
                SaveUndo();
            }
            else
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                textBox_topRightBarSpacing.Focus();
                return;
            }
        }

        /// <summary>
        /// Enter-key commit for the top right bar spacing, with the same handling as the other
        /// spacing boxes.
        /// </summary>
        private void textBox_topRightBarSpacing_KeyPress(object sender, KeyPressEventArgs e)
        {
            try
            {
                if (e.KeyChar == '.' || e.KeyChar == ',')
                    e.KeyChar = CultureInfo.CurrentCulture.NumberFormat.NumberDecimalSeparator[0];
                if (!Char.IsDigit(e.KeyChar) && e.KeyChar != 8 && e.KeyChar != 46 && e.KeyChar != ',')
                    e.Handled = true;
                if (e.KeyChar == 13)
                {
                    double maxSpacing;
                    if (_oneWaySlabModel.UnitsVariables.Units == "us") maxSpacing = Math.Min(18.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                    else maxSpacing = Math.Min(45.0, _oneWaySlabModel.Geometry.SlabThickness * 3);
                    // Same floor of 1.0 and unit-dependent ceiling as the Leave handler.
                    if (double.Parse(textBox_topRightBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) < 1.0) textBox_topRightBarSpacing.Text = 1.0.ToString("F1");
                    if (double.Parse(textBox_topRightBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture) > maxSpacing)
                        textBox_topRightBarSpacing.Text = maxSpacing.ToString("F1");
                    // Stores the committed text in textInControl before Refreshing and SaveUndo.
                    textInControl = this.ActiveControl.Text;

                    Refreshing();

                    // Save state to undo buffer
                    SaveUndo();
                }
            }
            catch (FormatException)
            {
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            }
        }
    }
}
