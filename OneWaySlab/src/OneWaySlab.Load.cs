/*
 * Sets up the form when it loads and tracks edits in a few text boxes. Restrained_Load reads the
 * input, and on the first run only it loads the initial file, pushes the values in US units,
 * applies the preferred unit system and runs the calculations. It then shows or hides the span,
 * support, segment, load, reinforcement, graph and material controls to match the model. loadEvent
 * stays "y" for the whole setup and returns to "n" just before the last Refreshing and the save to
 * the redo file. The Enter, KeyPress and Validating handlers share textInControl: Enter records
 * the text, and an Enter key press or a changed value triggers Refreshing and SaveUndo.
 */
using System;
using System.Drawing;
using System.IO.Compression;
using System.Windows.Forms;
using AboutBoxConcrete;
using CustomMessageBox;
using Microsoft.Win32;
using OneWaySlabManager;
using Print_Preview;

namespace OneWaySlab;

public partial class OneWaySlab : Form
{
    /// <summary>
    /// Order matters here. The model must be read and, on the first run, converted and calculated
    /// before any control is set from it. Every later step copies model values into controls.
    /// loadEvent is held at "y" from the start until just before the final Refreshing, so any
    /// handler that reads it during setup sees "y".
    /// </summary>
    public void Restrained_Load(object sender, EventArgs e)
    {
        ReadInput();
        SetFormTitle();
        // The chained assignment sets all six tab pages to white in one statement.
        tabTemplate.BackColor = (tabCondensed.BackColor = (tabDetailed.BackColor = (tabGraph.BackColor = (tabDiagrams.BackColor = (tabConstruction.BackColor = Color.White)))));
        loadEvent = "y";
        if (_oneWaySlabModel.GlobalVariables.First == "y")
        {
            // If the initial file is missing, the model keeps whatever ReadInput loaded.
            if (System.IO.File.Exists(fileInitial)) ReadInitial();
            // Units are pinned to "us" for the first UpdateInput and Refreshing. The preferred
            // system from UnitsGlobal is applied only afterwards: "si" and "me" go through their
            // US conversion, and any other value leaves the values as they are.
            _oneWaySlabModel.UnitsVariables.Units = "us";
            UpdateInput();
            Refreshing();
            _oneWaySlabModel.GlobalVariables.First = "n";
            _oneWaySlabModel.UnitsVariables.Units = _oneWaySlabModel.GlobalVariables.UnitsGlobal;
            if (_oneWaySlabModel.UnitsVariables.Units == "si")
            {
                ConvertUStoSI();
            }
            else if (_oneWaySlabModel.UnitsVariables.Units == "me")
            {
                ConvertUStoME();
            }
            // Calculations run on the converted values. UpdateInput and UpdateOutput then show
            // inputs and results in the chosen units.
            _calculationsService.Calcs(_oneWaySlabModel, segment);
            UpdateInput();
            UpdateOutput();
        }
        else
        {
            UpdateInput();
        }
        // The support-count combo index is the count minus two: 6→4, 5→3, 4→2, 3→1. Any count
        // other than 3 to 6 falls to the final branch and is shown as 2 supports. For N supports,
        // span boxes 1 to N−1 stay enabled. The higher span boxes are disabled and set to 0.0 in
        // F2 format. Only the matching support picture is visible.
        if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
        {
            comboBox_Supports.SelectedIndex = 4;
            pictureBox_6supports.Visible = true;
            pictureBox_5supports.Visible = false;
            pictureBox_4supports.Visible = false;
            pictureBox_3supports.Visible = false;
            pictureBox_2supports.Visible = false;
            textBox_Span2.Enabled = (label_Span2.Enabled = (label_Span2Units.Enabled = (textBox_Span3.Enabled = (label_Span3.Enabled = (label_Span3Units.Enabled = (textBox_Span4.Enabled = (label_Span4.Enabled = (label_Span4Units.Enabled = (textBox_Span5.Enabled = (label_Span5.Enabled = (label_Span5Units.Enabled = true)))))))))));
            label_Support3.Enabled = true;
            comboBox_Support3.Visible = true;
            label_Support4.Enabled = true;
            comboBox_Support4.Visible = true;
            label_Support5.Enabled = true;
            comboBox_Support5.Visible = true;
            label_Support6.Enabled = true;
            comboBox_Support6.Visible = true;
            // The left support goes in the first combo and the right support in the last visible
            // combo. Every interior support combo is reset to index 0.
            comboBox_Support1.SelectedItem = _oneWaySlabModel.Geometry.LeftSupport;
            comboBox_Support2.SelectedIndex = (comboBox_Support3.SelectedIndex = (comboBox_Support4.SelectedIndex = (comboBox_Support5.SelectedIndex = 0)));
            comboBox_Support6.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;
        }
        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
        {
            comboBox_Supports.SelectedIndex = 3;
            pictureBox_6supports.Visible = false;
            pictureBox_5supports.Visible = true;
            pictureBox_4supports.Visible = false;
            pictureBox_3supports.Visible = false;
            pictureBox_2supports.Visible = false;
            textBox_Span2.Enabled = (textBox_Span3.Enabled = (textBox_Span4.Enabled = (label_Span4.Enabled = (label_Span4Units.Enabled = true))));
            label_Span2.Enabled = (label_Span2Units.Enabled = (label_Span3.Enabled = (label_Span3Units.Enabled = true)));
            // With 5 supports only span 5 is switched off. Spans 2 to 4 and their labels are
            // enabled across the two lines above.
            label_Span5.Enabled = (label_Span5Units.Enabled = (textBox_Span5.Enabled = false));
            textBox_Span5.Text = 0.0.ToString("F2");
            label_Support3.Enabled = true;
            comboBox_Support3.Visible = true;
            label_Support4.Enabled = true;
            comboBox_Support4.Visible = true;
            label_Support5.Enabled = true;
            comboBox_Support5.Visible = true;
            label_Support6.Enabled = false;
            comboBox_Support6.Visible = false;
            comboBox_Support1.SelectedItem = _oneWaySlabModel.Geometry.LeftSupport;
            comboBox_Support2.SelectedIndex = (comboBox_Support3.SelectedIndex = (comboBox_Support4.SelectedIndex = 0));
            comboBox_Support5.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;
        }
        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
        {
            comboBox_Supports.SelectedIndex = 2;
            pictureBox_6supports.Visible = false;
            pictureBox_5supports.Visible = false;
            pictureBox_4supports.Visible = true;
            pictureBox_3supports.Visible = false;
            pictureBox_2supports.Visible = false;
            textBox_Span2.Enabled = (label_Span2.Enabled = (label_Span2Units.Enabled = (textBox_Span3.Enabled = (label_Span3.Enabled = (label_Span3Units.Enabled = true)))));
            textBox_Span4.Enabled = (label_Span4.Enabled = (label_Span4Units.Enabled = false));
            // With 4 supports, spans 4 and 5 are disabled and zeroed, so the model will see no
            // span beyond span 3.
            textBox_Span4.Text = 0.0.ToString("F2");
            textBox_Span5.Enabled = (label_Span5.Enabled = (label_Span5Units.Enabled = false));
            textBox_Span5.Text = 0.0.ToString("F2");
            label_Support3.Enabled = true;
            comboBox_Support3.Visible = true;
            label_Support4.Enabled = true;
            comboBox_Support4.Visible = true;
            label_Support5.Enabled = false;
            comboBox_Support5.Visible = false;
            label_Support6.Enabled = false;
            comboBox_Support6.Visible = false;
            comboBox_Support1.SelectedItem = _oneWaySlabModel.Geometry.LeftSupport;
            comboBox_Support2.SelectedIndex = (comboBox_Support3.SelectedIndex = 0);
            comboBox_Support4.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;
        }
        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
        {
            comboBox_Supports.SelectedIndex = 1;
            pictureBox_6supports.Visible = false;
            pictureBox_5supports.Visible = false;
            pictureBox_4supports.Visible = false;
            pictureBox_3supports.Visible = true;
            pictureBox_2supports.Visible = false;
            textBox_Span2.Enabled = (label_Span2.Enabled = (label_Span2Units.Enabled = true));
            textBox_Span3.Enabled = (label_Span3.Enabled = (label_Span3Units.Enabled = false));
            textBox_Span3.Text = 0.0.ToString("F2");
            textBox_Span4.Enabled = (label_Span4.Enabled = (label_Span4Units.Enabled = false));
            textBox_Span4.Text = 0.0.ToString("F2");
            textBox_Span5.Enabled = (label_Span5.Enabled = (label_Span5Units.Enabled = false));
            textBox_Span5.Text = 0.0.ToString("F2");
            label_Support3.Enabled = true;
            comboBox_Support3.Visible = true;
            label_Support4.Enabled = false;
            comboBox_Support4.Visible = false;
            label_Support5.Enabled = false;
            comboBox_Support5.Visible = false;
            label_Support6.Enabled = false;
            comboBox_Support6.Visible = false;
            comboBox_Support1.SelectedItem = _oneWaySlabModel.Geometry.LeftSupport;
            comboBox_Support2.SelectedIndex = 0;
            comboBox_Support3.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;
        }
        else
        {
            // Fallback for 2 supports or any unexpected count. Every interior span and support
            // control is turned off, and combos 1 and 2 take the left and right supports.
            comboBox_Supports.SelectedIndex = 0;
            pictureBox_6supports.Visible = false;
            pictureBox_5supports.Visible = false;
            pictureBox_4supports.Visible = false;
            pictureBox_3supports.Visible = false;
            pictureBox_2supports.Visible = true;
            textBox_Span2.Enabled = (label_Span2.Enabled = (label_Span2Units.Enabled = false));
            textBox_Span2.Text = 0.0.ToString("F2");
            textBox_Span3.Enabled = (label_Span3.Enabled = (label_Span3Units.Enabled = false));
            textBox_Span3.Text = 0.0.ToString("F2");
            textBox_Span4.Enabled = (label_Span4.Enabled = (label_Span4Units.Enabled = false));
            textBox_Span4.Text = 0.0.ToString("F2");
            textBox_Span5.Enabled = (label_Span5.Enabled = (label_Span5Units.Enabled = false));
            textBox_Span5.Text = 0.0.ToString("F2");
            label_Support3.Enabled = false;
            comboBox_Support3.Visible = false;
            label_Support4.Enabled = false;
            comboBox_Support4.Visible = false;
            label_Support5.Enabled = false;
            comboBox_Support5.Visible = false;
            label_Support6.Enabled = false;
            comboBox_Support6.Visible = false;
            comboBox_Support1.SelectedItem = _oneWaySlabModel.Geometry.LeftSupport;
            comboBox_Support2.SelectedItem = _oneWaySlabModel.Geometry.RightSupport;
        }
        // The segment lists are rebuilt from the support count. The loads and reinforcement lists
        // get "Span 1" up to "Span N−1". The graph list gets "ALL" first, then the same spans. For
        // example, 4 supports give Span 1–3 in the first two lists and ALL plus Span 1–3 in the
        // graph list. Only counts 2 to 6 clear and refill the lists.
        if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
        {
            comboBox_SegmentInLoads.Items.Clear();
            comboBox_ReinfSegment.Items.Clear();
            comboBox_SegmentInGraph.Items.Clear();
            comboBox_SegmentInLoads.Items.Add("Span 1");
            comboBox_ReinfSegment.Items.Add("Span 1");
            comboBox_SegmentInGraph.Items.Add("ALL");
            comboBox_SegmentInGraph.Items.Add("Span 1");
        }
        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
        {
            comboBox_SegmentInLoads.Items.Clear();
            comboBox_ReinfSegment.Items.Clear();
            comboBox_SegmentInGraph.Items.Clear();
            comboBox_SegmentInLoads.Items.Add("Span 1");
            comboBox_ReinfSegment.Items.Add("Span 1");
            comboBox_SegmentInGraph.Items.Add("ALL");
            comboBox_SegmentInGraph.Items.Add("Span 1");
            comboBox_SegmentInLoads.Items.Add("Span 2");
            comboBox_ReinfSegment.Items.Add("Span 2");
            comboBox_SegmentInGraph.Items.Add("Span 2");
        }
        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
        {
            comboBox_SegmentInLoads.Items.Clear();
            comboBox_ReinfSegment.Items.Clear();
            comboBox_SegmentInGraph.Items.Clear();
            comboBox_SegmentInLoads.Items.Add("Span 1");
            comboBox_ReinfSegment.Items.Add("Span 1");
            comboBox_SegmentInGraph.Items.Add("ALL");
            comboBox_SegmentInGraph.Items.Add("Span 1");
            comboBox_SegmentInLoads.Items.Add("Span 2");
            comboBox_ReinfSegment.Items.Add("Span 2");
            comboBox_SegmentInGraph.Items.Add("Span 2");
            comboBox_SegmentInLoads.Items.Add("Span 3");
            comboBox_ReinfSegment.Items.Add("Span 3");
            comboBox_SegmentInGraph.Items.Add("Span 3");
        }
        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
        {
            comboBox_SegmentInLoads.Items.Clear();
            comboBox_ReinfSegment.Items.Clear();
            comboBox_SegmentInGraph.Items.Clear();
            comboBox_SegmentInLoads.Items.Add("Span 1");
            comboBox_ReinfSegment.Items.Add("Span 1");
            comboBox_SegmentInGraph.Items.Add("ALL");
            comboBox_SegmentInGraph.Items.Add("Span 1");
            comboBox_SegmentInLoads.Items.Add("Span 2");
            comboBox_ReinfSegment.Items.Add("Span 2");
            comboBox_SegmentInGraph.Items.Add("Span 2");
            comboBox_SegmentInLoads.Items.Add("Span 3");
            comboBox_ReinfSegment.Items.Add("Span 3");
            comboBox_SegmentInGraph.Items.Add("Span 3");
            comboBox_SegmentInLoads.Items.Add("Span 4");
            comboBox_ReinfSegment.Items.Add("Span 4");
            comboBox_SegmentInGraph.Items.Add("Span 4");
        }
        else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
        {
            comboBox_SegmentInLoads.Items.Clear();
            comboBox_ReinfSegment.Items.Clear();
            comboBox_SegmentInGraph.Items.Clear();
            comboBox_SegmentInLoads.Items.Add("Span 1");
            comboBox_ReinfSegment.Items.Add("Span 1");
            comboBox_SegmentInGraph.Items.Add("ALL");
            comboBox_SegmentInGraph.Items.Add("Span 1");
            comboBox_SegmentInLoads.Items.Add("Span 2");
            comboBox_ReinfSegment.Items.Add("Span 2");
            comboBox_SegmentInGraph.Items.Add("Span 2");
            comboBox_SegmentInLoads.Items.Add("Span 3");
            comboBox_ReinfSegment.Items.Add("Span 3");
            comboBox_SegmentInGraph.Items.Add("Span 3");
            comboBox_SegmentInLoads.Items.Add("Span 4");
            comboBox_ReinfSegment.Items.Add("Span 4");
            comboBox_SegmentInGraph.Items.Add("Span 4");
            comboBox_SegmentInLoads.Items.Add("Span 5");
            comboBox_ReinfSegment.Items.Add("Span 5");
            comboBox_SegmentInGraph.Items.Add("Span 5");
        }
        // Cantilever entries are added after the spans, left before right. They are added to all
        // three lists, so the lists stay aligned apart from the leading "ALL".
        if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
        {
            comboBox_SegmentInLoads.Items.Add("L Cant");
            comboBox_ReinfSegment.Items.Add("L Cant");
            comboBox_SegmentInGraph.Items.Add("L Cant");
        }
        if (_oneWaySlabModel.Geometry.RightCantExists == "y")
        {
            comboBox_SegmentInLoads.Items.Add("R Cant");
            comboBox_ReinfSegment.Items.Add("R Cant");
            comboBox_SegmentInGraph.Items.Add("R Cant");
        }
        // A left cantilever enables the span 6 inputs and locks support combo 1 at index 0.
        // Without one, span 6 is zeroed and support 1 can be edited.
        if (_oneWaySlabModel.Geometry.LeftCantExists == "y")
        {
            checkBox_LeftCantilever.Checked = true;
            textBox_Span6.Enabled = (label_Span6.Enabled = (label_Span6Units.Enabled = true));
            comboBox_Support1.Enabled = false;
            comboBox_Support1.SelectedIndex = 0;
        }
        else
        {
            checkBox_LeftCantilever.Checked = false;
            textBox_Span6.Enabled = (label_Span6.Enabled = (label_Span6Units.Enabled = false));
            textBox_Span6.Text = 0.0.ToString("F2");
            comboBox_Support1.Enabled = true;
        }
        // A right cantilever disables support combos 2 to 6 and resets all of them to index 0,
        // including hidden ones.
        if (_oneWaySlabModel.Geometry.RightCantExists == "y")
        {
            checkBox_RightCantilever.Checked = true;
            textBox_Span7.Enabled = (label_Span7.Enabled = (label_Span7Units.Enabled = true));
            comboBox_Support2.Enabled = (comboBox_Support3.Enabled = (comboBox_Support4.Enabled = (comboBox_Support5.Enabled = (comboBox_Support6.Enabled = false))));
            comboBox_Support4.SelectedIndex = (comboBox_Support5.SelectedIndex = (comboBox_Support6.SelectedIndex = 0));
            comboBox_Support2.SelectedIndex = (comboBox_Support3.SelectedIndex = 0);
        }
        else
        {
            checkBox_RightCantilever.Checked = false;
            textBox_Span7.Enabled = (label_Span7.Enabled = (label_Span7Units.Enabled = false));
            textBox_Span7.Text = 0.0.ToString("F2");
            // Without a right cantilever, every support combo from 2 to 6 is disabled first. Then
            // only the last support's combo is enabled. For example, 4 supports leave only
            // comboBox_Support4 editable.
            comboBox_Support2.Enabled = (comboBox_Support3.Enabled = (comboBox_Support4.Enabled = (comboBox_Support5.Enabled = (comboBox_Support6.Enabled = false))));
            if (_oneWaySlabModel.Geometry.NumberOfSupports == 2)
            {
                comboBox_Support2.Enabled = true;
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 3)
            {
                comboBox_Support3.Enabled = true;
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 4)
            {
                comboBox_Support4.Enabled = true;
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 5)
            {
                comboBox_Support5.Enabled = true;
            }
            else if (_oneWaySlabModel.Geometry.NumberOfSupports == 6)
            {
                comboBox_Support6.Enabled = true;
            }
        }
        // The construction segment list is copied from the graph list after the cantilever entries
        // are added. It therefore carries "ALL" and any "L Cant" or "R Cant" entries too.
        comboBox_SegmentInConst.Items.Clear();
        foreach (object item in comboBox_SegmentInGraph.Items) comboBox_SegmentInConst.Items.Add(item);
        // Selections are restored only after the lists are filled. Both the graph and construction
        // views always open on "ALL".
        comboBox_SegmentInLoads.SelectedItem = _oneWaySlabModel.Loads.SegmentInLoads;
        comboBox_ReinfSegment.SelectedItem = _oneWaySlabModel.Reinforcement.SegmentInReinf;
        comboBox_SegmentInGraph.SelectedItem = "ALL";
        comboBox_SegmentInConst.SelectedItem = "ALL";
        comboBox_CombinationInGraph.SelectedItem = _oneWaySlabModel.GraphVariables.CombInDiagrams;
        // UpdateInput runs again now that the lists and support combos are populated.
        UpdateInput();
        if (_oneWaySlabModel.Loads.SelfWeightCalc == "y")
        {
            checkBox_CalculateSelfweight.Checked = true;
        }
        else
        {
            checkBox_CalculateSelfweight.Checked = false;
        }
        // Every "Full" checkbox is cleared and every start/end box is enabled. This covers both
        // the separate and the precombined load sets, regardless of earlier state.
        checkBox_w1Full.Checked = (checkBox_w2Full.Checked = (checkBox_w3Full.Checked = (checkBox_w4Full.Checked = (checkBox_w5Full.Checked = (checkBox_w6Full.Checked = false)))));
        checkBox_w1Full_Precombined.Checked = (checkBox_w2Full_Precombined.Checked = (checkBox_w3Full_Precombined.Checked = (checkBox_w4Full_Precombined.Checked = (checkBox_w5Full_Precombined.Checked = (checkBox_w6Full_Precombined.Checked = false)))));
        checkBox_s1Full.Checked = (checkBox_s2Full.Checked = (checkBox_s3Full.Checked = (checkBox_s1Full_Precombined.Checked = (checkBox_s2Full_Precombined.Checked = (checkBox_s3Full_Precombined.Checked = false)))));
        textBox_w6Start.Enabled = (textBox_w6End.Enabled = true);
        textBox_w1Start.Enabled = (textBox_w1End.Enabled = (textBox_w2Start.Enabled = (textBox_w2End.Enabled = (textBox_w3Start.Enabled = (textBox_w3End.Enabled = (textBox_w4Start.Enabled = (textBox_w4End.Enabled = (textBox_w5Start.Enabled = (textBox_w5End.Enabled = true)))))))));
        textBox_w6Start_Precombined.Enabled = (textBox_w6End_Precombined.Enabled = true);
        textBox_w1Start_Precombined.Enabled = (textBox_w1End_Precombined.Enabled = (textBox_w2Start_Precombined.Enabled = (textBox_w2End_Precombined.Enabled = (textBox_w3Start_Precombined.Enabled = (textBox_w3End_Precombined.Enabled = (textBox_w4Start_Precombined.Enabled = (textBox_w4End_Precombined.Enabled = (textBox_w5Start_Precombined.Enabled = (textBox_w5End_Precombined.Enabled = true)))))))));
        textBox_s3Start_Precombined.Enabled = (textBox_s3End_Precombined.Enabled = true);
        textBox_s1Start.Enabled = (textBox_s1End.Enabled = (textBox_s2Start.Enabled = (textBox_s2End.Enabled = (textBox_s3Start.Enabled = (textBox_s3End.Enabled = (textBox_s1Start_Precombined.Enabled = (textBox_s1End_Precombined.Enabled = (textBox_s2Start_Precombined.Enabled = (textBox_s2End_Precombined.Enabled = true)))))))));
        // With precombined loads, the combination selector for diagrams is hidden. Any other value
        // of PreCombined shows it.
        if (_oneWaySlabModel.Loads.PreCombined == "y")
        {
            radioButton_PreCombined.Checked = true;
            label_CombinationInGraph.Visible = false;
            comboBox_CombinationInGraph.Visible = false;
        }
        else
        {
            radioButton_PreCombined.Checked = false;
            label_CombinationInGraph.Visible = true;
            comboBox_CombinationInGraph.Visible = true;
        }
        // Each reinforcement value is read at index 1 of its array.
        comboBox_TopContBarSize.SelectedItem = _oneWaySlabModel.Reinforcement.TopContBarSize[1];
        comboBox_stirrupsBarSizeLeft.SelectedItem = _oneWaySlabModel.Reinforcement.StirrupsBarSizeLeft[1];
        comboBox_bottomCenterBarSize.SelectedItem = _oneWaySlabModel.Reinforcement.BottomCenterBarSize[1];
        comboBox_bottomContBarSize.SelectedItem = _oneWaySlabModel.Reinforcement.BottomContBarSize[1];
        comboBox_topRightBarSize.SelectedItem = _oneWaySlabModel.Reinforcement.TopRightBarSize[1];
        comboBox_topLeftBarSize.SelectedItem = _oneWaySlabModel.Reinforcement.TopLeftBarSize[1];
        comboBox_stirrupsBarSizeRight.SelectedItem = _oneWaySlabModel.Reinforcement.StirrupsBarSizeRight[1];
        comboBox_stirrupsBarSizeCenter.SelectedItem = _oneWaySlabModel.Reinforcement.StirrupsBarSizeCenter[1];
        checkBox_bottomCenterBar.Checked = _oneWaySlabModel.Reinforcement.AddBottomCenterBars[1];
        // The captions are set in code, so they carry the ϕ character whatever the designer holds.
        checkBox_PhiMn.Text = "Show ϕMn";
        if (_oneWaySlabModel.GraphVariables.ShowMomentStrength == "y")
        {
            checkBox_PhiMn.Checked = true;
        }
        else
        {
            checkBox_PhiMn.Checked = false;
        }
        checkBox_PhiVn.Text = "Show ϕVc";
        if (_oneWaySlabModel.GraphVariables.ShowShearStrength == "y")
        {
            checkBox_PhiVn.Checked = true;
        }
        else
        {
            checkBox_PhiVn.Checked = false;
        }
        // A ConcDistribution of 1 selects Hognestad. Any other value selects Whitney. The steel
        // setting below follows the same rule, with 1 selecting elasto-plastic and anything else
        // strain hardening.
        if (_oneWaySlabModel.Materials.ConcDistribution == 1)
        {
            radioButton_Hognestad.Checked = true;
            radioButton_Whitney.Checked = false;
        }
        else
        {
            radioButton_Hognestad.Checked = false;
            radioButton_Whitney.Checked = true;
        }
        if (_oneWaySlabModel.Materials.SteelDistribution == 1)
        {
            radioButton_ElastoPlatic.Checked = true;
            radioButton_StrainHardening.Checked = false;
        }
        else
        {
            radioButton_ElastoPlatic.Checked = false;
            radioButton_StrainHardening.Checked = true;
        }
        // Load combinations are built while loadEvent is still "y". The flag is cleared before the
        // final Refreshing.
        LoadCombinations();
        loadEvent = "n";
        Refreshing();
        // The session starts with the present state in the redo file, the source of the first
        // undo copy.
        filename = fileredo;
        // This first save gives the undo chain its starting copy, taken after every control has
        // been set from the model.
        SaveFile();
        // The print button is removed from both preview dialogs.
        Print_Preview.Print_Preview.RemovePrintButton(dlgPrintPreview);
        Print_Preview.Print_Preview.RemovePrintButton(printPreviewDialog1);
    }

    /// <summary>
    /// Records the box's text on entry. The Validating handler can then tell whether the user
    /// changed it.
    /// </summary>
    private void textBox15_Enter(object sender, EventArgs e)
    {
        textInControl = ActiveControl.Text;
    }

    /// <summary>
    /// Every key press in this box shows the message, whatever key is pressed.
    /// </summary>
    private void textBox15_KeyPress(object sender, KeyPressEventArgs e)
    {
        MessageBox.Show("Please enter the project information in the Project Manager under Settings | Information", "Project Information", MessageBoxButtons.OK, MessageBoxIcon.Asterisk);
    }

    private void textBox16_Enter(object sender, EventArgs e)
    {
        textInControl = ActiveControl.Text;
    }

    /// <summary>
    /// Only the Enter key ('\r') acts. textInControl is updated before the refresh, so a later
    /// Validating for the same value finds no change. For example, the user types 12 and presses
    /// Enter: refresh and undo run once and textInControl becomes "12". On tabbing away, "12"
    /// equals "12", so no second undo step is saved.
    /// </summary>
    private void textBox16_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            textInControl = ActiveControl.Text;
            Refreshing();
            SaveUndo();
        }
    }

    /// <summary>
    /// Refreshes and saves an undo step only if the text differs from the value recorded on Enter
    /// or by the last Enter key press. e.Cancel is never set, so focus always moves on.
    /// </summary>
    private void textBox16_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (textInControl != textBox16.Text)
        {
            Refreshing();
            SaveUndo();
        }
    }

    /// <summary>
    /// Same text recording as for textBox16, stored in the one shared textInControl field.
    /// </summary>
    private void textBox17_Enter(object sender, EventArgs e)
    {
        textInControl = ActiveControl.Text;
    }

    /// <summary>
    /// Same Enter-key handling as textBox16. The Validating below therefore skips a value already
    /// saved.
    /// </summary>
    private void textBox17_KeyPress(object sender, KeyPressEventArgs e)
    {
        if (e.KeyChar == '\r')
        {
            textInControl = ActiveControl.Text;
            Refreshing();
            SaveUndo();
        }
    }

    /// <summary>
    /// Compares against the shared textInControl. Entering this box overwrites that field, so the
    /// comparison always uses the text recorded on entering textBox17 or on its last Enter key
    /// press.
    /// </summary>
    private void textBox17_Validating(object sender, System.ComponentModel.CancelEventArgs e)
    {
        if (textInControl != textBox17.Text)
        {
            Refreshing();
            SaveUndo();
        }
    }

    /// <summary>
    /// Records the text on entry into textInControl.
    /// </summary>
    private void textBox19_Enter_1(object sender, EventArgs e)
    {
        textInControl = ActiveControl.Text;
    }
}
