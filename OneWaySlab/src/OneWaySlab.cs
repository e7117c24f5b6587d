/*
 * Copies the slab model held in _oneWaySlabModel into the form's input controls. It also writes
 * the unit divider and the unit label strings back into the model's UnitsVariables. UpdateInput
 * first settles units, then fills the general, geometry, material and load-factor fields, and then
 * switches the load panels between the per-case layout and the precombined layout. Load boxes show
 * one segment only, chosen by SegmentInLoads. Reinforcement boxes show one segment only, chosen
 * separately by SegmentInReinf. The unit labels are written at the start because the Start and End
 * captions near the end read one of them.
 */
using System;
using System.Windows.Forms;
using System.Drawing.Printing;
using System.Drawing;
using CustomMessageBox;
using Combinations;
using Rebar;
namespace OneWaySlab
{
    public partial class OneWaySlab : Form

    {
        /// <summary>
        /// Pushes the current model state into the controls. It reads the model and the self-weight
        /// checkbox, and it changes nothing in the model except UnitsVariables. It overwrites
        /// control values and never clears them first, so any control a branch skips keeps what it
        /// showed before. In Windows Forms, assigning Text, SelectedItem, Checked or Value raises
        /// the matching change event when the value differs. Any handlers attached to these
        /// controls therefore run during this call, one control at a time, while other controls
        /// still hold old values.
        /// </summary>
        private void UpdateInput()
        {

            // The divider depends on Units alone. Exactly "us" gives 12.0, and every other value
            // gives 100.0, including "si", null or an unknown code. These values match the ratio
            // between the small and large length labels set below: 12 in per ft, and 100 cm per m
            // in both the "si" branch and the fallback branch.
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
            {
                _oneWaySlabModel.UnitsVariables.UnitDivider = 12.0;
            }
            else
            {
                // The C# string == operator compares ordinally and is case-sensitive. A Units
                // value of "US" or "Si" therefore lands here and also falls into the last label
                // branch below.
                _oneWaySlabModel.UnitsVariables.UnitDivider = 100.0;
            }
            // Assign units labels
            if (_oneWaySlabModel.UnitsVariables.Units == "us")
            {
                // The label fields hold only the caption text used elsewhere in the form. No
                // stored number is converted in this method, so changing Units changes only the
                // captions and the divider, and every model value keeps the number it already had.
                _oneWaySlabModel.UnitsVariables.Inches = "in";
                _oneWaySlabModel.UnitsVariables.Kip = "kip";
                _oneWaySlabModel.UnitsVariables.Ksi = "ksi";
                _oneWaySlabModel.UnitsVariables.K_ft = "k-ft";
                _oneWaySlabModel.UnitsVariables.K_ft_per_ft = "k-ft/ft";
                _oneWaySlabModel.UnitsVariables.Feet = "ft";
                _oneWaySlabModel.UnitsVariables.Ksf = "psf";
                _oneWaySlabModel.UnitsVariables.K_in_in = "k-in/in";
                _oneWaySlabModel.UnitsVariables.Pcf = "pcf";
                _oneWaySlabModel.UnitsVariables.K_per_ft = "k/ft";
                _oneWaySlabModel.UnitsVariables.Psf = "psf";
                _oneWaySlabModel.UnitsVariables.Psf_per_ft = "psf/ft";
                _oneWaySlabModel.UnitsVariables.In2_per_ft = "in²/ft";
                _oneWaySlabModel.UnitsVariables.In2 = "in²";
                _oneWaySlabModel.UnitsVariables.In4 = "in4";
            }
            else if (_oneWaySlabModel.UnitsVariables.Units == "si")
            {
                // In this branch the fields named Inches and Feet hold "cm" and "m". The field
                // names give the role of a length label, not the unit it shows, so code that reads
                // them should not assume imperial units.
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
                _oneWaySlabModel.UnitsVariables.In4 = "cm4";
            }
            else
            {
                // This fallback runs for any Units value that is neither "us" nor "si", including
                // null and different casing. It uses tonne and kilogram captions but shares "cm"
                // and "m" with the "si" branch, which agrees with the divider of 100.0 chosen
                // above for every non-"us" value.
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
                _oneWaySlabModel.UnitsVariables.In4 = "cm4";
            }
            // General
            companyNameText.Text = _oneWaySlabModel.GlobalVariables.CompanyName;
            // The four numbered text boxes receive Project, Engineer, Description and Notes in
            // that order. The strings are copied as they are, with no trimming or formatting.
            textBox15.Text = _oneWaySlabModel.GlobalVariables.Project;
            textBox16.Text = _oneWaySlabModel.GlobalVariables.Engineer;
            textBox17.Text = _oneWaySlabModel.GlobalVariables.Description;
            textBox18.Text = _oneWaySlabModel.GlobalVariables.Notes;
            // ToString with a format and no culture uses the current culture, so the decimal
            // separator follows the user's regional settings, and a comma may appear instead of a
            // point. F1 keeps one decimal, so a stored thickness of 7.26 shows as "7.3", while the
            // model still holds 7.26.
            this.textBox_slabThickness.Text = _oneWaySlabModel.Geometry.SlabThickness.ToString("F1");
            // SpanLength is read at indices 1 through 7, so the array needs at least eight slots.
            // Slot 0 is never read here. The same indices serve as the segment number n later on:
            // 1 to 5 for "Span 1" to "Span 5", 6 for "L Cant", and 7 for any other segment name.
            // Each span box shows two decimals.
            this.textBox_Span1.Text = _oneWaySlabModel.Geometry.SpanLength[1].ToString("F2");
            this.textBox_Span2.Text = _oneWaySlabModel.Geometry.SpanLength[2].ToString("F2");
            this.textBox_Span3.Text = _oneWaySlabModel.Geometry.SpanLength[3].ToString("F2");
            this.textBox_Span4.Text = _oneWaySlabModel.Geometry.SpanLength[4].ToString("F2");
            this.textBox_Span5.Text = _oneWaySlabModel.Geometry.SpanLength[5].ToString("F2");
            this.textBox_Span6.Text = _oneWaySlabModel.Geometry.SpanLength[6].ToString("F2");
            this.textBox_Span7.Text = _oneWaySlabModel.Geometry.SpanLength[7].ToString("F2");
            // Support length is shown with one decimal, the same precision as slab thickness,
            // while span lengths use two.
            this.textBox_supportLength.Text = _oneWaySlabModel.Geometry.SupportLength.ToString("F1");
            // The first combo always takes LeftSupport. RightSupport goes to the combo whose
            // number equals NumberOfSupports, so the last support that exists carries the
            // right-end condition.
            this.comboBox_Support1.SelectedItem = _oneWaySlabModel.Geometry.LeftSupport;

            // For example, with 4 supports, combos 2 and 3 are set to "Pinned" and combo 4 gets
            // RightSupport, while combos 5 and 6 keep whatever they held before. A support count
            // outside 2 to 6 matches no branch. In that case combos 2 to 6 are left untouched and
            // only the left support is refreshed.
            if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
            {
                this.comboBox_Support2.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
            {
                // Interior supports are always set to the literal text "Pinned", whatever the
                // model holds. Only the two end supports are taken from Geometry, so an interior
                // condition stored elsewhere never reaches these combos through this method.
                this.comboBox_Support2.SelectedItem = "Pinned";
                this.comboBox_Support3.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                this.comboBox_Support2.SelectedItem = "Pinned";
                this.comboBox_Support3.SelectedItem = "Pinned";
                this.comboBox_Support4.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                this.comboBox_Support2.SelectedItem = "Pinned";
                this.comboBox_Support3.SelectedItem = "Pinned";
                this.comboBox_Support4.SelectedItem = "Pinned";
                this.comboBox_Support5.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                this.comboBox_Support2.SelectedItem = "Pinned";
                this.comboBox_Support3.SelectedItem = "Pinned";
                this.comboBox_Support4.SelectedItem = "Pinned";
                this.comboBox_Support5.SelectedItem = "Pinned";
                this.comboBox_Support6.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;
            }

            // The material fields use different precision. Concrete strength and steel yield show
            // one decimal. The strain limit shows four, so 0.003 appears as "0.0030". Density
            // shows none, so 150.4 appears as "150".
            this.textBox_fc.Text = _oneWaySlabModel.Materials.Fc.ToString("F1");
            this.textBox_StrainLimit.Text = _oneWaySlabModel.Materials.ConcreteStrainLimit.ToString("F4");
            this.textBox_Density.Text = _oneWaySlabModel.Materials.ConcreteDensity.ToString("F0");
            this.textBox_fy.Text = _oneWaySlabModel.Materials.Fy.ToString("F1");

            // The deflection factor keeps two decimals. The dead and live percentages use F0 and
            // round to whole numbers, so 62.4 shows as "62". The stored value keeps its fraction
            // because only the text is rounded.
            this.textBox_DeflectionFactor.Text = _oneWaySlabModel.Loads.DeflectionFactor.ToString("F2");
            this.textBox_DeadLoadPercent.Text = _oneWaySlabModel.Loads.DeadPercent.ToString("F0");
            this.textBox_LiveLoadPercent.Text = _oneWaySlabModel.Loads.LivePercent.ToString("F0");

            // The continuously applied live load percentage is filled in both load modes. Its text
            // box is not part of the visibility chains below, so this method leaves its visibility
            // as it was.
            this.textBox_LLContinuouslyApplied.Text = _oneWaySlabModel.Loads.LiveContinuousPercent.ToString("F0");

            // Only the exact string "y" selects the precombined layout. Every other value takes
            // the per-case layout in the else branch, including "n", null and any other text. Only
            // visibility and position change here. Which boxes receive values is decided by the
            // separate "n" tests further down.
            if (_oneWaySlabModel.Loads.PreCombined == "y")
            {
                // A chained assignment runs right to left, and all nine controls receive the same
                // value. The deflection factor, the dead and live percentage boxes and their
                // labels are shown only in precombined mode and hidden in per-case mode.
                label10.Visible = label16.Visible = textBox_DeflectionFactor.Visible = label11.Visible = label12.Visible = label13.Visible = label14.Visible = textBox_DeadLoadPercent.Visible = textBox_LiveLoadPercent.Visible = true;
                // In precombined mode the caption is always "Total Uniform" and the self-weight
                // checkbox is hidden. The checkbox's Checked state is not changed, so a box that
                // was ticked stays ticked while hidden, and it affects the caption again once the
                // per-case layout returns.
                label_TotalUniform.Text = "Total Uniform";
                // These are pixel positions inside each control's parent. Both branches move the
                // same caption, panels and buttons, so every control ends up in a known place no
                // matter which layout was shown before.
                label_TotalUniform.Location = new System.Drawing.Point(144, 17);
                checkBox_CalculateSelfweight.Visible = false;
                tableLayoutPanel_Uniform.Visible = false;
                tableLayoutPanel_Uniform_PreCombined.Visible = true;
                // The precombined uniform table is placed at x 135, while the per-case table is
                // placed at x 25. Only the table for the active mode is made visible.
                tableLayoutPanel_Uniform_PreCombined.Location = new System.Drawing.Point(135, 34);
                // The six uniform delete buttons step down by 23 pixels, from y 79 to y 194. They
                // use the same y values in both modes and only move sideways, to x 375 here and to
                // x 490 in the per-case layout. They remain visible in both modes.
                button_w1Delete.Location = new System.Drawing.Point(375, 79);
                button_w2Delete.Location = new System.Drawing.Point(375, 102);
                button_w3Delete.Location = new System.Drawing.Point(375, 125);
                button_w4Delete.Location = new System.Drawing.Point(375, 148);
                button_w5Delete.Location = new System.Drawing.Point(375, 171);
                button_w6Delete.Location = new System.Drawing.Point(375, 194);
                tableLayoutPanel_Variable.Visible = false;
                tableLayoutPanel_Variable_PreCombined.Visible = true;
                tableLayoutPanel_Variable_PreCombined.Location = new System.Drawing.Point(135, 34);
                // The three variable-load delete buttons step by 46 pixels (79, 125, 171), twice
                // the step of the six-row groups. This spacing is the same in both modes, and only
                // the x position changes.
                button_s1Delete.Location = new System.Drawing.Point(375, 79);
                button_s2Delete.Location = new System.Drawing.Point(375, 125);
                button_s3Delete.Location = new System.Drawing.Point(375, 171);
                tableLayoutPanel_Concentrated.Visible = false;
                tableLayoutPanel_Concentrated_Precombined.Visible = true;
                // The concentrated and moment tables share the same placement: x 197 in
                // precombined mode and x 83 in per-case mode. Their delete buttons sit at x 342 or
                // x 467 in both groups, with the same 23-pixel vertical step used for the uniform
                // rows.
                tableLayoutPanel_Concentrated_Precombined.Location = new System.Drawing.Point(197, 34);
                // The concentrated and moment delete buttons use identical coordinates. The two
                // groups must therefore live in different containers, or they would overlap.
                button_P1Delete.Location = new System.Drawing.Point(342, 79);
                button_P2Delete.Location = new System.Drawing.Point(342, 102);
                button_P3Delete.Location = new System.Drawing.Point(342, 125);
                button_P4Delete.Location = new System.Drawing.Point(342, 148);
                button_P5Delete.Location = new System.Drawing.Point(342, 171);
                button_P6Delete.Location = new System.Drawing.Point(342, 194);
                tableLayoutPanel_Moments.Visible = false;
                tableLayoutPanel_Moments_Precombined.Visible = true;
                tableLayoutPanel_Moments_Precombined.Location = new System.Drawing.Point(197, 34);
                button_M1Delete.Location = new System.Drawing.Point(342, 79);
                button_M2Delete.Location = new System.Drawing.Point(342, 102);
                button_M3Delete.Location = new System.Drawing.Point(342, 125);
                button_M4Delete.Location = new System.Drawing.Point(342, 148);
                button_M5Delete.Location = new System.Drawing.Point(342, 171);
                button_M6Delete.Location = new System.Drawing.Point(342, 194);
            }
            else
            {
                // The per-case layout hides the same nine controls that the precombined layout
                // shows, so the deflection factor and the load percentages cannot be edited in
                // this mode.
                label10.Visible = label16.Visible = textBox_DeflectionFactor.Visible = label11.Visible = label12.Visible = label13.Visible = label14.Visible = textBox_DeadLoadPercent.Visible = textBox_LiveLoadPercent.Visible = false;
                // The caption depends on the checkbox's current Checked state, not on any model
                // field. The checkbox therefore needs its final state before UpdateInput runs. If
                // it does not, the caption shows the old wording until the next call.
                if (checkBox_CalculateSelfweight.Checked == true)
                {
                    label_TotalUniform.Text = "Superimposed Uniform";
                }
                else
                {
                    label_TotalUniform.Text = "Total Uniform";
                }
                // The caption moves left to x 24 because the per-case table starts at x 25,
                // instead of x 135 for the narrower precombined table.
                label_TotalUniform.Location = new System.Drawing.Point(24, 17);
                checkBox_CalculateSelfweight.Visible = true;
                tableLayoutPanel_Uniform.Visible = true;
                tableLayoutPanel_Uniform_PreCombined.Visible = false;
                // Only the per-case uniform table is made visible here. The precombined one is
                // hidden but keeps its text, so switching modes back restores the old precombined
                // entries on screen unless they are overwritten below.
                tableLayoutPanel_Uniform.Location = new System.Drawing.Point(25, 34);
                // The per-case delete buttons sit further right, at x 490, because the per-case
                // table has six load-case columns. The y values stay the same as in precombined
                // mode.
                button_w1Delete.Location = new System.Drawing.Point(490, 79);
                button_w2Delete.Location = new System.Drawing.Point(490, 102);
                button_w3Delete.Location = new System.Drawing.Point(490, 125);
                button_w4Delete.Location = new System.Drawing.Point(490, 148);
                button_w5Delete.Location = new System.Drawing.Point(490, 171);
                button_w6Delete.Location = new System.Drawing.Point(490, 194);
                tableLayoutPanel_Variable.Visible = true;
                tableLayoutPanel_Variable_PreCombined.Visible = false;
                tableLayoutPanel_Variable.Location = new System.Drawing.Point(25, 34);
                // The variable-load delete buttons keep the 46-pixel step in this layout as well.
                // Only the x position differs from precombined mode.
                button_s1Delete.Location = new System.Drawing.Point(490, 79);
                button_s2Delete.Location = new System.Drawing.Point(490, 125);
                button_s3Delete.Location = new System.Drawing.Point(490, 171);
                tableLayoutPanel_Concentrated.Visible = true;
                tableLayoutPanel_Concentrated_Precombined.Visible = false;
                tableLayoutPanel_Concentrated.Location = new System.Drawing.Point(83, 34);
                button_P1Delete.Location = new System.Drawing.Point(467, 79);
                button_P2Delete.Location = new System.Drawing.Point(467, 102);
                button_P3Delete.Location = new System.Drawing.Point(467, 125);
                button_P4Delete.Location = new System.Drawing.Point(467, 148);
                button_P5Delete.Location = new System.Drawing.Point(467, 171);
                button_P6Delete.Location = new System.Drawing.Point(467, 194);
                tableLayoutPanel_Moments.Visible = true;
                tableLayoutPanel_Moments_Precombined.Visible = false;
                tableLayoutPanel_Moments.Location = new System.Drawing.Point(83, 34);
                button_M1Delete.Location = new System.Drawing.Point(467, 79);
                button_M2Delete.Location = new System.Drawing.Point(467, 102);
                button_M3Delete.Location = new System.Drawing.Point(467, 125);
                button_M4Delete.Location = new System.Drawing.Point(467, 148);
                button_M5Delete.Location = new System.Drawing.Point(467, 171);
                button_M6Delete.Location = new System.Drawing.Point(467, 194);
            }
            // n is the segment index used as the last subscript of every load array and of
            // SpanLength. It is set again later from the reinforcement segment. The comparisons
            // are exact and case-sensitive. For example, "Span 3" gives 3 and "L Cant" gives 6.
            int n;
            if (_oneWaySlabModel.Loads.SegmentInLoads == "Span 1")
            {
                n = 1;
            }
            else if (_oneWaySlabModel.Loads.SegmentInLoads == "Span 2")
            {
                n = 2;
            }
            else if (_oneWaySlabModel.Loads.SegmentInLoads == "Span 3")
            {
                n = 3;
            }
            else if (_oneWaySlabModel.Loads.SegmentInLoads == "Span 4")
            {
                n = 4;
            }
            else if (_oneWaySlabModel.Loads.SegmentInLoads == "Span 5")
            {
                n = 5;
            }
            else if (_oneWaySlabModel.Loads.SegmentInLoads == "L Cant")
            {
                // "L Cant" is checked after the five spans and maps to slot 6, the same slot as
                // the sixth span text box.
                n = 6;
            }
            else
            {
                // Any name not matched above maps to slot 7, including null, an empty string or
                // different casing. Slot 7 is also the last span text box, so every load array
                // must have at least eight entries in its segment dimension.
                n = 7;
            }

            // This format applies only to uniform and variable magnitudes. "si" gets two decimals,
            // while "us" and the fallback units get one. Concentrated loads and moments always use
            // one decimal, and every position uses two, whatever the units.
            string decimals;
            // Only the exact string "si" selects two decimals. The fallback tonne and kilogram
            // units therefore use F1, the same as "us".
            if (_oneWaySlabModel.UnitsVariables.Units == "si")
            {
                decimals = "F2";
            }
            else
            {
                decimals = "F1";
            }

            // Only the exact string "n" fills the per-case boxes, and any other value fills the
            // precombined ones. Only the active set is written. The other set keeps whatever text
            // it had, so leftover values from a previous segment or mode can stay in the hidden
            // controls.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                // Position rule, used by every start, end and distance box: a negative stored
                // value means no position and shows an empty box. Any other value is capped at the
                // length of segment n. With a span of 4.00, a start of 5.5 shows "4.00", a start
                // of -1 shows "", and 0 shows "0.00". The cap applies to the text only, and the
                // model still holds 5.5.
                this.textBox_w1Start.Text = _oneWaySlabModel.Loads.StartEnd[1, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[1, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                // StartEnd is indexed by load row, then 1 for the start or 2 for the end, then
                // segment. An end position is not compared with its start here, so a stored end
                // smaller than the start is shown as it is.
                this.textBox_w1End.Text = _oneWaySlabModel.Loads.StartEnd[1, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[1, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w2Start.Text = _oneWaySlabModel.Loads.StartEnd[2, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[2, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w2End.Text = _oneWaySlabModel.Loads.StartEnd[2, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[2, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w3Start.Text = _oneWaySlabModel.Loads.StartEnd[3, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[3, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w3End.Text = _oneWaySlabModel.Loads.StartEnd[3, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[3, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w4Start.Text = _oneWaySlabModel.Loads.StartEnd[4, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[4, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w4End.Text = _oneWaySlabModel.Loads.StartEnd[4, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[4, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w5Start.Text = _oneWaySlabModel.Loads.StartEnd[5, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[5, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w5End.Text = _oneWaySlabModel.Loads.StartEnd[5, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[5, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w6Start.Text = _oneWaySlabModel.Loads.StartEnd[6, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[6, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w6End.Text = _oneWaySlabModel.Loads.StartEnd[6, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd[6, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");

                // Magnitude rule, used by every load value box: a value of exactly zero shows an
                // empty box, and any other value is formatted, including negatives. A small
                // non-zero value can still round to zero text. For example, 0.04 with F1 shows
                // "0.0", not an empty box, which tells it apart from a true zero.
                this.textBox_w1Dead.Text = _oneWaySlabModel.Loads.Uniform[1, 1, n] != 0 ? _oneWaySlabModel.Loads.Uniform[1, 1, n].ToString(decimals) : "";
                // The first subscript is the row (w1 to w6) and the third is the segment. The
                // second subscript follows the columns in the order Dead 1, Live 2, RLive 3, Snow
                // 4, Wind 5 and Seismic 6. The Variable, Concentrated and Moment arrays use the
                // same order for their load-case subscript.
                this.textBox_w1Live.Text = _oneWaySlabModel.Loads.Uniform[1, 2, n] != 0 ? _oneWaySlabModel.Loads.Uniform[1, 2, n].ToString(decimals) : "";
                this.textBox_w1RLive.Text = _oneWaySlabModel.Loads.Uniform[1, 3, n] != 0 ? _oneWaySlabModel.Loads.Uniform[1, 3, n].ToString(decimals) : "";
                this.textBox_w1Snow.Text = _oneWaySlabModel.Loads.Uniform[1, 4, n] != 0 ? _oneWaySlabModel.Loads.Uniform[1, 4, n].ToString(decimals) : "";
                this.textBox_w1Wind.Text = _oneWaySlabModel.Loads.Uniform[1, 5, n] != 0 ? _oneWaySlabModel.Loads.Uniform[1, 5, n].ToString(decimals) : "";
                this.textBox_w1Seismic.Text = _oneWaySlabModel.Loads.Uniform[1, 6, n] != 0 ? _oneWaySlabModel.Loads.Uniform[1, 6, n].ToString(decimals) : "";

                // Each uniform row fills six boxes, one per load case, so the six rows cover 36
                // boxes, all read from the same segment n.
                this.textBox_w2Dead.Text = _oneWaySlabModel.Loads.Uniform[2, 1, n] != 0 ? _oneWaySlabModel.Loads.Uniform[2, 1, n].ToString(decimals) : "";
                this.textBox_w2Live.Text = _oneWaySlabModel.Loads.Uniform[2, 2, n] != 0 ? _oneWaySlabModel.Loads.Uniform[2, 2, n].ToString(decimals) : "";
                this.textBox_w2RLive.Text = _oneWaySlabModel.Loads.Uniform[2, 3, n] != 0 ? _oneWaySlabModel.Loads.Uniform[2, 3, n].ToString(decimals) : "";
                this.textBox_w2Snow.Text = _oneWaySlabModel.Loads.Uniform[2, 4, n] != 0 ? _oneWaySlabModel.Loads.Uniform[2, 4, n].ToString(decimals) : "";
                this.textBox_w2Wind.Text = _oneWaySlabModel.Loads.Uniform[2, 5, n] != 0 ? _oneWaySlabModel.Loads.Uniform[2, 5, n].ToString(decimals) : "";
                this.textBox_w2Seismic.Text = _oneWaySlabModel.Loads.Uniform[2, 6, n] != 0 ? _oneWaySlabModel.Loads.Uniform[2, 6, n].ToString(decimals) : "";

                this.textBox_w3Dead.Text = _oneWaySlabModel.Loads.Uniform[3, 1, n] != 0 ? _oneWaySlabModel.Loads.Uniform[3, 1, n].ToString(decimals) : "";
                this.textBox_w3Live.Text = _oneWaySlabModel.Loads.Uniform[3, 2, n] != 0 ? _oneWaySlabModel.Loads.Uniform[3, 2, n].ToString(decimals) : "";
                this.textBox_w3RLive.Text = _oneWaySlabModel.Loads.Uniform[3, 3, n] != 0 ? _oneWaySlabModel.Loads.Uniform[3, 3, n].ToString(decimals) : "";
                this.textBox_w3Snow.Text = _oneWaySlabModel.Loads.Uniform[3, 4, n] != 0 ? _oneWaySlabModel.Loads.Uniform[3, 4, n].ToString(decimals) : "";
                this.textBox_w3Wind.Text = _oneWaySlabModel.Loads.Uniform[3, 5, n] != 0 ? _oneWaySlabModel.Loads.Uniform[3, 5, n].ToString(decimals) : "";
                this.textBox_w3Seismic.Text = _oneWaySlabModel.Loads.Uniform[3, 6, n] != 0 ? _oneWaySlabModel.Loads.Uniform[3, 6, n].ToString(decimals) : "";

                this.textBox_w4Dead.Text = _oneWaySlabModel.Loads.Uniform[4, 1, n] != 0 ? _oneWaySlabModel.Loads.Uniform[4, 1, n].ToString(decimals) : "";
                this.textBox_w4Live.Text = _oneWaySlabModel.Loads.Uniform[4, 2, n] != 0 ? _oneWaySlabModel.Loads.Uniform[4, 2, n].ToString(decimals) : "";
                this.textBox_w4RLive.Text = _oneWaySlabModel.Loads.Uniform[4, 3, n] != 0 ? _oneWaySlabModel.Loads.Uniform[4, 3, n].ToString(decimals) : "";
                this.textBox_w4Snow.Text = _oneWaySlabModel.Loads.Uniform[4, 4, n] != 0 ? _oneWaySlabModel.Loads.Uniform[4, 4, n].ToString(decimals) : "";
                this.textBox_w4Wind.Text = _oneWaySlabModel.Loads.Uniform[4, 5, n] != 0 ? _oneWaySlabModel.Loads.Uniform[4, 5, n].ToString(decimals) : "";
                this.textBox_w4Seismic.Text = _oneWaySlabModel.Loads.Uniform[4, 6, n] != 0 ? _oneWaySlabModel.Loads.Uniform[4, 6, n].ToString(decimals) : "";

                this.textBox_w5Dead.Text = _oneWaySlabModel.Loads.Uniform[5, 1, n] != 0 ? _oneWaySlabModel.Loads.Uniform[5, 1, n].ToString(decimals) : "";
                this.textBox_w5Live.Text = _oneWaySlabModel.Loads.Uniform[5, 2, n] != 0 ? _oneWaySlabModel.Loads.Uniform[5, 2, n].ToString(decimals) : "";
                this.textBox_w5RLive.Text = _oneWaySlabModel.Loads.Uniform[5, 3, n] != 0 ? _oneWaySlabModel.Loads.Uniform[5, 3, n].ToString(decimals) : "";
                this.textBox_w5Snow.Text = _oneWaySlabModel.Loads.Uniform[5, 4, n] != 0 ? _oneWaySlabModel.Loads.Uniform[5, 4, n].ToString(decimals) : "";
                this.textBox_w5Wind.Text = _oneWaySlabModel.Loads.Uniform[5, 5, n] != 0 ? _oneWaySlabModel.Loads.Uniform[5, 5, n].ToString(decimals) : "";
                this.textBox_w5Seismic.Text = _oneWaySlabModel.Loads.Uniform[5, 6, n] != 0 ? _oneWaySlabModel.Loads.Uniform[5, 6, n].ToString(decimals) : "";

                this.textBox_w6Dead.Text = _oneWaySlabModel.Loads.Uniform[6, 1, n] != 0 ? _oneWaySlabModel.Loads.Uniform[6, 1, n].ToString(decimals) : "";
                this.textBox_w6Live.Text = _oneWaySlabModel.Loads.Uniform[6, 2, n] != 0 ? _oneWaySlabModel.Loads.Uniform[6, 2, n].ToString(decimals) : "";
                this.textBox_w6RLive.Text = _oneWaySlabModel.Loads.Uniform[6, 3, n] != 0 ? _oneWaySlabModel.Loads.Uniform[6, 3, n].ToString(decimals) : "";
                this.textBox_w6Snow.Text = _oneWaySlabModel.Loads.Uniform[6, 4, n] != 0 ? _oneWaySlabModel.Loads.Uniform[6, 4, n].ToString(decimals) : "";
                this.textBox_w6Wind.Text = _oneWaySlabModel.Loads.Uniform[6, 5, n] != 0 ? _oneWaySlabModel.Loads.Uniform[6, 5, n].ToString(decimals) : "";
                this.textBox_w6Seismic.Text = _oneWaySlabModel.Loads.Uniform[6, 6, n] != 0 ? _oneWaySlabModel.Loads.Uniform[6, 6, n].ToString(decimals) : "";
            }
            else
            {
                // Precombined positions come from StartEnd_Precomb, which is separate from
                // StartEnd. The two modes therefore keep independent positions, and this method
                // copies nothing from one to the other. The negative-means-empty rule and the
                // span-length cap still apply.
                this.textBox_w1Start_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[1, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[1, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w1End_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[1, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[1, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w2Start_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[2, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[2, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w2End_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[2, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[2, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w3Start_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[3, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[3, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w3End_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[3, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[3, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w4Start_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[4, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[4, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w4End_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[4, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[4, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w5Start_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[5, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[5, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w5End_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[5, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[5, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w6Start_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[6, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[6, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_w6End_Precombined.Text = _oneWaySlabModel.Loads.StartEnd_Precomb[6, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEnd_Precomb[6, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");

                // Uniform_Precomb has only a row subscript and a segment subscript, one combined
                // magnitude per row. It follows the same zero-means-empty rule and the same
                // unit-dependent decimals as the per-case values.
                this.textBox_w1_Precombined.Text = _oneWaySlabModel.Loads.Uniform_Precomb[1, n] != 0 ? _oneWaySlabModel.Loads.Uniform_Precomb[1, n].ToString(decimals) : "";
                this.textBox_w2_Precombined.Text = _oneWaySlabModel.Loads.Uniform_Precomb[2, n] != 0 ? _oneWaySlabModel.Loads.Uniform_Precomb[2, n].ToString(decimals) : "";
                this.textBox_w3_Precombined.Text = _oneWaySlabModel.Loads.Uniform_Precomb[3, n] != 0 ? _oneWaySlabModel.Loads.Uniform_Precomb[3, n].ToString(decimals) : "";
                this.textBox_w4_Precombined.Text = _oneWaySlabModel.Loads.Uniform_Precomb[4, n] != 0 ? _oneWaySlabModel.Loads.Uniform_Precomb[4, n].ToString(decimals) : "";
                this.textBox_w5_Precombined.Text = _oneWaySlabModel.Loads.Uniform_Precomb[5, n] != 0 ? _oneWaySlabModel.Loads.Uniform_Precomb[5, n].ToString(decimals) : "";
                this.textBox_w6_Precombined.Text = _oneWaySlabModel.Loads.Uniform_Precomb[6, n] != 0 ? _oneWaySlabModel.Loads.Uniform_Precomb[6, n].ToString(decimals) : "";
            }

            // Variable loads have three rows (s1 to s3) instead of six. The same "n" test picks
            // between the per-case boxes and the precombined boxes.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                // StartEndVariable uses the same layout and rule as StartEnd: row, then 1 for the
                // start or 2 for the end, then segment. Negatives show empty, and other values are
                // capped at the span length.
                this.textBox_s1Start.Text = _oneWaySlabModel.Loads.StartEndVariable[1, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable[1, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_s1End.Text = _oneWaySlabModel.Loads.StartEndVariable[1, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable[1, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_s2Start.Text = _oneWaySlabModel.Loads.StartEndVariable[2, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable[2, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_s2End.Text = _oneWaySlabModel.Loads.StartEndVariable[2, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable[2, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_s3Start.Text = _oneWaySlabModel.Loads.StartEndVariable[3, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable[3, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_s3End.Text = _oneWaySlabModel.Loads.StartEndVariable[3, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable[3, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");

                // Variable has four subscripts: row, then 1 for the intensity at the start or 2
                // for the intensity at the end, then load case, then segment. For example,
                // Variable[2, 2, 4, n] is the end intensity of row s2 for the Snow case. Each row
                // fills twelve boxes, a start and an end for each of the six cases.
                this.textBox_s1StartDead.Text = _oneWaySlabModel.Loads.Variable[1, 1, 1, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 1, 1, n].ToString(decimals) : "";
                this.textBox_s1EndDead.Text = _oneWaySlabModel.Loads.Variable[1, 2, 1, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 2, 1, n].ToString(decimals) : "";
                this.textBox_s1StartLive.Text = _oneWaySlabModel.Loads.Variable[1, 1, 2, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 1, 2, n].ToString(decimals) : "";
                this.textBox_s1EndLive.Text = _oneWaySlabModel.Loads.Variable[1, 2, 2, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 2, 2, n].ToString(decimals) : "";
                this.textBox_s1StartRLive.Text = _oneWaySlabModel.Loads.Variable[1, 1, 3, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 1, 3, n].ToString(decimals) : "";
                this.textBox_s1EndRLive.Text = _oneWaySlabModel.Loads.Variable[1, 2, 3, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 2, 3, n].ToString(decimals) : "";
                this.textBox_s1StartSnow.Text = _oneWaySlabModel.Loads.Variable[1, 1, 4, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 1, 4, n].ToString(decimals) : "";
                this.textBox_s1EndSnow.Text = _oneWaySlabModel.Loads.Variable[1, 2, 4, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 2, 4, n].ToString(decimals) : "";
                this.textBox_s1StartWind.Text = _oneWaySlabModel.Loads.Variable[1, 1, 5, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 1, 5, n].ToString(decimals) : "";
                this.textBox_s1EndWind.Text = _oneWaySlabModel.Loads.Variable[1, 2, 5, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 2, 5, n].ToString(decimals) : "";
                this.textBox_s1StartSeismic.Text = _oneWaySlabModel.Loads.Variable[1, 1, 6, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 1, 6, n].ToString(decimals) : "";
                this.textBox_s1EndSeismic.Text = _oneWaySlabModel.Loads.Variable[1, 2, 6, n] != 0 ? _oneWaySlabModel.Loads.Variable[1, 2, 6, n].ToString(decimals) : "";

                // Row s2 repeats the twelve-box pattern of s1 with the first subscript set to 2,
                // and row s3 uses 3.
                this.textBox_s2StartDead.Text = _oneWaySlabModel.Loads.Variable[2, 1, 1, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 1, 1, n].ToString(decimals) : "";
                this.textBox_s2EndDead.Text = _oneWaySlabModel.Loads.Variable[2, 2, 1, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 2, 1, n].ToString(decimals) : "";
                this.textBox_s2StartLive.Text = _oneWaySlabModel.Loads.Variable[2, 1, 2, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 1, 2, n].ToString(decimals) : "";
                this.textBox_s2EndLive.Text = _oneWaySlabModel.Loads.Variable[2, 2, 2, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 2, 2, n].ToString(decimals) : "";
                this.textBox_s2StartRLive.Text = _oneWaySlabModel.Loads.Variable[2, 1, 3, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 1, 3, n].ToString(decimals) : "";
                this.textBox_s2EndRLive.Text = _oneWaySlabModel.Loads.Variable[2, 2, 3, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 2, 3, n].ToString(decimals) : "";
                this.textBox_s2StartSnow.Text = _oneWaySlabModel.Loads.Variable[2, 1, 4, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 1, 4, n].ToString(decimals) : "";
                this.textBox_s2EndSnow.Text = _oneWaySlabModel.Loads.Variable[2, 2, 4, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 2, 4, n].ToString(decimals) : "";
                this.textBox_s2StartWind.Text = _oneWaySlabModel.Loads.Variable[2, 1, 5, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 1, 5, n].ToString(decimals) : "";
                this.textBox_s2EndWind.Text = _oneWaySlabModel.Loads.Variable[2, 2, 5, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 2, 5, n].ToString(decimals) : "";
                this.textBox_s2StartSeismic.Text = _oneWaySlabModel.Loads.Variable[2, 1, 6, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 1, 6, n].ToString(decimals) : "";
                this.textBox_s2EndSeismic.Text = _oneWaySlabModel.Loads.Variable[2, 2, 6, n] != 0 ? _oneWaySlabModel.Loads.Variable[2, 2, 6, n].ToString(decimals) : "";

                this.textBox_s3StartDead.Text = _oneWaySlabModel.Loads.Variable[3, 1, 1, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 1, 1, n].ToString(decimals) : "";
                this.textBox_s3EndDead.Text = _oneWaySlabModel.Loads.Variable[3, 2, 1, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 2, 1, n].ToString(decimals) : "";
                this.textBox_s3StartLive.Text = _oneWaySlabModel.Loads.Variable[3, 1, 2, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 1, 2, n].ToString(decimals) : "";
                this.textBox_s3EndLive.Text = _oneWaySlabModel.Loads.Variable[3, 2, 2, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 2, 2, n].ToString(decimals) : "";
                this.textBox_s3StartRLive.Text = _oneWaySlabModel.Loads.Variable[3, 1, 3, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 1, 3, n].ToString(decimals) : "";
                this.textBox_s3EndRLive.Text = _oneWaySlabModel.Loads.Variable[3, 2, 3, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 2, 3, n].ToString(decimals) : "";
                this.textBox_s3StartSnow.Text = _oneWaySlabModel.Loads.Variable[3, 1, 4, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 1, 4, n].ToString(decimals) : "";
                this.textBox_s3EndSnow.Text = _oneWaySlabModel.Loads.Variable[3, 2, 4, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 2, 4, n].ToString(decimals) : "";
                this.textBox_s3StartWind.Text = _oneWaySlabModel.Loads.Variable[3, 1, 5, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 1, 5, n].ToString(decimals) : "";
                this.textBox_s3EndWind.Text = _oneWaySlabModel.Loads.Variable[3, 2, 5, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 2, 5, n].ToString(decimals) : "";
                this.textBox_s3StartSeismic.Text = _oneWaySlabModel.Loads.Variable[3, 1, 6, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 1, 6, n].ToString(decimals) : "";
                this.textBox_s3EndSeismic.Text = _oneWaySlabModel.Loads.Variable[3, 2, 6, n] != 0 ? _oneWaySlabModel.Loads.Variable[3, 2, 6, n].ToString(decimals) : "";
            }
            else
            {
                // Precombined variable positions are read from StartEndVariable_Precomb with the
                // same cap and the same negative rule, and they are independent of the per-case
                // positions.
                this.textBox_s1Start_Precombined.Text = _oneWaySlabModel.Loads.StartEndVariable_Precomb[1, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable_Precomb[1, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_s1End_Precombined.Text = _oneWaySlabModel.Loads.StartEndVariable_Precomb[1, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable_Precomb[1, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_s2Start_Precombined.Text = _oneWaySlabModel.Loads.StartEndVariable_Precomb[2, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable_Precomb[2, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_s2End_Precombined.Text = _oneWaySlabModel.Loads.StartEndVariable_Precomb[2, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable_Precomb[2, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_s3Start_Precombined.Text = _oneWaySlabModel.Loads.StartEndVariable_Precomb[3, 1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable_Precomb[3, 1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_s3End_Precombined.Text = _oneWaySlabModel.Loads.StartEndVariable_Precomb[3, 2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.StartEndVariable_Precomb[3, 2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");

                // Variable_Precomb drops the load-case subscript: row, then 1 for the start or 2
                // for the end, then segment. Each row shows one combined start intensity and one
                // combined end intensity.
                this.textBox_s1StartLoad_Precombined.Text = _oneWaySlabModel.Loads.Variable_Precomb[1, 1, n] != 0 ? _oneWaySlabModel.Loads.Variable_Precomb[1, 1, n].ToString(decimals) : "";
                this.textBox_s1EndLoad_Precombined.Text = _oneWaySlabModel.Loads.Variable_Precomb[1, 2, n] != 0 ? _oneWaySlabModel.Loads.Variable_Precomb[1, 2, n].ToString(decimals) : "";
                this.textBox_s2StartLoad_Precombined.Text = _oneWaySlabModel.Loads.Variable_Precomb[2, 1, n] != 0 ? _oneWaySlabModel.Loads.Variable_Precomb[2, 1, n].ToString(decimals) : "";
                this.textBox_s2EndLoad_Precombined.Text = _oneWaySlabModel.Loads.Variable_Precomb[2, 2, n] != 0 ? _oneWaySlabModel.Loads.Variable_Precomb[2, 2, n].ToString(decimals) : "";
                this.textBox_s3StartLoad_Precombined.Text = _oneWaySlabModel.Loads.Variable_Precomb[3, 1, n] != 0 ? _oneWaySlabModel.Loads.Variable_Precomb[3, 1, n].ToString(decimals) : "";
                this.textBox_s3EndLoad_Precombined.Text = _oneWaySlabModel.Loads.Variable_Precomb[3, 2, n] != 0 ? _oneWaySlabModel.Loads.Variable_Precomb[3, 2, n].ToString(decimals) : "";
            }

            // Concentrated loads have six rows, each with one position and one magnitude per load
            // case. The "n" test again picks which set of boxes is written.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                // Dist holds one position per row, indexed by row and segment, with the same rule:
                // negatives show empty, and other values are capped at the span length, for
                // example 7.5 on a 6.00 span shows "6.00".
                this.textBox_P1Dist.Text = _oneWaySlabModel.Loads.Dist[1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist[1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_P2Dist.Text = _oneWaySlabModel.Loads.Dist[2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist[2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_P3Dist.Text = _oneWaySlabModel.Loads.Dist[3, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist[3, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_P4Dist.Text = _oneWaySlabModel.Loads.Dist[4, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist[4, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_P5Dist.Text = _oneWaySlabModel.Loads.Dist[5, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist[5, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_P6Dist.Text = _oneWaySlabModel.Loads.Dist[6, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist[6, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");

                // Concentrated is indexed by row, load case and segment. These boxes are filled
                // one case at a time across the six rows. They always use one decimal, so "si"
                // values show as, for example, "12.5" rather than "12.50".
                this.textBox_P1Dead.Text = _oneWaySlabModel.Loads.Concentrated[1, 1, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[1, 1, n].ToString("F1") : "";
                this.textBox_P2Dead.Text = _oneWaySlabModel.Loads.Concentrated[2, 1, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[2, 1, n].ToString("F1") : "";
                this.textBox_P3Dead.Text = _oneWaySlabModel.Loads.Concentrated[3, 1, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[3, 1, n].ToString("F1") : "";
                this.textBox_P4Dead.Text = _oneWaySlabModel.Loads.Concentrated[4, 1, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[4, 1, n].ToString("F1") : "";
                this.textBox_P5Dead.Text = _oneWaySlabModel.Loads.Concentrated[5, 1, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[5, 1, n].ToString("F1") : "";
                this.textBox_P6Dead.Text = _oneWaySlabModel.Loads.Concentrated[6, 1, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[6, 1, n].ToString("F1") : "";
                // The Live, RLive, Snow, Wind and Seismic groups that follow repeat the Dead
                // pattern with the case subscript set to 2 through 6, in the column order given
                // above.
                this.textBox_P1Live.Text = _oneWaySlabModel.Loads.Concentrated[1, 2, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[1, 2, n].ToString("F1") : "";
                this.textBox_P2Live.Text = _oneWaySlabModel.Loads.Concentrated[2, 2, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[2, 2, n].ToString("F1") : "";
                this.textBox_P3Live.Text = _oneWaySlabModel.Loads.Concentrated[3, 2, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[3, 2, n].ToString("F1") : "";
                this.textBox_P4Live.Text = _oneWaySlabModel.Loads.Concentrated[4, 2, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[4, 2, n].ToString("F1") : "";
                this.textBox_P5Live.Text = _oneWaySlabModel.Loads.Concentrated[5, 2, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[5, 2, n].ToString("F1") : "";
                this.textBox_P6Live.Text = _oneWaySlabModel.Loads.Concentrated[6, 2, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[6, 2, n].ToString("F1") : "";
                this.textBox_P1RLive.Text = _oneWaySlabModel.Loads.Concentrated[1, 3, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[1, 3, n].ToString("F1") : "";
                this.textBox_P2RLive.Text = _oneWaySlabModel.Loads.Concentrated[2, 3, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[2, 3, n].ToString("F1") : "";
                this.textBox_P3RLive.Text = _oneWaySlabModel.Loads.Concentrated[3, 3, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[3, 3, n].ToString("F1") : "";
                this.textBox_P4RLive.Text = _oneWaySlabModel.Loads.Concentrated[4, 3, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[4, 3, n].ToString("F1") : "";
                this.textBox_P5RLive.Text = _oneWaySlabModel.Loads.Concentrated[5, 3, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[5, 3, n].ToString("F1") : "";
                this.textBox_P6RLive.Text = _oneWaySlabModel.Loads.Concentrated[6, 3, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[6, 3, n].ToString("F1") : "";
                this.textBox_P1Snow.Text = _oneWaySlabModel.Loads.Concentrated[1, 4, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[1, 4, n].ToString("F1") : "";
                this.textBox_P2Snow.Text = _oneWaySlabModel.Loads.Concentrated[2, 4, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[2, 4, n].ToString("F1") : "";
                this.textBox_P3Snow.Text = _oneWaySlabModel.Loads.Concentrated[3, 4, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[3, 4, n].ToString("F1") : "";
                this.textBox_P4Snow.Text = _oneWaySlabModel.Loads.Concentrated[4, 4, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[4, 4, n].ToString("F1") : "";
                this.textBox_P5Snow.Text = _oneWaySlabModel.Loads.Concentrated[5, 4, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[5, 4, n].ToString("F1") : "";
                this.textBox_P6Snow.Text = _oneWaySlabModel.Loads.Concentrated[6, 4, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[6, 4, n].ToString("F1") : "";
                this.textBox_P1Wind.Text = _oneWaySlabModel.Loads.Concentrated[1, 5, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[1, 5, n].ToString("F1") : "";
                this.textBox_P2Wind.Text = _oneWaySlabModel.Loads.Concentrated[2, 5, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[2, 5, n].ToString("F1") : "";
                this.textBox_P3Wind.Text = _oneWaySlabModel.Loads.Concentrated[3, 5, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[3, 5, n].ToString("F1") : "";
                this.textBox_P4Wind.Text = _oneWaySlabModel.Loads.Concentrated[4, 5, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[4, 5, n].ToString("F1") : "";
                this.textBox_P5Wind.Text = _oneWaySlabModel.Loads.Concentrated[5, 5, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[5, 5, n].ToString("F1") : "";
                this.textBox_P6Wind.Text = _oneWaySlabModel.Loads.Concentrated[6, 5, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[6, 5, n].ToString("F1") : "";
                this.textBox_P1Seismic.Text = _oneWaySlabModel.Loads.Concentrated[1, 6, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[1, 6, n].ToString("F1") : "";
                this.textBox_P2Seismic.Text = _oneWaySlabModel.Loads.Concentrated[2, 6, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[2, 6, n].ToString("F1") : "";
                this.textBox_P3Seismic.Text = _oneWaySlabModel.Loads.Concentrated[3, 6, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[3, 6, n].ToString("F1") : "";
                this.textBox_P4Seismic.Text = _oneWaySlabModel.Loads.Concentrated[4, 6, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[4, 6, n].ToString("F1") : "";
                this.textBox_P5Seismic.Text = _oneWaySlabModel.Loads.Concentrated[5, 6, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[5, 6, n].ToString("F1") : "";
                this.textBox_P6Seismic.Text = _oneWaySlabModel.Loads.Concentrated[6, 6, n] != 0 ? _oneWaySlabModel.Loads.Concentrated[6, 6, n].ToString("F1") : "";
            }
            else
            {
                // Dist_Precomb keeps precombined concentrated positions apart from Dist, with the
                // same cap and the same negative rule.
                this.textBox_P1Dist_Precombined.Text = _oneWaySlabModel.Loads.Dist_Precomb[1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist_Precomb[1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_P2Dist_Precombined.Text = _oneWaySlabModel.Loads.Dist_Precomb[2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist_Precomb[2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_P3Dist_Precombined.Text = _oneWaySlabModel.Loads.Dist_Precomb[3, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist_Precomb[3, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_P4Dist_Precombined.Text = _oneWaySlabModel.Loads.Dist_Precomb[4, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist_Precomb[4, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_P5Dist_Precombined.Text = _oneWaySlabModel.Loads.Dist_Precomb[5, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist_Precomb[5, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_P6Dist_Precombined.Text = _oneWaySlabModel.Loads.Dist_Precomb[6, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.Dist_Precomb[6, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");

                // Concentrated_Precomb holds one combined magnitude per row and segment, shown
                // with one decimal and left empty when exactly zero.
                this.textBox_P1_Precombined.Text = _oneWaySlabModel.Loads.Concentrated_Precomb[1, n] != 0 ? _oneWaySlabModel.Loads.Concentrated_Precomb[1, n].ToString("F1") : "";
                this.textBox_P2_Precombined.Text = _oneWaySlabModel.Loads.Concentrated_Precomb[2, n] != 0 ? _oneWaySlabModel.Loads.Concentrated_Precomb[2, n].ToString("F1") : "";
                this.textBox_P3_Precombined.Text = _oneWaySlabModel.Loads.Concentrated_Precomb[3, n] != 0 ? _oneWaySlabModel.Loads.Concentrated_Precomb[3, n].ToString("F1") : "";
                this.textBox_P4_Precombined.Text = _oneWaySlabModel.Loads.Concentrated_Precomb[4, n] != 0 ? _oneWaySlabModel.Loads.Concentrated_Precomb[4, n].ToString("F1") : "";
                this.textBox_P5_Precombined.Text = _oneWaySlabModel.Loads.Concentrated_Precomb[5, n] != 0 ? _oneWaySlabModel.Loads.Concentrated_Precomb[5, n].ToString("F1") : "";
                this.textBox_P6_Precombined.Text = _oneWaySlabModel.Loads.Concentrated_Precomb[6, n] != 0 ? _oneWaySlabModel.Loads.Concentrated_Precomb[6, n].ToString("F1") : "";
            }

            // Moment loads use the same shape as concentrated loads: six rows, each with one
            // position and either six case values or one precombined value.
            if (_oneWaySlabModel.Loads.PreCombined == "n")
            {
                // DistMoment gives the position of each moment row in segment n, and it is treated
                // like the other positions: negatives show empty and larger values are capped at
                // the span length.
                this.textBox_M1Dist.Text = _oneWaySlabModel.Loads.DistMoment[1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment[1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_M2Dist.Text = _oneWaySlabModel.Loads.DistMoment[2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment[2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_M3Dist.Text = _oneWaySlabModel.Loads.DistMoment[3, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment[3, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_M4Dist.Text = _oneWaySlabModel.Loads.DistMoment[4, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment[4, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_M5Dist.Text = _oneWaySlabModel.Loads.DistMoment[5, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment[5, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_M6Dist.Text = _oneWaySlabModel.Loads.DistMoment[6, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment[6, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");

                // Moment values always use one decimal, whatever the units. The case subscript
                // runs from Dead 1 to Seismic 6, and each case fills six boxes across the rows.
                this.textBox_M1Dead.Text = _oneWaySlabModel.Loads.Moment[1, 1, n] != 0 ? _oneWaySlabModel.Loads.Moment[1, 1, n].ToString("F1") : "";
                this.textBox_M2Dead.Text = _oneWaySlabModel.Loads.Moment[2, 1, n] != 0 ? _oneWaySlabModel.Loads.Moment[2, 1, n].ToString("F1") : "";
                this.textBox_M3Dead.Text = _oneWaySlabModel.Loads.Moment[3, 1, n] != 0 ? _oneWaySlabModel.Loads.Moment[3, 1, n].ToString("F1") : "";
                this.textBox_M4Dead.Text = _oneWaySlabModel.Loads.Moment[4, 1, n] != 0 ? _oneWaySlabModel.Loads.Moment[4, 1, n].ToString("F1") : "";
                this.textBox_M5Dead.Text = _oneWaySlabModel.Loads.Moment[5, 1, n] != 0 ? _oneWaySlabModel.Loads.Moment[5, 1, n].ToString("F1") : "";
                this.textBox_M6Dead.Text = _oneWaySlabModel.Loads.Moment[6, 1, n] != 0 ? _oneWaySlabModel.Loads.Moment[6, 1, n].ToString("F1") : "";

                this.textBox_M1Live.Text = _oneWaySlabModel.Loads.Moment[1, 2, n] != 0 ? _oneWaySlabModel.Loads.Moment[1, 2, n].ToString("F1") : "";
                this.textBox_M2Live.Text = _oneWaySlabModel.Loads.Moment[2, 2, n] != 0 ? _oneWaySlabModel.Loads.Moment[2, 2, n].ToString("F1") : "";
                this.textBox_M3Live.Text = _oneWaySlabModel.Loads.Moment[3, 2, n] != 0 ? _oneWaySlabModel.Loads.Moment[3, 2, n].ToString("F1") : "";
                this.textBox_M4Live.Text = _oneWaySlabModel.Loads.Moment[4, 2, n] != 0 ? _oneWaySlabModel.Loads.Moment[4, 2, n].ToString("F1") : "";
                this.textBox_M5Live.Text = _oneWaySlabModel.Loads.Moment[5, 2, n] != 0 ? _oneWaySlabModel.Loads.Moment[5, 2, n].ToString("F1") : "";
                this.textBox_M6Live.Text = _oneWaySlabModel.Loads.Moment[6, 2, n] != 0 ? _oneWaySlabModel.Loads.Moment[6, 2, n].ToString("F1") : "";

                this.textBox_M1RLive.Text = _oneWaySlabModel.Loads.Moment[1, 3, n] != 0 ? _oneWaySlabModel.Loads.Moment[1, 3, n].ToString("F1") : "";
                this.textBox_M2RLive.Text = _oneWaySlabModel.Loads.Moment[2, 3, n] != 0 ? _oneWaySlabModel.Loads.Moment[2, 3, n].ToString("F1") : "";
                this.textBox_M3RLive.Text = _oneWaySlabModel.Loads.Moment[3, 3, n] != 0 ? _oneWaySlabModel.Loads.Moment[3, 3, n].ToString("F1") : "";
                this.textBox_M4RLive.Text = _oneWaySlabModel.Loads.Moment[4, 3, n] != 0 ? _oneWaySlabModel.Loads.Moment[4, 3, n].ToString("F1") : "";
                this.textBox_M5RLive.Text = _oneWaySlabModel.Loads.Moment[5, 3, n] != 0 ? _oneWaySlabModel.Loads.Moment[5, 3, n].ToString("F1") : "";
                this.textBox_M6RLive.Text = _oneWaySlabModel.Loads.Moment[6, 3, n] != 0 ? _oneWaySlabModel.Loads.Moment[6, 3, n].ToString("F1") : "";

                this.textBox_M1Snow.Text = _oneWaySlabModel.Loads.Moment[1, 4, n] != 0 ? _oneWaySlabModel.Loads.Moment[1, 4, n].ToString("F1") : "";
                this.textBox_M2Snow.Text = _oneWaySlabModel.Loads.Moment[2, 4, n] != 0 ? _oneWaySlabModel.Loads.Moment[2, 4, n].ToString("F1") : "";
                this.textBox_M3Snow.Text = _oneWaySlabModel.Loads.Moment[3, 4, n] != 0 ? _oneWaySlabModel.Loads.Moment[3, 4, n].ToString("F1") : "";
                this.textBox_M4Snow.Text = _oneWaySlabModel.Loads.Moment[4, 4, n] != 0 ? _oneWaySlabModel.Loads.Moment[4, 4, n].ToString("F1") : "";
                this.textBox_M5Snow.Text = _oneWaySlabModel.Loads.Moment[5, 4, n] != 0 ? _oneWaySlabModel.Loads.Moment[5, 4, n].ToString("F1") : "";
                this.textBox_M6Snow.Text = _oneWaySlabModel.Loads.Moment[6, 4, n] != 0 ? _oneWaySlabModel.Loads.Moment[6, 4, n].ToString("F1") : "";

                this.textBox_M1Wind.Text = _oneWaySlabModel.Loads.Moment[1, 5, n] != 0 ? _oneWaySlabModel.Loads.Moment[1, 5, n].ToString("F1") : "";
                this.textBox_M2Wind.Text = _oneWaySlabModel.Loads.Moment[2, 5, n] != 0 ? _oneWaySlabModel.Loads.Moment[2, 5, n].ToString("F1") : "";
                this.textBox_M3Wind.Text = _oneWaySlabModel.Loads.Moment[3, 5, n] != 0 ? _oneWaySlabModel.Loads.Moment[3, 5, n].ToString("F1") : "";
                this.textBox_M4Wind.Text = _oneWaySlabModel.Loads.Moment[4, 5, n] != 0 ? _oneWaySlabModel.Loads.Moment[4, 5, n].ToString("F1") : "";
                this.textBox_M5Wind.Text = _oneWaySlabModel.Loads.Moment[5, 5, n] != 0 ? _oneWaySlabModel.Loads.Moment[5, 5, n].ToString("F1") : "";
                this.textBox_M6Wind.Text = _oneWaySlabModel.Loads.Moment[6, 5, n] != 0 ? _oneWaySlabModel.Loads.Moment[6, 5, n].ToString("F1") : "";

                this.textBox_M1Seismic.Text = _oneWaySlabModel.Loads.Moment[1, 6, n] != 0 ? _oneWaySlabModel.Loads.Moment[1, 6, n].ToString("F1") : "";
                this.textBox_M2Seismic.Text = _oneWaySlabModel.Loads.Moment[2, 6, n] != 0 ? _oneWaySlabModel.Loads.Moment[2, 6, n].ToString("F1") : "";
                this.textBox_M3Seismic.Text = _oneWaySlabModel.Loads.Moment[3, 6, n] != 0 ? _oneWaySlabModel.Loads.Moment[3, 6, n].ToString("F1") : "";
                this.textBox_M4Seismic.Text = _oneWaySlabModel.Loads.Moment[4, 6, n] != 0 ? _oneWaySlabModel.Loads.Moment[4, 6, n].ToString("F1") : "";
                this.textBox_M5Seismic.Text = _oneWaySlabModel.Loads.Moment[5, 6, n] != 0 ? _oneWaySlabModel.Loads.Moment[5, 6, n].ToString("F1") : "";
                this.textBox_M6Seismic.Text = _oneWaySlabModel.Loads.Moment[6, 6, n] != 0 ? _oneWaySlabModel.Loads.Moment[6, 6, n].ToString("F1") : "";
            }
            else
            {
                // DistMoment_Precomb holds precombined moment positions separately from
                // DistMoment, with the same cap and the same negative rule.
                this.textBox_M1Dist_Precombined.Text = _oneWaySlabModel.Loads.DistMoment_Precomb[1, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment_Precomb[1, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_M2Dist_Precombined.Text = _oneWaySlabModel.Loads.DistMoment_Precomb[2, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment_Precomb[2, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_M3Dist_Precombined.Text = _oneWaySlabModel.Loads.DistMoment_Precomb[3, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment_Precomb[3, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_M4Dist_Precombined.Text = _oneWaySlabModel.Loads.DistMoment_Precomb[4, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment_Precomb[4, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_M5Dist_Precombined.Text = _oneWaySlabModel.Loads.DistMoment_Precomb[5, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment_Precomb[5, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");
                this.textBox_M6Dist_Precombined.Text = _oneWaySlabModel.Loads.DistMoment_Precomb[6, n] < 0 ? "" : Math.Min(_oneWaySlabModel.Loads.DistMoment_Precomb[6, n], _oneWaySlabModel.Geometry.SpanLength[n]).ToString("F2");

                // Moment_Precomb holds one combined moment per row and segment. It uses one
                // decimal and stays empty when exactly zero.
                this.textBox_M1_Precombined.Text = _oneWaySlabModel.Loads.Moment_Precomb[1, n] != 0 ? _oneWaySlabModel.Loads.Moment_Precomb[1, n].ToString("F1") : "";
                this.textBox_M2_Precombined.Text = _oneWaySlabModel.Loads.Moment_Precomb[2, n] != 0 ? _oneWaySlabModel.Loads.Moment_Precomb[2, n].ToString("F1") : "";
                this.textBox_M3_Precombined.Text = _oneWaySlabModel.Loads.Moment_Precomb[3, n] != 0 ? _oneWaySlabModel.Loads.Moment_Precomb[3, n].ToString("F1") : "";
                this.textBox_M4_Precombined.Text = _oneWaySlabModel.Loads.Moment_Precomb[4, n] != 0 ? _oneWaySlabModel.Loads.Moment_Precomb[4, n].ToString("F1") : "";
                this.textBox_M5_Precombined.Text = _oneWaySlabModel.Loads.Moment_Precomb[5, n] != 0 ? _oneWaySlabModel.Loads.Moment_Precomb[5, n].ToString("F1") : "";
                this.textBox_M6_Precombined.Text = _oneWaySlabModel.Loads.Moment_Precomb[6, n] != 0 ? _oneWaySlabModel.Loads.Moment_Precomb[6, n].ToString("F1") : "";
            }

            // n is computed again from SegmentInReinf, so the reinforcement controls can show a
            // different segment from the load controls. The mapping and the case-sensitive
            // comparison match the load selector, with unknown names again landing in slot 7.
            if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 1")
            {
                n = 1;
            }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 2")
            {
                n = 2;
            }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 3")
            {
                n = 3;
            }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 4")
            {
                n = 4;
            }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "Span 5")
            {
                n = 5;
            }
            else if (_oneWaySlabModel.Reinforcement.SegmentInReinf == "L Cant")
            {
                n = 6;
            }
            else
            {
                // An unmatched reinforcement segment name falls back to slot 7, just as the load
                // selector does, so every reinforcement array also needs at least eight entries.
                n = 7;
            }

            // The reinforcement arrays have only a segment subscript. Spacings and d-prime values
            // show one decimal, while bar lengths and start and end positions show two, like span
            // lengths. No zero or negative test is applied here, so a zero spacing shows as "0.0"
            // instead of an empty box.
            this.textBox_TopContDPrime.Text = (_oneWaySlabModel.Reinforcement.TopContDPrime[n]).ToString("F1");

            // The top-left and top-right groups each take a spacing, a d-prime and a bar length
            // from the same segment slot. Bar lengths are not capped at the span length, unlike
            // load positions.
            this.textBox_topLeftBarSpacing.Text = (_oneWaySlabModel.Reinforcement.TopLeftBarSpacing[n]).ToString("F1");
            this.textBox_topLeftDPrime.Text = (_oneWaySlabModel.Reinforcement.TopLeftDPrime[n]).ToString("F1");
            // Bar length uses two decimals, so a stored 1.234 shows as "1.23".
            this.textBox_topLeftBarLength.Text = _oneWaySlabModel.Reinforcement.TopLeftBarLength[n].ToString("F2");

            this.textBox_topRightBarSpacing.Text = (_oneWaySlabModel.Reinforcement.TopRightBarSpacing[n]).ToString("F1");
            this.textBox_topRightDPrime.Text = (_oneWaySlabModel.Reinforcement.TopRightDPrime[n]).ToString("F1");
            this.textBox_topRightBarLength.Text = _oneWaySlabModel.Reinforcement.TopRightBarLength[n].ToString("F2");

            // The bottom-center group shows spacing, d-prime and the start and end of its bar. It
            // is enabled or disabled as a unit by the checkbox assignment further down.
            this.textBox_bottomCenterBarSpacing.Text = (_oneWaySlabModel.Reinforcement.BottomCenterBarSpacing[n]).ToString("F1");
            this.textBox_bottomCenterDPrime.Text = (_oneWaySlabModel.Reinforcement.BottomCenterDPrime[n]).ToString("F1");
            // The bottom-center bar start and end are shown with two decimals and are neither
            // capped at the span length nor checked against each other.
            this.textBox_bottomCenterBarStart.Text = _oneWaySlabModel.Reinforcement.BottomCenterBarStart[n].ToString("F2");
            this.textBox_bottomCenterBarEnd.Text = _oneWaySlabModel.Reinforcement.BottomCenterBarEnd[n].ToString("F2");

            this.textBox_bottomContBarSpacing.Text = (_oneWaySlabModel.Reinforcement.BottomContBarSpacing[n]).ToString("F1");
            this.textBox_bottomContDPrime.Text = (_oneWaySlabModel.Reinforcement.BottomContDPrime[n]).ToString("F1");

            // Transverse bars show only a spacing here, and their bar size is set with the other
            // combo boxes below.
            this.textBox_transverseBarSpacing.Text = (_oneWaySlabModel.Reinforcement.TransverseBarSpacing[n]).ToString("F1");

            // Stirrup counts use F0 and are rounded for display, so a stored 3.6 shows as "4".
            // Left and right spacings and the center spacing show one decimal.
            this.textBox_stirrupsBarCountLeft.Text = _oneWaySlabModel.Reinforcement.StirrupsBarCountLeft[n].ToString("F0");
            this.textBox_stirrupsBarCountRight.Text = _oneWaySlabModel.Reinforcement.StirrupsBarCountRight[n].ToString("F0");
            this.textBox_stirrupsBarSpacingLeft.Text = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingLeft[n].ToString("F1");
            this.textBox_stirrupsBarSpacingRight.Text = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingRight[n].ToString("F1");
            this.textBox_stirrupsBarSpacingCenter.Text = _oneWaySlabModel.Reinforcement.StirrupsBarSpacingCenter[n].ToString("F1");
            // The center stirrup count is read from OutputVariables, not from Reinforcement, and
            // is shown in a label. It is a computed result the user cannot edit, and it shows
            // whatever the outputs last held for segment n.
            this.label284.Text = _oneWaySlabModel.OutputVariables.StirrupsBarCountCenter[n].ToString("F0");


            // Each bar-size combo is selected from the stored value for segment n. The item lists
            // of these combos are not filled here, so the matching items must already be in each
            // list when UpdateInput runs.
            this.comboBox_TopContBarSize.SelectedItem = _oneWaySlabModel.Reinforcement.TopContBarSize[n];
            this.comboBox_topLeftBarSize.SelectedItem = _oneWaySlabModel.Reinforcement.TopLeftBarSize[n];
            this.comboBox_topRightBarSize.SelectedItem = _oneWaySlabModel.Reinforcement.TopRightBarSize[n];
            this.comboBox_bottomCenterBarSize.SelectedItem = _oneWaySlabModel.Reinforcement.BottomCenterBarSize[n];
            this.comboBox_bottomContBarSize.SelectedItem = _oneWaySlabModel.Reinforcement.BottomContBarSize[n];
            this.comboBox_transverseBarSize.SelectedItem = _oneWaySlabModel.Reinforcement.TransverseBarSize[n];
            this.comboBox_stirrupsBarSizeLeft.SelectedItem = _oneWaySlabModel.Reinforcement.StirrupsBarSizeLeft[n];
            this.comboBox_stirrupsBarSizeRight.SelectedItem = _oneWaySlabModel.Reinforcement.StirrupsBarSizeRight[n];
            this.comboBox_stirrupsBarSizeCenter.SelectedItem = _oneWaySlabModel.Reinforcement.StirrupsBarSizeCenter[n];


            // The chained assignment runs right to left. AddBottomCenterBars[n] sets the Enabled
            // state of the four bottom-center inputs and the size combo first, and sets Checked
            // last. Any CheckedChanged handler therefore sees the enabled states already applied.
            // When the flag is false, the bottom-center values are still filled above but cannot
            // be edited.
            this.checkBox_bottomCenterBar.Checked = this.comboBox_bottomCenterBarSize.Enabled = this.textBox_bottomCenterBarSpacing.Enabled = this.textBox_bottomCenterBarStart.Enabled = this.textBox_bottomCenterBarEnd.Enabled = this.textBox_bottomCenterDPrime.Enabled = _oneWaySlabModel.Reinforcement.AddBottomCenterBars[n];

            // Setting NumericUpDown.Value outside its Minimum and Maximum throws
            // ArgumentOutOfRangeException, so the stored legs count is clamped into range first.
            // If the range were 1 to 4, a stored 6 would show as 4 and a stored 0 as 1. The clamp
            // applies only to what is shown.
            this.numericUpDown_LegsPerStirrup.Value = Math.Min(Math.Max((decimal)_oneWaySlabModel.Reinforcement.StirrupsType[n], this.numericUpDown_LegsPerStirrup.Minimum), this.numericUpDown_LegsPerStirrup.Maximum);

            // These captions read the Feet label assigned at the top of the method, so they show
            // "Start (ft)" for "us" and "Start (m)" otherwise. They depend on the unit labels
            // being set earlier in this same call.
            this.label209.Text = "Start (" + _oneWaySlabModel.UnitsVariables.Feet + ")";
            this.label218.Text = "End (" + _oneWaySlabModel.UnitsVariables.Feet + ")";

            // The stirrups tab is removed from the tab control after all its controls have been
            // filled. The stirrup values are still loaded into those controls, but the page is not
            // shown in the tab strip, and each call to UpdateInput removes it again.
            this.tabControl_Reinforcement.TabPages.Remove(this.tabPage_Stirrups);
        }
    }
}
