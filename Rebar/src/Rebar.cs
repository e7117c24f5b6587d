/*
 * Looks up a bar's diameter and cross-sectional area from its size designation and stores them on
 * the instance, scaling both when units is not "us"; a static helper separately outlines a rounded
 * rectangle with a GraphicsPath. Set units before calling BarProperties, since the scaling step
 * reads it at the end of each call.
 */
using System;
using System.Drawing;
using System.Drawing.Drawing2D;

namespace Rebar
{
    public class Rebar
    {
        /// <summary>
        /// Compared with the exact, case-sensitive string "us"; any other value, null included,
        /// makes BarProperties scale its results.
        /// </summary>
        public string units                  { get; set; }
        public double barDiameter            { get; set; }
        public double barArea                { get; set; }

        /// <summary>
        /// Matches barSize exactly against the table; a size it does not list leaves barDiameter
        /// and barArea holding whatever they held before the call. Each listed size assigns both
        /// fields afresh, so repeat calls with the same size and units give the same result.
        /// </summary>
        public void BarProperties(string barSize)
        {

            if (barSize == "#3")
            {
                barDiameter = 0.375;
                barArea = 0.11;
            }
            else if (barSize == "#4")
            {
                barDiameter = 0.5;
                barArea = 0.2;
            }
            else if (barSize == "#5")
            {
                barDiameter = 0.625;
                barArea = 0.31;
            }
            else if (barSize == "#6")
            {
                barDiameter = 0.75;
                barArea = 0.44;
            }
            else if (barSize == "#7")
            {
                barDiameter = 0.875;
                barArea = 0.6;
            }
            else if (barSize == "#8")
            {
                barDiameter = 1;
                barArea = 0.79;
            }
            else if (barSize == "#9")
            {
                barDiameter = 1.128;
                barArea = 1.0;
            }
            else if (barSize == "#10")
            {
                barDiameter = 1.27;
                barArea = 1.27;
            }
            else if (barSize == "#11")
            {
                barDiameter = 1.41;
                barArea = 1.56;
            }
            else if (barSize == "M10")
            {
                barDiameter = 0.445;
                barArea = 0.155;
            }
            else if (barSize == "M15")
            {
                barDiameter = 0.630;
                barArea = 0.31;
            }
            else if (barSize == "M20")
            {
                barDiameter = 0.768;
                barArea = 0.465;
            }
            else if (barSize == "M25")
            {
                barDiameter = 0.992;
                barArea = 0.775;
            }
            else if (barSize == "M30")
            {
                barDiameter = 1.177;
                barArea = 1.085;
            }
            else if (barSize == "M35")
            {
                barDiameter = 1.406;
                barArea = 1.55;
            }
            else if (barSize == "D8")
            {
                barDiameter = 0.315;
                barArea = 0.078;
            }
            else if (barSize == "D10")
            {
                barDiameter = 0.394;
                barArea = 0.122;
            }
            else if (barSize == "D12")
            {
                barDiameter = 0.472;
                barArea = 0.175;
            }
            else if (barSize == "D14")
            {
                barDiameter = 0.551;
                barArea = 0.238;
            }
            else if (barSize == "D16")
            {
                barDiameter = 0.63;
                barArea = 0.312;
            }
            else if (barSize == "D20")
            {
                barDiameter = 0.787;
                barArea = 0.487;
            }
            else if (barSize == "D25")
            {
                barDiameter = 0.984;
                barArea = 0.761;
            }
            else if (barSize == "D32")
            {
                barDiameter = 1.26;
                barArea = 1.246;
            }
            else if (barSize == "D40")
            {
                barDiameter = 1.575;
                barArea = 1.948;
            }

            // Diameter is scaled linearly by 2.54 and area by its square, 6.4516; for "#4" that
            // gives 0.5 × 2.54 = 1.27 and 0.2 × 6.4516 = 1.29032.
            if (units != "us")
            {
                barDiameter = barDiameter * 2.54;
                barArea = barArea * Math.Pow(2.54, 2);
            }
        }

        /// <summary>
        /// d is the width and height of each corner's bounding square, so the corner radius is d/2.
        /// Arcs are added clockwise from the top left, and GraphicsPath joins consecutive arcs with
        /// straight lines, which forms the top, right and bottom edges.
        /// </summary>
        public static void DrawRoundedRectangle(Graphics g, Rectangle r, int d, Pen p)
        {
            GraphicsPath gp = new GraphicsPath();

            // top left arc  
            gp.AddArc(r.X, r.Y, d, d, 180, 90);

            // top right arc  
            gp.AddArc(r.X + r.Width - d, r.Y, d, d, 270, 90);

            // bottom right arc  
            gp.AddArc(r.X + r.Width - d, r.Y + r.Height - d, d, d, 0, 90);

            // bottom left arc 
            gp.AddArc(r.X, r.Y + r.Height - d, d, d, 90, 90);

            // Closing the figure adds the remaining left edge, from the end of the bottom-left arc
            // back to the start of the top-left arc.
            gp.CloseFigure();

            // Only the outline is stroked with p; the interior is not filled.
            g.DrawPath(p, gp);
        }
    }
}
