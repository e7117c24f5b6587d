/*
 * Runs the dialog half of the form. Each time the form becomes visible, it saves the inputs, swaps
 * the user tables for editable copies and fills the controls. Combo-box and grid edits write back
 * into the properties, and AssignValues then rebuilds the tables before ShowTables redraws them.
 * OK keeps the edited state, and any other close puts the saved inputs back.
 */
using System;
using System.Windows.Forms;

namespace Combinations
{
    // The dialog side: shows both tables for the chosen code and f1, lets the user edit the
    // user-defined tables, and hands the choices back only on OK.
    public partial class Combinations
    {
        /// <summary>
        /// Set while Populate assigns SelectedIndex and Text, so the change handlers those
        /// assignments fire do not overwrite CombinationsCode or F1 halfway through the fill.
        /// </summary>
        private bool populating;
        private string savedCode, savedF1;
        private double[,] savedFactoredUser, savedServiceUser;

        /// <summary>Fills the dialog's controls and tables from the current inputs.</summary>
        public void Populate()
        {
            populating = true;
            // Columns and rows are added only on the first fill, because the same instance is
            // shown again. The grids get 12 and 13 rows to match the tables, which keeps Rows[i]
            // in range in ShowTable.
            if (comboBox_Code.Items.Count == 0)
            {
                comboBox_Code.Items.AddRange(Codes);
                SetUpGrid(dataGridView_Factored, FactoredRows);
                SetUpGrid(dataGridView_Service, ServiceRows);
            }
            // An unknown code gives IndexOf -1, so the combo shows its first entry while
            // CombinationsCode itself is left as it was.
            string code = CombinationsCode == "ASCE 7-10" ? "ASCE 7-10/16" : CombinationsCode;
            comboBox_Code.SelectedIndex = Math.Max(0, Array.IndexOf(Codes, code));
            comboBox_F1.Text = F1;
            Text = string.IsNullOrEmpty(CallerModule) ? "Load Combinations" : "Load Combinations - " + CallerModule;
            populating = false;
            // AssignValues runs only after the flag is cleared and the controls hold their values.
            AssignValues();
            ShowTables();
        }

        private static void SetUpGrid(DataGridView grid, int rows)
        {
            grid.RowHeadersVisible = false;
            grid.Columns.Add("Combination", "Combination");
            grid.Columns[0].Width = 170;
            // Grid columns 1 to 6 hold table columns 0 to 5 (D to E), which is why the edit
            // handler subtracts 1.
            grid.Columns[0].ReadOnly = true;
            foreach (string name in LoadNames)
            {
                grid.Columns.Add(name, name);
                grid.Columns[name].Width = 60;
            }
            for (int i = 0; i < rows; i++)
                grid.Rows.Add();
        }

        private void ShowTables()
        {
            bool user = CombinationsCode == "User-defined";
            ShowTable(dataGridView_Factored, FactoredFactors, user);
            ShowTable(dataGridView_Service, ServiceFactors, user);
        }

        private static void ShowTable(DataGridView grid, double[,] table, bool editable)
        {
            for (int i = 0; i < table.GetLength(0); i++)
            {
                grid.Rows[i].Cells[0].Value = Label(table, i);
                for (int j = 0; j < 6; j++)
                {
                    // For example, 0.525 shows as "0.525", 1.6 as "1.6" and 1 as "1.0".
                    grid.Rows[i].Cells[j + 1].Value = table[i, j].ToString("0.0##");
                    grid.Rows[i].Cells[j + 1].ReadOnly = !editable;
                }
            }
        }

        // The same instance is shown again on every menu click, so the set-up runs each time the
        // dialog becomes visible.
        private void Combinations_VisibleChanged(object sender, EventArgs e)
        {
            if (!Visible) return;
            // The user tables are edited in copies, so Cancel leaves the caller's arrays untouched.
            savedCode = CombinationsCode;
            savedF1 = F1;
            // These keep the caller's own arrays. Copy pads or trims to 12×6 and 13×6 and turns
            // null into zeros, so the edits never reach the originals.
            savedFactoredUser = FactoredFactors_UserDefined;
            savedServiceUser = ServiceFactors_UserDefined;
            FactoredFactors_UserDefined = Copy(FactoredFactors_UserDefined, FactoredRows);
            ServiceFactors_UserDefined = Copy(ServiceFactors_UserDefined, ServiceRows);
            Populate();
        }

        private void comboBox_Code_SelectedIndexChanged(object sender, EventArgs e)
        {
            if (populating || comboBox_Code.SelectedIndex < 0) return;
            CombinationsCode = Codes[comboBox_Code.SelectedIndex];
            AssignValues();
            ShowTables();
        }

        private void comboBox_F1_TextChanged(object sender, EventArgs e)
        {
            if (populating) return;
            double f1;
            // Text that is no number, such as an empty box or a lone "-", leaves F1 and the tables
            // as they were.
            if (!TryNumber(comboBox_F1.Text, out f1))
                return;
            F1 = comboBox_F1.Text.Trim();
            AssignValues();
            ShowTables();
        }

        private void dataGridView_CellEndEdit(object sender, DataGridViewCellEventArgs e)
        {
            if (CombinationsCode != "User-defined" || e.RowIndex < 0 || e.ColumnIndex < 1) return;
            DataGridView grid = (DataGridView)sender;
            double[,] table = grid == dataGridView_Factored ? FactoredFactors_UserDefined : ServiceFactors_UserDefined;
            double value;
            string text = Convert.ToString(grid.Rows[e.RowIndex].Cells[e.ColumnIndex].Value);
            // A rejected entry leaves the table value unchanged, and the ShowTables call below
            // writes that earlier number back over the bad text.
            if (TryNumber(text, out value))
                table[e.RowIndex, e.ColumnIndex - 1] = value;
            else
                CustomMessageBox.CustomMessageBox.Show("Please enter a valid number");
            AssignValues();
            ShowTables();
        }

        private void button_OK_Click(object sender, EventArgs e)
        {
            // Commits a cell still open for editing, so its CellEndEdit stores the value before
            // AssignValues reads the tables.
            dataGridView_Factored.EndEdit();
            dataGridView_Service.EndEdit();
            AssignValues();
            DialogResult = DialogResult.OK;
            Close();
        }

        // Cancel (or closing the window) restores the inputs the dialog was opened with.
        private void Combinations_FormClosed(object sender, FormClosedEventArgs e)
        {
            // Any close other than OK, including the title-bar close button, restores the saved
            // code, f1 and user arrays, then rebuilds the tables from them.
            if (DialogResult == DialogResult.OK) return;
            CombinationsCode = savedCode;
            F1 = savedF1;
            FactoredFactors_UserDefined = savedFactoredUser;
            ServiceFactors_UserDefined = savedServiceUser;
            AssignValues();
        }
    }
}
