using System;
using System.Drawing;
using System.Globalization;
using System.Windows.Forms;

/// <summary>
/// Effective-length factor k of a column from the end-restraint ratios psiA and psiB
/// (sum of column EI/L over sum of beam EI/L at each end), by the alignment-chart equations
/// (ACI 318 R6.2.5 / AISC C-A-7), braced or sway frame, solved numerically.
/// In the global namespace so the Column and Wall forms find it without a using.
/// </summary>
public partial class k_factor : Form
{
    private readonly Label label_PsiA = new Label();
    private readonly TextBox textBox_PsiA = new TextBox();
    private readonly Label label_PsiB = new Label();
    private readonly TextBox textBox_PsiB = new TextBox();
    private readonly RadioButton radioButton_Braced = new RadioButton();
    private readonly RadioButton radioButton_Sway = new RadioButton();
    private readonly Label label_k = new Label();
    private readonly Button button_Close = new Button();

    // A pinned end (psi = infinity) is represented by this large ratio.
    private const double PsiPinned = 1.0e6;

    public k_factor()
    {
        label_PsiA.Text = "Psi A (top)";
        label_PsiA.Location = new Point(15, 18);
        label_PsiA.Size = new Size(110, 20);
        textBox_PsiA.Text = "1.0";
        textBox_PsiA.Location = new Point(130, 15);
        textBox_PsiA.Size = new Size(70, 20);
        label_PsiB.Text = "Psi B (bottom)";
        label_PsiB.Location = new Point(15, 46);
        label_PsiB.Size = new Size(110, 20);
        textBox_PsiB.Text = "1.0";
        textBox_PsiB.Location = new Point(130, 43);
        textBox_PsiB.Size = new Size(70, 20);
        radioButton_Braced.Text = "Braced frame (non-sway)";
        radioButton_Braced.Location = new Point(15, 75);
        radioButton_Braced.Size = new Size(220, 22);
        radioButton_Braced.Checked = true;
        radioButton_Sway.Text = "Unbraced frame (sway)";
        radioButton_Sway.Location = new Point(15, 99);
        radioButton_Sway.Size = new Size(220, 22);
        label_k.Location = new Point(15, 130);
        label_k.Size = new Size(220, 22);
        label_k.Font = new Font(Font, FontStyle.Bold);
        button_Close.Text = "Close";
        button_Close.DialogResult = DialogResult.OK;
        button_Close.Location = new Point(160, 160);
        button_Close.Size = new Size(75, 25);
        Controls.AddRange(new Control[] { label_PsiA, textBox_PsiA, label_PsiB, textBox_PsiB, radioButton_Braced, radioButton_Sway, label_k, button_Close });
        AcceptButton = button_Close;
        CancelButton = button_Close;
        ClientSize = new Size(250, 197);
        FormBorderStyle = FormBorderStyle.FixedDialog;
        MaximizeBox = false;
        MinimizeBox = false;
        ShowInTaskbar = false;
        StartPosition = FormStartPosition.CenterParent;
        Text = "Effective Length Factor k";

        textBox_PsiA.TextChanged += (s, e) => ShowK();
        textBox_PsiB.TextChanged += (s, e) => ShowK();
        radioButton_Braced.CheckedChanged += (s, e) => ShowK();
        radioButton_Sway.CheckedChanged += (s, e) => ShowK();
        ShowK();
    }

    private void ShowK()
    {
        double psiA, psiB;
        if (!double.TryParse(textBox_PsiA.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out psiA) || psiA < 0 ||
            !double.TryParse(textBox_PsiB.Text, NumberStyles.Float, CultureInfo.CurrentCulture, out psiB) || psiB < 0)
        {
            label_k.Text = "k = ?";
            return;
        }
        double k = radioButton_Sway.Checked ? SwayK(psiA, psiB) : BracedK(psiA, psiB);
        label_k.Text = double.IsInfinity(k) ? "k = infinite (unstable)" : "k = " + k.ToString("0.00");
    }

    /// <summary>
    /// Braced frame: (GA·GB/4)(π/k)² + ((GA+GB)/2)(1 − (π/k)/tan(π/k)) + 2·tan(π/2k)/(π/k) − 1 = 0,
    /// with 0.5 ≤ k ≤ 1.
    /// </summary>
    public static double BracedK(double psiA, double psiB)
    {
        double gA = Math.Min(psiA, PsiPinned), gB = Math.Min(psiB, PsiPinned);
        if (gA + gB == 0) return 0.5;
        Func<double, double> f = x => gA * gB / 4 * x * x + (gA + gB) / 2 * (1 - x / Math.Tan(x)) + 2 * Math.Tan(x / 2) / x - 1;
        // x = π/k runs over (π, 2π); f goes from −∞ to +∞ there.
        return Math.PI / Bisect(f, Math.PI + 1e-9, 2 * Math.PI - 1e-9);
    }

    /// <summary>
    /// Sway frame: (GA·GB·(π/k)² − 36) / (6(GA+GB)) − (π/k)/tan(π/k) = 0, with k ≥ 1.
    /// </summary>
    public static double SwayK(double psiA, double psiB)
    {
        double gA = Math.Min(psiA, PsiPinned), gB = Math.Min(psiB, PsiPinned);
        if (gA + gB == 0) return 1.0;
        if (gA >= PsiPinned && gB >= PsiPinned) return double.PositiveInfinity;
        Func<double, double> f = x => (gA * gB * x * x - 36) / (6 * (gA + gB)) - x / Math.Tan(x);
        // x = π/k runs over (0, π); f rises from below zero to +∞ there.
        return Math.PI / Bisect(f, 1e-9, Math.PI - 1e-9);
    }

    private static double Bisect(Func<double, double> f, double lo, double hi)
    {
        double fLo = f(lo);
        for (int i = 0; i < 200; i++)
        {
            double mid = (lo + hi) / 2;
            double fMid = f(mid);
            if (Math.Sign(fMid) == Math.Sign(fLo)) { lo = mid; fLo = fMid; }
            else hi = mid;
        }
        return (lo + hi) / 2;
    }
}
