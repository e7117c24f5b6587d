// Stand-in for the outside 3-D chart library "Super2d3dGraphLibrary" (no package registry serves it).
// Own code, holding only the members the column part calls: a WinForms control that draws the
// point series it is given (SeriesFactory) in a box with back walls, dividers and axis titles,
// projected with a plain orthographic view, and fills the surface between neighbouring series.
// Settings the column gives one fixed value (style, scale modes, surface gradient, legend, values,
// data table) are kept as plain properties; the drawing is the one those values ask for.
using System;
using System.Collections.Generic;
using System.Drawing;
using System.Drawing.Drawing2D;
using System.Windows.Forms;

namespace Super2d3dGraphLibrary
{
    /// <summary>Chart style: the 3-D surface view.</summary>
    public enum STYLE2D3D { Surface3D = 0x7B }

    /// <summary>Axis scaling: Auto spans the data.</summary>
    public enum SCALEMODE { Auto = 0 }

    /// <summary>Back-wall fill: none, solid principal colour, or a gradient from it to white.</summary>
    public enum STYLEWALLBACKGROUND { None = 0, Solid = 1, Gradient = 5 }

    /// <summary>Surface fill: the surface brush as given.</summary>
    public enum SURFACE_GRADIENT_TYPE { None = 0 }

    /// <summary>Collects points into series; ApplyTo hands them to a chart.</summary>
    public class SeriesFactory
    {
        private readonly List<List<float[]>> series = new List<List<float[]>> { new List<float[]>() };

        public void AddPoint(float x, float y, float z)
        {
            series[series.Count - 1].Add(new[] { x, y, z });
        }

        public void NewSerie()
        {
            series.Add(new List<float[]>());
        }

        public void ApplyTo(Super2d3dGraph chart)
        {
            chart.Series.Clear();
            foreach (var s in series)
                if (s.Count > 0) chart.Series.Add(new List<float[]>(s));
        }
    }

    /// <summary>The 3-D chart control.</summary>
    public class Super2d3dGraph : Control
    {
        internal readonly List<List<float[]>> Series = new List<List<float[]>>();
        private Bitmap picture;

        public STYLE2D3D Style { get; set; } = STYLE2D3D.Surface3D;
        public bool ShowDataTable { get; set; }
        public bool ShowLegend { get; set; }
        public bool ShowValues { get; set; }
        public bool ShowDividersX { get; set; } = true;
        public bool ShowDividersZ { get; set; } = true;
        public bool YAxisShowDividers { get; set; } = true;
        public bool XAxisRotationEnabled { get; set; } = true;
        public bool YAxisRotationEnabled { get; set; }
        public int XAxisDirection { get; set; } = 1;
        public int YAxisDirection { get; set; } = 1;
        public int ZAxisDirection { get; set; } = 1;
        public string XAxisTitle { get; set; } = "X";
        public string YAxisTitle { get; set; } = "Y";
        public string ZAxisTitle { get; set; } = "Z";
        public SCALEMODE XAxisScaleMode { get; set; }
        public SCALEMODE YAxisScaleMode { get; set; }
        public SCALEMODE ZAxisScaleMode { get; set; }
        public STYLEWALLBACKGROUND WallsBackStyle { get; set; } = STYLEWALLBACKGROUND.Solid;
        public Color WallsBackColorPrincipal { get; set; } = Color.LightGray;
        public long XAxisDividersCount { get; set; } = 5;
        public long YAxisDividersCount { get; set; } = 5;
        public long ZAxisDividersCount { get; set; } = 5;
        /// <summary>Turn of the view about the vertical axis, in radians (added to a 30° base).</summary>
        public float XAxisAngle { get; set; }
        /// <summary>Tilt of the view, in radians; used only when YAxisRotationEnabled.</summary>
        public float YAxisAngle { get; set; }
        public SURFACE_GRADIENT_TYPE SurfaceGradientType { get; set; }
        public Brush SurfaceBrushStyle { get; set; } = new SolidBrush(Color.FromArgb(80, Color.Green));
        private Pen seriesPen = new Pen(Color.Green);

        public Super2d3dGraph()
        {
            SetStyle(ControlStyles.AllPaintingInWmPaint | ControlStyles.UserPaint | ControlStyles.OptimizedDoubleBuffer | ControlStyles.ResizeRedraw, true);
            BackColor = Color.White;
        }

        public void SetAllSeriesLineStyle(Pen pen)
        {
            seriesPen = pen;
        }

        /// <summary>Redraws the chart picture from the current series and repaints the control.</summary>
        public void RefreshChart()
        {
            picture?.Dispose();
            picture = Draw(Math.Max(Width, 400), Math.Max(Height, 400));
            Invalidate();
        }

        /// <summary>The chart as last drawn by RefreshChart.</summary>
        public Image Image => picture;

        protected override void OnPaint(PaintEventArgs e)
        {
            base.OnPaint(e);
            if (picture != null)
                e.Graphics.DrawImage(picture, 0, 0);
        }

        // ---- drawing -------------------------------------------------------------------------

        private float[] min = new float[3], max = new float[3];
        private double yaw, pitch, scale;
        private PointF centre;

        private void Bounds3()
        {
            for (int a = 0; a < 3; a++)
            {
                min[a] = float.MaxValue; max[a] = float.MinValue;
                foreach (var s in Series)
                    foreach (var p in s)
                    {
                        if (float.IsNaN(p[a]) || float.IsInfinity(p[a])) continue;
                        min[a] = Math.Min(min[a], p[a]); max[a] = Math.Max(max[a], p[a]);
                    }
                if (min[a] > max[a]) { min[a] = 0; max[a] = 1; }
                if (max[a] - min[a] < 1e-6f) { max[a] += 1; min[a] -= 1; }
            }
        }

        // Data point -> unit cube [-0.5, 0.5]^3, axis directions applied.
        private double[] Unit(float x, float y, float z)
        {
            float[] v = { x, y, z };
            int[] dir = { XAxisDirection, YAxisDirection, ZAxisDirection };
            var u = new double[3];
            for (int a = 0; a < 3; a++)
            {
                u[a] = (v[a] - min[a]) / (max[a] - min[a]) - 0.5;
                if (dir[a] < 0) u[a] = -u[a];
            }
            return u;
        }

        // Unit cube -> screen point; depth out (larger = farther from the viewer).
        private PointF Project(double[] u, out double depth)
        {
            double x1 = u[0] * Math.Cos(yaw) - u[2] * Math.Sin(yaw);
            double z1 = u[0] * Math.Sin(yaw) + u[2] * Math.Cos(yaw);
            double y2 = u[1] * Math.Cos(pitch) - z1 * Math.Sin(pitch);
            depth = u[1] * Math.Sin(pitch) + z1 * Math.Cos(pitch);
            return new PointF(centre.X + (float)(x1 * scale), centre.Y - (float)(y2 * scale));
        }

        private PointF P(double ux, double uy, double uz)
        {
            return Project(new[] { ux, uy, uz }, out _);
        }

        private double Depth(double ux, double uy, double uz)
        {
            Project(new[] { ux, uy, uz }, out double d);
            return d;
        }

        private Bitmap Draw(int width, int height)
        {
            var bmp = new Bitmap(width, height);
            using (var g = Graphics.FromImage(bmp))
            using (var font = new Font("Arial", 8f))
            {
                g.SmoothingMode = SmoothingMode.AntiAlias;
                g.Clear(BackColor);
                Bounds3();
                yaw = Math.PI / 6 + (XAxisRotationEnabled ? XAxisAngle : 0);
                pitch = YAxisRotationEnabled ? YAxisAngle : 0.35;
                scale = Math.Min(width, height) * 0.55;
                centre = new PointF(width / 2f, height / 2f);

                // Back walls: the floor and, of each pair of side planes, the one farther away.
                double wx = Depth(-0.5, 0, 0) > Depth(0.5, 0, 0) ? -0.5 : 0.5;
                double wz = Depth(0, 0, -0.5) > Depth(0, 0, 0.5) ? -0.5 : 0.5;
                var walls = new[]
                {
                    new[] { P(-0.5, -0.5, -0.5), P(0.5, -0.5, -0.5), P(0.5, -0.5, 0.5), P(-0.5, -0.5, 0.5) },
                    new[] { P(wx, -0.5, -0.5), P(wx, 0.5, -0.5), P(wx, 0.5, 0.5), P(wx, -0.5, 0.5) },
                    new[] { P(-0.5, -0.5, wz), P(0.5, -0.5, wz), P(0.5, 0.5, wz), P(-0.5, 0.5, wz) },
                };
                if (WallsBackStyle != STYLEWALLBACKGROUND.None)
                    foreach (var w in walls)
                    {
                        Brush b = WallsBackStyle == STYLEWALLBACKGROUND.Gradient
                            ? new LinearGradientBrush(new RectangleF(0, 0, width, height), WallsBackColorPrincipal, Color.White, 90f)
                            : (Brush)new SolidBrush(WallsBackColorPrincipal);
                        g.FillPolygon(b, w);
                        b.Dispose();
                    }

                // Dividers and scale values.
                using (var grid = new Pen(Color.Gray) { DashStyle = DashStyle.Dot })
                {
                    if (ShowDividersX && XAxisDividersCount > 0)
                        for (long i = 0; i <= XAxisDividersCount; i++)
                        {
                            double t = -0.5 + (double)i / XAxisDividersCount;
                            g.DrawLine(grid, P(t, -0.5, -wz), P(t, -0.5, wz));
                            g.DrawLine(grid, P(t, -0.5, wz), P(t, 0.5, wz));
                            g.DrawString(Value(0, t).ToString("0.#"), font, Brushes.Black, P(t, -0.5, -wz));
                        }
                    if (ShowDividersZ && ZAxisDividersCount > 0)
                        for (long i = 0; i <= ZAxisDividersCount; i++)
                        {
                            double t = -0.5 + (double)i / ZAxisDividersCount;
                            g.DrawLine(grid, P(-wx, -0.5, t), P(wx, -0.5, t));
                            g.DrawLine(grid, P(wx, -0.5, t), P(wx, 0.5, t));
                            g.DrawString(Value(2, t).ToString("0.#"), font, Brushes.Black, P(-wx, -0.5, t));
                        }
                    if (YAxisShowDividers && YAxisDividersCount > 0)
                        for (long i = 0; i <= YAxisDividersCount; i++)
                        {
                            double t = -0.5 + (double)i / YAxisDividersCount;
                            g.DrawLine(grid, P(wx, t, -wz), P(wx, t, wz));
                            g.DrawLine(grid, P(-wx, t, wz), P(wx, t, wz));
                            g.DrawString(Value(1, t).ToString("0.#"), font, Brushes.Black, P(-wx, t, wz));
                        }
                }

                // Surface between neighbouring series (point k of one to point k of the next), far quads first.
                var quads = new List<KeyValuePair<double, PointF[]>>();
                for (int s = 0; s + 1 < Series.Count; s++)
                {
                    int n = Math.Min(Series[s].Count, Series[s + 1].Count);
                    for (int k = 0; k + 1 < n; k++)
                    {
                        float[][] c = { Series[s][k], Series[s][k + 1], Series[s + 1][k + 1], Series[s + 1][k] };
                        var pts = new PointF[4];
                        double d = 0;
                        for (int q = 0; q < 4; q++)
                        {
                            pts[q] = Project(Unit(c[q][0], c[q][1], c[q][2]), out double dq);
                            d += dq;
                        }
                        quads.Add(new KeyValuePair<double, PointF[]>(d, pts));
                    }
                }
                quads.Sort((a, b) => b.Key.CompareTo(a.Key));
                if (SurfaceBrushStyle != null)
                    foreach (var q in quads)
                        g.FillPolygon(SurfaceBrushStyle, q.Value);

                // The series lines.
                foreach (var s in Series)
                {
                    var pts = new PointF[s.Count];
                    for (int k = 0; k < s.Count; k++)
                        pts[k] = Project(Unit(s[k][0], s[k][1], s[k][2]), out _);
                    if (pts.Length > 1) g.DrawLines(seriesPen, pts);
                }

                // Axis titles: X and Z below the middle of their front floor edges, Y above its top.
                PointF px = P(0, -0.5, -wz), pz = P(-wx, -0.5, 0), py = P(-wx, 0.5, wz);
                g.DrawString(XAxisTitle ?? "", font, Brushes.Black, px.X, px.Y + 14);
                g.DrawString(ZAxisTitle ?? "", font, Brushes.Black, pz.X, pz.Y + 14);
                g.DrawString(YAxisTitle ?? "", font, Brushes.Black, py.X, py.Y - 16);
            }
            return bmp;
        }

        // Unit coordinate t on axis a back to a data value.
        private double Value(int a, double t)
        {
            int dir = a == 0 ? XAxisDirection : a == 1 ? YAxisDirection : ZAxisDirection;
            if (dir < 0) t = -t;
            return min[a] + (t + 0.5) * (max[a] - min[a]);
        }
    }
}
