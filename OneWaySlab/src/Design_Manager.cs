using System;
using System.Drawing;
using System.Windows.Forms;

namespace OneWaySlab
{
    /// <summary>
    /// Preliminary automatic bar selection for the one-way slab. The caller hands over the required
    /// steel per unit width (AsReqPos per segment 1 to 7, AsReqNeg per support 1 to
    /// NumberOfSupports), the shrinkage steel and the maximum spacings Smax per segment; the user
    /// picks the four bar sizes, and Calculations() turns each required area into the widest bar
    /// spacing that supplies it: s = Ab * b / As, rounded down to 0.5 in (1 cm) and capped at Smax.
    /// Continuous bottom bars carry the shrinkage steel; extra bottom bars are added where the
    /// positive moment needs more. The stirrup inputs (VuLeft, AvSMin, ...) are kept for the caller
    /// but a slab gets no stirrups.
    /// </summary>
    public class Design_Manager : Form
    {
        private readonly string units;

        public double[] AsReqPos, AsReqNeg, VuLeft, VuRight, Smax;
        public double[,] AvSMin;
        public double AsShrinkage, d, stirrupsFy, phiV, Vc, unitDivider = 12;
        public string concreteCode;

        public double[] contBarSpacing = new double[8];
        public double[] topSupportBarSpacing = new double[8];
        public double[] bottomCenterBarSpacing = new double[8];
        public double[] transverseBarSpacing = new double[8];
        public bool[] addBottomCenterBars = new bool[8];

        private System.ComponentModel.IContainer components = null;
        private ComboBox comboBox_contBarSize, comboBox_topSupportBarSize, comboBox_bottomCenterBarSize, comboBox_transverseBarSize;
        private Button button_Design, button_Cancel;

        public Design_Manager(string units)
        {
            InitializeComponent();
            this.units = units;
            string size = units == "us" ? "#4" : "D12";
            comboBox_contBarSize.SelectedItem = comboBox_topSupportBarSize.SelectedItem = size;
            comboBox_bottomCenterBarSize.SelectedItem = comboBox_transverseBarSize.SelectedItem = size;
        }

        public string contBarSize
        {
            get { return comboBox_contBarSize.SelectedItem.ToString(); }
        }

        public string topSupportBarSize
        {
            get { return comboBox_topSupportBarSize.SelectedItem.ToString(); }
        }

        public string bottomCenterBarSize
        {
            get { return comboBox_bottomCenterBarSize.SelectedItem.ToString(); }
        }

        public string transverseBarSize
        {
            get { return comboBox_transverseBarSize.SelectedItem.ToString(); }
        }

        /// <summary>
        /// Fills the spacing arrays from the required areas. Indices 1 to 7 are segments
        /// (topSupportBarSpacing: the larger need of support i and support i + 1, so one spacing
        /// serves both ends of span i; the last index holds the last support alone).
        /// </summary>
        public void Calculations()
        {
            double contArea = BarArea(contBarSize), topArea = BarArea(topSupportBarSize);
            double centerArea = BarArea(bottomCenterBarSize), transverseArea = BarArea(transverseBarSize);
            for (int i = 1; i < 8; i++)
            {
                double smax = Smax != null && Smax[i] > 0 ? Smax[i] : 3 * d;
                contBarSpacing[i] = Spacing(contArea, AsShrinkage, smax);
                double contAs = contArea * unitDivider / contBarSpacing[i];
                double needPos = AsReqPos == null ? 0 : Math.Abs(AsReqPos[i]);
                addBottomCenterBars[i] = needPos > contAs;
                bottomCenterBarSpacing[i] = addBottomCenterBars[i] ? Spacing(centerArea, needPos - contAs, smax) : contBarSpacing[i];
                double needNeg = AsReqNeg == null ? 0 : Math.Abs(AsReqNeg[i]);
                if (AsReqNeg != null && i + 1 < AsReqNeg.Length && i < 7) needNeg = Math.Max(needNeg, Math.Abs(AsReqNeg[i + 1]));
                topSupportBarSpacing[i] = Spacing(topArea, Math.Max(needNeg, AsShrinkage), smax);
                transverseBarSpacing[i] = Spacing(transverseArea, AsShrinkage, smax);
            }
        }

        private double BarArea(string size)
        {
            Rebar.Rebar rebar = new Rebar.Rebar();
            rebar.units = units;
            rebar.BarProperties(size);
            return rebar.barArea;
        }

        // Widest spacing giving at least asRequired per unit width, in steps of 0.5 in or 1 cm.
        private double Spacing(double barArea, double asRequired, double smax)
        {
            double step = units == "us" ? 0.5 : 1.0;
            double s = asRequired > 0 ? barArea * unitDivider / asRequired : smax;
            s = Math.Min(s, smax);
            return Math.Max(step, Math.Floor(s / step) * step);
        }

        private void button_Design_Click(object sender, EventArgs e)
        {
            Calculations();
            Close();
        }

        private void button_Cancel_Click(object sender, EventArgs e)
        {
            Close();
        }

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        private void InitializeComponent()
        {
            this.SuspendLayout();
            object[] sizes = { "#3", "#4", "#5", "#6", "#7", "#8", "#9", "#10", "#11", "M10", "M15", "M20", "M25", "M30", "M35",
                "D8", "D10", "D12", "D14", "D16", "D20", "D25", "D32", "D40" };
            string[] captions = { "Bottom continuous bars", "Top bars at supports", "Additional bottom bars", "Transverse bars" };
            ComboBox[] boxes = new ComboBox[4];
            for (int i = 0; i < 4; i++)
            {
                boxes[i] = new ComboBox { DropDownStyle = ComboBoxStyle.DropDownList, Location = new Point(240, 60 + 30 * i), Size = new Size(60, 21) };
                boxes[i].Items.AddRange(sizes);
                this.Controls.Add(new Label { Text = captions[i], Location = new Point(60, 63 + 30 * i), AutoSize = true });
                this.Controls.Add(boxes[i]);
            }
            this.comboBox_contBarSize = boxes[0];
            this.comboBox_topSupportBarSize = boxes[1];
            this.comboBox_bottomCenterBarSize = boxes[2];
            this.comboBox_transverseBarSize = boxes[3];
            this.Controls.Add(new Label
            {
                Text = "The Design Manager will do a preliminary design of the slab reinforcement. Please check the results for further optimization",
                Location = new Point(30, 10),
                Size = new Size(340, 40),
                TextAlign = ContentAlignment.MiddleCenter
            });
            this.button_Design = new Button { Text = "Design", DialogResult = DialogResult.OK, Location = new Point(100, 190), Size = new Size(75, 23) };
            this.button_Cancel = new Button { Text = "Cancel", DialogResult = DialogResult.Cancel, Location = new Point(220, 190), Size = new Size(75, 23) };
            this.button_Design.Click += new EventHandler(this.button_Design_Click);
            this.button_Cancel.Click += new EventHandler(this.button_Cancel_Click);
            this.Controls.Add(this.button_Design);
            this.Controls.Add(this.button_Cancel);
            this.AcceptButton = this.button_Design;
            this.CancelButton = this.button_Cancel;
            this.BackColor = Color.WhiteSmoke;
            this.ClientSize = new Size(400, 230);
            this.ControlBox = false;
            this.Name = "Design_Manager";
            this.StartPosition = FormStartPosition.CenterParent;
            this.Text = "Design Manager";
            this.ResumeLayout(false);
        }
    }
}
