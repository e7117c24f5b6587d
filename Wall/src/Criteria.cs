using System;
using System.Drawing;
using System.Windows.Forms;

namespace Wall
{
    /// <summary>
    /// Dialog for choosing the concrete design code, the masonry design code and the load
    /// combination standard of a bearing wall. The caller sets the three code fields before
    /// ShowDialog and reads them back on OK, with the Save as Default choice in saveDefault as
    /// "y" or "n".
    /// </summary>
    public class Criteria : Form
    {
        internal string saveDefault = "n";
        internal string concreteCode = "ACI 318-19";
        internal string masonryCode = "TMS 402-16";
        internal string combinationsCode = "ASCE 7-10/16";

        static readonly string[] concreteCodes = { "ACI 318-19", "ACI 318-14", "ACI 318-11", "CSA A23.3-19" };
        static readonly string[] masonryCodes = { "TMS 402-16", "MSJC 2013" };
        static readonly string[] combinationsCodes = { "ASCE 7-10/16", "ASCE 7-05", "User-defined" };

        int currentDPI = 96;
        private GroupBox groupBox_Concrete;
        private GroupBox groupBox_Masonry;
        private GroupBox groupBox_Combinations;
        private CheckBox checkBox_SaveAsDefault;
        private Button OKbutton;
        private Button Cancelbutton;

        public Criteria()
        {
            InitializeComponent();
            using (Graphics graphics = CreateGraphics())
            {
                currentDPI = (int)graphics.DpiX;
            }
            Font = new Font(Font.FontFamily, Font.Size * 96 / currentDPI);
        }

        /// <summary>
        /// Checks the radio button of each stored code. A code that is not listed checks none, and
        /// the field keeps its value until another button is clicked.
        /// </summary>
        private void Criteria_Load(object sender, EventArgs e)
        {
            Check(groupBox_Concrete, concreteCode);
            Check(groupBox_Masonry, masonryCode);
            Check(groupBox_Combinations, combinationsCode);
        }

        private static void Check(GroupBox group, string code)
        {
            foreach (Control control in group.Controls)
                if (control is RadioButton radio)
                    radio.Checked = radio.Text == code;
        }

        /// <summary>
        /// Only the button gaining the check writes its code into the field of its group.
        /// </summary>
        private void radioButton_CheckedChanged(object sender, EventArgs e)
        {
            RadioButton radio = (RadioButton)sender;
            if (!radio.Checked) return;
            if (radio.Parent == groupBox_Concrete) concreteCode = radio.Text;
            else if (radio.Parent == groupBox_Masonry) masonryCode = radio.Text;
            else combinationsCode = radio.Text;
        }

        private void OKbutton_Click(object sender, EventArgs e)
        {
            saveDefault = checkBox_SaveAsDefault.Checked ? "y" : "n";
        }

        private GroupBox CodeGroup(string title, string[] codes, int x, int y)
        {
            GroupBox group = new GroupBox();
            group.Text = title;
            group.Location = new Point(x, y);
            group.Size = new Size(180, 30 + 23 * codes.Length);
            for (int i = 0; i < codes.Length; i++)
            {
                RadioButton radio = new RadioButton();
                radio.Text = codes[i];
                radio.Location = new Point(15, 22 + 23 * i);
                radio.Size = new Size(150, 20);
                radio.CheckedChanged += new EventHandler(radioButton_CheckedChanged);
                group.Controls.Add(radio);
            }
            Controls.Add(group);
            return group;
        }

        private void InitializeComponent()
        {
            SuspendLayout();
            groupBox_Concrete = CodeGroup("Concrete Design", concreteCodes, 12, 12);
            groupBox_Masonry = CodeGroup("Masonry Design", masonryCodes, 204, 12);
            groupBox_Combinations = CodeGroup("Load Combinations", combinationsCodes, 396, 12);

            checkBox_SaveAsDefault = new CheckBox();
            checkBox_SaveAsDefault.Text = "Save as Default";
            checkBox_SaveAsDefault.Location = new Point(12, 145);
            checkBox_SaveAsDefault.Size = new Size(150, 20);
            Controls.Add(checkBox_SaveAsDefault);

            OKbutton = new Button();
            OKbutton.Text = "OK";
            OKbutton.DialogResult = DialogResult.OK;
            OKbutton.Location = new Point(420, 142);
            OKbutton.Size = new Size(75, 23);
            OKbutton.Click += new EventHandler(OKbutton_Click);
            Controls.Add(OKbutton);

            Cancelbutton = new Button();
            Cancelbutton.Text = "Cancel";
            Cancelbutton.DialogResult = DialogResult.Cancel;
            Cancelbutton.Location = new Point(501, 142);
            Cancelbutton.Size = new Size(75, 23);
            Controls.Add(Cancelbutton);

            AcceptButton = OKbutton;
            CancelButton = Cancelbutton;
            ClientSize = new Size(590, 178);
            FormBorderStyle = FormBorderStyle.FixedDialog;
            MaximizeBox = false;
            MinimizeBox = false;
            ShowInTaskbar = false;
            StartPosition = FormStartPosition.CenterParent;
            Text = "Design Criteria";
            Load += new EventHandler(Criteria_Load);
            ResumeLayout(false);
        }
    }

    /// <summary>
    /// The startup defaults written by SaveInitial and read by ReadInitial.
    /// </summary>
    [Serializable]
    internal class Default
    {
        internal string concreteCode;
        internal string masonryCode;
        internal string combinationsCode;

        public Default() { }
    }
}
