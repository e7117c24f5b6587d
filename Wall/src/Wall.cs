/*
 * Rebuilds the form's results from its text boxes. Refreshing first sets the unit dividers from
 * the chosen unit system. Then, only when loadEvent is "n", it copies every input into the shared
 * _wallModel through AssignValues and runs the calculation, output, report and drawing steps in a
 * fixed order. _wallModel is the state all these steps share, and AssignValues must finish before
 * Calcs reads it. picCanvas is invalidated last, so its repaint is queued only after every other
 * step has run.
 */
using System.Drawing;
using System.Windows.Forms;
using System.Globalization;
using System.Drawing.Drawing2D;
using Image = System.Drawing.Image;

namespace Wall
{
    public partial class Wall : Form
    {
        #region Public Methods

        /// <summary>
        /// Recomputes the whole form. The unit dividers are written on every call, before loadEvent
        /// is checked, so they change even when the rest of the refresh is skipped.
        /// </summary>
        public void Refreshing()
        {
            #region Units

            // This is an exact, case-sensitive string match. Only "us" gives 12 and 1; "US", an
            // empty string, null or any other value falls to the else branch and gets 100 and 2.5.
            if (_wallModel.UnitsVariables.Units == "us")
            {
                _wallModel.UnitsVariables.UnitDivider = 12;
                _wallModel.UnitsVariables.UnitDividerInches = 1;
            }
            else
            {
                _wallModel.UnitsVariables.UnitDivider = 100;
                _wallModel.UnitsVariables.UnitDividerInches = 2.5;
            }

            #endregion Units

            // Any other loadEvent value, including null, skips everything below, so the call then
            // only updates the two unit dividers.
            if (loadEvent == "n")
            {
                // AssignValues throws FormatException on any empty or non-numeric field, which
                // stops the refresh with the message, and OverflowException on out-of-range values.
                // Either stops the whole refresh before Calcs runs and leaves the model partly
                // updated.
                try
                {
                    AssignValues();
                }
                catch (System.FormatException)
                {
                    // Only FormatException is caught here. An OverflowException from AssignValues
                    // is not handled in this method and leaves Refreshing to its caller.
                    CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
                    // Returning skips Calcs and every later step. The outputs, reports and canvas
                    // are not updated by this call, even though the model already holds the fields
                    // parsed before the bad one.
                    return;
                }
                // Calcs runs twice back to back, and both passes finish before UpdateInput. The
                // update, report and render steps therefore all read the model as the second pass
                // left it.
                Calcs();
                Calcs();
                UpdateInput();
                UpdateOutput();
                UpdateOutput2();
                // Condensed and Detailed run after both UpdateOutput calls and before Render, so
                // moving any of these calls changes which model state each one sees.
                Condensed();
                Detailed();
                Render();
                // Invalidate only queues a repaint of picCanvas. The actual paint happens later on
                // the UI thread, after Refreshing has returned.
                picCanvas.Invalidate();
            }
        }

        #endregion Public Methods

        #region Private Methods

        /// <summary>
        /// Copies every form field into _wallModel in a fixed order: geometry, openings, materials,
        /// loads, then text. The first field that fails to parse stops the copy there.
        /// NumberStyles.Number accepts surrounding whitespace, a leading or trailing sign, a
        /// decimal point and group separators, all read with CurrentCulture. For example, "1,5"
        /// gives 1.5 under a culture that uses a comma as its decimal mark, but gives 15 under
        /// en-US, where the comma is a group separator.
        /// </summary>
        private void AssignValues()
        {
            // Thickness, Spacing and Elevation inputs
            _wallModel.Geometry.WallThickness = double.Parse(textBox_Thickness.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // Geometry values are parsed as double, so fractional input such as "7.625" is kept
            // exactly as entered. Zero and negative numbers are accepted too, because nothing here
            // checks their range.
            _wallModel.Geometry.VertBarSpacing = double.Parse(textBox_VerticalBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Geometry.HorBarSpacing = double.Parse(textBox_HorizontalBarSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Geometry.ClearCover = double.Parse(textBox_Cover.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Geometry.WallHeight = double.Parse(textBox_H.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Geometry.FirstStoryHeight = double.Parse(textBox_H1.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Geometry.SecondStoryHeight = double.Parse(textBox_H2.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Geometry.Kx = double.Parse(textBox_K.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Geometry.ParapetHeight = double.Parse(textBox_Hp.Text, NumberStyles.Number, CultureInfo.CurrentCulture);

            // Opening inputs
            _wallModel.Openings.LintelThick[0] = int.Parse(textBox_LintelThick_0.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // The opening fields use int.Parse at indexes 0 to 3. "8" and "8.0" both give 8, while
            // "8.5" has a nonzero fraction and throws OverflowException rather than
            // FormatException. Each of these arrays must hold at least four elements, or the
            // indexed write throws.
            _wallModel.Openings.LintelThick[1] = int.Parse(textBox_LintelThick_1.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.LintelThick[2] = int.Parse(textBox_LintelThick_2.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.LintelThick[3] = int.Parse(textBox_LintelThick_3.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.LintelHeight[0] = int.Parse(textBox_LintelHeight_0.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.LintelHeight[1] = int.Parse(textBox_LintelHeight_1.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.LintelHeight[2] = int.Parse(textBox_LintelHeight_2.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.LintelHeight[3] = int.Parse(textBox_LintelHeight_3.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambThick[0] = int.Parse(textBox_JambThick_0.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambThick[1] = int.Parse(textBox_JambThick_1.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambThick[2] = int.Parse(textBox_JambThick_2.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambThick[3] = int.Parse(textBox_JambThick_3.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // JambWidth entries come from the textBox_JambHeight controls, so a change to either
            // name has to keep the two matched by index.
            _wallModel.Openings.JambWidth[0] = int.Parse(textBox_JambHeight_0.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambWidth[1] = int.Parse(textBox_JambHeight_1.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambWidth[2] = int.Parse(textBox_JambHeight_2.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambWidth[3] = int.Parse(textBox_JambHeight_3.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.LintelBarCount[0] = int.Parse(textBox_LintelBarCount_0.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.LintelBarCount[1] = int.Parse(textBox_LintelBarCount_1.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.LintelBarCount[2] = int.Parse(textBox_LintelBarCount_2.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.LintelBarCount[3] = int.Parse(textBox_LintelBarCount_3.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambBarCount[0] = int.Parse(textBox_JambBarCount_0.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambBarCount[1] = int.Parse(textBox_JambBarCount_1.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambBarCount[2] = int.Parse(textBox_JambBarCount_2.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambBarCount[3] = int.Parse(textBox_JambBarCount_3.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambCells[0] = int.Parse(textBox_JambCells_0.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambCells[1] = int.Parse(textBox_JambCells_1.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambCells[2] = int.Parse(textBox_JambCells_2.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Openings.JambCells[3] = int.Parse(textBox_JambCells_3.Text, NumberStyles.Number, CultureInfo.CurrentCulture);

            // Material inputs
            _wallModel.Materials.Fy = double.Parse(textBox_Fy.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // Material values are parsed without range checks as well, so a zero or negative
            // strength reaches Calcs unchanged.
            _wallModel.Materials.Fc = double.Parse(textBox_fc.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Materials.ConcreteStrainLimit = double.Parse(textBox_StrainLimit_Concrete.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Materials.ConcreteDensity = double.Parse(textBox_Density.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Materials.Fm = double.Parse(textBox_Fm.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Materials.MasonryStrainLimit = double.Parse(textBox_StrainLimit_Masonry.Text, NumberStyles.Number, CultureInfo.CurrentCulture);

            // Loads inputs
            _wallModel.Loads.P_Dead_Roof = double.Parse(textBox_P_Dead_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // An empty load box is not read as zero. double.Parse throws FormatException on an
            // empty string, so every load field needs a value, even 0, for the refresh to
            // continue.
            _wallModel.Loads.W_Dead_Roof = double.Parse(textBox_w_Dead_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.P_Live_Roof = double.Parse(textBox_P_Live_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.W_Live_Roof = double.Parse(textBox_w_Live_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.P_RoofLive_Roof = double.Parse(textBox_P_RoofLive_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.W_RoofLive_Roof = double.Parse(textBox_w_RoofLive_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.P_Snow_Roof = double.Parse(textBox_P_Snow_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.W_Snow_Roof = double.Parse(textBox_w_Snow_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.P_Wind_Roof = double.Parse(textBox_P_Wind_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.W_Wind_Roof = double.Parse(textBox_w_Wind_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.P_Seismic_Roof = double.Parse(textBox_P_Seismic_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.W_Seismic_Roof = double.Parse(textBox_w_Seismic_Top.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.P_Dead_Second = double.Parse(textBox_P_Dead_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.W_Dead_Second = double.Parse(textBox_w_Dead_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.P_Live_Second = double.Parse(textBox_P_Live_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.W_Live_Second = double.Parse(textBox_w_Live_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.P_RoofLive_Second = double.Parse(textBox_P_RoofLive_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.W_RoofLive_Second = double.Parse(textBox_w_RoofLive_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.P_Snow_Second = double.Parse(textBox_P_Snow_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.W_Snow_Second = double.Parse(textBox_w_Snow_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.P_Wind_Second = double.Parse(textBox_P_Wind_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.W_Wind_Second = double.Parse(textBox_w_Wind_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.P_Seismic_Second = double.Parse(textBox_P_Seismic_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.W_Seismic_Second = double.Parse(textBox_w_Seismic_Second.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.Pressure_Wind_Wall = double.Parse(textBox_WindPressure_H2.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.Pressure_Wind_H1 = double.Parse(textBox_WindPressure_H1.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // Pressure_Wind_H2 reads the same textBox_WindPressure_H2 control that the wall wind
            // pressure reads just above, so both model fields receive the same parsed number.
            _wallModel.Loads.Pressure_Wind_H2 = double.Parse(textBox_WindPressure_H2.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.Pressure_Wind_Parapet = double.Parse(textBox_WindPressure_Hp.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.Pressure_Seismic_Wall = double.Parse(textBox_SeismicPressure_Wall.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.Pressure_Seismic_Parapet = double.Parse(textBox_SeismicPressure_Hp.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            // Sds and the fields after it are parsed with the same style and culture rules as the
            // loads above, so an invalid or empty entry in any of them stops the copy with a
            // FormatException.
            _wallModel.Loads.Sds = double.Parse(textBox_Sds.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.LoadSpacing = double.Parse(textBox_PSpacing.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.UniformEcc = double.Parse(textBox_wEccentricity.Text, NumberStyles.Number, CultureInfo.CurrentCulture);
            _wallModel.Loads.ConcentratedEcc = double.Parse(textBox_PEccentricity.Text, NumberStyles.Number, CultureInfo.CurrentCulture);

            // Global inputs
            _wallModel.GlobalVariables.Engineer = textBox2.Text;
            // The three text fields are copied as they are, with no parsing, so they cannot throw.
            // They are reached only when every numeric field above has parsed.
            _wallModel.GlobalVariables.Description = textBox3.Text;
            _wallModel.GlobalVariables.Notes = textBox4.Text;

            // Report watermarks, drawn by the report footer for a trial or academic licence
            _wallModel.GlobalVariables.Watermark = Properties.Resources.Trial_version;
            // Both watermark resources are stored on the model on every call, whatever the inputs.
            // This method does not choose between them, so any choice of which one to show happens
            // elsewhere.
            _wallModel.GlobalVariables.WatermarkEdu = Properties.Resources.Academic_version;
        }

        #endregion Private Methods
    }
}
