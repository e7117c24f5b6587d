/*
 * Looks up section properties for a masonry block wall from its nominal size, reinforcing bar
 * spacing and bar location. It then computes nominal axial and flexural strength and design shear
 * strength. Properties must run with Units and BlockType already set, because it reads both and
 * converts its inch-based table values when Units is "si" or "me". PnMn and PhiVn do not read the
 * geometry fields. They take every dimension as a parameter and share only Units with Properties,
 * leaving their results in a, X, Pn, Mn and Vn.
 */
using System;
using System.Linq;

namespace Block
{
    /// <summary>
    /// Holds one block's geometry and the latest strength results. Each call overwrites these
    /// shared properties, so an instance describes one configuration at a time.
    /// </summary>
    public class Block
    {
        /// <summary>
        /// Reset on every Properties call: 8 in the inch table, or 20 when Units is "si" or "me".
        /// </summary>
        public double BlockHeight { get; set; }
        /// <summary>
        /// Taken from the weight table by size, spacing and BlockType, then scaled by 47.9 for "si"
        /// or 4.887 for "me".
        /// </summary>
        public double BlockWeight { get; set; }
        public double BlockThickness { get; set; }
        /// <summary>
        /// Table value that falls as bar spacing widens. At 8-inch spacing it equals BlockThickness
        /// rounded to two places, e.g. 7.63 for the 8-inch block.
        /// </summary>
        public double SolidThickness { get; set; }
        /// <summary>
        /// Face shell is 0.75 for the 4-inch block, 1 for the 6-inch block and 1.25 for every
        /// larger size.
        /// </summary>
        public double FaceShell { get; set; }
        /// <summary>
        /// WebThickness and CellWidth get the same values, 0.75 and 6.69, in every size case.
        /// </summary>
        public double WebThickness { get; set; }
        public double CellWidth { get; set; }
        /// <summary>
        /// With barLocation "Center" the depth is half the block thickness cut to two places (7.625
        /// / 2 = 3.8125 gives 3.81). Any other location, for sizes 8-inch and up, uses thickness
        /// minus 3 (7.625 - 3 = 4.625 gives 4.63).
        /// </summary>
        public double BarDepth { get; set; }
        /// <summary>
        /// a and X are written by PnMn. X changes only when the hollow web branch runs, so after
        /// any other branch it keeps an earlier value.
        /// </summary>
        public double a { get; set; }
        public double X { get; set; }
        /// <summary>
        /// Pn and Mn come from PnMn scaled to a unit width. Vn from PhiVn is stored before the
        /// phiShear factor is applied.
        /// </summary>
        public double Pn { get; set; }
        public double Mn { get; set; }
        public double Vn { get; set; }

        /// <summary>
        /// Compared against the exact strings "us", "si" and "me". In PnMn and PhiVn any value
        /// other than "us" or "si" takes the last branch. Properties leaves inch values unconverted
        /// for anything other than "si" or "me".
        /// </summary>
        public string Units { get; set; }
        /// <summary>
        /// Only the exact string "Normal" selects the heavier weight in each pair; every other
        /// value, including null, gets the lighter one.
        /// </summary>
        public string BlockType { get; set; }
        /// <summary>
        /// Strength reduction factors are fixed per instance; PhiVn multiplies Vn by phiShear
        /// before returning it.
        /// </summary>
        double phiBending = 0.9;
        double phiShear = 0.8;
        /// <summary>
        /// Fills the geometry fields from a fixed table keyed by exact strings such as "8\"" for
        /// size and spacing, then converts to the unit system named in Units. An unmatched size
        /// leaves every table field untouched, and an unmatched spacing leaves BlockWeight and
        /// SolidThickness untouched. The unit scaling below still runs in both cases, so on a
        /// repeat call with "si" or "me" such leftover values are scaled a second time.
        /// </summary>
        public void Properties(string blockSize, string barSpacingString, string barLocation)
        {
            // Passes in the block size as string
            switch (blockSize)
            {
                case "4\"": // Case for various assigning block properties based on size
                    BlockThickness = 3.625;
                    FaceShell = 0.75;
                    WebThickness = 0.75;
                    CellWidth = 6.69;
                    // For the 4-inch block both bar locations give the same depth, 1.81.
                    if (barLocation == "Center")
                    {
                        BarDepth = 1.81;
                    }
                    else
                    {
                        BarDepth = 1.81;
                    }
                    // Each spacing branch sets the weight by BlockType and a matching
                    // SolidThickness. Spacings other than 8 to 48 inches in 8-inch steps match
                    // none of them.
                    if (barSpacingString == "8\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 43;
                        }
                        else
                        {
                            BlockWeight = 40;
                        }
                        SolidThickness = 3.63;
                    }
                    else if (barSpacingString == "16\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 33;
                        }
                        else
                        {
                            BlockWeight = 29;
                        }
                        SolidThickness = 3.30;
                    }
                    else if (barSpacingString == "24\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 30;
                        }
                        else
                        {
                            BlockWeight = 26;
                        }
                        SolidThickness = 2.97;
                    }
                    else if (barSpacingString == "32\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 28;
                        }
                        else
                        {
                            BlockWeight = 24;
                        }
                        SolidThickness = 2.65;
                    }
                    else if (barSpacingString == "40\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 27;
                        }
                        else
                        {
                            BlockWeight = 24;
                        }
                        SolidThickness = 2.32;
                    }
                    else if (barSpacingString == "48\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 26;
                        }
                        else
                        {
                            BlockWeight = 23;
                        }
                        SolidThickness = 2;
                    }
                    break;
                // 6-inch block: face shell grows to 1, and both bar locations again give one
                // depth, 2.81.
                case "6\"":
                    BlockThickness = 5.625;
                    FaceShell = 1;
                    WebThickness = 0.75;
                    CellWidth = 6.69;
                    if (barLocation == "Center")
                    {
                        BarDepth = 2.81;
                    }
                    else
                    {
                        BarDepth = 2.81;
                    }
                    if (barSpacingString == "8\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 66;
                        }
                        else
                        {
                            BlockWeight = 61;
                        }
                        SolidThickness = 5.63;
                    }
                    else if (barSpacingString == "16\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 47;
                        }
                        else
                        {
                            BlockWeight = 43;
                        }
                        SolidThickness = 4.04;
                    }
                    else if (barSpacingString == "24\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 41;
                        }
                        else
                        {
                            BlockWeight = 37;
                        }
                        SolidThickness = 3.51;
                    }
                    else if (barSpacingString == "32\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 38;
                        }
                        else
                        {
                            BlockWeight = 34;
                        }
                        SolidThickness = 3.27;
                    }
                    else if (barSpacingString == "40\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 36;
                        }
                        else
                        {
                            BlockWeight = 32;
                        }
                        SolidThickness = 3.11;
                    }
                    else if (barSpacingString == "48\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 35;
                        }
                        else
                        {
                            BlockWeight = 31;
                        }
                        SolidThickness = 3;
                    }
                    break;
                // From the 8-inch block on, face shell is 1.25, and an off-center bar sits deeper
                // than a centered one: 4.63 against 3.81 here.
                case "8\"":
                    BlockThickness = 7.625;
                    FaceShell = 1.25;
                    WebThickness = 0.75;
                    CellWidth = 6.69;
                    if (barLocation == "Center")
                    {
                        BarDepth = 3.81;
                    }
                    else
                    {
                        BarDepth = 4.63;
                    }
                    if (barSpacingString == "8\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 89;
                        }
                        else
                        {
                            BlockWeight = 83;
                        }
                        SolidThickness = 7.63;
                    }
                    else if (barSpacingString == "16\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 63;
                        }
                        else
                        {
                            BlockWeight = 57;
                        }
                        SolidThickness = 5.38;
                    }
                    else if (barSpacingString == "24\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 54;
                        }
                        else
                        {
                            BlockWeight = 49;
                        }
                        SolidThickness = 4.64;
                    }
                    else if (barSpacingString == "32\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 50;
                        }
                        else
                        {
                            BlockWeight = 45;
                        }
                        SolidThickness = 4.3;
                    }
                    else if (barSpacingString == "40\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 48;
                        }
                        else
                        {
                            BlockWeight = 42;
                        }
                        SolidThickness = 4.08;
                    }
                    else if (barSpacingString == "48\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 46;
                        }
                        else
                        {
                            BlockWeight = 40;
                        }
                        SolidThickness = 3.93;
                    }
                    break;
                // 10-inch block: same pattern, with depths 4.81 centered and 6.63 otherwise.
                case "10\"":
                    BlockThickness = 9.625;
                    FaceShell = 1.25;
                    WebThickness = 0.75;
                    CellWidth = 6.69;
                    if (barLocation == "Center")
                    {
                        BarDepth = 4.81;
                    }
                    else
                    {
                        BarDepth = 6.63;
                    }
                    if (barSpacingString == "8\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 112;
                        }
                        else
                        {
                            BlockWeight = 106;
                        }
                        SolidThickness = 9.63;
                    }
                    else if (barSpacingString == "16\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 76;
                        }
                        else
                        {
                            BlockWeight = 70;
                        }
                        SolidThickness = 6.51;
                    }
                    else if (barSpacingString == "24\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 64;
                        }
                        else
                        {
                            BlockWeight = 58;
                        }
                        SolidThickness = 5.47;
                    }
                    else if (barSpacingString == "32\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 58;
                        }
                        else
                        {
                            BlockWeight = 52;
                        }
                        SolidThickness = 5;
                    }
                    else if (barSpacingString == "40\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 55;
                        }
                        else
                        {
                            BlockWeight = 49;
                        }
                        SolidThickness = 4.69;
                    }
                    else if (barSpacingString == "48\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 52;
                        }
                        else
                        {
                            BlockWeight = 47;
                        }
                        SolidThickness = 4.49;
                    }
                    break;
                // 12-inch block: depths 5.81 centered and 8.63 otherwise.
                case "12\"":
                    BlockThickness = 11.625;
                    FaceShell = 1.25;
                    WebThickness = 0.75;
                    CellWidth = 6.69;
                    if (barLocation == "Center")
                    {
                        BarDepth = 5.81;
                    }
                    else
                    {
                        BarDepth = 8.63;
                    }
                    // For example, 8-inch spacing with a "Normal" block gives weight 136 and
                    // SolidThickness 11.63.
                    if (barSpacingString == "8\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 136;
                        }
                        else
                        {
                            BlockWeight = 129;
                        }
                        SolidThickness = 11.63;
                    }
                    else if (barSpacingString == "16\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 89;
                        }
                        else
                        {
                            BlockWeight = 83;
                        }
                        SolidThickness = 7.63;
                    }
                    else if (barSpacingString == "24\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 74;
                        }
                        else
                        {
                            BlockWeight = 67;
                        }
                        SolidThickness = 6.30;
                    }
                    else if (barSpacingString == "32\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 67;
                        }
                        else
                        {
                            BlockWeight = 60;
                        }
                        SolidThickness = 5.70;
                    }
                    else if (barSpacingString == "40\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 62;
                        }
                        else
                        {
                            BlockWeight = 56;
                        }
                        SolidThickness = 5.31;
                    }
                    else if (barSpacingString == "48\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 59;
                        }
                        else
                        {
                            BlockWeight = 53;
                        }
                        SolidThickness = 5.05;
                    }
                    break;
                // 14-inch block: depths 6.81 centered and 10.63 otherwise.
                case "14\"":
                    BlockThickness = 13.625;
                    FaceShell = 1.25;
                    WebThickness = 0.75;
                    CellWidth = 6.69;
                    if (barLocation == "Center")
                    {
                        BarDepth = 6.81;
                    }
                    else
                    {
                        BarDepth = 10.63;
                    }
                    if (barSpacingString == "8\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 159;
                        }
                        else
                        {
                            BlockWeight = 152;
                        }
                        SolidThickness = 13.63;
                    }
                    else if (barSpacingString == "16\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 102;
                        }
                        else
                        {
                            BlockWeight = 95;
                        }
                        SolidThickness = 8.76;
                    }
                    else if (barSpacingString == "24\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 83;
                        }
                        else
                        {
                            BlockWeight = 77;
                        }
                        SolidThickness = 7.14;
                    }
                    else if (barSpacingString == "32\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 75;
                        }
                        else
                        {
                            BlockWeight = 68;
                        }
                        SolidThickness = 6.40;
                    }
                    else if (barSpacingString == "40\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 69;
                        }
                        else
                        {
                            BlockWeight = 62;
                        }
                        SolidThickness = 5.92;
                    }
                    else if (barSpacingString == "48\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 65;
                        }
                        else
                        {
                            BlockWeight = 59;
                        }
                        SolidThickness = 5.61;
                    }
                    break;
                // 16-inch block, the largest size in the table: depths 7.81 centered and 12.63
                // otherwise.
                case "16\"":
                    BlockThickness = 15.625;
                    FaceShell = 1.25;
                    WebThickness = 0.75;
                    CellWidth = 6.69;
                    if (barLocation == "Center")
                    {
                        BarDepth = 7.81;
                    }
                    else
                    {
                        BarDepth = 12.63;
                    }
                    if (barSpacingString == "8\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 182;
                        }
                        else
                        {
                            BlockWeight = 175;
                        }
                        SolidThickness = 15.63;
                    }
                    else if (barSpacingString == "16\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 115;
                        }
                        else
                        {
                            BlockWeight = 108;
                        }
                        SolidThickness = 9.88;
                    }
                    else if (barSpacingString == "24\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 93;
                        }
                        else
                        {
                            BlockWeight = 86;
                        }
                        SolidThickness = 7.97;
                    }
                    else if (barSpacingString == "32\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 83;
                        }
                        else
                        {
                            BlockWeight = 76;
                        }
                        SolidThickness = 7.10;
                    }
                    else if (barSpacingString == "40\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 76;
                        }
                        else
                        {
                            BlockWeight = 69;
                        }
                        SolidThickness = 6.54;
                    }
                    else if (barSpacingString == "48\"")
                    {
                        if (BlockType == "Normal")
                        {
                            BlockWeight = 72;
                        }
                        else
                        {
                            BlockWeight = 65;
                        }
                        SolidThickness = 6.16;
                    }
                    break;
            }
            // Set after the switch, so the height is reassigned even when no size matched.
            BlockHeight = 8;
            // Trace for an 8-inch Center block at 16-inch spacing, "Normal", Units "si":
            // BlockThickness 7.625 × 2.54 = 19.3675, BarDepth 3.81 × 2.54 = 9.6774 and BlockWeight
            // 63 × 47.9 = 3017.7.
            if (Units == "si")
            {
                BlockHeight = 20;
                BlockWeight = BlockWeight * 47.9;
                // Every length field uses the same factor, 2.54, which converts inches to
                // centimeters.
                BlockThickness = BlockThickness * 2.54;
                SolidThickness = SolidThickness * 2.54;
                FaceShell = FaceShell * 2.54;
                WebThickness = WebThickness * 2.54;
                CellWidth = CellWidth * 2.54;
                BarDepth = BarDepth * 2.54;
            }
            else if (Units == "me")
            {
                BlockHeight = 20;
                // The "me" branch differs from "si" only in the weight factor.
                BlockWeight = BlockWeight * 4.887;
                BlockThickness = BlockThickness * 2.54;
                SolidThickness = SolidThickness * 2.54;
                FaceShell = FaceShell * 2.54;
                WebThickness = WebThickness * 2.54;
                CellWidth = CellWidth * 2.54;
                BarDepth = BarDepth * 2.54;
            }
        }
        /// <summary>
        /// Computes nominal moment and axial capacity from a force balance. The compression block
        /// carries the applied load P plus the steel force As·fy at a stress of 0.8·fm over width
        /// b. Moment is that total force times the lever arm from steel depth d to the centroid of
        /// the compressed area. Results are scaled by 12/b, or 100/b outside "us"; this stays
        /// double division because b is a double. A b of zero yields infinity or NaN rather than an
        /// exception.
        /// </summary>
        public void PnMn(double P, double As, double b, double bw, double tfs, double d, double fm, double fy,
                string solidGrouted
                )
        {
            // Calculates Pn and Mn values
            if (Units == "us")
            {
                // With P = 0.5, As = 0.2, fy = 60, fm = 2 and b = 16, the total force is 0.5 + 12
                // = 12.5, so a = 12.5 / 25.6 ≈ 0.488.
                a = (P + As * fy) / (0.8 * fm * b); // Equivalent rectangular block depth
                // Only the exact string "y" counts as solid; anything else is treated as hollow.
                if (solidGrouted == "y") // Checks whether block is solid or hollow
                {
                    // A full-width rectangle puts the centroid at a / 2. With d = 3.81 the example
                    // gives Mn = 12.5 × 3.566 × 0.75 ≈ 33.43.
                    Mn = (P + As * fy) * (d - (a / 2)) * (12 / b); // Calculating Mn for solid grouted case
                }
                else if (a > tfs) // Checks whether hollow block neutral axis is in flange or web
                {
                    // Once the block is deeper than the face shell, the compressed area becomes a
                    // T: the shell carries b·tfs and the web strip carries bw·(a − tfs). Solving
                    // 0.8·fm·(b·tfs + bw·(a − tfs)) = P + As·fy for a gives this line. Example:
                    // total force 30, fm = 1.5, b = 16, bw = 8, tfs = 1.25. The first a = 30 /
                    // 19.2 = 1.5625 exceeds tfs, so a = 3.125 − 1.25 = 1.875.
                    a = (P + As * fy) / (0.8 * fm * bw) - tfs * ((b / bw) - 1); // Equivalent depth of block for hollow case
                    // X is the centroid depth of that T measured from the compression face: the
                    // first moments of the shell (b·tfs² / 2) and of the web part, divided by
                    // their total area. Continuing the example, (12.5 + 7.8125) / 25 = 0.8125.
                    X = ((((b * Math.Pow(tfs, 2))) / 2) + (bw * (a - tfs) * (tfs + ((a - tfs) / 2)))) / ((b * tfs) + (bw * (a - tfs))); // Distance from centroid of cell to neutral axis 
                    // The lever arm uses X instead of a / 2. With d = 3.81, Mn = 30 × 2.9975 ×
                    // 0.75 ≈ 67.44.
                    Mn = (P + As * fy) * (d - X) * (12 / b); // Calculating Mn for hollow case with webs
                }
                else
                {
                    // The block stays within the face shell, so the area is a rectangle of width b
                    // and the formula matches the solid grouted case.
                    Mn = (P + As * fy) * (d - (a / 2)) * (12 / b); // Calculating Mn for hollow case without webs
                }
                // Pn depends only on P and b, not on which branch ran.
                Pn = P * (12 / b); // Calculating Pn
            }
            else if (Units == "si")
            {
                // Same force balance as the "us" branch, but fy and fm enter divided by 10.
                a = ((P + As * (fy / 10)) / (0.8 * (fm / 10) * b)); // Equivalent rectangular block depth
                if (solidGrouted == "y") // Checks whether block is solid or hollow
                {
                    Mn = ((P + As * (fy / 10)) * (d - (a / 2))) * (100 / b); // Calculating Mn for solid grouted case
                }
                else if (a > tfs) // Checks whether hollow block neutral axis is in flange or web
                {
                    a = ((P + As * (fy / 10)) / (0.8 * (fm / 10) * bw)) - (tfs * ((b / bw) - 1)); // Equivalent depth of block for hollow case
                    X = ((((b * Math.Pow(tfs, 2))) / 2) + (bw * (a - tfs) * (tfs + ((a - tfs) / 2)))) / ((b * tfs) + (bw * (a - tfs))); // Distance from centroid of cell to neutral axis 
                    Mn = ((P + As * (fy / 10)) * (d - X)) * (100 / b); // Calculating Mn for hollow case with webs
                }
                else
                {
                    Mn = ((P + As * (fy / 10)) * (d - (a / 2))) * (100 / b); // Calculating Mn for hollow case with no webs
                }
                // Scaled per 100 units of b instead of 12.
                Pn = P * (100 / b); // Calculating Pn
            }
            else
            {
                // Taken for "me" and for any Units value besides "us" and "si"; fy and fm enter
                // divided by 1000.
                a = ((P + As * (fy / 1000)) / (0.8 * (fm / 1000) * b)); // Equivalent rectangular block depth
                if (solidGrouted == "y") // Checks whether block is solid or hollow
                {
                    Mn = ((P + As * (fy / 1000)) * (d - (a / 2))) * (100 / b); // Calculates Mn for solid grouted case
                }
                else if (a > tfs) // Checks whether hollow block neutral axis is in flange or web
                {
                    a = ((P + As * (fy / 1000)) / (0.8 * (fm / 1000) * bw)) - (tfs * ((b / bw) - 1)); // Equivalent depth of block for hollow case
                    X = ((((b * Math.Pow(tfs, 2))) / 2) + (bw * (a - tfs) * (tfs + ((a - tfs) / 2)))) / ((b * tfs) + (bw * (a - tfs))); // Distance from centroid of cell to neutral axis 
                    Mn = ((P + As * (fy / 1000)) * (d - X)) * (100 / b); // Calculating Mn for hollow case with webs
                }
                else
                {
                    Mn = ((P + As * (fy / 1000)) * (d - (a / 2))) * (100 / b); // Calculating Mn for hollow case with no webs
                }
                Pn = P * (100 / b); // Calculating Pn
            }
        }
        /// <summary>
        /// Returns design shear strength. It keeps the smaller of two coefficients driven by the
        /// moment-to-shear ratio, multiplies by Av, the square root of fm and a unit-dependent
        /// constant, stores that in Vn and returns phiShear × Vn.
        /// </summary>
        public double PhiVn(double MV_ratio, double Av, double fm)
        {
            // Calculates design shear strength of masonry
            double V;
            // V falls linearly from 6 at a ratio of 0.25 to 6 − 2.67 × 0.75 = 3.9975 at a ratio of
            // 1, then holds at 4 above 1. A ratio of 0.5 gives 5.3325.
            if (MV_ratio <= 0.25)  // Masonry shear strength is limited based on Md/Vd ratio
            {
                V = 6;
            }
            else if (MV_ratio > 1)
            {
                V = 4;
            }
            else
            {
                V = 6 - 2.67 * (MV_ratio - 0.25);
            }
            if (Units == "us")
            {
                // The second coefficient, 4 − 1.75 × min(ratio, 1), lies between 2.25 and 4 for
                // ratios from 0 up, while V stays near or above 4, so for those ratios the second
                // term is kept. Example: ratio 0.5, Av = 100, fm = 2 gives 3.125 × 100 × √2000 /
                // 1000 ≈ 13.98, returned as 0.8 × 13.98 ≈ 11.18.
                Vn = Math.Min(V, 4 - 1.75 * Math.Min(MV_ratio, 1)) * Av * Math.Sqrt(fm * 1000) / 1000;
                return phiShear * Vn;
            }
            else if (Units == "si")
            {
                // Same coefficient, with the constant 0.0083 and fm used directly under the root.
                Vn = 0.0083 * Math.Min(V, 4 - 1.75 * Math.Min(MV_ratio, 1)) * Av * Math.Sqrt(fm);
                return phiShear * Vn;
            }
            else
            {
                // Branch for "me" and any other Units value: constant 0.27, with the result
                // divided by 1000.
                Vn = 0.27 * Math.Min(V, 4 - 1.75 * Math.Min(MV_ratio, 1)) * Av * Math.Sqrt(fm) / 1000;
                return phiShear * Vn;
            }
        }
    }
}
